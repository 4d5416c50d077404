using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    /// <summary>
    /// Maps a tbl_login row holding a username, pass, display name, access fields and a mojavez
    /// flag. The key is generated by the database, and each row is tied to one tbl_sale_mali row.
    /// </summary>
    public class tbl_login
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_login { get; set; }

        [StringLength(50)]
        public string username { get; set; }

        [StringLength(50)]
        public string pass { get; set; }

        [StringLength(50)]
        public string name_karbari { get; set; }

        /// <summary>
        /// This text allows up to 250 characters, more than the other string fields here.
        /// </summary>
        [StringLength(250)]
        public string access_name { get; set; }
        /// <summary>
        /// access_state is nullable and so can be unset, while mojavez below is non-nullable and
        /// defaults to false.
        /// </summary>
        public bool? access_state { get; set; }
        public bool mojavez { get; set; }

        [StringLength(50)]
        public string UserId { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
