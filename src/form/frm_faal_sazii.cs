using System;
using System.IO;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Activation screen. It shows this machine's code and writes the activation code the user
    /// types to func.Dll (noe_faal_sazi 3: func3.Dll) as one "code," line, the form in which
    /// frm_login and frm_tanzimat_system read it back and check it. It checks nothing itself.
    /// </summary>
    public partial class frm_faal_sazii : Form
    {
        /// <summary>3 = the func3.Dll code of frm_tanzimat_system; anything else = func.Dll of the login.</summary>
        public static int noe_faal_sazi = 0;

        public frm_faal_sazii()
        {
            InitializeComponent();
        }

        private string file_name => noe_faal_sazi == 3 ? "func3.Dll" : "func.Dll";

        private void frm_faal_sazii_Load(object sender, EventArgs e)
        {
            try
            {
                // The same hardware ids the checks in frm_login and frm_tanzimat_system use.
                txt_cod_system.Text = noe_faal_sazi == 3
                    ? class_report.GetmotherboardId()
                    : Math.Abs(class_report.cod_faal_sazii()).ToString();
            }
            catch (Exception ex)
            {
                txt_cod_system.Text = string.Empty;
                Class_pelvevio.msg_mirilor_info("خطا در خواندن کد سیستم : " + ex.Message);
            }
            lbl_file.Text = file_name;
            txt_cod_faal_sazi.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            int cod;
            if (!int.TryParse(txt_cod_faal_sazi.Text.Trim(), out cod))
            {
                Class_pelvevio.rad_alert("لطفا کد فعال سازی را بدرستی وارد نمائید");
                txt_cod_faal_sazi.Focus();
                return;
            }
            string path = Path.Combine(Application.StartupPath, file_name);
            try
            {
                write_cod(path, cod);
            }
            catch (IOException)
            {
                // frm_login creates func.Dll with File.Create and leaves the stream to the
                // collector; once it is finalized the file can be written.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                write_cod(path, cod);
            }
            Class_pelvevio.msg_mirilor_info("کد فعال سازی ذخیره شد");
            Close();
        }

        private static void write_cod(string path, int cod)
        {
            File.WriteAllText(path, cod + "," + Environment.NewLine);
        }

        private void _btn_copy_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txt_cod_system.Text))
            {
                Clipboard.SetText(txt_cod_system.Text);
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
