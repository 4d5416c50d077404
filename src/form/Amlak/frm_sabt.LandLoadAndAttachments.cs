/*
 * Loads a land listing (noe_faktor_FK 1001) into the form by file number and manages its
 * attachments. Attachments are kept both in lst_file and in dg_ax rows in the same order, so a
 * row's index selects its list entry. fill_zamin fills that list, and the pick handlers append to
 * both together. The show methods look entries up in lst_file by name to display or open them. In
 * network mode, fill_zamin also writes a tbl_net row claiming the number for this machine. The
 * close handler calls deleted_by_tbl_net and resets is_edit.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using TextBoxtest;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        private void fill_zamin()
        {
            // Claiming only happens when the first _pelvevio settings entry has net set. Otherwise
            // the listing loads straight away.
            if (frm_login._pelvevio.FirstOrDefault().net == true)
            {
                var max_net = new class_tag()
                {
                    sh_file_z = !string.IsNullOrEmpty(txt_z_sh_file.Text) && !string.IsNullOrWhiteSpace(txt_z_sh_file.Text) ? Class_pelvevio.to_decimal(txt_z_sh_file.Text) : 0
                };

                // A blank or zero number claims nothing and loads nothing. Focus returns to the
                // number box so the user can type one.
                if (max_net.sh_file_z == 0)
                {
                    txt_z_sh_file.Focus();
                    txt_z_sh_file.SelectAll();
                    return;
                }
                // Claims on the same number and fiscal year held by other machines. Rows for this
                // machine are ignored, so reopening a number here is never blocked by its own
                // claim.
                var q_net_s = db.tbl_net.Where(a =>
                   a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                   && a.sh_sanad == max_net.sh_file_z)
                   .Where(a => a.mashin != Environment.MachineName).ToList();
                // is_edit still holds the result of the previous load at this point, because it is
                // only updated further down, after the tbl_amlak lookup.
                if (is_edit)
                {
                    // When editing, a number claimed elsewhere is refused outright. The method
                    // returns before the grid is cleared or any field is loaded.
                    if (q_net_s.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + q_net_s.FirstOrDefault().mashin +
                            " و کاربر با نام " + q_net_s.FirstOrDefault().karbar + " در حال کار با سند  "
                            + max_net.sh_file_z.ToString() + "میباشــــد");
                        return;
                    }

                    else
                    {
                        var net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = max_net.sh_file_z
                        };
                        db.tbl_net.Add(net);
                        db.SaveChanges();
                    }
                }
                else
                {
                    if (q_net_s.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + q_net_s.FirstOrDefault().mashin +
                            " و کاربر با نام " + q_net_s.FirstOrDefault().karbar + " در حال کار با سند  "
                            + max_net.sh_file_z.ToString() + "میباشــــد");

                        // For a new entry, the number is stepped up until no tbl_net row for the
                        // year uses it, on any machine. The free number is written back to the
                        // box. Example: 25 is claimed elsewhere and 26 has no row, so the box
                        // shows 26 and 26 is claimed below.
                        while (true)
                        {

                            max_net.sh_file_z++;
                            if (!db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                             && n.sh_sanad == max_net.sh_file_z))
                            {
                                txt_z_sh_file.Text = max_net.sh_file_z.ToString();
                                break;
                            }
                        }
                    }

                    // Either way this machine then holds the number shown.
                    {
                        // Reached whether or not the number was bumped, so this machine always
                        // claims the number now shown in the box.
                        var net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = max_net.sh_file_z
                        };
                        db.tbl_net.Add(net);
                        db.SaveChanges();
                    }
                }

            }
            dg_ax.Rows.Clear();
            // Re-read from the box because the loop above may have changed the number.
            z_sh_file = !string.IsNullOrEmpty(txt_z_sh_file.Text) && !string.IsNullOrWhiteSpace(txt_z_sh_file.Text) ? Class_pelvevio.to_decimal(txt_z_sh_file.Text) : 0;
            // The match is limited to land listings in the logged-in fiscal year. A building or
            // shop with the same number falls through to the else branch.
            var q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
             && n.sh_file == this.z_sh_file
            && n.noe_faktor_FK == 1001);
            if (q != null)
            {
                // From here on the form is editing an existing listing, which the next fill_zamin
                // call's claim check depends on.
                is_edit = true;
                txt_date.Text = q.date_sanad;
                txt_name_karbar.Text = q.name_karbar;
                txt_z_name_malek.Text = q.name_malek;
                txt_z_tel_malek.Text = q.tel_malek;
                txt_z_mob_malek.Text = q.mob_malek;
                chk_z_close.Checked = q._close;
                txt_z_adress_malek.Text = q.adress_malek;
                // Empty stored strings are assigned as null, which leaves the combo with no text
                // instead of an empty entry.
                cmb_z_noe_moameleh.Text = q.noe_moameleh != "" ? q.noe_moameleh : null;
                cmb_z_noe_zamin.Text = q.noe_melk != "" ? q.noe_melk : null;
                cmb_z_karbari.Text = q.karbari != "" ? q.karbari : null;
                cmb_z_vaziat_sanad.Text = q.waziyat_sanad != "" ? q.waziyat_sanad : null;
                cmb_z_mizan_malekiat.Text = q.malekiat != "" ? q.malekiat : null;
                txt_z_mab_metrazh.Text = q.mab_harmeter.ToString();
                txt_z_mab_kol.Text = q.mab_kol.ToString();
                txt_z_masahate_sakhteman.Text = q.masahat_sakhteman;
                txt_z_masahate_zamin.Text = q.masahat_zamin;
                cmb_z_jahat_joghrafiaei.Text = q.jahat_joghrafi != "" ? q.jahat_joghrafi : null;
                cmb_z_javaz_sakht.Text = q.javaz_sakht != "" ? q.javaz_sakht : null;
                cmb_z_barge_omran.Text = q.bargeh_omran != "" ? q.bargeh_omran : null;
                cmb_z_mogheiat.Text = q.mogheiat != "" ? q.mogheiat : null;
                txt_z_arz_gozar.Text = q.arze_gozar;
                txt_z_tul_shomali.Text = q.tool_shomali;
                txt_z_tul_jonubi.Text = q.tool_jonobi;
                txt_z_tul_sharghi.Text = q.tool_sharghi;
                txt_z_tul_gharbi.Text = q.tool_gharbi;
                cmb_z_divarkeshi.Text = q.divarkeshi != "" ? q.divarkeshi : null;
                cmb_z_ab.Text = q.ab_zamin != "" ? q.ab_zamin : null;
                chk_z_gaz.Checked = q.gaz;
                chk_z_bagh_sefaz.Checked = q.bargh_seh_faz_zamin;
                chk_z_bargh_takfaz.Checked = q.bargh_tak_faz_zamin;
                chk_baft.Checked = q.baft;
                cmb_z_mogheiat.Text = q.mogheiat != "" ? q.mogheiat : null;
                txt_z_des.Text = q.des;
                txt_z_address_zamin.Text = q.adress_noe_factor;
                var q_files = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == q.id_yekta_tbl_amlak);
                // lst_file is replaced only when the listing has attachments. Grid rows are
                // numbered from 1 in the same order as the list, which buttonX6_Click relies on
                // when it removes an entry by row index.
                if (q_files.Count() > 0)
                {
                    lst_file = new List<tbl_file>();
                    int i = 0;
                    foreach (var item in q_files)
                    {
                        lst_file.Add(item);
                        dg_ax.Rows.Add();
                        dg_ax.Rows[i].Cells["id"].Value = i + 1;
                        dg_ax.Rows[i].Cells["name_file"].Value = item.name_file;
                        dg_ax.Rows[i].Cells["noe_file_name"].Value = item.noe_file_name;
                        i++;
                    }
                }
            }
            else
            {
                // The number is not a land listing, so the same number is looked up with any
                // noe_faktor_FK. This finds out whether another section already uses it.
                var q_search = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                 && n.sh_file == this.z_sh_file
                 );
                // On a clash, the user is told which section holds the number. The form is then
                // cleared and given get_max() as the next number, with focus on the owner name.
                if (q_search != null)
                {
                    int search_fk = 0;
                    search_fk = Convert.ToInt32(q_search.noe_faktor_FK);
                    search_noe_faktor_fk(search_fk);
                    clear_zamin();
                    txt_z_sh_file.Text = get_max().ToString();
                    txt_z_name_malek.Focus();
                    txt_z_name_malek.SelectAll();
                }
                is_edit = false;
                clear_zamin();
            }
        }
        /// <summary>
        /// Shows which section, codes 1000 to 1004, already uses the number. Any other code shows
        /// nothing.
        /// </summary>
        private void search_noe_faktor_fk(int noe_faktor_fk)
        {
            switch (noe_faktor_fk)
            {
                case 1000:
                    Class_pelvevio.msg_mirilor_info("شماره فاکتور وارد شده قبلا در قسمت ساختمان ثبت شده است  ");
                    break;
                case 1001:
                    Class_pelvevio.msg_mirilor_info("شماره فاکتور وارد شده قبلا در قسمت زمین ثبت شده است  ");
                    break;
                case 1002:
                    Class_pelvevio.msg_mirilor_info("شماره فاکتور وارد شده قبلا در قسمت مغازه ثبت شده است  ");
                    break;
                case 1003:
                    Class_pelvevio.msg_mirilor_info("شماره فاکتور وارد شده قبلا در قسمت مشارکت ثبت شده است  ");
                    break;
                case 1004:
                    Class_pelvevio.msg_mirilor_info("شماره فاکتور وارد شده قبلا در قسمت تهاتر ثبت شده است  ");
                    break;
                default:
                    break;
            }

        }
        private void btn_ok_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                txt_z_pic.Text = ofd.SafeFileName;

                // The preview location is set before the extension check, so a rejected file is
                // still pointed to by the picture box.
                pic_z_ax.ImageLocation = ofd.FileName;
                // The extension is lowercased, then tested by substring. ".JPG" is accepted, and
                // so is any extension that merely contains one of these strings.
                var extentaion = Path.GetExtension(ofd.FileName).ToLowerInvariant();
                if (extentaion.Contains("jpg") || extentaion.Contains("jpeg") || extentaion.Contains("bmp")
                    || extentaion.Contains("png"))
                {



                    // The image is decoded from disk, then re-encoded in its own RawFormat into
                    // memory. Those bytes become the stored attachment.
                    pic_z_ax.Image = new Bitmap(ofd.FileName);
                    var img = (Bitmap)pic_z_ax.Image;
                    MemoryStream ms = new MemoryStream();
                    img.Save(ms, img.RawFormat);

                    var file = new tbl_file()
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_faktor_FK = 1001,
                        binery_data = ms.GetBuffer(),
                        name_file = txt_z_pic.Text,
                        noe_file_name = "عکس",
                        pasvand_file = extentaion
                    };
                    // The entry is appended to lst_file and its row to the end of dg_ax, which
                    // keeps list and grid indexes aligned.
                    lst_file.Add(file);
                    dg_ax.Rows.Add();
                    dg_ax.Rows[dg_ax.Rows.Count - 1].Cells[0].Value = dg_ax.RowCount + 1;
                    dg_ax.Rows[dg_ax.Rows.Count - 1].Cells[1].Value = txt_z_pic.Text;
                    dg_ax.Rows[dg_ax.Rows.Count - 1].Cells[2].Value = "عکس";
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا عکسی با یکی از پسوند های زیر انتخاب کنید \n jpg, bmp, png");
                    txt_z_pic.Text = "";
                }


            }
        }

        private void frm_sabt_FormClosed(object sender, FormClosedEventArgs e)
        {
            deleted_by_tbl_net();
            is_edit = false;
        }

        /// <summary>
        /// Attaches any file type as a "فایل" entry. Unlike the picture handler, the extension
        /// keeps its original case.
        /// </summary>
        private void buttonX5_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (ofd.FileName != "")
                {

                    var fileinfo = new System.IO.FileInfo(ofd.FileName);
                    // The last four characters of the name are dropped. Example: "plan.pdf" gives
                    // "plan".
                    var file_name = fileinfo.Name.Substring(0, fileinfo.Name.Length - 4);
                    var file_name_extension = fileinfo.Extension;
                    // Opening and closing the stream throws if the file can't be opened for
                    // reading, before anything is added to the list or grid.
                    System.IO.FileStream fs1 = new System.IO.FileStream(ofd.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    fs1.Close();

                    // dc keeps the full path of the last attached file.
                    dc = ofd.FileName;
                    byte[] buffer = System.IO.File.ReadAllBytes(ofd.FileName);
                    var extentaion = Path.GetExtension(ofd.FileName);
                    var file = new tbl_file()
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_faktor_FK = 1001,
                        binery_data = buffer,
                        name_file = file_name,
                        noe_file_name = "فایل",
                        pasvand_file = extentaion
                    };
                    lst_file.Add(file);
                    dg_ax.Rows.Add();
                    dg_ax.Rows[dg_ax.Rows.Count - 1].Cells[0].Value = dg_ax.RowCount + 1;
                    dg_ax.Rows[dg_ax.Rows.Count - 1].Cells[1].Value = file_name;
                    dg_ax.Rows[dg_ax.Rows.Count - 1].Cells[2].Value = "فایل";

                    txt_z_film.Text = file_name;
                }
            }

        }

        /// <summary>
        /// Non-file rows just clear the picture box. File rows are written out and opened by
        /// show_file_zamin.
        /// </summary>
        private void buttonX5_Click_2(object sender, EventArgs e)
        {
            if (dg_ax.CurrentRow == null)
                return;
            if (dg_ax.Rows[dg_ax.CurrentRow.Index].Cells["noe_file_name"].Value.ToString() != "فایل")
            {
                pic_z_ax.Image = null;

            }
            else
                show_file_zamin();
        }
        /// <summary>
        /// Picture rows are matched back to lst_file by name, land type, "عکس" and fiscal year.
        /// With two pictures of the same name, the first in the list is shown.
        /// </summary>
        private void show_pic()
        {
            if (dg_ax.Rows[dg_ax.CurrentRow.Index].Cells["noe_file_name"].Value.ToString() != "عکس")
            {
                pic_z_ax.Image = null;
                return;
            }
            else
            {
                var file_name = dg_ax.Rows[dg_ax.CurrentRow.Index].Cells["name_file"].Value.ToString();
                var binary_value = lst_file.FirstOrDefault(n => n.noe_faktor_FK == 1001 && n.noe_file_name == "عکس"
                 && n.name_file == file_name && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                     .binery_data;
                if (binary_value != null)
                {
                    Image img;
                    MemoryStream ms = new MemoryStream(binary_value);
                    img = Image.FromStream(ms);
                    pic_z_ax.Image = img;
                }
            }
        }
        /// <summary>
        /// Same as show_pic but for the building grid dg_s_ax, type 1000 and pic_s_ax. It reads the
        /// type and name from cells 2 and 1 by index.
        /// </summary>
        private void show_pic_s()
        {
            if (dg_s_ax.Rows[dg_s_ax.CurrentRow.Index].Cells[2].Value.ToString() != "عکس")
            {
                pic_s_ax.Image = null;
                return;
            }
            else
            {
                var file_name = dg_s_ax.Rows[dg_s_ax.CurrentRow.Index].Cells[1].Value.ToString();
                var binary_value = lst_file.FirstOrDefault(n => n.noe_faktor_FK == 1000 && n.noe_file_name == "عکس"
                 && n.name_file == file_name && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                     .binery_data;
                if (binary_value != null)
                {
                    Image img;
                    MemoryStream ms = new MemoryStream(binary_value);
                    img = Image.FromStream(ms);
                    pic_s_ax.Image = img;
                }
            }
        }
        /// <summary>
        /// The matching attachment is written to the temp folder as "1" plus its extension, then
        /// opened with Process.Start. A later file with the same extension overwrites that temp
        /// file.
        /// </summary>
        private void show_file_zamin()
        {
            var file_name = dg_ax.Rows[dg_ax.CurrentRow.Index].Cells["name_file"].Value.ToString();
            var binary_value = lst_file.FirstOrDefault(n => n.noe_faktor_FK == 1001 && n.noe_file_name == "فایل"
             && n.name_file == file_name && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (binary_value != null)
            {
                try
                {
                   var bb = binary_value.binery_data.ToArray();

                    System.IO.File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "1" + binary_value.pasvand_file), bb);
                    System.Diagnostics.Process.Start(Path.Combine(Path.GetTempPath(), "1" + binary_value.pasvand_file));
                }
                catch (Exception)
                {
                    Class_pelvevio.msg_mirilor_info("سطح دسترسی کاربر ویندوز شما محدود میباشد لطفا دقت نمائید");
                }

            }
            else
            {

            }
        }
        /// <summary>
        /// Same as show_file_zamin but for building attachments (type 1000), taking the name from
        /// the name_file_s column of dg_s_ax.
        /// </summary>
        private void show_file_sakhteman()
        {
            var file_name = dg_s_ax.Rows[dg_s_ax.CurrentRow.Index].Cells["name_file_s"].Value.ToString();
            var binary_value = lst_file.FirstOrDefault(n => n.noe_faktor_FK == 1000 && n.noe_file_name == "فایل"
             && n.name_file == file_name && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (binary_value != null)
            {
                try
                {
                    var bb = binary_value.binery_data.ToArray();

                    System.IO.File.WriteAllBytes(Path.Combine(Path.GetTempPath(), "1" + binary_value.pasvand_file), bb);
                    System.Diagnostics.Process.Start(Path.Combine(Path.GetTempPath(), "1" + binary_value.pasvand_file));
                }
                catch (Exception)
                {
                    Class_pelvevio.msg_mirilor_info("سطح دسترسی کاربر ویندوز شما محدود میباشد لطفا دقت نمائید");
                }

            }
            else
            {

            }
        }
        private void tabControlPanel2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// show_pic clears the picture box for non-picture rows, so clicking a file row leaves it
        /// empty.
        /// </summary>
        private void dg_ax_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dg_ax.Rows.Count > 0)
            {
                show_pic();
            }
        }
    }
}
