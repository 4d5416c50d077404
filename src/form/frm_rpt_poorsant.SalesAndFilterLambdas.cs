/*
 * Supports a commission report with two sets of query helpers. SalesSummaryLambdas keeps sales
 * rows with nonzero sold quantity, groups them by product code and folds each group into one
 * totals record. PoorsantFilter holds filter bounds and a visitor id, and it tests rows against a
 * group range read from the owning form and against that visitor id.
 */
using System;
using System.Linq;
using System.Windows.Forms;

#pragma warning disable nullable
namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        private sealed partial class SalesSummaryLambdas
        {
            internal bool HasSales
(dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> a)
            {
                // A null quantity compares unequal to zero under lifted equality, so rows with no
                // quantity count as having sales.
                var _ = a.tedad_forosh;
                decimal? val = 0;
                return !(_ == val);
            }


            internal decimal? SelectProductCode
(dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> a)
            {
                return a.cod_kala;
            }



            internal decimal? SelectGroupKey
(IGrouping<decimal?, dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>> res)
            {
                return res.Key;
            }



            internal ea<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> SummarizeProduct
(IGrouping<decimal?, dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>> res)
            {
                var cod_kala = res.Key;
                // Takes the first row's name in the group; a group is never empty here, so this
                // yields a name or that row's null.
                var name_kala = res.Select(n => n.name_kala).FirstOrDefault();
                // Sum over nullable decimals ignores null entries, so a group whose values are all
                // null totals zero.
                var tedad_forosh = res.Sum(n => n.tedad_forosh);
                var tedad_barghashti = res.Sum(n => n.tedad_barghashti);
                var tedad_khales = res.Sum(n => n.tedad_khales);
                var nerkh_forosh = res.Sum(n => n.nerkh_forosh);
                var mab_forosh = res.Sum(n => n.mab_forosh);
                var mab_bargashti = res.Sum(n => n.mab_bargashti);
                var mab_khales = res.Sum(n => n.mab_khales);
                var poorsant = res.Sum(n => n.poorsant);
                var mab_khales_total = res.Sum(n => n.mab_khales);
                var poorsant_total = res.Sum(n => n.poorsant);
                // The commission amount is the net-amount total times the rate total, e.g. 1000 ×
                // 0.05 = 50.
                var mab_poorsant = mab_khales_total * poorsant_total;


                return new ea<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>(
                    cod_kala, name_kala, tedad_forosh, tedad_barghashti, tedad_khales, nerkh_forosh, mab_forosh, mab_bargashti, mab_khales, poorsant,
                    mab_poorsant);
            }
        }

        private sealed partial class PoorsantFilter
        {
            public decimal az_cod_kala;
            public decimal ta_cod_kala;
            public decimal az_cod_moshtari;
            public decimal ta_cod_moshtari;
            /// <summary>
            /// Supplies the group-range text boxes and must be set before IsInGroupRange runs.
            /// </summary>
            public frm_rpt_poorsant owner;
            public decimal id_visitor;
            public decimal cod_visitor;

            internal bool IsInGroupRange
(dx<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal, decimal?, decimal?> n)
            {
                var grouh = n.grouh;
                // Parsed on every call, so empty or non-numeric text throws a FormatException
                // inside the query.
                var az_grouh = decimal.Parse(owner.txt_az_grouh.Text.Trim());
                // A null group fails the lifted comparison and excludes the row; both bounds are
                // inclusive, so 10–20 accepts 10, 15 and 20.
                if (!(grouh >= az_grouh))
                    return false;
                var grouh22 = n.grouh;
                var ta_grouh = decimal.Parse(owner.txt_ta_grouh.Text.Trim());
                return grouh22 <= ta_grouh;
            }


            internal bool IsVisitorMatch
(dx<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal, decimal?, decimal?> n)
            {
                var _ = n._cod_visitor;
                // Matching uses id_visitor, not cod_visitor; a null row value never matches.
                var visitor = id_visitor;
                return _ == visitor;
            }


            internal bool IsRowVisitorMatch
(dx<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal, decimal?, decimal?> a)
            {
                var _ = a._cod_visitor;
                var visitor = id_visitor;
                return _ == visitor;
            }
        }
    }
}
