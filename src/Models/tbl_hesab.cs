/*
 * Maps one tbl_hesab row: the amounts mab_bed, mab_bes and mandeh, optional check and branch
 * details, and links to one tbl_sale_mali row and to a set of tbl_khazaneh rows. A new instance
 * gets the current date through Class_pelvevio.ToShamsi, an empty des and an empty tbl_khazaneh
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Classic.Models {
	public class tbl_hesab
	{
		/// <summary>
		/// Built from DateTime.Now.ToString(), whose format follows the current culture, and must
		/// fit in 10 characters. Loaded rows replace it with the stored value.
		/// </summary>
		[StringLength(10)]
		public string date_rooz_jari { get; set; } = Class_pelvevio.ToShamsi(DateTime.Now.ToString());

		/// <summary>
		/// des starts empty rather than null, so a new row saves an empty description unless one is
		/// set.
		/// </summary>
		[StringLength(500)]
		public string des { get; set; } = string.Empty;

		public tbl_hesab()
		{
			// An empty set lets callers attach tbl_khazaneh rows before the first save without
			// checking for null.
			this.tbl_khazaneh = new HashSet<tbl_khazaneh>();
		}


		[Key]
		[Index]
		[Unique()]
		public decimal id_yekta_tbl_hesab { get; set; }

		[Unique("MyUniqueIndex")]
		public decimal sh_sanad { get; set; }

		[StringLength(10)]
		public string date_sanad { get; set; }
		public decimal? id_tbl_faktor_item_FK { get; set; }
		public decimal? id_tbl_tafsili_FK { get; set; }

		[StringLength(10)]
		public string shomare_check { get; set; }

		[StringLength(10)]
		public string date_check { get; set; }

		[StringLength(50)]
		public string cod_karbar { get; set; }
		public decimal? mab_bed { get; set; }
		public decimal? mab_bes { get; set; }
		public decimal? mandeh { get; set; }
		public decimal? cod_taraf { get; set; }
		public decimal id_tbl_sale_mali_FK { get; set; }
		public decimal? id_tbl_factor_Fk { get; set; }
		public bool? in_active { get; set; }
		/// <summary>
		/// noe_sanad is non-nullable, so an unset value is stored as 0.
		/// </summary>
		public decimal noe_sanad { get; set; }

		[StringLength(4)]
		public string tasvieh { get; set; }
		public decimal? cod_shobeh { get; set; }

		[StringLength(300)]
		public string name_shobeh { get; set; }

		[StringLength(300)]
		public string dar_vajhe_shobeh { get; set; }

		[StringLength(500)]
		public string des_shobeh { get; set; }
		/// <summary>
		/// Non-nullable like noe_sanad, so an unset value is stored as 0.
		/// </summary>
		public decimal id_tbl_factor_multicod { get; set; }

		[StringLength(6)]
		public string cod_tarafinmulticod { get; set; }

		/// <summary>The settlement kind that tasvieh holds, as flags; not stored.</summary>
		[NotMapped]
		public tbl_factor_pelvevio_kol tbl_factor_pelvevio_kol => new tbl_factor_pelvevio_kol(tasvieh);

		public virtual tbl_sale_mali tbl_sale_mali { get; set; }
		public virtual ICollection<tbl_khazaneh> tbl_khazaneh { get; set; }
	}
}
