using Classic.form;

namespace Classic.Result.ConstData
{
    /// <summary>
    /// Values read in many places: the fiscal year and user chosen at login, the stock-item code
    /// range of the settings, and the widest account-code range (default of an empty from/to box).
    /// </summary>
    public static class Const_app
    {
        public const decimal az_cod_taraf = 0;
        public const decimal ta_cod_taraf = 99999999;

        public static decimal id_sale_mali => frm_login.id_tbl_sale_mali;
        public static string cod_karbar_tbl_sale_mali => frm_login.cod_karbar_tbl_sale_mali;
        public static decimal az_cod_anbar => Class_pelvevio.az_cod_anbar();
        public static decimal ta_cod_anbar => Class_pelvevio.ta_cod_anbar();
    }
}
