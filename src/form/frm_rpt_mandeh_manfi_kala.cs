/*
 * Shows item balances in a read-only grid with filter inputs. It keeps a running total of the
 * balance column and prints the grid's visible rows through a Stimulsoft report file. Each lookup
 * button opens a modal dialog, and once ShowDialog returns, it reads the chosen value from a
 * static field on that dialog's class. sum_filter and the print handler both walk
 * dg_rpt.ChildRows, so they cover the same rows the grid currently shows. The Kardex menu item
 * hands the selected item code to the Kardex form through a static field before opening it.
 */
using BehComponents;
using Classic.form;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_manfi_kala : Form
    {
        /// <summary>
        /// Field initializers run before this body, so t already exists. It runs
        /// Class_pelvevio.pelvevio_tr while the controls are built and is aborted right after
        /// InitializeComponent returns.
        /// </summary>
        public frm_rpt_mandeh_manfi_kala()
        {
            t.Start();
            Thread.Sleep(100);
            InitializeComponent();
            t.Abort();
        }

        List<Classic.class_report.rpt_mandeh_manfi>
             rpt_mandeh_manfi;
        /// <summary>
        /// Recomputes sum_m over the grid's current ChildRows, counting a null balance cell as 0.
        /// For example, balances 5, -3 and an empty cell give 2. The result is formatted with
        /// seh_noghteh_str.
        /// </summary>
        void sum_filter()
        {
            sum_m = 0;
            txt_sum_tedad.Text = "0";
            // Commits any pending cell edit so the loop reads committed values.
            dg_rpt.EndEdit();

            for (int i = 0; i < dg_rpt.ChildRows.Count; i++)
            {
                decimal _tedad = 0;

                _tedad = dg_rpt.ChildRows[i].Cells["mandeh_kala"].Value != null
                    ? Convert.ToDecimal(dg_rpt.ChildRows[i].Cells["mandeh_kala"].Value.ToString())
                    : 0;
                sum_m = sum_m + _tedad;

            }

            txt_sum_tedad.Text = Class_pelvevio.seh_noghteh_str(sum_m.ToString());
        }

        Thread t = new Thread(Class_pelvevio.pelvevio_tr);
        DatabaseContext db = new DatabaseContext();
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// AutoGenerateColumns is turned off so only the four designer columns appear, whatever
        /// fields the data source has.
        /// </summary>
        private void frm_rpt_mandeh_manfi_kala_Load(object sender, EventArgs e)
        {
            dg_rpt.AutoGenerateColumns = false;

            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();

            Class_pelvevio.DgDeActive(dg_rpt);
        }

        /// <summary>
        /// Holds the last total computed by sum_filter and is reset at the start of each call.
        /// </summary>
        public decimal sum_m = 0;


        /// <summary>
        /// The one picked code is written to both the from and to boxes, so the range narrows to
        /// that single item. buttonX5 below sets only the upper bound.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        /// <summary>
        /// The typed code is passed through Class_pelvevio.return_az_cod on leaving the box; the to
        /// box uses return_ta_cod instead.
        /// </summary>
        private void txt_az_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_az_cod_kala.Text = Class_pelvevio.return_az_cod(txt_az_cod_kala.Text);
        }

        private void txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            txt_ta_cod_kala.Text = Class_pelvevio.return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            // frm_main.taviz_tarikh is cleared before the date dialog opens. The picked date is
            // then read from the static frm_taviz_tarikh.date.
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

        /// <summary>
        /// Shared scratch values for both group lookups, overwritten on every pick.
        /// </summary>
        decimal id = 0;
        string name = "";

        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            // The gourp_aslli flag is set only around this dialog and reset afterwards, so it
            // affects just this opening. A zero id or an empty name leaves all group fields
            // unchanged. A valid pick fills both the from and to groups.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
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
            // Unlike the from lookup, this sets only the upper group bound and its label.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                txt_ta_grouh.Text = id.ToString();

                lbl_ta_grouh.Text = name;
            }

            frm_search_groups.gourp_aslli = false;
        }

        private void Btn_search__Click(object sender, EventArgs e)
        {
            new frm_search_anbar().ShowDialog();
            txt_code_anbar.Text = frm_search_anbar.id.ToString();
        }

        private void ButtonX4_Click(object sender, EventArgs e)
        {
            new form.frm_search_visitor().ShowDialog();
            txt_code_visitor.Text = form.frm_search_visitor._visitor.ToString();
        }

        private void Dg_rpt_CellMouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the footer total whenever a grid cell value is about to change.
        /// </summary>
        private void Dg_rpt_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            sum_filter();
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            string st = string.Empty;
            // The checked radio button's caption becomes the report's rd_name variable. The
            // fallback caption is used only if none of the four is checked.
            if (rd_manfi.Checked)
            {
                st = rd_manfi.Text;
            }
            else if (rd_all.Checked)
            {
                st = rd_all.Text;
            }
            else if (rd_ghere_sefr.Checked)
            {
                st = rd_ghere_sefr.Text;
            }
            else if (rd_sefr.Checked)
            {
                st = rd_sefr.Text;
            }
            else
            {
                st = "مانده کالا";
            }

            string fileName = "Rpt_All_Product.mrt";

            // When the report file is not available, the else branch asks the user whether to
            // download it.
            if (Class_pelvevio.any_print(fileName))
            {
                // The check uses RowCount, but the loop reads ChildRows, so rows hidden by the
                // grid filter are not printed.
                if (dg_rpt.RowCount > 0)
                {
                    rpt_mandeh_manfi = new List<Classic.class_report.rpt_mandeh_manfi>();
                    for (int i = 0; i < dg_rpt.ChildRows.Count; i++)
                    {
                        dg_rpt.EndEdit();
                        Classic.class_report.rpt_mandeh_manfi _rpt = new Classic.class_report.rpt_mandeh_manfi()
                        {
                            cod_kala = dg_rpt.ChildRows[i].Cells["cod_kala"].Value != null ? decimal.Parse(dg_rpt.ChildRows[i].Cells["cod_kala"].Value.ToString()) : 0,
                            name = dg_rpt.ChildRows[i].Cells["name_kala"].Value != null ? dg_rpt.ChildRows[i].Cells["name_kala"].Value.ToString() : string.Empty,
                            mandeh = dg_rpt.ChildRows[i].Cells["mandeh_kala"].Value != null ? decimal.Parse(dg_rpt.ChildRows[i].Cells["mandeh_kala"].Value.ToString()) : 0,
                            grouh = dg_rpt.ChildRows[i].Cells["grouh_name"].Value != null ? dg_rpt.ChildRows[i].Cells["grouh_name"].Value.ToString() : ""

                        };

                        // Rows whose code is 0 are dropped, and that includes rows whose code cell
                        // is null. If every row is dropped, nothing is printed.
                        if (_rpt.cod_kala != 0)
                        {
                            rpt_mandeh_manfi.Add(_rpt);
                        }
                    }
                    if (rpt_mandeh_manfi.Any())
                    {
                        Stimulsoft.Report.StiReport sti = new Stimulsoft.Report.StiReport();
                        // The template is loaded from the Report folder under the startup path and
                        // compiled before its variables are set.
                        sti.Load(Application.StartupPath + "\\Report\\" + fileName);
                        sti.Compile();
                        sti["logo"] = Class_pelvevio.show_logo();
                        sti["co"] = Class_pelvevio.Co();
                        sti["az_date_factor"] = txt_az_date.Text;
                        sti["ta_date_factor"] = txt_ta_date.Text;
                        sti["rd_name"] = st;
                        Class_pelvevio.print(sti, rpt_mandeh_manfi.AsQueryable(), null);

                    }
                }

                else
                {
                    // An empty grid clears its data source and shows an information message
                    // instead of printing.
                    dg_rpt.DataSource = null;
                    Class_pelvevio.msg_mirilor_info("اطلاعاتی برای پرینت پافت نشد !!!...");
                    dg_rpt.Focus();
                    return;
                }
            }
            else
            {
                if (MessageBoxFarsi.Show("در صورت وصل بودن به اینترنت فایل مربوطه دانلود شود ؟ \nچاپ مربوطه در سیستم شما موجود نیست  ", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Hand, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    string txt_link = "";


                    txt_link = "https://reports.example/d/Rpt_All_Product.mrt";

                    Classic.class_report.link_rpt_in_copy_in_report_folder(fileName, txt_link);
                }
            }
        }

       

        private void کاردکسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selected row's item code goes to the Kardex form through its static id, or 0
            // when no row is current or the code is null. The form opens modeless.
            if (dg_rpt.CurrentRow != null && dg_rpt.CurrentRow.Cells["cod_kala"].Value != null)
            {
                form.frm_rpt_kardex.id = decimal.Parse(dg_rpt.CurrentRow.Cells["cod_kala"].Value.ToString());
            }
            else
            {
                form.frm_rpt_kardex.id = 0;
            }


            new form.frm_rpt_kardex().Show();
        }

        private void dg_rpt_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.Value != null && e.CellElement.Value != DBNull.Value)
            {
                // Only the balance column is reformatted, and null or DBNull cells keep their
                // current format. Per cell, this replaces the designer's {0:#,###} format, so a
                // zero balance shows "0" rather than an empty string.
                if (dg_rpt.Columns[e.ColumnIndex].Name == "mandeh_kala")
                {
                    decimal val = Convert.ToDecimal(e.CellElement.Value.ToString());
                    // This is the fractional part, and any nonzero one switches to two
                    // decimals. For example, 12.5 gives 0.5 and shows as "12.50", while 7 gives 0
                    // and shows as "7".
                    decimal val_2 = val - (int)val;
                    if (val_2 != 0)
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
    }
}
