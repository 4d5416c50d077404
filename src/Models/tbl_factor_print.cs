/*
 * Maps a tbl_factor_print row, which holds print numbering and report names for a noe_factor
 * value. It is tied to one tbl_sale_mali row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models
{

    public class tbl_factor_print
    {
        /// <summary>
        /// Generated by the database on insert and indexed for lookups.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Key]
        public decimal id { get; set; }
        public decimal? noe_factor { get; set; }

        /// <summary>
        /// This number is a string of at most 10 characters, not a numeric field.
        /// </summary>
        [StringLength(10)]
        public string shomare_chap_factor { get; set; }

        [StringLength(150)]
        public string namegozaresh { get; set; }

        [StringLength(110)]
        public string shomarehgozaresh { get; set; }

        [StringLength(110)]
        public string TitleForm { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
