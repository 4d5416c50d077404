/*
 * Builds the treasury cheque list shown in dgv_khazane. The click handler narrows a query over
 * tbl_hesab joined to tbl_khazaneh using the filter boxes and runs it once. It then attaches names
 * from tbl_tafsil in memory and splits the rows into the in-hand and out lists, passing each
 * through by_taraf, which groups by party when that box is ticked. Both list fields are refilled
 * on every click; chk_ only decides which one the grid shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Classic.form
{
    public partial class frm_khazaneh
    {
        /// <summary>
        /// The cheques of the treasury: voucher lines of the cheque accounts (code range) that have
        /// a treasury row (the party is the treasury row's, else the line's), narrowed by every
        /// filter box that holds a value. Cheques still in hand go to lst_frm_khazaneh, those that
        /// left by a voucher to lst_khoroji_frm_khazaneh;
        /// "sum by party" gives one line per party instead.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            // An empty or non-numeric bound falls back to min_id_tafsili or max_id_tafsili, so
            // with both boxes empty the whole range between those two fields is taken.
            decimal az_cod = decimal.TryParse(txt_az_cod_check.Text, out var a1) ? a1 : min_id_tafsili;
            decimal ta_cod = decimal.TryParse(txt_ta_cod_check.Text, out var a2) ? a2 : max_id_tafsili;
            // Both joined tables are held to the current fiscal year.
            var q = from h in db.tbl_hesab
                    join kh in db.tbl_khazaneh on h.id_yekta_tbl_hesab equals kh.id_yekta_tbl_hesab_FK
                    where h.id_tbl_sale_mali_FK == sal && kh.id_tbl_sale_mali_FK == sal
                          && h.id_tbl_tafsili_FK >= az_cod && h.id_tbl_tafsili_FK <= ta_cod
                    select new { h, kh.sanad_khoroji, cod_taraf = kh.cod_tar ?? h.cod_taraf };
            string az, ta;
            // Each date bound is applied only when contorol_format_tarikh_new accepts its box;
            // dates are compared as text.
            if (Class_pelvevio.contorol_format_tarikh_new(txt_az_date_check.Text, out az)) q = q.Where(n => n.h.date_check.CompareTo(az) >= 0);
            if (Class_pelvevio.contorol_format_tarikh_new(txt_ta_date_check.Text, out ta)) q = q.Where(n => n.h.date_check.CompareTo(ta) <= 0);
            if (Class_pelvevio.contorol_format_tarikh_new(txt_az_date_sanad.Text, out az)) q = q.Where(n => n.h.date_sanad.CompareTo(az) >= 0);
            if (Class_pelvevio.contorol_format_tarikh_new(txt_ta_date_sanad.Text, out ta)) q = q.Where(n => n.h.date_sanad.CompareTo(ta) <= 0);
            string check = txt_shomareh_check.Text.Trim(), des = txt_des.Text.Trim();
            if (check.Length > 0) q = q.Where(n => n.h.shomare_check.Contains(check));
            if (des.Length > 0) q = q.Where(n => n.h.des.Contains(des));
            // The party bounds test the merged code, so when a treasury row has its own party,
            // that party is the one filtered.
            if (decimal.TryParse(txt_az_cod_taraf.Text, out var t1)) q = q.Where(n => n.cod_taraf >= t1);
            if (decimal.TryParse(txt_ta_cod_taraf.Text, out var t2)) q = q.Where(n => n.cod_taraf <= t2);
            if (decimal.TryParse(txt_cod_shobeh.Text, out var s1)) q = q.Where(n => n.h.cod_shobeh == s1);
            string name_shobeh = txt_name_shobeh.Text.Trim(), des_shobeh = txt_des_shobeh.Text.Trim(), dar_vajh = txt_dar_vajh.Text.Trim();
            if (name_shobeh.Length > 0) q = q.Where(n => n.h.name_shobeh.Contains(name_shobeh));
            if (des_shobeh.Length > 0) q = q.Where(n => n.h.des_shobeh.Contains(des_shobeh));
            if (dar_vajh.Length > 0) q = q.Where(n => n.h.dar_vajhe_shobeh.Contains(dar_vajh));
            // Everything above only builds the query. ToList runs it once against db, ordered by
            // cheque date and then by voucher number.
            var list = q.OrderBy(n => n.h.date_check).ThenBy(n => n.h.sh_sanad).ToList();

            // Names are read once for the year. Grouping by code keeps the first name when a code
            // repeats, where ToDictionary alone would throw on the duplicate key.
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            // A null or unknown code gives an empty name instead of failing.
            Func<decimal?, string> name = c => c != null && names.TryGetValue(c.Value, out var s) ? s : "";
            var rows = list.Select(n => new class_report.rpt_frm_khazaneh
            {
                sh_sanad = n.h.sh_sanad,
                date_sanad = n.h.date_sanad,
                id_tbl_tafsili_FK = n.h.id_tbl_tafsili_FK,
                name_sarfasl = name(n.h.id_tbl_tafsili_FK),
                date_check = n.h.date_check,
                shomare_check = n.h.shomare_check,
                des = n.h.des,
                mab_bed = n.h.mab_bed ?? 0,
                mab_bes = n.h.mab_bes ?? 0,
                cod_taraf = n.cod_taraf,
                name_taraf = name(n.cod_taraf),
                sanad_khoroji = n.sanad_khoroji ?? 0,
                cod_shobeh = n.h.cod_shobeh,
                name_shobeh = n.h.name_shobeh,
                des_shobeh = n.h.des_shobeh,
                dar_vajhe_shobeh = n.h.dar_vajhe_shobeh
            }).ToList();
            // A null sanad_khoroji was turned into 0 above, so those rows count as still in hand.
            lst_frm_khazaneh = by_taraf(rows.Where(n => n.sanad_khoroji == 0));
            lst_khoroji_frm_khazaneh = by_taraf(rows.Where(n => n.sanad_khoroji != 0));

            var shown = chk_.Checked ? lst_khoroji_frm_khazaneh : lst_frm_khazaneh;
            // DataSource is cleared first so that an empty result leaves no stale rows. A ToList
            // copy is bound rather than the field itself.
            dgv_khazane.DataSource = null;
            if (shown.Count > 0)
            {
                dgv_khazane.DataSource = shown.ToList();
                dgv_khazane.Focus();
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }
            // sum_filter runs in both branches, including after the no-data message.
            sum_filter();
        }

        /// <summary>With "sum by party" ticked, one line per party with its cheques' totals.</summary>
        private List<class_report.rpt_frm_khazaneh> by_taraf(IEnumerable<class_report.rpt_frm_khazaneh> rows)
        {
            // When the box is unticked, rows pass through in query order.
            if (!chk_by_cod_taraf.Checked) return rows.ToList();
            // For each party, the name and account come from its first row and the date is the
            // latest by text. Example: two cheques of party 2001 for 500,000 and 300,000 debit
            // become one line with mab_bed 800,000 and des "2 چک". Voucher and branch fields stay
            // empty.
            return rows.GroupBy(n => n.cod_taraf).Select(g => new class_report.rpt_frm_khazaneh
            {
                cod_taraf = g.Key,
                name_taraf = g.First().name_taraf,
                id_tbl_tafsili_FK = g.First().id_tbl_tafsili_FK,
                name_sarfasl = g.First().name_sarfasl,
                date_check = g.Max(n => n.date_check),
                des = g.Count() + " چک",
                mab_bed = g.Sum(n => n.mab_bed ?? 0),
                mab_bes = g.Sum(n => n.mab_bes ?? 0)
            }).OrderBy(n => n.cod_taraf).ToList();
        }
    }
}
