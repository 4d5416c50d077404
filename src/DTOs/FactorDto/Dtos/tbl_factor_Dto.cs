/*
 * Carries one factor header between JSON and the rest of the program. Every decimal property is
 * read and written through DecimalCustomConverter under Newtonsoft.Json. String properties carry
 * DataAnnotations length limits, which validators check and which the serializer does not enforce.
 * The tbl_factor_item collection holds model entities, not item DTOs, and is left out of JSON in
 * both directions.
 */
using System;
using System.Collections.Generic;
using Classic._Utils;
using Classic.Models;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.DTOs.FactorDto.Dtos
{
    public class tbl_factor_Dto
    {
        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_factor { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_tafsili_Fk { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal system_cod { get; set; }

        /// <summary>
        /// StringLength caps each string at the given count, so a date_factor longer than 10
        /// characters fails validation; null passes.
        /// </summary>
        [StringLength(10)]
        public string? date_factor { get; set; }

        [StringLength(10)]
        public string? date_tasvieh { get; set; }

        [StringLength(500)]
        public string? des_movaghat { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? sh_factor { get; set; }

        public bool IsFinally { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? noe_faktor_FK { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? haml_kala { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? cod_visitor { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? takhfifat { get; set; }

        /// <summary>
        /// Each new instance defaults to the current local time of day cut to whole seconds by the
        /// format-and-parse round trip. For example, 14:05:09.873 becomes the TimeSpan 14:05:09.
        /// </summary>
        public TimeSpan Time { get; set; } = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
        /// <summary>
        /// Unlike the decimal properties, these flags use Newtonsoft's default handling, and
        /// barnameh_IsActive may be null.
        /// </summary>
        public bool factor_movaghat { get; set; }
        public bool? barnameh_IsActive { get; set; }

        [StringLength(20)]
        public string? sh_barnameh { get; set; }


        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? maliyat { get; set; }

        [StringLength(50)]
        public string? cod_karbar { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? karmozd { get; set; }

        [StringLength(800)]
        public string? des_kol { get; set; }

        [StringLength(400)]
        public string? des_factor_bedun_sanad { get; set; }

        [StringLength(8)]
        public string? time_factor { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? shomareh_tolid { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? id_baskool_FK { get; set; }

        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal? old_factor_forosh_by_bargashti { get; set; }



        [JsonConverter(typeof(DecimalCustomConverter))]
        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// JsonIgnore keeps this navigation collection out of JSON output and input. Being virtual
        /// lets Entity Framework proxies lazy-load it when the object comes from a context.
        /// </summary>
        [JsonIgnore]
        public virtual ICollection<tbl_factor_item> tbl_factor_item { get; set; }
    }
}
