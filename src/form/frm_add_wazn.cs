using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Takes a weight typed by hand for the weighbridge ticket; frm_sabt_baskool uses wazn_dasti
    /// in place of the scale reading while it is not zero, and clears it after the ticket is saved.
    /// </summary>
    public partial class frm_add_wazn : Form
    {
        public static decimal wazn_dasti = 0M;

        public frm_add_wazn()
        {
            InitializeComponent();
        }

        private void frm_add_wazn_Load(object sender, EventArgs e)
        {
            txt_wazn.Text = wazn_dasti != 0 ? wazn_dasti.ToString("0.##") : string.Empty;
            txt_wazn.Focus();
            txt_wazn.SelectAll();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal wazn;
            if (!decimal.TryParse(txt_wazn.Text.Replace(",", "").Trim(), out wazn) || wazn <= 0)
            {
                Class_pelvevio.rad_alert("لطفا وزن را به درستی وارد نمائید");
                txt_wazn.Focus();
                return;
            }
            wazn_dasti = wazn;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            wazn_dasti = 0M;
            txt_wazn.Text = string.Empty;
            Class_pelvevio.rad_alert("وزن دستی لغو شد و وزن از باسکول خوانده می شود");
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
