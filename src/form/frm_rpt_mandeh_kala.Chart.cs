/*
 * Builds a stock-balance report for a range of item codes, a date range and one warehouse in the
 * current fiscal year, then charts it and totals it. Invoice lines are joined to their invoices
 * and read into memory, then grouped per item to give a remaining quantity and a value from one
 * purchase-type rate. Only items with a positive value are bound to the grid and drawn as one
 * chart series each in a modal chart window. After that window closes, the grid's rows are read
 * back to fill the total-quantity and total-value text boxes.
 */
using Classic;
using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        private void btn_chart_Click(object sender, EventArgs e)
        {
            // Setting row 21 supplies the default item-code bounds used when the range text boxes
            // are left empty; decimal.Parse throws if a box holds non-numeric text.
            tbl_setting tbl_setting = Class_pelvevio.select_tbl_setting(21).FirstOrDefault<tbl_setting>();
            decimal az_cod_setting = tbl_setting.id_tbl_tafsili_Fk.Value;
            tbl_setting = Class_pelvevio.select_tbl_setting(21).FirstOrDefault<tbl_setting>();
            decimal ta_cod_setting = tbl_setting.ta_id_tbl_tafsili_FK.Value;
            decimal az_cod_kala = (this.txt_az_cod_kala.Text.Length > 0 ? decimal.Parse(this.txt_az_cod_kala.Text) : az_cod_setting);
            decimal ta_cod_kala = (this.txt_ta_cod_kala.Text.Length > 0 ? decimal.Parse(this.txt_ta_cod_kala.Text) : ta_cod_setting);
            decimal? cod_anbar;
            // An empty warehouse box becomes zero, so the query then keeps only lines whose
            // warehouse id equals zero.
            if (this.txt_code_anbar.Text.Length <= 0)
            {
                cod_anbar = decimal.Zero;
            }
            else
            {
                cod_anbar = decimal.Parse(this.txt_code_anbar.Text);
            }
            this.txt_sum_tedad.Clear();
            this.txt_sum_baha.Clear();
            decimal sum_tedad = 0m;
            decimal sum_baha = 0m;
            this.dg_rpt_mandeh_kala.AutoGenerateColumns = false;
            // Dates are compared as strings, so the text boxes and stored dates must share a
            // fixed-width format whose text order matches date order. The item name and sub-unit
            // count come from per-row lookups in the fiscal year's detail tables.
            var items = (from fi in this.db.tbl_factor_item
                         join f in this.db.tbl_factor on fi.id_tbl_factor_FK equals f.id_tbl_factor
                         where fi.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                         where f.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                         where fi.id_tbl_tafsili_Fk >= az_cod_kala && fi.id_tbl_tafsili_Fk <= ta_cod_kala
                         where string.Compare(f.date_factor, this.txt_az_date.Text.Trim()) >= 0 && string.Compare(f.date_factor, this.txt_ta_date.Text.Trim()) <= 0 && fi.id_tbl_anbar_FK == cod_anbar
                         select new
                         {
                             cod_kala = fi.id_tbl_tafsili_Fk,
                             name_kala = this.db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil == fi.id_tbl_tafsili_Fk).name,
                             tedad_kala = fi.tedad != null ? fi.tedad : 0,
                             tedad_joz = fi.tedad_joz != null ? fi.tedad_joz : 0,
                             nerkh = fi.nerkh != null ? fi.nerkh : 0,
                             noe_faktor_FK = f.noe_faktor_FK,
                             id_tbl_faktor_item = fi.id_tbl_faktor_item,
                             zirvahed = this.db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == fi.id_tbl_tafsili_Fk).zirvahed
                         }).ToList();
            // Each group holds all invoice lines of one item code, because cod_kala is grouped on.
            // So these sums and rates are per item; they are combined per item later.
            var q2 = items.GroupBy(a => a.cod_kala).Select(res =>
            {
                decimal? first = res.Select(n => n.cod_kala).FirstOrDefault<decimal?>();
                string name_kala = res.Select(n => n.name_kala).FirstOrDefault<string>();
                // Invoice types 1 to 19 count as incoming and types above 19 as outgoing. Each
                // line's quantity is whole units times sub-units per unit plus loose sub-units; a
                // null sub-unit count makes that line null, and Sum skips it.
                decimal? vorodi = res.Where(n => n.noe_faktor_FK > 0m && n.noe_faktor_FK <= 19m).Select(m => m.tedad_kala * m.zirvahed + m.tedad_joz).Sum();
                decimal? khoroji = res.Where(n => n.noe_faktor_FK > 0m && n.noe_faktor_FK > 19m).Select(m => m.tedad_kala * m.zirvahed + m.tedad_joz).Sum();
                decimal? tedad_mandeh = vorodi - khoroji;
                // The rate is taken from the first line of type 1, 3 or 22; if there is none it
                // stays null.
                decimal? nerkh = res.Where(n => n.noe_faktor_FK == 1m || n.noe_faktor_FK == 3m || n.noe_faktor_FK == 22m).Select(n => n.nerkh).FirstOrDefault<decimal?>();
                decimal? vorodi_2 = res.Where(n => n.noe_faktor_FK > 0m && n.noe_faktor_FK <= 19m).Select(m => m.tedad_kala * m.zirvahed + m.tedad_joz).Sum();
                decimal? khoroji_2 = res.Where(n => n.noe_faktor_FK > 0m && n.noe_faktor_FK > 19m).Select(m => m.tedad_kala * m.zirvahed + m.tedad_joz).Sum();
                decimal? tedad_mandeh_2 = vorodi_2 - khoroji_2;
                decimal? nerkh_2 = res.Where(n => n.noe_faktor_FK == 1m || n.noe_faktor_FK == 3m || n.noe_faktor_FK == 22m).Select(n => n.nerkh).FirstOrDefault<decimal?>();
                // Example: an incoming line of 2 units at 12 per unit plus 3 loose gives 27, an
                // outgoing 1 unit gives 12, leaving 15; at rate 1000 the value is 15000.
                decimal? mab_mot = tedad_mandeh_2 * nerkh_2;
                decimal? mabaghtar;
                // A null product, from a missing rate, becomes zero so that the positive-value
                // filter below drops the item.
                if (mab_mot == null)
                {
                    mabaghtar = 0m;
                }
                else
                {
                    mabaghtar = mab_mot;
                }
                return new
                {
                    cod_kala = first,
                    name_kala = name_kala,
                    tedad_kala = tedad_mandeh,
                    nerkh = nerkh,
                    mandeh = mabaghtar
                };
            }).ToList();
            // Only items with a value above zero reach the grid, sorted by item code.
            var list = (from n0 in (from n in q2
                                    where n.mandeh > 0m
                                    select n)
                        group n0 by n0.cod_kala into res
                        orderby res.Key
                        select new
                        {
                            cod_kala = res.Key,
                            name_kala = (from n in res
                                         select n.name_kala).FirstOrDefault<string>(),
                            tedad = (from n in res
                                     select n.tedad_kala).Sum(),
                            tedad_factor = res.Count(),
                            mab_mot = (from n in res
                                       select n.mandeh).Sum()
                        }).ToList();
            this.dg_rpt_mandeh_kala.DataSource = list;
            frm_chart frm_chart = new frm_chart();
            foreach (var hn in list)
            {
                decimal? tedad = hn.tedad;
                // Items whose quantity is zero get no series, so the chart can hold fewer entries
                // than the grid.
                if (tedad != 0m)
                {
                    // Each item is its own series labelled with code and name, holding a single
                    // point for its quantity.
                    Series series = frm_chart.chart1.Series.Add(Convert.ToString(hn.cod_kala) + " " + hn.name_kala);
                    series.Points.Add(new double[] { Convert.ToDouble(hn.tedad) });
                }
            }
            // The totals below are computed only after the modal chart window is closed.
            frm_chart.ShowDialog();
            for (int i = 0; i < this.dg_rpt_mandeh_kala.ChildRows.Count; i++)
            {
                // The totals are read back from the grid cells named tedad and mab_mot, so they
                // follow the bound list rather than the series drawn.
                sum_tedad += decimal.Parse(this.dg_rpt_mandeh_kala.ChildRows[i].Cells["tedad"].Value.ToString());
                sum_baha += decimal.Parse(this.dg_rpt_mandeh_kala.ChildRows[i].Cells["mab_mot"].Value.ToString());
            }
            this.txt_sum_tedad.Text = sum_tedad.ToString();
            this.txt_sum_baha.Text = sum_baha.ToString();
            // The value total is redisplayed with group separators and no decimals; any commas are
            // removed before it is parsed again.
            this.txt_sum_baha.Text = string.Format("{0:N0}", double.Parse(this.txt_sum_baha.Text.Replace(",", "")));
        }
    }
}
