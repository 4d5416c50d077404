/*
 * Builds the commission grid by reading the year's sale and return invoice lines and narrowing
 * them with whichever filter boxes parse. It then groups the lines per item and, inside each item,
 * per visitor. Three lookups are loaded once per call and consulted inside that grouping:
 * tbl_tafsil_end for the sub-unit factor and group, tbl_tafsil for names, and tbl_add_poorsant for
 * rates. The combo index picks one of six rate columns, the shown figures pass through nrm, and
 * sum_dg runs after the rows are bound to dg_rpt_sood_kala.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        /// <summary>
        /// Sales (type 21) and returns (type 2) per item in sub-units over the filters that hold a
        /// value, and the commission of each invoice's visitor from tbl_add_poorsant: the chosen
        /// rial rate times the net quantity, or the chosen percentage of the net amount.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            // The selected index picks the rate column and decides between a percentage and a
            // per-unit rate, so nothing runs until one is chosen.
            if (cmb.SelectedIndex < 0)
            {
                Class_pelvevio.msg_mirilor_info("نوع پورسانت را انتخاب کنید");
                cmb.Focus();
                return;
            }
            decimal sal = frm_login.id_tbl_sale_mali;
            // Only lines with an item code and an invoice type of 21 or 2 are read. The query is
            // not run until ToList, so each filter below adds a condition to this same database
            // query.
            var q = from fi in db.tbl_factor_item
                    join f in db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                    where fi.id_tbl_sale_mali_FK == sal && f.id_tbl_sale_mali_FK == sal && fi.id_tbl_tafsili_Fk != null
                          && (f.noe_faktor_FK == 21 || f.noe_faktor_FK == 2)
                    select new { cod = fi.id_tbl_tafsili_Fk.Value, fi.tedad, fi.tedad_joz, fi.nerkh, fi.id_tbl_anbar_FK, f.noe_faktor_FK, f.date_factor, f.cod_visitor, taraf = f.id_tbl_tafsili_Fk };
            // Each bound applies only when its box parses, so an empty box leaves that side of the
            // range open.
            if (decimal.TryParse(txt_az_cod_kala.Text, out var az)) q = q.Where(n => n.cod >= az);
            if (decimal.TryParse(txt_ta_cod_kala.Text, out var ta)) q = q.Where(n => n.cod <= ta);
            if (decimal.TryParse(txt_az_code_moshtari.Text, out var m1)) q = q.Where(n => n.taraf >= m1);
            if (decimal.TryParse(txt_ta_code_moshtari.Text, out var m2)) q = q.Where(n => n.taraf <= m2);
            // Dates are compared as strings, so both bounds must share the text form that
            // contorol_format_tarikh_new returns with date_factor.
            if (Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out var az_date)) q = q.Where(n => n.date_factor.CompareTo(az_date) >= 0);
            if (Class_pelvevio.contorol_format_tarikh_new(txt_ta_date.Text, out var ta_date)) q = q.Where(n => n.date_factor.CompareTo(ta_date) <= 0);
            // A code of 0 means no warehouse filter, and the visitor filter below treats 0 the
            // same way.
            if (decimal.TryParse(txt_code_anbar.Text, out var anbar) && anbar != 0) q = q.Where(n => n.id_tbl_anbar_FK == anbar);
            if (decimal.TryParse(txt_code_visitor.Text, out var visitor) && visitor != 0) q = q.Where(n => n.cod_visitor == visitor);
            var lines = q.ToList();

            // Grouping before ToDictionary keeps the first row for a repeated id instead of
            // throwing on a duplicate key; the names and rates lookups do the same.
            var ends = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal).ToList().GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First());
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            var rates = db.tbl_add_poorsant.Where(n => n.id_tbl_sale_mali_FK == sal).ToList()
                .GroupBy(n => new { n.cod_visitor_FK, n.id_tafsil }).ToDictionary(g => g.Key, g => g.First());
            // The group filter applies only when both bounds parse, and the single & still
            // attempts both parses.
            bool by_group = decimal.TryParse(txt_az_grouh.Text, out var g1) & decimal.TryParse(txt_ta_grouh.Text, out var g2);
            int noe = cmb.SelectedIndex;
            // Indexes 0 to 2 select a percentage column and 3 to 5 a rial column. An item-visitor
            // pair with no tbl_add_poorsant row gets a rate of 0.
            Func<tbl_add_poorsant, decimal> rate = p => p == null ? 0 : new[] { p.darsad_khordeh, p.darsad_omdeh, p.darsad_pakhsh, p.rial_khordeh, p.rial_omdeh, p.rial_pakhsh }[noe];

            var rows = lines.GroupBy(n => n.cod).OrderBy(g => g.Key).Select(g =>
            {
                ends.TryGetValue(g.Key, out var end);
                // An item with no tbl_tafsil_end row counts as group 0 when the range is tested.
                if (by_group && ((end?.id_group_asli ?? 0) < g1 || (end?.id_group_asli ?? 0) > g2)) return null;
                // Sub-units per unit, falling back to 1 when the value is missing or not positive,
                // so quantities are then taken as entered.
                decimal z = end?.zirvahed > 0 ? end.zirvahed.Value : 1;
                // A line counts only when its invoice type equals k, and its quantity is converted
                // to sub-units: with z 12, tedad 3 and tedad_joz 4 it gives 40.
                Func<decimal, decimal, decimal, decimal?, decimal> units = (k, t, j, n) => n == k ? t * z + j : 0;
                // Lines without a visitor are pooled under visitor 0.
                var v = g.GroupBy(n => n.cod_visitor ?? 0).Select(gv =>
                {
                    decimal t_f = gv.Sum(n => units(21, n.tedad ?? 0, n.tedad_joz ?? 0, n.noe_faktor_FK));
                    decimal t_b = gv.Sum(n => units(2, n.tedad ?? 0, n.tedad_joz ?? 0, n.noe_faktor_FK));
                    decimal m_f = gv.Sum(n => units(21, n.tedad ?? 0, n.tedad_joz ?? 0, n.noe_faktor_FK) * (n.nerkh ?? 0));
                    decimal m_b = gv.Sum(n => units(2, n.tedad ?? 0, n.tedad_joz ?? 0, n.noe_faktor_FK) * (n.nerkh ?? 0));
                    // This key must keep the same property names, order and types as the
                    // dictionary's key so that both are one anonymous type.
                    rates.TryGetValue(new { cod_visitor_FK = gv.Key, id_tafsil = g.Key }, out var p);
                    // For a percentage type, sales 100000, returns 10000 and rate 2 give 1800. For
                    // a rial type, 40 sold, 4 returned and rate 500 give 18000.
                    decimal poorsant = noe < 3 ? (m_f - m_b) * rate(p) / 100 : (t_f - t_b) * rate(p);
                    return new { t_f, t_b, m_f, m_b, poorsant };
                }).ToList();
                decimal tedad_forosh = v.Sum(n => n.t_f), mab_forosh = v.Sum(n => n.m_f);
                // Items with neither sales nor returns in the filtered lines are dropped, just as
                // items outside the group range are above.
                if (tedad_forosh == 0 && v.Sum(n => n.t_b) == 0) return null;
                // nerkh_forosh is the sale amount per sub-unit to two decimals, and 0 when nothing
                // was sold; mab_poorsant is rounded to a whole number.
                return new
                {
                    cod_kala = g.Key,
                    name_kala = names.TryGetValue(g.Key, out var nm) ? nm : "",
                    tedad_forosh = nrm(tedad_forosh),
                    tedad_barghashti = nrm(v.Sum(n => n.t_b)),
                    tedad_khales = nrm(tedad_forosh - v.Sum(n => n.t_b)),
                    nerkh_forosh = tedad_forosh == 0 ? 0 : nrm(Math.Round(mab_forosh / tedad_forosh, 2)),
                    mab_forosh = nrm(mab_forosh),
                    mab_bargashti = nrm(v.Sum(n => n.m_b)),
                    mab_khales = nrm(mab_forosh - v.Sum(n => n.m_b)),
                    mab_poorsant = Math.Round(v.Sum(n => n.poorsant))
                };
            }).Where(n => n != null).ToList();

            // Clearing DataSource first makes the grid rebuild its columns for the new list.
            dg_rpt_sood_kala.DataSource = null;
            dg_rpt_sood_kala.DataSource = rows;
            if (rows.Count == 0) Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            sum_dg();
        }

        /// <summary>The value without trailing zeros (2160.0000 shows as 2160).</summary>
        private static decimal nrm(decimal x) => decimal.Parse(x.ToString("0.####", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }
}
