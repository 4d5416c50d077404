/*
 * Builds the statement for the detail-account code in txt_cod within the logged-in fiscal year.
 * Code and dates are validated before any query runs. It then reads the account's voucher lines
 * from the form's db context, adds the balance carried forward from before the start date and
 * attaches invoice numbers. The result fills the form fields rpt_amalkard, rpt_tik and, when
 * summing by voucher, rpt_amalkard_GroupBySand, which are then handed to mohasebeh_mandeh. The
 * fields tel, mob1 and adress and the contact labels are also set here, and other handlers of the
 * form read them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Classic.Models;
using static Classic.class_report;

namespace Classic.form
{
    public partial class frm_amalkard
    {
        /// <summary>
        /// The account's statement: its voucher lines of the fiscal year dated in the range, in
        /// date and voucher order, after a carried-forward line with the balance before the range
        /// (unless "without carried forward" is ticked), with a running balance. "Sum by voucher"
        /// shows one line per voucher instead.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal cod = !string.IsNullOrWhiteSpace(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero;
            if (!Class_pelvevio.vojood_darad(cod))
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد سرفصل را انتخاب کنید");
                txt_cod.Focus();
                txt_cod.SelectAll();
                return;
            }
            string az, ta;
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            checking_lbl_kol_and_moien();
            decimal sal = frm_login.id_tbl_sale_mali;
            // An account with no tbl_tafsil_end row for this year gets blank contact fields rather
            // than an error; the SMS handler relies on lbl_mob being blank in that case.
            var end = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK == cod);
            tel = end?.tel ?? "";
            mob1 = end?.mob1 ?? "";
            adress = end?.adress ?? "";
            lbl_tel.Text = tel;
            lbl_mob.Text = mob1;
            lbl_adress.Text = adress;

            var hesab = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK == cod);
            // Dates are compared as strings, inclusive at both ends, so az, ta and date_sanad must
            // share one fixed-width layout; the last ThenBy on the unique id keeps lines of one
            // voucher in a stable order.
            var list = hesab.Where(n => n.date_sanad.CompareTo(az) >= 0 && n.date_sanad.CompareTo(ta) <= 0)
                .OrderBy(n => n.date_sanad).ThenBy(n => n.sh_sanad).ThenBy(n => n.id_yekta_tbl_hesab).ToList();
            // Invoice numbers for all linked invoices come from one query; GroupBy/First keeps
            // ToDictionary from throwing if an id repeats, and a line whose invoice is not found
            // keeps sh_factor null.
            var ids = list.Where(n => n.id_tbl_factor_Fk != null).Select(n => n.id_tbl_factor_Fk.Value).Distinct().ToList();
            var sh_factors = db.tbl_factor.Where(n => ids.Contains(n.id_tbl_factor)).ToList()
                .GroupBy(n => n.id_tbl_factor).ToDictionary(g => g.Key, g => g.First().sh_factor);

            rpt_amalkard = new List<rpt_amalkard>();
            if (!chk_bedun_manghul_az_ghabl.Checked)
            {
                // Sums every line dated before az. For example, 500 debit and 800 credit give
                // ghabl = -300, which becomes a carried-forward line with mab_bed 0 and mab_bes
                // 300. A zero balance adds no line.
                decimal ghabl = hesab.Where(n => n.date_sanad.CompareTo(az) < 0).Sum(n => (decimal?)((n.mab_bed ?? 0) - (n.mab_bes ?? 0))) ?? 0;
                if (ghabl != 0)
                    rpt_amalkard.Add(new rpt_amalkard { date_sanad = az, des = "منقول از قبل", mab_bed = ghabl > 0 ? ghabl : 0, mab_bes = ghabl < 0 ? -ghabl : 0, tik_rpt = true });
            }
            foreach (var h in list)
            {
                decimal? sh_factor = null;
                if (h.id_tbl_factor_Fk != null) sh_factors.TryGetValue(h.id_tbl_factor_Fk.Value, out sh_factor);
                rpt_amalkard.Add(new rpt_amalkard
                {
                    id_yekta_tbl_hesab = h.id_yekta_tbl_hesab,
                    id_tbl_factor_Fk = h.id_tbl_factor_Fk,
                    date_sanad = h.date_sanad,
                    sh_sanad = h.sh_sanad,
                    sh_factor = sh_factor,
                    des = h.des,
                    mab_bed = h.mab_bed ?? 0,
                    mab_bes = h.mab_bes ?? 0,
                    date_check = h.date_check,
                    shomare_check = h.shomare_check,
                    tik_rpt = true
                });
            }
            if (lst_TikAmalKard == null) lst_TikAmalKard = new List<tbl_IdYekta_hesabBySarfasl>();
            rpt_tik = new List<rpt_tik>();
            fill_rpt_tik();
            // The carried-forward line counts here, so an account with an earlier balance but no
            // lines in the range still shows a statement.
            if (rpt_amalkard.Count == 0)
            {
                dg_amalkard.DataSource = null;
                txt_sum_bed.ResetText();
                txt_sum_bes.ResetText();
                txt_mandeh.ResetText();
                lbl_bed_or_bes.Text = "";
                frm_example.message_empty_data();
                return;
            }
            if (chk_sum_sanad.Checked)
            {
                // Lines sharing a date and voucher number collapse into one row: amounts are
                // summed and des is taken from the first line. Ids, invoice and check fields are
                // dropped. For example, two lines of voucher 12 with debits 100 and 50 become one
                // row with a debit of 150.
                rpt_amalkard_GroupBySand = rpt_amalkard.GroupBy(n => new { n.date_sanad, n.sh_sanad }).Select(g => new rpt_amalkard
                {
                    date_sanad = g.Key.date_sanad,
                    sh_sanad = g.Key.sh_sanad,
                    des = g.First().des,
                    mab_bed = g.Sum(n => n.mab_bed ?? 0),
                    mab_bes = g.Sum(n => n.mab_bes ?? 0),
                    tik_rpt = true
                }).ToList();
                mohasebeh_mandeh(rpt_amalkard_GroupBySand);
            }
            else
            {
                mohasebeh_mandeh(rpt_amalkard);
            }
            // Summed over the ungrouped list, carried-forward line included, so the label shows
            // the closing side; grouping would not change this total.
            decimal m = rpt_amalkard.Sum(n => (n.mab_bed ?? 0) - (n.mab_bes ?? 0));
            lbl_bed_or_bes.Text = m > 0 ? "بدهکار" : m < 0 ? "بستانکار" : "بی حساب";
            dg_amalkard.Focus();
        }
    }
}
