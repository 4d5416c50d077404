/*
 * Row that pairs a cod_mahool with a cod_mavad and a tedad under a sh_sanad and a date string. It
 * is keyed by a database-generated id and linked to tbl_sale_mali.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_part {
        /// <summary>
        /// The suppression, Key, Unique, Index and identity attributes all apply to id.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "id")]

        [System.ComponentModel.DataAnnotations.Key]
        [Unique(UniqueIndexOrder.ASC)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public decimal id { get; set; }

        public decimal? cod_mahool { get; set; }
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal? cod_mavad { get; set; }


        /// <summary>
        /// tedad is nullable, so a row may leave it unset, while sh_sanad defaults to 0.
        /// </summary>
        public decimal? tedad { get; set; }
        public decimal sh_sanad { get; set; }
        [StringLength(10)]
        public string date { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
