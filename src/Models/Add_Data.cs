/*
 * Carries one record's name, contact strings, price and unit columns, and numeric references that
 * end in id_tbl_sale_mali_FK. The class has no methods and no navigation property, so it only
 * defines the columns and the attributes attached to them.
 */
using System.ComponentModel.DataAnnotations;
using Classic.Models;
using System;

namespace Classic.Models {
    public class Add_Data {
        /// <summary>
        /// The database assigns id on insert, so any value set before saving is not kept. This
        /// Unique overload records ASC order and leaves IndexName null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [Unique(UniqueIndexOrder.ASC)]
        [System.ComponentModel.DataAnnotations.Schema.Index]

        public decimal id { get; set; }
        /// <summary>
        /// Uses the same IndexName, MyUniqueIndex, as tbl_order.id_tbl_tafsil and
        /// tbl_part.cod_mavad.
        /// </summary>
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_tafsil { get; set; }
        /// <summary>
        /// Validation fails when name is null or empty, or when it has 51 or more characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [StringLength(50)]
        public string name { get; set; }
        public decimal id_tbl_moien_fk { get; set; }


        public string tel { get; set; }
        public string adress { get; set; }
        public string mob1 { get; set; }


        public string naghsh_tejari { get; set; }
        public decimal etebar { get; set; }
        public string sh_meli_or_eghtesadi { get; set; }
        /// <summary>
        /// From here on, the price and stock columns are nullable, so a record can leave them
        /// unset. etebar and the other non-nullable decimals default to 0 instead.
        /// </summary>
        public decimal? noghteh_sefaresh { get; set; }
        public decimal? price_khordeh { get; set; }
        public decimal? price_omdeh { get; set; }
        public decimal? price_pakhsh { get; set; }
        public string barcode { get; set; }

        public decimal? id_tbl_group_FK { get; set; }
        /// <summary>
        /// vahed1 and vahed2 are each capped at 50 characters; zirvahed sits between them as a
        /// nullable decimal.
        /// </summary>
        [StringLength(50)]
        public string vahed1 { get; set; }
        public decimal? zirvahed { get; set; }
        [StringLength(50)]
        public string vahed2 { get; set; }
        public decimal? maliyat { get; set; }
        public decimal? takhfif { get; set; }

        public decimal? moshakhasat { get; set; }

        public string CodePosti { get; set; }

        public string shenaseh { get; set; }
        public decimal id_tbl_sale_mali_FK { get; set; }
        public int? tob { get; set; }
    }
}
