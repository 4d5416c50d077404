/*
 * Row with a database-generated, indexed decimal key id, a numeric cod, a noe_khodro string of up
 * to 50 characters and a tbl_sale_mali link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_noe_khodro {
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Index]

        [System.ComponentModel.DataAnnotations.Key]
        public decimal id { get; set; }

        public decimal cod { get; set; }
        [StringLength(50)]
        public string noe_khodro { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        /// <summary>
        /// Because the property is virtual, EF6 proxies can lazy-load the related tbl_sale_mali
        /// row.
        /// </summary>
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
