/*
 * Holds a subset of the tbl_hesab_Dto fields. The amounts and all three foreign keys are nullable,
 * so absent values stay null rather than becoming 0.
 */
namespace Classic.DTOs.ErrorHandle
{
    public class hesab_ByHandleError
    {
        public decimal id_yekta_tbl_hesab { get; set; }
        public decimal sh_sanad { get; set; }
        public string date_sanad { get; set; }
        public decimal? id_tbl_faktor_item_FK { get; set; }
        public decimal? id_tbl_tafsili_FK { get; set; }
        public decimal? mab_bed { get; set; }
        public decimal? mab_bes { get; set; }
        public decimal? id_tbl_factor_Fk { get; set; }
    }
}
