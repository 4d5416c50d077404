/*
 * Shows the invoice types configured for a fiscal year and lets the user pick one, plus an opening
 * invoice number, which are handed back through three static fields. The year is
 * frm_ekhtettam.id_sale_mali_ekhtettam when that is non-zero, otherwise
 * frm_login.id_tbl_sale_mali. Load clears the fields and fills the grid. Each selection change
 * proposes the next free number for the picked type. The select button validates the pick and
 * copies it into the statics before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Picks the invoice type (tbl_setting) and number of the opening invoice that the year-end
    /// closing writes into the new year; the choice is read from noe_factor, sh_sanad and
    /// system_cod, which stay 0 when nothing is picked.
    /// </summary>
    public partial class frm_noe_factor : Form
    {
        /// <summary>
        /// Static so the caller can still read them after the form has closed.
        /// </summary>
        public static decimal noe_factor = 0;
        public static decimal sh_sanad = 0;
        public static decimal system_cod = 0;

        /// <summary>
        /// Evaluated on every read, so a change to either static id takes effect at the next query.
        /// </summary>
        private decimal id_sale_mali => frm_ekhtettam.id_sale_mali_ekhtettam != 0 ? frm_ekhtettam.id_sale_mali_ekhtettam : frm_login.id_tbl_sale_mali;

        public frm_noe_factor()
        {
            InitializeComponent();
        }

        private void frm_noe_factor_Load(object sender, EventArgs e)
        {
            noe_factor = 0;
            sh_sanad = 0;
            system_cod = 0;
            using (var db = new DatabaseContext())
            {
                // Held in a local so the fallback below can swap in the current year's id for the
                // second query.
                decimal id = id_sale_mali;
                var list = db.tbl_setting
                    .Where(n => n.id_tbl_sale_mali_FK == id && n.noe_faktor != null)
                    .OrderBy(n => n.noe_faktor)
                    .Select(n => new { n.noe_faktor, n.name_vorodi_or_khoroji, n.system_cod })
                    .ToList();
                if (list.Count == 0)
                {
                    // The new year has no settings of its own yet; its types are those of the year in use.
                    id = frm_login.id_tbl_sale_mali;
                    list = db.tbl_setting
                        .Where(n => n.id_tbl_sale_mali_FK == id && n.noe_faktor != null)
                        .OrderBy(n => n.noe_faktor)
                        .Select(n => new { n.noe_faktor, n.name_vorodi_or_khoroji, n.system_cod })
                        .ToList();
                }
                // The anonymous type's property names become the column names looked up below, so
                // renaming a projected property breaks those header lines.
                dg_noe_factor.DataSource = list;
            }
            dg_noe_factor.Columns["noe_faktor"].HeaderText = "نوع فاکتور";
            dg_noe_factor.Columns["name_vorodi_or_khoroji"].HeaderText = "شرح";
            dg_noe_factor.Columns["system_cod"].HeaderText = "کد سیستم";
        }

        private void dg_noe_factor_SelectionChanged(object sender, EventArgs e)
        {
            var noe = selected_value("noe_faktor");
            // 0 means there is no current row or the cell is empty, so no number is proposed.
            if (noe == 0)
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                decimal id = id_sale_mali;
                // Proposes the highest sh_factor of this type in the year plus one. With no
                // invoices the nullable Max is null, so the proposal is 1; with numbers 1 to 41 it
                // is 42. The lookup uses id_sale_mali even when the grid was filled from the
                // fallback year.
                decimal max = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == id && n.noe_faktor_FK == noe).Max(n => n.sh_factor) ?? 0;
                txt_sh_factor.Text = (max + 1).ToString();
            }
        }

        private decimal selected_value(string column)
        {
            // Returns 0 for a missing row or a null cell, and callers treat that as nothing
            // selected.
            if (dg_noe_factor.CurrentRow == null || dg_noe_factor.CurrentRow.Cells[column].Value == null)
            {
                return 0;
            }
            return Convert.ToDecimal(dg_noe_factor.CurrentRow.Cells[column].Value);
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            decimal sh;
            if (selected_value("noe_faktor") == 0)
            {
                frm_example.message_entekhab_id();
                return;
            }
            // Rejects non-numeric, zero and negative numbers; the proposed number may be replaced
            // by hand.
            if (!decimal.TryParse(txt_sh_factor.Text, out sh) || sh <= 0)
            {
                Class_pelvevio.rad_alert("لطفا شماره فاکتور را وارد نمائید");
                txt_sh_factor.Focus();
                return;
            }
            // The statics are set only after both checks pass, so a rejected attempt leaves them
            // at the 0 values that Load set.
            noe_factor = selected_value("noe_faktor");
            system_cod = selected_value("system_cod");
            sh_sanad = sh;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
