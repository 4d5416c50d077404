/*
 * Maps a tbl_anbarha row to Entity Framework, with a database-generated key and a link to one
 * tbl_sale_mali row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{

    public class tbl_anbarha
    {
        /// <summary>
        /// The database assigns this value on insert, so any value set before saving is ignored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }

        /// <summary>
        /// id_tbl_anbar is a separate, non-generated number and is not the key.
        /// </summary>
        public decimal id_tbl_anbar { get; set; }

        [StringLength(50)]
        public string name_anbar { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
