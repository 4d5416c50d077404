/*
 * Maps one tbl_vahed_anbar row with up to three 50-character names, owned by a tbl_sale_mali. The
 * database generates the key id1.
 */
namespace Classic.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_vahed_anbar
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public decimal id1 { get; set; }
        /// <summary>
        /// With DatabaseGeneratedOption.None, EF6 sends whatever value the code sets; when unset,
        /// id is saved as 0.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int id { get; set; }
        [StringLength(50)]
        public string name_vahed { get; set; }
        [StringLength(50)]
        public string name_vahed2 { get; set; }
        [StringLength(50)]
        public string Mu { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
