/*
 * Mirrors a khazaneh row for Newtonsoft JSON. All decimal fields, nullable or not, go through
 * DecimalCustomConverter, while the bool and the check number use default handling.
 */
using Classic._Utils;
using Classic.Models;
using Newtonsoft.Json;

namespace Classic.DTOs.FactorDto.Dtos
{

    public class tbl_khazaneh_Dto
    {
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_yekta_tbl_khazaneh { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_yekta_tbl_hesab_FK { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal mahiyat_hesab_FK { get; set; }
        public bool? vosol_shodeh { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? sanad_vorodi { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? sanad_khoroji { get; set; }
        public string shomare_check { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? cod_tar { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// The parent tbl_hesab model reference is excluded from JSON, so a serialized row
        /// identifies its hesab only through id_yekta_tbl_hesab_FK.
        /// </summary>
        [JsonIgnore]
        public virtual tbl_hesab tbl_hesab { get; set; }
    }

}
