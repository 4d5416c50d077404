using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Asks for the date by which the invoice being saved is to be settled, as a date or as days
    /// after the invoice date (frm_factor.date_factor_jari). The date is left in
    /// frm_factor.str_date_tasvieh, which the save stores with the invoice; leaving the form
    /// without confirming clears it.
    /// </summary>
    public partial class frm_date_tasvieh : Form
    {
        public frm_date_tasvieh()
        {
            InitializeComponent();
        }

        private void frm_date_tasvieh_Load(object sender, EventArgs e)
        {
            lbl_date_factor.Text = frm_factor.date_factor_jari;
            txt_date.Text = Class_pelvevio.CheckingDate(frm_factor.str_date_tasvieh) ? frm_factor.str_date_tasvieh : frm_factor.date_factor_jari;
            txt_rooz.Focus();
        }

        private void txt_rooz_TextChanged(object sender, EventArgs e)
        {
            int rooz;
            if (!int.TryParse(txt_rooz.Text.Trim(), out rooz) || !Class_pelvevio.CheckingDate(frm_factor.date_factor_jari)) return;
            txt_date.Text = Class_pelvevio.MiladiToShamsiNew(Class_pelvevio.ConvertShamsiToMiladi_new(frm_factor.date_factor_jari, TimeSpan.Zero).AddDays(rooz));
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            string tarikh;
            if (!Class_pelvevio.contorol_format_tarikh_new(txt_date.Text, out tarikh))
            {
                Class_pelvevio.rad_alert("فرمت تاریخ را درست وارد نمائید");
                txt_date.Focus();
                return;
            }
            if (Class_pelvevio.CheckingDate(frm_factor.date_factor_jari) && string.CompareOrdinal(tarikh, Class_pelvevio.contorol_format_tarikh(frm_factor.date_factor_jari)) < 0)
            {
                Class_pelvevio.rad_alert("تاریخ تسویه نباید قبل از تاریخ فاکتور باشد");
                txt_date.Focus();
                return;
            }
            frm_factor.str_date_tasvieh = tarikh;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            frm_factor.str_date_tasvieh = string.Empty;
            Close();
        }
    }
}
