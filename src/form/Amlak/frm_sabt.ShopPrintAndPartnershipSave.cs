/*
 * Builds a printable report from the form's m-prefixed controls, and saves the k-prefixed controls
 * as a tbl_amlak row with its tbl_Amlak_peigiri grid rows. print_maghazeh loads a Stimulsoft
 * template from the Report folder and fills its variables from the form's text boxes and combo
 * boxes. It adds up to three pictures from lst_file. It then prints or previews the report.
 * buttonX20_Click runs check_user before save_mosharekat. save_mosharekat either updates the row
 * found by z_sh_file when is_edit is set or inserts a new one. Both paths write through the shared
 * db context and the current fiscal year in frm_login.id_tbl_sale_mali.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using Stimulsoft.Report;
using System.Data.Entity;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using TextBoxtest;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        #region prnit_maghazeh 
        //-----------------------------------------------
        void print_maghazeh()
        {
            string report_name = "rpt_amlak";
            string path_rapor = report_name + ".mrt";
            // any_print is given only the file name. If it reports no match, the user is told
            // where to place the template and nothing is loaded.
            if (!Class_pelvevio.any_print(path_rapor))
            {
                Class_pelvevio.msg_mirilor_info("لطفا فایل زیر را در مسیر برنامه و در فولدر ریپورت قرار دهید" + "\n" + path_rapor);
                return;
            }
            StiReport stiReport1 = new StiReport();

            // The template is loaded from the Report folder under the application's startup path.
            // This is the same name that any_print was checked against.
            stiReport1.Load(Application.StartupPath + "\\Report\\" + report_name + ".mrt");
            frm_print_selected.sh_chap = string.Empty;
            // The indexer assignments below set variables of the compiled report, so Compile has
            // to run before them.
            stiReport1.Compile();
            // parameter (parameter name defined in the report) = (parameter value in your program like DataSet.SelectedValue))
            stiReport1["sh_file"] = (!string.IsNullOrEmpty(txt_m_sh_file.Text)) ?  Convert.ToDecimal(txt_m_sh_file.Text) : 0;
            stiReport1["date_sanad"] = txt_date.Text;
            stiReport1["cod_karbar"] = txt_cod_karbar.Text;
            stiReport1["name_karbar"] = txt_name_karbar.Text;
            stiReport1["name_malek"] = txt_m_name_malek.Text;
            stiReport1["mob_malek"] = txt_m_mob_malek.Text;
            stiReport1["tel_malek"] = txt_m_tel_malek.Text;
            stiReport1["adress_malek"] = txt_m_adress_malek.Text;
            stiReport1["noe_moameleh"] = cmb_m_noe_moameleh.Text;
            stiReport1["malekiat"] = cmb_m_mizan_malekiat.Text;
            stiReport1["waziyat_sanad"] = cmb_m_vaziat_sanad.Text;
            stiReport1["_close"] = chk_z_close.Checked;
            // The sale, mortgage and rent amounts follow the same rule as sh_file. Empty text
            // becomes 0, and any other text must parse as a decimal.
            stiReport1["mab_kol"] = (!string.IsNullOrEmpty(txt_m_forosh.Text)) ? Convert.ToDecimal(txt_m_forosh.Text) : 0; ;
            stiReport1["mab_rahn"] = (!string.IsNullOrEmpty(txt_m_rahn.Text)) ? Convert.ToDecimal(txt_m_rahn.Text) : 0; ;
            stiReport1["mab_ejareh"] = (!string.IsNullOrEmpty(txt_m_ejareh.Text)) ? Convert.ToDecimal(txt_m_ejareh.Text) : 0; ;
            stiReport1["des"] = txt_m_des.Text;
            stiReport1["adress_noe_factor"] = txt_m_adress_maghazeh.Text;
            stiReport1["jahat_joghrafi"] = cmb_m_jahat_joghrafiaei.Text;
            stiReport1["sabegheh_kasbi"] = txt_m_sabeghe_kasbi.Text;
            // Both branches yield the same text, so the combo's current text is passed through
            // unchanged, including when it is empty.
            stiReport1["pakhor"] = cmb_m_pakhor.Text != "مهم نیست" ? cmb_m_pakhor.Text : "مهم نیست";
            stiReport1["metrazh_maghazeh"] = txt_m_metrazh.Text;
            stiReport1["arze_dahaneh"] = txt_m_arz_dahaneh.Text;
            stiReport1["arze_gozar"] = txt_m_arz_gozar.Text;
            stiReport1["tool_ertefa"] = txt_m_tul_ertefa.Text;
            // Unlike the amounts above, text made only of spaces also counts as empty here and
            // sends 0.
            stiReport1["zirbana"] = !(string.IsNullOrEmpty(txt_m_zirbana.Text) || string.IsNullOrWhiteSpace(txt_m_zirbana.Text)) ? Convert.ToDecimal(txt_m_zirbana.Text) : 0;
            stiReport1["masahat_zirzamin"] = txt_m_masahat_zirzamin.Text;
            stiReport1["masahat_balkon"] = txt_m_masahate_balkon.Text;
            stiReport1["mogheiat"] = cmb_m_mogheiate_makani.Text != "مهم نیست" ? cmb_m_mogheiate_makani.Text : "مهم نیست";
            stiReport1["tedad_khate_tel"] = txt_m_tedad_khat_tel.Text;
            stiReport1["kafpoosh"] = cmb_m_kafpush.Text != "مهم نیست" ? cmb_m_kafpush.Text : "مهم نیست";
            stiReport1["divarkeshi"] = cmb_m_divarpush.Text != "مهم نیست" ? cmb_m_divarpush.Text : "مهم نیست";
            stiReport1["dekor_va_vitrin"] = cmb_m_dekor.Text != "مهم نیست" ? cmb_m_dekor.Text : "مهم نیست";
            // Company data and the logo come from Class_pelvevio helpers, not from controls on the
            // form.
            stiReport1["company"] = Class_pelvevio.Co();
            stiReport1["logo"] = Class_pelvevio.show_logo();
            // The three image variables are reset to null first, so a slot with no picture prints
            // empty rather than keeping an earlier value.
            stiReport1["img1"] = null;
            stiReport1["img2"] = null;
            stiReport1["img3"] = null;
            if (lst_file.Count > 0)
            {
                // Files count as pictures when their pasvand_file contains one of the listed
                // extensions. The substring match uses the letters exactly as written. Every other
                // file type is skipped.
                List<tbl_file> lst_pic = lst_file.Where(n => n.pasvand_file.Contains("jpg") || n.pasvand_file.Contains("bmp") || n.pasvand_file.Contains("jpeg") || n.pasvand_file.Contains("png")).ToList();
                if (lst_pic.Count > 0)
                {
                    // Only the first three pictures in lst_file order are used. For example, with
                    // five files of which two are pictures, img1 and img2 are set and img3 stays
                    // null.
                    lst_pic = lst_pic.Take(3).ToList();
                    if (lst_pic.Count >= 1)
                    {
                        // show_binary_pic is called once to test for null and again to assign. A
                        // slot whose data gives null keeps the null set above.
                        if (Class_pelvevio.show_binary_pic(lst_pic[0].binery_data) != null)
                        {
                            stiReport1["img1"] = Class_pelvevio.show_binary_pic(lst_pic[0].binery_data);
                        }
                        if (lst_pic.Count >= 2)
                        {
                            if (Class_pelvevio.show_binary_pic(lst_pic[1].binery_data) != null)
                            {
                                stiReport1["img2"] = Class_pelvevio.show_binary_pic(lst_pic[1].binery_data);
                            }
                            if (lst_pic.Count >= 3)
                            {
                                if (Class_pelvevio.show_binary_pic(lst_pic[2].binery_data) != null)
                                {
                                    stiReport1["img3"] = Class_pelvevio.show_binary_pic(lst_pic[2].binery_data);
                                }
                            }
                        }
                    }
                }
            }

            // render report
            stiReport1.Render();

            // This reads the first element of frm_login._pelvevio. When print_bedun_pish is true
            // the report goes straight to the printer with no print dialog. Otherwise it opens in
            // the preview window.
            if (frm_login._pelvevio.FirstOrDefault().print_bedun_pish)
            {
                // only print
                stiReport1.Print(false);
            }
            else
            {
                stiReport1.ShowWithRibbonGUI();
            }
        }
        #endregion
        /// <summary>
        /// Saving goes through check_user first. When it returns false, the user is told they did
        /// not register this file number and the save is skipped.
        /// </summary>
        private void buttonX20_Click(object sender, EventArgs e)
        {
            if (check_user() == false)
            {
                Class_pelvevio.msg_mirilor_info("این شماره فایل توسط شما ثبت نشده و شما مجوز اصلاح آن را ندارید.");
                return;
            }
            save_mosharekat();
        }
        /// <summary>
        /// Saves the partnership-tab fields. When is_edit is true it updates the existing row and
        /// rewrites its follow-up rows. Otherwise it validates the file number and inserts a new
        /// row with its follow-ups. Both paths require the owner name.
        /// </summary>
        void save_mosharekat() 
        {
            // Whitespace-only names are rejected here. Focus and select-all put the cursor back in
            // the owner-name box.
            if (string.IsNullOrEmpty(txt_k_name_malek.Text) || string.IsNullOrWhiteSpace(txt_k_name_malek.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نام مالک را وارد کنید.");
                txt_k_name_malek.Focus();
                txt_k_name_malek.SelectAll();
                return;
            }
            if (is_edit == true)
            {
                // The row is looked up by the current fiscal year and z_sh_file, the number being
                // edited, not by the text box. A changed number in txt_k_sh_file therefore
                // renumbers the found row instead of finding another one.
                var qury = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
                if (qury != null)
                {
                    // These assignments only change the tracked entity. They reach the database
                    // through the SaveChanges calls further down on the same db context.
                    qury.date_sanad = txt_date.Text;
                    // An empty or whitespace-only file number is stored as 0. Non-numeric text
                    // throws from Convert.ToDecimal.
                    qury.sh_file = !(string.IsNullOrEmpty(txt_k_sh_file.Text) || string.IsNullOrWhiteSpace(txt_k_sh_file.Text)) ? Convert.ToDecimal(txt_k_sh_file.Text) : 0;
                    qury.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                    qury.name_karbar = frm_login.alert_selected_name_karbar;
                    qury.name_malek = txt_k_name_malek.Text;
                    qury.tel_malek = txt_k_tel_malek.Text;
                    qury.mob_malek = txt_k_mob_malek.Text;
                    qury._close = chk_k_close.Checked;
                    qury.adress_malek = txt_k_adress_malek.Text;
                    // In this update path the comparison leaves the combo text as it is, so an
                    // empty combo is stored as empty. The insert path below stores the fixed
                    // default text instead.
                    qury.malekiat = cmb_k_mizan_malekiat.Text != "مهم نیست" ? cmb_k_mizan_malekiat.Text : "مهم نیست";
                    qury.waziyat_sanad = cmb_k_vaziat_sanad.Text != "مهم نیست" ? cmb_k_vaziat_sanad.Text : "مهم نیست";
                    qury.nahveh_mosharekat = txt_k_nahveh_mosharekat.Text;
                    qury.tanzim_konandeh = txt_k_tanzimkonandeh.Text;
                    qury.noe_zamin = cmb_k_noe_zamin.Text != "مهم نیست" ? cmb_k_noe_zamin.Text : "مهم نیست";
                    qury.noe_melk = cmb_k_noe_melk.Text != "مهم نیست" ? cmb_k_noe_melk.Text : "مهم نیست";
                    qury.sath_eshghal_be_darsad = txt_k_sath_eshghal.Text;
                    qury.darsad_mosharekat_sazandeh = txt_k_darsad_mosharekat_sazandeh.Text;
                    qury.darsad_mosharekat_malek_zamin = txt_k_darsad_mosharekat_malek_zamin.Text;
                    qury.marahel_sakht = cmb_k_marahel_sakht.Text != "مهم نیست" ? cmb_k_marahel_sakht.Text : "مهم نیست";
                    qury.javaz_sakht = cmb_k_noe_javaz_sakht.Text != "مهم نیست" ? cmb_k_noe_javaz_sakht.Text : "مهم نیست";
                    qury.marahel_javaz_sakht = cmb_k_marahel_javaz_sakht.Text != "مهم نیست" ? cmb_k_marahel_javaz_sakht.Text : "مهم نیست";
                    qury.metrazh_javaz_sakht = txt_k_metrazh_javaz_sakht.Text;
                    qury.jahat_joghrafi = cmb_k_jahat_joghrafiyaei.Text != "مهم نیست" ? cmb_k_jahat_joghrafiyaei.Text : "مهم نیست";
                    qury.tool_shomali = txt_k_tul_shomali.Text;
                    qury.tool_jonobi = txt_k_tul_jonubi.Text;
                    qury.tool_sharghi = txt_k_tul_sharghi.Text;
                    qury.tool_gharbi = txt_k_tul_gharbi.Text;
                    qury.noe_bana_mojod = txt_k_noe_bana_mojod.Text;
                    qury.masahat_bana_mojod = txt_k_masahat_bana_mojod.Text;
                    qury.zirbana = !(string.IsNullOrEmpty(txt_k_metrazh_zirbana.Text) || string.IsNullOrWhiteSpace(txt_k_metrazh_zirbana.Text)) ? Convert.ToDecimal(txt_k_metrazh_zirbana.Text) : 0;
                    qury.masahat_zamin = txt_k_masahat_zamin.Text;
                    qury.metrazh_mazad_tarakom = txt_k_metrazh_mazad_tarakom.Text;
                    qury.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    // The saved file number is also kept in the form's shomareh_file field.
                    shomareh_file = !(string.IsNullOrEmpty(txt_k_sh_file.Text) || string.IsNullOrWhiteSpace(txt_k_sh_file.Text)) ? Convert.ToDecimal(txt_k_sh_file.Text) : 0;
                    // Follow-ups are fetched under the old number z_sh_file and deleted. The grid
                    // rows are then re-added under the number now in the text box. For example, if
                    // z_sh_file is 15 and the box holds 16, the row becomes 16 and its follow-ups
                    // move from 15 to 16.
                    var get_all_items = db.tbl_Amlak_peigiri.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_amlak_FK == z_sh_file).ToList();
                    if (get_all_items.Count>0)
                    {
                        db.tbl_Amlak_peigiri.RemoveRange(get_all_items);
                        db.SaveChanges();
                    }
                    if (dg_k_peigiri != null && dg_k_peigiri.RowCount > 0)
                    {
                        // Each grid row gives one follow-up. Cell 1 supplies the date and cell 2
                        // the description, both stored as strings.
                        for (int i = 0; i < dg_k_peigiri.RowCount; i++)
                        {
                            tbl_Amlak_peigiri _pe_save = new tbl_Amlak_peigiri()
                            {
                                id_tbl_amlak_FK = !(string.IsNullOrEmpty(txt_k_sh_file.Text) || string.IsNullOrWhiteSpace(txt_k_sh_file.Text)) ? Convert.ToDecimal(txt_k_sh_file.Text) : 0,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                date = dg_k_peigiri.Rows[i].Cells[1].Value.ToString(),
                                des = dg_k_peigiri.Rows[i].Cells[2].Value.ToString(),

                            };
                            db.tbl_Amlak_peigiri.Add(_pe_save);
                        }
                        db.SaveChanges();
                    }
                    // After a successful update the user is notified and the tab is cleared. Focus
                    // goes back to the file-number box for the next entry.
                    frm_example.message_update();
                    clear_mosharekat();
                    txt_k_sh_file.Focus();
                    txt_k_sh_file.SelectAll();
                }
                // The edit path always ends here. When no row matches, nothing is saved and no
                // message is shown.
                return;
            }
            // An insert needs a non-empty, non-zero file number. Text that is not a number gets
            // the message below.
            decimal sh_file_num;
            // Empty text and text that parses to zero both get the "cannot be zero" alert. Text
            // that is not a number reaches the "please specify" message. For example, "12"
            // inserts, "0" and "" alert, and "abc" or "   " show the message.
            if (txt_k_sh_file.Text != string.Empty)
            {
                // This condition passes when parsing fails or the value is non-zero. Only a
                // successful parse to 0 falls to the zero alert.
                if (!decimal.TryParse(txt_k_sh_file.Text, out sh_file_num) || sh_file_num != 0)
                {
                    if (decimal.TryParse(txt_k_sh_file.Text, out sh_file_num))
                    {
                        // The new row gets the current user's code and name and the current fiscal
                        // year from frm_login. An empty combo is stored as the fixed default text.
                        tbl_Amlak _k_save = new tbl_Amlak()
                        {
                            date_sanad = txt_date.Text,
                            noe_faktor_FK = 1003, 
                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                            name_karbar = frm_login.alert_selected_name_karbar,
                            sh_file = !(string.IsNullOrEmpty(txt_k_sh_file.Text) || string.IsNullOrWhiteSpace(txt_k_sh_file.Text)) ? Convert.ToDecimal(txt_k_sh_file.Text) : 0,
                            name_malek = txt_k_name_malek.Text,
                            tel_malek = txt_k_tel_malek.Text,
                            mob_malek = txt_k_mob_malek.Text,
                            _close = chk_k_close.Checked,
                            adress_malek = txt_k_adress_malek.Text,
                            malekiat = cmb_k_mizan_malekiat.Text != "" ? cmb_k_mizan_malekiat.Text : "مهم نیست",
                            waziyat_sanad = cmb_k_vaziat_sanad.Text != "" ? cmb_k_vaziat_sanad.Text : "مهم نیست",
                            nahveh_mosharekat = txt_k_nahveh_mosharekat.Text,
                            tanzim_konandeh = txt_k_tanzimkonandeh.Text,
                            noe_zamin = cmb_k_noe_zamin.Text != "" ? cmb_k_noe_zamin.Text : "مهم نیست",
                            noe_melk = cmb_k_noe_melk.Text != "" ? cmb_k_noe_melk.Text : "مهم نیست",
                            sath_eshghal_be_darsad = txt_k_sath_eshghal.Text,
                            darsad_mosharekat_sazandeh = txt_k_darsad_mosharekat_sazandeh.Text,
                            darsad_mosharekat_malek_zamin = txt_k_darsad_mosharekat_malek_zamin.Text,
                            marahel_sakht = cmb_k_marahel_sakht.Text != "" ? cmb_k_marahel_sakht.Text : "مهم نیست",
                            javaz_sakht = cmb_k_noe_javaz_sakht.Text != "" ? cmb_k_noe_javaz_sakht.Text : "مهم نیست",
                            marahel_javaz_sakht = cmb_k_marahel_javaz_sakht.Text != "" ? cmb_k_marahel_javaz_sakht.Text : "مهم نیست",
                            metrazh_javaz_sakht = txt_k_metrazh_javaz_sakht.Text,
                            jahat_joghrafi = cmb_k_jahat_joghrafiyaei.Text != "" ? cmb_k_jahat_joghrafiyaei.Text : "مهم نیست",
                            tool_shomali = txt_k_tul_shomali.Text,
                            tool_jonobi = txt_k_tul_jonubi.Text,
                            tool_sharghi = txt_k_tul_sharghi.Text,
                            tool_gharbi = txt_k_tul_gharbi.Text,
                            noe_bana_mojod = txt_k_noe_bana_mojod.Text,
                            masahat_bana_mojod = txt_k_masahat_bana_mojod.Text,
                            zirbana = !(string.IsNullOrEmpty(txt_k_metrazh_zirbana.Text) || string.IsNullOrWhiteSpace(txt_k_metrazh_zirbana.Text)) ? Convert.ToDecimal(txt_k_metrazh_zirbana.Text) : 0,
                            masahat_zamin = txt_k_masahat_zamin.Text,
                            metrazh_mazad_tarakom = txt_k_metrazh_mazad_tarakom.Text,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,

                        };
                        db.tbl_amlak.Add(_k_save);
                        // The main row is saved before its follow-ups are added. The follow-ups
                        // refer to it by file number in the text box, not by a generated key.
                        db.SaveChanges();
                        if (dg_k_peigiri != null && dg_k_peigiri.RowCount>0)
                        {
                            for (int i = 0; i < dg_k_peigiri.RowCount; i++)
                            {
                                // Each follow-up is linked by the text-box file number and the
                                // current fiscal year. This matches the key the update path uses
                                // to find and delete them.
                                tbl_Amlak_peigiri _pe_save = new tbl_Amlak_peigiri()
                                {
                                    id_tbl_amlak_FK = !(string.IsNullOrEmpty(txt_k_sh_file.Text) || string.IsNullOrWhiteSpace(txt_k_sh_file.Text)) ? Convert.ToDecimal(txt_k_sh_file.Text) : 0,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    date = dg_k_peigiri.Rows[i].Cells[1].Value.ToString(),
                                    des = dg_k_peigiri.Rows[i].Cells[2].Value.ToString(),

                                };
                                db.tbl_Amlak_peigiri.Add(_pe_save);
                            }
                            db.SaveChanges();
                        }


                            db.SaveChanges();
                        // After the insert the user is shown the save message and the partnership
                        // fields are cleared. Unlike the update path, focus is not moved.
                        frm_example.message_save();
                        clear_mosharekat();
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                        txt_k_sh_file.Focus();
                    }

                }
                else
                {
                    Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                    txt_k_sh_file.Focus();
                    txt_k_sh_file.SelectAll();
                }
            }
            else
            {
                // This branch is reached only when the file-number box is completely empty.
                Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
            }
        }

    }
}
