/*
 * An annotated header entity that pairs with tbl_factor_item_dto. Its virtual tbl_factor_item
 * collection and each item's tbl_factor navigation point at each other. The key carries Key, Index
 * and Unique attributes, and several strings carry StringLength limits that apply wherever
 * DataAnnotations are checked or mapped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Classic.Models;

namespace Classic.DTOs.rpt.Herami
{
    public class tbl_factor_dto
    {
        [Key]
        [Index]
        [Unique("MyUniqueIndex", UniqueIndexOrder.ASC)]
        public decimal id_tbl_factor { get; set; }
        public decimal id_tbl_tafsili_Fk { get; set; }
        public decimal system_cod { get; set; }
        [StringLength(10)]
        public string date_factor { get; set; }

        [StringLength(500)]
        public string des_movaghat { get; set; }

        [StringLength(100)]
        public string DesFactor { get; set; }

        public decimal? sh_factor { get; set; }

        /// <summary>
        /// A TimeSpan that is separate from the static time_factor string below.
        /// </summary>
        public TimeSpan Time { get; set; }

        public decimal? noe_faktor_FK { get; set; }

        [StringLength(800)]
        public string des_kol { get; set; }

        [StringLength(400)]
        public string des_factor_bedun_sanad { get; set; }

        /// <summary>
        /// time_factor is static, so one value is shared by every instance rather than stored per
        /// row, and EF maps only instance properties.
        /// </summary>
        [StringLength(8)]
        public static string time_factor { get; set; }

        public decimal id_tbl_sale_mali_FK { get; set; }



        /// <summary>
        /// virtual lets EF substitute a lazy-loading proxy when that is enabled.
        /// </summary>
        public virtual ICollection<tbl_factor_item_dto> tbl_factor_item { get; set; }


    }
}
