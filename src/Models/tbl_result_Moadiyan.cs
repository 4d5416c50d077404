/*
 * Each new instance is stamped with a new Guid, an Ins of 1, the local time of day and a converted
 * date string. The remaining strings hold status, id and reference values capped at 400 or 12
 * characters, next to two long values and a fakedata flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
   public class tbl_result_Moadiyan {
        public tbl_result_Moadiyan() {
            this.Id = Guid.NewGuid();
        }
        public Guid Id { get; set; }

        /// <summary>
        /// Ins starts at 1 for every new instance, and loaded rows keep their stored value.
        /// </summary>
        public int Ins { get; set; } = 1;

        /// <summary>
        /// Formatting to HH:mm:ss and parsing back drops fractions of a second, so 14:05:09.734
        /// becomes 14:05:09.
        /// </summary>
        public TimeSpan Time { get; set; } = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
        /// <summary>
        /// The date comes from Class_pelvevio.ToShamsi on the current local time, limited to 10
        /// characters.
        /// </summary>
        [StringLength(10)]
        public string date_rooz_jari { get; set; } = Class_pelvevio.ToShamsi(DateTime.Now.ToString());
        [StringLength(400)]
        public string Status { get; set; }
        [StringLength(400)]
        public string tax_id { get; set; }
        [StringLength(400)]
        public string Irtaxid { get; set; }
        [StringLength(400)]
        public string referenceNumber { get; set; }
        [StringLength(400)]
        public string uid { get; set; }
        [StringLength(12)]
        public string sh_factor { get; set; }
        [StringLength(12)]
        public string noe_factor { get; set; }
        [StringLength(12)]
        public string Inno { get; set; }
        public long now { get; set; }
        public long randomSerialDecimal { get; set; }
        public bool fakedata { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
