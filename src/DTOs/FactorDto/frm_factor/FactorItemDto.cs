/*
 * Defines a flat, attribute-free row that puts item fields such as cod_kala, tedad, tedad_joz,
 * nerkh and mab_takh beside factor-level values such as date_factor, sh_factor, haml_kala,
 * takhfifat and date_tasvieh, so one object carries both.
 */
namespace Classic.DTOs.FactorDto.frm_factor
{
    public class FactorItemDto
    {
        public decimal id_tbl_faktor_item { get; set; }
        /// <summary>
        /// cod_kala is nullable here while id_anbar_fk is not, so a missing warehouse id reads as
        /// 0.
        /// </summary>
        public decimal? cod_kala { get; set; }
        public string? name_kala { get; set; }
        public decimal tedad { get; set; }
        public decimal tedad_joz { get; set; }
        public decimal nerkh { get; set; }
        public string? date_factor { get; set; }
        public decimal? sh_factor { get; set; }
        public decimal? haml_kala { get; set; }
        public decimal? takhfifat { get; set; }
        public decimal maliyat_f { get; set; }
        public decimal? karmozd { get; set; }
        public decimal? maliyat { get; set; }
        public decimal? id_tbl_tafsili_Fk { get; set; }
        /// <summary>
        /// The four amount fields from mablagh to mablagh_khales are non-nullable, so an unset
        /// amount reads as 0 rather than null.
        /// </summary>
        public decimal mablagh { get; set; }
        public decimal mab_takh { get; set; }
        public decimal mab_bad_takh { get; set; }
        public decimal mablagh_khales { get; set; }
        public string? des { get; set; }
        public decimal id_anbar_fk { get; set; }
        public string? des_record { get; set; }
        public string? date_tasvieh { get; set; }
    }
}
