/*
 * Maps a tbl_group_asli row with a database-generated key, a cod value, a name and an IsHandel
 * flag, tied to one tbl_sale_mali row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{

    public class tbl_group_asli
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Unique()]
        [Index]
        public decimal id_tbl_group_asli { get; set; }
        /// <summary>
        /// Non-nullable, so it defaults to false when unset.
        /// </summary>
        public bool IsHandel { get; set; }

        [Unique()]
        public decimal cod { get; set; }

        [StringLength(50)]
        public string name { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
