/*
 * Keeps the sales reps of the logged-in fiscal year, each keyed by a numeric code. clear_data
 * reloads the grid and proposes the next free code. Leaving the code box or clicking a grid row
 * loads an existing rep into the boxes through show_row. Saving inserts a new row or overwrites
 * the one with that code, and deleting removes it; both then call clear_data again. Each handler
 * opens its own DatabaseContext, so the text boxes and frm_login.id_tbl_sale_mali are the only
 * state shared between calls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Sales reps of the fiscal year (tbl_add_visitor): code, name, mobile, address, kind and
    /// minimum sale. Saving an existing code edits it. Commissions are set in frm_add_poorsant,
    /// opened here for the visitor whose code is shown.
    /// </summary>
    public partial class frm_add_visitor : Form
    {
        public frm_add_visitor()
        {
            InitializeComponent();
        }

        private void frm_add_visitor_Load(object sender, EventArgs e)
        {
            clear_data();
        }

        void clear_data()
        {
            // txt_cod is left out here because it is reassigned below with the proposed code.
            txt_name.Text = txt_mobile.Text = txt_adress.Text = txt_noe_vaseteh.Text = txt_min_forosh.Text = string.Empty;
            using (var db = new DatabaseContext())
            {
                var rows = db.tbl_add_visitor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                // The proposed code is the year's highest code plus one, for example codes 3 and 7
                // give 8. The Any check is needed because Max throws on an empty sequence, so an
                // empty year gives 1.
                txt_cod.Text = ((rows.Any() ? rows.Max(n => n.cod_visitor) : 0) + 1).ToString("0");
                dg.DataSource = rows.OrderBy(n => n.cod_visitor)
                    .Select(n => new { n.cod_visitor, n.name_, n.mobile, n.noe_vaseteh, n.min_forosh, n.adress }).ToList();
            }
            // Headers are assigned by position and follow the order of the anonymous projection
            // above. The loop bound stops at whichever of the two is shorter.
            string[] headers = { "کد ویزیتور", "نام", "موبایل", "نوع واسطه", "حداقل فروش", "آدرس" };
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
            txt_name.Focus();
        }

        void show_row(tbl_add_visitor row)
        {
            txt_cod.Text = row.cod_visitor.ToString("0");
            txt_name.Text = row.name_;
            txt_mobile.Text = row.mobile;
            txt_adress.Text = row.adress;
            txt_noe_vaseteh.Text = row.noe_vaseteh;
            // A null minimum sale leaves the box empty.
            txt_min_forosh.Text = row.min_forosh?.ToString("0");
        }

        private void txt_cod_Leave(object sender, EventArgs e)
        {
            decimal cod;
            // Non-numeric text is ignored. An unknown code leaves the boxes as typed, so a new rep
            // can be entered under it.
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod))
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_add_visitor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_visitor == cod);
                if (row != null)
                {
                    show_row(row);
                }
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal cod;
            // Zero, negative and non-numeric codes are refused before any database access.
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod) || cod <= 0)
            {
                txt_cod.Focus();
                return;
            }
            if (!Class_pelvevio.contorl_null_text(txt_name.Text))
            {
                txt_name.Focus();
                return;
            }
            decimal min;
            // Thousands separators are stripped, so "1,500" becomes 1500. Empty or unparsable text
            // saves null and does not stop the save.
            decimal? min_forosh = decimal.TryParse(txt_min_forosh.Text.Replace(",", "").Trim(), out min) ? min : null;
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_add_visitor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_visitor == cod);
                // Matching on fiscal year and code means saving an existing code edits that row in
                // place.
                bool is_new = row == null;
                if (is_new)
                {
                    row = new tbl_add_visitor { cod_visitor = cod, id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_add_visitor.Add(row);
                }
                row.name_ = txt_name.Text.Trim();
                row.mobile = txt_mobile.Text.Trim();
                row.adress = txt_adress.Text.Trim();
                row.noe_vaseteh = txt_noe_vaseteh.Text.Trim();
                row.min_forosh = min_forosh;
                db.SaveChanges();
                if (is_new)
                {
                    frm_example.message_save();
                }
                else
                {
                    frm_example.message_update();
                }
            }
            clear_data();
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal cod;
            // Non-numeric text is reported as nothing being selected.
            if (!decimal.TryParse(txt_cod.Text.Trim(), out cod))
            {
                frm_example.message_entekhab_id();
                return;
            }
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "حذف", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_add_visitor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.cod_visitor == cod);
                // A code with no stored row deletes nothing, but the form still reloads.
                if (row != null)
                {
                    db.tbl_add_visitor.Remove(row);
                    db.SaveChanges();
                    frm_example.message_delete();
                }
            }
            clear_data();
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // "cod_visitor" is the property name from the projection in clear_data, so
                // renaming it there breaks this lookup. The Leave handler is reused to load the
                // row.
                txt_cod.Text = Convert.ToDecimal(dg.Rows[e.RowIndex].Cells["cod_visitor"].Value).ToString("0");
                txt_cod_Leave(sender, e);
            }
        }

        private void btn_poorsant_Click(object sender, EventArgs e)
        {
            decimal cod;
            // The static field hands the code to frm_add_poorsant and must be set before the
            // dialog opens. Non-numeric text passes 0.
            frm_add_poorsant.cod_visitor = decimal.TryParse(txt_cod.Text.Trim(), out cod) ? cod : 0;
            new frm_add_poorsant().ShowDialog();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
