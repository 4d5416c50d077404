/*
 * Carries one factor item row for JSON, with the same DecimalCustomConverter treatment on decimal
 * fields. The one exception is nerkh, which Newtonsoft serializes with its default decimal
 * handling. The back reference to the tbl_factor model entity is ignored by the serializer.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Classic.Models;
using Classic._Utils;

namespace Classic.DTOs.FactorDto.Dtos
{
    public class tbl_factor_item_Dto
    {
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_faktor_item { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_factor_FK { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? id_tbl_tafsili_Fk { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? tedad { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? tedad_joz { get; set; }


        /// <summary>
        /// With no converter attribute, nerkh is the one decimal here that bypasses
        /// DecimalCustomConverter.
        /// </summary>
        public decimal? nerkh { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? mab_takh { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? maliyat { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? avarez_tolid { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? avarez_behdasht { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_anbar_FK { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// MaxLength limits des_record to 500 characters for validation.
        /// </summary>
        [MaxLength(500)]
        public string? des_record { get; set; }

        /// <summary>
        /// JsonIgnore stops serialization from walking back from the item to its factor.
        /// </summary>
        [JsonIgnore]
        public virtual tbl_factor tbl_factor { get; set; }

    }
}
