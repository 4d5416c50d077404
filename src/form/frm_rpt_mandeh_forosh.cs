/*
 * Drives a printed item report: the user sets item-code, group and visitor ranges through text
 * boxes and modal search dialogs, and each dialog's choice is read back from that dialog's static
 * fields after ShowDialog returns. On load, the three price column headers of the grid get name
 * suffixes from the selection row of the logged-in fiscal year. Printing starts a helper thread
 * and may first open a dynamic print-choice dialog. It then loads a Stimulsoft template, fills its
 * variables from the range text boxes and prints the rpt_res rows.
 */
using Microsoft.Extensions.DependencyInjection;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using static Classic.Class_pelvevio;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_forosh : Form
    {
        /// <summary>
        /// Context created with the form and kept for its lifetime; Load uses it to read the
        /// column-name selection row.
        /// </summary>
        Models.DatabaseContext db = new Models.DatabaseContext();

        /// <summary>
        /// id and name take the last result of the group search dialog and are shared by both group
        /// buttons.
        /// </summary>
        decimal id = 0;
        string name = "";
        public System.Threading.Thread t;
        /// <summary>
        /// Rows handed to the report; the print click treats null and an empty list as no data,
        /// with an information message in either case.
        /// </summary>
        List<class_report.rpt_mandeh_forosh> rpt_res;
        /// <summary>
        /// Static so other forms can read it; the print click sets it true just before the
        /// print-choice dialog and back to false after it closes.
        /// </summary>
        public static Boolean print = false;
        /// <summary>
        /// Rebuilt on each print click whenever dynamic print entries exist for the report name.
        /// </summary>
        public static List<class_report.dynamic_print> dynamic_;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX Btn_Exit_;
        private TextBoxtest.TxtProNet txt_sum_tedad;
        private TextBoxtest.TxtProNet txt_sum_baha;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private GroupBox groupBox1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private TextBoxtest.TxtProNet txt_code_anbar;
        private DevComponents.DotNetBar.LabelX labelX8;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private DevComponents.DotNetBar.LabelX labelX5;
        private TextBoxtest.TxtProNet txt_az_date;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TextBoxtest.TxtProNet txt_t_1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DataGridView dg_rpt_mandeh_kala;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX _btn_print;
        private DevComponents.DotNetBar.ButtonX btn_help;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private PictureBox pictureBox1;
        private GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private TextBoxtest.TxtProNet txt_az_cod_kala;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX3;
        private TextBoxtest.TxtProNet txt_t_2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lbl_az_grouh;
        private DevComponents.DotNetBar.ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX lbl_ta_grouh;
        private TextBoxtest.TxtProNet txtProNet1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DataGridViewTextBoxColumn cod_kala;
        private DataGridViewTextBoxColumn name_kala;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn zirvahed;
        private DataGridViewTextBoxColumn Akharin_kharid;
        private DataGridViewTextBoxColumn nerkh_khordeh;
        private DataGridViewTextBoxColumn nerkh_omdeh;
        private DataGridViewTextBoxColumn nerkh_pakhsh;

        public frm_rpt_mandeh_forosh()
        {
            InitializeComponent();
        }

        private void _btn_print_Click(object sender, EventArgs e)
        {
            // The thread is created, pelvevio_tr runs, and only then is the thread started, all
            // before any report work; the Abort at the end is reached only on the path where
            // any_print is true at the final check.
            t = new System.Threading.Thread(startig_thered);
            pelvevio_tr();
            t.Start();

            string report_name = "rpt_mandeh_kala_ba_forosh.mrt";


            // lst_gozaresh_print_dynamic is called twice here, once to test for entries and once
            // to enumerate them.
            if (lst_gozaresh_print_dynamic(report_name).Any())
            {
                dynamic_ = new List<class_report.dynamic_print>();
                foreach (Models.tbl_factor_print item in lst_gozaresh_print_dynamic(report_name))
                {
                    // Each entry's shomare_chap_factor becomes name and its shomarehgozaresh
                    // becomes shomareh_chap.
                    class_report.dynamic_print select_ = new class_report.dynamic_print() { name = item.shomare_chap_factor, shomareh_chap = item.shomarehgozaresh };
                    dynamic_.Add(select_);
                }
                print = true;
                new frm_entekhabi_print().ShowDialog();
                print = false;
            }

            // Template printing runs only when any_print is true for this report name; the later
            // check reports a missing report by name.
            if (any_print(report_name))
            {
                if (rpt_res == null)
                {
                    msg_mirilor_info("فاقد اطلاعات ");
                    return;
                }
                if (rpt_res.Count > 0)
                {
                    var StiReport = new Stimulsoft.Report.StiReport();

                    string root = Application.StartupPath;
                    // The template path is StartupPath\Report\ plus the report name, and Compile
                    // runs before the variables are assigned; the range values go in as the raw
                    // text of the boxes.
                    StiReport.Load(root + @"\Report\" + report_name);
                    StiReport.Compile();
                    StiReport["az_cod_kala"] = txt_az_cod_kala.Text;
                    StiReport["ta_cod_kala"] = txt_ta_cod_kala.Text;
                    StiReport["tedad"] = txt_t_1.Text;
                    StiReport["tedad_joz"] = txt_t_2.Text;
                    StiReport["company"] = Co().ToString();

                    // Rows are passed as an IQueryable over the in-memory list, with null for the
                    // third argument.
                    Class_pelvevio.print(StiReport, rpt_res.AsQueryable(), null);
                }
                else
                {
                    msg_mirilor_info("فاقد اطلاعات");
                }



            }

            // any_print is queried again; when false the message shows the missing report name,
            // otherwise the thread started above is aborted.
            if (!any_print(report_name))
            {
                msg_mirilor_info("چاپ زیر وجود ندارد" + "\n" + report_name);
            }
            else
                t.Abort();
        }

        private void Frm_rpt_mandeh_forosh_Load(object sender, EventArgs e)
        {
            try
            {
                // Takes the first tbl_selection row of the fiscal year chosen at login, projecting
                // only the three price-level names.
                var mn_khordeh_ = (from n in db.tbl_selection where n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali select new { n.name_omdeh, n.name_khordeh, n.name_pakhsh }).FirstOrDefault();
                if (mn_khordeh_ != null)
                {
                    // Columns are addressed by index 5 to 7, so reordering grid columns would put
                    // these names on the wrong headers; += appends to the header text set in the
                    // designer.
                    dg_rpt_mandeh_kala.Columns[5].HeaderCell.Value += " " + mn_khordeh_.name_khordeh;
                    dg_rpt_mandeh_kala.Columns[6].HeaderCell.Value += " " + mn_khordeh_.name_omdeh;
                    dg_rpt_mandeh_kala.Columns[7].HeaderCell.Value += " " + mn_khordeh_.name_pakhsh;
                }
                else
                {
                    // Without a selection row, fixed default suffixes are appended instead.
                    dg_rpt_mandeh_kala.Columns[5].HeaderCell.Value += " خرده";
                    dg_rpt_mandeh_kala.Columns[6].HeaderCell.Value += " عمده";
                    dg_rpt_mandeh_kala.Columns[7].HeaderCell.Value += " پخش";
                }

                txt_az_cod_kala.Focus();
                txt_az_cod_kala.SelectAll();
                DgDeActive(dg_rpt_mandeh_kala);

            }
            catch (Exception x)
            {
                // Any failure during load is shown with both the exception message and its inner
                // exception.
                msg_mirilor_error(x.Message + "\n" + x.InnerException);
            }
        }

        private void Btn_help_Click(object sender, EventArgs e)
        {
            msg_mirilor_info("اطلاعات : \nبا این گزارش میتوان مانده تعدادی و ریالی بر اساس نرخ مربوطه فروش را پرینت گرفت");
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            // Both bounds take the same code, so a single search selects a one-item range; the
            // value is read from Frm_Search's static field after the dialog closes.
            txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void ButtonX5_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            // Only the upper bound changes, so a range can be widened after the lower bound is
            // set.
            txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void TxtProNet6_Leave(object sender, EventArgs e)
        {
            // Leaving the box replaces its text with whatever return_az_cod returns for it.
            txt_az_cod_kala.Text = return_az_cod(txt_az_cod_kala.Text);
        }

        private void Txt_ta_cod_kala_Leave(object sender, EventArgs e)
        {
            // Same as the lower bound, but through return_ta_cod.
            txt_ta_cod_kala.Text = return_ta_cod(txt_ta_cod_kala.Text);
        }

        private void Txt_az_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus along the chain lower code, upper code, select button, print
            // button.
            if (e.KeyData == Keys.Enter)
            {
                txt_ta_cod_kala.Focus();
            }
        }

        private void Txt_ta_cod_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_select.Focus();
            }
        }

        private void _btn_select_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_print.Focus();
            }
        }

        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            // The flag is set only for the duration of the dialog and cleared once it closes.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            // Fields change only when the dialog left a nonzero id and a non-empty name; otherwise
            // the earlier range stays as it was.
            if (id != 0 && name != string.Empty)
            {
                // Both bounds get the chosen group, giving a one-group range.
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
            if (id != 0 && name != string.Empty)
            {
                // Only the upper group bound and its label change.
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        private void ButtonX4_Click(object sender, EventArgs e)
        {
            new frm_search_visitor().ShowDialog();
            // Copies the visitor code from frm_search_visitor's static field after the dialog
            // closes.
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container when disposing, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
