/*
 * Prepares the automatic invoice form when it loads. If the earliest tafsil row of the current
 * fiscal year has no date, it stores the normalized start date there. Otherwise it checks a
 * decrypted stored year against the current Persian year and closes the form through Error_data
 * when the stored year is earlier. It then reads a tafsil code range from the settings, adds codes
 * with a positive count balance to lstKala, and takes the customer code range from the tafsil rows
 * under the moien found in tbl_mirilor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
	public partial class frm_factor_automatic_maliyati : Form
	{
		private void frm_factor_automatic_maliyati_Load(object sender, EventArgs e)
		{
			// The current fiscal year needs at least one tafsil row here, because Min over no rows
			// throws.
			decimal min = (from n in db.tbl_tafsil
				where n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
				select n.id_tbl_tafsil).Min();
			tbl_tafsil c = (from n in db.tbl_tafsil
				where n.id_tbl_tafsil==min && n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
				select n).FirstOrDefault();
			string startDate = frm_main.start_date;
			string txt = Class_pelvevio.splite_date(startDate, "rooz");
			string txt2 = Class_pelvevio.splite_date(startDate, "mah");
			string txt3 = Class_pelvevio.splite_date(startDate, "sal");
			int value = Convert.ToInt32(txt3);
			int value2 = Convert.ToInt32(txt2);
			int value3 = Convert.ToInt32(txt);
			// Pads each part to a fixed width, so year 1402, month 1 and day 5 become
			// "1402/01/05".
			startDate = value.ToString("0000") + "/" + value2.ToString("00") + "/" + value3.ToString("00");
			if (c.date==null)
			{
				c.date = startDate;
				db.SaveChanges();
			}
			else
			{
				string hashYear = class_report.new_DecryptString(Enumerable.FirstOrDefault(frm_login._pelvevio).hash_data);
				PersianCalendar persianCalendar = new PersianCalendar();
				// The current year comes from the Persian calendar, so both sides of the
				// comparison use the same calendar.
				int year = persianCalendar.GetYear(DateTime.Now);
				if (string.Compare(hashYear, year.ToString())<0)
				{
					Error_data();
					return;
				}
				if (Convert.ToInt32(hashYear)<year)
				{
					Error_data();
					return;
				}
				Height = 368;
				Width = 551;
			}
			// If there is no matching settings row, azcod and tacod fall back to 0.
			azcod = (from n in db.tbl_setting
				where n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && n.noe_faktor==21
				select n.id_tbl_tafsili_Fk.Value).FirstOrDefault();
			tacod = (from n in db.tbl_setting
				where n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && n.noe_faktor==21
				select n.ta_id_tbl_tafsili_FK.Value).FirstOrDefault();
			var list = (from f in db.tbl_tafsil
				where f.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && f.id_tbl_tafsil>=azcod && f.id_tbl_tafsil<=tacod
				select f into a
				select new { a.id_tbl_tafsil, a.name }).Distinct().ToList();
			if (list.Count>0)
			{
				var kala_mandeh = (from a in list
					select new { cod = a.id_tbl_tafsil, mandeh = Class_pelvevio.mandeh_tedadi_kala(a.id_tbl_tafsil) }).ToList();
				foreach (var item in kala_mandeh)
				{
					if (item.mandeh>0m)
					{
						// Only codes whose count balance is above zero go into lstKala.
						lstKala.Add(Convert.ToInt32(item.cod));
					}
				}
			}
			decimal? reng_moien_bed = (from n in db.tbl_mirilor
				where n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && n.id_tbl_mirilor==8m
				select n into b
				select b.reng_moien_FK).FirstOrDefault();
			if (reng_moien_bed.HasValue)
			{
				// Min and Max below are taken only when this moien has tafsil rows.
				List<tbl_tafsil> tafsil_moshtari = (from n in db.tbl_tafsil
					where n.id_tbl_moien_fk==reng_moien_bed && n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali
					select n).ToList();
				if (tafsil_moshtari.Count>0)
				{
					az_cod_moshtari = Convert.ToInt32(tafsil_moshtari.Select((tbl_tafsil n) => n.id_tbl_tafsil).Min());
					ta_cod_moshtari = Convert.ToInt32(tafsil_moshtari.Select((tbl_tafsil n) => n.id_tbl_tafsil).Max());
				}
			}
			txt_tedad_factor.Focus();
			txt_tedad_factor.SelectAll();
		}

		private void Error_data()
		{
			// Callers return right after this call, so the rest of the load is skipped once the
			// form closes.
			Height = 250;
			Width = 200;
			Class_pelvevio.alarm_matn("error", "Big Data\nPlease Too Small TBL_Factor Resulte....\n................\ndeletedSomeData_in_tbl_factor..");
			Close();
		}
	}
}
