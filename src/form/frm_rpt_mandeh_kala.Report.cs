/*
 * Builds the stock report: loads item movements through KalaGardesh.Load with code, date and
 * warehouse filters, then filters by visitor in memory. It sums each item's movements into a
 * balance and looks up its name and group in dictionaries loaded once per click. It drops zero
 * balances and items outside an entered group range, prices each balance at the average rate and
 * the last rate, then binds the rows to the grid and calls sumfilter.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        /// <summary>
        /// Stock per item in sub-units (the stock movements of KalaGardesh)
        /// over the filters that hold a value, valued at the average purchase rate and at the last
        /// purchase rate. Items whose balance is zero are left out.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            // An item code that does not parse falls back to the form's az_cod or ta_cod, so an
            // empty box means the full code range.
            decimal az = decimal.TryParse(txt_az_cod_kala.Text, out var c1) ? c1 : az_cod;
            decimal ta = decimal.TryParse(txt_ta_cod_kala.Text, out var c2) ? c2 : ta_cod;
            // A date that fails the check becomes null and goes to Load as null.
            string az_date = Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out var az_t) ? az_t : null;
            string ta_date = Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out var ta_t) ? ta_t : null;
            decimal.TryParse(txt_code_anbar.Text, out var anbar);
            decimal.TryParse(txt_code_visitor.Text, out var visitor);
            // A visitor of 0, including text that does not parse, keeps all lines.
            var lines = KalaGardesh.Load(db, az_date, ta_date, az, ta, anbar).Where(n => visitor == 0 || n.visitor == visitor).ToList();
            // The end date is defaulted only after loading, because the average price below needs
            // a concrete date.
            ta_date = ta_date ?? Class_pelvevio.ta_date();

            // When one code has several rows, only the first is kept.
            var ends = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil_FK >= az && n.id_tbl_tafsil_FK <= ta).ToList()
                .GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First());
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsil >= az && n.id_tbl_tafsil <= ta).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            var groups = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.cod, n.name }).ToList()
                .GroupBy(n => n.cod).ToDictionary(g => g.Key, g => g.First().name);
            // The non-short-circuit & runs both parses, so g1 and g2 are always assigned. The
            // group filter applies only when both boxes parse.
            bool by_group = decimal.TryParse(txt_az_grouh.Text, out var g1) & decimal.TryParse(txt_ta_grouh.Text, out var g2);

            rpt_res = lines.GroupBy(n => n.cod_kala).OrderBy(g => g.Key).Select(g =>
            {
                ends.TryGetValue(g.Key, out var end);
                // An item with no tafsil_end row gets group 0, so it is dropped whenever the
                // entered range excludes 0.
                decimal grouh = end?.id_group_asli ?? 0;
                if (by_group && (grouh < g1 || grouh > g2)) return null;
                decimal tedad = g.Sum(n => n.mandeh);
                if (tedad == 0) return null;
                // Example: a balance of 3 at price 2.5 gives mab_mot Math.Round(7.5) = 8, since
                // Math.Round rounds halves to even.
                decimal price = Math.Round(class_report.mab_motevaset_har_sarfasl_ta_tarikh_Avg(ta_date, g.Key), 5);
                decimal akharin = class_report.mandeh_akharin_harcod(g.Key);
                return new class_report.rpt_mandeh_kala
                {
                    cod_kala = g.Key,
                    name_kala = names.TryGetValue(g.Key, out var nm) ? nm : "",
                    tedad = nrm(tedad),
                    price = nrm(price),
                    mab_mot = Math.Round(tedad * price),
                    nerkh_akharin = nrm(akharin),
                    mab_akhirn = nrm(tedad * akharin),
                    grouh_name = groups.TryGetValue(grouh, out var gn) ? gn : ""
                };
            }).Where(n => n != null).ToList();

            // Clearing DataSource first makes the grid rebind even when the same list object is
            // assigned again.
            dg_rpt_mandeh_kala.DataSource = null;
            dg_rpt_mandeh_kala.DataSource = rpt_res;
            if (rpt_res.Count == 0) Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            sumfilter();
        }

        /// <summary>The value without trailing zeros (2160.0000 shows as 2160).</summary>
        private static decimal nrm(decimal x) => decimal.Parse(x.ToString("0.####", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }
}
