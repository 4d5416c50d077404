/*
 * Each new message record is stamped with a new Guid and the full local DateTime. It holds error
 * and warning codes and texts, a tax_id, status and noe_message.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_result_messge {

        public tbl_result_messge() {

            this.Id = Guid.NewGuid();
        }

        public Guid Id { get; set; }

        /// <summary>
        /// Unlike tbl_result_Moadiyan, the date here is a full-precision DateTime rather than a
        /// 10-character string.
        /// </summary>
        public DateTime date_rooz_jari { get; set; } = DateTime.Now;
        [StringLength(40)]
        public string errorCode { get; set; }
        [StringLength(4000)]
        public string Error_msg { get; set; }
        [StringLength(4000)]
        public string Warnnig_msg { get; set; }
        [StringLength(400)]
        public string tax_id { get; set; }
        [StringLength(40)]
        public string warningCode { get; set; }
        [StringLength(10)]
        public string status { get; set; }
        [StringLength(10)]
        public string noe_message { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
