/*
 * Settings row keyed by an identity id_tbl_sms_setting. It holds account strings, a sender number,
 * several template names, RestClient and apikey strings, and five nullable switches.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_sms_setting {
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Schema.Index]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_sms_setting { get; set; }
        [StringLength(50)]
        public string username { get; set; }
        [StringLength(50)]
        public string password { get; set; }
        [StringLength(100)]
        public string description_in_mab_factor { get; set; }
        [StringLength(20)]
        public string number_from { get; set; }

        /// <summary>
        /// type_sms is a nullable int, so an unset type stays null rather than becoming 0.
        /// </summary>
        public int? type_sms { get; set; }
        [StringLength(50)]
        public string template { get; set; }

        /// <summary>
        /// Each template name is limited to 50 characters, while RestClient and apikey further down
        /// allow 200.
        /// </summary>
        [StringLength(50)]
        public string template_Ersal_matn_Entekhabi { get; set; }

        [StringLength(50)]
        public string template_send_facotor_deleted { get; set; }
        [StringLength(50)]
        public string ActiveCode { get; set; }
        [StringLength(50)]
        public string ersal_mandeh_hesab { get; set; }
        [StringLength(200)]
        public string RestClient { get; set; }
        [StringLength(200)]
        public string apikey { get; set; }
        /// <summary>
        /// Each bool? has three states, so code that reads these switches must treat null
        /// separately from false. For example, a null send_sms_automatic is neither true nor false.
        /// </summary>
        public bool? send_co_name_in_end_sms { get; set; }
        public bool? send_sms_by_taeid { get; set; }
        public bool? send_sms_automatic { get; set; }
        public bool? no_send_sms_in_factor_forosh { get; set; }
        public bool? send_mandeh_kol_in_forosh_sms { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
