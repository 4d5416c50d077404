/*
 * Supplies the key selectors, per-group summarizer, quantity predicate and quantity getters in the
 * delegate shapes that LINQ grouping, projection and filtering expect. Rows are keyed by cod_kala,
 * and SummarizeProduct collapses each group into one summary record with total count, last price
 * and a pack/single split. HasQuantity tests a summary's total, and the summaries can be keyed by
 * cod_kala again. The remaining getters read tedad_asli and tedad_faree from the third record
 * shape.
 */
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BehComponents.Finance;
using Classic.classes;
using Classic.db;
using Shared.Contracts.Finance.dto.rpt_moien.rpt_mandeh_forosh;
using Stimulsoft.Report;
using Stimulsoft.Report.Gauge.Helpers;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Classic.form;

public partial class frm_rpt_mandeh_forosh : Form
{
    private sealed partial class aea
    {
        internal decimal? GetRowProductCode(di<decimal?, string, string, long, decimal?, decimal?, decimal?, decimal?,
            string, string, decimal?, decimal?, decimal?, decimal?> a) => a.cod_kala;

        /// <summary>
        /// Returns the group key, which is the cod_kala shared by every row in the group.
        /// </summary>
        internal decimal? GetRowGroupKey(IGrouping<decimal?,
            di<decimal?, string, string, long, decimal?, decimal?, decimal?, decimal?, string, string, decimal?,
                decimal?, decimal?, decimal?>> res) => res.Key;

        /// <summary>
        /// Descriptive, unit and price fields come from the group's first row, so if rows disagree,
        /// enumeration order decides the value.
        /// </summary>
        internal dj<decimal?, string, string, long, decimal?, int, decimal, decimal?, decimal?, decimal?, string,
            string, decimal?> SummarizeProduct(IGrouping<decimal?,
            di<decimal?, string, string, long, decimal?, decimal?, decimal?, decimal?, string, string, decimal?,
                decimal?, decimal?, decimal?>> res)
        {
            int tr = 1;
            decimal? productCode = res.Key;
            string productName = res.Select(n => n.name_kala).FirstOrDefault();
            string groupName = res.Select(n => n.grouh_name).FirstOrDefault();
            // Summed as long across all rows, so negative tedad rows lower the total.
            long totalCount = res.Sum(n => n.tedad);
            // Takes nerkh from the row with the highest sh_factor among rows whose noe_faktor_FK
            // is in 1..19; it yields null when no row qualifies.
            decimal? lastPrice = res
                .Where(n => n.noe_faktor_FK >= 1 && n.noe_faktor_FK <= 19)
                .OrderByDescending(n => n.sh_factor)
                .Select(n => n.nerkh)
                .FirstOrDefault();

            int packs = 0;
            decimal singles = decimal.Zero;
            // Packages are split only when the total is nonzero and the first row's _z value
            // exceeds 1; otherwise packs stays 0 and singles stays 0.
            if (res.Sum(n => n.tedad) != 0L && res.Select(n => n._z).FirstOrDefault() > tr)
            {
                // The check above only passes when the first _z is non-null and above 1, so .Value
                // does not throw and the divisions never use zero.
                decimal perPack = res.Select(n => n._z.Value).FirstOrDefault();
                // Example: total 25 with perPack 12 gives packs 2 and singles 1; total -25 gives
                // packs -2 and singles -1, because the int cast truncates toward zero and decimal
                // remainder keeps the dividend's sign.
                packs = (int)(res.Sum(n => n.tedad) / perPack);
                singles = res.Sum(n => n.tedad) % perPack;
            }

            return new dj<decimal?, string, string, long, decimal?, int, decimal, decimal?, decimal?, decimal?, string,
                string, decimal?>(
                productCode,
                productName,
                groupName,
                totalCount,
                lastPrice,
                packs,
                singles,
                res.Select(n => n.nerkh_khordeh).FirstOrDefault(),
                res.Select(n => n.nerkh_omdeh).FirstOrDefault(),
                res.Select(n => n.nerkh_pakhsh).FirstOrDefault(),
                res.Select(n => n.vahed_1).FirstOrDefault(),
                res.Select(n => n.vahed_2).FirstOrDefault(),
                res.Select(n => n._z).FirstOrDefault());
        }

        /// <summary>
        /// Passes only summaries with a positive total, so a zero or net-negative count fails.
        /// </summary>
        internal bool HasQuantity(dj<decimal?, string, string, long, decimal?, int, decimal, decimal?, decimal?,
            decimal?, string, string, decimal?> a) => a.tedad > 0L;

        internal decimal? GetSummaryProductCode(dj<decimal?, string, string, long, decimal?, int, decimal, decimal?,
            decimal?, decimal?, string, string, decimal?> a) => a.cod_kala;

        internal decimal? GetSummaryGroupKey(IGrouping<decimal?,
            dj<decimal?, string, string, long, decimal?, int, decimal, decimal?, decimal?, decimal?, string, string,
                decimal?>> res) => res.Key;

        internal int GetMainQuantity(dk<decimal?, decimal?, decimal?, decimal?, decimal?, int, string, string, int,
            long, string, string, decimal?, string> n) => n.tedad_asli;

        /// <summary>
        /// Reads the same field as GetMainQuantity; GetSubQuantityTotal likewise repeats
        /// GetSubQuantity.
        /// </summary>
        internal int GetMainQuantityTotal(dk<decimal?, decimal?, decimal?, decimal?, decimal?, int, string, string,
            int, long, string, string, decimal?, string> n) => n.tedad_asli;

        internal int GetSubQuantity(dk<decimal?, decimal?, decimal?, decimal?, decimal?, int, string, string, int,
            long, string, string, decimal?, string> n) => n.tedad_faree;

        internal int GetSubQuantityTotal(dk<decimal?, decimal?, decimal?, decimal?, decimal?, int, string, string,
            int, long, string, string, decimal?, string> n) => n.tedad_faree;
    }
}
