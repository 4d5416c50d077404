/*
 * Row that holds two tafsili references, id_tbl_tafsili_FK and ta_id_tbl_tafsili_FK, with a
 * cod_karbar string of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;


namespace Classic.Models {
   public class tbl_range {
        /// <summary>
        /// The database assigns the key id_yekta on insert, and the property carries no Index
        /// attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.Key]
        [Unique(UniqueIndexOrder.ASC)]
        public decimal id_yekta { get; set; }

        public decimal id_tbl_tafsili_FK { get; set; }
        public decimal ta_id_tbl_tafsili_FK { get; set; }
        [StringLength(50)]
        public string cod_karbar { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }


    }
}
