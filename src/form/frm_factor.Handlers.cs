/*
 * Handles keyboard, focus and menu events for the invoice form. Several menu items open other
 * dialogs modally. Shift+F3 in the number box picks an invoice number from a list dialog, and
 * leaving the date box moves the grid's current cell to a row and starts editing it. The picture
 * command checks the current row's code before showing its image. State passes through fields
 * shared across the partial class (movaghat, is_edit, SelectedRow, date_factor_jari) and through
 * static fields on other forms, which are read and then reset once each dialog closes.
 */
using System.Linq;

namespace Classic.form
{
    public partial class frm_factor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Matches only when cod, date, shomareh, mab and name are all equal, so a record that
        /// differs in any one of these counts as absent from the list.
        /// </summary>
        private static bool Exists(Classic.Models.tasviyeh_check t)
        {
            return System.Linq.Enumerable.Any<Classic.Models.tasviyeh_check>(tasviyeh_Checks, new System.Func<Classic.Models.tasviyeh_check, bool>((Classic.Models.tasviyeh_check n) => n.cod == t.cod && n.date == t.date && n.shomareh == t.shomareh && n.mab == t.mab && n.name == t.name));
        }
        /// <summary>
        /// Uses the same five-field match, but against the static list on frm_tasveeye, so it sees
        /// the entries held by that form.
        /// </summary>
        private static bool Existsinfrm_tasveeye(Classic.Models.tasviyeh_check t)
        {
            return System.Linq.Enumerable.Any<Classic.Models.tasviyeh_check>(frm_tasveeye.tasviyeh_Checks, new System.Func<Classic.Models.tasviyeh_check, bool>((Classic.Models.tasviyeh_check n) => n.cod == t.cod && n.date == t.date && n.shomareh == t.shomareh && n.mab == t.mab && n.name == t.name));
        }
        private void نرخسریعToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new frm_nerkh_saree().ShowDialog();
        }
        private void Txt_sh_factor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The setting's name is appended to the list dialog's title in both branches.
            string a = Classic.Result.Get.Get.tbl_setting(noe_faktor).name_vorodi_or_khoroji;
            if (e.Shift && e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                // is_edit picks the list: movaghat is set to false when editing and to true
                // otherwise, before the dialog opens, so it holds that mode while the dialog is
                // shown.
                if (is_edit)
                {
                    movaghat = false;
                    frm_factor_movaghat f = new frm_factor_movaghat();
                    f.Location = _btn_search.Location;
                    f.Text = "لیست فاکتور های قطعی شده " + a;
                    f.ShowDialog();
                    // The dialog's static result is copied unless it is "0", then cleared so a
                    // later opening does not reuse it.
                    if (frm_factor_movaghat.sho_factor_by_frm_movaghat != "0") txt_sh_factor.Text = frm_factor_movaghat.sho_factor_by_frm_movaghat;
                    frm_factor_movaghat.sho_factor_by_frm_movaghat = "";
                }
                else
                {
                    movaghat = true;
                    frm_factor_movaghat h = new frm_factor_movaghat();
                    h.Location = _btn_search.Location;
                    h.Text = "لیست فاکتور های موقت  " + a;
                    h.ShowDialog();
                    if (frm_factor_movaghat.sho_factor_by_frm_movaghat != "0") txt_sh_factor.Text = frm_factor_movaghat.sho_factor_by_frm_movaghat;
                    frm_factor_movaghat.sho_factor_by_frm_movaghat = "";
                }
            }
        }
        private void ایجادسرفصلToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new frm_sarfasl().ShowDialog();
        }
        private void Txt_date_factor_Leave(object sender, System.EventArgs e)
        {
            // A SelectedRow of zero skips restoring the earlier row.
            if (SelectedRow != 0)
            {
                try
                {
                    // Clamps an out-of-range index to the last row; for example, SelectedRow 5
                    // with 3 rows becomes 2.
                    if (!(SelectedRow < dg_factor.Rows.Count)) SelectedRow = dg_factor.Rows.Count - 1;
                    if (dg_factor.IsCurrentCellInEditMode) dg_factor.EndEdit();
                    dg_factor.ClearSelection();
                    dg_factor.CurrentCell = dg_factor.Rows[SelectedRow].Cells[0];
                    dg_factor.Rows[SelectedRow].Selected = true;
                    if (!dg_factor.Focused) dg_factor.Focus();
                    // BeginInvoke defers BeginEdit until queued messages are processed, so editing
                    // starts after this Leave handler and the focus change finish.
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(() => {
                        if (!dg_factor.IsCurrentCellInEditMode && dg_factor.CurrentCell != null)
                        {
                            dg_factor.BeginEdit(true);
                        }
                    }));
                    if (ActiveControl is System.Windows.Forms.DataGridViewTextBoxEditingControl)
                    {
                        dg_factor.EndEdit();
                    }
                }
                catch
                {
                    // If any step above throws, selection falls back to the first row, and nothing
                    // is selected when the grid has no rows.
                    SelectedRow = 0;
                    if (dg_factor.Rows.Count > 0)
                    {
                        dg_factor.ClearSelection();
                        dg_factor.CurrentCell = dg_factor.Rows[0].Cells[0];
                        dg_factor.Rows[0].Selected = true;
                        BeginInvoke(new System.Windows.Forms.MethodInvoker(() => {
                            if (!dg_factor.IsCurrentCellInEditMode && dg_factor.CurrentCell != null)
                            {
                                dg_factor.BeginEdit(true);
                            }
                        }));
                    }
                }
            }
            // The trimmed date is stored whichever grid path follows.
            date_factor_jari = txt_date_factor.Text.Trim();
            if (movaghat || is_edit)
            {
                if (dg_factor.DataSource != null)
                {
                    // A nonzero kardex item id is consumed here: it is reset to zero and the
                    // handler returns without moving to the last row.
                    if (frm_rpt_kardex._id_tbl_faktor_item != decimal.Zero)
                    {
                        frm_rpt_kardex._id_tbl_faktor_item = 0;
                        return;
                    }
                    // Makes the last row's first cell current, sends a Home key and records that
                    // row's index in SelectedRow.
                    dg_factor.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                    dg_factor.Rows[dg_factor.RowCount - 1].Selected = true;
                    dg_factor.EndEdit();
                    dg_factor.CurrentCell = dg_factor.Rows[dg_factor.RowCount - 1].Cells[0];
                    System.Windows.Forms.SendKeys.Send("{Home}");
                    this.SelectedRow = dg_factor.Rows[dg_factor.RowCount - 1].Index;
                    // The first cell of the last row is selected with its row.
                    dg_factor[0, dg_factor.Rows[this.SelectedRow].Index].Selected = dg_factor.Rows[this.SelectedRow].Selected;
                    return;
                }
            }
            else
            {
                // For a new invoice, the first row's first cell is put into edit only when the
                // grid already has focus.
                if (dg_factor.Focused)
                {
                    dg_factor.Rows[0].Selected = true;
                    dg_factor.CurrentCell = dg_factor.Rows[0].Cells[0];
                    dg_factor.BeginEdit(true);
                }
                return;
            }
            // Reached only when movaghat or is_edit is set and the grid has no DataSource.
            dg_factor.EndEdit();
        }
        private void Dg_factor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }
        private void ثبتسریعکالاToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new frm_fast_sabt_kala().ShowDialog();
        }
        private void تعریفمعینبرایثبتسریعکالاToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new frm_fast_moin().ShowDialog();
        }
        private void نمایشعکسسرفصلToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The id comes from the current row's first cell and is zero when that cell is null or
            // DBNull; a non-numeric value makes decimal.Parse throw.
            id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != System.DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : decimal.Zero;
            frm_show_pic a = new frm_show_pic();
            if (Class_pelvevio.vojood_darad(id))
            {
                a.cod_sarfasl = id;
                // Looks up the record for the logged-in fiscal year and this id, then finds its
                // picture by the picture's unique id.
                Classic.Models.tbl_tafsil_end tafsil = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id);
                if (tafsil != null)
                {
                    Classic.Models.tbl_pic_sarfasl g = db.tbl_pic_sarfasl.SingleOrDefault(n => n.id_tbl_pic_sarfasl_yekta == tafsil.id_tbl_pic_sarfasl_yekta_FK);
                    if (g != null)
                    {
                        string i = string.Empty;
                        // The picture folder is read from a text file in the startup folder. The
                        // checked path is folder + "\\" + name + extension; for example, C:\pics,
                        // a and .jpg give C:\pics\a.jpg.
                        using (System.IO.FileStream q = new System.IO.FileStream(System.Windows.Forms.Application.StartupPath + "/path_pic_sarfasl.txt", System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
                        {
                            i = NuGet.StreamExtensions.ReadToEnd(q);
                        }
                        bool v = System.IO.File.Exists(i + "\\" + g.name_file + g.pasvand_file);
                        if (v)
                        {
                            a.ShowDialog();
                        }
                        else
                        {
                            // A missing file shows a message, while a missing record or picture
                            // row shows nothing.
                            frm_example.message_empty_data();
                        }
                    }
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("سرفصل انتخابی وجود ندارد دقت کنید");
            }
            // The code is reset after any dialog has closed.
            a.cod_sarfasl = decimal.Zero;
        }
        private void Show_Time()
        {
            lbl_Time_val.Text = string.Empty;
            // An empty box gives zero, and non-numeric text makes decimal.Parse throw.
            decimal shomareh = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text.Trim()) : decimal.Zero;
            // The same filter runs twice, once with Any and once with FirstOrDefault. Only
            // finalized invoices (factor_movaghat false) of the current year and type match, and
            // the label stays empty when none does.
            string i = db.tbl_factor.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor && n.sh_factor == shomareh && n.factor_movaghat == false) ? db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor && n.sh_factor == shomareh && n.factor_movaghat == false).Time.ToString() : string.Empty;
            lbl_Time_val.Text = i.ToString();
        }
    }
}
