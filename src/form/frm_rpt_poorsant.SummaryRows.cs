/*
 * Defines the row and per-group summary shapes for the poorsant report form and collapses one
 * group of rows into a single summary. SummarizeGroup totals sold and returned counts and amounts,
 * derives the net count and a rate from factor type 21 rows, and copies name_kala and poorsant
 * from the group's first row.
 */
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        /// <summary>
        /// One input row handed to SummarizeGroup through a grouping; every numeric field is
        /// nullable.
        /// </summary>
        private sealed class PoorsantRow
        {
            public decimal? code_kala { get; set; }
            public string name_kala { get; set; }
            public decimal? tedad_forosh { get; set; }
            public decimal? tedad_barghashti { get; set; }
            public decimal? noe_factor { get; set; }
            public decimal? nerkh_forosh { get; set; }
            public decimal? mab_forosh { get; set; }
            public decimal? mab_bargashti { get; set; }
            public decimal? tedad_khales { get; set; }
            public decimal? mab_khales { get; set; }
            public decimal? poorsant { get; set; }
        }

        /// <summary>
        /// Result of SummarizeGroup, one per group; it has no noe_factor.
        /// </summary>
        private sealed class PoorsantSummary
        {
            public decimal? code_kala { get; set; }
            public string name_kala { get; set; }
            public decimal? tedad_forosh { get; set; }
            public decimal? tedad_barghashti { get; set; }
            public decimal? tedad_khales { get; set; }
            public decimal? nerkh_forosh { get; set; }
            public decimal? mab_forosh { get; set; }
            public decimal? mab_bargashti { get; set; }
            public decimal? mab_khales { get; set; }
            public decimal? poorsant { get; set; }
        }

        private static PoorsantSummary SummarizeGroup(IGrouping<decimal?, PoorsantRow> res)
        {
            // A null tedad_forosh passes the != 0 filter, but Sum skips nulls and gives 0 for no
            // values, so 10, null, 5 totals 15.
            decimal? tedadForosh = res.Where(n => n.tedad_forosh != 0).Sum(n => n.tedad_forosh);
            decimal? tedadBarghashti = res.Where(n => n.tedad_barghashti != 0).Sum(n => n.tedad_barghashti);
            // Net count, for example 15 sold minus 3 returned gives 12.
            decimal? tedadKhales = tedadForosh - tedadBarghashti;

            // Only rows with noe_factor 21 and a nonzero sold count add to the rate.
            decimal? nerkhSum = res.Where(n => n.noe_factor == 21 && n.tedad_forosh != 0).Sum(n => n.nerkh_forosh);
            // A zero net count yields 0; otherwise multiplying and dividing by the count returns
            // the sum, so 7 * 12 / 12 gives 7.
            decimal? nerkh = tedadKhales == 0 ? 0 : nerkhSum * tedadKhales / tedadKhales;

            // mab_khales filters on each row's own tedad_khales, not the computed net count.
            return new PoorsantSummary
            {
                code_kala = res.Key,
                name_kala = res.Select(n => n.name_kala).FirstOrDefault(),
                tedad_forosh = tedadForosh,
                tedad_barghashti = tedadBarghashti,
                tedad_khales = tedadKhales,
                nerkh_forosh = nerkh,
                mab_forosh = res.Where(n => n.tedad_forosh != 0).Sum(n => n.mab_forosh),
                mab_bargashti = res.Where(n => n.tedad_barghashti != 0).Sum(n => n.mab_bargashti),
                mab_khales = res.Where(n => n.tedad_khales != 0).Sum(n => n.mab_khales),
                poorsant = res.Select(n => n.poorsant).FirstOrDefault()
            };
        }
    }
}
