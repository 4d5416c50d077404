/*
 * Row with only a database-generated, indexed id and a tbl_sale_mali link through
 * id_tbl_sale_mali_FK; the Unique marker on id carries no index name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_web {
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
       [Unique(UniqueIndexOrder.ASC)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        public decimal id { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
