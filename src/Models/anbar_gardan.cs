/*
 * Row shape for a named item with cod_kala, mandeh_system, mandeh_v, kasr_va_ezafat and nerkh_mot,
 * scoped by id_anbar and id_tbl_sale_mali_FK. It has no Key attribute and no navigation property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Classic.Models {
   public class anbar_gardan {
        /// <summary>
        /// id is generated by the database on insert and is indexed; the Unique marker here carries
        /// no index name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        public decimal id { get; set; }
        public decimal cod_kala { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        [StringLength(50)]
        public string name { get; set; }



        public decimal mandeh_system { get; set; }
        public decimal mandeh_v { get; set; }
        public decimal kasr_va_ezafat { get; set; }
        public decimal nerkh_mot { get; set; }
        public decimal id_anbar { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
    }
}
