using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Commission of a visitor on one item: a percentage and a fixed rial amount for each of the
    /// wholesale (omdeh), retail (khordeh) and distribution (pakhsh) prices.
    /// </summary>
    public class tbl_add_poorsant
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal cod_visitor_FK { get; set; }
        public decimal id_tafsil { get; set; }
        [StringLength(100)]
        public string name_kala { get; set; }
        public decimal darsad_omdeh { get; set; }
        public decimal darsad_khordeh { get; set; }
        public decimal darsad_pakhsh { get; set; }
        public decimal rial_omdeh { get; set; }
        public decimal rial_khordeh { get; set; }
        public decimal rial_pakhsh { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
