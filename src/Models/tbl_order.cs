/*
 * Row keyed by an identity id that records tarikh and sh_factor, nullable tedad, nerkh and
 * kasr_va_ezafat figures, and references to noe_faktor_FK, id_tbl_anbar and tbl_sale_mali.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_order {


        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public decimal id { get; set; }
        /// <summary>
        /// Uses the same Unique index name as Add_Data.id_tbl_tafsil and tbl_part.cod_mavad.
        /// </summary>
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_tafsil { get; set; }

        /// <summary>
        /// tarikh is a string of at most 10 characters rather than a date type, so no date parsing
        /// or validation happens here.
        /// </summary>
        [StringLength(10)]
        public string tarikh { get; set; }
        public decimal sh_factor { get; set; }
        /// <summary>
        /// noe_factor and noe_faktor_FK are separate columns, and both are nullable.
        /// </summary>
        public decimal? noe_factor { get; set; }
        public decimal? tedad_system { get; set; }
        public decimal? tedad_v { get; set; }
        public decimal? nerkh_mot { get; set; }
        public decimal? kasr_va_ezafat { get; set; }

        public decimal? noe_faktor_FK { get; set; }
        public decimal? id_tbl_anbar { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public decimal? sh_factor_sabti_in_factor { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
