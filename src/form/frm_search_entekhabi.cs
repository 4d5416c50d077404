using System;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Takes the criteria frm_sanad looks for in its voucher rows: cheque number, debit, credit,
    /// heading name and narrative. An empty box gives 0 or "", which the caller skips.
    /// </summary>
    public partial class frm_search_entekhabi : Form
    {
        public decimal tshomareh_check { get; set; }
        public decimal tmab_bed { get; set; }
        public decimal tmab_bes { get; set; }
        public string tname_sarfasl { get; set; } = string.Empty;
        public string tsharh_sanad { get; set; } = string.Empty;

        public frm_search_entekhabi()
        {
            InitializeComponent();
        }

        private static decimal to_decimal(string s)
        {
            decimal d;
            return decimal.TryParse(s.Replace(",", "").Trim(), out d) ? d : 0;
        }

        private void _btn_search_Click(object sender, EventArgs e)
        {
            tshomareh_check = to_decimal(txt_shomareh_check.Text);
            tmab_bed = to_decimal(txt_mab_bed.Text);
            tmab_bes = to_decimal(txt_mab_bes.Text);
            tname_sarfasl = txt_name_sarfasl.Text.Trim();
            tsharh_sanad = txt_sharh_sanad.Text.Trim();
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
