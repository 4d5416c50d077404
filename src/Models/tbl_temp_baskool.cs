/*
 * Row with an identity id that records a sh_factor and noe_factor pair, a noe_tasfieh flag and
 * optional cod_taraf and cod_kala. It also holds name_ranandeh, time_v, time_kh, adress,
 * shomareh_mashin, a date string and five nullable decimal figures.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_temp_baskool {
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        public decimal id { get; set; }
        public decimal sh_factor { get; set; }
        public decimal noe_factor { get; set; }

        public bool noe_tasfieh { get; set; }
        public decimal? cod_taraf { get; set; }
        public decimal? cod_kala { get; set; }
        [StringLength(50)]
        public string name_ranandeh { get; set; }
        /// <summary>
        /// time_v and time_kh are strings of up to 14 characters, not TimeSpan values, so nothing
        /// here checks their format.
        /// </summary>
        [StringLength(14)]
        public string time_v { get; set; }
        [StringLength(14)]
        public string time_kh { get; set; }
        [StringLength(500)]
        public string adress { get; set; }
        public decimal shomareh_mashin { get; set; }
        [StringLength(10)]
        public string date { get; set; }

        /// <summary>
        /// wazn_khales and mablagh_khales are stored values, not computed ones, so nothing in this
        /// class keeps them consistent with wazn_khali, wazn_por or nerkh.
        /// </summary>
        public decimal? wazn_khali { get; set; }
        public decimal? wazn_por { get; set; }
        public decimal? wazn_khales { get; set; }
        public decimal? nerkh { get; set; }
        public decimal? mablagh_khales { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
