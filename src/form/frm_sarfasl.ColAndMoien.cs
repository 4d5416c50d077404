/*
 * These handlers manage col records and the moien records under them, scoped to the fiscal year
 * held in frm_login.id_tbl_sale_mali. The edit buttons set the is_edit_tbl_col and
 * is_edit_tbl_moien flags, and the save buttons read those flags to choose between updating an
 * existing row and inserting a new one. The id_tbl_col field links the two levels: clicking,
 * editing or deleting a col row sets it, and moien saves and lists use it. After each change, the
 * bs_col or bs_moien binding source is refilled from Class_pelvevio so the grids show the database
 * state.
 */
using BehComponents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.Entity;
using Classic.Models;
using Classic.form;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_sarfasl : Form
    {
        private void _btn_save_col_Click(object sender, EventArgs e)
        {
            try
            {
                Classic.Models.tbl_col tbl_col = null;
                // Update path, reached after _btn_edit_col_Click set the flag and id_tbl_col. If
                // no row matches the id and fiscal year, tbl_col is null, the next assignment
                // throws, and the catch shows the generic error.
                if (is_edit_tbl_col)
                {
                    tbl_col = db.tbl_col.Where(c => c.id_tbl_col == id_tbl_col && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                    tbl_col.id_tbl_col = id_tbl_col;
                    tbl_col.name = txt_name_col.Text;
                    // The update reads the combo indexes directly, while the insert below uses the
                    // noe_hesab_tbl_col and mahiyat_hesab_tbl_col fields that the
                    // SelectedIndexChanged handlers keep in step.
                    tbl_col.noe_hesab = cmb_noe_hesab.SelectedIndex;
                    tbl_col.id_tbl_group_FK = id_tbl_contorol_group;
                    tbl_col.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    tbl_col.mahiyat_hesab = cmb_mahiyat_hesab.SelectedIndex;
                    db.SaveChanges();
                    frm_example.message_update();
                    bs_col.EndEdit();
                    bs_col.DataSource = Class_pelvevio.select_tbl_col_by_id(id_tbl_contorol_group);
                }

                else
                {
                    // Empty or non-numeric code text makes decimal.Parse throw, which ends in the
                    // catch's error message.
                    var cod = decimal.Parse(txt_cod_col.Text);
                    // Codes must be unique only within the current fiscal year; the same code may
                    // exist in another year.
                    if (db.tbl_col.Any(n => n.id_tbl_col == cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                    {
                        Class_pelvevio.msg_mirilor_info("سرفصل انتخاب شده از قبل  در کل سیستم وجود دارد");

                        txt_cod_col.Focus();
                        txt_cod_col.SelectAll();
                        return;
                    }
                    tbl_col = new Classic.Models.tbl_col()
                    {
                        id_tbl_col = decimal.Parse(txt_cod_col.Text),
                        name = txt_name_col.Text,
                        noe_hesab = noe_hesab_tbl_col,
                        id_tbl_group_FK = id_tbl_contorol_group,
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        mahiyat_hesab = mahiyat_hesab_tbl_col

                    };
                    db.tbl_col.Add(tbl_col);
                    db.SaveChanges();
                    frm_example.message_save();
                    // Suggests the next col code by adding 100000 to the one just saved, for
                    // example 1100000 becomes 1200000.
                    txt_cod_col.Text = (decimal.Parse(txt_cod_col.Text) + 100000).ToString();
                    txt_name_col.Clear();
                    txt_name_col.Focus();
                    bs_col.DataSource = Class_pelvevio.select_tbl_col_by_id(id_tbl_contorol_group);
                }







            }
            catch
            {
                frm_example.message_error();
            }
        }

        private void cmb_noe_hesab_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Copies the combo index into the field only for indexes 0 to 2; with no selection
            // (-1) the field keeps its previous value.
            if (cmb_noe_hesab.SelectedIndex == 0)
                noe_hesab_tbl_col = 0;
            else if (cmb_noe_hesab.SelectedIndex == 1)
                noe_hesab_tbl_col = 1;
            else if (cmb_noe_hesab.SelectedIndex == 2)
                noe_hesab_tbl_col = 2;
        }

        private void cmb_mahiyat_hesab_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same mapping as the noe_hesab combo: indexes 0 to 2 are stored as is, and any other
            // index leaves mahiyat_hesab_tbl_col unchanged.
            if (cmb_mahiyat_hesab.SelectedIndex == 0)
                mahiyat_hesab_tbl_col = 0;
            else if (cmb_mahiyat_hesab.SelectedIndex == 1)
                mahiyat_hesab_tbl_col = 1;
            else if (cmb_mahiyat_hesab.SelectedIndex == 2)
                mahiyat_hesab_tbl_col = 2;
        }

        private void _btn_del_col_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟",
                       "هشدار", MessageBoxFarsiButtons.YesNo,
                       MessageBoxFarsiIcon.Warning,
                       MessageBoxFarsiDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    // With no current grid row this line throws, and the catch shows the
                    // pick-a-row message instead of an error.
                    id_tbl_col = decimal.Parse(dg_col.CurrentRow.Cells[0].Value.ToString());



                    // A col cannot be removed while any moien in this fiscal year points to it;
                    // the user is told to delete those first.
                    var moien_list = db.tbl_moien.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(c => c.id_tbl_col_fk == id_tbl_col).ToList();
                    if (moien_list.Count != 0)
                    {

                        MessageBoxFarsi.Show("این کد کل دارای گردش میباشد لطفا ابتدا معین آنرا پاک نمائید",
                        "Fabrikam", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information,
                        MessageBoxFarsiDefaultButton.Button1);
                        return;
                    }
                    // The delete is limited to the current fiscal year, so a col with the same
                    // code in another year stays.
                    var col = db.tbl_col.Where(a => a.id_tbl_col == id_tbl_col).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                    if (col != null)
                    {
                        db.tbl_col.Remove(col);
                        db.SaveChanges();
                        frm_example.message_delete();
                        bs_col.DataSource = Class_pelvevio.select_tbl_col_by_id(id_tbl_contorol_group);
                    }
                }
            }
            catch
            {
                frm_example.message_entekhab_id();

            }
        }

        private void _btn_edit_col_Click(object sender, EventArgs e)
        {
            try
            {

                is_edit_tbl_col = true;
                // The id comes from the first grid cell and the name from the second, while the
                // account type and nature are read from the database row.
                id_tbl_col = decimal.Parse(dg_col.CurrentRow.Cells[0].Value.ToString());
                var a = db.tbl_col.Where(c => c.id_tbl_col == id_tbl_col).Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                var name = dg_col.CurrentRow.Cells[1].Value.ToString();
                var noe = a.noe_hesab;
                var mahiat = a.mahiyat_hesab;
                // A code of 0 leaves the input boxes untouched, but the edit flag has already been
                // set above.
                if (id_tbl_col != 0)
                {
                    txt_cod_col.Text = id_tbl_col.ToString();
                    txt_name_col.Text = name;
                    cmb_noe_hesab.SelectedIndex = (int)noe;
                    cmb_mahiyat_hesab.SelectedIndex = (int)mahiat;
                    txt_name_group.Focus();

                }
                // Swaps in a new context after loading, so the later save queries fresh data
                // instead of entities tracked here.
                db = new DatabaseContext();
            }
            catch
            {
                frm_example.message_error();
            }
        }

        private void dg_col_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Selecting a col row sets the parent id that btn_save_moien_Click uses and loads
                // that col's moien list.
                id_tbl_col = decimal.Parse(dg_col.CurrentRow.Cells[0].Value.ToString());
                bs_moien.EndEdit();
                bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);
                var col = db.tbl_col.Where(c => c.id_tbl_col == id_tbl_col).Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                // Setting these indexes fires the SelectedIndexChanged handlers, which refresh the
                // cached fields used by a col insert. A missing row throws here and shows the
                // error.
                cmb_noe_hesab.SelectedIndex = (int)col.noe_hesab;
                cmb_mahiyat_hesab.SelectedIndex = (int)col.mahiyat_hesab;


            }
            catch
            {
                frm_example.message_error();
            }
        }

        private void btn_add_moien_Click(object sender, EventArgs e)
        {
            // Clears the edit flag, so the next moien save inserts a new row.
            is_edit_tbl_moien = false;
            if (dg_col.CurrentRow == null || dg_col.CurrentRow.Cells[0].Value == null)
            {
                frm_example.message_entekhab_id();
                return;
            }
            decimal id_col_FK = decimal.Parse(dg_col.CurrentRow.Cells[0].Value.ToString());
            try
            {
                // Proposes the next moien code as the highest existing code under this col plus
                // 1000.
                var max_cod = db.tbl_moien.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(c => c.id_tbl_col_fk == id_col_FK).Max(c => c.id_tbl_moien) + 1000;
                decimal cod_col = 0;
                // Each col allows moien codes up to its own code plus 99000. For col 1100000 the
                // cap is 1199000: a highest code of 1198000 proposes 1199000, which is allowed,
                // while 1199000 would propose 1200000, which is refused.
                cod_col = id_col_FK + 99000;
                if (max_cod > cod_col)
                {
                    Class_pelvevio.msg_mirilor_info("حد نصاب سر فصل کل " + id_col_FK + " پر شده است لطفا سرفصل دیگری را برای تعریف انتخاب نمائید");
                    return;
                }

                txt_cod_moien.Clear();
                txt_cod_moien.Text = max_cod.ToString();
                txt_name_moien.Focus();
            }

            catch
            {
                // If the query throws, the first moien code is taken as the col code plus 1000,
                // for example 1101000 for col 1100000.
                id_col_FK = id_col_FK + 1000;
                var cod = id_col_FK;
                txt_cod_moien.Clear();
                txt_cod_moien.Text = cod.ToString();
                txt_name_moien.Focus();
            }
            txt_name_moien.Focus();
        }

        private void btn_save_moien_Click(object sender, EventArgs e)
        {

            try
            {
                Classic.Models.tbl_moien tbl_moien = null;
                if (is_edit_tbl_moien)
                {
                    // An edit changes only the name; a changed code in txt_cod_moien is ignored
                    // and the row keeps its id.
                    tbl_moien = db.tbl_moien.Where(a => a.id_tbl_moien == id_tbl_moien).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                    tbl_moien.name = txt_name_moien.Text;
                    db.SaveChanges();
                    frm_example.message_update();
                    bs_moien.EndEdit();
                    bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);

                    // Replaces the context after an update, in the same way as the edit handlers
                    // do.
                    db = new DatabaseContext();


                }

                else
                {
                    var cod = decimal.Parse(txt_cod_moien.Text);
                    // The duplicate check covers every moien code in the fiscal year, not just
                    // codes under the current col.
                    if (db.tbl_moien.Any(n => n.id_tbl_moien == cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali))
                    {
                        Class_pelvevio.msg_mirilor_info("سرفصل انتخاب شده از قبل  در معین سیستم وجود دارد");

                        txt_cod_moien.Focus();
                        txt_cod_moien.SelectAll();
                        return;
                    }
                    tbl_moien = new Classic.Models.tbl_moien()
                    {
                        id_tbl_moien = decimal.Parse(txt_cod_moien.Text),
                        name = txt_name_moien.Text,
                        id_tbl_col_fk = id_tbl_col,
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,


                    };
                    db.tbl_moien.Add(tbl_moien);
                    db.SaveChanges();
                    frm_example.message_save();
                    txt_cod_moien.Clear();
                    txt_name_moien.Clear();
                    txt_name_moien.Focus();


                    bs_moien.DataSource = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col);

                }
            }
            catch
            {
                frm_example.message_error();
            }
        }

        private void selected_index_moien()
        {
            int index = 0;
            // Counts the moien rows of the current col again and takes the last index; with no
            // rows the index is -1.
            index = Class_pelvevio.select_tbl_moien_by_id(id_tbl_col).Count() - 1;
            dg_moien.EndEdit();
            dg_moien.Rows[index].Selected = true;
            dg_moien.EndEdit();
            // Selecting both the row and its first cell moves the grid's current position to the
            // last moien.
            dg_moien[0, index].Selected = true;
            dg_moien.Focus();
        }

        private void btn_edit_moien_Click(object sender, EventArgs e)
        {
            try
            {
                is_edit_tbl_moien = true;
                // The edit loads only the code and name from the grid. Saving later writes back
                // only the name, for the row matched by id_tbl_moien.
                id_tbl_moien = decimal.Parse(dg_moien.CurrentRow.Cells[0].Value.ToString());
                var c = db.tbl_moien.Where(a => a.id_tbl_moien == id_tbl_moien).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();

                var name = dg_moien.CurrentRow.Cells[1].Value.ToString();
                if (id_tbl_moien != 0)
                {
                    txt_cod_moien.Text = id_tbl_moien.ToString();
                    txt_name_moien.Text = name;

                    txt_name_moien.Focus();

                }
                // A new context here makes the following save query fresh data rather than the
                // entity loaded above.
                db = new DatabaseContext();
            }
            catch
            {
                frm_example.message_error();
            }
        }
    }
}
