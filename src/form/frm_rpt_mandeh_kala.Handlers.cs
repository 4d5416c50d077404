/*
 * Event handlers for a report form that filters by warehouse, visitor, item-code range, group
 * range and date range, shows results in dg_rpt_mandeh_kala and prints the rpt_res list through a
 * Stimulsoft template. The lookup and date buttons open modal dialogs and then read the chosen
 * value from static fields on those dialog classes, so each read only happens after ShowDialog
 * returns. Pressing Enter moves focus through the filters in order, ending at _btn_select.
 * Printing needs the template file, grid rows and a non-empty rpt_res, and it copies the filter
 * texts and totals into report variables.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using Stimulsoft.Report;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        private void btn_help_Click(object sender, EventArgs e)
        {
            Alert_rpt.Show();
        }

        private void txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            // When focus leaves the box, its text is replaced by what return_az_cod returns for
            // it. Print later reads these boxes with decimal.Parse, so the text must be empty or
            // numeric by then.
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }

        private void txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void btn_search__Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the static id read next holds the dialog's pick only once it
            // has closed.
            new frm_search_anbar().ShowDialog();
            txt_code_anbar.Text = frm_search_anbar.id.ToString();

        }

        private void buttonX3_Click(object sender, EventArgs e)
        {

            // frm_main.taviz_tarikh is reset to false before each date dialog. The picked value
            // then comes back through the static frm_taviz_tarikh.date.
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;


        }

        private void buttonX7_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            // The button is disabled while the print request runs, and each outcome below enables
            // it again.
            _btn_print.Enabled = false;
            string sNewFile = "rpt_mandeh_kala.mrt";

            // Printing stops here if any_print reports that the template file is not available.
            if (Class_pelvevio.any_print(sNewFile) == false)
            {


                Class_pelvevio.msg_mirilor_info("چاپ زیر وجود ندارد\n" + sNewFile);
                _btn_print.Enabled = true;
            }
            else
            {

                decimal deff_tafsili = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
                decimal ta_deff_tafsili = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
                decimal az_cod_kala = txt_az_cod_kala.Text.Length > 0 ? decimal.Parse(txt_az_cod_kala.Text) : deff_tafsili;
                decimal ta_cod_kala = txt_ta_cod_kala.Text.Length > 0 ? decimal.Parse(txt_ta_cod_kala.Text) : ta_deff_tafsili;

                decimal code_anbar = txt_code_anbar.Text.Length > 0 ? decimal.Parse(txt_code_anbar.Text) : 0;

                // There are two checks: the grid must have rows, and then rpt_res must be
                // non-empty. Each failure shows its own message.
                if (dg_rpt_mandeh_kala.RowCount > 0)
                {
                    if (rpt_res.Count > 0)
                    {
                        Thread.MemoryBarrier();
                        Class_pelvevio.pelvevio_tr();
                        #region چاپ
                        StiReport _report = new StiReport();

                        // The template is loaded from the Report folder under the application's
                        // startup directory.
                        _report.Load(Application.StartupPath + @"\Report\" + sNewFile);



                        _report.Compile();

                        // Report variables are set on the compiled report through its indexer.
                        // They take the raw text of each box, so an empty filter reaches the
                        // report as an empty string.
                        _report["az_cod_kala"] = txt_az_cod_kala.Text;
                        _report["ta_cod_kala"] = txt_ta_cod_kala.Text;
                        _report["az_date"] = txt_az_date.Text;
                        _report["ta_date"] = txt_ta_date.Text;
                        _report["tedad"] = txt_sum_tedad.Text;
                        _report["sum_rial"] = txt_sum_baha.Text;
                        _report["sum_akharin_kharid"] = txt_akharin_kharid.Text;
                        _report["company"] = Class_pelvevio.Co().ToString();
                        // The report's data is rpt_res, not the grid's rows. The grid only acts as
                        // the check above.
                        Class_pelvevio.print(_report, rpt_res.AsQueryable(), null);

                        _btn_print.Enabled = true;

                        #endregion

                    }


                    else
                    {
                        Class_pelvevio.alarm_matn("Empty Data For Print", "اطلاعاتی برای چاپ وجود ندارد");
                        _btn_print.Enabled = true;

                    }
                }
                else
                {

                    if (dg_rpt_mandeh_kala.Rows.Count > 0)
                    {
                        dg_rpt_mandeh_kala.EndEdit();
                        dg_rpt_mandeh_kala.DataSource = null;
                        dg_rpt_mandeh_kala.Rows.Clear();

                    }
                    // When the grid has no rows, the user is told that there is no data and the
                    // button is enabled again.
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات");
                    _btn_print.Enabled = true;

                }
            }


        }

        private void ButtonX4_Click(object sender, EventArgs e)
        {
            new frm_search_visitor().ShowDialog();
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }

        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            // gourp_aslli is set to true only for the length of this dialog and is cleared after
            // it closes.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();

            id = frm_search_groups.id;
            name = frm_search_groups.name;

            // A pick counts only when both id and name are set. Choosing a start group also sets
            // the end group to it, so one click selects a single group; for example, picking group
            // 5 fills both boxes with 5.
            if ((id != 0) && (name != string.Empty))
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }

            frm_search_groups.gourp_aslli = false;
        }

        private void Btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();

            id = frm_search_groups.id;
            name = frm_search_groups.name;

            if ((id != 0) && (name != string.Empty))
            {

                // Unlike the start-group button, this one changes only the end of the range.
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }

            frm_search_groups.gourp_aslli = false;
        }

        private void Dg_rpt_mandeh_kala_CellMouseMove(object sender, MouseEventArgs e)
        {
            // The totals are recomputed by sumfilter on every mouse move over the grid's cells.
            sumfilter();
        }

        private void dg_rpt_mandeh_kala_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Null and DBNull cells keep their default format.
            if ((e.CellElement.Value != null) && (e.CellElement.Value != DBNull.Value))
            {
                if (dg_rpt_mandeh_kala.Columns[e.ColumnIndex].Name == "tedad")
                {
                    // For tedad, the value is rounded to 5 places and compared with
                    // Convert.ToInt64, which rounds to the nearest integer. So 2.5 gives 2, the
                    // remainder 0.5 is non-zero and the cell shows "2.50", while 3.000001 rounds
                    // to 3 and shows "3".
                    double value = Convert.ToDouble(e.CellElement.Value.ToString());
                    value = Math.Round(value, 5);
                    double mod = value - Convert.ToInt64(value);

                    if (mod != 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }

                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }
                if (dg_rpt_mandeh_kala.Columns[e.ColumnIndex].Name == "mab_mot")
                {
                    // The cast requires the mab_mot cell to hold a boxed decimal. For example,
                    // 12.25 minus its whole-number rounding 12 leaves 0.25, which is above zero,
                    // so the cell shows "12.25".
                    decimal value = Math.Round((decimal)e.CellElement.Value, 5);
                    decimal nvalue = Convert.ToDecimal(value.ToString());

                    decimal mod = nvalue - Math.Round((decimal)e.CellElement.Value, 0);

                    if (mod > 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }

                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }
            }


        }

        private void txt_code_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus in this order: warehouse, visitor, start and end item code, start
            // and end group, start and end date, then the select button. Escape in this box closes
            // the form.
            if (e.KeyData == (Keys.Return))
            {
                txt_code_visitor.Focus();
            }

            if (e.KeyData == (Keys.Escape))
            {
                Close();
            }

        }

        private void txt_code_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                txt_az_cod_kala.Focus();
            }
        }

        private void txt_az_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                txt_ta_cod_kala.Focus();
            }
        }

        private void txt_ta_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                txt_az_grouh.Focus();
            }
        }

        private void txt_az_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                txt_ta_grouh.Focus();
            }
        }

        private void txt_ta_grouh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                txt_az_date.Focus();
            }
        }

        private void txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                txt_ta_date.Focus();
            }
        }

        private void txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Return))
            {
                _btn_select.Focus();
            }
        }

        private void dg_rpt_mandeh_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the grid sends focus back to the warehouse box, which starts the Enter
            // chain again.
            if (e.KeyData == (Keys.Escape))
            {
                txt_code_anbar.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only during an explicit dispose,
            // before the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
