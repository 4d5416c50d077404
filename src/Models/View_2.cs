/*
 * Maps the same columns as View_1 plus sh_factor, with the same five-part composite key in the
 * same order. EF6 treats two rows as one entity only when all five key values match.
 */
namespace Classic.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class View_2
    {
        /// <summary>
        /// Parts are ordered 0 to 4 across id_tbl_faktor_item, id_tbl_factor_FK, id_tbl_anbar_FK,
        /// id_tbl_sale_mali_FK and id_tbl_factor.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public decimal id_tbl_faktor_item { get; set; }
        [Key]
        [Column(Order = 1)]
        public decimal id_tbl_factor_FK { get; set; }
        public decimal? id_tbl_tafsili_Fk { get; set; }
        public decimal? tedad { get; set; }
        public decimal? tedad_joz { get; set; }
        public decimal? nerkh { get; set; }
        public decimal? mab_takh { get; set; }
        public decimal? maliyat { get; set; }
        [Key]
        [Column(Order = 2)]
        public decimal id_tbl_anbar_FK { get; set; }
        [Key]
        [Column(Order = 3)]
        public decimal id_tbl_sale_mali_FK { get; set; }
        [Key]
        [Column(Order = 4)]
        public decimal id_tbl_factor { get; set; }
        [StringLength(10)]
        public string date_factor { get; set; }
        /// <summary>
        /// sh_factor is the only column not present in View_1, and it is nullable.
        /// </summary>
        public decimal? sh_factor { get; set; }
        public decimal? noe_faktor_FK { get; set; }
    }
}
