/*
 * Maps an Entity Framework entity onto the joinvinkardex table or view. Each row carries two
 * parallel sets of item and invoice columns, one set with a v1_ prefix and one without. Ten
 * non-nullable columns together make up a composite key, and the remaining columns are nullable
 * values that may be absent.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{
    [Table("joinvinkardex")]
    public class joinvinkardex
    {
        /// <summary>
        /// Column Order gives each key part its position, which Entity Framework needs when a class
        /// has several [Key] properties. Lookups by key, such as Find, take the values in this
        /// order, from 0 to 9.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public decimal v1_id_tbl_faktor_item { get; set; }

        [Key]
        [Column(Order = 1)]
        public decimal v1_id_tbl_factor_FK { get; set; }
        public decimal? v1_id_tbl_tafsili_Fk { get; set; }
        public decimal? v1_tedad { get; set; }
        public decimal? v1_tedad_joz { get; set; }
        public decimal? v1_nerkh { get; set; }
        public decimal? v1_mab_takh { get; set; }
        public decimal? v1_maliyat { get; set; }

        [Key]
        [Column(Order = 2)]
        public decimal v1_id_tbl_anbar_FK { get; set; }

        [Key]
        [Column(Order = 3)]
        public decimal v1_id_tbl_sale_mali_FK { get; set; }

        [Key]
        [Column(Order = 4)]
        public decimal v1_id_tbl_factor { get; set; }

        /// <summary>
        /// Validation and the column size both limit this value to 10 characters.
        /// </summary>
        [StringLength(10)]
        public string v1_date_factor { get; set; }
        public decimal? v1_noe_factor { get; set; }

        /// <summary>
        /// The key continues into the unprefixed set, so a row is identified only by all ten key
        /// values together.
        /// </summary>
        [Key]
        [Column(Order = 5)]
        public decimal id_tbl_faktor_item { get; set; }

        [Key]
        [Column(Order = 6)]
        public decimal id_tbl_factor_FK { get; set; }
        public decimal? id_tbl_tafsili_Fk { get; set; }
        public decimal? tedad { get; set; }
        public decimal? tedad_joz { get; set; }
        public decimal? nerkh { get; set; }
        public decimal? mab_takh { get; set; }
        public decimal? maliyat { get; set; }

        [Key]
        [Column(Order = 7)]
        public decimal id_tbl_anbar_FK { get; set; }

        [Key]
        [Column(Order = 8)]
        public decimal id_tbl_sale_mali_FK { get; set; }

        [Key]
        [Column(Order = 9)]
        public decimal id_tbl_factor { get; set; }

        [StringLength(10)]
        public string date_factor { get; set; }
        public decimal? sh_factor { get; set; }
        public decimal? noe_faktor_FK { get; set; }
    }
}
