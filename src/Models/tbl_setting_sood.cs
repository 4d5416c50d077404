/*
 * Maps one tbl_setting_sood row holding codes and a column name, linked to a tbl_sale_mali. Its
 * key is generated by the database.
 */
namespace Classic.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_setting_sood
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        [Index]
        public decimal id_tbl_setting_sood { get; set; }
        public decimal? cod_sood_or_taraz { get; set; }
        public decimal? cod_col { get; set; }
        [StringLength(50)]
        public string name_col { get; set; }
        public decimal? cod_taraf { get; set; }
        /// <summary>
        /// Unlike the other tables in these models, this foreign key value is decimal?, so a row
        /// may be saved with no owning year value. It also carries the MyUniqueIndex attribute.
        /// </summary>
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal? id_tbl_sale_mali_FK { get; set; }
        public decimal? tanzimat { get; set; }

        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
