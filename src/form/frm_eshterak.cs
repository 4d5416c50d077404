/*
 * Works as a modal exchange through static fields. The caller fills sh_factor_eshterak, mab_factor
 * and cod_visitor, Load shows them in read-only boxes, and after Close the caller reads the
 * confirmed code back from cod_visitor. The visitor name is looked up in tbl_add_visitor of the
 * logged-in fiscal year in three cases: on load, on leaving the code box, and after a pick in
 * frm_search_visitor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Subscription of a sales invoice: shows the invoice number, amount and date frm_factor
    /// hands over and takes the subscriber (visitor) code the invoice is credited to, read back
    /// from cod_visitor (0 when none was given).
    /// </summary>
    public partial class frm_eshterak : Form
    {
        /// <summary>
        /// Being static, these keep their values after the form closes. A non-zero cod_visitor left
        /// from an earlier confirm is shown again on the next Load.
        /// </summary>
        public static decimal mab_factor = 0;
        public static decimal sh_factor_eshterak = 0;
        public static decimal cod_visitor = 0;

        public frm_eshterak()
        {
            InitializeComponent();
        }

        private void frm_eshterak_Load(object sender, EventArgs e)
        {
            txt_sh_factor.Text = sh_factor_eshterak.ToString("0");
            txt_mab_factor.Text = mab_factor.ToString("#,0.##");
            txt_date.Text = frm_factor.str_date_tasvieh;
            if (cod_visitor != 0)
            {
                txt_cod_visitor.Text = cod_visitor.ToString("0");
                show_name();
            }
            txt_cod_visitor.Focus();
        }

        private string find_name(decimal cod)
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                return db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == sale_mali && n.cod_visitor == cod).Select(n => n.name_).FirstOrDefault();
            }
        }

        private decimal typed_cod
        {
            get
            {
                decimal d;
                // Empty or non-numeric text gives 0, which the form treats as no subscriber code.
                return decimal.TryParse(txt_cod_visitor.Text.Trim(), out d) ? d : 0;
            }
        }

        private void show_name()
        {
            txt_name_visitor.Text = typed_cod == 0 ? string.Empty : find_name(typed_cod) ?? string.Empty;
        }

        private void txt_cod_visitor_Leave(object sender, EventArgs e)
        {
            show_name();
        }

        private void _btn_search_Click(object sender, EventArgs e)
        {
            new frm_search_visitor().ShowDialog();
            if (frm_search_visitor._visitor != 0)
            {
                txt_cod_visitor.Text = frm_search_visitor._visitor.ToString("0");
                show_name();
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal cod = typed_cod;
            // A zero code is accepted as "none". Only a non-zero code with no visitor in this
            // fiscal year is refused, and then cod_visitor is left unchanged.
            if (cod != 0 && find_name(cod) == null)
            {
                Class_pelvevio.rad_alert("کد اشتراک وارد شده وجود ندارد");
                txt_cod_visitor.Focus();
                return;
            }
            cod_visitor = cod;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
