/*
 * Builds a comparative trial balance for the current fiscal year (`frm_login.id_tbl_sale_mali`) at
 * two dates, `txt_az_date` and `txt_ta_date`, and shows it in `dg_taraz`. For each date, posted
 * `tbl_hesab` amounts are netted per `tbl_tafsil` account, rolled up to `tbl_moien` and then to
 * `tbl_col`, and collected into the form-level lists `t_az_date` or `t_ta_date`. A profit-and-loss
 * line from `noe_hesab == 1` groups and an optional average inventory value are added to those
 * lists. The two per-date results are then merged by `tbl_col` code into one `DataTable`, with
 * differences, percentage shares and a grand-total row. The sorted rows are bound to the grid.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Classic.form
{
    public partial class frm_rpt_taraz_moghayesh : Form
    {
        /// <summary>
        /// Runs the whole report in one pass and rebuilds the three result lists on every click. It
        /// stops early, showing an info message, when either required setting row for the fiscal
        /// year is missing.
        /// </summary>
        void _btn_select_Click(object sender, EventArgs e)
        {
            #region define Var

            // Warehouse code range passed to the inventory valuation call. It stays 0 to 0 when
            // the first `_pelvevio` row is not `tolidi` and no warehouse setting exists.
            decimal cod_anbar, ta_cod_anbar;
            cod_anbar = ta_cod_anbar = 0;

            // Only the first row of `frm_login._pelvevio` decides which source supplies the range.
            // A `tolidi` row supplies its `az_cod_mavad`/`ta_cod_mavad` values directly.
            var find_tolidi_or_tejari = frm_login._pelvevio.FirstOrDefault();
            if (find_tolidi_or_tejari.tolidi)
            {
                cod_anbar = find_tolidi_or_tejari.az_cod_mavad.Value;
                ta_cod_anbar = find_tolidi_or_tejari.ta_cod_mavad.Value;
            }
            else
            {
                // Otherwise the range comes from the settings table, but only if
                // `cod_anbar_in_tbl_setting_vojood_darad` reports that it holds one.
                var tbl_settings_vojood_dard = Class_pelvevio.cod_anbar_in_tbl_setting_vojood_darad();

                if (tbl_settings_vojood_dard)
                {
                    cod_anbar = Class_pelvevio.az_cod_anbar();
                    ta_cod_anbar = Class_pelvevio.ta_cod_anbar();
                }
            }


            #endregion

            // The `tbl_col` code taken from the setting row with `tanzimat == 8` for this fiscal
            // year. It is needed later as the account that receives the inventory debit line, so
            // the report cannot run without it.
            decimal? findcod_ebteda = db.tbl_setting_soods.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.tanzimat == 8).Select(m => m.cod_col).FirstOrDefault();

            // No matching setting row means nothing else runs. The grid keeps its previous data
            // and headers.
            if (findcod_ebteda == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد ابتدای دوره خود را در جدول تنظیمات مشخص نمائید");
            }
            else
            {
                string col;
                // Name of that `tbl_col` account, used as the label of the inventory debit line.
                // It is null if no `tbl_col` row of this fiscal year has that id.
                col = db.tbl_col.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_col == findcod_ebteda)
                        .Select(m => m.name).FirstOrDefault();

                #region headers

                // Columns 2 and 3 hold the from-date figures and columns 4 and 5 the to-date
                // figures. Each click appends the date text to whatever the header already
                // contains; a null header starts from the empty text.
                dg_taraz.Columns[2].HeaderCell.Value = dg_taraz.Columns[2].HeaderCell.Value?.ToString() + txt_az_date.Text;
                dg_taraz.Columns[3].HeaderCell.Value = dg_taraz.Columns[3].HeaderCell.Value?.ToString() + txt_az_date.Text;
                dg_taraz.Columns[4].HeaderCell.Value = dg_taraz.Columns[4].HeaderCell.Value?.ToString() + txt_ta_date.Text;
                dg_taraz.Columns[5].HeaderCell.Value = dg_taraz.Columns[5].HeaderCell.Value?.ToString() + txt_ta_date.Text;

                #endregion

                #region az date

                // Fresh lists each click, so figures from an earlier run do not carry over.
                // `t_tafavot` is reset here but is not filled anywhere below.
                t_az_date = new List<class_report.taraz>();
                t_ta_date = new List<class_report.taraz>();
                t_tafavot = new List<class_report.taraz>();
                // Columns of `dg_taraz` must already be defined in the designer. They bind by
                // `DataPropertyName` to the anonymous-type properties built at the end.
                dg_taraz.AutoGenerateColumns = false;

                #region query of First taraz

                // Nets every `tbl_tafsil` account over documents up to and including the
                // from-date. The dates are compared as text, so the result is only right when
                // stored and entered dates use the same zero-padded format. The account's
                // `tbl_moien` id and name are fetched per group.
                var query_first = from h in db.tbl_hesab
                                  where string.Compare(h.date_sanad, txt_az_date.Text) <= 0
                                        && h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                  group h by h.id_tbl_tafsili_FK
                                  into r
                                  orderby r.Key
                                  select new
                                  {
                                      // Each account keeps only one non-zero side. For example,
                                      // debits 1000 and credits 300 give `m_bed` 700 and `m_bes`
                                      // 0; debits 200 and credits 500 give 0 and 300.
                                      cod = r.Key,
                                      mo = db.tbl_tafsil.Where(t => t.id_tbl_tafsil == r.Key).Select(t => t.id_tbl_moien_fk).FirstOrDefault(),
                                      name_sarfasl = db.tbl_tafsil.Where(t => t.id_tbl_tafsil == r.Key).Select(t => t.name).FirstOrDefault(),
                                      m_bed = r.Sum(n => n.mab_bed) - r.Sum(n => n.mab_bes) > 0 ? r.Sum(n => n.mab_bed) - r.Sum(n => n.mab_bes) : 0,

                                      m_bes = r.Sum(n => n.mab_bes) - r.Sum(n => n.mab_bed) > 0 ? r.Sum(n => n.mab_bes) - r.Sum(n => n.mab_bed) : 0

                                  };

                // Materializes the per-account rows, so the next join runs in memory against
                // `tbl_moien`.
                var lst_tafsil_first = query_first.ToList();

                // Second level: sums the net sides per `tbl_moien`. `name` is the name of the
                // parent `tbl_col` account of this fiscal year, not the `tbl_moien` name. Accounts
                // whose `mo` matches no `tbl_moien` row drop out in the join.
                var midle_first = (from h in lst_tafsil_first.ToList()
                                   join m in db.tbl_moien on h.mo equals m.id_tbl_moien
                                   group h by m.id_tbl_moien
                                       into r
                                   orderby r.Key
                                   select new
                                   {
                                       id_tbl_moien = r.Key,
                                       col = db.tbl_moien.Where(mn => mn.id_tbl_moien == r.Key).Select(mn => mn.id_tbl_col_fk).FirstOrDefault(),
                                       name = db.tbl_moien.Where(mn => mn.id_tbl_moien == r.Key).Join(db.tbl_col.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali), mn => mn.id_tbl_col_fk, c => c.id_tbl_col, (mn, c) => c.name).FirstOrDefault(),
                                       mab_bed = r.Sum(a => a.m_bed),
                                       mab_bes = r.Sum(a => a.m_bes),
                                   }).ToList();

                // Third level: sums the `tbl_moien` totals per `tbl_col`. `noe_hesab` comes from
                // that `tbl_col` row and splits the rows into the profit-and-loss group (1) and
                // the balance group (0).
                var last_first = (from m in midle_first
                                  join c in db.tbl_col on m.col equals c.id_tbl_col
                                  group m by c.id_tbl_col
                    into r
                                  orderby r.Key
                                  select new
                                  {
                                      // Named `id_tbl_tafsili_FK` but holding the `tbl_col` id.
                                      // That lets these rows share a key with the other `taraz`
                                      // lines added below.
                                      id_tbl_tafsili_FK = r.Key,
                                      noe_hesab = db.tbl_col.Where(cl => cl.id_tbl_col == r.Key).Select(cl => (decimal?)cl.noe_hesab).FirstOrDefault(),
                                      name = r.Select(a => a.name).FirstOrDefault(),
                                      mab_bed = r.Sum(a => a.mab_bed),
                                      mab_bes = r.Sum(a => a.mab_bes),
                                  }).ToList();

                #endregion

                // With no postings up to the from-date, no from-date lines are added at all,
                // including the inventory lines.
                if (last_first.ToList().Count > 0)
                {
                    decimal cod_taraf, sood_or_ziyan = 0;

                    // The setting row with `cod_sood_or_taraz == 1` gives the account code under
                    // which the profit-and-loss and inventory credit lines are booked.
                    var find = db.tbl_setting_soods.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.cod_sood_or_taraz == 1)
                        .Select(m => m.cod_taraf).FirstOrDefault();

                    if (find == null)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا کد سود و زیان تراز نامه ای را در تنظیمات سود و زیان ، مشخص نمائید");
                        return;
                    }

                    cod_taraf = find.Value;

                    var lastList = last_first.ToList();
                    // `noe_hesab == 1` rows are not listed one by one; they are collapsed into a
                    // single profit-and-loss amount below.
                    var LList = lastList.Where(s => s.noe_hesab == 1);
                    var onelist = LList.Select(s => new
                    {
                        s.id_tbl_tafsili_FK,
                        mandeh = Math.Abs(s.mab_bed.Value) - Math.Abs(s.mab_bes.Value),
                    }).ToList();


                    if (onelist.Count > 0)
                    {
                        // Grouping by `mandeh` and summing each group, then summing the groups,
                        // gives the plain sum of all `mandeh` values. For example, 400, 400 and
                        // -1000 give groups 800 and -1000, and a total of -200.
                        var lst_jam_mandeh = onelist.ToList().GroupBy(a => a.mandeh).Select(r => new
                        {
                            zq = r.Sum(n => n.mandeh),
                        });


                        sood_or_ziyan = lst_jam_mandeh.Sum(n => n.zq);

                        #region Taraz
                        // A negative total (credits exceed debits) is booked as a credit of its
                        // absolute value. Zero or positive is booked as a debit, so a zero total
                        // still adds a zero line under `cod_taraf`.
                        if (sood_or_ziyan < 0)
                        {

                            t_az_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = cod_taraf,
                                name = " سود و زیان ترازنامه ای",
                                noe_hesab = 0,
                                mab_bed = 0,
                                mab_bes = Math.Abs(sood_or_ziyan),
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });
                        }
                        else
                        {

                            t_az_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = cod_taraf,
                                name = " سود و زیان ترازنامه ای",
                                noe_hesab = 0,
                                mab_bed = Math.Abs(sood_or_ziyan),
                                mab_bes = 0,
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });
                        }

                        sood_or_ziyan = 0;

                        #endregion
                    }
                    // `noe_hesab == 0` rows are copied unchanged, in `tbl_col` code order, with
                    // `noe_hesab` forced to 0.
                    var list = last_first.ToList().Where(a => a.noe_hesab == 0).OrderBy(a => a.id_tbl_tafsili_FK);
                    if (list.Any())
                    {
                        foreach (var mu in list)
                        {
                            t_az_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = mu.id_tbl_tafsili_FK,
                                name = mu.name,
                                noe_hesab = 0,
                                mab_bed = mu.mab_bed.Value,
                                mab_bes = mu.mab_bes.Value,
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });


                        }
                    }



                    // Inventory valuation is skipped when the form field
                    // `noe_hesab_mojodikaka_ast` is true.
                    decimal mojodi_moavaght = 0;
                    if (!noe_hesab_mojodikaka_ast)
                    {
                        // Average-cost inventory value up to the from-date for the warehouse range
                        // chosen above, rounded to whole units.
                        mojodi_moavaght = Math.Round(class_report.sum_riyali_motevaset_az_cod_ta_cod_sarfasl_ta_tarikh_new(txt_az_date.Text, cod_anbar, ta_cod_anbar), 0);

                        if (mojodi_moavaght != 0)
                        {
                            decimal mablagh_mojodi = 0;
                            mablagh_mojodi = mojodi_moavaght;
                            // A non-zero value is booked twice: as a credit under the
                            // profit-and-loss code and as a debit under the setting-8 account.
                            // Both use the absolute value, so the pair keeps the report's debit
                            // and credit totals equal.
                            t_az_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = cod_taraf,
                                name = " سود و زیان ترازنامه ای",
                                noe_hesab = 0,
                                mab_bed = 0,
                                mab_bes = Math.Abs(mablagh_mojodi),
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });

                            t_az_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = findcod_ebteda.Value,
                                name = col,
                                noe_hesab = 0,
                                mab_bed = Math.Abs(mablagh_mojodi),
                                mab_bes = 0,
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });

                        }

                        mojodi_moavaght = 0;
                    }

                }

                // Merges lines that share a code; the profit-and-loss entry and the inventory
                // credit can both sit under `cod_taraf`. `mandeh` is the absolute debit sum minus
                // the absolute credit sum, and name and `noe_hesab` come from the first line in
                // the group.
                var azdate = t_az_date.ToList().GroupBy(a => a.id_tbl_tafsili_FK).OrderBy(res => res.Key).Select(res => new
                {
                    cod_col = res.Key,
                    name = res.Select(n => n.name).FirstOrDefault(),
                    mab_bed = res.Sum(n => n.mab_bed),
                    mab_bes = res.Sum(n => n.mab_bes),
                    mandeh = Math.Abs(res.Sum(n => n.mab_bed)) - Math.Abs(res.Sum(n => n.mab_bes)),
                    noe_hesab = res.Select(n => n.noe_hesab).FirstOrDefault(),
                    id_saali = res.Select(n => n.id_tbl_sale_mali_Fk).FirstOrDefault()

                }).ToList();

                // Turns each net balance back into a one-sided pair. `mandeh` 500 gives debit 500
                // and credit 0; -200 gives 0 and 200; 0 gives 0 and 0.
                var l = azdate.OrderBy(a => a.cod_col).Select(a => new { a.cod_col, a.name, mab_bed = a.mandeh > 0 ? a.mandeh : 0, mab_bes = a.mandeh < 0 ? -a.mandeh : 0 }).ToList();


                #endregion

                #region ta date


                dg_taraz.AutoGenerateColumns = false;

                #region query of taraz

                // Same three-level roll-up as the from-date block, with documents up to the
                // to-date. Both queries include every document since the start of the fiscal year,
                // not only those between the two dates.
                var query_last = from h in db.tbl_hesab
                                 where string.Compare(h.date_sanad, txt_ta_date.Text) <= 0
                                       && h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                 group h by h.id_tbl_tafsili_FK
                    into r
                                 orderby r.Key
                                 select new
                                 {
                                     cod = r.Key,
                                     mo = db.tbl_tafsil.Where(t => t.id_tbl_tafsil == r.Key).Select(t => t.id_tbl_moien_fk).FirstOrDefault(),
                                     name_sarfasl = db.tbl_tafsil.Where(t => t.id_tbl_tafsil == r.Key).Select(t => t.name).FirstOrDefault(),
                                     m_bed = r.Sum(n => n.mab_bed) - r.Sum(n => n.mab_bes) > 0 ? r.Sum(n => n.mab_bed) - r.Sum(n => n.mab_bes) : 0,

                                     m_bes = r.Sum(n => n.mab_bes) - r.Sum(n => n.mab_bed) > 0 ? r.Sum(n => n.mab_bes) - r.Sum(n => n.mab_bed) : 0

                                 };

                var lst_tafsil_last = query_last.ToList();

                var midle_last = (from h in lst_tafsil_last.ToList()
                                  join m in db.tbl_moien on h.mo equals m.id_tbl_moien
                                  group h by m.id_tbl_moien
                                      into r
                                  orderby r.Key
                                  select new
                                  {
                                      id_tbl_moien = r.Key,
                                      col = db.tbl_moien.Where(mn => mn.id_tbl_moien == r.Key).Select(mn => mn.id_tbl_col_fk).FirstOrDefault(),
                                      name = db.tbl_moien.Where(mn => mn.id_tbl_moien == r.Key).Join(db.tbl_col.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali), mn => mn.id_tbl_col_fk, c => c.id_tbl_col, (mn, c) => c.name).FirstOrDefault(),
                                      mab_bed = r.Sum(a => a.m_bed),
                                      mab_bes = r.Sum(a => a.m_bes),
                                  }).ToList();

                // Collapses the `tbl_moien` totals into `tbl_col` rows keyed and typed as in
                // `last_first`.
                var last_last = (from m in midle_last
                                 join c in db.tbl_col on m.col equals c.id_tbl_col
                                 group m by c.id_tbl_col
                    into r
                                 orderby r.Key
                                 select new
                                 {
                                     id_tbl_tafsili_FK = r.Key,
                                     noe_hesab = db.tbl_col.Where(cl => cl.id_tbl_col == r.Key).Select(cl => (decimal?)cl.noe_hesab).FirstOrDefault(),
                                     name = r.Select(a => a.name).FirstOrDefault(),
                                     mab_bed = r.Sum(a => a.mab_bed),
                                     mab_bes = r.Sum(a => a.mab_bes),
                                 }).ToList();

                #endregion

                // The to-date block repeats the checks and lines of the from-date block into
                // `t_ta_date`. A missing profit-and-loss setting still returns here, after the
                // from-date lists were built and the headers changed.
                if (last_last.ToList().Count > 0)
                {
                    decimal cod_taraf, sood_or_ziyan = 0;
                    var find = db.tbl_setting_soods.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.cod_sood_or_taraz == 1)
                        .Select(m => m.cod_taraf).FirstOrDefault();

                    if (find == null)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا کد سود و زیان تراز نامه ای را مشخص نمائید");
                        return;
                    }

                    cod_taraf = find.Value;
                    var lastList = last_last.ToList();
                    var LList = lastList.Where(s => s.noe_hesab == 1);
                    var onelist = LList.Select(s => new
                    {
                        s.id_tbl_tafsili_FK,
                        mandeh = Math.Abs(s.mab_bed.Value) - Math.Abs(s.mab_bes.Value),
                    }).ToList();


                    if (onelist.Count > 0)
                    {
                        var lst_jam_mandeh = onelist.ToList().GroupBy(a => a.mandeh).Select(r => new
                        {
                            zq = r.Sum(n => n.mandeh),
                        });

                        sood_or_ziyan = lst_jam_mandeh.Sum(n => n.zq);

                        #region Taraz
                        if (sood_or_ziyan < 0)
                        {
                            t_ta_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = cod_taraf,
                                name = " سود و زیان ترازنامه ای",
                                noe_hesab = 0,
                                mab_bed = 0,
                                mab_bes = Math.Abs(sood_or_ziyan),
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });
                        }
                        else
                        {
                            t_ta_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = cod_taraf,
                                name = " سود و زیان ترازنامه ای",
                                noe_hesab = 0,
                                mab_bed = Math.Abs(sood_or_ziyan),
                                mab_bes = 0,
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });

                        }

                        sood_or_ziyan = 0;

                        #endregion

                    }
                    // Unlike the from-date copy, this keeps the source `noe_hesab` and does not
                    // sort. Sorting happens later in the grouping step.
                    var list = last_last.ToList().Where(a => a.noe_hesab == 0);
                    if (list.Any())
                    {
                        foreach (var bus in list)
                        {

                            t_ta_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = bus.id_tbl_tafsili_FK,
                                name = bus.name,
                                noe_hesab = bus.noe_hesab.Value,
                                mab_bed = bus.mab_bed.Value,
                                mab_bes = bus.mab_bes.Value,
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });


                        }
                    }

                    // Inventory for the to-date uses the same warehouse range, so both columns are
                    // valued on one basis.
                    if (!noe_hesab_mojodikaka_ast)
                    {
                        decimal mojodi_moavaght = 0;
                        mojodi_moavaght = Math.Round(
                            class_report.sum_riyali_motevaset_az_cod_ta_cod_sarfasl_ta_tarikh_new(txt_ta_date.Text,
                                cod_anbar, ta_cod_anbar), 0);


                        if (mojodi_moavaght != 0)
                        {
                            decimal mablagh_mojodi = 0;
                            mablagh_mojodi = mojodi_moavaght;
                            t_ta_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = cod_taraf,
                                name = " سود و زیان ترازنامه ای",
                                noe_hesab = 0,
                                mab_bed = 0,
                                mab_bes = Math.Abs(mablagh_mojodi),
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });

                            t_ta_date.Add(new class_report.taraz
                            {
                                id_tbl_tafsili_FK = findcod_ebteda.Value,
                                name = col,
                                noe_hesab = 0,
                                mab_bed = Math.Abs(mablagh_mojodi),
                                mab_bes = 0,
                                id_tbl_sale_mali_Fk = frm_login.id_tbl_sale_mali
                            });

                        }

                        mojodi_moavaght = 0;
                    }

                }

                // Per-code merge of the to-date lines, built the same way as `azdate`.
                var tadate = t_ta_date.ToList().GroupBy(a => a.id_tbl_tafsili_FK).OrderBy(res => res.Key).Select(res => new
                {
                    cod_col = res.Key,
                    name = res.Select(n => n.name).FirstOrDefault(),
                    mab_bed = res.Sum(n => n.mab_bed),
                    mab_bes = res.Sum(n => n.mab_bes),
                    mandeh = Math.Abs(res.Sum(n => n.mab_bed)) - Math.Abs(res.Sum(n => n.mab_bes)),
                    noe_hesab = res.Select(n => n.noe_hesab).FirstOrDefault(),
                    id_saali = res.Select(n => n.id_tbl_sale_mali_Fk).FirstOrDefault()

                }).ToList();


                // `v` is a separate sorted copy that the merge loop shrinks as it matches rows.
                // Whatever is left in `v` are codes that have a balance only at the to-date.
                var u = tadate.OrderBy(a => a.cod_col).Select(a => new { a.cod_col, a.name, mab_bed = a.mandeh > 0 ? a.mandeh : 0, mab_bes = a.mandeh < 0 ? -a.mandeh : 0 }).ToList();
                var v = u.OrderBy(a => a.cod_col).ToList();

                #endregion
                // One row per `tbl_col` code plus a total row. `tafavot` columns hold to-date
                // minus from-date, and `darsad` columns hold each row's share of the total
                // difference.
                DataTable dt = new DataTable();
                dt.Columns.Add("id_tbl_tafsili_FK", typeof(decimal));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("m_bed_az_date", typeof(decimal));
                dt.Columns.Add("m_bes_az_date", typeof(decimal));
                dt.Columns.Add("m_bed_ta_date", typeof(decimal));
                dt.Columns.Add("m_bes_ta_date", typeof(decimal));
                dt.Columns.Add("m_bed_tafavot", typeof(decimal));
                dt.Columns.Add("darsad_b_m_bed_tafavot", typeof(decimal));
                dt.Columns.Add("m_bes_tafavot", typeof(decimal));
                dt.Columns.Add("darsad_b_m_bes_tafavot", typeof(decimal));
                // Running totals: `x`/`y` from-date debit/credit, `k`/`b` to-date debit/credit,
                // `q`/`w` debit/credit differences, `z`/`o` percentage sums.
                decimal x, y, k, b, q, w, o, z;
                x = y = k = b = q = w = o = z = 0;

                // First pass: one row per from-date code, in code order. The row index `i` matches
                // `dt.Rows` because no other rows exist yet.
                for (int i = 0; i < l.Count; i++)
                {
                    dt.Rows.Add(dt.NewRow());

                    decimal cod_sarfasl = 0;
                    cod_sarfasl = l[i].cod_col;

                    dt.Rows[i]["id_tbl_tafsili_FK"] = cod_sarfasl;
                    dt.Rows[i]["name"] = l[i].name;
                    dt.Rows[i]["m_bed_az_date"] = l[i].mab_bed;
                    dt.Rows[i]["m_bes_az_date"] = l[i].mab_bes;

                    // Copies the to-date figures for the same code and removes the match from `v`,
                    // so the second pass does not add that code again.
                    if (v.Any(n => n.cod_col == cod_sarfasl))
                    {
                        for (int j = 0; j < v.Count; j++)
                        {
                            if (v[j].cod_col == cod_sarfasl)
                            {
                                dt.Rows[i]["m_bed_ta_date"] = v[j].mab_bed;
                                dt.Rows[i]["m_bes_ta_date"] = v[j].mab_bes;
                                v.Remove(v[j]);
                            }
                        }
                    }
                    else
                    {
                        // A code with a from-date balance but none at the to-date shows zeros in
                        // the to-date columns.
                        dt.Rows[i]["m_bed_ta_date"] = 0;
                        dt.Rows[i]["m_bes_ta_date"] = 0;
                    }



                    // Differences are signed. For example, debit 700 at the from-date and 900 at
                    // the to-date gives 200; a balance that shrank gives a negative value.
                    dt.Rows[i]["m_bed_tafavot"] = Convert.ToDecimal(dt.Rows[i]["m_bed_ta_date"]) -
                                                  Convert.ToDecimal(dt.Rows[i]["m_bed_az_date"]);

                    dt.Rows[i]["m_bes_tafavot"] = Convert.ToDecimal(dt.Rows[i]["m_bes_ta_date"]) -
                                                  Convert.ToDecimal(dt.Rows[i]["m_bes_az_date"]);

                    x = x + Convert.ToDecimal(dt.Rows[i]["m_bed_az_date"]);
                    y = y + Convert.ToDecimal(dt.Rows[i]["m_bes_az_date"]);

                    k = k + Convert.ToDecimal(dt.Rows[i]["m_bed_ta_date"]);
                    b = b + Convert.ToDecimal(dt.Rows[i]["m_bes_ta_date"]);

                    q = q + Convert.ToDecimal(dt.Rows[i]["m_bed_tafavot"]);
                    w = w + Convert.ToDecimal(dt.Rows[i]["m_bes_tafavot"]);

                }

                // Second pass: codes present only at the to-date get zero from-date columns, so
                // their difference equals their to-date balance.
                for (int j = 0; j < v.Count; j++)
                {
                    dt.Rows.Add(dt.NewRow());

                    dt.Rows[dt.Rows.Count - 1]["id_tbl_tafsili_FK"] = v[j].cod_col;
                    dt.Rows[dt.Rows.Count - 1]["name"] = v[j].name;
                    dt.Rows[dt.Rows.Count - 1]["m_bed_az_date"] = 0;
                    dt.Rows[dt.Rows.Count - 1]["m_bes_az_date"] = 0;
                    dt.Rows[dt.Rows.Count - 1]["m_bed_ta_date"] = v[j].mab_bed;
                    dt.Rows[dt.Rows.Count - 1]["m_bes_ta_date"] = v[j].mab_bes;

                    dt.Rows[dt.Rows.Count - 1]["m_bed_tafavot"] = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bed_ta_date"]) -
                                                                  Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bed_az_date"]);

                    dt.Rows[dt.Rows.Count - 1]["m_bes_tafavot"] = Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bes_ta_date"]) -
                                                                  Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bes_az_date"]);

                    x = x + Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bed_az_date"]);
                    y = y + Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bes_az_date"]);

                    k = k + Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bed_ta_date"]);
                    b = b + Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bes_ta_date"]);

                    q = q + Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bed_tafavot"]);
                    w = w + Convert.ToDecimal(dt.Rows[dt.Rows.Count - 1]["m_bes_tafavot"]);
                }
                // Grand-total row. It carries the accumulated sums and no code of its own.
                dt.Rows.Add(dt.NewRow());
                dt.Rows[dt.Rows.Count - 1]["name"] = "جمع کل";
                dt.Rows[dt.Rows.Count - 1]["m_bed_az_date"] = x;
                dt.Rows[dt.Rows.Count - 1]["m_bes_az_date"] = y;

                dt.Rows[dt.Rows.Count - 1]["m_bed_ta_date"] = k;
                dt.Rows[dt.Rows.Count - 1]["m_bes_ta_date"] = b;

                dt.Rows[dt.Rows.Count - 1]["m_bed_tafavot"] = q;
                dt.Rows[dt.Rows.Count - 1]["m_bes_tafavot"] = w;
                // The large id makes the final sort by `id_tbl_tafsili_FK` place the total row
                // after every account row whose code is smaller.
                dt.Rows[dt.Rows.Count - 1]["id_tbl_tafsili_FK"] = 9999999999;

                // Runs over all rows except the total row, which is still the last one here. Each
                // share is the row difference divided by the column total times 100; for example,
                // 50 of 200 gives 25. A zero total gives 0 for every row.
                for (int j = 0; j < dt.Rows.Count - 1; j++)
                {
                    dt.Rows[j]["darsad_b_m_bed_tafavot"] = q != 0
                        ? Convert.ToDecimal(dt.Rows[j]["m_bed_tafavot"]) / q * 100
                        : 0;
                    dt.Rows[j]["darsad_b_m_bes_tafavot"] = w != 0
                        ? Convert.ToDecimal(dt.Rows[j]["m_bes_tafavot"]) / w * 100
                        : 0;
                    z = z + Convert.ToDecimal(dt.Rows[j]["darsad_b_m_bed_tafavot"]);
                    o = o + Convert.ToDecimal(dt.Rows[j]["darsad_b_m_bes_tafavot"]);
                }
                // The total row shows the sum of the shares, which is 100 when the total
                // difference is non-zero, apart from decimal rounding.
                dt.Rows[dt.Rows.Count - 1]["darsad_b_m_bed_tafavot"] = z;
                dt.Rows[dt.Rows.Count - 1]["darsad_b_m_bes_tafavot"] = o;

                // Reads the rows back typed and sorted by code. Every decimal column must be
                // filled, which both passes and the total row ensure, because `Field<decimal>`
                // cannot read a DBNull.
                var lst_taraz = dt.AsEnumerable().OrderBy(a => a.Field<decimal>("id_tbl_tafsili_FK"))
                    .Select(a => new
                    {
                        id_tbl_tafsili_FK = a.Field<decimal>("id_tbl_tafsili_FK"),
                        name = a.Field<string>("name"),
                        m_bed_az_date = a.Field<decimal>("m_bed_az_date"),
                        m_bes_az_date = a.Field<decimal>("m_bes_az_date"),
                        m_bed_ta_date = a.Field<decimal>("m_bed_ta_date"),
                        m_bes_ta_date = a.Field<decimal>("m_bes_ta_date"),
                        m_bed_tafavot = a.Field<decimal>("m_bed_tafavot"),
                        darsad_b_m_bed_tafavot = a.Field<decimal>("darsad_b_m_bed_tafavot"),
                        m_bes_tafavot = a.Field<decimal>("m_bes_tafavot"),
                        darsad_b_m_bes_tafavot = a.Field<decimal>("darsad_b_m_bes_tafavot"),
                    }).ToList();

                // Binding to a list of anonymous objects gives the grid one row per item, read
                // through the designer-defined columns.
                dg_taraz.DataSource = lst_taraz;
            }


        }
    }
}
