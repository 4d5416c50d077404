/*
 * Row with an identity, indexed key id, a numeric cod_pompazh, a name_pompazh of up to 50
 * characters and a tbl_sale_mali link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_pompazh {
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [System.ComponentModel.DataAnnotations.Key]
        public decimal id { get; set; }

        /// <summary>
        /// Nothing in this class marks cod_pompazh as unique.
        /// </summary>
        public decimal cod_pompazh { get; set; }
        [StringLength(50)]
        public string name_pompazh { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
