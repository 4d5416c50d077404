/*
 * Adds one static decimal field, starting at zero, to the partial Kartable_Anbar form class.
 */
using Newtonsoft.Json;
using Classic.DTOs.FactorDto.Dtos;
using Classic.DTOs.FactorDto;
using System.Data.Entity.Validation;
using Classic.Models;
using Classic.DTOs;
using System.Data;
using System.Data.Entity;
using System.Windows.Forms;
using Telerik.WinControls;
using Classic.DTOs.kartable_anbar;
using Classic.form;
using TaxCollectData.Library.Dto.Content;
using Stimulsoft.Base;
using Telerik.WinControls.UI;
using DataTable = System.Data.DataTable;
using DevComponents.DotNetBar.SuperGrid;

namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
        /// <summary>
        /// Being static, one value is shared by every Kartable_Anbar instance and keeps its value
        /// between form openings.
        /// </summary>
        public static decimal noe_factor = 0;
    }
}
