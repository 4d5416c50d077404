using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Concrete station: metrage included in a contract and the rate (as text) for the excess.
    /// </summary>
    public class tbl_istgah_beton
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal? metrazh_istgah { get; set; }
        [StringLength(20)]
        public string nerkh_istgah { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
