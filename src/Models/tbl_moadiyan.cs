/*
 * Maps the tax-system connection settings of one fiscal year. A production and a sandbox value are
 * kept for both the client id and the address, alongside key material, a certificate path and two
 * flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Tax-system (moadiyan) connection settings of a fiscal year; FakeData selects the sandbox
    /// address and client id.
    /// </summary>
    public class tbl_moadiyan
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id_tbl_moadiyan { get; set; }
        [StringLength(100)]
        public string CLIENT_ID { get; set; }
        [StringLength(100)]
        public string CLIENT_ID_Sandbox { get; set; }
        [StringLength(400)]
        public string ApiUrl { get; set; }
        [StringLength(400)]
        public string ApiUrlSandbox { get; set; }
        /// <summary>
        /// Key fields have no length cap in the model and are stored as text.
        /// </summary>
        public string Privatekey { get; set; }
        public string publick_key { get; set; }
        [StringLength(400)]
        public string CertificatePath { get; set; }
        public bool BaEmza { get; set; }
        public bool FakeData { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
