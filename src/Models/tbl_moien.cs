/*
 * Maps one tbl_moien row owned by a tbl_sale_mali through id_tbl_sale_mali_FK, with a
 * store-generated id beside an application-set id_tbl_moien.
 */
namespace Classic.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_moien
    {
        [Index]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        public decimal id { get; set; }
        /// <summary>
        /// The database does not generate id_tbl_moien, so the caller sets it; left unset it is
        /// saved as 0.
        /// </summary>
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_moien { get; set; }
        [StringLength(50)]
        public string name { get; set; }
        public decimal id_tbl_col_fk { get; set; }

        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
