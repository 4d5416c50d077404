/*
 * Runs a filtered report of ledger rows in a Windows Forms window and lets the user open related
 * forms from a selected row. The search handler loads the fiscal year's ledger rows joined with
 * their detail accounts into the shared list lst. It then narrows that list step by step using the
 * filter boxes, sorts it and binds it to the grid dg_. Finally it calls sum_dg to total the debit
 * and credit columns, and the grid's filter event reruns those totals. The menu handlers pass the
 * current row's values to other forms through static fields that are set before each form is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using Classic.Result.ConstData;
using Classic.Models;
using Classic.Result;
using Telerik.WinControls.UI;
using System.Linq.Expressions;
using PosInterface.Library.Models;
using Newtonsoft.Json.Linq;
using AutocompleteMenu;

namespace Classic.form
{
    public partial class frm_rpt_moshahedeh_asnad : Form
    {
        /// <summary>
        /// Reads every filter box on each click; an empty account range box falls back to the
        /// Const_app bounds, and a non-numeric entry makes decimal.Parse throw before any query
        /// runs.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            lst = new List<Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto>();
            decimal id_tbl_tafsili_FK = txt_az_cod_sarfasl.Text.Length > 0 ? decimal.Parse(txt_az_cod_sarfasl.Text) : Const_app.az_cod_taraf;
            decimal ta_id_tbl_tafsili_FK = txt_ta_cod_sarfasl.Text.Length > 0 ? decimal.Parse(txt_ta_cod_sarfasl.Text) : Const_app.ta_cod_taraf;

            decimal az_cod_taraf = txt_az_code_taraf.Text.Length > 0 ? decimal.Parse(txt_az_code_taraf.Text) : Const_app.az_cod_taraf;
            decimal ta_cod_cod_taraf = txt_ta_code_taraf.Text.Length > 0 ? decimal.Parse(txt_ta_code_taraf.Text) : Const_app.ta_cod_taraf;

           WaitingDialog.ShowDialog("در حال محاسبه ...");

            dg_.AutoGenerateColumns = false;
            
           // The ledger rows come back as an in-memory list, so the join with db.tbl_tafsil runs
           // in LINQ to Objects; both sides must belong to the logged-in fiscal year.
           List<tbl_hesab> _hesab = Classic.Result.GetAll.GetAll.tbl_hesab(true);
            // grouh takes the id_group_asli of the detail account's first tbl_tafsil_end entry
            // when any entry has one set, else 0; tafavot is stored as credit minus debit, e.g.
            // 200 - 500 = -300, the opposite sign of the footer total in sum_dg.
            var _sanad_ax = _hesab
                .Join(db.tbl_tafsil, a => a.id_tbl_tafsili_FK, t => t.id_tbl_tafsil, (a, t) => new { a, t })
                .Where(a => a.a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.a.id_tbl_tafsili_FK >= id_tbl_tafsili_FK && a.a.id_tbl_tafsili_FK <= ta_id_tbl_tafsili_FK)
               .Select(a => new
               {
                   _a = a,
                   id_group_asli = a.t.tbl_tafsil_end.Any(n => n.id_group_asli != null) ? a.t.tbl_tafsil_end.FirstOrDefault().id_group_asli : 0
               })
               .Select(a => new Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto
               {
                   id_yekta_tbl_hesab = a._a.a.id_yekta_tbl_hesab,
                   id_tbl_tafsili_FK = a._a.a.id_tbl_tafsili_FK,
                   cod_taraf = a._a.a.cod_taraf,
                   cod_karbar = a._a.a.cod_karbar,
                   date_sanad = a._a.a.date_sanad,
                   date_check = a._a.a.date_check,
                   shomare_check = a._a.a.shomare_check,
                   mab_bes = a._a.a.mab_bes,
                   mab_bed = a._a.a.mab_bed,
                   tafavot = a._a.a.mab_bes.Value - a._a.a.mab_bed.Value,
                   noe_sanad = a._a.a.noe_sanad,
                   des = a._a.a.des,
                   name = a._a.t.name,
                   sh_sanad = a._a.a.sh_sanad,
                   grouh = a.id_group_asli,
                   tasvieh = a._a.a.tasvieh,
                   date_rooz_jari = a._a.a.date_rooz_jari,
                   id_tbl_factor_Fk = a._a.a.id_tbl_factor_Fk,
                   id_tbl_factor_multicod = a._a.a.id_tbl_factor_multicod,
               });
            // _sanad_ax is a deferred query, evaluated here and again by AddRange.
            if (_sanad_ax.Any())
            {
                lst.AddRange(_sanad_ax);
            }
            // The waiting dialog covers only the load; the filters below run on the in-memory
            // list.
            WaitingDialog.CloseDialog();

            #region noe_factor
            WaitingDialog.CloseDialog();
            WaitingDialog.CloseDialog();

            IEnumerable<Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto> ax;
            #endregion

            // With nothing loaded the filters are skipped and only the no-data message shows, but
            // sum_dg still runs on whatever the grid already holds.
            if (lst.Any())
            {
                #region noe factor
                // Keeps rows linked, directly or through id_tbl_factor_multicod, to an invoice of
                // the given type whose date_factor lies within the document date boxes; those
                // bounds are the raw box text, so an unfilled mask takes part in the comparison as
                // is.
                if (txt_noe_factor.Text != string.Empty)
                {
                    decimal noe_factor = Convert.ToDecimal(txt_noe_factor.Text);
                    lst_filter_By_noe_factor = new List<Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto>();
                    List<decimal> facctorId = db.tbl_factor.Where(a => a.noe_faktor_FK == noe_factor && string.Compare(a.date_factor, txt_az_date_sanad.Text.Trim()) >= 0 && string.Compare(a.date_factor, txt_ta_date_sanad.Text.Trim()) <= 0).Select(a => a.id_tbl_factor).ToList();
                    foreach (var id_tbl_factor in facctorId)
                    {
                        var gaz = lst.Where(n => (n.id_tbl_factor_Fk == id_tbl_factor) || (n.id_tbl_factor_multicod == id_tbl_factor));

                        if (gaz.Any())
                        {
                            lst_filter_By_noe_factor.AddRange(gaz);
                        }
                    }

                    // No match leaves lst empty, so ax is empty later and the user gets the
                    // filtered-no-data message rather than the plain no-data one.
                    if (lst_filter_By_noe_factor.Any())
                    {
                        lst = new List<Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto>();
                        lst.AddRange(lst_filter_By_noe_factor);
                    }
                    else
                    {
                        lst = new List<Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto>();
                    }
                }
                #endregion

                // ax starts as the whole list and each filter below wraps it in another lazy
                // Where; nothing is evaluated until ax.Any() near the end, so the box texts are
                // read at that point.
                ax = new List<Classic.DTOs.rpt.moshahed_asnad.tbl_moshahedeh_asnad_Dto>();
                ax = lst;
                ax = lst;
                // The date-range filters below narrow the current result, so the document-date
                // and register-date filters combine when both are set; later filters chain onto
                // whatever this leaves.
                // "13__/__/__" is the empty mask of a date box, and a filter applies when either
                // end is filled.
                if (txt_az_date_sanad.Text != "13__/__/__" || txt_ta_date_sanad.Text != "13__/__/__")
                {
                    // Bounds are inclusive and compared as strings, which follows date order only
                    // because the dates are fixed-width year/month/day text.
                    ax = lst.Where(a => String.Compare(a.date_sanad, txt_az_date_sanad.Text.Trim()) >= 0 && String.Compare(a.date_sanad, txt_ta_date_sanad.Text.Trim()) <= 0);
                }
                if (txt_az_date_rooz.Text != "13__/__/__" || txt_ta_date_rooz.Text != "13__/__/__")
                {
                    ax = ax.Where(a => String.Compare(a.date_rooz_jari, txt_az_date_rooz.Text.Trim()) >= 0 && String.Compare(a.date_rooz_jari, txt_ta_date_rooz.Text.Trim()) <= 0);
                }
                // The group range applies only when both ends are filled, and its bounds are
                // parsed inside the lambda, once per row examined.
                if (txt_az_grouh.Text != string.Empty && txt_ta_grouh.Text != string.Empty)
                {
                    ax = ax.Where(n => n.grouh >= decimal.Parse(txt_az_grouh.Text.Trim()) && n.grouh <= decimal.Parse(txt_ta_grouh.Text.Trim()));
                }
                #region check
                if (txt_az_date_check.Text != "13__/__/__" || txt_ta_date_check.Text != "13__/__/__")
                {
                    ax = ax.Where(a => string.Compare(a.date_check, txt_az_date_check.Text.Trim()) >= 0
                    &&
                   string.Compare(a.date_check, txt_ta_date_check.Text.Trim()) <= 0);
                }
                #endregion

                #region sh_sanad
                if (!string.IsNullOrEmpty(txt_az_sh_sanad.Text) || !string.IsNullOrEmpty(txt_ta_sh_sanad.Text))
                {
                    // An empty lower bound becomes 0 and an empty upper bound becomes the highest
                    // sh_sanad of the fiscal year in the database, so filling either end is
                    // enough.
                    decimal az_sanad = (txt_az_sh_sanad.Text.Length) > 0 ? decimal.Parse(txt_az_sh_sanad.Text) : 0;
                    decimal ta_sanad = (txt_ta_sh_sanad.Text.Length) > 0 ? decimal.Parse(txt_ta_sh_sanad.Text) : db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(n => n.sh_sanad);
                    ax = ax.Where(n => n.sh_sanad >= az_sanad && n.sh_sanad <= ta_sanad);
                }
                #endregion

                #region shomareh_check
                if (txt_shomareh_check.Text != string.Empty)
                {
                    ax = ax.Where(n => n.shomare_check == txt_shomareh_check.Text);
                }
                #endregion

                #region cod_taraf
                // Applies only when the lower box is filled; the upper bound then falls back to
                // Const_app.ta_cod_taraf if its box is empty.
                if (txt_az_code_taraf.Text != string.Empty)
                {
                    ax = ax.Where(n => n.cod_taraf >= az_cod_taraf && n.cod_taraf <= ta_cod_cod_taraf);
                }
                #endregion

                #region karbar
                if (txt_cod_karbar.Text != string.Empty)
                {
                    ax = ax.Where(n => n.cod_karbar == txt_cod_karbar.Text);
                }
                #endregion

                // Each of these two boxes pins noe_sanad to one value, so checking both leaves no
                // rows.
                if (rd_mov.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    ax = ax.Where(n => n.noe_sanad == 0);
                }
                if (rd_ghat.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    ax = ax.Where(n => n.noe_sanad == 1);
                }

                // These keep rows with a nonzero debit or credit; with both checked, a row needs
                // both.
                if (rd_bed.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    ax = ax.Where(n => n.mab_bed != 0);
                }
                if (rd_bes.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    ax = ax.Where(n => n.mab_bes != 0);
                }
                // Keeps only rows with no invoice link, where id_tbl_factor_Fk is 0 or null.
                if (chk__mali.Checked)
                {
                    ax = ax.Where(n => n.id_tbl_factor_Fk == 0 || n.id_tbl_factor_Fk == null);
                }

                if (ax.Any())
                {
                    // Sorting by date, then document number, then ledger row id breaks ties so
                    // rows keep a fixed order; ToList runs the whole chain and replaces lst with
                    // the result.
                    lst = ax.OrderBy(a => a.date_sanad).ThenBy(a => a.sh_sanad).ThenBy(a => a.id_yekta_tbl_hesab).ToList();
                    dg_.DataSource = lst;

                }
                else
                {
                    lst.Clear();

                    Class_pelvevio.msg_mirilor_info("با توجه به فیلتر انجام شده ، اطلاعاتی در دسترس نمیباشد ....!!!");

                    // Unbinding and clearing the rows empties the grid, so sum_dg below shows zero
                    // totals.
                    dg_.DataSource = null;
                    dg_.Rows.Clear();
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("فاقد اطلاعات ....!!!");
            }
            // Runs on every path so the footer totals match the grid's current rows.
            sum_dg();

            dg_.Focus();
        }
        /// <summary>
        /// Totals the mab_bed and mab_bes cells over the grid's ChildRows, which is why the filter
        /// event also calls it; a null cell counts as 0 and each value is parsed from its text, and
        /// tafavot is debit minus credit, e.g. 500 debit and 200 credit give 300.
        /// </summary>
        private void sum_dg()
        {
            decimal tafavot = 0, asnad_bed = 0, asnad_bes = 0;
            for (int i = 0; i < dg_.ChildRows.Count; i++)
            {
                asnad_bed += dg_.ChildRows[i].Cells["mab_bed"].Value != null ? decimal.Parse(dg_.ChildRows[i].Cells["mab_bed"].Value.ToString()) : 0;
                asnad_bes += dg_.ChildRows[i].Cells["mab_bes"].Value != null ? decimal.Parse(dg_.ChildRows[i].Cells["mab_bes"].Value.ToString()) : 0;
            }
            tafavot = asnad_bed - asnad_bes;
            txt_sum_col.Text = Class_pelvevio.seh_noghteh_str(tafavot.ToString());
            txt_sum_asnad_bed.Text = Class_pelvevio.seh_noghteh_str(asnad_bed.ToString());
            txt_sum_asnad_bes.Text = Class_pelvevio.seh_noghteh_str(asnad_bes.ToString());
        }
        private void Frm_rpt_moshahedeh_asnad_Load(object sender, EventArgs e)
        {
            // Prefills the document date range from Class_pelvevio, so a first search is already
            // limited by date.
            txt_az_date_sanad.Text = Class_pelvevio.az_date();
            txt_ta_date_sanad.Text = Class_pelvevio.ta_date();

            dg_.AutoGenerateColumns = false;

            Class_pelvevio.DgDeActive(dg_);
        }
        private void Dg__FilterChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
        {
            sum_dg();
        }
        private void ورودبهسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The permission check comes first; when it fails nothing else changes.
            if (!Class_pelvevio.dastresi("اصلاح سند")) { return; }

            frm_main.IsEdit_frm_sanad = true;
            // The document number reaches frm_sanad through a static field, so it is set before
            // the form is created; with no current row or an empty cell it is 0.
            if (dg_.CurrentRow != null && dg_.CurrentRow.Cells["sh_sanad"].Value != null)
            {
                frm_sanad.ShSanadFrmSanad = decimal.Parse(dg_.CurrentRow.Cells["sh_sanad"].Value.ToString());
            }
            else
            {
                frm_sanad.ShSanadFrmSanad = 0;
            }

            frm_sanad frm = new frm_sanad();
            frm.Show();
        }
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi("عملکرد حساب")) { return; }
            if (dg_.RowCount > 0)
            {
                // EndEdit commits any pending cell edit before the current row is read; a null or
                // DBNull account id becomes 0, as does an empty grid.
                dg_.EndEdit();
                frm_amalkard.id = dg_.CurrentRow.Cells["id_tbl_tafsili_FK"].Value != null && dg_.CurrentRow.Cells["id_tbl_tafsili_FK"].Value != System.DBNull.Value ? decimal.Parse(dg_.CurrentRow.Cells["id_tbl_tafsili_FK"].Value.ToString()) : 0;
            }
            else
            {
                frm_amalkard.id = 0;
            }

            frm_amalkard frm = new frm_amalkard();
            frm.Show();
        }
        private void تعریفسرفصلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio.dastresi("ایجاد سرفصل")) { return; }
            frm_sarfasl frm = new frm_sarfasl();
            frm.Show();
        }
        private void خـــــــــروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
        private void ButtonX3_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks, so the static frm_taviz_tarikh.date is read only after the dialog
            // closes and then fills the from-day box.
            frm_main.taviz_tarikh = false;
            frm_taviz_tarikh frm = new frm_taviz_tarikh();
            frm.ShowDialog();
            txt_az_date_rooz.Text = frm_taviz_tarikh.date;
        }

    }
}
