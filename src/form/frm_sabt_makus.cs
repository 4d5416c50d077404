/*
 * Collects a from/to range of account codes and hands it back through the static az_cod and
 * ta_cod. Each box is normalized by Class_pelvevio when it loses focus, or filled from Frm_Search.
 * Confirming normalizes both boxes again before parsing them.
 */
using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Asks for the account range whose balances frm_sanad writes into the voucher reversed
    /// (closing entry). az_cod and ta_cod stay 0 when the form is left without confirming, so no
    /// account is taken.
    /// </summary>
    public partial class frm_sabt_makus : Form
    {
        public static decimal az_cod = 0;
        public static decimal ta_cod = 0;

        public frm_sabt_makus()
        {
            InitializeComponent();
        }

        private void frm_sabt_makus_Load(object sender, EventArgs e)
        {
            // Shows any range left from an earlier confirm, then zeroes the statics, so closing
            // through Btn_Exit_ or the window leaves them at 0.
            if (az_cod != 0) txt_az_cod.Text = az_cod.ToString();
            if (ta_cod != 0) txt_ta_cod.Text = ta_cod.ToString();
            az_cod = 0;
            ta_cod = 0;
            txt_az_cod.Focus();
        }

        private void txt_az_cod_Leave(object sender, EventArgs e)
        {
            txt_az_cod.Text = Class_pelvevio.return_az_cod(txt_az_cod.Text);
        }

        private void txt_ta_cod_Leave(object sender, EventArgs e)
        {
            txt_ta_cod.Text = Class_pelvevio.return_ta_cod(txt_ta_cod.Text);
        }

        private void btn_az_cod_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            // A zero search result counts as no selection and leaves the box unchanged.
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0) txt_az_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void btn_ta_cod_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0) txt_ta_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal az, ta;
            // Rejects unparsable text, a zero start and a reversed range. For example, az 1000
            // with ta 999 fails, while az and ta both 1000 passes as a single account.
            if (!decimal.TryParse(Class_pelvevio.return_az_cod(txt_az_cod.Text), out az) || !decimal.TryParse(Class_pelvevio.return_ta_cod(txt_ta_cod.Text), out ta) || az == 0 || ta < az)
            {
                Class_pelvevio.rad_alert("لطفا محدوده سرفصل ها را درست مشخص نمائید");
                txt_az_cod.Focus();
                return;
            }
            // Set only after validation passes, so a failed confirm keeps both at 0.
            az_cod = az;
            ta_cod = ta;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
