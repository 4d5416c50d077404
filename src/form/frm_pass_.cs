using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Password challenge for the numbers 100, 120, 130 and 140: it shows the caller's number and
    /// takes an answer. The program holds no rule for a right answer, so every answer is refused
    /// and Istrue stays false; the callers decide what follows.
    /// </summary>
    public partial class frm_pass_ : Form
    {
        public static int numer = 0;
        public static bool Istrue = false;

        public frm_pass_()
        {
            InitializeComponent();
        }

        private void frm_pass__Load(object sender, EventArgs e)
        {
            Istrue = false;
            lbl_numer.Text = numer.ToString();
            txt_pass.Focus();
        }

        private void _btn_ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_pass.Text))
            {
                Class_pelvevio.rad_alert("لطفا رمز را وارد نمائید");
                txt_pass.Focus();
                return;
            }
            Istrue = false;
            Class_pelvevio.msg_mirilor_info("رمز وارد شده اشتباه است");
            txt_pass.SelectAll();
            txt_pass.Focus();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
