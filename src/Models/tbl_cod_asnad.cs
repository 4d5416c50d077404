/*
 * Maps a tbl_cod_asnad row: a database-generated key, two non-nullable reference values and a
 * numeric mahiyat_cod, tied to one tbl_sale_mali row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    public class tbl_cod_asnad
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id_yekta { get; set; }
        public decimal id_tbl_tafsil_FK { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is stored as 0 rather than null.
        /// </summary>
        public decimal mahiyat_cod { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
