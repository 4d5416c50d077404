/*
 * A stock-balance report form that lists per-item rows in a Telerik grid, totals the rows
 * currently shown into three summary boxes, and opens search, ledger-card and calculator windows.
 * The constructor starts a background thread, builds the controls, then aborts the thread. On
 * load, the date boxes get their defaults and the grid is prepared. The lookup buttons fill the
 * item-code range from a value the search dialog leaves in a static field. The ledger menu passes
 * the selected item's code through another form's static field before showing it.
 */
using DevComponents.DotNetBar;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using static Classic.Class_pelvevio;
using System.Threading;
using Telerik.WinControls;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_kala : Form
    {
        public frm_rpt_mandeh_kala()
        {
            // thread1 runs pelvevio_tr while InitializeComponent builds the controls; it is
            // started first and given a 100 ms head start so it is running before the blocking
            // designer work begins.
            thread1.Start();
            Thread.Sleep(100);
            InitializeComponent();
            thread1.Abort();
        }
        /// <summary>
        /// Created by a field initializer, which runs before the constructor body, so the thread
        /// object already exists when the constructor starts it.
        /// </summary>
        public System.Threading.Thread thread1 = new System.Threading.Thread(pelvevio_tr);
        DatabaseContext db = new DatabaseContext();
        private List<class_report.rpt_mandeh_kala> rpt_res;
        /// <summary>
        /// Both bounds read the first row of setting 21. If that call returns no rows, or the row's
        /// key is null, the dereference or .Value throws while the form is being constructed.
        /// </summary>
        decimal az_cod = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
        decimal ta_cod = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
        decimal id = 0;
        string name = "";

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ButtonX _btn_select;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        private ButtonX buttonX7;
        private ButtonX buttonX3;
        private ButtonX buttonX5;
        private ButtonX buttonX1;
        private ButtonX buttonX4;
        private ButtonX btn_search_;
        private TextBoxtest.TxtProNet txt_ta_date;
        private TextBoxtest.TxtProNet txt_ta_cod_kala;
        private LabelX labelX6;
        private LabelX labelX2;
        private TextBoxtest.TxtProNet txt_az_date;
        private LabelX labelX5;
        private TextBoxtest.TxtProNet txt_code_visitor;
        private LabelX labelX8;
        private TextBoxtest.TxtProNet txt_code_anbar;
        private LabelX labelX7;
        private TextBoxtest.TxtProNet txt_az_cod_kala;
        private LabelX labelX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private LabelX labelX12;
        private TextBoxtest.TxtProNet txt_sum_baha;
        private TextBoxtest.TxtProNet txt_sum_tedad;
        private ButtonX Btn_Exit_;
        private LabelX labelX10;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ابزارToolStripMenuItem;
        private ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private ToolStripMenuItem گزارشاتToolStripMenuItem;
        private ToolStripMenuItem کاردکسکالاToolStripMenuItem;
        private ButtonX btn_chart;
        private ButtonX btn_help;
        private Telerik.WinControls.UI.RadDesktopAlert Alert_rpt;
        private ButtonX _btn_print;
        private ButtonX btn_ta_grouh;
        private TextBoxtest.TxtProNet txt_ta_grouh;
        private ButtonX btn_az_grouh;
        private TextBoxtest.TxtProNet txt_az_grouh;
        private LabelX labelX18;
        private LabelX labelX17;
        private LabelX lbl_az_grouh;
        private LabelX lbl_ta_grouh;
        private LabelX labelX3;
        private TextBoxtest.TxtProNet txt_akharin_kharid;
        private Telerik.WinControls.UI.RadGridView dg_rpt_mandeh_kala;

        /// <summary>
        /// Totals quantity, amount and last-purchase value over ChildRows, the rows the grid
        /// currently shows after filtering. Totals therefore follow the active filter rather than
        /// the whole result set.
        /// </summary>
        private void sumfilter()
        {
            txt_sum_tedad.Clear();
            txt_sum_baha.Clear();
            decimal sum_tedad = 0;
            decimal sum_bseh = 0;
            decimal akhrin_kharid = 0;
            for (int i = 0; i < dg_rpt_mandeh_kala.ChildRows.Count; i++)
            {
                // An empty cell counts as 0. Any non-null cell is parsed from its text, so the
                // column must hold numeric values.
                sum_tedad += dg_rpt_mandeh_kala.ChildRows[i].Cells["tedad"].Value != null ? decimal.Parse(dg_rpt_mandeh_kala.ChildRows[i].Cells["tedad"].Value.ToString()) : 0;
                sum_bseh += dg_rpt_mandeh_kala.ChildRows[i].Cells["mab_mot"].Value != null ? decimal.Parse(dg_rpt_mandeh_kala.ChildRows[i].Cells["mab_mot"].Value.ToString()) : 0;
                akhrin_kharid += dg_rpt_mandeh_kala.ChildRows[i].Cells["mab_akhirn"].Value != null ? decimal.Parse(dg_rpt_mandeh_kala.ChildRows[i].Cells["mab_akhirn"].Value.ToString()) : 0;


            }
            txt_sum_tedad.Text = Class_pelvevio.seh_noghteh_str(sum_tedad.ToString());
            txt_sum_baha.Text = sum_bseh.ToString();
            // Removes commas, then reformats with N0, which groups thousands and rounds away the
            // fraction. For example, 1234567.6 becomes 1,234,568.
            txt_sum_baha.Text = string.Format("{0:N0}", double.Parse(txt_sum_baha.Text.Replace(",", "")));
            txt_akharin_kharid.Text = Class_pelvevio.seh_noghteh(akhrin_kharid);
        }
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the chosen code into both bounds, so the range covers a single item. Use buttonX5
        /// afterwards to widen the upper bound.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            var frm_search = new Classic.form.Frm_Search();
            frm_search.ShowDialog();
            // The code is read after ShowDialog returns. If the dialog is closed without a new
            // pick, whatever value the static field already holds is used.
            txt_az_cod_kala.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            txt_ta_cod_kala.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            var frm_search = new Classic.form.Frm_Search();
            frm_search.ShowDialog();
            // Changes only the upper bound and leaves the lower bound as it was.
            txt_ta_cod_kala.Text = Classic.form.Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void frm_rpt_mandeh_kala_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer-defined columns appear. sumfilter looks
            // those columns up by name, so the names must stay in step with it.
            dg_rpt_mandeh_kala.AutoGenerateColumns = false;
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
            Class_pelvevio.DgDeActive(dg_rpt_mandeh_kala);
        }
        private void کاردکسکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no selected row or an empty cod_kala, id 0 is sent to the ledger card.
            if (dg_rpt_mandeh_kala.CurrentRow != null && dg_rpt_mandeh_kala.CurrentRow.Cells["cod_kala"].Value != null)
            {
                // The code goes into a static field before the ledger form is created and shown,
                // so the value is already set whenever that form reads it. A non-numeric cell
                // would make decimal.Parse throw.
                frm_rpt_kardex.id = decimal.Parse(dg_rpt_mandeh_kala.CurrentRow.Cells["cod_kala"].Value.ToString());

            }
            else
            {
                frm_rpt_kardex.id = 0;
            }
            var frm_kardex = new frm_rpt_kardex();
            // Opened with Show rather than ShowDialog, so the report stays usable, and several
            // ledger windows can be open at once.
            frm_kardex.Show();
        }
        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm_cal = new frm_cal();
            frm_cal.Show();
        }
    }
}
