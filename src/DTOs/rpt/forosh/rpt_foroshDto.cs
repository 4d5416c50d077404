/*
 * Declares two plain report rows. The first is keyed by an item's id_tbl_tafsili_Fk and the second
 * by a cod_taraf, and they share fields such as _cod_visitor, id_tbl_anbar_FK, tedad and nerkh.
 * Neither row has any logic.
 */
namespace Classic.DTOs.rpt.forosh
{
    public class rpt_foroshDto
    {
        /// <summary>
        /// This is nullable, unlike cod_kala in the second class, so a row can exist without an
        /// item id.
        /// </summary>
        public decimal? id_tbl_tafsili_Fk { get; set; }
        public string name { get; set; }

        public decimal tedad_kol { get; set; }

        public decimal tedad { get; set; }

        public decimal nerkh { get; set; }

        public decimal mab_kol { get; set; }

        public decimal _cod_visitor { get; set; }

        public decimal id_tbl_anbar_FK { get; set; }

        public decimal? grouh { get; set; }

        public decimal cod_taraf { get; set; }

        public string name_taraf { get; set; }
    }
    /// <summary>
    /// Unlike rpt_foroshDto, this row has non-nullable cod_kala and cod_taraf, plus name_kala and
    /// mablagh.
    /// </summary>
    public class rpt_forosh_by_moshtariayn_Dto
    {
        public decimal cod_taraf { get; set; }

        public string name_taraf { get; set; }

        public decimal mablagh { get; set; }

        public decimal _cod_visitor { get; set; }

        public decimal id_tbl_anbar_FK { get; set; }

        public string name_kala { get; set; }

        public decimal tedad { get; set; }

        public decimal nerkh { get; set; }

        public decimal cod_kala { get; set; }
    }
}
