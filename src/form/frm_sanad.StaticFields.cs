/*
 * Holds static flags, numbers and a list on the form class, so every form instance shares their
 * values and they persist after a form closes.
 */
using Classic.Models;
using Classic.Services;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Schedule.Model;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Windows.Forms;
using BehComponents;
using Telerik.WinControls.UI;
using TaxCollectData.Library;
using static System.Collections.Specialized.BitVector32;
using Telerik.WinControls.UI.Docking;
using FontStyle = System.Drawing.FontStyle;


namespace Classic.form
{
    public partial class frm_sanad : Form
    {

        #region متغیرها و خصوصیات 
        public static bool is_edit_btn_movaghat = false;
        /// <summary>
        /// Both flags start false and keep the last value set until code resets them.
        /// </summary>
        public static bool IsDelete_frm_sanad = false, IsRecordDelete = false;
        public static decimal mahiyat_id_tafsili = 0;
        public static decimal jens_sanad = 3;
        public static decimal ShSanadFrmSanad = 0;


        public static bool net_contrl = false;
        #endregion
        /// <summary>
        /// Created once with the class, so it starts empty rather than null, and all users share
        /// one list.
        /// </summary>
        public static List<class_report.copy_sanad> lcopy_sanad = new List<class_report.copy_sanad>();
    }
}
