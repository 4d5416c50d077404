namespace Classic.form
{
    public partial class frm_show_MultiCodTaraf
    {
        /// <summary>
        /// The invoice this window splits among several parties; frm_factor sets them before
        /// opening it and clears them after it closes.
        /// </summary>
        public static string date_factor_jari = string.Empty;
        public static string factor_name = string.Empty;
        public static string shomareh_factor = string.Empty;
        public static decimal id_tbl_factor_multicod = 0;
        public static decimal sh_sanad = 0;
        public static decimal noe_factor = 0;
        public static decimal cod_taraf_factor = 0;
    }
}
