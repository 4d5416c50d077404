/*
 * Maps a two-level record: tbl_tafsil holds a name, a flag and a date under a tbl_moien and a
 * tbl_sale_mali, and owns a collection of tbl_tafsil_end rows with contact, price, login and tax
 * detail. Each tbl_tafsil_end points back through id_tbl_tafsil_FK and the tbl_tafsil navigation.
 * The constructor readies the child collection so that new details can be added before saving.
 */
namespace Classic.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    public class tbl_tafsil
    {
        /// <summary>
        /// Without this empty HashSet, adding a detail to a new tbl_tafsil would throw because the
        /// collection starts as null.
        /// </summary>
        public tbl_tafsil()
        {
            this.tbl_tafsil_end = new HashSet<tbl_tafsil_end>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        [Index]
        public decimal id { get; set; }
        /// <summary>
        /// id_tbl_tafsil is set by the application, unlike the generated id above it.
        /// </summary>
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_tafsil { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only names at validation, because empty
        /// strings are not allowed by default.
        /// </summary>
        [Required]
        [StringLength(350)]
        public string name { get; set; }
        /// <summary>
        /// Column maps C_closed to the database column _closed, so queries written in SQL must use
        /// the column name.
        /// </summary>
        [Column("_closed")]
        public bool? C_closed { get; set; }
        [StringLength(10)]
        public string date { get; set; }
        public decimal id_tbl_moien_fk { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }

        public virtual ICollection<tbl_tafsil_end> tbl_tafsil_end { get; set; }
        public virtual tbl_sale_mali tbl_sale_mali { get; set; }
    }


    /// <summary>
    /// Its own id is generated by the database. id_tbl_tafsil_FK carries the MyUniqueIndex
    /// attribute.
    /// </summary>
    public class tbl_tafsil_end
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Index]
        [Unique(UniqueIndexOrder.ASC)]
        [Key]
        public decimal id { get; set; }
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_tafsil_FK { get; set; }
        [StringLength(110)]
        public string tel { get; set; }
        [StringLength(110)]
        public string shenaseh { get; set; }
        [StringLength(500)]
        public string adress { get; set; }
        public decimal? noghteh_sefaresh { get; set; }
        public decimal? price_khordeh { get; set; }
        public decimal? price_omdeh { get; set; }
        public decimal? price_pakhsh { get; set; }
        /// <summary>
        /// mob1 and mob2 accept at most 11 characters; naghsh_tejari and BBc accept at most 7.
        /// </summary>
        [StringLength(11)]
        public string mob1 { get; set; }
        [StringLength(7)]
        public string naghsh_tejari { get; set; }
        [StringLength(7)]
        public string BBc { get; set; }
        [StringLength(11)]
        public string mob2 { get; set; }
        public decimal? etebar { get; set; }
        [StringLength(5000)]
        public string moshakhasat { get; set; }
        public decimal? barcode { get; set; }
        [StringLength(50)]
        public string sh_meli_or_eghtesadi { get; set; }
        public decimal? id_tbl_tafkiki_group_FK { get; set; }
        public decimal? id_group_asli { get; set; }
        [StringLength(50)]
        public string vahed1 { get; set; }
        public decimal? zirvahed { get; set; }
        [StringLength(50)]
        public string vahed2 { get; set; }
        /// <summary>
        /// IsHandel and is_Active are non-nullable and start false on a new instance.
        /// </summary>
        public bool IsHandel { get; set; }
        /// <summary>
        /// MaxLength(32) caps UserId at 32 characters during validation, just as StringLength does
        /// for the other text fields.
        /// </summary>
        [MaxLength(32)]
        public string UserId { get; set; }
        [StringLength(150)]
        public string pass { get; set; }
        /// <summary>
        /// A null email passes EmailAddress validation. A non-null value without a valid address
        /// form, such as "abc", fails with the given message.
        /// </summary>
        [StringLength(50)]
        [EmailAddress(ErrorMessage = "ایمیل وارد شده صحیح نیست")]
        public string email { get; set; }
        [StringLength(50)]
        public string ActiveCod { get; set; }
        public bool is_Active { get; set; }
        public decimal? maliyat { get; set; }
        public decimal? takhfif { get; set; }
        /// <summary>
        /// Non-nullable, so it is saved as 0 unless set.
        /// </summary>
        public decimal id_tbl_pic_sarfasl_yekta_FK { get; set; }
        public int tob { get; set; }
        /// <summary>
        /// dma and dmb are the private backing fields for price_ruz and darsad_Payeh. The
        /// properties read and write them directly, so they behave like auto-properties, and EF6
        /// maps the public properties rather than the fields.
        /// </summary>
        decimal dma;
        decimal dmb;
        public decimal price_ruz
        {
            get => dma;
            set => dma = value;
        }
        public decimal darsad_Payeh
        {
            get => dmb;
            set => dmb = value;
        }
        [StringLength(50)]
        public string CodePosti { get; set; }
        public virtual tbl_tafsil tbl_tafsil { get; set; }
        /// <summary>
        /// This detail row stores the year id but has no tbl_sale_mali navigation, unlike
        /// tbl_tafsil.
        /// </summary>
        public decimal id_tbl_sale_mali_FK { get; set; }
    }
}
