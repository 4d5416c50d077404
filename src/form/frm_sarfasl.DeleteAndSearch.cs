/*
 * Event handlers for a form that edits a four-level tree of account records (group, col, moien,
 * tafsil), all scoped to frm_login.id_tbl_sale_mali. Picking a row at one level stores its id in a
 * form field (id_tbl_group, id_tbl_col, id_tbl_moien) and reloads the level below through
 * Class_pelvevio queries; later handlers reuse these fields, so the delete handler reloads the
 * tafsil grid for whichever moien was picked last. Deleting a tafsil row is refused while other
 * tables reference it; otherwise the row and its tbl_tafsil_end rows are removed in one save. The
 * search box filters one level by name, chosen by radio buttons.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using BehComponents;
using Classic.Models;
namespace Classic.form
{
    public partial class frm_sarfasl : Form
    {
        /// <summary>
        /// After a Yes, reads the id from the current tafsil row, runs reference checks that depend
        /// on the id's range, and removes the row only if every check passes. Any exception, such
        /// as a missing current row, shows message_error instead.
        /// </summary>
        private void btn_delete_tafsil_Click(object sender, EventArgs e)
        {

            try
            {
                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    bool nanw = false;

                    // The cast needs a boxed decimal in the first cell; a null or other value
                    // throws and lands in the catch.
                    id_tbl_tafsili = (decimal)(dg_tafsili.CurrentRow.Cells[0].Value);
                    // Ids from Class_pelvevio.az_cod_anbar() through ta_cod_anbar(), both ends
                    // included, get the stricter check below, which also looks at factor items.
                    if (id_tbl_tafsili >= Class_pelvevio.az_cod_anbar() && id_tbl_tafsili <= Class_pelvevio.ta_cod_anbar())
                    {
                        nanw = true;
                    }
                    else
                    {
                        nanw = false;
                    }

                    if (nanw)
                    {
                        // For ids in the range, either a factor item or a tbl_hesab row in the
                        // same id_tbl_sale_mali that points at this id blocks the deletion.
                        if (db.tbl_factor_item.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_Fk == id_tbl_tafsili)
                            || db.tbl_hesab.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK == id_tbl_tafsili))
                        {
                            MessageBoxFarsi.Show("سرفصل انبار انتخابی دارای گردش میباشد، ابتدا با کاردکس این کالا فاکتورهای مربوط به آن را پاک نمائید", "هشدار");
                            return;
                        }

                        if (db.tbl_factor.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_Fk == id_tbl_tafsili))
                        {
                            MessageBoxFarsi.Show("این حساب بعنوان کد طرف در اطلاعات انبار ثبت شده ابتدا طرف حساب این فاکتور را از بین ببرید", "هشدار");
                            return;
                        }

                    }
                    else
                    {
                        // Outside the range only tbl_hesab is checked; factor items are not
                        // consulted here.
                        if (db.tbl_hesab.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_FK == id_tbl_tafsili))
                        {
                            MessageBoxFarsi.Show("این حساب دارای گردش میباشد ابتدا سند های مربوط به آن را پاک نمائید", "هشدار");
                            return;
                        }

                        if (db.tbl_factor.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsili_Fk == id_tbl_tafsili))
                        {

                            MessageBoxFarsi.Show("این حساب بعنوان کد طرف در اطلاعات انبار ثبت شده ابتدا طرف حساب این فاکتور را از بین ببرید", "هشدار");
                            return;
                        }

                    }
                    tbl_tafsil tafsil;
                    // If no row matches, tafsil is null and Remove throws, so the catch shows the
                    // error and nothing is saved.
                    tafsil = db.tbl_tafsil.Where(c => c.id_tbl_tafsil == id_tbl_tafsili && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                    db.tbl_tafsil.Remove(tafsil);

                    // This existence test does not filter by id_tbl_sale_mali, but the loop does,
                    // so the loop removes only rows of the current id_tbl_sale_mali.
                    if (db.tbl_tafsil_end.Where(a => a.id_tbl_tafsil_FK == id_tbl_tafsili).Select(a => a.id_tbl_tafsil_FK).Any())
                    {
                        // ToList materialises the rows first, so calling Remove does not change
                        // the sequence being enumerated.
                        foreach (var item in db.tbl_tafsil_end.Where(a => a.id_tbl_tafsil_FK == id_tbl_tafsili && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList())
                        {

                            tbl_tafsil_end qa;
                            qa = item;
                            db.tbl_tafsil_end.Remove(qa);
                        }

                    }

                    // One SaveChanges commits the tafsil removal and the tbl_tafsil_end removals
                    // together. An early return above leaves nothing staged.
                    db.SaveChanges();

                    frm_example.message_delete();
                    dg_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);
                }
            }
            catch
            {

                frm_example.message_error();
            }



        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
 

        /// <summary>
        /// Reads the id from dg_col, not dg_group, loads its moien rows, and sets both combo boxes
        /// from the col record. A missing record, a null noe_hesab or mahiyat_hesab, or an index
        /// outside the combo's items throws and is caught.
        /// </summary>
        private void dg_group_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                    id_tbl_col = (decimal)(dg_col.CurrentRow.Cells[0].Value);
                bs_moien.EndEdit();
                bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);
                tbl_col col = db.tbl_col.Where(c=>c.id_tbl_col == id_tbl_col && c.id_tbl_sale_mali_FK== frm_login.id_tbl_sale_mali).FirstOrDefault();
                cmb_noe_hesab.SelectedIndex = (int)col.noe_hesab.Value;
                cmb_mahiyat_hesab.SelectedIndex = (int)col.mahiyat_hesab.Value;
            }
            catch
            {
                frm_example.message_error();
            }
        }

        private void dg_moien_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no current row, or a first cell that is not a decimal (for example an empty new
            // row), id_tbl_moien keeps its previous value.
            if (dg_moien.CurrentRow == null || !(dg_moien.CurrentRow.Cells[0].Value is decimal))
                return;
            id_tbl_moien =(decimal) dg_moien.CurrentRow.Cells[0].Value;
            bs_tafsili.EndEdit();
            // The tafsil grid is bound directly, while the moien and col levels go through their
            // binding sources.
            dg_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);
        }

        private void txt_search_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs a database query on every keystroke. The three checks are independent ifs, so each
        /// checked radio button filters its own level.
        /// </summary>
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            if (rd_taf.Checked)
            {
                var query = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name.Contains(txt_search.Text)).ToList();
                // An empty result leaves the previous list in place rather than clearing the grid.
                if (query.Count != 0)
                {
                    dg_tafsili.DataSource = query;
                    tab_tafsil.Focus();
                }
            }
            if (rd_moien.Checked)
            {
                var query = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name.Contains(txt_search.Text)).ToList();
                if (query.Count != 0)
                {
                    bs_moien.DataSource = query;
                }
            }
            if (rd_col.Checked)
            {
                var query = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name.Contains(txt_search.Text)).ToList();
                if (query.Count != 0)
                {
                    bs_col.DataSource = query;
                }
            }

        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
  
        }

   

        private void tab_col_Click(object sender, EventArgs e)
        {
            // Each pair of boxes is cleared only when both its name and its code are filled; the
            // col boxes below are cleared unconditionally.
            if (txt_name_tafsil.Text != string.Empty && txt_cod_tafsil.Text != string.Empty)
            {
                txt_cod_tafsil.ResetText();
                txt_name_tafsil.ResetText();
            }
            if (txt_name_moien.Text != string.Empty && txt_cod_moien.Text != string.Empty)
            {
                txt_cod_moien.ResetText();
                txt_name_moien.ResetText();
            }
            // The code box may hold the next code of the group left, so it is cleared as the other
            // tabs clear theirs; «جدید» proposes the code under the group picked.
            txt_cod_col.ResetText();
            txt_name_col.ResetText();
            // id_tbl_group is nullable, so .Value is used when passing it to the query.
            id_tbl_group = (decimal)(dg_group.CurrentRow.Cells[0].Value);

            bs_col.EndEdit();
            bs_col.DataSource = Class_pelvevio.select_tbl_col_by_id(id_tbl_group.Value);

            dg_col.EndEdit();
            // The grid is re-bound to bs_col after its data source was replaced.
            dg_col.DataSource = bs_col;


        }

        private void txt_name_tafsil_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F12)
            {
                // F12 copies the name of the selected tafsil row into the text box; an empty name
                // leaves the box unchanged.
                string a = dg_tafsili.CurrentRow.Cells["nameDataGridViewTextBoxColumn3"].Value.ToString() != string.Empty ? dg_tafsili.CurrentRow.Cells["nameDataGridViewTextBoxColumn3"].Value.ToString() : "";
                if (a != "")
                {
                    txt_name_tafsil.Text = a;
                    // Sending End puts the caret after the copied text.
                    SendKeys.Send("{END}");
                }
            }
            // Escape hands focus back to the tafsil grid.
            if (e.KeyData == Keys.Escape)
            {
                dg_tafsili.Focus();
            }
        }

        /// <summary>
        /// Same F12 copy as the text box handler, but pressed from the grid; Escape here focuses
        /// the form itself.
        /// </summary>
        private void dg_tafsili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F12)
            {
                string a = dg_tafsili.CurrentRow.Cells["nameDataGridViewTextBoxColumn3"].Value.ToString() != string.Empty ? dg_tafsili.CurrentRow.Cells["nameDataGridViewTextBoxColumn3"].Value.ToString() : "";
                if (a != "")
                {
                    txt_name_tafsil.Text = a;
                    SendKeys.Send("{END}");
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base call runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
