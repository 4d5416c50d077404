/*
 * Compares two years of tbl_taraz_moghayeseh rows inside a form event handler. The current year
 * comes from Menu1.psl, the earlier one from Menu1.peyh_year, and the two months from
 * Menu1.fprt_start and Menu1.menu_end. Queries on tbl_taraz_moghayeseh keep only rows with
 * movaghat 0 and dalneren 1, and only subsidiaries with tarazky_mand set. One pass sums mojody per
 * subsidiary for each year, shifts the current figure by the earlier year's change between the two
 * months, then nets m_bed against m_bes per subsidiary and again per ledger. A second pass does
 * the same for single rows matched across years on their full code chain.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_rpt_taraz_moghayesh : Form
    {
        /// <summary>
        /// The handler runs the passes in order. Steps 1 and 2 load per-subsidiary sums into lists,
        /// which are joined and grouped in memory, and step 3 repeats this for single rows. result,
        /// result_col, result_bar and result_bar_col are deferred LINQ queries, so their tbl_moien
        /// and tbl_col lookups reach the database only when something enumerates them.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        private void btn_navar_Click_1(object sender, EventArgs e)
        {
            int? year = persianCalendar1.Year;
            year = Menu1.psl;
            // month1 decides which subsidiaries are kept and gives the first sum, while month2
            // only gives the second sum. A subsidiary with rows in month2 but none in month1 is
            // therefore left out.
            int? month1 = Menu1.fprt_start;
            int? month2 = Menu1.menu_end;

            // مرحله 1: همه ی تراز مشخص شده در سال اول (جاری)
            var item2 = db.tbl_moien
               .Where(m => db.tbl_taraz_moghayeseh
                    .Where(t => t.movaghat == 0 && t.dalneren == 1 && t.year == year && t.month == month1)
                    .Select(t => t.soghf_moien).Distinct().Contains(m.id_tbl_moien) &&
                    Convert.ToBoolean(m.tarazky_mand))
                .Select(g => new
                {
                    soghf = g.id_tbl_moien,
                    code = g.id_tbl_moien,
                    name = g.name,
                    mojody = (decimal?)db.tbl_taraz_moghayeseh.Where(m => m.movaghat == 0 && m.dalneren == 1 && m.year == year
                                && m.month == month1 && m.soghf.id_tbl_moien == g.id_tbl_moien).Select(m => m.mojody).Sum(),
                    mojody2 = (decimal?)db.tbl_taraz_moghayeseh.Where(m => m.movaghat == 0 && m.dalneren == 1 && m.year == year
                                && m.month == month2 && m.soghf.id_tbl_moien == g.id_tbl_moien).Select(m => m.mojody).Sum()
                })
                .Select(n => new
                {
                    soghf = n.soghf,
                    code = n.code,
                    name = n.name,
                    Col = n.mojody,
                    Moien = n.mojody2
                })
                .ToList();

            // مرحله 2: همه ی تراز مشخص شده در سال دوم (دوره قبل)
            year = Menu1.peyh_year;
            // year now holds Menu1.peyh_year, and month1 and month2 get the same values as before.
            // The step 1 lambdas capture the variable year, not its value, so step 1 reads
            // Menu1.psl only because its ToList ran before this reassignment. Dropping that ToList
            // would make step 1 query the earlier year.
            month1 = Menu1.fprt_start;
            month2 = Menu1.menu_end;

            // Builds the same subsidiary set and sums as item2, for the earlier year. m3 and m4
            // split the change between the two month sums into non-negative parts. With m1 = 500
            // and m2 = 200, m3 = 300 and m4 = 0. With m1 = 200 and m2 = 500, m3 = 0 and m4 = 300.
            // If either sum is null the comparison is false, so m3 is 0 and m4 is null.
            var item_p = db.tbl_moien
               .Where(m => db.tbl_taraz_moghayeseh
                    .Where(t => t.movaghat == 0 && t.dalneren == 1 && t.year == year && t.month == month1)
                    .Select(t => t.soghf_moien).Distinct().Contains(m.id_tbl_moien) &&
                    Convert.ToBoolean(m.tarazky_mand))
                .Select(g => new
                {
                    mo = g.id_tbl_moien,
                    m1 = (decimal?)db.tbl_taraz_moghayeseh.Where(m => m.movaghat == 0 && m.dalneren == 1 && m.year == year
                                && m.month == month1 && m.soghf.id_tbl_moien == g.id_tbl_moien).Select(m => m.mojody).Sum(),
                    m2 = (decimal?)db.tbl_taraz_moghayeseh.Where(m => m.movaghat == 0 && m.dalneren == 1 && m.year == year
                                && m.month == month2 && m.soghf.id_tbl_moien == g.id_tbl_moien).Select(m => m.mojody).Sum()
                })
                .Select(n => new
                {
                    mo = n.mo,
                    m1 = n.m1,
                    m2 = n.m2,
                    m3 = (n.m1 > n.m2 ? n.m1 - n.m2 : 0),
                    m4 = (n.m1 > n.m2 ? 0 : n.m2 - n.m1),
                })
                .ToList();

            // This is an inner join on subsidiary id, so a subsidiary missing from either year's
            // list drops out. Only one of m3 and m4 is nonzero, so with non-null sums m_bed equals
            // Col - m1 + m2. For example, Col = 1000, m1 = 500 and m2 = 200 give 1000 - 300 + 0 =
            // 700. A null m4 makes m_bed null.
            var item2_join = (from a in item2 join b in item_p on a.soghf equals b.mo select new
            {
                mo = a.soghf,
                code = a.code,
                name = a.name,
                m_bed = (a.Col - (decimal?)b.m3 + (decimal?)b.m4),
                m_bes = a.Moien,
            }).ToList();

            // تجمیع محاسبات بر اساس معین
            var result = from r in item2_join
                        group r by r.mo into gr
                        select new
            {
                // m_bed and m_bes net the group's two sums so that at most one of them is
                // positive. Sums of 700 and 900 give m_bed = 0 and m_bes = 200, and equal sums
                // give 0 for both. Enumerable.Sum skips nulls, so a null m_bed adds nothing rather
                // than nulling the total. col and name come from a separate tbl_moien query for
                // each group.
                mo = gr.Key,
                col = (from m in db.tbl_moien where m.id_tbl_moien == gr.Key select m.id_tbl_col_fk).FirstOrDefault(),
                name = (from m in db.tbl_moien where m.id_tbl_moien == gr.Key select m.name).FirstOrDefault(),
                m_bed = (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes)) > 0 ? (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes)) : 0,
                m_bes = (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed)) > 0 ? (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed)) : 0,
            };

            // Regroups the subsidiary totals by their ledger id col and nets them again the same
            // way. Because result is not materialized, enumerating result_col re-runs result,
            // including its per-group tbl_moien lookups. Each ledger group then adds its own
            // tbl_col queries for noe_hesab and name.
            var result_col = from r in result
                            group r by r.col into gr
                            select new
            {
                col = gr.Key,
                noe_hesab = (from m in db.tbl_col where m.id_tbl_col == gr.Key select m.noe_hesab).FirstOrDefault(),
                name = (from m in db.tbl_col where m.id_tbl_col == gr.Key select m.name).FirstOrDefault(),
                m_bed = (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes)) > 0 ? (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes)) : 0,
                m_bes = (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed)) > 0 ? (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed)) : 0,
            };

            // مرحله 3: همه ی بار ها
            var item = db.tbl_taraz_moghayeseh.Where(m =>
               m.movaghat == 0 && m.dalneren == 1 &&
               m.year == Menu1.psl &&
               m.month == Menu1.fprt_start &&
               m.soghf.id_tbl_moien != 3000 &&
               Convert.ToBoolean(m.soghf.tarazky_mand)).OrderBy(m => m.soghf.code)
                   .ThenBy(m => m.Col.code)
                   .ToList();

            // Projects the step 3 rows in memory, one entry per row with no summing, so Col and
            // Moien both carry that row's own mojody. In item2, by contrast, they hold the month1
            // and month2 sums. Unlike step 1, the query above leaves out rows whose subsidiary id
            // is 3000, and the list keeps its subsidiary-code-then-ledger-code order.
            var item2_bar = (from it in item
                             select
                new
                {
                    // code puts the subsidiary, ledger and six detail codes through + in that
                    // order. item_p2 forms the same expression from col and its tafsili fields,
                    // which is what lets the join below compare them. name joins the six detail
                    // names with single spaces.
                    soghf = it.soghf.id_tbl_moien,
                    code = it.soghf.code + it.Col.code + it.tafsili.code + it.tafsili2.code+ it.tafsili3.code + it.tafsili4.code+ it.tafsili5.code + it.tafsili6.code,
                    name = it.tafsili.name + " " + it.tafsili2.name+ " " + it.tafsili3.name+ " " + it.tafsili4.name+ " " + it.tafsili5.name+ " " + it.tafsili6.name,
                    Col = it.mojody,
                    Moien = it.mojody,
                    onvan_hesab = (bool?)false
                }).ToList();

            // Previous-year detail rows keyed by subsidiary id, subsidiary and ledger codes and the six detail
            // codes. m1 and m2 sum mojody over all rows that share that full key. m3 and m4 use
            // the same non-negative split as in item_p.
            var item_p2 = db.tbl_taraz_moghayeseh.Where(m =>
               m.movaghat == 0 && m.dalneren == 1 &&
               m.year == Menu1.peyh_year &&
               m.month == Menu1.fprt_start &&
               Convert.ToBoolean(m.soghf.tarazky_mand)).OrderBy(m => m.soghf.code)
                   .ThenBy(m => m.Col.code)
                   .Select(g => new
                   {
                       mo = g.soghf.id_tbl_moien,
                       col = g.soghf.code + g.Col.code,
                       tafsili = g.tafsili.code,
                       tafsili2 = g.tafsili2.code,
                       tafsili3 = g.tafsili3.code,
                       tafsili4 = g.tafsili4.code,
                       tafsili5 = g.tafsili5.code,
                       tafsili6 = g.tafsili6.code,
                       m1 = (decimal?)db.tbl_taraz_moghayeseh.Where(m => m.movaghat == 0 && m.dalneren == 1 &&
                                m.year == Menu1.peyh_year &&
                                m.month == Menu1.fprt_start &&
                                m.soghf.id_tbl_moien == g.soghf.id_tbl_moien &&
                                m.Col.id_tbl_col == g.Col.id_tbl_col &&
                                ((m.tafsili.code == g.tafsili.code && m.tafsili4.code == g.tafsili4.code && m.tafsili2.code == g.tafsili2.code)
                                && (m.tafsili3.code == g.tafsili3.code && m.tafsili5.code == g.tafsili5.code && m.tafsili6.code == g.tafsili6.code)))
                                .Select(m => m.mojody).Sum(),
                       m2 = (decimal?)db.tbl_taraz_moghayeseh.Where(m => m.movaghat == 0 && m.dalneren == 1 &&
                                m.year == Menu1.peyh_year &&
                                m.month == Menu1.menu_end &&
                                m.soghf.id_tbl_moien == g.soghf.id_tbl_moien &&
                                m.Col.id_tbl_col == g.Col.id_tbl_col &&
                                ((m.tafsili.code == g.tafsili.code && m.tafsili4.code == g.tafsili4.code && m.tafsili2.code == g.tafsili2.code)
                                && (m.tafsili3.code == g.tafsili3.code && m.tafsili5.code == g.tafsili5.code && m.tafsili6.code == g.tafsili6.code)))
                                .Select(m => m.mojody).Sum()
                   })
                   .Select(n => new
                   {
                       mo=n.mo,
                       col=n.col,
                       tafsili = n.tafsili,
                       tafsili2 = n.tafsili2,
                       tafsili3 = n.tafsili3,
                       tafsili4 = n.tafsili4,
                       tafsili5 = n.tafsili5,
                       tafsili6 = n.tafsili6,
                       m1 = n.m1,
                       m2 = n.m2,
                       m3 = (n.m1 > n.m2 ? n.m1 - n.m2 : 0),
                       m4 = (n.m1 > n.m2 ? 0 : n.m2 - n.m1),
                   })
                   .ToList();

            // A current-year detail row survives only if a previous-year row has the same
            // subsidiary and its concatenated subsidiary, ledger and detail codes equal a.code exactly.
            // Rows without such a match are dropped. Several matching previous-year rows produce
            // duplicates that are all summed later.
            var item2_bar_join = (from a in item2_bar
                                  join b in item_p2 on a.soghf equals b.mo
                                  where a.code == b.col + b.tafsili + b.tafsili2 + b.tafsili3 + b.tafsili4 + b.tafsili5 + b.tafsili6
                                  select new
                                  {
                                      // b.m3 - b.m4 and b.m4 - b.m3 reduce to m3 and m4 because
                                      // one of them is 0. With non-null sums m_bed is therefore
                                      // Col - m1 + m2, as in step 1: Col = 800, m1 = 500 and m2 =
                                      // 200 give 800 - 300 + 0 = 500. A null m4 fails both
                                      // comparisons, so both terms become 0 and m_bed is just Col,
                                      // where step 1 would give null.
                                      mo = a.soghf,
                                      code = a.code,
                                      name = a.name,
                                      m_bed = (a.Col - (decimal?)(b.m3 > b.m4 ? b.m3 - b.m4 : 0))
                                           + (decimal?)(b.m4 > b.m3 ? b.m4 - b.m3 : 0),
                                      m_bes = a.Moien,
                                  }).ToList();

            // Groups the matched detail rows by subsidiary, where a group may hold many rows, and
            // nets their summed m_bed and m_bes as result does. Rows of 300 and 400 against 500
            // and 600 give m_bed = 0 and m_bes = 400. The tbl_moien lookups run only when
            // result_bar is enumerated.
            var result_bar = from r in item2_bar_join
                             group r by r.mo into gr
                             select new
                             {
                                 mo = gr.Key,
                                 col = (from m in db.tbl_moien where m.id_tbl_moien == gr.Key select m.id_tbl_col_fk).FirstOrDefault(),
                                 name = (from m in db.tbl_moien where m.id_tbl_moien == gr.Key select m.name).FirstOrDefault(),
                                 m_bed = (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes)) > 0 ? (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes)) : 0,
                                 m_bes = (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed)) > 0 ? (gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.mo == gr.Key)
                        .Sum(n => n.m_bed)) : 0,
                             };

            // Rolls the detail-based subsidiary totals up to ledger level the same way result_col
            // does for step 1, reading noe_hesab and name from tbl_col for each ledger.
            // Enumerating it re-runs result_bar.
            var result_bar_col = from r in result_bar
                                 group r by r.col into gr
                                 select new
                                 {
                                     col = gr.Key,
                                     noe_hesab = (from m in db.tbl_col where m.id_tbl_col == gr.Key select m.noe_hesab).FirstOrDefault(),
                                     name = (from m in db.tbl_col where m.id_tbl_col == gr.Key select m.name).FirstOrDefault(),
                                     m_bed = (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes)) > 0 ? (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes)) : 0,
                                     m_bes = (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed)) > 0 ? (gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bes) - gr.Where(n => n.col == gr.Key)
                        .Sum(n => n.m_bed)) : 0,
                                 };
        }

    }
}
