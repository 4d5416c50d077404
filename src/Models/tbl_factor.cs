/*
 * Maps one invoice header, which owns a collection of tbl_factor_item rows and links to one
 * tbl_sale_mali row. A new instance starts with an empty item set and with Time set to the current
 * time of day. Both are ready before any other value is assigned. Most numeric fields are
 * nullable, but the key, the id_tbl_tafsili_Fk and id_tbl_sale_mali_FK references and the two
 * plain bool flags are always stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
	public partial class tbl_factor
	{
		/// <summary>
		/// Formatting and then parsing drops fractions of a second. For example, a clock reading of
		/// 14:05:09.732 gives "14:05:09", which becomes a TimeSpan of 14:05:09. A loaded row
		/// replaces this value with the stored one.
		/// </summary>
		public TimeSpan Time { get; set; } = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
		public tbl_factor()
		{
			// Starting with an empty set lets callers add items to a new invoice without first
			// checking for null.
			this.tbl_factor_item = new HashSet<tbl_factor_item>();
		}

		[Key]
		[Index]
		[Unique("MyUniqueIndex")]
		public decimal id_tbl_factor { get; set; }
		public decimal id_tbl_tafsili_Fk { get; set; }
		public decimal system_cod { get; set; }

		[StringLength(10)]
		public string date_factor { get; set; }

		[StringLength(10)]
		public string date_tasvieh { get; set; }

		[StringLength(500)]
		public string des_movaghat { get; set; }

		[StringLength(100)]
		public string DesFactor { get; set; }
		public decimal? sh_factor { get; set; }
		public bool IsFinally { get; set; }
		public decimal? noe_faktor_FK { get; set; }
		public decimal? haml_kala { get; set; }
		public decimal? cod_visitor { get; set; }
		public decimal? takhfifat { get; set; }
		public bool factor_movaghat { get; set; }
		public bool? barnameh_IsActive { get; set; }

		[StringLength(20)]
		public string sh_barnameh { get; set; }
		public decimal? maliyat { get; set; }

		[StringLength(50)]
		public string cod_karbar { get; set; }
		public decimal? karmozd { get; set; }

		[StringLength(800)]
		public string des_kol { get; set; }

		[StringLength(400)]
		public string des_factor_bedun_sanad { get; set; }

		/// <summary>
		/// This property is static, so there is one value per process, shared by all invoices.
		/// Entity Framework maps only instance properties, so it has no column.
		/// </summary>
		[StringLength(8)]
		public static string time_factor { get; set; }
		public decimal? shomareh_tolid { get; set; }
		public decimal? id_baskool_FK { get; set; }
		public decimal? old_factor_forosh_by_bargashti { get; set; }
		public decimal id_tbl_sale_mali_FK { get; set; }

		/// <summary>
		/// This collection is the other side of tbl_factor_item.tbl_factor. It is virtual so Entity
		/// Framework proxies can load it lazily.
		/// </summary>
		public virtual ICollection<tbl_factor_item> tbl_factor_item { get; set; }
		public virtual tbl_sale_mali tbl_sale_mali { get; set; }

	}
}
