/*
 * Builds stock-balance reports in the form's grids from lists of movement rows passed in by
 * callers. testGroupBy takes rows that are already reduced to add and diff. It groups them by item
 * code, prices each code through class_report, and fills dgv_view and dgv_tafsil with one row per
 * nonzero balance. testGroupBy1 takes raw rows with add, sell, req, pish, zayeatad, zayeatco and
 * barkaret columns. It fills dgv_view from per-invoice-item balances rolled up by code, and fills
 * dgv_tafsil and dgv_view_name from balances computed per code. Each method clears the grids it
 * fills, so a call replaces the previous report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        print_view _print_view = new print_view();
        /// <summary>
        /// Supplies the per-code price in testGroupBy through mandeh_akharin_harcod.
        /// </summary>
        class_report class_report = new class_report();

        public frm_rpt_mandeh_kala()
        {
            InitializeComponent();
        }
        #region view

        public void testGroupBy(List<KalaItem<decimal, string, decimal?, decimal, decimal, string>> arr)
        {
            // Deferred query: nothing runs here, and each of the two ToList calls below
            // re-enumerates it, so mandeh_akharin_harcod is called again for every code on each
            // pass.
            var arr1 = arr.GroupBy(arr => arr.cod_kala).Select(res => new { res, price = class_report.mandeh_akharin_harcod(res.Key) });

            // Keeps codes whose balance, the sum of add minus diff over all their rows, is
            // nonzero; add 10 and diff 10 is dropped, a negative balance such as -3 is kept.
            var rptChile = arr1.ToList().Where(a => a.res.Sum(res => res.add - res.diff) != decimal.Zero)
                .Select(a => new { cod_kala = a.res.First().cod_kala, name_kala = a.res.Select(a1 => a1.name_kala).First(), tedad = a.res.Sum(res => res.add - res.diff), price = Math.Round(a.price, 5), sum_price = Math.Round(a.res.Sum(res => res.add - res.diff) * Math.Round(a.price, 5)), groh_avamel = a.res.First().str_order1, groh_name = a.res.First().groh_name }).ToList();

            dgv_view.Rows.Clear();
            int i = 0;
            foreach (var row in rptChile)
            {

                // The amount cell is the five-decimal price times the balance, e.g. 1.234567
                // rounds to 1.23457 and balance 4 gives 4.93828; a null group value shows as an
                // empty string.
                dgv_view.Rows.Add(++i, row.cod_kala, row.name_kala, row.tedad,
                    (row.price),
                        (row.price * row.tedad),
                        (row.groh_avamel == null ? "" : row.groh_avamel.ToString()),
                    row.groh_name);
            }
            //***********************************************************************************************************
            dgv_tafsil.Rows.Clear();
            // Takes the item's balance over all its rows, and the first row for its code, name and
            // group.
            var rptChileTafsil = arr1.ToList().Where(p => p.res.Sum(res => (res.add - res.diff)) != decimal.Zero)
                .Select(c => new KalaPriceItem<decimal, decimal, string, decimal, decimal, string>(
                    c.res.First().cod_kala,
                    c.price,
                    c.res.First().name_kala,
                    c.res.Sum(res => res.add - res.diff),
                    c.price,
                    c.res.First().groh_name));

            // Rows are ordered by code; price and its total use the five-decimal rounding while
            // nerkh_akharin holds the same looked-up price unrounded, so price 1.234567 with tedad
            // 10 shows 1.23457 and 12.3457 beside 1.234567 and 12.34567.
            var rptChileData1 = rptChileTafsil.Where(a => a.tedad != decimal.Zero).OrderBy(a => a.cod_kala).Select(a => new { cod_kala = a.cod_kala, name_kala = a.name_kala, tedad = a.tedad, price = Math.Round(a.price, 5), sum_price = a.tedad * Math.Round(a.price, 5), nerkh_akharin = a.nerkh_akharin, sum_nerkh_akharin = a.tedad * a.nerkh_akharin, groh_avamel = a.grouh_name });

            i = 0;
            foreach (var row in rptChileData1)
            {
                dgv_tafsil.Rows.Add(++i,
                    row.cod_kala,
                    row.name_kala,
                    row.tedad,
                    row.price,
                    row.sum_price,
                    row.nerkh_akharin,
                    row.sum_nerkh_akharin,
                    row.groh_avamel);
            }
        }
        //########################
        public void testGroupBy1(List<KalaTransaction<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?,
            decimal, decimal, decimal?, string, decimal?>> arr)
        {
            // Groups by invoice item id first, so the zero-balance test below applies to each id
            // separately, not to the code as a whole.
            var arr1 = arr.GroupBy(arr => arr.id_tbl_faktor_item).Select(res => new
            {
                res
            });
             
            // Balance is add minus sell, req and pish, plus zayeatad, zayeatco and barkaret; Sum
            // over nullable decimals skips nulls and gives 0 for all-null groups. Surviving ids
            // are regrouped by code, summing balances and taking the first nerkh_akharin as price.
            // Example: id 1 with add 5, sell 5 is dropped, id 2 with add 3, sell 1 gives 2, so the
            // code shows 2; ids that cancel, +2 and -2, still leave a row with 0.
            var rptChile = arr1.ToList().Where(res => res.res.Sum(a => a.add) - res.res.Sum(a => a.sell) - res.res.Sum(a => a.req) - res.res.Sum(a => a.pish) + res.res.Sum(a => a.zayeatad) + res.res.Sum(a => a.zayeatco) + res.res.Sum(a => a.barkaret) != decimal.Zero)
                .Select(a => new KalaBalance<decimal?, string, decimal?, decimal?, string>(
                    a.res.First().cod_kala,
                    a.res.First().name_kala,
                    a.res.Sum(b => b?.add) - a.res.Sum(b => b?.sell) - a.res.Sum(b => b?.req) + a.res.Sum(b => b?.zayeatad) + a.res.Sum(b => b?.zayeatco) + a.res.Sum(b => b?.barkaret) - a.res.Sum(b => b?.pish),
                    a.res.First().nerkh_akharin,
                    a.res.First().groh_name))
                .GroupBy(res => res.cod_kala).ToList().Select(res => new KalaBalance<decimal?, string, decimal?, decimal?, string>(
                    res.First().cod_kala,
                     res.First().name_kala,
                    res.Sum(res => res.tedad),
                    res.First().price,
                    res.First().groh_name)).ToList();

            // Cleared first so a repeated call replaces the grid rather than appending to it.
            dgv_view.Rows.Clear();
            int i = 0;
            foreach (var row in rptChile)
            {

                dgv_view.Rows.Add(++i, row.cod_kala, row.name_kala, row.tedad,
                    (Math.Round(row.price ?? decimal.Zero, 5)),
                        (Math.Round(row.price ?? decimal.Zero, 5) * row.tedad),
                    row.groh_name);
            }
            //***********************************************************************************************************
            dgv_tafsil.Rows.Clear();
            // Here rows are grouped straight by code with the same formula and nonzero test, so a
            // code whose items cancel is dropped even though it can appear in dgv_view. Only the
            // balance is summed; add, sell, req, pish and nerkh_akharin come from the code's first
            // row.
            var rptChileTafsil = arr.GroupBy(arr => arr.cod_kala).Select(res => new
            {
                res
            }).ToList().Where(res => res.res.Sum(a => a.add) - res.res.Sum(a => a.sell) - res.res.Sum(a => a.req) - res.res.Sum(a => a.pish) + res.res.Sum(a => a.zayeatad) + res.res.Sum(a => a.zayeatco) + res.res.Sum(a => a.barkaret) != decimal.Zero)
                .Select(a => new KalaTafsil<decimal?, string, decimal?, decimal?, decimal?, decimal?,
                    decimal, decimal?>(
                    a.res.First().cod_kala,
                    a.res.First().name_kala,
                    a.res.Sum(b => b?.add) - a.res.Sum(b => b?.sell) - a.res.Sum(b => b?.req) + a.res.Sum(b => b?.zayeatad) + a.res.Sum(b => b?.zayeatco) + a.res.Sum(b => b?.barkaret) - a.res.Sum(b => b?.pish),
                    a.res.First().add,
                    a.res.First().sell,
                    a.res.First().req,
                    a.res.First().nerkh_akharin,
                    a.res.First().pish));

            i = 0;
            foreach (var row in rptChileTafsil)
            {
                dgv_tafsil.Rows.Add(++i,
                    row.cod_kala,
                    row.name_kala,
                    row.tedad,
                    row.add,
                    row.sell,
                    row.req,
                    row.pish,
                    row.nerkh_akharin);
            }

            // rptChileTafsil holds one entry per code, so each group has a single element and
            // sum_add and sum_sell equal that first-row add and sell; enumerating reruns
            // rptChileTafsil's deferred Where and Select.
            var rptChileName = rptChileTafsil.Select(a => new KalaSummary<decimal?, string, decimal?, decimal?, decimal?>(
                a.cod_kala,
            a.name_kala,
            a.add,
            a.sell,
            a.nerkh_akharin)).GroupBy(a => a.cod_kala)

                .Select(res => new
                {
                    cod_kala = res.First().cod_kala,
                    name_kala = res.First().name_kala,
                    sum_add = res.Sum(a => a.add),
                    sum_sell = res.Sum(a => a.sell),
                    nerkh_akharin = res.First().nerkh_akharin
                });

            // dgv_view_name is cleared here, so it holds only this run's rows.
            dgv_view_name.Rows.Clear();
            i = 0;
            foreach (var row in rptChileName)
            {
                dgv_view_name.Rows.Add(++i, row.cod_kala, row.name_kala, row.sum_add, row.sum_sell, row.nerkh_akharin);
            }

        }

        #endregion
    }
#nullable enable annotations
    /// <summary>
    /// Input row for testGroupBy: the balance is add - diff, str_order1 fills the group column.
    /// </summary>
    public record KalaItem<T0, T1, T2, T3, T4, T5>(T0 cod_kala, T1 name_kala, T2 str_order1, T3 add, T4 diff, T5 groh_name);

    /// <summary>
    /// testGroupBy passes the same looked-up value as nerkh_akharin and price; only price is
    /// rounded for display.
    /// </summary>
    public record KalaPriceItem<T0, T1, T2, T3, T4, T5>(T0 cod_kala, T1 nerkh_akharin, T2 name_kala, T3 tedad, T4 price, T5 grouh_name);

    /// <summary>
    /// Input row for testGroupBy1; id_tbl_faktor_item keys the first grouping for dgv_view,
    /// cod_kala the detail and summary grids.
    /// </summary>
    public record KalaTransaction<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11>(T0 cod_kala, T1 name_kala, T2 add, T3 sell, T4 req, T5 pish, T6 zayeatad, T7 id_tbl_faktor_item, T8 nerkh_akharin, T9 zayeatco, T10 groh_name, T11 barkaret);

    /// <summary>
    /// The ? on these unconstrained parameters is only a nullable annotation under the enclosing
    /// directive and does not change decimal? or string arguments.
    /// </summary>
    public record KalaBalance<T0, T1, T2, T3, T4>(T0? cod_kala, T1? name_kala, T2? tedad, T3? price, T4? groh_name);

    public record KalaTafsil<T0, T1, T2, T3, T4, T5, T6, T7>(T0 cod_kala, T1 name_kala, T2 tedad, T3 add, T4 sell, T5 req, T6 nerkh_akharin, T7 pish);
    public record KalaSummary<T0, T1, T2, T3, T4>(T0 cod_kala, T1 name_kala, T2 add, T3 sell, T4 nerkh_akharin);

#nullable disable annotations
}
