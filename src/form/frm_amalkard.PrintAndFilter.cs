/*
 * Builds, filters and prints an account statement whose rows sit in the rpt_amalkard list and are
 * bound to the dg_amalkard grid. mohasebeh_mandeh recomputes each row's running balance and the
 * total boxes whenever the list changes. The selection button saves the ticked rows as a filter in
 * TblFilterAmalkards, keyed by fiscal year and the code in txt_cod. When nothing is bound yet, it
 * loads that saved filter back instead. Printing loads either the default amalkard.mrt or a custom
 * report picked through ShowDynamicPrint, passes header values and totals as report variables, and
 * shows the rendered result.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.Entity;
using Classic.form.PrintDynamics.DesginForm;
using Stimulsoft.Report;
using static Classic.class_report;
using TextBoxtest;
using Classic.Models;
using Classic.Properties;
using Microsoft.Extensions.DependencyInjection;

namespace Classic.form
{
    public partial class frm_amalkard : Form
    {
        /// <summary>
        /// Prints the rows currently in rpt_amalkard. The default file's existence is checked only
        /// when no custom report name has been chosen.
        /// </summary>
        void _btn_print_Click(object sender, EventArgs e)
        {
            if (ShowDynamicPrint.CurrentDynamicPrint == string.Empty)
            {
                var fileName = "amalkard.mrt";
                if (!Class_pelvevio.any_print(fileName))
                {
                    Class_pelvevio.msg_mirilor_info($"لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید\n{fileName}");
                    return;
                }
            }
            // Nothing is printed when the grid has no rows; the "no data" message is shown
            // instead.
            if (dg_amalkard != null && dg_amalkard.RowCount > 0)
            {
                // Totals use absolute values, so a stored negative amount counts the same as a
                // positive one. For example, debits 500 and credits 200 give m = 300, and debits
                // 100 and credits 250 give m = -150.
                decimal sum_bed = rpt_amalkard.Sum(r => Math.Abs(r.mab_bed ?? decimal.Zero));
                decimal sum_bes = rpt_amalkard.Sum(r => Math.Abs(r.mab_bes ?? decimal.Zero));
                decimal m = Math.Abs(sum_bed) - Math.Abs(sum_bes);

                // Rebinds the grid and ends any pending edit before the report reads the list.
                dg_amalkard.DataSource = rpt_amalkard;
                dg_amalkard.EndEdit();

                // IsNullOrEmpty picks the default amalkard.mrt file; otherwise the chosen custom
                // file name is loaded from the same Report folder.
                report.Load
                    (
                      string.IsNullOrEmpty(ShowDynamicPrint.CurrentDynamicPrint) ?
                        Application.StartupPath + "\\Report\\amalkard.mrt" :
                        Application.StartupPath + "\\Report\\" + ShowDynamicPrint.CurrentDynamicPrint
                    );
                //..................................
                report.Compile();
                // Variables are assigned after Compile, on the compiled report instance that
                // Render then uses.
                report["logo"] = Class_pelvevio.show_logo();
                // The "m" variable takes the label text, while the numeric difference computed
                // above goes to "sum_m".
                report["m"] = lbl_bed_or_bes.Text;
                report["az_date"] = txt_az_date.Text;
                report["ta_date"] = txt_ta_date.Text;
                report["sum_bed"] = Class_pelvevio.seh_noghteh(sum_bed);
                report["sum_bes"] = Class_pelvevio.seh_noghteh(sum_bes);
                report["sum_m"] = Class_pelvevio.seh_noghteh(m);
                report["cod_taraf"] = txt_cod.Text;
                report["name_taraf"] = lbl_name.Text;
                report["tel"] = tel;
                report["adress"] = adress;
                report["mob1"] = mob1;
                report["company"] = Class_pelvevio.Co();

                // The list is registered under the data source name "amalkard", which the report
                // file's bands refer to.
                report.RegData("amalkard", rpt_amalkard);
                //..................................
                report.Render();
                report.ShowWithRibbonGUI();
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
            }
            // Clears the custom report choice after every attempt, including the no-data case, so
            // the next print falls back to the default file unless a custom one is chosen again.
            ShowDynamicPrint.CurrentDynamicPrint = string.Empty;
        }
        void frm_amalkard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Zeroes these selection fields when the form closes.
            id = 0;
            cod_tbl_hesab = 0;
            _id_yekta_tbl_hesab = 0;
        }
        private void ماشینحسابToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new frm_cal().ShowDialog();
        }
        private void txt_ta_date_TextChanged(object sender, EventArgs e)
        {

        }
        private void lbl_kol_Click(object sender, EventArgs e)
        {

        }
        private void labelX2_Click(object sender, EventArgs e)
        {

        }
        private void lbl_moien_Click(object sender, EventArgs e)
        {

        }
        private void labelX3_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Does nothing while sum-by-document mode is checked. Otherwise, with data bound, it keeps
        /// only rows flagged tik_rpt and saves them as the filter; with nothing bound, it loads the
        /// saved filter.
        /// </summary>
        void _btn_entekhabi_Click(object sender, EventArgs e)
        {
            if (Ctrl_chk_sum_sanad()) return;
            if (dg_amalkard.DataSource != null)
            {
                for (var i = 0; i < rpt_amalkard.Count; i++)
                {
                    // A checked grid cell sets tik_rpt to true. An unchecked cell leaves the row's
                    // tik_rpt as it was.
                    if (Convert.ToBoolean(dg_amalkard.Rows[i].Cells["tik"].Value))
                    {
                        rpt_amalkard[i].tik_rpt = Convert.ToBoolean(dg_amalkard.Rows[i].Cells["tik"].Value.ToString());
                    }
                    else
                    {//فیلترزدایی از نمایش در گزارش
                        // rpt_tik is read by the same index as the grid row, so it relies on
                        // rpt_tik entries lining up with the rows' positions.
                        if (rpt_tik[i].tik_rpt)
                        {
                            //افزودن لیست فیلتر زدایی جهت ذخیره در دیتابیس
                            tbl_IdYekta_hesabBySarfasl M = new tbl_IdYekta_hesabBySarfasl(rpt_amalkard[i].id_yekta_tbl_hesab);
                            lst.Add(M);
                        }
                    }
                }
                // Rows whose tik_rpt is false are dropped. The balance is then recomputed on the
                // shortened list, so running balances only reflect the rows that remain.
                rpt_amalkard = rpt_amalkard.Where(n => n.tik_rpt).ToList();
                //...............
                mohasebeh_mandeh(rpt_amalkard);
                // Replaces the saved filter for this code with exactly the rows now kept.
                save_tik();//ذخیره سازی فیلتر در بانک اطلاعاتی
                dg_amalkard.DataSource = rpt_amalkard;
            }
            else
            {
                fill_filter_amalkard();
            }
        }
        /// <summary>
        /// Rebuilds rpt_amalkard from the hesab rows listed in the saved filters for the current
        /// fiscal year and the code in txt_cod.
        /// </summary>
        private void fill_filter_amalkard()
        {
            List<tbl_hesab> _tblHesab = new List<tbl_hesab>();

            // A blank code becomes zero; non-numeric text makes decimal.Parse throw a
            // FormatException.
            decimal _cod_sarfasl = !string.IsNullOrWhiteSpace(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero;
            if (!Class_pelvevio.vojood_darad(_cod_sarfasl))
            {
                frm_example.message_empty_data();
                return;
            }

            var dt = db.TblFilterAmalkards;
            // Each matching filter record contributes its child collection of ids, so the result
            // is a list of collections that is flattened below.
            var IdYektaBySarfaslId_dt = dt.Where(n =>
                                                   n.Id_tbl_Sale_mali ==
                                                   frm_login.id_tbl_sale_mali &&
                                                   n.CodSarfasl == _cod_sarfasl).
                                          Select(n => n.tbl_IdYekta_hesabBySarfasl).ToList();
            if (IdYektaBySarfaslId_dt.Count > 0)
            {
                foreach (var id in IdYektaBySarfaslId_dt)
                {
                    foreach (var _id in id)
                    {
                        // Ids whose hesab row no longer exists are skipped rather than failing the
                        // load.
                        var ck = db.tbl_hesab.Find(_id.IdYekta_tbl_hesab);
                        if (ck != null)
                        {
                            _tblHesab.Add(ck);
                        }
                    }
                }

                //.....................
                if (_tblHesab.Count == 0)
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات فیلتر شده");
                    return;
                }
                // Orders rows by document date and then document number, which is the order the
                // running balance is accumulated in. sh_factor falls back to zero when a row has
                // no factor link.
                var _rpt_amalkard = _tblHesab
                    .Select(h => new { hesab = h, _sh_factor = h.id_tbl_factor_Fk ?? decimal.Zero })
                    .Select(x => new { row = x, _tik = true })
                    .OrderBy(a => a.row.hesab.date_sanad)
                    .ThenBy(a => a.row.hesab.sh_sanad)
                    .Select(a => new
                    #region
                    {
                        a.row.hesab.id_yekta_tbl_hesab,
                        a.row.hesab.id_tbl_factor_Fk,
                        a.row.hesab.date_sanad,
                        a.row.hesab.sh_sanad,
                        sh_factor = a.row._sh_factor,
                        a.row.hesab.des,
                        a.row.hesab.mab_bed,
                        a.row.hesab.mab_bes,
                        a.row.hesab.date_check,
                        a.row.hesab.shomare_check,

                        a._tik
                    })
                    #endregion
                    .ToList();
                if (_rpt_amalkard.Count > 0)
                {
                    // Every loaded row starts ticked, and m starts at zero until mohasebeh_mandeh
                    // fills it.
                    rpt_amalkard = new List<rpt_amalkard>();
                    foreach (var _amalkard in _rpt_amalkard)
                    {
                        var pp = new rpt_amalkard()
                        #region
                        {
                            id_tbl_factor_Fk = _amalkard.id_tbl_factor_Fk,
                            sh_sanad = _amalkard.sh_sanad,
                            sh_factor = _amalkard.sh_factor,
                            des = _amalkard.des,
                            mab_bed = _amalkard.mab_bed,
                            mab_bes = _amalkard.mab_bes,
                            date_check = _amalkard.date_check,
                            shomare_check = _amalkard.shomare_check,
                            m = 0,
                            date_sanad = _amalkard.date_sanad,
                            id_yekta_tbl_hesab = _amalkard.id_yekta_tbl_hesab,
                            tik_rpt = _amalkard._tik
                        };
                        #endregion
                        rpt_amalkard.Add(pp);
                    }
                }
            }
            // When no saved filter matches, the existing rpt_amalkard is bound and recomputed
            // unchanged.
            dg_amalkard.DataSource = rpt_amalkard;

            // Appends to rpt_tik without clearing it first.
            fill_rpt_tik();
            mohasebeh_mandeh(rpt_amalkard);
        }

        /// <summary>
        /// Returns true and moves focus to the checkbox when sum-by-document mode is on. Per its
        /// message, the user must clear it and regenerate the report before using the selection.
        /// </summary>
        private bool Ctrl_chk_sum_sanad()
        {
            if (chk_sum_sanad.Checked)
            {
                Class_pelvevio.msg_mirilor_info("برای استفاده از این آیتم ابتدا تیک \nجمع مبالغ بدهکار و بستانکار بر اساس شماره سند \n را بر دارید و مجددا تولید گزارش را بزنید");
                chk_sum_sanad.Focus();
                chk_sum_sanad.Select();
                return true;
            }
            else return false;
        }

        private void fill_rpt_tik()
        {
            if (rpt_amalkard == null) return;
            foreach (var amalkard in rpt_amalkard)
            {
                var _rpt_tik = new rpt_tik
                {
                    id_yekta_tbl_hesab = amalkard.id_yekta_tbl_hesab,
                    tik_rpt = amalkard.tik_rpt
                };
                rpt_tik.Add(_rpt_tik);
            }
        }

        /// <summary>
        /// The parameter shadows the form's rpt_amalkard field, so callers decide which list is
        /// summed and bound. An empty or null list leaves the total boxes and the grid untouched.
        /// </summary>
        void mohasebeh_mandeh(List<rpt_amalkard> rpt_amalkard)
        {
            decimal md = 0;
            decimal mbed_sum = 0;
            decimal mbes_sum = 0;
            if (rpt_amalkard == null || rpt_amalkard.Count == 0)
            {
            }
            else
            {
                foreach (var amalkard in rpt_amalkard)
                {
                    // A null amount prints as an empty string, which TryParse rejects, so it
                    // counts as zero.
                    if (!decimal.TryParse(amalkard.mab_bed.ToString(), out decimal mab_bed)) { mab_bed = decimal.Zero; }
                    mbed_sum += Math.Abs(mab_bed);

                    if (!decimal.TryParse(amalkard.mab_bes.ToString(), out decimal mab_bes)) { mab_bes = decimal.Zero; }
                    mbes_sum += Math.Abs(mab_bes);


                    // m is the cumulative balance up to and including this row. Rows with (debit
                    // 100, credit 0), (debit 0, credit 30) and (debit 50, credit 0) get m = 100,
                    // 70 and 120. After the loop, md holds the final balance.
                    md = Math.Abs(mbed_sum) - Math.Abs(mbes_sum);
                    amalkard.m = md;
                }
                //محاسبه مبالغ موجودی و بدهکار بستانکار
                txt_sum_bed.Text = Class_pelvevio.seh_noghteh(mbed_sum);
                txt_sum_bes.Text = Class_pelvevio.seh_noghteh(mbes_sum);
                txt_mandeh.Text = Class_pelvevio.seh_noghteh(md);
                //پر کردن گرید 
                dg_amalkard.DataSource = rpt_amalkard;
            }
        }
        /// <summary>
        /// Returns every saved filter record for the current fiscal year and the given code.
        /// </summary>
        private List<tbl_filterAmalkard> OldIdYekta(decimal cod)
        {
            return db.TblFilterAmalkards.Where(n =>
                                   n.Id_tbl_Sale_mali ==
                                   frm_login.id_tbl_sale_mali && n.CodSarfasl == cod).
                                          ToList();
        }
        /// <summary>
        /// Persists the current rpt_amalkard rows as the filter for this code. Returns silently
        /// when the code fails vojood_darad.
        /// </summary>
        void save_tik()
        {
            decimal _cod_sarfasl = !string.IsNullOrWhiteSpace(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero;
            if (!Class_pelvevio.vojood_darad(_cod_sarfasl)) return;

            // Only the first matching filter record and its child id rows are marked for removal.
            var GetDataByCodSarfasl_in_tbl_filterAmalkard = db.TblFilterAmalkards.
                FirstOrDefault(n =>
                        n.Id_tbl_Sale_mali == frm_login.id_tbl_sale_mali
                        &&
                        n.CodSarfasl == _cod_sarfasl
                              );
            if (GetDataByCodSarfasl_in_tbl_filterAmalkard != null)
            {
                db.TblFilterAmalkards.Remove(GetDataByCodSarfasl_in_tbl_filterAmalkard);
                //............
                var tbl_IdYekta_hesabBySarfasl = db.tbl_IdYekta_hesabBySarfasl.Where(n => n.Id_tbl_filterAmalkard == GetDataByCodSarfasl_in_tbl_filterAmalkard.Id_tbl_filterAmalkard).
                                                                 ToList();
                db.tbl_IdYekta_hesabBySarfasl.RemoveRange(tbl_IdYekta_hesabBySarfasl);
            }

            // Builds one child entry per row still in rpt_amalkard, so the saved filter mirrors
            // the list exactly.
            lst_TikAmalKard = new List<tbl_IdYekta_hesabBySarfasl>();
            foreach (var r in rpt_amalkard)
            {
                tbl_IdYekta_hesabBySarfasl model = new tbl_IdYekta_hesabBySarfasl(r.id_yekta_tbl_hesab);
                lst_TikAmalKard.Add(model);
            }

            tbl_filterAmalkard TblFilterAmalkard = new tbl_filterAmalkard(_cod_sarfasl, lst_TikAmalKard);

            db.TblFilterAmalkards.Add(TblFilterAmalkard);
            // A single SaveChanges commits the removal of the old filter and the insertion of the
            // new one together.
            db.SaveChanges();
            frm_example.message_save();
        }
        private void clear_data()
        {
            txt_cod.ResetText();
            txt_mandeh.ResetText();
            txt_sum_bed.ResetText();
            txt_sum_bes.ResetText();
            dg_amalkard.DataSource = null;
        }
        private void تعریفچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The static titleform tells FormAddRpt which form the custom report belongs to. It is
            // cleared once the modal dialog closes, so it does not leak to other forms.
            FormAddRpt.titleform = Name;
            new FormAddRpt().ShowDialog();
            FormAddRpt.titleform = string.Empty;
            //............
        }

        private void نمایشچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists the custom report names saved for this form's Name in the current fiscal year.
            var list = db.tbl_factor_print.
                              Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.TitleForm == Name).Select(n => n.namegozaresh).ToList();

            if (list.Count > 0)
            {
                // The report names and this form's name are passed through static members of
                // ShowDynamicPrint. Both are reset after the modal dialog closes.
                ShowDynamicPrint.FillData.AddRange(list.ToArray());

                ShowDynamicPrint.titleform = Name;

                new ShowDynamicPrint().ShowDialog();
                //..........
                ShowDynamicPrint.FillData = new List<string>();
                ShowDynamicPrint.titleform = string.Empty;
            }
            else
            {
                frm_example.message_empty_data();
            }
        }

        private void نامپیشفرضگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.msg_mirilor_info("در داخل فولدر  Report \n در مسیر برنامه به دنبال فایل زیر بگردید و ستون ها و فرمت آنرا \nبه راحتی تغییر داده و با نام جدید ذخیره کنید\nنام فایل این گزارش : amalkard");
        }

        private void تبیدلبهفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the grid's current contents, so only the rows left after any filter are
            // exported.
            Class_pelvevio.ExportDataGridViewToExcel(dg_amalkard);
        }

        private void براساسشرحگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Moves focus to the search box and selects its text, so typing replaces the previous
            // search term.
            txt_search.Focus();
            txt_search.SelectAll();
        }
    }
}
