/*
 * Maps a row shape through EF6 data annotations: each instance holds one item's quantities, prices
 * and tax next to fields of its parent factor. Five Key properties together form the composite
 * identity that EF6 uses to track each row.
 */
namespace Classic.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class View_1
    {
        /// <summary>
        /// Column Order fixes each part's position in the composite key; EF6 needs an order
        /// whenever a type declares more than one Key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public decimal id_tbl_faktor_item { get; set; }
        [Key]
        [Column(Order = 1)]
        public decimal id_tbl_factor_FK { get; set; }
        /// <summary>
        /// The nullable decimals load as null when the column has no value, instead of failing
        /// materialization.
        /// </summary>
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
        public decimal? noe_faktor_FK { get; set; }
    }
}
