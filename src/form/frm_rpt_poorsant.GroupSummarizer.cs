/*
 * Collapses a group of PoorsantRow records that share one key into a single PoorsantSummary.
 * Summarize uses the group key as id_kala and adds up sale and return quantities and amounts,
 * counting each row only where the matching quantity is nonzero. It derives a rate from rows with
 * noe_factor 21. The name and poorsant_markas come from the group's first row. None of the nested
 * types keep state between calls.
 */
using Shared.Class;
using System;
using System.Data;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using TaxCollectData.Library;
namespace Classic.form
        {
        public partial class frm_rpt_poorsant : Form
    {
        /// <summary>
        /// Every numeric field is nullable; a null quantity passes the nonzero filters in Summarize
        /// because null != 0 is true, and Sum then skips the null value.
        /// </summary>
        private sealed class PoorsantRow
        {
            public decimal? id_kala { get; set; }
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
        /// One summary is built per group; field names differ from PoorsantRow (kala_name,
        /// tedad_bargasht), so Summarize maps each field by hand.
        /// </summary>
        private sealed class PoorsantSummary
        {
            public decimal? id_kala { get; set; }
            public string kala_name { get; set; }
            public decimal? tedad_forosh { get; set; }
            public decimal? tedad_bargasht { get; set; }
            public decimal? tedad_khales { get; set; }
            public decimal? nerkh_forosh_darsad { get; set; }
            public decimal? poorsant { get; set; }
            public decimal? poorsant_bargasht { get; set; }
            public decimal? poorsant_khales { get; set; }
            public decimal? poorsant_markas { get; set; }
        }

    [Serializable]
    private sealed class GroupSummarizer
    {
        /// <summary>
        /// Sum over nullable decimals returns 0, not null, for empty or all-null input, so every
        /// total here is a number even when no row qualifies.
        /// </summary>
        internal PoorsantSummary Summarize(IGrouping<decimal?, PoorsantRow> res)
        {
                decimal? h;
                string k;
                decimal? q, v, a, b, dc, c, d, e, f, sh, sp;
                h = res.Key;
                // Only the first row's name is used; names on other rows are ignored.
                k = res.Select(n => n.name_kala).FirstOrDefault();
                q = res.Where(n => n.tedad_forosh != 0).Sum(n => n.tedad_forosh);
                v = res.Where(n => n.tedad_barghashti != 0).Sum(n => n.tedad_barghashti);
                a = res.Where(n => n.tedad_forosh != 0).Sum(n => n.tedad_forosh);
                b = res.Where(n => n.tedad_barghashti != 0).Sum(n => n.tedad_barghashti);
                // Net units are sales minus returns, so 10 sold and 2 returned gives 8; the later
                // blocks compute this same figure again into d, sh and a.
                dc = a - b;
                // The rate values are summed, not averaged, so two qualifying rows with rates 3
                // and 2 give 5.
                c = res.Where(n => n.noe_factor == 21 && n.tedad_forosh != 0).Sum(n => n.nerkh_forosh);
                e = res.Where(n => n.tedad_forosh != 0).Sum(n => n.tedad_forosh);
                f = res.Where(n => n.tedad_barghashti != 0).Sum(n => n.tedad_barghashti);
                d = e - f;
                // b's returns total is overwritten here with rate total times net units, which the
                // division below then uses.
                b = c * d;
                d = res.Where(n => n.tedad_forosh != 0).Sum(n => n.tedad_forosh);
                c = res.Where(n => n.tedad_barghashti != 0).Sum(n => n.tedad_barghashti);
                sh = d - c;
                a = sh;
                // This multiplies the rate total by net units and then divides by net units again.
                // With a rate total of 5 and net 8 that is 40 / 8, which gives 5. Net units must
                // be nonzero for the division, since decimal division by zero throws, so zero net
                // units take the rate total directly.
                sp = a != 0 ? b / a : res.Where(n => n.noe_factor == 21 && n.tedad_forosh != 0).Sum(n => n.nerkh_forosh);
                return new PoorsantSummary
                {
                    id_kala = h,
                    kala_name = k,
                    tedad_forosh = q,
                    tedad_bargasht = v,
                    tedad_khales = dc,
                    nerkh_forosh_darsad = sp,
                    poorsant = res.Sum(n => n.tedad_forosh != 0 ? n.mab_forosh : 0),
                    poorsant_bargasht = res.Sum(n => n.tedad_barghashti != 0 ? n.mab_bargashti : 0),
                    poorsant_khales = res.Sum(n => n.tedad_khales != 0 ? n.mab_khales : 0),
                    poorsant_markas = res.Select(n => n.poorsant).FirstOrDefault()
                };
            }
        }
    }
    }
