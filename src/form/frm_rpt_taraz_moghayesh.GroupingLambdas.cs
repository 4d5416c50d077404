/*
 * Turns grouped report rows and data-table rows into totals and balances for the comparison
 * report. agl holds stateless projections: jma totals a group into debit and credit sums and a
 * signed net, jmj splits that net into a positive column and a negative column, and jmm and jml
 * read named columns from a DataRow. agm rolls groupings up using lookups through the form's db.
 * jmp takes groupings of the same record type that jmo builds, so jmo's results can be regrouped
 * by their second value and totalled again. jmn must be set before jmo or jmp runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_taraz_moghayesh : Form
    {
        private sealed partial class agl
        {
            /// <summary>
            /// Keeps the key, the first name, the total mab_bed and the total mab_bes, and their
            /// net magnitude difference, plus the first noe_hesab and fiscal-year id. An empty
            /// sequence sums to 0 and FirstOrDefault falls back to the default. Example: debits 300
            /// and credits 100 give 200, while debits 100 and credits 250 give -150.
            /// </summary>
            internal ew<decimal, string, decimal, decimal, decimal, decimal, decimal>
                jma(System.Linq.IGrouping<decimal, class_report.taraz>
                res) =>
                new ew<decimal, string, decimal, decimal, decimal, decimal, decimal>(
                res.Key,
                res.Select(n => n.name)
                               .FirstOrDefault(),
                res.Select(n => n.mab_bed)
                              .Sum(),
                res.Select(n => n.mab_bes)
                              .Sum(),
                Math.Abs(res.Select(n => n.mab_bed)
                                      .Sum()) -
                Math.Abs(res.Select(n => n.mab_bes)
                                     .Sum()),
                res.Select(n => n.noe_hesab)
                       .FirstOrDefault(),
                res.Select(
                       n => n.id_tbl_sale_mali_Fk)
                       .FirstOrDefault());
            internal decimal jmi(ew<decimal, string, decimal, decimal, decimal, decimal, decimal> a) => a.cod_col;

            /// <summary>
            /// A positive mandeh goes to the third value and a negative one to the fourth, keeping
            /// its minus sign. Example: 200 becomes (200, 0), -150 becomes (0, -150) and 0 becomes
            /// (0, 0).
            /// </summary>
            internal ey<decimal, string, decimal, decimal>
                jmj(ew<decimal, string, decimal, decimal, decimal, decimal, decimal> a) =>
                new ey<decimal, string, decimal, decimal>(
                a.cod_col,
                a.name,
                a.mandeh > 0 ? a.mandeh : 0,
                a.mandeh < 0 ? a.mandeh : 0);
            internal decimal jmk(ey<decimal, string, decimal, decimal> a) => a.cod_col;
            /// <summary>
            /// Field&lt;decimal&gt; throws when the column holds DBNull, and the row must have a
            /// column with this name.
            /// </summary>
            internal decimal jml(System.Data.DataRow a) => a.Field<decimal>("id_tbl_tafsili_FK");

            /// <summary>
            /// Copies ten columns by name in a fixed order. Each decimal column must be non-null,
            /// or Field&lt;decimal&gt; throws.
            /// </summary>
            internal ez<decimal, string, decimal, decimal, decimal, decimal, decimal, decimal, decimal,
                decimal>
                jmm(System.Data.DataRow a) =>
                new ez<decimal, string, decimal, decimal, decimal, decimal, decimal, decimal, decimal,
                decimal>(
                a.Field<decimal>("id_tbl_tafsili_FK"),
                a.Field<string>("name"),
                a.Field<decimal>("m_bed_az_date"),
                a.Field<decimal>("m_bes_az_date"),
                a.Field<decimal>("m_bed_ta_date"),
                a.Field<decimal>("m_bes_ta_date"),
                a.Field<decimal>("m_bed_tafavot"),
                a.Field<decimal>("darsad_b_m_bed_tafavot"),
                a.Field<decimal>("m_bes_tafavot"),
                a.Field<decimal>("darsad_b_m_bes_tafavot"));
        }

        private sealed partial class agm
        {
            public decimal? findcod_ebteda;
            /// <summary>
            /// jmo and jmp read jmn.db, so this must point at a live form first.
            /// </summary>
            public frm_rpt_taraz_moghayesh jmn;
            public agm()
            {
            }

            internal er<decimal, decimal, string, decimal?, decimal?>
                jmo(
                System.Linq.IGrouping<decimal, ep<decimal?, decimal, string, decimal?, decimal?>>
                r)
            {
                // The grouping is kept in a separate object so that the query lambdas below and
                // the predicates jms to jmz read the same r.
                agn group = new agn();
                group.r = r;
                decimal key = group.r.Key;
                // The moien row is looked up twice, once for its col id and once for its name.
                // When no row matches, the id falls back to 0 and the name to null.
                decimal id_col = jmn.db.tbl_moien.Where(
                    m => m.id_tbl_moien == group.r.Key)
                    .Select(m => m.id_tbl_col_fk)
                    .FirstOrDefault();
                string name = jmn.db.tbl_moien.Where(
                    m => m.id_tbl_moien == group.r.Key)
                    .Select(m => m.name)
                    .FirstOrDefault();
                decimal? mandeh_bed;
                // Sum over decimal? skips nulls and yields 0 for an empty selection, so this
                // difference is never null.
                decimal? diff_bed = group.r.Where(group.jms)
                    .Select(n => n.m_bed)
                    .Sum() - group.r.Where(group.jmt)
                    .Select(n => n.m_bes)
                    .Sum();
                // The debit balance is filled only when this first filtered difference is
                // positive. Example: filtered debits 500 against credits 200 give 300, so the
                // branch runs.
                if(diff_bed > 0)
                {
                    mandeh_bed = group.r.Where(group.jmu)
                        .Select(n => n.m_bed)
                        .Sum() - group.r.Where(group.jmv)
                        .Select(n => n.m_bes)
                        .Sum();
                }
                else
                {
                    mandeh_bed = 0;
                }
                decimal? mandeh_bes;
                decimal? diff_bes = group.r.Where(group.jmw)
                    .Select(n => n.m_bes)
                    .Sum() - group.r.Where(group.jmx)
                    .Select(n => n.m_bed)
                    .Sum();
                // This mirrors the debit test with credits minus debits. With the same 500 and 200
                // this gives -300, so mandeh_bes stays 0.
                if(diff_bes > 0)
                {
                    mandeh_bes = group.r.Where(group.jmy)
                        .Select(n => n.m_bes)
                        .Sum() - group.r.Where(group.jmz)
                        .Select(n => n.m_bed)
                        .Sum();
                }
                else
                {
                    mandeh_bes = 0;
                }
                return new er<decimal, decimal, string, decimal?, decimal?>(
                    key,
                    id_col,
                    name,
                    mandeh_bed,
                    mandeh_bes);
            }

            /// <summary>
            /// Same scheme as jmo one level up. It groups by col id and takes noe_hesab and name
            /// from tbl_col rather than tbl_moien.
            /// </summary>
            internal et<decimal, decimal?, string, decimal?, decimal?>
                jmp(
                System.Linq.IGrouping<decimal, er<decimal, decimal, string, decimal?, decimal?>>
                r)
            {
                ago group = new ago();
                group.r = r;
                decimal key = group.r.Key;
                // When no tbl_col row has this id, noe_hesab and name come back as null.
                decimal? noe_hesab = jmn.db.tbl_col.Where(
                    m => m.id_tbl_col == group.r.Key)
                    .Select(m => m.noe_hesab)
                    .FirstOrDefault();
                string name = jmn.db.tbl_col.Where(
                    m => m.id_tbl_col == group.r.Key)
                    .Select(m => m.name)
                    .FirstOrDefault();
                decimal? mandeh_bed;
                // The jna to jnh predicates on group choose which rows enter each sum, and they
                // are paired just as in jmo.
                decimal? diff_bed = group.r.Where(group.jna)
                    .Select(n => n.m_bed)
                    .Sum() - group.r.Where(group.jnb)
                    .Select(n => n.m_bes)
                    .Sum();
                if(diff_bed > 0)
                {
                    mandeh_bed = group.r.Where(group.jnc)
                        .Select(n => n.m_bed)
                        .Sum() - group.r.Where(group.jnd)
                        .Select(n => n.m_bes)
                        .Sum();
                }
                else
                {
                    mandeh_bed = 0;
                }
                decimal? mandeh_bes;
                decimal? diff_bes = group.r.Where(group.jne)
                    .Select(n => n.m_bes)
                    .Sum() - group.r.Where(group.jnf)
                    .Select(n => n.m_bed)
                    .Sum();
                // As in jmo, a non-positive difference leaves the credit balance at 0 rather than
                // recomputing it.
                if(diff_bes > 0)
                {
                    mandeh_bes = group.r.Where(group.jng)
                        .Select(n => n.m_bes)
                        .Sum() - group.r.Where(group.jnh)
                        .Select(n => n.m_bed)
                        .Sum();
                }
                else
                {
                    mandeh_bes = 0;
                }
                return new et<decimal, decimal?, string, decimal?, decimal?>(
                    key,
                    noe_hesab,
                    name,
                    mandeh_bed,
                    mandeh_bes);
            }
        }
    }
}
