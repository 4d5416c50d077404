/*
 * Maps one tbl_net row: nullable number fields plus two text fields of up to 50 characters, owned
 * by a tbl_sale_mali. The database generates id_tbl_net.
 */
namespace Classic.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_net
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        public decimal id_tbl_net { get; set; }
        /// <summary>
        /// Every value from here through id_yekta_tbl_factor is nullable, so a row may leave any of
        /// them empty.
        /// </summary>
        public decimal? sh_factor { get; set; }
        public decimal? noe_factor_FK { get; set; }
        public decimal? sh_sanad { get; set; }
        public decimal? Id_Yekta_tbl_hesab { get; set; }
        public decimal? id_yekta_tbl_factor_item { get; set; }
        public decimal? id_yekta_tbl_factor { get; set; }
        [StringLength(50)]
        public string mashin { get; set; }
        [StringLength(50)]
        public string karbar { get; set; }

        /// <summary>
        /// Non-nullable, so it is saved as 0 unless set.
        /// </summary>
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
