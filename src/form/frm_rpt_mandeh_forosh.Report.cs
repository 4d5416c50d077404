/*
 * Builds the stock report at sale prices: it reads the filter boxes, loads stock movements through
 * KalaGardesh.Load and drops other visitors' lines. It then groups the lines by item code and
 * joins each group with that year's item card and name. Rows are bound to the grid, and the
 * totals, summed inside the projection, fill the footer boxes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_forosh : Form
    {
        /// <summary>
        /// Items in stock (sub-units, the stock movements of KalaGardesh) with the last purchase rate and
        /// the three sale prices of the item card, over the filters that hold a value. The balance is
        /// shown as packs and loose units; the totals are the sub-units, packs, loose units and the
        /// balance at the retail price.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            // An empty or unparsable code leaves that end of the range open.
            decimal az = decimal.TryParse(txt_az_cod_kala.Text, out var c1) ? c1 : decimal.MinValue;
            decimal ta = decimal.TryParse(txt_ta_cod_kala.Text, out var c2) ? c2 : decimal.MaxValue;
            string az_date = Class_pelvevio.contorol_format_tarikh_new(txt_az_date.Text, out var az_t) ? az_t : null;
            decimal.TryParse(txt_code_anbar.Text, out var anbar);
            // A failed parse leaves 0, and a visitor of 0 keeps every line.
            decimal.TryParse(txt_code_visitor.Text, out var visitor);
            var lines = KalaGardesh.Load(db, az_date, null, az, ta, anbar).Where(n => visitor == 0 || n.visitor == visitor).ToList();

            // Cards are read once for the year and keyed in memory; on duplicate keys the first
            // one wins.
            var ends = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == sal).ToList().GroupBy(n => n.id_tbl_tafsil_FK).ToDictionary(g => g.Key, g => g.First());
            var names = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => new { n.id_tbl_tafsil, n.name }).ToList()
                .GroupBy(n => n.id_tbl_tafsil).ToDictionary(g => g.Key, g => g.First().name);
            // The non-short-circuit & runs both parses, so g1 and g2 are assigned; the group
            // filter applies only when both boxes parse.
            bool by_group = decimal.TryParse(txt_az_grouh.Text, out var g1) & decimal.TryParse(txt_ta_grouh.Text, out var g2);
            string sharh = txtProNet1.Text.Trim();
            decimal sum_tedad = 0, sum_baha = 0, t1 = 0, t2 = 0;

            // The lambda adds to the captured totals, so they hold only after ToList runs the
            // query.
            rpt_res = lines.GroupBy(n => n.cod_kala).OrderBy(g => g.Key).Select(g =>
            {
                ends.TryGetValue(g.Key, out var end);
                string name_kala = names.TryGetValue(g.Key, out var nm) ? nm : "";
                decimal grouh = end?.id_group_asli ?? 0;
                // && binds tighter than ||: an item is skipped when its group is out of range, or
                // when a description is given and the name lacks it.
                if (by_group && (grouh < g1 || grouh > g2) || sharh.Length > 0 && !name_kala.Contains(sharh)) return null;
                // An item with no card or a non-positive sub-unit counts as 1, so packs is 0 and
                // the whole balance is loose.
                decimal z = end?.zirvahed > 0 ? end.zirvahed.Value : 1;
                decimal tedad = g.Sum(n => n.mandeh);
                if (tedad <= 0) return null;
                // Example: a balance of 27 with a sub-unit of 12 gives 2 packs and 3 loose units.
                decimal packs = z > 1 ? Math.Truncate(tedad / z) : 0, joz = z > 1 ? tedad - packs * z : tedad;
                sum_tedad += tedad; t1 += packs; t2 += joz;
                // The value uses the retail price; an item without a card adds 0.
                sum_baha += tedad * (end?.price_khordeh ?? 0);
                return new class_report.rpt_mandeh_forosh
                {
                    cod_kala = g.Key,
                    name_kala = name_kala,
                    tedad = z > 1 ? packs.ToString("0.##") + " " + end.vahed1 + " و " + joz.ToString("0.##") + " " + end.vahed2 : (tedad.ToString("0.##") + " " + end?.vahed2).Trim(),
                    zirvahed = z,
                    Akharin_kharid = nrm(class_report.mandeh_akharin_harcod(g.Key)),
                    nerkh_khordeh = end?.price_khordeh,
                    nerkh_omdeh = end?.price_omdeh,
                    nerkh_pakhsh = end?.price_pakhsh
                };
            }).Where(n => n != null).ToList();

            dg_rpt_mandeh_kala.AutoGenerateColumns = false;
            dg_rpt_mandeh_kala.DataSource = rpt_res;
            txt_sum_tedad.Text = Class_pelvevio.seh_noghteh(sum_tedad);
            txt_sum_baha.Text = Class_pelvevio.seh_noghteh(sum_baha);
            txt_t_1.Text = t1.ToString("0.##");
            txt_t_2.Text = t2.ToString("0.##");
            if (rpt_res.Count == 0) Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
        }

        /// <summary>The value without trailing zeros (2160.0000 shows as 2160).</summary>
        private static decimal nrm(decimal x) => decimal.Parse(x.ToString("0.####", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }
}
