/*
 * Builds a detail grid of nonzero account balances for one account group at a time, at the level
 * picked by three radio buttons. Each click handler filters a summed list by a fixed group id and
 * stores that group's lowest and highest code in the form fields num_min and num_max. It then
 * passes them to fill_grid_res for the first set of lists, or to fill_grid_res2 for the second.
 * Those methods rebuild radGridView1 from rows inside the bounds that share the group of the
 * lowest code, and the handler retitles groupBox2. The sum_by_* lists and lst_result must be
 * filled before a click, since each click reads them and replaces the grid's previous contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Classic.class_report; using Microsoft.Win32; using Telerik.WinControls.Export; using Telerik.WinControls.UI;
using static Classic.form.frm_main;
using Telerik.WinControls;
using System.Data.Entity;
using Telerik.WinControls.Data;
namespace Classic.form
{
    public partial class frm_rpt_nesbat : Form
    {
        private void ButtonX12_Click(object sender, EventArgs e)
        {
            // Stays empty if no level is checked. Then num_min and num_max keep the previous
            // click's values, and the fill method, which tests the same radios, leaves the grid as
            // it was.
            string state_title = string.Empty;
            if (rd_col.Checked)
            {
                // Only accounts in group 90000000 set the bounds. The grid also keeps only rows in
                // the group of the lowest code.
                var q1 = sum_by_id_col1.Where(n => n.id_tbl_group == 90000000).ToList();
                // With no rows in the group, both bounds fall to 0, so only rows whose code is 0
                // can reach the grid.
                var min = q1.Count > 0 ? q1.Min(n => n.id_tbl_col_fk.Value) : 0;
                var max = q1.Count > 0 ? q1.Max(n => n.id_tbl_col_fk.Value) : 0;
                // Written to the form fields before the fill call; fill_grid_res takes them as
                // parameters of the same names.
                num_min = min;
                num_max = max;
                state_title = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var q2 = sum_by_id_moien1.Where(n => n.id_tbl_group == 90000000).ToList();
                var min = q2.Count > 0 ? q2.Min(n => n.id_tbl_moien_fk.Value) : 0;
                var max = q2.Count > 0 ? q2.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var q3 = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 90000000).ToList();
                var min = q3.Count > 0 ? q3.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                var max = q3.Count > 0 ? q3.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_taf.Text;
            }
            // For example, group codes 1101, 1105 and 1120 give bounds 1101..1120. Every nonzero
            // balance of that group with a code in that span is then listed; codes such as 1110
            // that are outside the group are left out.
            fill_grid_res(num_min, num_max);
            // Joins this summary label, the checked radio's caption and the first date label into
            // the grid's frame title.
            groupBox2.Text = " ریز" + lbl_sayere_hesabha.Text + " بر اساس  " + state_title + " تا تاریخ " + lbl_date_one.Text;
        }
        /// <summary>
        /// Same steps as ButtonX12_Click, with group 30000000 over the first set of lists, and
        /// lbl_bedehihaye_jari in the title.
        /// </summary>
        private void ButtonX5_Click(object sender, EventArgs e)
        {
            string state_title = string.Empty;
            if (rd_col.Checked)
            {
                var q1 = sum_by_id_col1.Where(n => n.id_tbl_group == 30000000).ToList();
                var min = q1.Count > 0 ? q1.Min(n => n.id_tbl_col_fk.Value) : 0;
                var max = q1.Count > 0 ? q1.Max(n => n.id_tbl_col_fk.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var q2 = sum_by_id_moien1.Where(n => n.id_tbl_group == 30000000).ToList();
                var min = q2.Count > 0 ? q2.Min(n => n.id_tbl_moien_fk.Value) : 0;
                var max = q2.Count > 0 ? q2.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var q3 = sum_by_id_tafsil1.Where(n => n.id_tbl_group == 30000000).ToList();
                var min = q3.Count > 0 ? q3.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                var max = q3.Count > 0 ? q3.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_taf.Text;
            }
            // Runs even when no radio is checked, using the field values as they were left.
            fill_grid_res(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_bedehihaye_jari.Text + " بر اساس  " + state_title + " تا تاریخ " + lbl_date_one.Text;
        }
        /// <summary>
        /// Differs from the two handlers above in three ways: it reads the second set of lists
        /// (sum_by_*2) with group 10000000, it fills through fill_grid_res2, and it dates the title
        /// with lbl_date_two.
        /// </summary>
        private void ButtonX13_Click(object sender, EventArgs e)
        {
            string state_title = string.Empty;
            if (rd_col.Checked)
            {
                var q1 = sum_by_id_col2.Where(n => n.id_tbl_group == 10000000).ToList();
                var min = q1.Count > 0 ? q1.Min(n => n.id_tbl_col_fk.Value) : 0;
                var max = q1.Count > 0 ? q1.Max(n => n.id_tbl_col_fk.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var q2 = sum_by_id_moien2.Where(n => n.id_tbl_group == 10000000).ToList();
                var min = q2.Count > 0 ? q2.Min(n => n.id_tbl_moien_fk.Value) : 0;
                var max = q2.Count > 0 ? q2.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var q3 = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 10000000).ToList();
                var min = q3.Count > 0 ? q3.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                var max = q3.Count > 0 ? q3.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = min;
                num_max = max;
                state_title = rd_taf.Text;
            }
            // Must be fill_grid_res2 and not fill_grid_res, because the bounds came from the
            // second set of lists.
            fill_grid_res2(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_daraei_jari.Text + " بر اساس  " + state_title + " تا تاریخ " + lbl_date_two.Text;
        }
        /// <summary>
        /// Lists nonzero balances from the first set of lists whose code lies within
        /// num_min..num_max inclusive and whose group is that of code num_min, at the checked level.
        /// </summary>
        void fill_grid_res(decimal num_min, decimal num_max)
        {
            // A fresh list on each call, so rows from an earlier click never stay in the grid.
            List<rpt_nesbat_data> lst3 = new List<rpt_nesbat_data>();
            // When lst_result is null nothing is bound and the grid keeps its earlier rows; the
            // list is not otherwise read here.
            if (lst_result != null)
            {
                if (rd_col.Checked)
                {
                    // The group test scans the whole list once for each candidate row, looking for
                    // a row coded num_min with the same group. A row with a null code fails the
                    // range test, because a lifted comparison with null is false. Zero balances
                    // are dropped after both tests.
                    var lst1 = sum_by_id_col1.Where(a => a.id_tbl_col_fk >= num_min && a.id_tbl_col_fk <= num_max).Where(a => sum_by_id_col1.Any(b => b.id_tbl_col_fk == num_min && b.id_tbl_group == a.id_tbl_group)).Where(a => a.mandeh != 0).Select(a => new rpt_nesbat_data
                    {
                        cod = a.id_tbl_col_fk,
                        name = a.name_tbl_col_fk,
                        mandeh = a.mandeh
                    }).ToList();
                    lst3.AddRange(lst1);
                    if (lst3 != null)
                    {
                        radGridView1.DataSource = lst3;
                    }
                }
                else if (rd_moein.Checked)
                {
                    // Same three filters at the moein level, with the name taken from
                    // name_id_tbl_moien.
                    var lst1 = sum_by_id_moien1.Where(a => a.id_tbl_moien_fk >= num_min && a.id_tbl_moien_fk <= num_max).Where(a => sum_by_id_moien1.Any(b => b.id_tbl_moien_fk == num_min && b.id_tbl_group == a.id_tbl_group)).Where(a => a.mandeh != 0).Select(a => new rpt_nesbat_data
                    {
                        cod = a.id_tbl_moien_fk,
                        name = a.name_id_tbl_moien,
                        mandeh = a.mandeh
                    }).ToList();
                    lst3.AddRange(lst1);
                    if (lst3 != null)
                    {
                        radGridView1.DataSource = lst3;
                    }
                }
                else if (rd_taf.Checked)
                {
                    // Same three filters at the tafsili level, with the name taken from
                    // name_id_tbl_tafsili.
                    var lst1 = sum_by_id_tafsil1.Where(a => a.id_tbl_tafsili_FK >= num_min && a.id_tbl_tafsili_FK <= num_max).Where(a => sum_by_id_tafsil1.Any(b => b.id_tbl_tafsili_FK == num_min && b.id_tbl_group == a.id_tbl_group)).Where(a => a.mandeh != 0).Select(a => new rpt_nesbat_data
                    {
                        cod = a.id_tbl_tafsili_FK,
                        name = a.name_id_tbl_tafsili,
                        mandeh = a.mandeh
                    }).ToList();
                    lst3.AddRange(lst1);
                    if (lst3 != null)
                    {
                        radGridView1.DataSource = lst3;
                    }
                }
            }
        }
        /// <summary>
        /// Mirrors fill_grid_res over sum_by_id_col2, sum_by_id_moien2 and sum_by_id_tafsil2, and
        /// binds to the same radGridView1. For instance, take bounds 2101..2130 with 2101 in group
        /// 10000000. A row 2115 of group 20000000 is skipped, and so is a row 2120 of group
        /// 10000000 whose mandeh is 0. A row 2130 of group 10000000 with a balance of 500 is
        /// listed.
        /// </summary>
        void fill_grid_res2(decimal num_min, decimal num_max)
        {
            List<rpt_nesbat_data> lst3 = new List<rpt_nesbat_data>();
            if (lst_result != null)
            {
                if (rd_col.Checked)
                {
                    // If two rows carry code num_min in different groups, the Any test accepts
                    // rows of either group within the bounds.
                    var lst1 = sum_by_id_col2.Where(a => a.id_tbl_col_fk >= num_min && a.id_tbl_col_fk <= num_max).Where(a => sum_by_id_col2.Any(b => b.id_tbl_col_fk == num_min && b.id_tbl_group == a.id_tbl_group)).Where(a => a.mandeh != 0).Select(a => new rpt_nesbat_data
                    {
                        cod = a.id_tbl_col_fk,
                        name = a.name_tbl_col_fk,
                        mandeh = a.mandeh
                    }).ToList();
                    lst3.AddRange(lst1);
                    if (lst3 != null)
                    {
                        radGridView1.DataSource = lst3;
                    }
                }
                else if (rd_moein.Checked)
                {
                    // Moein level of the second set; the bounds are inclusive at both ends, so
                    // both the lowest and highest codes can appear.
                    var lst1 = sum_by_id_moien2.Where(a => a.id_tbl_moien_fk >= num_min && a.id_tbl_moien_fk <= num_max).Where(a => sum_by_id_moien2.Any(b => b.id_tbl_moien_fk == num_min && b.id_tbl_group == a.id_tbl_group)).Where(a => a.mandeh != 0).Select(a => new rpt_nesbat_data
                    {
                        cod = a.id_tbl_moien_fk,
                        name = a.name_id_tbl_moien,
                        mandeh = a.mandeh
                    }).ToList();
                    lst3.AddRange(lst1);
                    if (lst3 != null)
                    {
                        radGridView1.DataSource = lst3;
                    }
                }
                else if (rd_taf.Checked)
                {
                    // Tafsili level of the second set; the order of rows in the grid follows their
                    // order in sum_by_id_tafsil2, as nothing here sorts them.
                    var lst1 = sum_by_id_tafsil2.Where(a => a.id_tbl_tafsili_FK >= num_min && a.id_tbl_tafsili_FK <= num_max).Where(a => sum_by_id_tafsil2.Any(b => b.id_tbl_tafsili_FK == num_min && b.id_tbl_group == a.id_tbl_group)).Where(a => a.mandeh != 0).Select(a => new rpt_nesbat_data
                    {
                        cod = a.id_tbl_tafsili_FK,
                        name = a.name_id_tbl_tafsili,
                        mandeh = a.mandeh
                    }).ToList();
                    lst3.AddRange(lst1);
                    if (lst3 != null)
                    {
                        radGridView1.DataSource = lst3;
                    }
                }
            }
        }
    }
}
