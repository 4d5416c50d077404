/*
 * Row that holds eleven strings of up to 50 characters each: three name_ fields plus V1 to V4 and
 * O1 to O4. It also has an optional noe_faktor_FK and a tbl_sale_mali link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_selection {
        /// <summary>
        /// id is the key, is generated by the database on insert and is indexed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [System.ComponentModel.DataAnnotations.Key]
        public decimal id { get; set; }
        [StringLength(50)]
        public string name_khordeh { get; set; }
        [StringLength(50)]
        public string name_omdeh { get; set; }
        [StringLength(50)]
        public string name_pakhsh { get; set; }
        /// <summary>
        /// None of V1 to V4 or O1 to O4 is Required, so each may be null.
        /// </summary>
        [StringLength(50)]
        public string V1 { get; set; }
        [StringLength(50)]
        public string V2 { get; set; }
        [StringLength(50)]
        public string V3 { get; set; }
        [StringLength(50)]
        public string V4 { get; set; }
        [StringLength(50)]
        public string O1 { get; set; }
        [StringLength(50)]
        public string O2 { get; set; }
        [StringLength(50)]
        public string O3 { get; set; }
        [StringLength(50)]
        public string O4 { get; set; }
        public decimal? noe_faktor_FK { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
