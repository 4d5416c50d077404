/*
 * Maps the weighbridge serial settings for one fiscal year. Every port parameter is stored as
 * capped text, so readers must parse each one, and an empty or malformed value fails only when it
 * is parsed.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Serial-port settings of the weighbridge, kept as text and parsed by BaskoolSetting.
    /// </summary>
    public class tbl_baskool_setting
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        [StringLength(50)]
        public string Name_baskul { get; set; }
        [StringLength(20)]
        public string Port_Name { get; set; }
        /// <summary>
        /// Text such as "9600" must be turned into an integer before it can configure a port.
        /// </summary>
        [StringLength(10)]
        public string Baud_Rate { get; set; }
        [StringLength(10)]
        public string Data_Bit { get; set; }
        [StringLength(10)]
        public string Parity { get; set; }
        [StringLength(20)]
        public string Stop_Bit { get; set; }
        [StringLength(10)]
        public string Delay_time { get; set; }
        public bool read_binary { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
