/*
 * Maps one tbl_tafkik_group row owned by a tbl_sale_mali, with a database-generated id and a
 * separately stored group number.
 */
namespace Classic.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_tafkik_group
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        [Index]
        public decimal id { get; set; }
        /// <summary>
        /// Not generated by the database; the caller assigns it, and an unset value is saved as 0.
        /// </summary>
        public decimal id_tbl_tafkiki_group { get; set; }
        [StringLength(50)]
        public string name { get; set; }
        public decimal? cod { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
