/*
 * Maps a tblgroup row with a generated id, a separate id_tbl_group number and a name, tied to one
 * tbl_sale_mali row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Fixes the table name to tblgroup instead of the name Entity Framework would otherwise derive
    /// from the class.
    /// </summary>
    [Table("tblgroup")]
    public class tblgroup
    {

        /// <summary>
        /// No [Key] attribute appears here, so the key comes from elsewhere, such as Entity
        /// Framework's rule that takes a property named id.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id { get; set; }
        public decimal id_tbl_group { get; set; }

        [StringLength(50)]
        public string name { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
