/*
 * Turns scale readings from the serial port into weights and amounts on this form, in three
 * stages. sp_DataReceived runs on each serial event: it reads text or a 20-byte block, picks a
 * parser by bs.BaskoolType, stores the result in ReadWeight and raises flagNewWeight.
 * Timer_wazn_Tick picks up that flag, writes ReadWeight into nWazn and the wazn_por or wazn_khali
 * box, and clears the flag. Changing nWazn runs mohasebeh, which derives khales and, when a rate
 * is set, mablagh_kol. A nonzero frm_add_wazn.wazn_dasti overrides the serial value at every
 * stage.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Classic.Models;
using DevComponents.DotNetBar;
using Keys = System.Windows.Forms.Keys;

namespace Classic.form
{
	public partial class frm_sabt_baskool : Form
	{
		private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// A nonzero manual value wins, so the port is not read at all and its unread data
				// stays buffered.
				if (frm_add_wazn.wazn_dasti != 0)
				{
					wazn_por.Text = frm_add_wazn.wazn_dasti.ToString();
					return;
				}

				// Sleeping before the read lets more of the device's output collect, so a read is
				// more likely to hold a full reading.
				Thread.Sleep(bs.DelayTime);

				if (sp.IsOpen == false) return;

				var CoolString = "";
				// Only the Tec1500A3, PU605, pandpx9800 and Pand9800 parsers take this array;
				// every other parser takes CoolString. read_binary must match the chosen type, or
				// the parser gets an empty string or unfilled bytes.
				var binaryBytes = new byte[20];

				//read weight serial
				if (read_binary == false)
					CoolString = sp.ReadExisting();
				else
					try
					{
						// Read may return fewer than 20 bytes, and any exception is swallowed, so
						// the parser can see a partly filled array.
						sp.Read(binaryBytes, 0, binaryBytes.Length);
					}
					catch
					{
					}

				// Dropping leftover input makes the next event start from new data rather than the
				// tail of this one.
				sp.DiscardInBuffer();


				// read weight serial

				switch (bs.BaskoolType)
				{
					case BaskoolType.Valizadeh:
					{
						ReadWeight = new BaskoolData_Type01().GetWeight(CoolString);
						break;
					}
					case BaskoolType.PA3000:
					{
						ReadWeight = new BaskoolData_PA3000().GetWeight(CoolString);
						break;
					}
					case BaskoolType.DG1800:
					{
						ReadWeight = new BaskoolData_DG1800().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Tesla8000:
					{
						ReadWeight = new BaskoolData_Tesla8000().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Tesla8000N1:
					{
						ReadWeight = new BaskoolData_Tesla8000N1().GetWeight(CoolString);
						break;
					}
					case BaskoolType.DAP150:
					{
						ReadWeight = new BaskoolData_DAP150().GetWeight(CoolString);
						break;
					}
					case BaskoolType.cardinal:
					{
						ReadWeight = new BaskoolData_cardinal().GetWeight(CoolString);
						break;
					}
					case BaskoolType.OmegaDwi700:
					{
						ReadWeight = new BaskoolData_OmegaDwi700().GetWeight(CoolString);
						break;
					}
					case BaskoolType.OmegaDwi3002:
					{
						ReadWeight = new BaskoolData_OmegaDwi3002().GetWeight(CoolString);
						break;
					}
					case BaskoolType.OmegaDwi3002_1:
					{
						ReadWeight = new BaskoolData_OmegaDwi3002_1().GetWeight(CoolString);
						break;
					}
					case BaskoolType.HB8210:
					{
						ReadWeight = new BaskoolData_HB8210().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Tesla8000N:
					{
						ReadWeight = new BaskoolData_Tesla8000N().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Gama07:
					{
						ReadWeight = new BaskoolData_Gama07().GetWeight(CoolString);
						break;
					}
					case BaskoolType.micron:
					{
						ReadWeight = new BaskoolData_micron().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Gama07P:
					{
						ReadWeight = new BaskoolData_Gama07P().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Gama07Plus:
					{
						ReadWeight = new BaskoolData_Gama07plus().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Gama07Plus2:
					{
						ReadWeight = new BaskoolData_Gama07Plus2().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Tec1500A:
					{
						ReadWeight = new BaskoolData_Tec1500A().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Tec1500A2:
					{
						ReadWeight = new BaskoolData_Tec1500A2().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Tec1500A3:
					{
						ReadWeight = new BaskoolData_Tec1500A3().GetWeight(binaryBytes);
						break;
					}
					case BaskoolType.acom:
					{
						ReadWeight = new BaskoolData_acom().GetWeight(CoolString);
						break;
					}
					case BaskoolType.acom1:
					{
						ReadWeight = new BaskoolData_acom1().GetWeight(CoolString);
						break;
					}
					case BaskoolType.PU800:
					{
						ReadWeight = new BaskoolData_PU800().GetWeight(CoolString);
						break;
					}

					case BaskoolType.pu800plus:
					{
						ReadWeight = new BaskoolData_PU800PLUS().GetWeight(CoolString);
						break;
					}
					case BaskoolType.Deghat:
					{
						ReadWeight = new BaskoolData_Deghat().GetWeight(CoolString);
						break;
					}
					case BaskoolType.PU605:
					{
						ReadWeight = new BaskoolData_PU605().GetWeight(binaryBytes);
						break;
					}
					case BaskoolType.pandpx9800:
					{
						ReadWeight = new BaskoolData_pandpx9800().GetWeight(binaryBytes);
						break;
					}
					case BaskoolType.Pand9800:
					{
						ReadWeight = new BaskoolData_Pand9800().GetWeight(binaryBytes);
						break;
					}
				}

				// This is set even when no case matched, in which case the timer republishes the
				// previous ReadWeight. A parser exception jumps to the catch and skips it, so
				// nothing new is shown.
				flagNewWeight = true;
				CoolString = "";
			}
			catch
			{
				// ignored
			}
		}

		private void Timer_wazn_Tick(object sender, EventArgs e)
		{
			// While editing, the timer leaves all weight boxes untouched.
			if (is_edit)
				return;

			if (frm_add_wazn.wazn_dasti != 0)
			{
				if (!two_wazn)
				{
					wazn_por.Text = frm_add_wazn.wazn_dasti.ToString();
					return;
				}

				// With two weighings, exist_data_in_temp swaps the target: the first weight is
				// already stored, so the manual value fills the other box.
				if (first_wazn_por)
				{
					if (exist_data_in_temp)
						wazn_khali.Text = frm_add_wazn.wazn_dasti.ToString();
					else wazn_por.Text = frm_add_wazn.wazn_dasti.ToString();
				}

				if (first_wazn_khali)
				{
					if (exist_data_in_temp)
						wazn_por.Text = frm_add_wazn.wazn_dasti.ToString();
					else
						wazn_khali.Text = frm_add_wazn.wazn_dasti.ToString();
				}
				return;
			}


			if (sp == null) return;

			// This flag hands each parsed reading from the serial event to this UI-thread tick,
			// and is cleared below so each reading is written once.
			if (flagNewWeight)
			{
				string thisWeight;
				if (two_wazn)
				{
					if (first_wazn_khali)
					{
						if (exist_data_in_temp)
							wazn_por.Text = nWazn.Text = thisWeight = ReadWeight.ToString();
						else wazn_khali.Text = nWazn.Text = thisWeight = ReadWeight.ToString();
					}

					if (first_wazn_por)
					{
						if (exist_data_in_temp)
							wazn_khali.Text = nWazn.Text = thisWeight = ReadWeight.ToString();
						else wazn_por.Text = nWazn.Text = thisWeight = ReadWeight.ToString();
					}
				}
				else
				{
					if (first_wazn_khali)
						wazn_khali.Text = nWazn.Text = thisWeight = ReadWeight.ToString();

					if (first_wazn_por)
						wazn_por.Text = nWazn.Text = thisWeight = ReadWeight.ToString();
				}

				flagNewWeight = false;

				// Any text over five characters counts as a bad reading. For example, 123456 is
				// reset to 0, while 99999 is kept.
				if (nWazn.Text.Length > 5) //When ReadWeight is error
				{
					nWazn.Text = "0";
					ReadWeight = 0;
					nWazn.Text = "0";
				}
			}
		}

		private void mohasebeh()
		{
			if (nWazn.Text.Length > 5) //When ReadWeight is error
			{
				nWazn.Text = "0";
				ReadWeight = 0;
				nWazn.Text = "0";
			}

			if (is_edit)
			{
				// In edit mode, all three values come from the text boxes, and empty boxes count
				// as 0.
				khales = Class_pelvevio.contorl_null_text(txt_wazn_khales.Text) ? decimal.Parse(txt_wazn_khales.Text) : 0;
				por = Class_pelvevio.contorl_null_text(wazn_por.Text) ? decimal.Parse(wazn_por.Text) : 0;
				khali = Class_pelvevio.contorl_null_text(wazn_khali.Text) ? decimal.Parse(wazn_khali.Text) : 0;
			}
			else
			{
				// Without a vehicle number, nothing is computed, including the amount below.
				if (sh_mashin == 0)
				{
					return;
				}

				if (two_wazn)
				{
					if (first_wazn_khali)
					{
						if (exist_data_in_temp)
						{
							if (txt_shomareh_mashin.Text == string.Empty)
							{
								txt_shomareh_mashin.Text = "0";
								txt_shomareh_mashin.SelectAll();
							}

							sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text)
								? decimal.Parse(txt_shomareh_mashin.Text)
								: 0;
							// The temp row is matched on fiscal id, vehicle number, noe_baskool
							// and txt_date. If no row matches, khali keeps its previous value.
							var n = db.tbl_temp_baskool.FirstOrDefault(a =>
								a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
								a.shomareh_mashin == sh_mashin && a.noe_factor == noe_baskool && a.date == txt_date.Text);
							if (n != null)
								khali = n.wazn_khali.Value;

							// Convert.ToInt32 throws on non-integer text such as "12.5".
							por = nWazn.Text != string.Empty ? Convert.ToInt32(nWazn.Text) : 0;
						}
						else

							khali = nWazn.Text != string.Empty ? Convert.ToInt32(nWazn.Text) : 0;

						// For example, por 12000 and khali 4500 give khales 7500.
						khales = Math.Abs(por) - Math.Abs(khali);
					}

					if (first_wazn_por)
					{
						if (exist_data_in_temp)
						{
							if (txt_shomareh_mashin.Text == string.Empty)
							{
								txt_shomareh_mashin.Text = "0";
								txt_shomareh_mashin.SelectAll();
							}

							sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text)
								? decimal.Parse(txt_shomareh_mashin.Text)
								: 0;
							var n = db.tbl_temp_baskool.FirstOrDefault(a =>
								a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
								a.shomareh_mashin == sh_mashin && a.noe_factor == noe_baskool && a.date == txt_date.Text);
							if (n != null)
								por = n.wazn_por.Value;

							khali = nWazn.Text != string.Empty ? Convert.ToInt32(nWazn.Text) : 0;
						}
						else

							por = nWazn.Text != string.Empty ? Convert.ToInt32(nWazn.Text) : 0;

						khales = Math.Abs(por) - Math.Abs(khali);
					}
				}
				else

				{
					if (first_wazn_por)
					{
						// For a single weighing, khali comes from the tbl_add_rannandeh row for
						// this vehicle. If no row exists, all three values stay as they were.
						var n = db.tbl_add_rannandeh.FirstOrDefault(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.shomareh_mashin == sh_mashin);
						if (n != null)
						{
							khali = n.wazn_khali ?? 0;

							if (frm_add_wazn.wazn_dasti != 0)
								por = frm_add_wazn.wazn_dasti;
							else por = nWazn.Text != string.Empty ? Convert.ToInt32(nWazn.Text) : 0;

							khales = Math.Abs(por) - Math.Abs(khali);
						}
					}
				}
			}

			// An empty rate counts as 0. Non-numeric text makes decimal.Parse throw.
			nerkh_sarfasl = txt_nerkh.Text != string.Empty ? decimal.Parse(txt_nerkh.Text) : 0;

			if (nerkh_sarfasl != 0)
			{
				if (frm_add_wazn.wazn_dasti != 0)
				{
					// With a manual weight, khales becomes the absolute difference. When por
					// equals khali, it keeps the value set above.
					if (por > khali)
					{
						khales = por - khali;
					}
					else if (por < khali)
					{
						khales = khali - por;
					}

					khales = Math.Abs(khales);
					txt_wazn_khales.Text = khales.ToString();
					nWazn.Text = frm_add_wazn.wazn_dasti.ToString();
					SevenSegment1.Text = frm_add_wazn.wazn_dasti.ToString();
				}

				// For example, khales 7500 at a rate of 200 gives 1,500,000, or 1,500 when
				// cal_wazn_by_ton_in_baskool divides by 1000.
				mablagh_kol = khales * nerkh_sarfasl;

				if (cal_wazn_by_ton_in_baskool) mablagh_kol = mablagh_kol / 1000;

				//mablagh
				if (mab_gerd != 0)
				{
					// The rounded amount is stored in mablagh_kol and shown through seh_noghteh.
					var number_of_fixed = Class_pelvevio.round_number(mablagh_kol, Convert.ToInt32(mab_gerd));
					mablagh_kol = Class_pelvevio.round_number(mablagh_kol, Convert.ToInt32(mab_gerd));
					mab_kol.Text = Class_pelvevio.seh_noghteh(number_of_fixed);
				}
				else
				{
					mab_kol.Text = Class_pelvevio.seh_noghteh(mablagh_kol);
				}
			}
			else
			{
				// A zero rate leaves mablagh_kol and mab_kol as they were.
				nerkh_sarfasl = 0;
			}

			// The computed weights are written back only for readings from the serial path. Edit
			// mode and manual values keep what the user sees.
			if (is_edit == false && frm_add_wazn.wazn_dasti == 0)
			{
				wazn_khali.Text = khali.ToString();
				wazn_por.Text = por.ToString();
				txt_wazn_khales.Text = khales.ToString();
			}
		}

		private void NWazn_TextChanged(object sender, EventArgs e)
		{
			// mohasebeh runs first and may reset nWazn to "0", which re-enters this handler with
			// that value.
			mohasebeh();
			SevenSegment1.Text = nWazn.Text;

			// Text that is not a number makes decimal.Parse throw. Negative weights show a fixed
			// message instead of the num2str output.
			if (decimal.Parse(nWazn.Text) >= 0)
				lbl_horoof.Text = Class_pelvevio.num2str(nWazn.Text);
			else
				lbl_horoof.Text = "وزن منفی است";
		}

		private void Frm_sabt_baskool_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Resetting noe_baskool, stopping timer1 and closing the port end the reading cycle
			// when the form closes.
			noe_baskool = 0;
			timer1.Stop();
			if (sp != null)
				if (sp.IsOpen)
					sp.Close();
		}

		private void Btn_Exit__Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Txt_sh_factor_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData equals Return only when no modifier is held. Enter moves focus from the
			// factor field to the date field.
			if (e.KeyData == Keys.Return)
			{
				txt_date.Focus();
			}
		}

		private void Txt_date_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.Return)
			{
				// Enter in the date field moves on to txt_cod.
				txt_cod.Focus();
			}
		}
	}
}
