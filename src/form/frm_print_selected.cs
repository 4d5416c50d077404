/*
 * Lists the distinct print numbers recorded in tbl_factor_print for the logged-in year and returns
 * the chosen one through the static sh_chap. Clicking a row copies its number into the text box,
 * and a double-click also confirms it. Confirming checks for the matching .mrt file under the
 * program's Report folder, then stores the number and closes with DialogResult.OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Lets the user choose the print layout (the number that names Report\&lt;sh_chap&gt;.mrt).
    /// The choice is handed back in sh_chap; closing without a choice leaves it empty, which the
    /// callers take as "no print chosen".
    /// </summary>
    public partial class frm_print_selected : Form
    {
        public static string sh_chap = string.Empty;

        public frm_print_selected()
        {
            InitializeComponent();
        }

        private void frm_print_selected_Load(object sender, EventArgs e)
        {
            // Reset on every opening, so a choice from an earlier opening is never handed back.
            sh_chap = string.Empty;
            using (var db = new DatabaseContext())
            {
                // Null and empty numbers are filtered in the query; grouping happens in memory
                // after ToList, keeping the first row of each print number so each number is
                // listed once.
                var rows = db.tbl_factor_print.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomare_chap_factor != null && n.shomare_chap_factor != "")
                    .Select(n => new { n.shomare_chap_factor, n.namegozaresh, n.TitleForm, n.noe_factor })
                    .ToList()
                    .GroupBy(n => n.shomare_chap_factor)
                    .Select(g => g.First())
                    .OrderBy(n => n.shomare_chap_factor)
                    .ToList();
                dg.DataSource = rows;
            }
            if (dg.Columns.Count > 0)
            {
                // Headers are set by position, matching the order of the projected properties
                // above.
                dg.Columns[0].HeaderText = "شماره چاپ";
                dg.Columns[1].HeaderText = "نام گزارش";
                dg.Columns[2].HeaderText = "فرم";
                dg.Columns[3].HeaderText = "نوع فاکتور";
            }
            txt_sh_chap.Focus();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cell 0 always holds shomare_chap_factor, whichever cell of the row was clicked.
                txt_sh_chap.Text = Convert.ToString(dg.Rows[e.RowIndex].Cells[0].Value);
            }
        }

        private void dg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                txt_sh_chap.Text = Convert.ToString(dg.Rows[e.RowIndex].Cells[0].Value);
                // Reuses the confirm handler, so the same empty check, file check and close apply.
                _btn_select_Click(sender, e);
            }
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            string chap = txt_sh_chap.Text.Trim();
            if (chap == string.Empty)
            {
                Class_pelvevio.rad_alert("لطفا شماره چاپ را مشخص نمائید");
                txt_sh_chap.Focus();
                return;
            }
            // A missing file only shows a warning; the number is still returned and the form still
            // closes.
            if (!File.Exists(Path.Combine(Application.StartupPath, "Report", chap + ".mrt")))
            {
                Class_pelvevio.rad_alert("چاپ " + chap + " در مسیر برنامه وجود ندارد");
            }
            sh_chap = chap;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            sh_chap = string.Empty;
            Close();
        }
    }
}
