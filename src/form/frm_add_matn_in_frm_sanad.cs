using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Takes a narrative that frm_sanad writes into every line of the voucher; the year's recent
    /// narratives are offered for picking. matn stays empty when the form is left without
    /// confirming, and frm_sanad then changes nothing.
    /// </summary>
    public partial class frm_add_matn_in_frm_sanad : Form
    {
        public static string matn = string.Empty;

        public frm_add_matn_in_frm_sanad()
        {
            InitializeComponent();
        }

        private void frm_add_matn_in_frm_sanad_Load(object sender, EventArgs e)
        {
            matn = string.Empty;
            using (var db = new DatabaseContext())
            {
                var sharh_ha = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.des != null && n.des != "")
                    .OrderByDescending(n => n.id_yekta_tbl_hesab).Select(n => n.des).Take(300).ToList()
                    .Distinct().Take(40).ToArray();
                lst_sharh.Items.AddRange(sharh_ha);
            }
            txt_matn.Focus();
        }

        private void lst_sharh_DoubleClick(object sender, EventArgs e)
        {
            if (lst_sharh.SelectedItem != null) txt_matn.Text = lst_sharh.SelectedItem.ToString();
            txt_matn.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            matn = txt_matn.Text.Trim();
            if (matn.Length > 500) matn = matn.Substring(0, 500);
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            matn = string.Empty;
            Close();
        }
    }
}
