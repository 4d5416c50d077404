/*
 * Mirrors a hesab row for Newtonsoft JSON. Every decimal and nullable decimal property is read and
 * written through DecimalCustomConverter, while the strings, the text dates and the bool use
 * default handling. The tbl_khazaneh navigation collection is excluded, so related rows never
 * enter the payload.
 */
using System.Collections.Generic;
using Classic._Utils;
using Classic.Models;
using Newtonsoft.Json;

namespace Classic.DTOs.FactorDto.Dtos
{

    public class tbl_hesab_Dto
    {
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_yekta_tbl_hesab { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal sh_sanad { get; set; }
        public string date_sanad { get; set; }
        public string date_rooz_jari { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? id_tbl_faktor_item_FK { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? id_tbl_tafsili_FK { get; set; }
        public string shomare_check { get; set; }
        public string date_check { get; set; }
        public string cod_karbar { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? mab_bed { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? mab_bes { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? mandeh { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? cod_taraf { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_sale_mali_FK { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? id_tbl_factor_Fk { get; set; }
        public bool? in_active { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal noe_sanad { get; set; }
        /// <summary>
        /// Starts as an empty string rather than null, so a new instance serializes "" for des
        /// unless it is set.
        /// </summary>
        public string des { get; set; } = string.Empty;
        public string tasvieh { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? cod_shobeh { get; set; }
        public string name_shobeh { get; set; }
        public string dar_vajhe_shobeh { get; set; }
        public string des_shobeh { get; set; }
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_factor_multicod { get; set; }
        public string cod_tarafinmulticod { get; set; }

        /// <summary>
        /// Skipped by JSON both when reading and when writing. It holds tbl_khazaneh model
        /// entities, not tbl_khazaneh_Dto, and stays null unless assigned.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<tbl_khazaneh> tbl_khazaneh { get; set; }
    }

}
