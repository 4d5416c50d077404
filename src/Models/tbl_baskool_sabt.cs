/*
 * Maps one saved weighing for Entity Framework, keyed by a database identity and tied to a fiscal
 * year. Weights, rate and amounts are nullable decimals, and the date and the two time fields are
 * capped text rather than date types.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// A finished weighbridge record (the saved form of tbl_temp_baskool); the net weight is
    /// wazn_por minus wazn_khali.
    /// </summary>
    public class tbl_baskool_sabt
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal sh_factor { get; set; }
        public decimal noe_factor { get; set; }
        public bool noe_tasfieh { get; set; }
        public bool sabt_dasti { get; set; }
        public decimal? cod_taraf { get; set; }
        public decimal? cod_kala { get; set; }
        [StringLength(50)]
        public string name_ranandeh { get; set; }
        public decimal cod_meli { get; set; }
        [StringLength(14)]
        public string time_v { get; set; }
        [StringLength(14)]
        public string time_kh { get; set; }
        [StringLength(500)]
        public string adress { get; set; }
        [StringLength(500)]
        public string Adress_takhlieh { get; set; }
        public decimal shomareh_mashin { get; set; }
        /// <summary>
        /// Date is text of at most 10 characters, so date ranges are compared as strings and need a
        /// fixed-width format to sort correctly.
        /// </summary>
        [StringLength(10)]
        public string date { get; set; }
        /// <summary>
        /// The entity does not compute wazn_khales: for wazn_por 30000 and wazn_khali 12000, the
        /// saving code must set wazn_khales to 18000 itself.
        /// </summary>
        public decimal? wazn_khali { get; set; }
        public decimal? wazn_por { get; set; }
        public decimal? wazn_khales { get; set; }
        public decimal? nerkh { get; set; }
        public decimal? mablagh_khales { get; set; }
        public decimal? sum_chap { get; set; }
        public decimal? old_factor_forosh_by_bargashti { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
