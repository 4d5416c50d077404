/*
 * Holds process-wide state for the frm_factor form. Every field is static, so one copy is shared
 * by all instances and by any code that reads or writes it. Values persist until something
 * overwrites them.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        public static string factor_name = "";
        public static decimal noe_faktor = 0;
        public static decimal sh_factor = 0;
        public static decimal sh_sanad_in_tbl_hesab = 0;
        public static string noe_vorodi_or_khoroji = "";
        public static bool ezafeh_shavad = false;
        public static bool is_edit = false;
        public static string name_factor_public = string.Empty;
        public static bool movaghat = false;
        public static bool anbar = false;
        public static decimal id_anbar_firstFactor = 0;
        /// <summary>
        /// Typed as object and starting at null, unlike the decimal fields here, so readers must
        /// handle null before converting it.
        /// </summary>
        public static object id_anbar = null;
        public static decimal shomareh_maghsad_by_enteghal = 0;
        public static string str_date_tasvieh = string.Empty;
        public static decimal takhfifat = 0;
        public static decimal mab_sandogh = 0;
        public static decimal mab_bank = 0;
        public static decimal mab_sayer = 0;
        public static decimal mab_sayer2 = 0;
        public static decimal mab_sayer3 = 0;
        /// <summary>
        /// Starts as an empty list rather than null. Being static, one list is shared, so its
        /// entries remain until they are removed or the field is reassigned.
        /// </summary>
        public static List<Classic.Models.tasviyeh_check> tasviyeh_Checks = new List<Models.tasviyeh_check>();
        public static bool chk_barname = false;
        public static string barnameh = string.Empty;
        public static decimal cod_visitor = 0;
        public static string date_factor_jari = string.Empty;
        public static decimal shomareh_factor = 0;
        public static decimal shomareh_factor_in_main_asli = 0;
    }
}
