using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{

    /// <summary>
    /// Maps a tbl_khazaneh row that points to one tbl_hesab row and records a check number, entry
    /// and exit document numbers and a vosol_shodeh flag.
    /// </summary>
    public class tbl_khazaneh
    {
        [Key]
        [Unique()]
        [Index]
        public decimal id_yekta_tbl_khazaneh { get; set; }

        [Unique("MyUniqueIndex")]
        public decimal id_yekta_tbl_hesab_FK { get; set; }
        public decimal mahiyat_hesab_FK { get; set; }
        /// <summary>
        /// Nullable, so the flag can be true, false or not recorded.
        /// </summary>
        public bool? vosol_shodeh { get; set; }
        public decimal? sanad_vorodi { get; set; }
        public decimal? sanad_khoroji { get; set; }

        [StringLength(10)]
        public string shomare_check { get; set; }
        public decimal? cod_tar { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// Navigation to the tbl_hesab row, whose tbl_khazaneh collection includes this row.
        /// </summary>
        public virtual tbl_hesab tbl_hesab { get; set; }
    }
}
