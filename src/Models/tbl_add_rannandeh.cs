/*
 * Maps a driver row for Entity Framework, with a database-generated, indexed key and a required
 * fiscal-year link. Plate number and national code are required decimals, while cod_taraf and
 * wazn_khali are nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A driver and vehicle known to the weighbridge, found by shomareh_mashin.
    /// </summary>
    public class tbl_add_rannandeh
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal shomareh_mashin { get; set; }
        [StringLength(50)]
        public string name_ranandeh { get; set; }
        public decimal? cod_taraf { get; set; }
        /// <summary>
        /// Null when no empty weight is stored for the vehicle, which is distinct from a weight of
        /// 0.
        /// </summary>
        public decimal? wazn_khali { get; set; }
        public decimal cod_meli { get; set; }
        [StringLength(50)]
        public string mob { get; set; }
        [StringLength(500)]
        public string adress { get; set; }
        [StringLength(50)]
        public string noe_khodro { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
