/*
 * Totals the current fiscal year's document lines for the day picked in selectDateBdo, in three
 * passes. A database query sums bed and bes per tbl_global key, with extra terms for document
 * types 15 and 14. An in-memory pass re-totals each key and splits its net into ozdo and ozfr. A
 * last pass regroups the keys by the tbl_col group they map to. Each in-memory pass also queries
 * db for names or settings once per output row.
 */
using Classic.Models;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_sood_va_ziyan : ShapedForm
    {
        /// <summary>
        /// Returns anonymous objects, so callers see each row only as object or through data
        /// binding.
        /// </summary>
        private IList GetData()
        {
            // The filter reaches tbl_global through the sanad's group, while grouping uses the
            // sanad's own tbl_global key. ozdo keeps the combined net when it is positive, and
            // ozfr keeps its negation when it is negative, so at most one of them is nonzero.
            // Example: a type 3 row (bed 50) and a type 15 row (bed 100, bes 40) give bed 50 + 60
            // = 110, bes 0 - 60 = -60, a net of 110, ozdo 110 and ozfr 0.
            var a = db.tbl_sanad_details.Where(m => m.tbl_sanad.date_sanad.Year == selectDateBdo.Value.Year && m.tbl_sanad.date_sanad.Month == selectDateBdo.Value.Month && m.tbl_sanad.date_sanad.Day == selectDateBdo.Value.Day
                && m.tbl_sanad.tbl_group.tbl_global.fk_global == 1054 && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .GroupBy(m => m.tbl_sanad.tbl_global.key)
                .Select(m => new
                {
                    key = m.Key,
                    cod_col = db.tbl_col.Where(z => z.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && z.id_tbl_col == m.Key)
                            .Select(z => z.id_tbl_group_FK).FirstOrDefault(),
                    name = db.tbl_col.Where(z => z.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && z.id_tbl_col == m.Key)
                            .Select(z => z.name).FirstOrDefault(),
                    bed = m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bed)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bes),
                    bes = m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bes) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bed)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bes) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bed),
                    ozdo = m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bed)
                        - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bes) > 0 ?
                        m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bed)
                        - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bes)
                        :
                        0,
                    ozfr = m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bed)
                        - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bes)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bed) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bes) < 0 ?
                        m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bes)
                        - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK != 15).Sum(n => n.bed)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bes) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 15).Sum(n => n.bed)
                        + m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bes) - m.Where(n => n.tbl_sanad.id_tbl_sanad_type_FK == 14).Sum(n => n.bed)
                        :
                        0,
                })
                .ToList();

            // The query yields one row per key, so every group here has one member, and the n.key
            // == r.Key filters always hold. Enumerable.Sum over nullable values returns 0 rather
            // than null, so m_bed and m_bes always have a value. ozdo and ozfr come from m_bed
            // minus m_bes, so the row above gives 110 - (-60) = 170.
            var b = a.GroupBy(m => m.key)
                .Select(r => new
                {
                    key = r.Key,
                    cod_col = db.tbl_col.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_col == r.Key)
                            .Select(m => m.id_tbl_group_FK).FirstOrDefault(),
                    name = db.tbl_col.Where(m => m.id_tbl_col == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Select(m => m.name).FirstOrDefault(),
                    m_bed = r.Where(n => n.key == r.Key).Sum(n => n.bed),
                    m_bes = r.Where(n => n.key == r.Key).Sum(n => n.bes),
                    ozdo = r.Where(n => n.key == r.Key).Sum(n => n.bed) - r.Where(n => n.key == r.Key).Sum(n => n.bes) > 0 ?
                        r.Where(n => n.key == r.Key).Sum(n => n.bed) - r.Where(n => n.key == r.Key).Sum(n => n.bes)
                        :
                        0,
                    ozfr = r.Where(n => n.key == r.Key).Sum(n => n.bes) - r.Where(n => n.key == r.Key).Sum(n => n.bed) > 0 ?
                        r.Where(n => n.key == r.Key).Sum(n => n.bes) - r.Where(n => n.key == r.Key).Sum(n => n.bed)
                        :
                        0,
                })
                .ToList();

            // Keys with no tbl_col row share the default cod_col and fall into one group. bed_fr
            // and bes_fr are lazy sequences of the members' values, not totals. mojodi is the
            // difference of their sums: members (110, -60) and (20, 30) give 130 - (-30) = 160.
            var d = b.GroupBy(m => m.cod_col)
                .Select(r => new
                {
                    coll_col_key = r.Key,
                    tanzimat = db.tbl_setting_soods.Where(m => m.cod_col == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Select(m => m.tanzimat).FirstOrDefault(),
                    name = db.tblgroups.Where(m => m.id_tbl_group == r.Key && m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Select(m => m.name).FirstOrDefault(),
                    bed_fr = r.Where(n => n.cod_col == r.Key).Select(n => n.m_bed.Value),
                    bes_fr = r.Where(n => n.cod_col == r.Key).Select(n => n.m_bes.Value),
                    mojodi = r.Where(n => n.cod_col == r.Key).Select(n => n.m_bed.Value).Sum()
                        - r.Where(n => n.cod_col == r.Key).Select(n => n.m_bes.Value).Sum(),
                })
                .ToList();
            // d is already a list, so all database work is done by this point, though bed_fr and
            // bes_fr are enumerated later over in-memory rows.
            return d;
        }
    }
}
