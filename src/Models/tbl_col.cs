/*
 * Maps a tbl_col row with a required name and a link to one tbl_sale_mali row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    public class tbl_col
    {
        /// <summary>
        /// No [Key] attribute appears here, so the key comes from elsewhere, such as Entity
        /// Framework's rule that takes a property named id.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id { get; set; }
        public decimal id_tbl_col { get; set; }

        /// <summary>
        /// Required makes a null or empty name fail validation.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string name { get; set; }
        /// <summary>
        /// noe_hesab and mahiyat_hesab are nullable and may be absent, unlike the other ids.
        /// </summary>
        public decimal? noe_hesab { get; set; }
        public decimal id_tbl_group_FK { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public decimal? mahiyat_hesab { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
