/*
 * Names the grid's columns once data is bound and, on a double click, opens the row's voucher in
 * edit mode. The mode and voucher number reach frm_sanad through frm_main.IsEdit_frm_sanad and
 * frm_sanad.ShSanadFrmSanad, which are set just before the modal window is built.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Lists the vouchers whose debit and credit totals differ; frm_radyabi binds them to dg_
    /// (sh_sanad, tafavot, noe_sanad). A double click opens the voucher for correction.
    /// </summary>
    public partial class frm_list_asnad_dara_ekhtelaf : Form
    {
        public frm_list_asnad_dara_ekhtelaf()
        {
            InitializeComponent();
        }

        private void dg__DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string[,] onvan = { { "sh_sanad", "شماره سند" }, { "tafavot", "اختلاف" }, { "noe_sanad", "نوع سند" } };
            // Only columns present in the bound data are renamed, so a source lacking one of them
            // leaves the rest working.
            for (int i = 0; i < onvan.GetLength(0); i++)
                if (dg_.Columns.Contains(onvan[i, 0])) dg_.Columns[onvan[i, 0]].HeaderText = onvan[i, 1];
            if (dg_.Columns.Contains("tafavot")) dg_.Columns["tafavot"].DefaultCellStyle.Format = "N0";
            lbl_tedad.Text = "تعداد اسناد : " + dg_.Rows.Count;
        }

        private void dg__CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header gives row index -1 and is ignored.
            if (e.RowIndex < 0 || !dg_.Columns.Contains("sh_sanad")) return;
            decimal sh_sanad;
            if (!decimal.TryParse(Convert.ToString(dg_.Rows[e.RowIndex].Cells["sh_sanad"].Value), out sh_sanad)) return;
            // Nothing opens unless the user holds the voucher-edit right.
            if (!Class_pelvevio.dastresi("اصلاح سند")) return;
            frm_main.IsEdit_frm_sanad = true;
            frm_sanad.ShSanadFrmSanad = sh_sanad;
            // finally puts the edit flag back even if the voucher window throws, so later openers
            // start in create mode.
            try
            {
                new frm_sanad().ShowDialog();
            }
            finally
            {
                frm_main.IsEdit_frm_sanad = false;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
