/*
 * Supplies delegate bodies for a grouping query over hf records. eds turns one group of records
 * into a single hg summary holding the first item code, a net quantity, a rate and the net
 * quantity priced at that rate. eem keeps summaries whose mandeh is above zero. een and eeo read
 * an item code from a summary and the key from a group of summaries, and eev picks the
 * id_tbl_faktor_item value of a record. The methods share no state, so the order in which a query
 * calls them does not change their results.
 */
#pragma warning disable 1591

namespace Classic
{
    public static partial class class_report
    {
        private sealed partial class re
        {
            /// <summary>
            /// Each row's quantity is tedad_kala * zirvahed + tedad_joz. A row where any of the
            /// three is null yields null. Enumerable.Sum over decimal? skips nulls and returns 0
            /// when no rows are left, so the sums and c are never null.
            /// </summary>
            internal hg<decimal?, decimal?, decimal?, decimal?> eds(System.Linq.IGrouping<decimal, hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?>> res)
            {
                decimal? k = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { return n.cod_kala; }));
                // Inbound rows are those whose noe_faktor_FK is above 0 and at most 19. A null
                // type compares false, so that row is left out.
                decimal? a = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___18 = 19; return n.noe_faktor_FK > 0 && n.noe_faktor_FK <= ___18; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) { return m.tedad_kala * m.zirvahed + m.tedad_joz; }));
                // Outbound rows have noe_faktor_FK of 19 or more, so a type 19 row adds to both a
                // and b and cancels out of c. For example, a type 1 row with 2 * 12 + 3 = 27 and a
                // type 20 row with 1 * 12 + 0 = 12 give c = 27 - 12 = 15.
                decimal? b = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { int ___2 = 19; return n.noe_faktor_FK >= ___2; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) { return m.tedad_kala * m.zirvahed + m.tedad_joz; }));
                decimal? c = a - b;
                // The rate is the nerkh of the first row, in group order, whose type is 1, 3 or
                // 22. It is null when no such row exists.
                decimal? __u1 = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___1 = 1; const int ___3 = 3; const int ___22 = 22; return n.noe_faktor_FK == ___1 || n.noe_faktor_FK == ___3 || n.noe_faktor_FK == ___22; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { return n.nerkh; }));
                decimal? __m;
                __m = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___19 = 19; return n.noe_faktor_FK > 0 && n.noe_faktor_FK <= ___19; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) { return m.tedad_kala * m.zirvahed + m.tedad_joz; }));
                decimal? __e;
                __e = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___20 = 19; return n.noe_faktor_FK >= ___20; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) { return m.tedad_kala * m.zirvahed + m.tedad_joz; }));
                // d and __c1 repeat c and __u1 with the same filters, so they hold the same
                // values.
                decimal? d = __m - __e;
                decimal? __c1 = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___1 = 1; const int ___3 = 3; const int ___22 = 22; return n.noe_faktor_FK == ___1 || n.noe_faktor_FK == ___3 || n.noe_faktor_FK == ___22; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { return n.nerkh; }));
                decimal? __b1;
                __b1 = d * __c1;
                decimal? __o;
                // Since d is never null, __b1 is null only when the rate is null. The priced
                // amount then falls back to 0 instead of null.
                if (!__b1.HasValue)
                {
                    __o = 0m;
                }
                else
                {
                    decimal? __e1;
                    __e1 = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___21 = 19; return n.noe_faktor_FK > 0 && n.noe_faktor_FK <= ___21; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) { return m.tedad_kala * m.zirvahed + m.tedad_joz; }));
                    decimal? __g1;
                    // The extra > 0 test does not narrow a filter that already requires 19 or
                    // more, so __g1 equals b.
                    __g1 = System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___23 = 19; return n.noe_faktor_FK > 0 && n.noe_faktor_FK >= ___23; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> m) { return m.tedad_kala * m.zirvahed + m.tedad_joz; }));
                    decimal? __c2 = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(res, delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { const int ___1 = 1; const int ___3 = 3; const int ___22 = 22; return n.noe_faktor_FK == ___1 || n.noe_faktor_FK == ___3 || n.noe_faktor_FK == ___22; }), delegate (hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> n) { return n.nerkh; }));
                    // Built from the same filters, this equals __b1. With the example above and a
                    // rate of 5, it is 15 * 5 = 75.
                    __o = (__e1 - __g1) * __c2;
                }
                // The four values are passed to hg in this order: item code, net quantity, rate,
                // priced amount.
                return new hg<decimal?, decimal?, decimal?, decimal?>(k, c, __u1, __o);
            }

            /// <summary>
            /// A null mandeh compares false, so such summaries are dropped along with zero and
            /// negative ones.
            /// </summary>
            internal bool eem(hg<decimal?, decimal?, decimal?, decimal?> a)
            {
                var ___ = a.mandeh;
                var _ = 0m; return ___ > _;
            }

            /// <summary>
            /// Returns the item code of a summary, of the same nullable type as the group key that
            /// eeo reads.
            /// </summary>
            internal decimal? een(hg<decimal?, decimal?, decimal?, decimal?> a)
            {
                return a.cod_kala;
            }

            /// <summary>
            /// Returns only the key of a group of summaries and leaves its members unread.
            /// </summary>
            internal decimal? eeo(System.Linq.IGrouping<decimal?, hg<decimal?, decimal?, decimal?, decimal?>> res)
            {
                return res.Key;
            }

            /// <summary>
            /// Returns the non-nullable id_tbl_faktor_item of a single record.
            /// </summary>
            internal decimal eev(hf<decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal?> a)
            {
                return a.id_tbl_faktor_item;
            }
        }
    }
}

#pragma warning restore 1591
