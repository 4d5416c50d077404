using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Takes the general narrative of the invoice being entered; frm_factor stores matn with the
    /// invoice and clears it for the next one.
    /// </summary>
    public partial class frm_des_kol : Form
    {
        public static string matn = string.Empty;

        public frm_des_kol()
        {
            InitializeComponent();
        }

        private void frm_des_kol_Load(object sender, EventArgs e)
        {
            txt_matn.Text = matn;
            txt_matn.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            matn = txt_matn.Text.Trim();
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
