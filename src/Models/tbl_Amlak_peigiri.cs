using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A follow-up note on a real-estate file; id_tbl_amlak_FK holds the file number (sh_file).
    /// </summary>
    public class tbl_Amlak_peigiri
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal id_tbl_amlak_FK { get; set; }
        [StringLength(10)]
        public string date { get; set; }
        public string des { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        [ForeignKey("id_tbl_sale_mali_FK")]
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
