/*
 * Maintains tbl_tafsil rows under the row selected in dg_moien, and every query is filtered by
 * frm_login.id_tbl_sale_mali. tab_tafsil_Click stores that row's key in id_tbl_moien and binds its
 * rows to dg_tafsili. A double click on a row sets is_edit_tbl_tafsili and id_tbl_tafsili and
 * loads the row into the text boxes, so btn_save_tafsil_Click updates it; without edit mode the
 * same button inserts a new row. After a save the code box moves forward by one, and the user
 * either opens a detail form or, for codes inside the range held by setting 21, gets a default
 * tbl_tafsil_end row. The shared db context is replaced at several points so later queries read
 * fresh rows.
 */
using BehComponents;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_sarfasl : Form
    {
        private void btn_save_tafsil_Click(object sender, EventArgs e)
        {
            // vo becomes the zirvahed of any tbl_tafsil_end row created on the No branch further
            // down.
            decimal vo = 1;
            try
            {
                // An empty code box means no code has been prepared, so the user is sent to
                // btn_add_tafsil instead.
                if (string.IsNullOrWhiteSpace(txt_cod_tafsil.Text))
                {
                    Class_pelvevio.msg_mirilor_info("برای ثبت اطلاعات از دکمه جدید استفاده کنید");
                    btn_add_tafsil.Focus();
                    return;
                }
                

                // Both detail forms read their target code from these static fields, so they take
                // the code being saved before the box is advanced below; a non-numeric code throws
                // here and ends in the catch.
                frm_tafsili_detail_anabar.id_tafsili = decimal.Parse(txt_cod_tafsil.Text);
                frm_tafsili_detail.id_tafsili = decimal.Parse(txt_cod_tafsil.Text);
                decimal acm;

                // Only name and the closed flag change when editing; the row is located by
                // id_tbl_tafsili, not by the code box, so the code itself is never rewritten.
                if (is_edit_tbl_tafsili == true)
                {
                    var up = db.tbl_tafsil.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).
                                           Where(c => c.id_tbl_tafsil == id_tbl_tafsili).FirstOrDefault();
                    up.name = txt_name_tafsil.Text;
                    up.C_closed = chk_closed.Checked;
                    db.SaveChanges();
                    frm_example.message_update();
                    // A fresh context is created before the grid is rebound, so the list shows the
                    // saved values.
                    db = new Classic.Models.DatabaseContext();
                    dg_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);
                }
                else
                {
                    decimal cod_taf = decimal.Parse(txt_cod_tafsil.Text);
                    // A code only has to be unique within the current frm_login.id_tbl_sale_mali,
                    // so the same number may exist under another value.
                    var chk_cod = db.tbl_tafsil.Where(n => n.id_tbl_tafsil == cod_taf && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Any();


                    if (chk_cod == true)
                    {
                        Class_pelvevio.msg_mirilor_info("سرفصل انتخاب شده از قبل  در  سیستم تفضیل شما وجود دارد");
                        txt_cod_tafsil.Focus();
                        txt_cod_tafsil.SelectAll();
                        return;

                    }

                    // For 8-character codes the name must also be unique among the rows of the
                    // selected dg_moien row; the name is trimmed for this comparison but saved
                    // untrimmed below.
                    if (txt_cod_tafsil.TextLength == 8)
                    {
                        // A null cell gives 0, which is treated as no moien being selected and
                        // blocks the save.
                        decimal moein = dg_moien.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_moien.CurrentRow.Cells[0].Value.ToString()) : 0;
                        if (moein != 0)
                        {
                            var chk_chk_moien_name = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                            n.id_tbl_moien_fk == moein  && n.name == txt_name_tafsil.Text.Trim()).ToList();
                            if (chk_chk_moien_name.Count > 0)
                            {
                                Class_pelvevio.msg_mirilor_info("شــــــــــــرح مورد نظر تکراریست");
                                txt_name_tafsil.Focus();
                                return;
                            }
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا در لیست معین ابتدا معین مورد نظر را انتخاب کنید");
                            return;
                        }
                    }

                    // contorl_null_text returning false stops the save before anything is written.
                    if (!Class_pelvevio.contorl_null_text(txt_name_tafsil.Text))
                    {
                        Class_pelvevio.msg_mirilor_info("شما نامی برای این سرفصل انتخاب نکرده اید لطفا نامی را برای این کد انتخاب کنید");
                        txt_name_tafsil.Focus();
                        return;
                    }

                    decimal cod = 0;
                    cod = decimal.Parse(txt_cod_tafsil.Text);
                    // Each existing row with this code is reported together with its
                    // id_tbl_moien_fk, and then the save stops.
                    var chk = db.tbl_tafsil.Where(n => n.id_tbl_tafsil == cod && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    if (chk.Count > 0)
                    {
                        foreach (var item in chk)
                        {
                            Class_pelvevio.msg_mirilor_info("سرفصل" + item.id_tbl_tafsil + " از قبل در معین "
                                + item.id_tbl_moien_fk + "  ثبت شده است");
                        }
                        return;
                    }
                    // The insert runs on a new context, not on the one used for the checks above.
                    db = new Classic.Models.DatabaseContext();
                    // The row is filed under id_tbl_moien, set in tab_tafsil_Click, and not under
                    // the value read from dg_moien above; its date comes from frm_main.start_date.
                    tbl_tafsil add = new tbl_tafsil()
                    {
                        id_tbl_tafsil = decimal.Parse(txt_cod_tafsil.Text),
                        name = txt_name_tafsil.Text,
                        C_closed = chk_closed.Checked,
                        id_tbl_moien_fk = id_tbl_moien,
                        date = frm_main.start_date,
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    };

                    db.tbl_tafsil.Add(add);
                    db.SaveChanges();
                    frm_example.message_save();
                }

                // The edit path has already rebound the grid, so only an insert rebinds here.
                if (is_edit_tbl_tafsili == false)
                {
                
                        dg_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);

                }

                selected_index_in_tafsili();

                // The code box advances and is checked against the moien's block of 999 codes.
                // With b = 1101, acm is 2100: after saving 2098 the box shows 2099, and 2099 + 1
                // is not above 2100, so work goes on; after saving 2099 the box shows 2100, 2101
                // is above 2100, and the boxes are cleared.
                txt_cod_tafsil.Text = (decimal.Parse(txt_cod_tafsil.Text) + 1).ToString();
                acm = 0;
                decimal b = dg_moien.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_moien.CurrentRow.Cells[0].Value.ToString()) : 0;
                acm = b + 999;
                if (decimal.Parse(txt_cod_tafsil.Text) + 1 > acm)
                {
                    Class_pelvevio.msg_mirilor_info("حد نصاب معین" + b.ToString() + " پر شده است لطفا معین دیگری را برای تعریف انتخاب نمائید");
                    txt_cod_tafsil.Clear();
                    txt_name_tafsil.Clear();
                    txt_name_tafsil.Focus();
                    selected_index_in_tafsili();
                    return;
                }

                txt_name_tafsil.Clear();

                txt_name_tafsil.Focus();
                // Both the insert and the edit paths reach this prompt.
                if (MessageBoxFarsi.Show("آیا جزئیات ذخیره شود ؟", "نیلوار", MessageBoxFarsiButtons.YesNo,
                    MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    // frm_tafsili_detail.id_tafsili still holds the code that was saved, not the
                    // advanced value now in the box.
                    decimal id_taf_kol_sanad_ = frm_tafsili_detail.id_tafsili;

                    // Setting 21 holds a code range from id_tbl_tafsili_Fk to
                    // ta_id_tbl_tafsili_FK. Codes inside it, bounds included, open
                    // frm_tafsili_detail_anabar and other codes open frm_tafsili_detail; each form
                    // gets the row's name through its static kala_name before it is shown modally.
                    decimal id_anbar_taf_start = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
                    decimal id_anbar_taf_end = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;

                    if (id_taf_kol_sanad_ >= id_anbar_taf_start && id_taf_kol_sanad_ <= id_anbar_taf_end)
                    {

                        frm_tafsili_detail_anabar.kala_name = Class_pelvevio.name_by_id_in_tbl_tafsili(frm_tafsili_detail_anabar.id_tafsili);

                            frm_tafsili_detail_anabar frm_tafsili_detail_anbar = new frm_tafsili_detail_anabar();
                            frm_tafsili_detail_anbar.ShowDialog();

                        return;
                    }
                    else
                    {
                        frm_tafsili_detail.kala_name = Class_pelvevio.name_by_id_in_tbl_tafsili(frm_tafsili_detail.id_tafsili);
                        frm_tafsili_detail frm_tafsili_detail_form = new frm_tafsili_detail();
                        frm_tafsili_detail_form.ShowDialog();
                        return;
                    }


                }
                else
                {
                    // Subtracting one undoes the advance above, so id is the code just saved; for
                    // example, 2100 in the box gives 2099.
                    decimal id = decimal.Parse(txt_cod_tafsil.Text) - 1;
                    // If vojood_darad reports false for this code, the method ends without
                    // creating anything.
                    if (Class_pelvevio.vojood_darad(id) == true)
                    {
                        decimal id_anbar_taf_start = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().id_tbl_tafsili_Fk.Value;
                        decimal id_anbar_taf_end = Class_pelvevio.select_tbl_setting(21).FirstOrDefault().ta_id_tbl_tafsili_FK.Value;
                        if (id >= id_anbar_taf_start && id <= id_anbar_taf_end)
                        {

                            // FirstOrDefault on the decimal key gives 0 when no tbl_tafsil_end row
                            // exists for this code and frm_login.id_tbl_sale_mali. So 0 means a
                            // row must be created, and an existing row is left untouched.
                            decimal id_taf_check_tbl_tafsil_end = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                 .Where(a => a.id_tbl_tafsil_FK == id).Select(a => a.id_tbl_tafsil_FK).FirstOrDefault();
                            if (id_taf_check_tbl_tafsil_end == 0)
                            {
                                // The default row uses the same unit text for vahed1 and vahed2, a
                                // zirvahed of 1 from vo, and zero for prices, barcode, group keys
                                // and the other numeric fields; moshakhasat is set to the text
                                // "0".
                                tbl_tafsil_end tbltafsilend = new tbl_tafsil_end
                                {
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    id_tbl_tafsil_FK = id,
                                    vahed1 = "عدد",
                                    zirvahed = vo,
                                    vahed2 = "عدد",
                                    price_khordeh = 0,
                                    price_omdeh = 0,
                                    price_pakhsh = 0,
                                    noghteh_sefaresh = 0,
                                    barcode = 0,
                                    takhfif = 0,
                                    maliyat = 0,
                                    moshakhasat = "0",
                                    id_group_asli = 0,
                                    id_tbl_tafkiki_group_FK = 0,
                                };
                                db.tbl_tafsil_end.Add(tbltafsilend);
                                db.SaveChanges();
                            }
                        }
                    }
                    else
                    {

                        return;
                    }

                }

            }
            catch
            {
                // Any exception above, including parse errors and a missing current row in
                // dg_moien, is only reported through message_error; saves that already succeeded
                // stay saved.
                frm_example.message_error();
            }
        }

        private void tab_tafsil_Click(object sender, EventArgs e)
        {
            try
            {
                // Together with the next check, this clears both boxes whenever the code box holds
                // text; a name on its own is left in place.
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

                // id_tbl_moien must come from a selected dg_moien row. The cast below throws into
                // the catch if cell 0 does not hold a decimal.
                if (dg_moien.CurrentRow == null)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا سر فصل معین خود را ابتدا انتخاب نمائید");
                    dg_moien.Select();
                    return;
                }
                id_tbl_moien = (decimal)dg_moien.CurrentRow.Cells[0].Value;

                // EndEdit commits pending edits first; bs_tafsili and dg_tafsili are then each
                // bound to their own query result for id_tbl_moien.
                bs_tafsili.EndEdit();
                bs_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);
                dg_tafsili.EndEdit();

                dg_tafsili.DataSource = Class_pelvevio.select_tbl_tafsili_by_id(id_tbl_moien);
            }
            catch
            {
                frm_example.message_error();
            }
        }

        private void dg_tafsili_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Edit mode stays set after this handler returns. btn_save_tafsil_Click uses it
                // together with id_tbl_tafsili to find the row it updates.
                is_edit_tbl_tafsili = true;
                id_tbl_tafsili = (decimal)dg_tafsili.CurrentRow.Cells[0].Value;
                var tbl = db.tbl_tafsil.Where(c => c.id_tbl_tafsil == id_tbl_tafsili && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                if (tbl != null)
                {
                    // A null C_closed counts as not closed.
                    var chk = tbl.C_closed.HasValue ? tbl.C_closed.Value : false;
                    if (chk == false)
                    {
                        chk_closed.Checked = false;
                    }
                    else
                    {
                        chk_closed.Checked = true;
                    }
                    txt_cod_tafsil.Text = id_tbl_tafsili.ToString();
                    txt_name_tafsil.Text = tbl.name;
                    txt_name_tafsil.Focus();
                }
                // Replacing the context after the read stops later queries from returning entities
                // this context already tracks.
                db = new Classic.Models.DatabaseContext();
            }
            catch
            {
                frm_example.message_error();
            }
        }
        /// <summary>
        /// The code column sizes itself to its cells (DisplayedCells); Mono sizes it once, while the
        /// grid is still empty, so it is sized again to the codes each time rows are bound.
        /// </summary>
        private void dg_tafsili_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dg_tafsili.AutoResizeColumn(0, DataGridViewAutoSizeColumnMode.AllCells);
        }

        /// <summary>
        /// Only syncs the closed checkbox with the clicked row. A missing row or a non-decimal
        /// cell is ignored.
        /// </summary>
        private void dg_tafsili_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dg_tafsili.EndEdit();
            if (dg_tafsili.CurrentRow == null || !(dg_tafsili.CurrentRow.Cells[0].Value is decimal))
                return;
            // This sets id_tbl_tafsili but leaves is_edit_tbl_tafsili unchanged. Once a double
            // click has turned on edit mode, a save updates whichever row was clicked last.
            id_tbl_tafsili = (decimal)dg_tafsili.CurrentRow.Cells[0].Value;
            var tbl = db.tbl_tafsil.Where(c => c.id_tbl_tafsil == id_tbl_tafsili && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();

            if (tbl != null)
            {
                var chk = tbl.C_closed.HasValue ? tbl.C_closed.Value : false;
                if (chk == false)
                {
                    chk_closed.Checked = false;
                }
                else
                {
                    chk_closed.Checked = true;
                }
            }

            // As in the double-click handler, the context is replaced so the next lookup reads
            // current rows.
            db = new Classic.Models.DatabaseContext();
        }
    }
}
