/*
 * Manages the moien and tafsil levels on this form: selecting the moien tab loads the moien rows
 * for the current dg_col row, and a moien can be deleted only when no tafsil rows point to it. For
 * tafsil, the add handler suggests the next code under the selected moien and caps codes at the
 * moien id plus 999, while the edit handler loads an existing row into the text boxes. The
 * handlers share form fields (id_tbl_col, id_tbl_moien, id_tbl_tafsili, is_edit_tbl_tafsili) and
 * the db context, and they filter every query by frm_login.id_tbl_sale_mali.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using System.Data.Entity;
using System.Data.Entity.Validation;

namespace Classic.form
{
    public partial class frm_sarfasl : Form
    {
        #region moien
        private void tab_moien_Click(object sender, EventArgs e)
        {
            try
            {
                #region reset_control_tafsil

                // Together the two checks clear both tafsil boxes whenever the code box has text;
                // a name typed with an empty code is left as it is.
                if (txt_name_tafsil.Text != string.Empty && txt_cod_tafsil.Text != string.Empty)
                {
                    txt_cod_tafsil.ResetText();
                    txt_name_tafsil.ResetText();
                }
                if (txt_cod_tafsil.Text != string.Empty)
                {
                    txt_cod_tafsil.ResetText();
                    txt_name_tafsil.ResetText();
                }

                #endregion

                #region reset_control_moien

                if (txt_name_moien.Text != string.Empty && txt_cod_moien.Text != string.Empty)
                {
                    txt_cod_moien.ResetText();
                    txt_name_moien.ResetText();
                }
                if (txt_cod_moien.Text != string.Empty)
                {
                    txt_cod_moien.ResetText();
                    txt_name_moien.ResetText();
                }

                #endregion

                // The cast throws if there is no current row or the cell is not a decimal, and the
                // catch below then shows the error message. The value is kept because
                // btn_del_moien_Click reloads the grid with it.
                id_tbl_col = (decimal)dg_col.CurrentRow.Cells[0].Value;

                bs_moien.EndEdit();
                bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);
                bs_moien.EndEdit();
                dg_moien.EndEdit();
            }

            catch
            {
                frm_example.message_error();
            }
        }

        private void btn_del_moien_Click(object sender, EventArgs e)
        {
            try
            {
                if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) == DialogResult.Yes)
                {                   

                    #region delette moien
                    // An id of 0 skips all database work, but the delete message is still shown
                    // and the grid is still reloaded.
                    id_tbl_moien = (decimal)dg_moien.CurrentRow.Cells[0].Value;

                    if (id_tbl_moien != 0)
                    {
                        var list_tafsil = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_moien_fk == id_tbl_moien).ToList();

                        // Deletion is refused while any tafsil row in the same sale_mali
                        // references this moien.
                        if (list_tafsil.Count() !=0)
                        {
                            BehComponents.MessageBoxFarsi.Show("حساب معین انتخاب شده دارای گردش تفصیلی است ابتدا سرفصل های تفصیلی مربوطه پاک شوند", "دفترا");
                            return;
                        }

                        var model_moien = db.tbl_moien.Where(a => a.id_tbl_moien == id_tbl_moien);

                        // The row must match both the id and the current sale_mali; if none
                        // matches, nothing is removed, yet the delete message still appears.
                        var model_moien2 = model_moien.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();

                        if (model_moien2 != null)
                        {
                            db.tbl_moien.Remove(model_moien2);
                            db.SaveChanges();
                        }
                    }

                    frm_example.message_delete();
                    #endregion

                    // Reloads the grid with the id_tbl_col stored by tab_moien_Click.
                    bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);
                }
            }

            catch
            {
                frm_example.message_error();
            }
        }
        #endregion

        #region tafsil

        private void btn_add_tafsil_Click(object sender, EventArgs e)
        {
            azs az = new azs();
            is_edit_tbl_tafsili = false;
            // Without a selected moien row with an id, no code can be derived, so the handler
            // stops before any query.
            if (dg_moien.CurrentRow == null || dg_moien.CurrentRow.Cells[0].Value == null)
            {
                frm_example.message_entekhab_id();
                return;
            }
            az.id_moien_FK = (decimal)dg_moien.CurrentRow.Cells[0].Value;
            id_tbl_moien = az.id_moien_FK;

            try
            {
                // Max on an empty sequence of a non-nullable number throws, so the first tafsil
                // under a moien is handled by the catch below. For example, if the largest
                // existing code is 1005, q becomes 1006.
                decimal q = db.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_moien_fk == az.id_moien_FK).Select(c => c.id_tbl_tafsil).Max() + 1;

                // When the cap is passed, no code is suggested and the last tafsil row is selected
                // instead.
                if (ctrl_max_number_in_tafsil(az.id_moien_FK, q))
                {
                    selected_index_in_tafsili();
                    return;
                }

                txt_cod_tafsil.Clear();
                txt_cod_tafsil.Text = q.ToString();

                txt_name_tafsil.Focus();
            }
            catch
            {
                // The first code is the moien id plus 1, so moien 1000 gives 1001. Any other
                // failure in the try block also ends up here.
                az.id_moien_FK = az.id_moien_FK + 1;
                string ad = az.id_moien_FK.ToString();

                txt_cod_tafsil.Clear();
                txt_cod_tafsil.Text = ad;

                txt_name_tafsil.Focus();
            }
        }

        private void selected_index_in_tafsili()
        {
            int n = 0;

            // The row index is derived from the count of the list returned for id_tbl_moien, so n
            // points at the last entry of that list.
            n = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien).Count - 1;

            dg_tafsili.EndEdit();
            dg_tafsili.Rows[n].Selected = true;
            dg_tafsili.EndEdit();

            dg_tafsili[0, n].Selected = true;
            dg_tafsili.Focus();
        }

        private static bool ctrl_max_number_in_tafsil(decimal id_moien_FK, decimal q)
        {
            var moien = 0m;
            // Each moien allows codes up to its own id plus 999. Moien 1000 accepts q up to 1999,
            // and q = 2000 shows the message and returns true.
            moien = id_moien_FK + 999;

            if (q > moien)
            {   
                Class_pelvevio.msg_mirilor_info("حد نصاب معین" + id_moien_FK.ToString() + " پر شده است لطفا معین دیگری را برای تعریف انتخاب نمائید");
                return true;
            }
            else return false;
        }

        private void btn_edit_tafsil_Click(object sender, EventArgs e)
        {
            try
            {
                is_edit_tbl_tafsili = true;

                id_tbl_tafsili = (decimal)dg_tafsili.CurrentRow.Cells[0].Value;

                // The lookup uses both the tafsil id and the current sale_mali, so a row from
                // another sale_mali is not loaded.
                var model = db.tbl_tafsil.Where(c => c.id_tbl_tafsil == id_tbl_tafsili && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();

                if (model != null)
                {
                    txt_cod_tafsil.Text = id_tbl_tafsili.ToString();
                    txt_name_tafsil.Text = model.name;

                    // A null C_closed is treated as not closed.
                    bool isclosed = model.C_closed ?? false;

                    if (isclosed == false)
                    {
                        chk_closed.Checked = false;
                    }
                    else
                    {
                        chk_closed.Checked = true;
                    }

                    txt_name_tafsil.Focus();
                }

                // The shared context is replaced even when no model was found, so later handlers
                // query through a new context that tracks none of the entities loaded before.
                db = new DatabaseContext();
            }

            catch
            {
                frm_example.message_error();
            }
        }

        #endregion
    }
}
