/*
 * Maps one invoice line for Entity Framework, covering quantities, price, discount, tax and
 * levies. Each line belongs to one tbl_factor and one warehouse id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    public class tbl_factor_item
    {
        [Key]
        [Index]
        [Unique("MyUniqueIndex")]
        public decimal id_tbl_faktor_item { get; set; }
        /// <summary>
        /// Non-nullable, so every line carries an invoice reference.
        /// </summary>
        public decimal id_tbl_factor_FK { get; set; }
        public decimal? id_tbl_tafsili_Fk { get; set; }
        public decimal? tedad { get; set; }
        public decimal? tedad_joz { get; set; }
        public decimal? nerkh { get; set; }
        public decimal? mab_takh { get; set; }
        public decimal? maliyat { get; set; }
        public decimal? avarez_tolid { get; set; }
        public decimal? avarez_behdasht { get; set; }
        public decimal id_tbl_anbar_FK { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// MaxLength limits the text to 500 characters, the same way StringLength does elsewhere.
        /// </summary>
        [MaxLength(500)]
        public string des_record { get; set; }

        /// <summary>
        /// Navigation back to the owning invoice, whose tbl_factor_item collection holds this line.
        /// </summary>
        public virtual tbl_factor tbl_factor { get; set; }
    }
}
