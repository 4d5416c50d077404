/*
 * A flat row with the same nineteen properties, names and types as the start of
 * frm_Electronics_booksDto, without its five extra fields. It has no logic.
 */
namespace Classic.DTOs.rpt.moshahed_asnad
{
    public class tbl_moshahedeh_asnad_Dto
    {
        public decimal id_yekta_tbl_hesab { get; set; }
        public decimal? id_tbl_tafsili_FK { get; set; }
        public decimal? cod_taraf { get; set; }
        public string cod_karbar { get; set; }
        public string shomare_check { get; set; }
        public string date_sanad { get; set; }
        public string date_check { get; set; }
        public decimal? mab_bes { get; set; }
        public decimal? id_tbl_factor_Fk { get; set; }
        public decimal? id_tbl_factor_multicod { get; set; }
        public decimal? mab_bed { get; set; }
        public decimal noe_sanad { get; set; }
        public decimal sh_sanad { get; set; }
        /// <summary>
        /// tafavot is non-nullable while mab_bes and mab_bed are nullable, so it reads 0 when
        /// unset.
        /// </summary>
        public decimal tafavot { get; set; }
        public decimal? grouh { get; set; }
        public string des { get; set; }
        public string name { get; set; }
        public string tasvieh { get; set; }
        public string date_rooz_jari { get; set; }
    }
}
