/*
 * Maps a tbl_mirilor row with a generated id, a separate id_tbl_mirilor number, a name and three
 * optional reng_moien values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    public class tbl_mirilor
    {
        /// <summary>
        /// No [Key] attribute appears here, so the key comes from elsewhere, such as Entity
        /// Framework's rule that takes a property named id.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        public decimal id { get; set; }
        public decimal id_tbl_mirilor { get; set; }

        [StringLength(50)]
        public string name_sarfasl { get; set; }
        public decimal? reng_moien_FK { get; set; }
        public decimal? reng_moien_FK1 { get; set; }
        public decimal? reng_moien_fast { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
