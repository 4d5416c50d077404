/*
 * Drives the dg_taraz_az grid through four nested account levels, each held in its own filtered
 * list (lst_tbl_group_filter, lst_tbl_col_filter, lst_tbl_moin_filter, lst_tbl_hesab_filter),
 * whose rows point up to their parent through gr, col and mo. The level on screen is tracked
 * twice: by the four radio buttons and by the group/col/moien/tafsil flags, and the handlers here
 * keep the two in step. Escape in the grid climbs one level using the shared id field, re-binds
 * the grid and rebuilds the shared print list, which _btn_print_Click later hands to a report.
 * When rad_2 is checked, rows whose m_bed and m_bes are both zero are left out of the grid and the
 * print list alike, and a different report template is loaded. Form-level key handling turns Enter
 * into Tab and a plain P into print.
 */
using static Classic.DTOs.Reports.taraz;
using Classic.Models;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_taraz : Form
    {
        /// <summary>
        /// Grid key handler: G, K, M and T pick a level radio, Space or Ctrl+Insert reuse the
        /// double-click handler, and Escape moves the view up one level. While lst_tbl_hesab_filter
        /// is empty none of this runs and the grid rows are cleared instead.
        /// </summary>
        private void dg_taraz_az_KeyDown(object sender, KeyEventArgs e)
        {
            if (lst_tbl_hesab_filter.Count == 0)
            {
                frm_example.message_empty_data();
                dg_taraz_az.Rows.Clear();
            }
            else
            {
                Class_pelvevio.pelvevio_tr();

                // KeyData equality means these letters match only with no Shift, Ctrl or Alt held.
                if (e.KeyData == Keys.G)
                {
                    rad_group.IsChecked = true;
                }
                else if (e.KeyData == Keys.K)
                {
                    rad_col.IsChecked = true;
                }

                // These tests are separate ifs, but KeyData holds a single key combination, so at
                // most one of the four letter checks matches.
                if (e.KeyData == Keys.M)
                {
                    rad_moien.IsChecked = true;
                }

                if (e.KeyData == Keys.T)
                {
                    rad_tafsil.IsChecked = true;
                }

                if (e.KeyData == Keys.Space || (e.Control && e.KeyCode == Keys.Insert))
                {
                    // The double-click handler is called with null sender and arguments, so it
                    // must not rely on either.
                    dg_taraz_az_DoubleClick(null, null);
                }

                if (e.KeyData == Keys.Escape)
                {
                    // At the group level there is nothing above to climb to, so focus returns to
                    // the from-date box with its text selected for retyping.
                    if (rad_group.IsChecked)
                    {
                        txt_az_date.Focus();
                        txt_az_date.SelectAll();
                    }
                    else
                    {
                        if (dg_taraz_az.Rows.Count > 0)
                        {
                            // While the flags say tafsil, id is not refreshed from the row and
                            // keeps the value it already had; the moien branch below then looks
                            // that value up as a cod in lst_tbl_moin_filter.
                            if (tafsil == false)
                            {
                                // id takes the first cell of the current row parsed as a decimal;
                                // decimal.Parse throws if that text is not a number.
                                id = dg_taraz_az.CurrentRow.Cells[0].Value.ToString().Trim() != null ? decimal.Parse(dg_taraz_az.CurrentRow.Cells[0].Value.ToString()) : 0;
                            }

                            // Each branch checks the radio one level up and sets the flags to
                            // match that level. Every branch clears tafsil, so the tafsil branch
                            // further down is reached only if none of these three ran.
                            if (rad_col.IsChecked)
                            {
                                rad_group.IsChecked = true;

                                group = true;
                                col = false;
                                moien = false;
                                tafsil = false;
                            }
                            else if (rad_moien.IsChecked)
                            {
                                rad_col.IsChecked = true;
                                col = true;
                                group = false;
                                moien = false;
                                tafsil = false;


                            }
                            else if (rad_tafsil.IsChecked)
                            {
                                rad_moien.IsChecked = true;

                                moien = true;
                                group = false;
                                col = false;
                                tafsil = false;

                            }

                            // With AutoGenerateColumns off, swapping DataSource keeps the designer
                            // columns instead of adding one per property; EndEdit commits any
                            // pending cell edit before the rows are replaced.
                            dg_taraz_az.AutoGenerateColumns = false;
                            dg_taraz_az.EndEdit();

                            // With id zero no lookup is made and the grid keeps its current rows,
                            // though sum_dg still runs below.
                            if (id != 0)
                            {
                                if (group == true)
                                {
                                    // rad_2 keeps only rows with a nonzero m_bed or m_bes; the
                                    // else branch shows every group row. In both cases print is
                                    // rebuilt from exactly the rows bound to the grid, so a later
                                    // print matches what is shown.
                                    if (rad_2.IsChecked)
                                    {
                                        #region 42

                                        dg_taraz_az.DataSource = lst_tbl_group_filter
                                       .Where(n => n.m_bed != 0 || n.m_bes != 0)
                                       .ToList();

                                        // print is a new list on each climb, so nothing from the
                                        // previous level carries into a later print.
                                        print = new List<Print_dg>();

                                        // Each Print_dg copies name_sarfasl, bed, m_bed, m_bes and
                                        // bes, and stores the row cod in id_tbl_tafsili_FK
                                        // whatever the level.
                                        List<Print_dg> export = (from a in lst_tbl_group_filter.Where(a => a.m_bed != 0 || a.m_bes != 0)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);

                                        #endregion
                                    }
                                    else
                                    {
                                        #region
                                        dg_taraz_az.DataSource = lst_tbl_group_filter.ToList();

                                        print = new List<Print_dg>();

                                        List<Print_dg> export = (from a in lst_tbl_group_filter
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);
                                        #endregion
                                    }
                                }
                                else if (col == true)
                                {
                                    if (rad_2.IsChecked)
                                    {
                                        #region
                                        // Two lookups find the grandparent of the current row: the
                                        // moien row whose cod is id gives its col, and the col row
                                        // with that cod gives its gr. Example: id 1101 in a moien
                                        // row with col 11, where col 11 has gr 1, shows every col
                                        // row with gr 1. The local col hides the col flag field
                                        // inside this block.
                                        decimal col = lst_tbl_moin_filter.FirstOrDefault(n => n.cod == id).col;
                                        decimal gr = lst_tbl_col_filter.FirstOrDefault(n => n.cod == col).gr;

                                        dg_taraz_az.DataSource = lst_tbl_col_filter
                                        .Where(n => n.gr == gr && (n.m_bed != 0 || n.m_bes != 0))
                                        .ToList();

                                        print = new List<Print_dg>();

                                        // Same filter as the grid above, written as two chained
                                        // Where calls.
                                        List<Print_dg> export = (from a in lst_tbl_col_filter.Where(a => a.gr == gr).Where(a => a.m_bed != 0 || a.m_bes != 0)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);
                                        #endregion
                                    }
                                    else
                                    {
                                        #region
                                        // Same grandparent lookup as the rad_2 branch, without the
                                        // zero-amount filter.
                                        decimal col = lst_tbl_moin_filter.FirstOrDefault(n => n.cod == id).col;
                                        decimal gr = lst_tbl_col_filter.FirstOrDefault(n => n.cod == col).gr;

                                        dg_taraz_az.DataSource = lst_tbl_col_filter
                                        .Where(n => n.gr == gr)
                                        .ToList();

                                        print = new List<Print_dg>();

                                        List<Print_dg> export = (from a in lst_tbl_col_filter.Where(a => a.gr == gr)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);

                                        #endregion
                                    }
                                }
                                else if (moien == true)
                                {
                                    if (rad_2.IsChecked)
                                    {
                                        #region
                                        // One lookup is enough here: the moien row whose cod is id
                                        // gives col, and every moien row sharing that col is
                                        // shown, which is id itself and its siblings.
                                        decimal col = lst_tbl_moin_filter.FirstOrDefault(n => n.cod == id).col;

                                        dg_taraz_az.DataSource = lst_tbl_moin_filter
                                        .Where(n => n.col == col && (n.m_bed != 0 || n.m_bes != 0))
                                        .ToList();

                                        print = new List<Print_dg>();

                                        List<Print_dg> export = (from a in lst_tbl_moin_filter.Where(a => a.col == col).Where(a => a.m_bed != 0 || a.m_bes != 0)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);
                                        #endregion
                                    }
                                    else
                                    {
                                        #region
                                        // Same parent lookup as above, keeping rows whose amounts
                                        // are zero.
                                        decimal col = lst_tbl_moin_filter.FirstOrDefault(n => n.cod == id).col;

                                        dg_taraz_az.DataSource = lst_tbl_moin_filter
                                        .Where(n => n.col == col)
                                        .ToList();

                                        print = new List<Print_dg>();

                                        List<Print_dg> export = (from a in lst_tbl_moin_filter.Where(a => a.col == col)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);
                                        #endregion
                                    }
                                }
                                else if (tafsil == true)
                                {
                                    if (rad_2.IsChecked)
                                    {
                                        #region
                                        // id is looked up among the hesab rows, and every hesab
                                        // row with the same mo is shown.
                                        decimal mo = lst_tbl_hesab_filter.FirstOrDefault(n => n.cod == id).mo;

                                        dg_taraz_az.DataSource = lst_tbl_hesab_filter
                                        .Where(n => n.mo == mo && (n.m_bed != 0 || n.m_bes != 0))
                                        .ToList();

                                        print = new List<Print_dg>();

                                        List<Print_dg> export = (from a in lst_tbl_hesab_filter.Where(a => a.mo == mo).Where(a => a.m_bed != 0 || a.m_bes != 0)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);
                                        #endregion
                                    }
                                    else
                                    {
                                        // Same mo lookup as the rad_2 branch, without the
                                        // zero-amount filter.
                                        decimal mo = lst_tbl_hesab_filter.FirstOrDefault(n => n.cod == id).mo;

                                        dg_taraz_az.DataSource = lst_tbl_hesab_filter
                                        .Where(n => n.mo == mo)
                                        .ToList();

                                        print = new List<Print_dg>();

                                        List<Print_dg> export = (from a in lst_tbl_hesab_filter.Where(a => a.mo == mo)
                                                                 select new Print_dg()
                                                                 {
                                                                     name = a.name_sarfasl,
                                                                     bed = a.bed,
                                                                     mab_bed = a.m_bed,
                                                                     mab_bes = a.m_bes,
                                                                     bes = a.bes,
                                                                     id_tbl_tafsili_FK = a.cod,
                                                                 }).ToList();

                                        print.AddRange(export);
                                    }


                                }

                            }

                            // sum_dg runs after every Escape below the group level while the grid
                            // has rows, whether or not the data source changed.
                            sum_dg();
                        }

                        // Focus goes back to the grid even when it had no rows to re-bind.
                        dg_taraz_az.Focus();
                    }


                }
            }
        }

        /// <summary>
        /// Prints from the print list rather than from the grid rows; RowCount only decides whether
        /// printing is attempted. The template depends on rad_2, the same switch that decides
        /// zero-row filtering.
        /// </summary>
        private void _btn_print_Click(object sender, EventArgs e)
        {
            if (dg_taraz_az.RowCount == 0)
            {
                frm_example.message_empty_data();
            }
            else
            {
                var company_name = Class_pelvevio.Co();
                if (dg_taraz_az.RowCount > 0)
                {
                    StiReport report = new StiReport();

                    if (rad_2.IsChecked)
                    {
                        report.Load(Application.StartupPath + @"\Report\Report_taraz_azmayeshi.mrt");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + @"\Report\Report_taraz_azmayeshi_4.mrt");
                    }

                    // The indexer assignments below follow Compile, the usual Stimulsoft order for
                    // setting variables on a compiled report.
                    report.Compile();


                    // zaman gets the current time in the short format of the current culture; the
                    // date range is the text of the two date boxes, trimmed but not parsed.
                    report["zaman"] = DateTime.Now.ToShortTimeString();
                    report["company_name"] = company_name;
                    report["az_date"] = txt_az_date.Text.Trim();
                    report["ta_date"] = txt_ta_date.Text.Trim();

                    // In tafsil view with an id, the report also gets the moien name and the name
                    // of its col. These lookups use the unfiltered lst_tbl_moien and lst_tbl_col
                    // and match id against id_tbl_moien, unlike the cod lookups in the grid
                    // handler; ?? turns a null name into an empty string.
                    if (tafsil == true && id != 0)
                    {
                        decimal col_list = lst_tbl_moien.FirstOrDefault(n => n.id_tbl_moien == id).id_tbl_col_fk;
                        string moien_list = lst_tbl_moien.FirstOrDefault(n => n.id_tbl_moien == id).name ?? "";
                        string kol_list = lst_tbl_col.FirstOrDefault(n => n.id_tbl_col == col_list).name ?? "";

                        report["moienName"] = moien_list;
                        report["KolName"] = kol_list;
                    }

                    // An empty print list shows the empty-data message instead of printing, even
                    // when the grid has rows.
                    if (print.Count > 0)
                    {
                        // The list is passed as an IQueryable, with null as the third argument.
                        Class_pelvevio.print(report, print.AsQueryable(), null);
                    }
                    else
                    {
                        frm_example.message_empty_data();
                    }
                }
                else
                {
                    frm_example.message_empty_data();
                }
            }
        }

        /// <summary>
        /// Opens frm_amalkard for the current row, but only for an eight-character code in tafsil
        /// view whose last three characters are not 000. Example: 12345678 passes because
        /// Substring(5, 3) is "678", while 12345000 is rejected with an alert.
        /// </summary>
        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The row code is read before RowCount is checked, and is zero when there is no
            // current row.
            decimal id = dg_taraz_az.CurrentRow != null && dg_taraz_az.CurrentRow.Cells[0].Value.ToString().Trim() != null ?
                decimal.Parse(dg_taraz_az.CurrentRow.Cells[0].Value.ToString()) : 0;


            if (dg_taraz_az.RowCount > 0)
            {
                // A code whose text is not eight characters long is ignored without any alert.
                if (id.ToString().Length == 8)
                {
                    if (rad_tafsil.IsChecked == true && id.ToString().Substring(5, 3) != "000")
                    {
                        if (id != 0)
                        {
                            // frm_amalkard receives its input through static fields, which are set
                            // before the form is created and reset right after Show returns, so
                            // anything in that form reading them after Show sees 0 and empty
                            // strings.
                            frm_amalkard.id = id;
                            frm_amalkard.az_Date = txt_az_date.Text;
                            frm_amalkard.ta_Date = txt_ta_date.Text;
                            new frm_amalkard().Show();
                            // SendKeys queues Ctrl+Enter for whichever window has focus, which
                            // after Show is normally the new form.
                            SendKeys.Send("^{ENTER}");
                            frm_amalkard.id = 0;
                            frm_amalkard.az_Date = string.Empty;
                            frm_amalkard.ta_Date = string.Empty;
                        }
                        else
                        {
                            Class_pelvevio.rad_alert("شما هنوز سرفصلی را ناتخاب نکرده اید");
                        }

                    }
                    else
                    {
                        // Shown when tafsil view is not selected or the code ends in 000.
                        Class_pelvevio.rad_alert("سرفصل انتخابی شما جزو تفصیل نمیباشد ");
                    }
                }

            }
        }

        private void Txt_az_date_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Form-level preprocessing sees keys before the focused control. Enter in the to-date box
        /// runs _btn_select_Click and moves to the grid; anywhere else it becomes a Tab press.
        /// Returning true marks Enter handled so the control does not get it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.Return)
            {
                if (txt_ta_date.Focused)
                {
                    _btn_select_Click(null, null);
                    dg_taraz_az.Focus();
                    return true;
                }
                else
                {
                    SendKeys.Send("{tab}");
                    return true;
                }
            }
            else if ((keyData & Keys.LControlKey) != Keys.LControlKey)
            {
                // Only P with no modifier prints, and only when the grid has rows; the key still
                // goes to base afterwards, so it is not consumed here.
                if (keyData == Keys.P)
                {
                    if (dg_taraz_az.RowCount > 0)
                    {
                        _btn_print_Click(null, null);
                    }
                }
                if (keyData == Keys.Return) SendKeys.Send("{tab}");
                return base.ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        private void آموزشتصویریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes a fixed video link to class_report.show_barcod.
            class_report.show_barcod("https://www.instagram.com/tv/EXAMPLE0000/");
        }

        /// <summary>
        /// Enter moves to the to-date box; G, K, M and T choose the level as in the grid handler,
        /// and since the key is not suppressed the letter still reaches the text box.
        /// </summary>
        private void Txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_ta_date.Focus();
            }

            if (e.KeyData == Keys.G)
            {
                rad_group.IsChecked = true;
            }
            else if (e.KeyData == Keys.K)
            {
                rad_col.IsChecked = true;
            }

            if (e.KeyData == Keys.M)
            {
                rad_moien.IsChecked = true;
            }

            if (e.KeyData == Keys.T)
            {
                rad_tafsil.IsChecked = true;
            }
        }

        private void Txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the select button.
            if (e.KeyData == Keys.Return)
            {
                _btn_select.Focus();
            }
        }

        /// <summary>
        /// Sets the four flags from whichever radio is checked, so exactly one flag is true
        /// afterwards, with tafsil as the fallback when none of the first three is checked. With an
        /// empty grid nothing changes and the flags keep their old values.
        /// </summary>
        private void selected_noe_chap()
        {
            if (dg_taraz_az.Rows.Count > 0)
            {
                if (rad_group.IsChecked)
                {
                    group = true;
                    col = false;
                    moien = false;
                    tafsil = false;
                }
                else if (rad_col.IsChecked)
                {
                    col = true;
                    group = false;
                    moien = false;
                    tafsil = false;
                }
                else if (rad_moien.IsChecked)
                {
                    moien = true;
                    group = false;
                    col = false;
                    tafsil = false;
                }
                else
                {
                    tafsil = true;
                    group = false;
                    col = false;
                    moien = false;
                }
            }
        }

        /// <summary>
        /// Moves the radio and the flags one level down, group to col to moien to tafsil, the
        /// reverse of Escape in the grid handler. At tafsil, or with an empty grid, neither the
        /// radios nor the flags change.
        /// </summary>
        private void selected_noe_cod()
        {
            if (dg_taraz_az.Rows.Count > 0)
            {
                Class_pelvevio.pelvevio_tr();

                if (rad_group.IsChecked)
                {
                    rad_col.IsChecked = true;

                    col = true;
                    moien = false;
                    tafsil = false;
                    group = false;

                }
                else if (rad_col.IsChecked)
                {
                    rad_moien.IsChecked = true;

                    moien = true;
                    col = false;
                    tafsil = false;
                    group = false;

                }
                else if (rad_moien.IsChecked)
                {
                    rad_tafsil.IsChecked = true;

                    tafsil = true;
                    col = false;
                    moien = false;
                    group = false;
                }
            }
        }
    }
}
