/*
 * Maps one tbl_setting row owned by a tbl_sale_mali, holding codes, a text name and several
 * three-state flags. The database generates id_tbl_setting.
 */
namespace Classic.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_setting
    {
        [Key]
        [Unique(UniqueIndexOrder.ASC)]
        [Index]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public decimal id_tbl_setting { get; set; }
        public decimal? system_cod { get; set; }
        /// <summary>
        /// Although nullable, this property carries a Unique attribute with the index name
        /// MyUniqueIndex, the same name used on other tables in these models.
        /// </summary>
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal? id_tbl_tafsili_Fk { get; set; }
        public decimal? ta_id_tbl_tafsili_FK { get; set; }
        [StringLength(50)]
        public string name_vorodi_or_khoroji { get; set; }
        /// <summary>
        /// These bool? flags are true, false or null; code that reads them has to treat null
        /// separately, for example with == true.
        /// </summary>
        public bool? sanad_darad { get; set; }
        public bool? type_noe_sanad { get; set; }
        public bool? sanad_tagamo { get; set; }
        public bool? kasr_va_ezafeh { get; set; }
        public decimal? noe_faktor { get; set; }
        /// <summary>
        /// Non-nullable, so a new row is saved with 0 unless the owning year's id is assigned.
        /// </summary>
        public decimal id_tbl_sale_mali_FK { get; set; }
        public bool? increase_in_out { get; set; }
        public decimal? cod_baha_forosh_rafteh { get; set; }
        public decimal? cod_sayer_daramadha_tafsili { get; set; }
        public decimal? sarmayeh { get; set; }
        public bool? date_tasvieh { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }
}
