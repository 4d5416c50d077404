/*
 * Declares public static fields on the form, shared across every instance and open to any code, so
 * a value set once stays until something reassigns it.
 */
namespace Classic.form
{
    using Classic.Models;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.SuperTooltips;
    using Stimulsoft.Report;
    using System.Data.Entity;
    using System.Device.Location;
    using System.Windows.Forms;

    public partial class frm_sabt_baskool : Form
    {
        /// <summary>
        /// Each field starts at zero, false or an empty string.
        /// </summary>
        public static int noe_baskool = 0;
        public static decimal sh_mashin = 0M;
        public static bool two_wazn = false;
        public static bool is_edit = false;
        public static bool first_wazn_por = false;
        public static bool first_wazn_khali = false;
        public static string lable_name = string.Empty;
        public static decimal sh_sanad_is_edit = 0M;
        public static decimal sh_factor = 0M;
    }
}
