/*
 * Handles the drill-down buttons on this balance-comparison form. Each button works the same way.
 * It takes the level picked by the radio buttons (col, moein or tafsil) and filters that level's
 * static second-date sum list to one group id. It takes the smallest and largest account code in
 * that subset, passes the range to fill_grid_res2, and then titles groupBox2 with the group label,
 * the level name and lbl_date_two. fill_grid2 binds one group's rows at the chosen level straight
 * to radGridView1. The static sum_by_id_*2 lists must be filled before any button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.UI.Data;
using System.Data.Entity;

namespace Classic.form
{
    public partial class frm_rpt_nesbat : Form
    {
        /// <summary>
        /// Shows the detail for group 70000000, whose caption comes from lbl_baha. A null sum list
        /// for the chosen level makes Where throw. A row in that group with a null code makes
        /// .Value throw.
        /// </summary>
        private void ButtonX17_Click(object sender, EventArgs e)
        {
            string naam_kol = string.Empty;
            if (rd_col.Checked == true)
            {
                var col = sum_by_id_col2.Where(n => n.id_tbl_group == 70000000).ToList();
                // The codes bound the range passed to fill_grid_res2. For example, col codes 7010,
                // 7030 and 7020 give num_min 7010 and num_max 7030. An empty subset gives 0 and 0.
                num_min = col.Count > 0 ? col.Min(n => n.id_tbl_col_fk.Value) : 0;
                num_max = col.Count > 0 ? col.Max(n => n.id_tbl_col_fk.Value) : 0;
                naam_kol = rd_col.Text;
            }
            else if (rd_moein.Checked == true)
            {
                var moein = sum_by_id_moien2.Where(n => n.id_tbl_group == 70000000).ToList();
                num_min = moein.Count > 0 ? moein.Min(n => n.id_tbl_moien_fk.Value) : 0;
                num_max = moein.Count > 0 ? moein.Max(n => n.id_tbl_moien_fk.Value) : 0;
                naam_kol = rd_moein.Text;
            }
            else if (rd_taf.Checked == true)
            {
                var tafsil = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 70000000).ToList();
                num_min = tafsil.Count > 0 ? tafsil.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_max = tafsil.Count > 0 ? tafsil.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                naam_kol = rd_taf.Text;
            }
            // If no radio button is checked, num_min and num_max keep the values from the previous
            // click and naam_kol stays empty, so the grid is refilled with the old range.
            fill_grid_res2(num_min, num_max);
            // The caption is assembled as detail plus group label, then the level's radio text,
            // then the second date.
            groupBox2.Text = " ریز" + lbl_baha.Text+ " بر اساس  " + naam_kol + " تا تاریخ " + lbl_date_two.Text;
        }
        /// <summary>
        /// Same steps as ButtonX17_Click, but for group 80000000 with the caption from
        /// lbl_hazineha.
        /// </summary>
        private void ButtonX20_Click(object sender, EventArgs e)
        {
            string naam_kol = string.Empty;
            if (rd_col.Checked == true)
            {
                var col = sum_by_id_col2.Where(n => n.id_tbl_group == 80000000).ToList();
                num_min = col.Count > 0 ? col.Min(n => n.id_tbl_col_fk.Value) : 0;
                num_max = col.Count > 0 ? col.Max(n => n.id_tbl_col_fk.Value) : 0;
                naam_kol = rd_col.Text;
            }
            else if (rd_moein.Checked == true)
            {
                var moein = sum_by_id_moien2.Where(n => n.id_tbl_group == 80000000).ToList();
                num_min = moein.Count > 0 ? moein.Min(n => n.id_tbl_moien_fk.Value) : 0;
                num_max = moein.Count > 0 ? moein.Max(n => n.id_tbl_moien_fk.Value) : 0;
                naam_kol = rd_moein.Text;
            }
            else if (rd_taf.Checked == true)
            {
                var tafsil = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 80000000).ToList();
                num_min = tafsil.Count > 0 ? tafsil.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_max = tafsil.Count > 0 ? tafsil.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                naam_kol = rd_taf.Text;
            }
            fill_grid_res2(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_hazineha.Text + " بر اساس  " + naam_kol + " تا تاریخ " + lbl_date_two.Text;
        }
        /// <summary>
        /// Same steps as ButtonX17_Click, but for group 90000000 with the caption from
        /// lbl_sayere_hesabha.
        /// </summary>
        private void ButtonX21_Click(object sender, EventArgs e)
        {
            string naam_kol = string.Empty;
            if (rd_col.Checked == true)
            {
                var col = sum_by_id_col2.Where(n => n.id_tbl_group == 90000000).ToList();
                num_min = col.Count > 0 ? col.Min(n => n.id_tbl_col_fk.Value) : 0;
                num_max = col.Count > 0 ? col.Max(n => n.id_tbl_col_fk.Value) : 0;
                naam_kol = rd_col.Text;
            }
            else if (rd_moein.Checked == true)
            {
                var moein = sum_by_id_moien2.Where(n => n.id_tbl_group == 90000000).ToList();
                num_min = moein.Count > 0 ? moein.Min(n => n.id_tbl_moien_fk.Value) : 0;
                num_max = moein.Count > 0 ? moein.Max(n => n.id_tbl_moien_fk.Value) : 0;
                naam_kol = rd_moein.Text;
            }
            else if (rd_taf.Checked == true)
            {
                var tafsil = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 90000000).ToList();
                num_min = tafsil.Count > 0 ? tafsil.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_max = tafsil.Count > 0 ? tafsil.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                naam_kol = rd_taf.Text;
            }
            fill_grid_res2(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_sayere_hesabha.Text + " بر اساس  " + naam_kol + " تا تاریخ " + lbl_date_two.Text;
        }
        /// <summary>
        /// Switching level triggers no work here. The new level is read only when a group button is
        /// next clicked.
        /// </summary>
        private void Rd_col_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Rd_moein_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Rd_taf_CheckedChanged(object sender, EventArgs e)
        {
        }
    
        /// <summary>
        /// Copies the first date into labelX10 so that label follows lbl_date_one whenever its text
        /// is set.
        /// </summary>
        private void Lbl_date_one_TextChanged(object sender, EventArgs e)
        {
            labelX10.Text = lbl_date_one.Text;
        }

        /// <summary>
        /// Copies the second date into labelX11 in the same way.
        /// </summary>
        private void Lbl_date_two_TextChanged(object sender, EventArgs e)
        {
            labelX11.Text= lbl_date_two.Text;
        }
        private void ButtonX1_Click(object sender, EventArgs e)
        {
           
        }

        #region
        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// Passes the startup folder, the theme file name and a source location to
        /// class_report.link_file_in_copy_in_root, which does all the file work.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string path = Application.StartupPath;
            string link_path_source = @"https://s20.picofile.com/d/8444163926/244432ca-2bbb-4d45-8100-f98c0583ff65/Telerik_WinControls_Themes_TelerikMetroTouch.dll";
            string naam_file = @"Telerik.WinControls.Themes.TelerikMetroTouch.dll";
            class_report.link_file_in_copy_in_root(naam_file, path, link_path_source);
        }

        #region seccond for
        /// <summary>
        /// Binds the rows of one group at the chosen level to radGridView1. Each row keeps only its
        /// code, its name and its mandeh. num_col is not read. If the chosen level's static list is
        /// null, or no radio button is checked, the grid keeps its previous data source.
        /// </summary>
        private void fill_grid2(decimal id_group, decimal num_col)
        {


            List<class_report.rpt_nesbat_data> rpt_nesbat_list = new List<class_report.rpt_nesbat_data>();

            // The branches are tested in the order col, moein, tafsil. Only the first checked
            // level is used.
            if (rd_col.Checked == true)
            {
                if (sum_by_id_col2 != null)
                {
                    // The col code and name are mapped into the shared cod/name columns so that
                    // every level fills the same grid layout. The moein and tafsil branches below
                    // map their own code and name the same way.
                    List<class_report.rpt_nesbat_data> col_filter = sum_by_id_col2.Where(a => a.id_tbl_group == id_group).Select(n => new class_report.rpt_nesbat_data
                    {
                        cod = n.id_tbl_col_fk,
                        name = n.name_tbl_col_fk,
                        mandeh = n.mandeh,
                    }).ToList();

                    rpt_nesbat_list.AddRange(col_filter);
                    if (rpt_nesbat_list != null)
                    {
                        radGridView1.DataSource = rpt_nesbat_list;
                    }
                }
            }
            else if (rd_moein.Checked == true)
            {
                if (sum_by_id_moien2 != null)
                {
                    List<class_report.rpt_nesbat_data> moein_filter = sum_by_id_moien2.Where(a => a.id_tbl_group == id_group).Select(n => new class_report.rpt_nesbat_data
                    {
                        cod = n.id_tbl_moien_fk,
                        name = n.name_id_tbl_moien,
                        mandeh = n.mandeh,
                    }).ToList();
                    rpt_nesbat_list.AddRange(moein_filter);
                    if (rpt_nesbat_list != null)
                    {
                        radGridView1.DataSource = rpt_nesbat_list;
                    }
                }
            }
            else if (rd_taf.Checked == true)
            {
                if (sum_by_id_tafsil2 != null)
                {
                    List<class_report.rpt_nesbat_data> tafsil_filter = sum_by_id_tafsil2.Where(a => a.id_tbl_group == id_group).Select(n => new class_report.rpt_nesbat_data
                    {
                        cod = n.id_tbl_tafsili_FK,
                        name = n.name_id_tbl_tafsili,
                        mandeh = n.mandeh,
                    }).ToList();
                    rpt_nesbat_list.AddRange(tafsil_filter);
                    if (rpt_nesbat_list != null)
                    {
                        radGridView1.DataSource = rpt_nesbat_list;
                    }
                }

            }

        }
        #endregion

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose, then lets the base
        /// Form release its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
