/*
 * Maps a visitor row for Entity Framework: the database assigns the indexed key, name, mobile and
 * address have length caps, and each row belongs to one fiscal year.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A sales visitor (agent) per fiscal year; cod_visitor is the code the user types.
    /// </summary>
    public class tbl_add_visitor
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal cod_visitor { get; set; }
        [StringLength(100)]
        public string name_ { get; set; }
        [StringLength(50)]
        public string mobile { get; set; }
        [StringLength(500)]
        public string adress { get; set; }
        [StringLength(50)]
        public string noe_vaseteh { get; set; }
        /// <summary>
        /// Nullable, so a visitor may have no minimum sales amount at all rather than 0.
        /// </summary>
        public decimal? min_forosh { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
