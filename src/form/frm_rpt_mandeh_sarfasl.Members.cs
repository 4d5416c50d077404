/*
 * Builds the balance-per-account report behind the select button. It validates the dates and
 * collects summed voucher lines, names, contact data and the latest visitor per account into
 * lookups keyed by account code. It joins them in memory into tickable rows, filters them, passes
 * them through the guard and binds the grid. The grid rows stay the `mandeh_row` objects built
 * here, and `sum_filter` runs after every run.
 */
using System;
using System.Linq;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_sarfasl
    {
        /// <summary>A balance line the user can tick for the SMS run (ticked by default).</summary>
        private class mandeh_row : class_report.rpt_mandeh_sarfasl_GetAll
        {
            /// <summary>
            /// Defaults to true, so every row starts ticked.
            /// </summary>
            public bool selected_row { get; set; } = true;
        }

        /// <summary>
        /// Balance of each detail account in the code range over the date range (debit minus
        /// credit), with its contact data and last voucher date, narrowed by group and visitor;
        /// zero balances and the user's restricted ranges are left out.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            string az, ta;
            // Both dates must pass the format check. Otherwise the method stops before any query
            // runs.
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out az) || !Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out ta))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ ها را به درستی وارد نمائید");
                return;
            }
            // An empty or non-numeric bound widens the range to `min_id_tafsili`/`max_id_tafsili`
            // instead of failing.
            decimal az_cod = decimal.TryParse(txt_az_code_sarfasl.Text, out var c1) ? c1 : min_id_tafsili;
            decimal ta_cod = decimal.TryParse(txt_ta_code_sarfasl.Text, out var c2) ? c2 : max_id_tafsili;
            decimal sal = frm_login.id_tbl_sale_mali;
            // Null amounts count as zero. For example, debits 500 and 100 with credits 200 and
            // null give 500+100-200-0 = 400. A group that nets to 0 is dropped.
            var sums = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK >= az_cod && n.id_tbl_tafsili_FK <= ta_cod
                                               && n.date_sanad.CompareTo(az) >= 0 && n.date_sanad.CompareTo(ta) <= 0)
                .GroupBy(n => n.id_tbl_tafsili_FK.Value)
                .Select(g => new { cod = g.Key, mandeh = g.Sum(n => (n.mab_bed ?? 0) - (n.mab_bes ?? 0)), end_date = g.Max(n => n.date_sanad) })
                .Where(n => n.mandeh != 0).ToList();
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil >= az_cod && n.id_tbl_tafsil <= ta_cod)
                .Select(n => new { n.id_tbl_tafsil, n.name }).ToList().GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            var ends = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK >= az_cod && n.id_tbl_tafsil_FK <= ta_cod).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First());
            // Only invoices with a visitor code are read. Each account keeps the visitor of its
            // latest-dated invoice.
            var visitors = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_Fk >= az_cod && n.id_tbl_tafsili_Fk <= ta_cod && n.cod_visitor != null)
                .Select(n => new { n.id_tbl_tafsili_Fk, n.date_factor, n.cod_visitor }).ToList()
                .GroupBy(n => n.id_tbl_tafsili_Fk).ToDictionary(g => g.Key, g => g.OrderBy(n => n.date_factor).Last().cod_visitor);

            // The query is deferred, so the group and visitor filters below compose onto it before
            // it runs once at `ToList`.
            var rows = sums.Select(s =>
            {
                Models.tbl_tafsil_end end;
                // A missing key leaves null, so the name becomes "" and the contact fields stay
                // null.
                ends.TryGetValue(s.cod, out end);
                string name;
                names.TryGetValue(s.cod, out name);
                decimal? vis;
                visitors.TryGetValue(s.cod, out vis);
                return new mandeh_row
                {
                    cod_sarfasl = s.cod,
                    name_sarfasl = name ?? "",
                    mandeh = s.mandeh,
                    end_date = s.end_date,
                    mob = end?.tel,
                    mob1 = end?.mob1,
                    adress = end?.adress,
                    grouh = end?.id_group_asli,
                    cod_vis = vis,
                    status = ""
                };
            });
            // The group filter applies only when both bounds parse. Rows with a null group then
            // drop out, because the lifted comparison is false.
            if (decimal.TryParse(txt_az_grouh.Text, out var g1) && decimal.TryParse(txt_ta_grouh.Text, out var g2))
                rows = rows.Where(n => n.grouh >= g1 && n.grouh <= g2);
            // A visitor code of 0 means no visitor filter.
            if (decimal.TryParse(txt_code_visitor.Text, out var v) && v != 0)
                rows = rows.Where(n => n.cod_vis == v);
            lst = class_report.Gaurd_rpt_mandeh_sarfasl(rows.OrderBy(n => n.cod_sarfasl).Cast<class_report.rpt_mandeh_sarfasl_GetAll>().ToList());

            // Clearing first means an empty result leaves no stale rows behind.
            dg_mandeh_sarfasl.DataSource = null;
            if (lst.Count == 0)
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }
            else
            {
                // This cast assumes `lst` still holds the `mandeh_row` instances built above.
                dg_mandeh_sarfasl.DataSource = lst.Cast<mandeh_row>().ToList();
                dg_mandeh_sarfasl.Focus();
            }
            sum_filter();
        }
    }
}
