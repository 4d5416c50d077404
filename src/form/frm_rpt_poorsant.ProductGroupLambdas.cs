/*
 * Collapses a group of detail rows that share one nullable decimal key into a single summary
 * record of quantities and amounts. SummarizeProductGroup builds that record from the group.
 * HasSales tests a summary's tedad_forosh. GetProductCode returns a summary's cod_kala. The three
 * methods share no state, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using ND.Persistence;
using Entity;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        private sealed partial class afa
        {
            /// <summary>
            /// Sums over the group's rows. Most filters use a lifted comparison with zero, so rows
            /// whose value is exactly 0 are skipped, while null rows pass the filter and are then
            /// ignored by Sum.
            /// </summary>
            internal dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> SummarizeProductGroup(IGrouping<decimal?, dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>> res)
            {
                decimal? a = res.Key;
                // Takes the name from the first row only; an empty group yields null.
                string item = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.name_kala));
                // Filtering out zeros does not change this total, but the same filter matters
                // below, where amounts are summed only for rows with a nonzero quantity.
                decimal? tedad_forosh = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_forosh != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_forosh);
                decimal? tedad_barghashti = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_barghashti != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_barghashti);
                // Example: rows selling 5 and returning 2 give a net of 3.
                decimal? num = tedad_forosh - tedad_barghashti;
                // Unlike the other totals, only rows whose noe_factor is 21 contribute the rate.
                // Example: one such row with nerkh_forosh 1000 gives 1000.
                decimal? nerkh_forosh = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.noe_factor == 21 && n.tedad_forosh != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.nerkh_forosh);
                decimal? num2 = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_forosh != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_forosh);
                decimal? num6 = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_barghashti != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_barghashti);
                decimal? num3;
                // The result is null if either total is null. Otherwise it is the sold total minus
                // the returned total, the same value already held in num.
                if (!(num2.HasValue & num6.HasValue))
                {
                    decimal? num4 = null;
                    num3 = num4;
                }
                else
                    num3 = num2.GetValueOrDefault() - num6.GetValueOrDefault();
                // Reuses num2 to hold the net quantity for the multiplication below.
                num2 = num3;
                decimal? num5;
                // Continuing the example, a rate of 1000 times a net of 3 gives 3000. This
                // product, not the raw rate, is what gets passed to the summary.
                if (!(nerkh_forosh.HasValue & num2.HasValue))
                {
                    num5 = null;
                }
                else
                    num5 = nerkh_forosh.GetValueOrDefault() * num2.GetValueOrDefault();
                // The three amount totals are each filtered by their own quantity: mab_forosh by
                // tedad_forosh, mab_bargashti by tedad_barghashti, and mab_khales by tedad_khales.
                // poorsant comes from the first row only.
                return new dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>(a, item, tedad_forosh, tedad_barghashti, num, num5, System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_forosh != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_forosh), System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_barghashti != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_bargashti), System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_khales != 0), (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_khales), System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(res, (dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.poorsant)));
            }

            /// <summary>
            /// Returns false only when tedad_forosh is exactly zero.
            /// </summary>
            internal bool HasSales(dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> a)
            {
                decimal? num = a.tedad_forosh;
                decimal num2 = 0m;
                // A null tedad_forosh fails the null check, so a summary with no sold value still
                // counts as true.
                return !((num.GetValueOrDefault() == num2) & (num != null));
            }

            /// <summary>
            /// Reads cod_kala from a summary produced by SummarizeProductGroup.
            /// </summary>
            internal decimal? GetProductCode(dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> a) => a.cod_kala;
        }
    }
}
