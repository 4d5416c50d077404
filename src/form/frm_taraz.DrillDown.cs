/*
 * Lets the user drill down in the dg_taraz_az grid. Double-clicking a row takes that row's id and
 * rebinds the grid to the rows that belong under it. The level flags group, col, moien and tafsil
 * choose which filtered list is searched and which parent field is matched. A Print_dg list is
 * rebuilt from the same rows at the same time. The handler shares the fields id, print, the level
 * flags and the three filtered lists with the rest of the partial form class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using static Classic.DTOs.Reports.taraz;

namespace Classic.form
{
    public partial class frm_taraz : Form
    {
        #region Events
        private void dg_taraz_az_DoubleClick(object sender, EventArgs e)
        {
            // An empty lst_tbl_hesab_filter stops the drill-down for every level. The user gets
            // the empty-data message and the grid is cleared, even when the other two lists still
            // hold rows.
            if (lst_tbl_hesab_filter.Count == 0)
            {
                frm_example.message_empty_data();
                dg_taraz_az.Rows.Clear();
            }
            else
            {
                dg_taraz_az.AutoGenerateColumns = false;
                // Commits any pending cell edit before the current row's cell is read and the data
                // source is replaced.
                dg_taraz_az.EndEdit();
                Class_pelvevio.pelvevio_tr();

                // At the tafsil level the id is not read from the grid, so it keeps the value left
                // by the previous drill-down. At other levels cell 0 is parsed as a decimal. With
                // no current row or a blank cell the id becomes 0.
                if (tafsil == false)
                {
                    id = dg_taraz_az.CurrentRow != null && !string.IsNullOrWhiteSpace(Convert.ToString(dg_taraz_az.CurrentRow.Cells[0].Value)) ? decimal.Parse(dg_taraz_az.CurrentRow.Cells[0].Value.ToString()) : 0;
                }

                // An id of 0 skips the rebinding, so the grid keeps its current rows. Focus still
                // returns to the grid.
                if (id != 0)
                {
                    // Runs before the level flags below are read.
                    selected_noe_cod();

                    // The flags are tested in the order group, col, moien, tafsil, and only the
                    // first true one is used.
                    if (group == true)
                    {
                        // With rad_2 checked, only rows with some movement are kept. A row with
                        // m_bed 0 and m_bes 500 stays; a row with both at 0 is dropped.
                        if (rad_2.IsChecked)
                        {
                            dg_taraz_az.DataSource = lst_tbl_col_filter.Where(n => n.gr == id && (n.m_bed != 0 || n.m_bes != 0)).ToList();
                            // A new list is created each time so that print holds only the rows
                            // now shown in the grid, selected by the same filter.
                            print = new List<Print_dg>();

                            // Copies each row into Print_dg. name_sarfasl becomes name, m_bed and
                            // m_bes become mab_bed and mab_bes, and cod becomes id_tbl_tafsili_FK.
                            List<Print_dg> collect = (lst_tbl_col_filter
                                .Where(a => a.gr == id)
                                .Where(a => a.m_bed != 0 || a.m_bes != 0)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                        else
                        {
                            dg_taraz_az.DataSource = lst_tbl_col_filter.Where(n => n.gr == id).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_col_filter
                                .Where(a => a.gr == id)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                    }
                    else if (col == true)
                    {
                        if (rad_2.IsChecked)
                        {
                            dg_taraz_az.DataSource = lst_tbl_col_filter.Where(n => n.gr == id && (n.m_bed != 0 || n.m_bes != 0)).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_col_filter
                                .Where(a => a.gr == id)
                                .Where(a => a.m_bed != 0 || a.m_bes != 0)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                        else
                        {
                            dg_taraz_az.DataSource = lst_tbl_col_filter.Where(n => n.gr == id).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_col_filter
                                .Where(a => a.gr == id)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                    }
                    else if (moien == true)
                    {
                        if (rad_2.IsChecked)
                        {
                            dg_taraz_az.DataSource = lst_tbl_moin_filter.Where(n => n.col == id && (n.m_bed != 0 || n.m_bes != 0)).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_moin_filter
                                .Where(a => a.col == id)
                                .Where(a => a.m_bed != 0 || a.m_bes != 0)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                        else
                        {
                            dg_taraz_az.DataSource = lst_tbl_moin_filter.Where(n => n.col == id).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_moin_filter
                                .Where(a => a.col == id)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                    }
                    else if (tafsil == true)
                    {
                        if (rad_2.IsChecked)
                        {
                            dg_taraz_az.DataSource = lst_tbl_hesab_filter.Where(n => n.mo == id && (n.m_bed != 0 || n.m_bes != 0)).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_hesab_filter
                                .Where(a => a.mo == id)
                                .Where(a => a.m_bed != 0 || a.m_bes != 0)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                        else
                        {
                            dg_taraz_az.DataSource = lst_tbl_hesab_filter.Where(n => n.mo == id).ToList();
                            print = new List<Print_dg>();

                            List<Print_dg> collect = (lst_tbl_hesab_filter
                                .Where(a => a.mo == id)
                       .Select(a => new Print_dg { name = a.name_sarfasl, bed = a.bed, mab_bed = a.m_bed, mab_bes = a.m_bes, bes = a.bes, id_tbl_tafsili_FK = a.cod })).ToList();
                            print.AddRange(collect);
                        }
                    }

                    // sum_dg is called only when the new binding has rows. An empty result leaves
                    // the totals as they were.
                    if (dg_taraz_az.RowCount > 0)
                    {
                        sum_dg();
                    }
                    dg_taraz_az.Focus();
                }

                dg_taraz_az.Focus();
            }
        }
        private void _btn_select_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Escape on the select button sends focus back to the start-date box.
            if (e.KeyData == Keys.Escape)
            {
                txt_az_date.Focus(); ;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container only during explicit disposal, then passes
        /// the call to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
