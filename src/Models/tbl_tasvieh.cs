/*
 * Row with a database-generated id, five optional cod_ references, a selected_item number and a
 * tbl_sale_mali link; the constructor does nothing.
 */
using Classic.Models;
using System;

namespace Classic.Models {
   public class tbl_tasvieh {
        public tbl_tasvieh() {
        }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        public decimal id { get; set; }
        /// <summary>
        /// All five codes are nullable, so any of them may be absent, and selected_item likewise
        /// holds an optional int.
        /// </summary>
        public decimal? cod_sandogh { get; set; }
        public decimal? cod_bank { get; set; }
        public decimal? cod_sayer1 { get; set; }
        public decimal? cod_sayer2 { get; set; }
        public decimal? cod_sayer3 { get; set; }

        public decimal id_tbl_sale_mali_FK { get; set; }

        public int? selected_item { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
