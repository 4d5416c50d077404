using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// How a weighbridge record type is weighed: once or twice, and which weight comes first.
    /// </summary>
    public class tbl_baskool_noe_sabt
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public int noe_baskool { get; set; }
        [StringLength(50)]
        public string name { get; set; }
        public bool two_wazn { get; set; }
        public bool first_wazn_khali { get; set; }
        public bool first_wazn_por { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
