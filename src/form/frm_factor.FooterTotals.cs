/*
 * Keeps an invoice form's footer totals in step with its text boxes, and handles closing the form.
 * control_vorodi_ya_khoroji_factor rebuilds the net total from the gross amount plus four
 * adjustments. A stored setting decides whether each adjustment is added or subtracted, and the
 * invoice type picks between two setting groups. The TextChanged handlers on the discount,
 * freight, commission and tax boxes call it after they change. Several handlers also reformat
 * their own box with seh_noghteh_str, which raises TextChanged again when the text changes.
 * Closing the form clears static fields shared by every frm_factor and removes this invoice's rows
 * from frm_main.tbl_hesab_data_factors.
 */
using BehComponents;
using Classic.Models;
using Classic.Result.Get;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace Classic.form
{
	public partial class frm_factor : System.Windows.Forms.Form
	{
		private void control_vorodi_ya_khoroji_factor()
		{
			decimal takhfif = 0m;
			decimal haml = 0m;
			decimal karmozd = 0m;
			decimal maliyat = 0m;
			decimal sum_khales = 0m;
			decimal nakhales = 0m;
			bool increase_in_out = false;
			// In edit mode, EndEdit commits the grid cell still being edited, so CalculateAll
			// includes it before the footer boxes are read.
			if (frm_factor.is_edit)
			{
				dg_factor.EndEdit();
				this.CalculateAll();
			}
			// An empty box counts as zero, but non-numeric text makes Convert.ToDecimal throw. The
			// same rule applies to every box read below.
			nakhales = ((this.txt_mablagh_nakhales.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_mablagh_nakhales.Text) : decimal.Zero);
			// A noe_faktor above 20 reads the "_out1".."_out4" settings, and any other value reads
			// "_in1".."_in4". There is one setting per adjustment, in the order discount, freight,
			// commission, tax.
			if (frm_factor.noe_faktor > 20m)
			{
				increase_in_out = Get.tbl_setting_By_Name("_out1").increase_in_out.Value;
				if (increase_in_out)
				{
					takhfif = ((this.txt_sum_takhfifat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_sum_takhfifat.Text.Trim()) : decimal.Zero);
				}
				else
				{
					// Subtracting from the starting zero stores the amount as a negative, so the
					// shared sum at the end deducts it.
					takhfif -= ((this.txt_sum_takhfifat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_sum_takhfifat.Text.Trim()) : decimal.Zero);
				}
				increase_in_out = Get.tbl_setting_By_Name("_out2").increase_in_out.Value;
				if (increase_in_out)
				{
					haml = ((this.txt_haml_kala.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_haml_kala.Text.Trim()) : decimal.Zero);
				}
				else
				{
					haml -= ((this.txt_haml_kala.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_haml_kala.Text.Trim()) : decimal.Zero);
				}
				increase_in_out = Get.tbl_setting_By_Name("_out3").increase_in_out.Value;
				if (increase_in_out)
				{
					karmozd = ((this.txt_karmozd.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_karmozd.Text.Trim()) : decimal.Zero);
				}
				else
				{
					karmozd -= ((this.txt_karmozd.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_karmozd.Text.Trim()) : decimal.Zero);
				}
				increase_in_out = Get.tbl_setting_By_Name("_out4").increase_in_out.Value;
				if (increase_in_out)
				{
					maliyat = ((this.txt_maliyat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_maliyat.Text.Trim()) : decimal.Zero);
				}
				else
				{
					maliyat -= ((this.txt_maliyat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_maliyat.Text.Trim()) : decimal.Zero);
				}
			}
			else
			{
				increase_in_out = Get.tbl_setting_By_Name("_in1").increase_in_out.Value;
				if (increase_in_out)
				{
					takhfif = ((this.txt_sum_takhfifat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_sum_takhfifat.Text.Trim()) : decimal.Zero);
				}
				else
				{
					takhfif -= ((this.txt_sum_takhfifat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_sum_takhfifat.Text.Trim()) : decimal.Zero);
				}
				increase_in_out = Get.tbl_setting_By_Name("_in2").increase_in_out.Value;
				if (increase_in_out)
				{
					haml = ((this.txt_haml_kala.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_haml_kala.Text.Trim()) : decimal.Zero);
				}
				else
				{
					haml -= ((this.txt_haml_kala.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_haml_kala.Text.Trim()) : decimal.Zero);
				}
				increase_in_out = Get.tbl_setting_By_Name("_in3").increase_in_out.Value;
				if (increase_in_out)
				{
					karmozd = ((this.txt_karmozd.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_karmozd.Text.Trim()) : decimal.Zero);
				}
				else
				{
					karmozd -= ((this.txt_karmozd.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_karmozd.Text.Trim()) : decimal.Zero);
				}
				increase_in_out = Get.tbl_setting_By_Name("_in4").increase_in_out.Value;
				if (increase_in_out)
				{
					maliyat = ((this.txt_maliyat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_maliyat.Text.Trim()) : decimal.Zero);
				}
				else
				{
					maliyat -= ((this.txt_maliyat.Text.Trim().Length > 0) ? Convert.ToDecimal(this.txt_maliyat.Text.Trim()) : decimal.Zero);
				}
			}
			// Example: gross 1000, discount 50 with its setting false, freight 20 true, commission
			// empty, tax 90 true. That gives 1000 - 50 + 20 + 0 + 90 = 1060, shown with
			// seh_noghteh_str formatting.
			sum_khales = nakhales;
			sum_khales += takhfif + haml + karmozd + maliyat;
			this.txt_sum_khales.Text = Class_pelvevio.seh_noghteh_str(sum_khales.ToString());
		}
		private void _btn_exit_Click(object sender, EventArgs e)
		{
			this.ToolStripMenuItem_exit_Click(null, null);
		}
		/// <summary>
		/// Turns a discount percentage into an amount based on mablagh_khales_factor. For example,
		/// 2,000,000 at 5 gives 100,000; an empty box gives 0.
		/// </summary>
		private void txt_darsad_takhfif_Leave(object sender, EventArgs e)
		{
			decimal mablagh_takhfif = 0m;
			if (this.txt_darsad_takhfif.Text != string.Empty)
			{
				mablagh_takhfif = this.mablagh_khales_factor * decimal.Parse(this.txt_darsad_takhfif.Text) / 100m;
			}
			this.txt_rial_takhfif.Text = mablagh_takhfif.ToString();
		}
		private void txt_rial_takhfif_Leave(object sender, EventArgs e)
		{
			decimal jam_takhfif = 0m;
			// A blank amount is written back as "0", so the Parse below and later readers always
			// find a number.
			this.txt_rial_takhfif.Text = ((this.txt_rial_takhfif.Text != null && !string.IsNullOrWhiteSpace(this.txt_rial_takhfif.Text) && !(this.txt_rial_takhfif.Text == string.Empty)) ? this.txt_rial_takhfif.Text : "0");
			// The total discount is the row-discount sum plus this invoice-level amount. Writing
			// it to txt_sum_takhfifat fires that box's handler, which recalculates the net total.
			jam_takhfif = decimal.Parse(this.txt_sum_takh_satri.Text) + decimal.Parse(this.txt_rial_takhfif.Text);
			this.txt_sum_takhfifat.Text = jam_takhfif.ToString();
		}
		private void txt_haml_kala_TextChanged(object sender, EventArgs e)
		{
			this.control_vorodi_ya_khoroji_factor();
		}
		private void txt_karmozd_TextChanged(object sender, EventArgs e)
		{
			this.control_vorodi_ya_khoroji_factor();
		}
		private void txt_maliyat_TextChanged(object sender, EventArgs e)
		{
			this.control_vorodi_ya_khoroji_factor();
		}
		private void txt_sum_takhfifat_TextChanged(object sender, EventArgs e)
		{
			// The net total is recalculated before this box is reformatted. The reformatting
			// assignment then raises this handler again if the text changed.
			this.control_vorodi_ya_khoroji_factor();
			this.txt_sum_takhfifat.Text = Class_pelvevio.seh_noghteh_str(this.txt_sum_takhfifat.Text);
		}
		private void txt_sum_takh_satri_TextChanged(object sender, EventArgs e)
		{
			// The combined discount is also kept in the static frm_factor.takhfifat, so it is
			// shared across form instances.
			frm_factor.takhfifat = decimal.Parse(this.txt_sum_takh_satri.Text) + ((this.txt_rial_takhfif.Text.Trim().Length > 0) ? decimal.Parse(this.txt_rial_takhfif.Text) : decimal.Zero);
			this.txt_sum_takhfifat.Text = frm_factor.takhfifat.ToString();
			// Reformatting its own text re-enters this handler, and decimal.Parse then reads the
			// formatted text.
			this.txt_sum_takh_satri.Text = Class_pelvevio.seh_noghteh_str(this.txt_sum_takh_satri.Text);
			this.control_vorodi_ya_khoroji_factor();
		}
		/// <summary>
		/// Changing the percentage does not convert it here. It only re-sums the row discounts with
		/// the current amount; the conversion happens on Leave.
		/// </summary>
		private void txt_darsad_takhfif_TextChanged(object sender, EventArgs e)
		{
			decimal jam_takhfif = 0;
			jam_takhfif = decimal.Parse(this.txt_sum_takh_satri.Text) + ((this.txt_rial_takhfif.Text.Trim().Length > 0) ? decimal.Parse(this.txt_rial_takhfif.Text) : decimal.Zero);
			this.txt_sum_takhfifat.Text = jam_takhfif.ToString();
		}
		private void txt_rial_takhfif_TextChanged(object sender, EventArgs e)
		{
			decimal jam_takhfif = 0;
			// A blank row-discount sum is set to "0" first, so decimal.Parse below does not throw
			// on an empty box.
			if (string.IsNullOrEmpty(this.txt_sum_takh_satri.Text) || string.IsNullOrWhiteSpace(this.txt_sum_takh_satri.Text))
			{
				this.txt_sum_takh_satri.Text = "0";
			}
			jam_takhfif = decimal.Parse(this.txt_sum_takh_satri.Text) + ((this.txt_rial_takhfif.Text.Trim().Length > 0) ? decimal.Parse(this.txt_rial_takhfif.Text) : decimal.Zero);
			this.txt_sum_takhfifat.Text = jam_takhfif.ToString();
		}
		private void _btn_print_Click(object sender, EventArgs e)
		{
			// If any loaded tbl_pelvevio record has maliyatsadugh set, tasvieh_by_Edit(false) runs
			// before printing; otherwise the print goes straight ahead.
			if (frm_login._pelvevio.Any((tbl_pelvevio n) => n.maliyatsadugh))
			{
				this.tasvieh_by_Edit(false);
			}
			this.print_by_class();
		}
		private void ToolStripMenuItem_exit_Click(object sender, EventArgs e)
		{
			// Only the first tbl_pelvevio record decides whether closing needs a Yes/No
			// confirmation. Either way, delete_contorol_in_net_by_factor runs before Close.
			if (frm_login._pelvevio.FirstOrDefault().closing_frm)
			{
				if (MessageBoxFarsi.Show("آیــــا فرم " + this.gp_header.Text + " بسته شود ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
				{
					this.delete_contorol_in_net_by_factor();
					base.Close();
				}
			}
			else
			{
				this.delete_contorol_in_net_by_factor();
				base.Close();
			}
		}
		private void _btn_search_Enter(object sender, EventArgs e)
		{
			// For a new invoice with no party code yet, focusing the search button opens the
			// search as if it were clicked.
			if (!frm_factor.is_edit && this.lbl_cod_taraf.Text == string.Empty)
			{
				this._btn_search_Click(null, null);
			}
		}
		private void txt_sum_khales_TextChanged(object sender, EventArgs e)
		{
			// The amount in words comes from the unformatted text, before the reformat below. "0"
			// or empty clears the label.
			this.lblSum.Text = ((this.txt_sum_khales.Text != "0" && !string.IsNullOrEmpty(this.txt_sum_khales.Text)) ? (Class_pelvevio.num2str(this.txt_sum_khales.Text.Trim()) + " ریال") : string.Empty);
			this.txt_sum_khales.Text = Class_pelvevio.seh_noghteh_str(this.txt_sum_khales.Text);
		}
		private void txt_darsad_maliyat_TextChanged(object sender, EventArgs e)
		{
		}
		private void txtBed_TextChanged(object sender, EventArgs e)
		{
			this.txtBed.Text = Class_pelvevio.seh_noghteh_str(this.txtBed.Text);
		}
		private void txtMande_TextChanged(object sender, EventArgs e)
		{
			this.txtMande.Text = Class_pelvevio.seh_noghteh_str(this.txtMande.Text);
		}
		private void txt_etebar_TextChanged(object sender, EventArgs e)
		{
			this.txt_etebar.Text = Class_pelvevio.seh_noghteh_str(this.txt_etebar.Text);
		}
		/// <summary>
		/// These fields are static, so resetting them stops values from this invoice carrying into
		/// the next frm_factor that opens.
		/// </summary>
		private void frm_factor_FormClosing(object sender, FormClosingEventArgs e)
		{
			frm_factor.factor_name = string.Empty;
			frm_factor.cod_sandogh = 0;
			frm_factor.mab_sandogh = 0;
			frm_factor.cod_bank = 0;
			frm_factor.mab_bank = 0;
			frm_factor.cod_sayer = 0;
			frm_factor.cod_sayer2 = 0;
			frm_factor.cod_sayer3 = 0;
			frm_factor.mab_sayer = 0;
			frm_factor.mab_sayer2 = 0;
			frm_factor.mab_sayer3 = 0;
			frm_factor.tasviyeh_Checks.Clear();
			frm_factor.id_anbar_firstFactor = 0;
			this.delete_contorol_in_net_by_factor();
			frm_factor.deleted_by_fid_in_frm_maintbl_hesab_data_factors();
		}
		private static void deleted_by_fid_in_frm_maintbl_hesab_data_factors()
		{
			// This only runs when editing a saved invoice, meaning sh_factor is positive. The
			// number and noe_faktor are used to find the invoice's unique id, and if no match is
			// found nothing is removed.
			if (frm_factor.is_edit && frm_factor.sh_factor > 0m)
			{
				decimal? id_tbl_factor = Class_pelvevio.find_id_yekta_in_tbl_factor_by_sh_factor_noe_factor(frm_factor.sh_factor, frm_factor.noe_faktor).FirstOrDefault()?.id_tbl_factor;
				if (!id_tbl_factor.HasValue)
				{
					return;
				}
				// A row matches when either its id_tbl_factor_Fk or its id_tbl_factor_multicod
				// equals the id. Collecting the matches with ToList first lets the loop remove
				// items without enumerating the list it is changing.
				List<tbl_hesab> list = (from n in frm_main.tbl_hesab_data_factors
				where (n.id_tbl_factor_Fk == id_tbl_factor) | (n.id_tbl_factor_multicod == id_tbl_factor)
				select n).ToList();
				if (list.Any())
				{
					foreach (tbl_hesab item in list)
					{
						frm_main.tbl_hesab_data_factors.Remove(item);
					}
				}
			}
		}
		private void تسویهفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The menu command passes true, while printing passes false.
			this.tasvieh_by_Edit(true);
		}
	}
}
