/*
 * Event handlers for a filter-and-print form. On load it fills a default date range and copies a
 * settings flag into mozon. Pressing Enter in each filter box moves focus down a chain from the
 * first goods code to the select button, and Escape jumps back to the warehouse code box. The
 * lookup buttons each set a static switch on a search dialog, show it modally, reset the switch,
 * and copy a static result field into one or both range boxes. Printing loads a Stimulsoft report
 * file, passes the filter text in as report variables, and registers the list sorted by cod_kala
 * as the data source.
 */
using Classic.form.PrintDynamics.DesginForm;
using Classic.Models;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_rpt_contorl_kala : Form
    {
        /// <summary>
        /// Returning true marks Escape as handled, so it goes no further. Every other key falls
        /// through to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == (Keys.Escape))
            {
                // Selecting the text after focusing means the next keystrokes replace the current
                // warehouse code instead of appending to it.
                this.txt_code_anbar.Focus();
                this.txt_code_anbar.SelectAll();
                return true;
            }

           

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frm_rpt_contorl_kala_Load(object sender, EventArgs e)
        {
            // The shared helper prepares dg before anything else runs. The date boxes are then
            // filled with the helper's default start and end dates.
            Class_pelvevio.DgDeActive(dg);
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            
            // mozon copies the miyangin_mozon flag of the first entry in frm_login._pelvevio each
            // time the form loads.
            if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
            {
                mozon = true;
            }
            else
            {
                mozon = false;
            }

            // Focus starts on the first goods code so the Enter-key chain below begins there.
            txt_az_cod_kala.Focus();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ButtonX7_Click(object sender, EventArgs e)
        {
            // frm_main.taviz_tarikh is cleared before the picker opens. After the modal dialog
            // closes, the chosen value is read from the static frm_taviz_tarikh.date. Only the end
            // date changes here.
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_ta_date.Text = frm_taviz_tarikh.date;
        }

        private void ButtonX3_Click(object sender, EventArgs e)
        {
            // This uses the same picker, but the chosen date goes into both boxes, so the range
            // becomes that single day.
            frm_main.taviz_tarikh = false;
            new frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = frm_taviz_tarikh.date;
            txt_ta_date.Text = frm_taviz_tarikh.date;


        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            // mahdodeh_anbar stays true only while the modal search is open, so searches opened
            // later start without it. The chosen code goes into both bounds, making the range a
            // single code.
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;

            txt_az_cod_kala.Text = Convert.ToString(Frm_Search.CodSarfaslDgvFrmSearch);
            txt_ta_cod_kala.Text = Convert.ToString(Frm_Search.CodSarfaslDgvFrmSearch);
        }

        private void GroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            // Only the upper bound is filled here. The lower bound keeps whatever it held.
            Frm_Search.mahdodeh_anbar = true;
            new Frm_Search().ShowDialog();
            Frm_Search.mahdodeh_anbar = false;

            txt_ta_cod_kala.Text = Convert.ToString(Frm_Search.CodSarfaslDgvFrmSearch);
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as the goods search, except id_tbl_mirilor is 100
            // while the dialog is open and is set back to 0 afterwards.
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;

            txt_az_code_moshtari.Text = Convert.ToString(Frm_Search.CodSarfaslDgvFrmSearch);
            txt_ta_code_moshtari.Text = Convert.ToString(Frm_Search.CodSarfaslDgvFrmSearch);
        }

        private void ButtonX6_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            new Frm_Search().ShowDialog();
            Frm_Search.id_tbl_mirilor = 0;

            // Only the upper bound is filled here; the lower bound is left unchanged.
            txt_ta_code_moshtari.Text = Convert.ToString(Frm_Search.CodSarfaslDgvFrmSearch);
        }

        private void Txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            // On leaving a range box, its text is rewritten by a shared helper: lower bounds go
            // through return_az_cod and upper bounds through return_ta_cod.
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }

        private void Txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void Txt_az_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_az_code_moshtari.Text = Class_pelvevio.return_az_cod(txt_az_code_moshtari.Text);
        }

        private void Txt_ta_code_moshtari_Leave(object sender, EventArgs e)
        {
            txt_ta_code_moshtari.Text = Class_pelvevio.return_ta_cod(txt_ta_code_moshtari.Text);
        }

        private void Btn_search__Click(object sender, EventArgs e)
        {
            // After the modal dialog closes, the chosen id is read from the static
            // frm_search_anbar.id and shown as text.
            new frm_search_anbar().ShowDialog();
            txt_code_anbar.Text = (frm_search_anbar.id).ToString();
        }

        private void ButtonX4_Click(object sender, EventArgs e)
        {
            new frm_search_visitor().ShowDialog();
            // The chosen value is read from the static frm_search_visitor._visitor once the dialog
            // closes.
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }

        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the current row and its cod_kala cell are checked, so with no usable selection
            // the kardex form opens with id 0.
            if (dg.CurrentRow != null && dg.CurrentRow.Cells["cod_kala"].Value != null)
            {
                frm_rpt_kardex.id = Decimal.Parse(dg.CurrentRow.Cells["cod_kala"].Value.ToString());
            }
            else
            {
                frm_rpt_kardex.id = 0;
            }
            // Show is not modal. The static id is reset to 0 right after so it does not carry into
            // a later opening.
            new form.frm_rpt_kardex().Show();
            frm_rpt_kardex.id = 0;
        }

        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frm_cal().Show();
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void txt_az_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter-key chain: goods codes, then customer codes, then dates, and finally the
            // select button. Each handler only moves focus.
            if (e.KeyData == Keys.Return)
            {
                txt_ta_cod_kala.Focus();
            }
        }

        private void txt_ta_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_az_code_moshtari.Focus();
            }
        }

        private void txt_az_code_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_ta_code_moshtari.Focus();
            }
        }

        private void txt_ta_code_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_az_date.Focus();
            }
        }

        private void txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txt_ta_date.Focus();
            }
        }

        private void txt_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                _btn_select.Focus();
            }
        }

        private void dg_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Null and DBNull cells are skipped so the conversions below only see values. For each
            // listed column, y is d minus d converted to Int64, and any nonzero y selects two
            // decimals. For example, 12.0 gives y = 0 and shows as "12" with N0. For 12.5,
            // Convert.ToInt64 rounds to even and gives 12, so y = 0.5 and the cell shows "12.50"
            // with N2.
            if (e.CellElement.Value != null && e.CellElement.Value != DBNull.Value)
            {
                if (dg.Columns[e.ColumnIndex].Name == "tedad_varedeh_tey_doreh")
                {
                    double d = Convert.ToDouble(e.CellElement.Value.ToString());
                    double y = d - Convert.ToInt64(d);

                    if (y != 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }
                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }

                if (dg.Columns[e.ColumnIndex].Name == "tedad_sadereh_tey_doreh")
                {
                    double d = Convert.ToDouble(e.CellElement.Value.ToString());
                    double y = d - Convert.ToInt64(d);

                    if (y != 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }
                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }

                // The same whole-or-fractional rule repeats for each remaining column name.
                if (dg.Columns[e.ColumnIndex].Name == "mandeh")
                {
                    double d = Convert.ToDouble(e.CellElement.Value.ToString());
                    double y = d - Convert.ToInt64(d);

                    if (y != 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }
                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }

                if (dg.Columns[e.ColumnIndex].Name == "mablagh_varedeh_tey_doreh")
                {
                    double d = Convert.ToDouble(e.CellElement.Value.ToString());
                    double y = d - Convert.ToInt64(d);

                    if (y != 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }
                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }

                if (dg.Columns[e.ColumnIndex].Name == "mablagh_sadereh_tey_doreh")
                {
                    double d = Convert.ToDouble(e.CellElement.Value.ToString());
                    double y = d - Convert.ToInt64(d);

                    if (y != 0)
                    {
                        e.CellElement.FormatString = "{0:N2}";
                    }
                    else
                    {
                        e.CellElement.FormatString = "{0:N0}";
                    }
                }

                if (dg.Columns[e.ColumnIndex].Name == "mablagh")
                {
                    double d = Convert.ToDouble(e.CellElement.Value.ToString());
                    double y = d - Convert.ToInt64(d);

                    if (y != 0)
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

        private void _btn_print_Click(object sender, EventArgs e)
        {
            // An empty list shows the helper's empty-data message and nothing is printed.
            if (li.Count == 0)
            {
                frm_example.message_empty_data();
            }
            else
            {

                string address = "control_kala.mrt";


                // When any_print returns false, link_file_in_copy_in_root gets the file name, the
                // Report folder under the startup path and a source location. No report is shown
                // on that click.
                if (Class_pelvevio.any_print(address) == false)
                {
                    string path = Application.StartupPath + @"\Report";
                    string address1 = "https://files.example/reports/control_kala.mrt";

                    class_report.link_file_in_copy_in_root(address, path, address1);
                }
                else
                {
                    // A custom report name set in ShowDynamicPrint.CurrentDynamicPrint replaces
                    // the default file for one print only, because it is cleared straight after
                    // loading.
                    var temp = new Stimulsoft.Report.StiReport();

                    //----------------------------- Dynamics Print
                    if (ShowDynamicPrint.CurrentDynamicPrint == string.Empty)
                        temp.Load(Application.StartupPath + @"\Report\" + address);
                    else
                    {
                        temp.Load(Application.StartupPath + @"\Report\" + ShowDynamicPrint.CurrentDynamicPrint);
                        ShowDynamicPrint.CurrentDynamicPrint = string.Empty;
                    }

                    // The sorted list is assigned back to li, so later prints start from this
                    // order.
                    li = li.OrderBy(n => n.cod_kala).ToList();

                    // Compile runs before the variables are assigned. The filter text, logo and
                    // company are then set on the compiled report, and RegData exposes the list
                    // under the name amalkard for rendering.
                    temp.Compile();
                    temp["az_cod_kala"] = txt_az_cod_kala.Text;
                    temp["ta_cod_kala"] = txt_ta_cod_kala.Text;
                    temp["az_cod_moshtari"] = txt_az_code_moshtari.Text;
                    temp["ta_cod_moshtari"] = txt_ta_code_moshtari.Text;

                    temp["az_date"] = txt_az_date.Text;
                    temp["ta_date"] = txt_ta_date.Text;
                    temp["logo"] = Class_pelvevio.show_logo();
                    temp["company"] = Class_pelvevio.Co();
                    temp.RegData("amalkard", li.AsQueryable());

                    temp.Render();
                    temp.ShowWithRibbonGUI();
                }
            }
        }

        private void تعریفچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // titleform carries this form's Name into FormAddRpt only while the dialog is open.
            // The query below matches stored reports against that same Name.
            FormAddRpt.titleform = this.Name;
            new FormAddRpt().ShowDialog();
            FormAddRpt.titleform = string.Empty;
        }

        private void نمایشچاپسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This collects namegozaresh values whose TitleForm equals this form's Name and whose
            // id_tbl_sale_mali_FK matches frm_login.id_tbl_sale_mali.
            var list = (from n in db.tbl_factor_print
                        where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        where n.TitleForm == this.Name
                        select n.namegozaresh).ToList();

            if (list.Count > 0)
            {
                // FillData and titleform are static, so after the modal dialog closes both are
                // reset. FillData gets a fresh empty list so names do not pile up across openings.
                ShowDynamicPrint.FillData.AddRange(list.ToArray());

                ShowDynamicPrint.titleform = this.Name;
                new ShowDynamicPrint().ShowDialog();

                ShowDynamicPrint.FillData = new List<string>();
                ShowDynamicPrint.titleform = string.Empty;
            }
            else
                frm_example.message_empty_data();

        }

        private void نامپیشفرضگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This shows a fixed help message naming the control_kala report file in the Report
            // folder under the program's path.
            Class_pelvevio.msg_mirilor_info("در داخل فولدر  Report \n در مسیر برنامه به دنبال فایل زیر بگردید و ستون ها و فرمت آنرا \nبه راحتی تغییر داده و با نام جدید ذخیره کنید\nنام فایل این گزارش : control_kala");
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on explicit disposal, and the base form then disposes
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
