/*
 * The report is built entirely in memory for one account code and date range. Contact details and
 * the result list rpt_amalkard_anbar are kept in form fields, where other members can reach them.
 * After the voucher lines are loaded, the invoices, items, goods names and sub-units they refer to
 * are each fetched in one query into dictionaries, so the row loop makes no further database
 * calls. The list is then bound to the grid, and the totals and final balance fill the summary
 * boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_amalkard_by_anbar
    {
        /// <summary>
        /// The account's statement with its invoices opened up: each voucher line in the range
        /// (after a carried-forward line unless that is switched off) carries its amounts, and a
        /// line posted by an invoice is followed by the invoice's goods with quantity and price.
        /// m is the running balance.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            // A non-numeric code becomes 0, and vojood_darad then decides whether it may continue.
            decimal cod = decimal.TryParse(txt_cod.Text, out var c) ? c : 0;
            if (!Class_pelvevio.vojood_darad(cod))
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد سرفصل را انتخاب کنید");
                txt_cod.Focus();
                return;
            }
            string az, ta;
            // Both limits come back as az and ta. The range test below compares date strings, so
            // its ordering relies on az, ta and date_sanad sharing one fixed format.
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            decimal sal = frm_login.id_tbl_sale_mali;
            lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);
            // Contact details are read for the current year, and a missing row leaves the three
            // fields empty.
            var end = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod);
            tel = end?.tel ?? "";
            mob1 = end?.mob1 ?? "";
            adress = end?.adress ?? "";
            lbl_tel.Text = tel;
            lbl_mob.Text = mob1;
            lbl_adress.Text = adress;

            // This query is kept unexecuted and reused both for the range and for the
            // carried-forward sum.
            var hesab = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK == cod);
            // Sorting by date, voucher number and then id gives the running balance a stable order
            // when lines share a date.
            var list = hesab.Where(n => n.date_sanad.CompareTo(az) >= 0 && n.date_sanad.CompareTo(ta) <= 0)
                .OrderBy(n => n.date_sanad).ThenBy(n => n.sh_sanad).ThenBy(n => n.id_yekta_tbl_hesab).ToList();
            var ids = list.Where(n => n.id_tbl_factor_Fk != null && n.id_tbl_factor_Fk != 0).Select(n => n.id_tbl_factor_Fk.Value).Distinct().ToList();
            // Grouping and taking the first row keeps ToDictionary from throwing on duplicate
            // keys. The same holds for the name and sub-unit lookups.
            var factors = db.tbl_factor.Where(n => ids.Contains(n.id_tbl_factor)).ToList().GroupBy(n => n.id_tbl_factor).ToDictionary(g => g.Key, g => g.First());
            var items = db.tbl_factor_item.Where(n => ids.Contains(n.id_tbl_factor_FK)).OrderBy(n => n.id_tbl_faktor_item).ToList();
            // Items without a goods id map to 0 and so find no name.
            var kala = items.Select(n => n.id_tbl_tafsili_Fk ?? 0).Distinct().ToList();
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && kala.Contains(n.id_tbl_tafsil)).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            // A null sub-unit is stored as 1.
            var zirvahed = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && kala.Contains(n.id_tbl_tafsil_FK)).Select(n => new { n.id_tbl_tafsil_FK, n.zirvahed }).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First().zirvahed ?? 1);

            rpt_amalkard_anbar = new List<class_report.rpt_amalkard_anbar>();
            decimal m = 0;
            if (!chk_bedun_manghul_az_ghabl.Checked)
            {
                // The pre-range balance is debits minus credits. The nullable cast makes an empty
                // set give 0. For example, debits 500 and credits 800 give m = -300, which is
                // shown as a credit of 300.
                m = hesab.Where(n => n.date_sanad.CompareTo(az) < 0).Sum(n => (decimal?)((n.mab_bed ?? 0) - (n.mab_bes ?? 0))) ?? 0;
                // The carried-forward row is added only when non-zero. When the checkbox is
                // ticked, m starts at 0, and the balance covers the range alone.
                if (m != 0)
                    rpt_amalkard_anbar.Add(new class_report.rpt_amalkard_anbar { date_sanad = az, name_kala_or_des = "منقول از قبل", mab_bed = m > 0 ? m : 0, mab_bes = m < 0 ? -m : 0, m = m });
            }
            foreach (var h in list)
            {
                tbl_factor f = null;
                // f stays null when the line has no invoice or the invoice was not loaded, so no
                // goods rows follow it.
                if (h.id_tbl_factor_Fk != null) factors.TryGetValue(h.id_tbl_factor_Fk.Value, out f);
                // The balance is updated before the row is built, so each row shows the balance
                // including itself.
                m += (h.mab_bed ?? 0) - (h.mab_bes ?? 0);
                rpt_amalkard_anbar.Add(new class_report.rpt_amalkard_anbar
                {
                    date_sanad = h.date_sanad,
                    sh_sanad = h.sh_sanad,
                    sh_factor = f?.sh_factor,
                    name_kala_or_des = h.des,
                    des = h.des,
                    des_kol = f?.des_kol,
                    id_tbl_tafsili_FK = h.id_tbl_tafsili_FK,
                    mab_bed = h.mab_bed ?? 0,
                    mab_bes = h.mab_bes ?? 0,
                    m = m,
                    date_check = h.date_check,
                    shomare_check = h.shomare_check,
                    noe_faktor_FK = f?.noe_faktor_FK,
                    id_tbl_factor_FK = h.id_tbl_factor_Fk,
                    id_tbl_factor_Fk = h.id_tbl_factor_Fk,
                    id_yekta_tbl_hesab = h.id_yekta_tbl_hesab
                });
                if (f == null) continue;
                foreach (var i in items.Where(n => n.id_tbl_factor_FK == f.id_tbl_factor))
                {
                    decimal k = i.id_tbl_tafsili_Fk ?? 0, z;
                    // A missing or non-positive sub-unit counts as 1. With z = 12, three whole
                    // units and 5 parts give 3 * 12 + 5 = 41.
                    if (!zirvahed.TryGetValue(k, out z) || z <= 0) z = 1;
                    string name;
                    names.TryGetValue(k, out name);
                    rpt_amalkard_anbar.Add(new class_report.rpt_amalkard_anbar
                    {
                        date_sanad = h.date_sanad,
                        sh_sanad = h.sh_sanad,
                        sh_factor = f.sh_factor,
                        name_kala_or_des = name,
                        des = i.des_record,
                        id_tbl_tafsili_FK = k,
                        tedad = (i.tedad ?? 0) * z + (i.tedad_joz ?? 0),
                        tedad_joz = i.tedad_joz,
                        _z = z,
                        nerkh = i.nerkh,
                        m = m,
                        noe_faktor_FK = f.noe_faktor_FK,
                        id_tbl_factor_FK = f.id_tbl_factor,
                        id_tbl_factor_Fk = f.id_tbl_factor
                    });
                }
            }
            // The grid is detached first so an empty result leaves no old rows showing.
            dg_amalkard.DataSource = null;
            if (rpt_amalkard_anbar.Count == 0)
            {
                txt_sum_bed.ResetText();
                txt_sum_bes.ResetText();
                txt_tedad.ResetText();
                txt_mandeh.Text = "0";
                fill_lbl_bed_or_bes();
                frm_example.message_empty_data();
                return;
            }
            dg_amalkard.DataSource = rpt_amalkard_anbar;
            // txt_mandeh holds the plain number while fill_lbl_bed_or_bes runs, and it gets
            // thousands separators only at the end.
            txt_mandeh.Text = m.ToString();
            fill_lbl_bed_or_bes();
            // Goods rows carry no amounts and voucher lines carry no quantity. The amount sums
            // therefore count voucher lines, including the carried-forward row, while the quantity
            // sum counts goods rows.
            txt_sum_bed.Text = Class_pelvevio.seh_noghteh(rpt_amalkard_anbar.Sum(n => n.mab_bed ?? 0));
            txt_sum_bes.Text = Class_pelvevio.seh_noghteh(rpt_amalkard_anbar.Sum(n => n.mab_bes ?? 0));
            txt_tedad.Text = Class_pelvevio.seh_noghteh(rpt_amalkard_anbar.Sum(n => n.tedad ?? 0));
            txt_mandeh.Text = Class_pelvevio.seh_noghteh(m);
            dg_amalkard.Focus();
        }
    }
}
