/*
 * Builds a stock card for one item code: after checking the code and two Shamsi dates, it loads
 * the item's movements through KalaGardesh.Load, folds rows dated before the start into an opening
 * balance and turns the rest into lines with a running balance, party name, invoice type name and
 * voucher number. The lines go into lst and the grid, with in, out and net totals and a flag when
 * any balance drops below zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Classic.form
{
    public partial class frm_rpt_kardex
    {
        /// <summary>
        /// The item's stock card: a carried-forward line with the balance before the range, then
        /// every invoice line of the item in the range (and warehouse, when one is chosen) with its
        /// in and out quantities and the running balance.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal cod;
            if (!decimal.TryParse(txt_cod_kala.Text, out cod) || cod == 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد کالا را وارد نمائید");
                txt_cod_kala.Focus();
                return;
            }
            string az, ta;
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            // 0 is passed when the warehouse option is off or its box holds no number.
            decimal anbar_cod = anbar && decimal.TryParse(txt_code_anbar.Text, out var a) ? a : 0;
            var all = KalaGardesh.Load(db, null, ta, cod, cod, anbar_cod);
            decimal mandeh = all.Where(n => string.Compare(n.date_factor, az) < 0).Sum(n => n.mandeh);
            decimal sal = frm_login.id_tbl_sale_mali;
            var lines = all.Where(n => string.Compare(n.date_factor, az) >= 0).ToList();
            var tarafs = lines.Select(n => n.taraf).Distinct().ToList();
            // Grouping before ToDictionary keeps the first name for a repeated tafsil id, where
            // ToDictionary alone would throw on the duplicate key.
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && tarafs.Contains(n.id_tbl_tafsil)).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            var factors = lines.Select(n => (decimal?)n.id_tbl_factor).Distinct().ToList();
            // Likewise the first voucher number per invoice is kept; invoices without one show
            // empty text below.
            var sanads = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && factors.Contains(n.id_tbl_factor_Fk)).Select(n => new { n.id_tbl_factor_Fk, n.sh_sanad }).ToList()
                .GroupBy(n => n.id_tbl_factor_Fk.Value).ToDictionary(g => g.Key, g => g.First().sh_sanad);
            // Caches type names so the settings lookup runs once per invoice type, not once per
            // line.
            var noe_names = new Dictionary<decimal, string>();

            lst = new List<KardexReportItem>();
            // Shown only for a nonzero balance: positive as in, negative as out, e.g. -4 gives out
            // 4 and balance -4.
            if (mandeh != 0)
                lst.Add(new KardexReportItem { date_factor = az, des = "مانده از قبل", NameFactor = "منقول از قبل", tedad_v = mandeh > 0 ? mandeh : 0, tedad_s = mandeh < 0 ? -mandeh : 0, tedad_mandeh = mandeh });
            foreach (var n in lines)
            {
                // Running balance: from 5, lines with mandeh 3 then -10 show 8 and -2, and the -2
                // makes the negative-balance label visible.
                mandeh += n.mandeh;
                string noe_name;
                if (!noe_names.TryGetValue(n.noe, out noe_name))
                    noe_names[n.noe] = noe_name = Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(n.noe).FirstOrDefault()?.name_vorodi_or_khoroji ?? "";
                string name;
                names.TryGetValue(n.taraf, out name);
                decimal sh_sanad;
                lst.Add(new KardexReportItem
                {
                    id_tbl_faktor_item = n.id_tbl_faktor_item,
                    Id = n.id_tbl_factor,
                    cod = n.taraf,
                    name_taraf = name ?? "",
                    NameFactor = noe_name,
                    NoeFactor = n.noe,
                    date_factor = n.date_factor,
                    sh_factor = n.sh_factor ?? 0,
                    sh_sanad = sanads.TryGetValue(n.id_tbl_factor, out sh_sanad) ? sh_sanad.ToString() : "",
                    des = n.des,
                    tedad_v = n.vorodi,
                    tedad_s = n.khoroji,
                    nerkh_v = n.vorodi != 0 ? n.nerkh : 0,
                    nerkh_s = n.khoroji != 0 ? n.nerkh : 0,
                    tedad_mandeh = mandeh
                });
            }
            // Cleared before the empty check so an earlier result does not stay on screen.
            dg_rpt_kardex.DataSource = null;
            if (lst.Count == 0)
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                _btn_print.Visible = false;
                return;
            }
            dg_rpt_kardex.DataSource = lst;
            // The totals include the carried-forward line's in or out quantity.
            decimal v = lst.Sum(n => n.tedad_v), s = lst.Sum(n => n.tedad_s);
            txt_sum_varedeh.Text = v.ToString();
            txt_sum_saderh.Text = s.ToString();
            txt_sum_kol.Text = (v - s).ToString();
            lbl_report_manfi.Visible = lst.Any(n => n.tedad_mandeh < 0);
            _btn_print.Visible = true;
            dg_rpt_kardex.Focus();
        }
    }
}
