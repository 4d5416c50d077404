/*
 * A flat row for a report, with no logic. Its first nineteen properties match
 * tbl_moshahedeh_asnad_Dto in both name and type. Five more follow: codCol, radif, name_col,
 * codMoien and nameMoien.
 */
namespace Classic.DTOs.Reports.frm_Electronics_books
{
    public class frm_Electronics_booksDto
    {
        public decimal id_yekta_tbl_hesab { get; set; }
        public decimal? id_tbl_tafsili_FK { get; set; }
        public decimal? cod_taraf { get; set; }
        public string cod_karbar { get; set; }
        public string shomare_check { get; set; }
        public string date_sanad { get; set; }
        /// <summary>
        /// The dates are plain strings, so nothing here parses or orders them as dates.
        /// </summary>
        public string date_check { get; set; }
        /// <summary>
        /// mab_bes and mab_bed are nullable while tafavot is not, so a missing amount stays null
        /// but tafavot defaults to 0.
        /// </summary>
        public decimal? mab_bes { get; set; }
        public decimal? id_tbl_factor_Fk { get; set; }
        public decimal? id_tbl_factor_multicod { get; set; }
        public decimal? mab_bed { get; set; }
        public decimal noe_sanad { get; set; }
        public decimal sh_sanad { get; set; }
        public decimal tafavot { get; set; }
        public decimal? grouh { get; set; }
        public string des { get; set; }
        public string name { get; set; }
        public string tasvieh { get; set; }
        public string date_rooz_jari { get; set; }
        public decimal codCol { get; set; }
        public decimal radif { get; set; }
        public string name_col { get; set; }
        public decimal codMoien { get; set; }
        public string nameMoien { get; set; }

    }
}
