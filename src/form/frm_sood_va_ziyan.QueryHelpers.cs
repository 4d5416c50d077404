/*
 * These nested helpers supply the selector and filter delegates for LINQ queries in the form. bag
 * projects the amount or name out of an mx tuple and tests whether its tanzimat equals one fixed
 * setting number from 1 to 6. bah folds one group of ms rows, keyed by moien id, into an mt
 * summary, reading the column id and name from owner.db.tbl_moien for the fiscal year held in
 * frm_login. bah then splits those summaries by whether cod equals moin_mavad_masrafi, so owner
 * and that field must be set before its methods run.
 */
using Classic.Models;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Shared;
using System.Speech.Synthesis;
using Classic.Helpers;
using Classic.form;
using Classic.form.Dialogs;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Telerik.WinControls.Data;
using DevComponents.DotNetBar.SuperGrid;
using RestSharp;

namespace Classic.form
{
    public partial class frm_sood_va_ziyan : Telerik.WinControls.UI.ShapedForm
    {
        private sealed partial class bag
        {
            /// <summary>
            /// Returns m unchanged; SelectAmount2 through SelectAmount9 have the same body.
            /// </summary>
            internal decimal SelectAmount1(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal bool IsSetting1(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n)
            {
                int settingNumber = 1;
                decimal? tanzimat = n.tanzimat;
                decimal expected = settingNumber;
                // A null tanzimat gives false: GetValueOrDefault yields 0, and HasValue is false
                // anyway. For example, tanzimat 3 makes IsSetting3 true and every other IsSetting
                // method false.
                return tanzimat.GetValueOrDefault() == expected && tanzimat.HasValue;
            }

            internal decimal SelectAmount2(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal bool IsSetting2(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n)
            {
                int settingNumber = 2;
                decimal? tanzimat = n.tanzimat;
                decimal expected = settingNumber;
                return tanzimat.GetValueOrDefault() == expected && tanzimat.HasValue;
            }

            internal decimal SelectAmount3(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal bool IsSetting3(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n)
            {
                int settingNumber = 3;
                decimal? tanzimat = n.tanzimat;
                decimal expected = settingNumber;
                return tanzimat.GetValueOrDefault() == expected && tanzimat.HasValue;
            }

            internal decimal SelectAmount4(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal bool IsSetting4(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n)
            {
                int settingNumber = 4;
                decimal? tanzimat = n.tanzimat;
                decimal expected = settingNumber;
                return tanzimat.GetValueOrDefault() == expected && tanzimat.HasValue;
            }

            internal decimal SelectAmount5(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal bool IsSetting5(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n)
            {
                int settingNumber = 5;
                decimal? tanzimat = n.tanzimat;
                decimal expected = settingNumber;
                return tanzimat.GetValueOrDefault() == expected && tanzimat.HasValue;
            }

            internal decimal SelectAmount6(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal bool IsSetting6(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n)
            {
                int settingNumber = 6;
                decimal? tanzimat = n.tanzimat;
                decimal expected = settingNumber;
                return tanzimat.GetValueOrDefault() == expected && tanzimat.HasValue;
            }

            internal decimal SelectAmount7(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            internal decimal SelectAmount8(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;

            /// <summary>
            /// Returns name as stored in the tuple, null included; SelectName2 is identical.
            /// </summary>
            internal string SelectName1(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.name;

            internal string SelectName2(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.name;

            internal decimal SelectAmount9(mx<decimal, decimal?, string, IEnumerable<decimal>, IEnumerable<decimal>, decimal> n) => n.m;
        }

        private sealed partial class bah
        {
            /// <summary>
            /// Supplies db to ToMoienSummary, so it must be assigned before that method is used.
            /// </summary>
            public frm_sood_va_ziyan owner;

            /// <summary>
            /// Compared against each summary's cod by IsMavadMasrafi and IsNotMavadMasrafi; it is 0
            /// until assigned.
            /// </summary>
            public decimal moin_mavad_masrafi;

            /// <summary>
            /// Builds one summary row per group: key, column id, name, the filtered debit and
            /// credit totals, and the two one-sided balances.
            /// </summary>
            internal mt<decimal, decimal, string, decimal?, decimal?, decimal?, decimal?> ToMoienSummary(IGrouping<decimal, ms<decimal, decimal, string, decimal?, decimal?, decimal?, decimal?>> r)
            {
                bai group = new bai
                {
                    r = r
                };
                decimal key = group.r.Key;

                // Column id and name come from two separate queries restricted to the current
                // fiscal year. If no moien row matches, FirstOrDefault makes colId 0 and name
                // null.
                decimal colId = owner.db.tbl_moien
                    .Where(m => m.id_tbl_moien == group.r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(m => m.id_tbl_col_fk)
                    .FirstOrDefault();

                string name = owner.db.tbl_moien
                    .Where(m => m.id_tbl_moien == group.r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(m => m.name)
                    .FirstOrDefault();

                // The predicates come from the bai instance. Sum over decimal? skips nulls and
                // returns 0 for an empty selection, so these totals are never null.
                decimal? totalDebit = group.r.Where(group.nmt).Select(n => n.bed).Sum();
                decimal? totalCredit = group.r.Where(group.nmu).Select(n => n.bes).Sum();

                // Only the sign of this net decides whether a debit balance is reported. It is
                // never null, so the > 0 test is an ordinary comparison.
                decimal? debitSide = group.r.Where(group.nmv).Select(n => n.bed).Sum() - group.r.Where(group.nmw).Select(n => n.bes).Sum();
                decimal? debitBalance;
                if (debitSide > 0m)
                {
                    // The balance is recomputed with the nmx and nmy predicates, not nmv and nmw,
                    // so it can differ from debitSide. Suppose the filtered sums are bed 500 and
                    // bes 200. Then debitSide is 300 and a debit balance is kept, while creditSide
                    // is -300, so creditBalance becomes 0.
                    debitBalance = group.r.Where(group.nmx).Select(n => n.bed).Sum() - group.r.Where(group.nmy).Select(n => n.bes).Sum();
                }
                else
                {
                    debitBalance = 0m;
                }

                // This mirrors the debit side with bes minus bed. At most one side is positive for
                // matching filters, and a zero net leaves both balances at 0.
                decimal? creditSide = group.r.Where(group.nmz).Select(n => n.bes).Sum() - group.r.Where(group.nna).Select(n => n.bed).Sum();
                decimal? creditBalance;
                if (creditSide > 0m)
                {
                    creditBalance = group.r.Where(group.nnb).Select(n => n.bes).Sum() - group.r.Where(group.nnc).Select(n => n.bed).Sum();
                }
                else
                {
                    creditBalance = 0m;
                }

                // The argument order must match the mt type parameters: key, colId, name, total
                // debit, total credit, debit balance, credit balance.
                return new mt<decimal, decimal, string, decimal?, decimal?, decimal?, decimal?>(key, colId, name, totalDebit, totalCredit, debitBalance, creditBalance);
            }

            internal bool IsMavadMasrafi(mt<decimal, decimal, string, decimal?, decimal?, decimal?, decimal?> n) => n.cod == moin_mavad_masrafi;

            /// <summary>
            /// This is the complement of IsMavadMasrafi, so together the two split the summaries
            /// into disjoint sets.
            /// </summary>
            internal bool IsNotMavadMasrafi(mt<decimal, decimal, string, decimal?, decimal?, decimal?, decimal?> n) => n.cod != moin_mavad_masrafi;
        }
    }
}
