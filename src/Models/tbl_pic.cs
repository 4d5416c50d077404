/*
 * Maps one tbl_pic row holding a name, a text field and raw bytes, owned by a tbl_sale_mali.
 */
namespace Classic.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_pic
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_pic { get; set; }
        [StringLength(50)]
        public string name { get; set; }
        /// <summary>
        /// Having no length limit, these map to max-size columns in SQL Server: nvarchar(max) and
        /// varbinary(max).
        /// </summary>
        public string img_background { get; set; }
        public byte[] databinery { get; set; }

        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
