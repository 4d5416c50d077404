using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Shows the tax id of the invoice a correction or return refers to (_Irtaxid). The user may
    /// copy or correct it; the caller reads _Irtaxid back after the dialog closes.
    /// </summary>
    public partial class frm_show_taxid : Form
    {
        public static string _Irtaxid = string.Empty;

        public frm_show_taxid()
        {
            InitializeComponent();
        }

        private void frm_show_taxid_Load(object sender, EventArgs e)
        {
            txt_taxid.Text = _Irtaxid ?? string.Empty;
            txt_taxid.SelectAll();
        }

        private void _btn_copy_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_taxid.Text))
            {
                Clipboard.SetText(txt_taxid.Text);
                Class_pelvevio.rad_alert("شماره مالیاتی کپی شد");
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            _Irtaxid = txt_taxid.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
