/*
 * One line of a tbl_factor_dto, linked through id_tbl_factor_FK and the virtual tbl_factor
 * navigation. Its numeric amounts are nullable, so a missing tedad, nerkh or maliyat stays null
 * rather than 0.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Classic.Models;

namespace Classic.DTOs.rpt.Herami
{
    public class tbl_factor_item_dto
    {
        [Key]
        [Index]
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_faktor_item { get; set; }

        public decimal id_tbl_factor_FK { get; set; }

        public decimal id_tbl_tafsili_Fk { get; set; }

        public decimal? tedad { get; set; }
        public decimal? tedad_joz { get; set; }

        public decimal? nerkh { get; set; }

        public decimal? mab_takh { get; set; }

        public decimal? maliyat { get; set; }

        public decimal id_tbl_anbar_FK { get; set; }

        public decimal id_tbl_sale_mali_FK { get; set; }

        /// <summary>
        /// MaxLength(500) caps des_record wherever annotations are validated or used for mapping.
        /// </summary>
        [MaxLength(500)]
        public string des_record { get; set; }

        /// <summary>
        /// virtual lets EF substitute a lazy-loading proxy for the parent header.
        /// </summary>
        public virtual tbl_factor_dto tbl_factor { get; set; }

    }
}
