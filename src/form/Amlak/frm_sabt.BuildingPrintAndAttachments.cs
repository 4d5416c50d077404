/*
 * Builds a printable building-listing report from the form's current field values, and manages the
 * images and files attached to that listing. Each attachment the user picks is read into memory as
 * a tbl_file item in lst_file, and a matching row is appended to dg_s_ax. Deletion removes the
 * list item at the selected grid row's index, so both collections must keep the same order.
 * print_sakhteman takes the first three image attachments from lst_file into the report. The other
 * handlers close the form, show the selected attachment, and save only after check_user allows it.
 */
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        /// <summary>
        /// Checks that the report template exists, loads and compiles it, fills its variables from
        /// the form controls, renders it, then prints or previews it.
        /// </summary>
        private void print_sakhteman()
        {
            var name_Report = "rpt_sakhteman";

            var path_report = name_Report + ".mrt";

            // When any_print returns false, a message shows the expected template name and the
            // method returns before anything is loaded.
            if (Class_pelvevio.any_print(path_report) == false)
            {
                Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید" + "\n" + path_report);
                return;
            }

            StiReport report = new StiReport();

            report.Load(Application.StartupPath + @"\Report\" + name_Report + ".mrt");

            // Resets the shared static sh_chap on frm_print_selected before this report is built.
            frm_print_selected.sh_chap = String.Empty;

            // Values are assigned through the report indexer after Compile, which is the usual way
            // to set variables on a compiled Stimulsoft report.
            report.Compile();

            // An empty box sends 0, but any other text goes to decimal.Parse, so text such as
            // "12a" throws here and nothing is printed; the amount fields below follow the same
            // pattern.
            report["sh_file"] = (txt_s_sh_file.Text != "") ? decimal.Parse(txt_s_sh_file.Text) : 0;
            report["date_sanad"] = txt_date.Text;
            report["cod_karbar"] = txt_cod_karbar.Text;
            report["name_karbar"] = txt_name_karbar.Text;
            report["name_malek"] = txt_s_name_malek.Text;
            report["mob_malek"] = txt_s_mob.Text;
            report["tel_malek"] = txt_s_tel_malek.Text;
            report["adress_malek"] = txt_s_adress_malek.Text;
            report["noe_moameleh"] = cmb_s_noe_moameleh.Text;
            report["karbari"] = cmb_s_karbari_melk.Text;
            report["waziyat_sanad"] = cmb_s_vaziat_sanad.Text;
            report["_close"] = chk_s_close.Checked;
            report["jahat_joghrafi"] = cmb_s_jahate_joghrafiyaei.Text;
            report["des"] = txt_s_des.Text;
            report["adress_noe_factor"] = txt_s_adress_melk.Text;
            report["mab_harmeter"] = (txt_s_mab_har_metr.Text != "") ? decimal.Parse(txt_s_mab_har_metr.Text) : 0;
            report["mab_rahn"] = (txt_s_mab_rahn.Text != "") ? decimal.Parse(txt_s_mab_rahn.Text) : 0;
            report["mab_ejareh"] = (txt_s_mab_ejareh.Text != "") ? decimal.Parse(txt_s_mab_ejareh.Text) : 0;
            report["mab_vam"] = (txt_s_mab_vaam.Text != "") ? decimal.Parse(txt_s_mab_vaam.Text) : 0;
            report["mab_gheste_mahiyaneh"] = (txt_s_ghest.Text != "") ? decimal.Parse(txt_s_ghest.Text) : 0;
            report["noe_melk"] = cmb_s_noe_melk.Text;
            // Whitespace-only text such as "  " gives 0 here, whereas the decimal.Parse fields
            // above would try to parse it.
            report["zirbana"] = (txt_s_zirbana.Text != "" && !string.IsNullOrWhiteSpace(txt_s_zirbana.Text)) ? Convert.ToDecimal(txt_s_zirbana.Text) : 0;
            report["sen_bana"] = (txt_s_sen_bana.Text != "" && !string.IsNullOrWhiteSpace(txt_s_sen_bana.Text)) ? Convert.ToDecimal(txt_s_sen_bana.Text) : 0;
            report["nama"] = cmb_s_nama.Text;
            report["kafpoosh"] = cmb_s_kafpush.Text;
            report["metrazh_teras"] = txt_s_metrazh_taras.Text;
            report["tedad_tabaghat"] = txt_s_tedad_tabaghat.Text;
            report["tabagheh"] = txt_s_tabagheh.Text;
            report["tedad_vahedha"] = txt_s_tedad_vahedha.Text;
            report["vahed"] = txt_s_vahed.Text;
            report["tedad_khab"] = txt_s_tedad_khab.Text;
            report["gaz"] = chk_s_gaz.Checked;
            report["ab_home"] = chk_s_ab.Checked;
            report["bargh_home"] = chk_s_bargh.Checked;
            report["tel"] = chk_s_tel.Checked;
            report["shofazh"] = chk_s_shofazh.Checked;
            report["asansor"] = chk_s_asansor.Checked;
            report["parking"] = chk_s_parking.Checked;
            report["seridary"] = chk_s_seraidari.Checked;
            report["fazaye_sabz"] = chk_s_fazaye_sabz.Checked;
            report["mobleman"] = chk_s_mobleman.Checked;
            report["baft"] = chk_s_baft.Checked;

            report["darb_zed_serghat"] = chk_s_darb_zed_serghat.Checked;
            report["dorbin_madar_basteh"] = chk_s_dorbin_madar_basteh.Checked;
            report["saghf_kanaf"] = chk_s_saghf_kanaf.Checked;
            report["komod_divari"] = chk_s_komod_divari.Checked;
            report["negahbani"] = chk_s_negahbani.Checked;
            report["pakag"] = chk_s_pakag.Checked;
            report["shooting"] = chk_s_shooting.Checked;
            report["ifon_tasviri"] = chk_s_ifon.Checked;
            report["panjereh_do_jedareh"] = chk_s_panjereh_do_jedareh.Checked;
            report["dozdgir"] = chk_s_dozdgir.Checked;


            report["company"] = Class_pelvevio.Co();
            report["logo"] = Class_pelvevio.show_logo();


            // All three image slots start as null, so a listing with fewer than three usable
            // images leaves the remaining slots empty.
            report["img1"] = null;
            report["img2"] = null;
            report["img3"] = null;

            if (lst_file.Count > 0)
            {
                // Images are chosen by a case-sensitive substring match on the stored extension.
                // buttonX10 stores lower-cased extensions, but buttonX9 stores them as given, so a
                // file attached there as ".JPG" is not picked up.
                List<tbl_file> q = (from n in lst_file where ((n.pasvand_file.Contains("jpg") || n.pasvand_file.Contains("bmp") || (n.pasvand_file.Contains("jpeg"))) || n.pasvand_file.Contains("png")) select n).ToList();

                if (q.Count > 0)
                {
                    // Take keeps list order, so the first three images in attachment order fill
                    // img1 to img3.
                    q = (q.Take(3)).ToList();

                    if ((q.Count >= 1))
                    {
                        // A slot is filled only when show_binary_pic returns a non-null value. For
                        // example, with two images whose second conversion gives null, only img1
                        // is set and img2 and img3 stay null.
                        if (Class_pelvevio.show_binary_pic(q[0].binery_data) != null)
                        {
                            report["img1"] = Class_pelvevio.show_binary_pic(q[0].binery_data);
                        }

                        if ((q.Count >= 2))
                        {
                            if (Class_pelvevio.show_binary_pic(q[1].binery_data) != null)
                            {
                                report["img2"] = Class_pelvevio.show_binary_pic(q[1].binery_data);
                            }

                            if ((q.Count >= 3))
                            {
                                if (Class_pelvevio.show_binary_pic(q[2].binery_data) != null)
                                {
                                    report["img3"] = Class_pelvevio.show_binary_pic(q[2].binery_data);
                                }
                            }
                        }
                    }
                }
            }

            report.Render();

            // Uses the first settings row loaded at login: when print_bedun_pish is true, the
            // report is printed with no print dialog; otherwise the ribbon preview window opens.
            if (frm_login._pelvevio.FirstOrDefault().print_bedun_pish)
            {
                report.Print(false);
            }
            else
            {
                report.ShowWithRibbonGUI();
            }
        }

        private void buttonX12_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick an image, previews it, and stores its bytes as a new attachment when
        /// the extension is jpg, jpeg, bmp or png.
        /// </summary>
        private void buttonX10_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_s_pic.Text = dlg.SafeFileName;

                pic_s_ax.ImageLocation = dlg.FileName;

                // GetExtension includes the dot, for example ".png", and lower-casing it lets
                // ".PNG" pass the check below.
                string path_image = Path.GetExtension(dlg.FileName).ToLowerInvariant();

                if ((path_image.Contains("jpg") || path_image.Contains("jpeg") || path_image.Contains("bmp") || path_image.Contains("png")))
                {
                    pic_s_ax.Image = new Bitmap(dlg.FileName);

                    Bitmap bmp = (Bitmap)pic_s_ax.Image;

                    MemoryStream ms = new MemoryStream();

                    // Saving with RawFormat writes the bitmap in the format it was loaded from,
                    // and those bytes become binery_data.
                    bmp.Save(ms, (bmp.RawFormat));

                    // The image marker in noe_file_name is what separates picture entries from the
                    // file entries that buttonX8 checks for.
                    tbl_file q = new tbl_file
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_faktor_FK = 1000,
                        binery_data = ms.GetBuffer(),
                        name_file = txt_s_pic.Text,
                        noe_file_name = "عکس",
                        pasvand_file = path_image
                    };

                    lst_file.Add(q);

                    // The new row is written through the last index of the grid. Column 0 gets
                    // RowCount + 1, read after the row is added, and column 2 holds the type
                    // marker.
                    this.dg_s_ax.Rows.Add(1);
                    this.dg_s_ax.Rows[dg_s_ax.Rows.Count - 1].Cells[0].Value = dg_s_ax.RowCount + 1;
                    this.dg_s_ax.Rows[dg_s_ax.Rows.Count - 1].Cells[1].Value = "عکس";
                    this.dg_s_ax.Rows[dg_s_ax.Rows.Count - 1].Cells[2].Value = "عکس";
                }

                else
                {
                    // For other extensions nothing is added to lst_file or the grid, and the
                    // file-name box is cleared.
                    Class_pelvevio.msg_mirilor_info("لطفا عکسی با یکی از پسوند های زیر انتخاب کنید " + "\n" + " jpg, bmp, png");

                    txt_s_pic.Text = "";

                }
            }
        }

        /// <summary>
        /// Attaches any chosen file: its full contents are read into memory and stored with the
        /// file marker and the file's extension.
        /// </summary>
        private void buttonX9_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName != "")
                {
                    FileInfo fi = new FileInfo(dlg.FileName);

                    //خواندن نام فایل و حذف چهار کاراکتر آخر از سمت راست
                    string name_pdf = fi.Name.Substring(0, (fi.Name.Length) - 4);

                    string extention_pdf = fi.Extension;
                    // The extension keeps its dot and original case, for example ".pdf", and is
                    // stored as pasvand_file.
                    string path_pdf = Path.GetExtension(dlg.FileName);

                    //باز کردن فایل
                    FileStream fs = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                    // Opening and closing the stream makes an unreadable or locked file throw
                    // here, before anything is added to lst_file.
                    fs.Close();

                    // Keeps the full path of the most recently attached file in the form field dc.
                    dc = dlg.FileName;

                    //تبدیل فایل به باینری
                    byte[] file = File.ReadAllBytes(dlg.FileName);

                    //اضافه کردن اعضای جدول نسبت به فایل باز شده        
                    tbl_file q = new tbl_file
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_faktor_FK = 1000,
                        binery_data = file,
                        name_file = name_pdf,
                        noe_file_name = "فایل",
                        pasvand_file = path_pdf
                    };

                    lst_file.Add(q);

                    this.dg_s_ax.Rows.Add(1);
                    this.dg_s_ax.Rows[dg_s_ax.Rows.Count - 1].Cells[0].Value = dg_s_ax.RowCount + 1;
                    this.dg_s_ax.Rows[dg_s_ax.Rows.Count - 1].Cells[1].Value = name_pdf;
                    this.dg_s_ax.Rows[dg_s_ax.Rows.Count - 1].Cells[2].Value = "فایل";
                    // Shows the attached file's name, without its last four characters, in the
                    // film box.
                    txt_s_film.Text = name_pdf;
                }
            }
        }

        /// <summary>
        /// Does nothing when no row is selected. A row marked as a file is opened through
        /// show_file_sakhteman, and any other row just clears the picture box.
        /// </summary>
        private void buttonX8_Click(object sender, EventArgs e)
        {
            if (dg_s_ax.CurrentRow == null)
            {
                return;
            }

            if (dg_s_ax.Rows[dg_s_ax.CurrentRow.Index].Cells["noe_file_name_s"].Value.ToString() == "فایل")
            {
                show_file_sakhteman();
            }

            else
            {
                pic_s_ax.Image = null;
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected attachment from lst_file and from the
        /// grid. Cancelling shows a message and changes nothing.
        /// </summary>
        private void buttonX7_Click(object sender, EventArgs e)
        {
            if (dg_s_ax.Rows.Count > 0)
            {
                if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به حذف رکورد انتخاب شده دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The list is indexed by the grid row index, which points at the right item
                    // only while lst_file and the grid rows are in the same order.
                    lst_file.RemoveAt(dg_s_ax.Rows[dg_s_ax.CurrentRow.Index].Index);
                    this.dg_s_ax.Rows.Remove(this.dg_s_ax.CurrentRow);
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لغو عملیات");
                    return;
                }
            }
        }

        /// <summary>
        /// Any cell click in a non-empty grid refreshes the preview through show_pic_s.
        /// </summary>
        private void dg_s_ax_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg_s_ax.Rows.Count > 0)
            {
                show_pic_s();
            }
        }

        /// <summary>
        /// Saving goes ahead only when check_user returns true. Otherwise the user is told the
        /// record was not registered by them, and nothing is saved.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            if (check_user() == false)
            {
                Class_pelvevio.msg_mirilor_info("این شماره فایل توسط شما ثبت نشده و شما مجوز اصلاح آن را ندارید.");
                return;
            }

            save_maghazeh();

        }
    }
}
