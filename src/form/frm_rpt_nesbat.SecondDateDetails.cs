/*
 * Shows account balances for one of two datasets in a report form's grids, at the column, moein or
 * tafsili level picked by three radio buttons. fill_grid binds radGridView1 to one group's rows
 * from the first or second set of sum_by_id_* collections. Each ButtonX handler reads only the
 * second set: it finds the smallest and largest code in one fixed group at the chosen level. It
 * stores that range in the form's num_min and num_max fields and passes it to fill_grid_res2. It
 * then titles groupBox2 from a group label, the chosen level's radio text and lbl_date_two.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls.UI;
using System.Collections.Generic;
using static Classic.class_report;
using System.Linq;
using ValueType = System.ValueType;
using Color = System.Drawing.Color;

namespace Classic.form
{
    public partial class frm_rpt_nesbat : Form
    {
        /// <summary>
        /// Binds radGridView1 to the rows of group id_group from dataset 1 or 2, chosen by num_col,
        /// at the level picked by the radio buttons. Each call builds a new list, so the grid never
        /// holds rows from an earlier call.
        /// </summary>
        void fill_grid(decimal id_group, decimal num_col)
        {
            // The list is local and new on each call, so rows are never added on top of a list the
            // grid already holds.
            var list = new List<rpt_nesbat_data>();
            // Only 1 and 2 pick a dataset; any other num_col leaves the grid as it was.
            if (num_col == 1)
            {
                // The radio buttons are tested in a fixed order (column, moein, tafsili), and the
                // first checked one wins; with none checked nothing is bound.
                if (rd_col.Checked)
                {
                    // When the chosen collection is null, DataSource is not assigned, so the grid
                    // keeps whatever an earlier call bound.
                    if (sum_by_id_col1 != null)
                    {
                        // Keeps only rows whose id_tbl_group equals id_group and maps each to a
                        // rpt_nesbat_data holding the column code, column name and mandeh; ToList
                        // runs the query now, so later changes to the source do not alter the
                        // bound rows.
                        var two = sum_by_id_col1.Where(a => a.id_tbl_group == id_group).Select(n => new rpt_nesbat_data()
                        {
                            cod = n.id_tbl_col_fk,
                            name = n.name_tbl_col_fk,
                            mandeh = n.mandeh,
                        }).ToList();
                        list.AddRange(two);

                        if (list != null)
                        {
                            // Replacing DataSource swaps the whole grid contents; an empty list
                            // (no rows in the group) still binds and shows an empty grid.
                            radGridView1.DataSource = list;
                        }
                    }
                }
                else if (rd_moein.Checked)
                {
                    if (sum_by_id_moien1 != null)
                    {
                        // At the moein level the code comes from id_tbl_moien_fk and the name from
                        // name_id_tbl_moien; the filter and mandeh are the same as at the column
                        // level.
                        var two = sum_by_id_moien1.Where(a => a.id_tbl_group == id_group).Select(n => new rpt_nesbat_data()
                        {
                            cod = n.id_tbl_moien_fk,
                            name = n.name_id_tbl_moien,
                            mandeh = n.mandeh,
                        }).ToList();
                        list.AddRange(two);

                        if (list != null)
                        {
                            radGridView1.DataSource = list;
                        }
                    }
                }
                else if (rd_taf.Checked)
                {
                    if (sum_by_id_tafsil1 != null)
                    {
                        // At the tafsili level the code comes from id_tbl_tafsili_FK and the name
                        // from name_id_tbl_tafsili.
                        var two = sum_by_id_tafsil1.Where(a => a.id_tbl_group == id_group).Select(n => new rpt_nesbat_data()
                        {
                            cod = n.id_tbl_tafsili_FK,
                            name = n.name_id_tbl_tafsili,
                            mandeh = n.mandeh,
                        }).ToList();
                        list.AddRange(two);

                        if (list != null)
                        {
                            radGridView1.DataSource = list;
                        }
                    }
                }
            }
            else if (num_col == 2)
            {
                // The second dataset follows the same three cases as the first, reading the *2
                // collections instead of the *1 ones.
                if (rd_col.Checked)
                {
                    if (sum_by_id_col2 != null)
                    {
                        var two = sum_by_id_col2.Where(a => a.id_tbl_group == id_group).Select(n => new rpt_nesbat_data()
                        {
                            cod = n.id_tbl_col_fk,
                            name = n.name_tbl_col_fk,
                            mandeh = n.mandeh,
                        }).ToList();
                        list.AddRange(two);

                        if (list != null)
                        {
                            radGridView1.DataSource = list;
                        }
                    }
                }
                else if (rd_moein.Checked)
                {
                    if (sum_by_id_moien2 != null)
                    {
                        var two = sum_by_id_moien2.Where(a => a.id_tbl_group == id_group).Select(n => new rpt_nesbat_data()
                        {
                            cod = n.id_tbl_moien_fk,
                            name = n.name_id_tbl_moien,
                            mandeh = n.mandeh,
                        }).ToList();
                        list.AddRange(two);

                        if (list != null)
                        {
                            radGridView1.DataSource = list;
                        }
                    }
                }
                else if (rd_taf.Checked)
                {
                    if (sum_by_id_tafsil2 != null)
                    {
                        var two = sum_by_id_tafsil2.Where(a => a.id_tbl_group == id_group).Select(n => new rpt_nesbat_data()
                        {
                            cod = n.id_tbl_tafsili_FK,
                            name = n.name_id_tbl_tafsili,
                            mandeh = n.mandeh,
                        }).ToList();
                        list.AddRange(two);

                        if (list != null)
                        {
                            radGridView1.DataSource = list;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows details for group 20000000 of the second dataset: the lowest and highest code at
        /// the chosen level bound the range handed to fill_grid_res2.
        /// </summary>
        private void ButtonX14_Click(object sender, EventArgs e)
        {
            // Stays empty when no radio button is checked, and the caption then has no level text.
            string item = string.Empty;
            if (rd_col.Checked)
            {
                // Materialized once so the Count test and the Min and Max below all read the same
                // filtered rows.
                var filtered_data = sum_by_id_col2.Where(n => n.id_tbl_group == 20000000).ToList();
                // Example: codes 2101, 2105 and 2110 in the group give minValue 2101 and maxValue
                // 2110; an empty group gives 0 for both, since Min and Max on an empty sequence
                // would throw.
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_col_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_col_fk.Value) : 0;
                // Written to form fields rather than locals; if no radio button is checked these
                // lines are skipped, and fill_grid_res2 receives the range left by an earlier
                // click.
                num_min = minValue;
                num_max = maxValue;
                item = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var filtered_data = sum_by_id_moien2.Where(n => n.id_tbl_group == 20000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_moien_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var filtered_data = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 20000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_taf.Text;
            }

            // Must run after num_min and num_max are set, since it is passed their current values.
            fill_grid_res2(num_min, num_max);
            // The caption joins lbl_daray_sabet's text, the chosen level's radio text and
            // lbl_date_two's text, so it follows whatever those controls show at click time.
            groupBox2.Text = " ریز" + lbl_daray_sabet.Text + " بر اساس  " + item + " تا تاریخ " + lbl_date_two.Text;
        }

        /// <summary>
        /// Same steps as ButtonX14_Click, but for group 30000000 of the second dataset.
        /// </summary>
        private void ButtonX16_Click(object sender, EventArgs e)
        {
            string item = string.Empty;
            if (rd_col.Checked)
            {
                // Only rows of group 30000000 count toward the range; rows of other groups never
                // widen it.
                var filtered_data = sum_by_id_col2.Where(n => n.id_tbl_group == 30000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_col_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_col_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var filtered_data = sum_by_id_moien2.Where(n => n.id_tbl_group == 30000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_moien_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var filtered_data = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 30000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_taf.Text;
            }

            fill_grid_res2(num_min, num_max);
            // The caption takes its group text from lbl_bedehihaye_jari.
            groupBox2.Text = " ریز" + lbl_bedehihaye_jari.Text + " بر اساس  " + item + " تا تاریخ " + lbl_date_two.Text;
        }

        /// <summary>
        /// Same steps for group 40000000 of the second dataset, titled from
        /// lbl_bedehihaye_bolandmodat.
        /// </summary>
        private void ButtonX15_Click(object sender, EventArgs e)
        {
            string item = string.Empty;
            if (rd_col.Checked)
            {
                var filtered_data = sum_by_id_col2.Where(n => n.id_tbl_group == 40000000).ToList();
                // An empty group again yields 0 for both ends, so fill_grid_res2 is called with
                // the range 0 to 0.
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_col_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_col_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var filtered_data = sum_by_id_moien2.Where(n => n.id_tbl_group == 40000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_moien_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var filtered_data = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 40000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_taf.Text;
            }

            fill_grid_res2(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_bedehihaye_bolandmodat.Text + " بر اساس  " + item + " تا تاریخ " + lbl_date_two.Text;
        }

        /// <summary>
        /// Same steps for group 50000000 of the second dataset, titled from
        /// lbl_hoghogh_saheban_saham.
        /// </summary>
        private void ButtonX18_Click(object sender, EventArgs e)
        {
            string item = string.Empty;
            if (rd_col.Checked)
            {
                var filtered_data = sum_by_id_col2.Where(n => n.id_tbl_group == 50000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_col_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_col_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                // At the moein level the range is taken over id_tbl_moien_fk rather than the
                // column code.
                var filtered_data = sum_by_id_moien2.Where(n => n.id_tbl_group == 50000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_moien_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                var filtered_data = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 50000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_taf.Text;
            }

            fill_grid_res2(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_hoghogh_saheban_saham.Text + " بر اساس  " + item + " تا تاریخ " + lbl_date_two.Text;
        }

        /// <summary>
        /// Same steps for group 60000000 of the second dataset, titled from lbl_daramad.
        /// </summary>
        private void ButtonX19_Click(object sender, EventArgs e)
        {
            string item = string.Empty;
            if (rd_col.Checked)
            {
                var filtered_data = sum_by_id_col2.Where(n => n.id_tbl_group == 60000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_col_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_col_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_col.Text;
            }
            else if (rd_moein.Checked)
            {
                var filtered_data = sum_by_id_moien2.Where(n => n.id_tbl_group == 60000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_moien_fk.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_moien_fk.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_moein.Text;
            }
            else if (rd_taf.Checked)
            {
                // At the tafsili level the range is taken over id_tbl_tafsili_FK.
                var filtered_data = sum_by_id_tafsil2.Where(n => n.id_tbl_group == 60000000).ToList();
                decimal minValue = filtered_data.Count > 0 ? filtered_data.Min(n => n.id_tbl_tafsili_FK.Value) : 0;
                decimal maxValue = filtered_data.Count > 0 ? filtered_data.Max(n => n.id_tbl_tafsili_FK.Value) : 0;
                num_min = minValue;
                num_max = maxValue;
                item = rd_taf.Text;
            }

            // Receives the range just found for group 60000000, or the earlier one when no level
            // is checked.
            fill_grid_res2(num_min, num_max);
            groupBox2.Text = " ریز" + lbl_daramad.Text + " بر اساس  " + item + " تا تاریخ " + lbl_date_two.Text;
        }
    }
}
