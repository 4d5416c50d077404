/*
 * Loads a shop record (tbl_amlak rows with noe_faktor_FK 1002) into the form by its document
 * number and manages the attachments shown in grid dg_m_ax. In network mode, fill_maghazeh first
 * registers the number in tbl_net for this machine and user, so a number claimed by another
 * machine cannot be opened for editing. It then fills the controls from the record and its
 * tbl_file rows, or clears the form when no shop record has that number. The picture and file
 * buttons add new tbl_file objects to lst_file and a grid row for each, and nothing here writes
 * them to the database. The grid handlers find an attachment by its name in lst_file to preview a
 * picture or open a file, and the delete button removes the record together with its attachments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using DevComponents.DotNetBar;
using Classic.Models;
using System.Data.SqlClient;
using System.IO;
namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        /// <summary>
        /// Reads the number in txt_m_sh_file, registers it in tbl_net when network mode is on, then
        /// loads the matching shop record or resets the form. is_edit is read before it is reset,
        /// so the claim step uses the mode left by the previous load.
        /// </summary>
        private void fill_maghazeh()
        {
            // Only the first entry of frm_login._pelvevio decides whether number claiming runs;
            // outside network mode the load starts directly.
            if (frm_login._pelvevio.FirstOrDefault().net)
            {
                // Blank, whitespace-only or non-numeric text counts as 0.
                var sh_file_z = string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text) ? 0 : Class_pelvevio.to_decimal(txt_m_sh_file.Text);
                // A zero number returns before anything is loaded or cleared, leaving the cursor
                // on the number box so it can be retyped.
                if (sh_file_z == 0)
                {
                    txt_m_sh_file.Focus();
                    txt_m_sh_file.SelectAll();
                    return;
                }
                // Finds claims on this number in the current fiscal year held by other machines;
                // this machine's own rows are left out, so reopening the same number here is not
                // blocked.
                var sh_net = (from a in db.tbl_net where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali where a.sh_sanad == sh_file_z where a.mashin != Environment.MachineName select a).ToList();
                // The true branch refuses a number another machine holds; the false branch moves a
                // new entry to a free number instead.
                if (is_edit == true)
                {
                    // While editing, a claim from another machine ends the load with a message
                    // naming that machine and user, and no row is added.
                    if (sh_net.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + sh_net.FirstOrDefault().mashin + " و کاربر با نام " + sh_net.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z + "میباشــــد");
                        return;
                    }
                    else
                    {
                        // karbar falls back to the fiscal-year user code when
                        // Class_pelvevio.name_karbar() returns an empty string.
                        var net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z
                        };
                        db.tbl_net.Add(net);
                        db.SaveChanges();
                    }
                }
                else
                {
                    if (sh_net.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + sh_net.FirstOrDefault().mashin + " و کاربر با نام " + sh_net.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z + "میباشــــد");
                        // For a new entry, the number is bumped past every claimed number in this
                        // fiscal year, this machine's claims included. For example, if 15 and 16
                        // are claimed, 15 becomes 17. A tbl_net row is added for the new number.
                        while (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_file_z))
                        {
                            sh_file_z++;
                        }
                        db.tbl_net.Add(new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z
                        });
                        db.SaveChanges();
                        // The bumped number goes back into the text box so the load below reads
                        // the number just claimed.
                        txt_m_sh_file.Text = sh_file_z.ToString();
                    }
                    else
                    {
                        // No other machine holds the number, so this machine claims it as typed.
                        var net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z
                        };
                        db.tbl_net.Add(net);
                        db.SaveChanges();
                    }
                }
            }
            //----------------------
            dg_m_ax.Rows.Clear();
            // Reads the box again rather than reusing sh_file_z, because the claim step may have
            // changed the number, and that step is skipped outside network mode.
            z_sh_file = !(string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text)) ? Class_pelvevio.to_decimal(txt_m_sh_file.Text) : 0;
            // Only a shop-type record (1002) with this number in the current fiscal year counts as
            // existing.
            var q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1002);
            if (q != null)
            {

                // Marks the form as editing an existing record; the next fill_maghazeh call uses
                // this in its claim step.
                is_edit = true;

                //-------فیلد های اطلاعاتی ملک
                txt_date.Text = q.date_sanad;
                txt_name_karbar.Text = q.name_karbar;
                txt_m_name_malek.Text = q.name_malek;
                txt_m_tel_malek.Text = q.tel_malek;
                txt_m_mob_malek.Text = q.mob_malek;
                chk_m_close.Checked = q._close;
                txt_m_adress_malek.Text = q.adress_malek;

                // An empty stored value sets the combo text to null, which clears it instead of
                // showing an empty entry.
                cmb_m_noe_moameleh.Text = q.noe_moameleh != "" ? q.noe_moameleh : null;
                cmb_m_vaziat_sanad.Text = q.waziyat_sanad != "" ? q.waziyat_sanad : null;
                cmb_m_mizan_malekiat.Text = q.malekiat != "" ? q.malekiat : null;
                txt_m_forosh.Text = q.mab_kol.ToString();
                txt_m_rahn.Text = q.mab_rahn.ToString();
                txt_m_ejareh.Text = q.mab_ejareh.ToString();
                cmb_m_jahat_joghrafiaei.Text = q.jahat_joghrafi;
                txt_m_sabeghe_kasbi.Text = q.sabegheh_kasbi;
                cmb_m_pakhor.Text = q.pakhor;
                txt_m_metrazh.Text = q.metrazh_maghazeh;
                txt_m_arz_dahaneh.Text = q.arze_dahaneh;
                txt_m_arz_gozar.Text = q.arze_gozar;
                txt_m_tul_ertefa.Text = q.tool_ertefa;
                txt_m_zirbana.Text = q.zirbana.ToString();
                txt_m_masahat_zirzamin.Text = q.masahat_zamin;
                txt_m_masahate_balkon.Text = q.masahat_balkon;
                cmb_m_mogheiate_makani.Text = q.mogheiat;
                txt_m_tedad_khat_tel.Text = q.tedad_khate_tel;
                cmb_m_kafpush.Text = q.kafpoosh;
                cmb_m_divarpush.Text = q.divarkeshi;
                cmb_m_dekor.Text = q.dekor_va_vitrin;
                txt_m_des.Text = q.des;
                txt_m_adress_maghazeh.Text = q.adress_noe_factor;
                //-------عکس گرفتن از بنک و نمایش  تصاویر
                var lst_file_maghazeh = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == q.id_yekta_tbl_amlak).ToList();
                // The list and grid are rebuilt only when the record has attachments.
                if (lst_file_maghazeh.Count > 0)
                {
                   
                    // A fresh list with one entry per grid row, in the same order; later lookups
                    // still match by name, not by row index.
                    lst_file = new List<tbl_file>();
                    var row = 0;
                    foreach (var q_s in lst_file_maghazeh)
                    {
                        lst_file.Add(q_s);
                        dg_m_ax.Rows.Add(1);
                        // Column 0 holds a 1-based row number, column 1 the file name and column 2
                        // the type label that the click handlers test.
                        dg_m_ax.Rows[row].Cells[0].Value = row + 1;
                        dg_m_ax.Rows[row].Cells[1].Value = q_s.name_file;
                        dg_m_ax.Rows[row].Cells[2].Value = q_s.noe_file_name;
                        row++;
                    }
                }
            }
            else
            {
                //------محاسبه شماره آخرین سند
                var edit_q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
                // The number belongs to a record of another type: the form switches to that type
                // through search_noe_faktor_fk and offers get_max() as the next number.
                if (edit_q != null)
                {
                    int noe_faktor_fk = 0;
                    noe_faktor_fk = Convert.ToInt32(edit_q.noe_faktor_FK);
                    search_noe_faktor_fk(noe_faktor_fk);
                    clear_maghazeh();
                    txt_m_sh_file.Text = get_max().ToString();
                    txt_m_name_malek.Focus();
                    txt_m_name_malek.SelectAll();
                }
                // In every case where no shop record was found, the form goes back to new-entry
                // mode and is cleared.
                is_edit = false;
                clear_maghazeh();
            }
        }
        //----------------عکس
        private void buttonX16_Click(object sender, EventArgs e)
        {
            // Lets the user pick a picture, keeps its bytes as a new picture-type tbl_file in
            // lst_file and appends a grid row for it.
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog() == DialogResult.OK)
            {
                txt_m_pic.Text = open.SafeFileName;
                pic_m_ax.ImageLocation = open.FileName;
                string img;
                img = Path.GetExtension(open.FileName).ToLowerInvariant();
                // The test is a substring match on the lower-cased extension including its dot,
                // so ".JPG" is accepted as ".jpg".
                if ((img.Contains("jpg")) || (img.Contains("jpeg")) || (img.Contains("bmp")) || (img.Contains("png")))
                {
                    // The file is decoded into a Bitmap and re-encoded in its own RawFormat, so
                    // the stored bytes come from the decoded image rather than being read raw from
                    // disk.
                    pic_m_ax.Image = new Bitmap(open.FileName);
                    Bitmap bm = (Bitmap)pic_m_ax.Image;
                    var ms = new MemoryStream();
                    bm.Save(ms, bm.RawFormat);
                    //------------ثبت نهایی تصاویر در بانک اطلاعاتی
                    var t_s = new tbl_file()
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_faktor_FK = 1002,
                        binery_data = ms.GetBuffer(),
                        name_file = txt_m_pic.Text,
                        noe_file_name = "عکس",
                        pasvand_file = img
                    };
                    // The attachment exists only in lst_file and the grid until other code saves
                    // it.
                    lst_file.Add(t_s);
                    dg_m_ax.Rows.Add(1);

                    dg_m_ax.Rows[dg_m_ax.Rows.Count - 1].Cells[0].Value = dg_m_ax.RowCount + 1;//id
                    dg_m_ax.Rows[dg_m_ax.Rows.Count - 1].Cells[1].Value = txt_m_pic.Text;
                    dg_m_ax.Rows[dg_m_ax.Rows.Count - 1].Cells[2].Value = "عکس";
                }
                else
                {
                    // Extensions outside the test leave lst_file and the grid unchanged and only
                    // clear the name box.
                    Class_pelvevio.msg_mirilor_info("لطفا عکسی با یکی از پسوند های زیر انتخاب کنید \n jpg, bmp, png");
                    txt_m_pic.Text = "";
                }
            }

        }
        //----------------فیلم
        private void buttonX15_Click(object sender, EventArgs e)
        {
            // Lets the user pick any file and keeps its raw bytes as a file-type tbl_file in
            // lst_file, with a grid row, for show_file_maghazeh to open later.
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog() == DialogResult.OK)
            {
                if (open.FileName != "")
                {
                    FileInfo file = new FileInfo(open.FileName);
                    // Drops the last four characters of the name as the extension, so "plan.pdf"
                    // is listed as "plan".
                    var name_file = file.Name.Substring(0, file.Name.Length - 4);
                    string exe = file.Extension;
                    string img;
                    // The extension keeps its dot (".pdf") and is later used to name the temp copy
                    // that show_file_maghazeh opens.
                    img = Path.GetExtension(open.FileName);

                    var fs = new FileStream(open.FileName, FileMode.Open, FileAccess.Read);
                    fs.Close();
                    dc = open.FileName;
                    // The whole file is read into memory and held in lst_file.
                    byte[] t_1001_k_photo = File.ReadAllBytes(open.FileName);
                    var t_f = new tbl_file()
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_faktor_FK = 1002,
                        binery_data = t_1001_k_photo,
                        name_file = name_file,
                        noe_file_name = "فایل",
                        pasvand_file = img
                    };
                    lst_file.Add(t_f);
                    dg_m_ax.Rows.Add(1);
                    dg_m_ax.Rows[dg_m_ax.Rows.Count - 1].Cells[0].Value = dg_m_ax.RowCount + 1;
                    dg_m_ax.Rows[dg_m_ax.Rows.Count - 1].Cells[1].Value = name_file;
                    dg_m_ax.Rows[dg_m_ax.Rows.Count - 1].Cells[2].Value = "فایل";
                    txt_m_film.Text = name_file;
                }
            }
        }
        /// <summary>
        /// Opens the selected attachment when it is file-type; for any other row it only clears the
        /// picture box.
        /// </summary>
        private void buttonX14_Click(object sender, EventArgs e)
        {
            // Without a selected row there is nothing to open.
            if (dg_m_ax.CurrentRow == null)
                return;
            if (dg_m_ax.Rows[dg_m_ax.CurrentRow.Index].Cells["noe_file_name_m"].Value.ToString() != "فایل")
            {
                pic_m_ax.Image = null;
            }
            else
                show_file_maghazeh();
        }
        /// <summary>
        /// Finds the selected attachment in lst_file by grid name and type, writes its bytes to a
        /// temp file and opens it.
        /// </summary>
        private void show_file_maghazeh()
        {
            string file_name = dg_m_ax.Rows[dg_m_ax.CurrentRow.Index].Cells["name_file_m"].Value.ToString();
            // FirstOrDefault means that when two file attachments share a name, the first in
            // lst_file is opened.
            var file = lst_file.FirstOrDefault(n => n.noe_faktor_FK == 1002 && n.noe_file_name == "فایل" && n.name_file == file_name && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (file != null)
            {
                try
                {
                    byte[] _image = file.binery_data.ToArray();
                    // The temp name is "1" plus the stored extension, so ".pdf" gives "1.pdf" in
                    // the temp folder and each opening overwrites the last copy with that
                    // extension.
                    string path = Path.Combine(Path.GetTempPath(), "1" + file.pasvand_file);
                    System.IO.File.WriteAllBytes(path, _image);
                    // Process.Start on a document path opens it with the program Windows has
                    // associated with the extension.
                    System.Diagnostics.Process.Start(path);
                }
                catch (System.Exception)
                {
                    // Any failure while writing or opening ends in this message instead of an
                    // exception.
                    Class_pelvevio.msg_mirilor_info("سطح دسترسی کاربر ویندوز شما محدود میباشد لطفا دقت نمائید");
                }
            }
            else
            {

            }
        }
        private void dg_m_ax_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Previews only when the grid has rows.
            if (dg_m_ax.Rows.Count > 0)
            {
                show_pic_m();
            }
        }
        /// <summary>
        /// Shows the selected row in pic_m_ax when its column 2 label is the picture type, and
        /// clears the box for any other type.
        /// </summary>
        private void show_pic_m()
        {
            if (dg_m_ax.Rows[dg_m_ax.CurrentRow.Index].Cells[2].Value.ToString() != "عکس")
            {
                pic_m_ax.Image = null;
            }
            else
            {
                string file_name = dg_m_ax.Rows[dg_m_ax.CurrentRow.Index].Cells[1].Value.ToString();
                // Matches by name among picture-type attachments, so of two pictures with the same
                // name the first in lst_file is shown.
                var pic = lst_file.FirstOrDefault(n => n.noe_faktor_FK == 1002 && n.noe_file_name == "عکس" && n.name_file == file_name && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).binery_data;
                if (pic != null)
                {
                    // The stream stays open, because an Image made with Image.FromStream needs its
                    // stream for as long as the image is used.
                    var ms = new MemoryStream(pic);
                    pic_m_ax.Image = Image.FromStream(ms);
                }
            }
        }
        /// <summary>
        /// Deletes the shop record with the typed number, together with its attachments, after the
        /// user confirms.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به حذف کامل اطلاعات این فایل دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Here the number is read with decimal.Parse, not Class_pelvevio.to_decimal, so
                // text that is not a number raises a FormatException.
                z_sh_file = !(string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text)) ? decimal.Parse(txt_m_sh_file.Text) : 0;
                var q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1002);
                if (q != null)
                {
                    // The attachment rows are queued for removal before the record, and one
                    // SaveChanges applies both removals together.
                    var tbl_file_k1 = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == q.id_yekta_tbl_amlak).ToList();
                    if (tbl_file_k1.Count > 0)
                    {
                        db.tbl_file.RemoveRange(tbl_file_k1);
                    }
                    db.tbl_amlak.Remove(q);
                    db.SaveChanges();
                    // After the delete, the form is cleared so the removed record no longer shows.
                    frm_example.message_delete();
                    clear_maghazeh();
                }
            }
            else
            {
                // Reached only when the user answers No; a number with no shop record gives no
                // message.
                Class_pelvevio.msg_mirilor_info("عملیات حذف لغو شد");
            }
        }
    }
}
