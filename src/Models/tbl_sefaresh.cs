/*
 * Row keyed by an identity id_yekta_tbl_sefaresh. It records id_tbl_tafsili_Fk, noe_faktor_FK,
 * date_factor, sh_factor, tedad, tedad_joz, nerkh, two anbar references and a tbl_sale_mali link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_sefaresh {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [Unique(UniqueIndexOrder.ASC)]

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public decimal id_yekta_tbl_sefaresh { get; set; }
        public decimal? id_tbl_tafsili_Fk { get; set; }
        public decimal? noe_faktor_FK { get; set; }
        [StringLength(10)]
        public string date_factor { get; set; }
        public decimal? sh_factor { get; set; }
        public decimal? tedad { get; set; }
        public decimal? tedad_joz { get; set; }
        public decimal? nerkh { get; set; }
        /// <summary>
        /// The two anbar references are separate and both nullable, so either one can be left
        /// unset.
        /// </summary>
        public decimal? id_tbl_anbar_FK_mabda { get; set; }
        public decimal? id_tbl_anbar_FK_maghsad { get; set; }
        /// <summary>
        /// sh_factor_sabti_in_factor is nullable and also appears on tbl_order.
        /// </summary>
        public decimal? sh_factor_sabti_in_factor { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
