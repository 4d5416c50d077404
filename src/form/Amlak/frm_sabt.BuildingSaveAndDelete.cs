/*
 * Saves, updates and deletes tbl_amlak rows and their attached tbl_file rows for the logged-in
 * fiscal year, reading every value from the form's controls. save_sakhteman picks the path by
 * is_edit. An update finds the row by the shared z_sh_file. An insert first checks the file number
 * text. Attachments held in lst_file are written as tbl_file rows tied to the record by
 * id_yekta_tbl_amlak and tagged with type code 1000. The delete button overwrites z_sh_file from
 * the number box, which changes the key a later edit looks up. Leaving the number box and pressing
 * the print button pass control to fill_sakhteman, deleted_by_tbl_net and print_sakhteman.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using DevComponents.DotNetBar;
using BehComponents;
using Telerik.WinControls.UI;
namespace Classic.form.Amlak
{ public partial class frm_sabt : Form {
        /// <summary>
        /// Owner name is the only field every save requires; everything else is taken from the
        /// controls as they stand. Numeric boxes go through Convert.ToDecimal, so blank or
        /// whitespace text becomes 0, but other non-numeric text throws a FormatException that is
        /// not caught here. After a successful save the form is cleared through clear_sakhteman and
        /// focus moves on for the next entry.
        /// </summary>
        private void save_sakhteman()
        {
            // IsNullOrWhiteSpace already covers the IsNullOrEmpty case; together they reject empty
            // text and text made only of spaces, e.g. "   ".
            if ((string.IsNullOrEmpty(txt_s_name_malek.Text)) || (string.IsNullOrWhiteSpace(txt_s_name_malek.Text)))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نام مالک را وارد کنید.");
                // Focus and select-all let the user type straight over whatever is in the box.
                txt_s_name_malek.Focus();
                txt_s_name_malek.SelectAll();
            }
            else if (is_edit == true)
            {
                // The match is on the logged-in fiscal year and z_sh_file, the number the file
                // was loaded with, not the text box. noe_faktor_FK is not filtered here, unlike
                // the delete lookup. If no row matches, nothing is saved and no message is shown.
                tbl_Amlak selected_by_z_sh_file = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
                // The loaded row is changed in place; the context tracks it, so the single
                // SaveChanges further down writes every assignment below.
                if (selected_by_z_sh_file != null)
                {
                    selected_by_z_sh_file.date_sanad = txt_date.Text;
                    // The file number is written from the text box, so an edit can renumber the
                    // file; a blank box stores 0.
                    selected_by_z_sh_file.sh_file = (((!string.IsNullOrEmpty(txt_s_sh_file.Text)) && (!string.IsNullOrWhiteSpace(txt_s_sh_file.Text))) ? Convert.ToDecimal(txt_s_sh_file.Text) : 0);
                    // User code and name come from the current login, so an edit records whoever
                    // saved last and replaces the values stored at insert.
                    selected_by_z_sh_file.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                    selected_by_z_sh_file.name_karbar = frm_login.alert_selected_name_karbar;
                    selected_by_z_sh_file.name_malek = txt_s_name_malek.Text;
                    selected_by_z_sh_file.tel_malek = txt_s_tel_malek.Text;
                    selected_by_z_sh_file.mob_malek = txt_s_mob.Text;
                    selected_by_z_sh_file._close = chk_s_close.Checked;
                    selected_by_z_sh_file.adress_malek = txt_s_adress_malek.Text;
                    // Both branches of each combo ternary yield the box's own text. In an edit,
                    // the combo text is therefore stored exactly as shown, empty text included.
                    // The insert path below swaps empty text for the placeholder instead.
                    selected_by_z_sh_file.noe_moameleh = ((cmb_s_noe_moameleh.Text != "مهم نیست") ? cmb_s_noe_moameleh.Text : "مهم نیست");
                    selected_by_z_sh_file.malekiat = ((cmb_s_mizan_malekiat.Text != "مهم نیست") ? cmb_s_mizan_malekiat.Text : "مهم نیست");
                    selected_by_z_sh_file.karbari = ((cmb_s_karbari_melk.Text != "مهم نیست") ? cmb_s_karbari_melk.Text : "مهم نیست");
                    selected_by_z_sh_file.waziyat_sanad = ((cmb_s_vaziat_sanad.Text != "مهم نیست") ? cmb_s_vaziat_sanad.Text : "مهم نیست");
                    selected_by_z_sh_file.jahat_joghrafi = ((cmb_s_jahate_joghrafiyaei.Text != "مهم نیست") ? cmb_s_jahate_joghrafiyaei.Text : "مهم نیست");
                    // Each amount field uses the same blank-to-0 rule as the file number; e.g. ""
                    // or "  " stores 0 and "1500" stores 1500.
                    selected_by_z_sh_file.mab_harmeter = ((!string.IsNullOrEmpty(txt_s_mab_har_metr.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_har_metr.Text)) ? Convert.ToDecimal(txt_s_mab_har_metr.Text) : 0);
                    selected_by_z_sh_file.mab_rahn = ((!string.IsNullOrEmpty(txt_s_mab_rahn.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_rahn.Text)) ? Convert.ToDecimal(txt_s_mab_rahn.Text) : 0);
                    selected_by_z_sh_file.mab_ejareh = ((!string.IsNullOrEmpty(txt_s_mab_ejareh.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_ejareh.Text)) ? Convert.ToDecimal(txt_s_mab_ejareh.Text) : 0);
                    selected_by_z_sh_file.mab_vam = ((!string.IsNullOrEmpty(txt_s_mab_vaam.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_vaam.Text)) ? Convert.ToDecimal(txt_s_mab_vaam.Text) : 0);
                    selected_by_z_sh_file.mab_gheste_mahiyaneh = ((!string.IsNullOrEmpty(txt_s_ghest.Text)) && (!string.IsNullOrWhiteSpace(txt_s_ghest.Text)) ? Convert.ToDecimal(txt_s_ghest.Text) : 0);
                    selected_by_z_sh_file.noe_melk = ((cmb_s_noe_melk.Text != "مهم نیست") ? cmb_s_noe_melk.Text : "مهم نیست");
                    selected_by_z_sh_file.zirbana = ((!string.IsNullOrEmpty(txt_s_zirbana.Text)) && (!string.IsNullOrWhiteSpace(txt_s_zirbana.Text)) ? Convert.ToDecimal(txt_s_zirbana.Text) : 0);
                    selected_by_z_sh_file.sen_bana = ((!string.IsNullOrEmpty(txt_s_sen_bana.Text)) && (!string.IsNullOrWhiteSpace(txt_s_sen_bana.Text)) ? Convert.ToDecimal(txt_s_sen_bana.Text) : 0);
                    selected_by_z_sh_file.nama = ((cmb_s_nama.Text != "مهم نیست") ? cmb_s_nama.Text : "مهم نیست");
                    selected_by_z_sh_file.kafpoosh = ((cmb_s_kafpush.Text != "مهم نیست") ? cmb_s_kafpush.Text : "مهم نیست");
                    // These counts and sizes are kept as plain text, with no parsing or range
                    // check.
                    selected_by_z_sh_file.metrazh_teras = txt_s_metrazh_taras.Text;
                    selected_by_z_sh_file.tedad_tabaghat = txt_s_tedad_tabaghat.Text;
                    selected_by_z_sh_file.tabagheh = txt_s_tabagheh.Text;
                    selected_by_z_sh_file.tedad_vahedha = txt_s_tedad_vahedha.Text;
                    selected_by_z_sh_file.vahed = txt_s_vahed.Text;
                    selected_by_z_sh_file.tedad_khab = txt_s_tedad_khab.Text;
                    // Each check box maps one-to-one onto a bool column; unchecked stores false.
                    selected_by_z_sh_file.ab_home = chk_s_ab.Checked;
                    selected_by_z_sh_file.bargh_home = chk_s_bargh.Checked;
                    selected_by_z_sh_file.gaz = chk_s_gaz.Checked;
                    selected_by_z_sh_file.tel = chk_s_tel.Checked;
                    selected_by_z_sh_file.shofazh = chk_s_shofazh.Checked;
                    selected_by_z_sh_file.asansor = chk_s_asansor.Checked;
                    selected_by_z_sh_file.parking = chk_s_parking.Checked;
                    selected_by_z_sh_file.seridary = chk_s_seraidari.Checked;
                    selected_by_z_sh_file.fazaye_sabz = chk_s_fazaye_sabz.Checked;
                    selected_by_z_sh_file.mobleman = chk_s_mobleman.Checked;
                    selected_by_z_sh_file.baft = chk_s_baft.Checked;
                    selected_by_z_sh_file.darb_zed_serghat = chk_s_darb_zed_serghat.Checked;
                    selected_by_z_sh_file.dorbin_madar_basteh = chk_s_dorbin_madar_basteh.Checked;
                    selected_by_z_sh_file.saghf_kanaf = chk_s_saghf_kanaf.Checked;
                    selected_by_z_sh_file.komod_divari = chk_s_komod_divari.Checked;
                    selected_by_z_sh_file.negahbani = chk_s_negahbani.Checked;
                    selected_by_z_sh_file.pakag = chk_s_pakag.Checked;
                    selected_by_z_sh_file.shooting = chk_s_shooting.Checked;
                    selected_by_z_sh_file.ifon_tasviri = chk_s_ifon.Checked;
                    selected_by_z_sh_file.panjereh_do_jedareh = chk_s_panjereh_do_jedareh.Checked;
                    selected_by_z_sh_file.dozdgir = chk_s_dozdgir.Checked;
                    selected_by_z_sh_file.des = txt_s_des.Text;
                    selected_by_z_sh_file.adress_noe_factor = txt_s_adress_melk.Text;
                    // The fiscal year key is written again with the current login's value, the
                    // same value the lookup matched on.
                    selected_by_z_sh_file.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    // Attachments are replaced only while the grid dg_s_ax shows at least one row.
                    // With an empty grid, this record's stored tbl_file rows are left as they
                    // were, whatever lst_file holds.
                    if (dg_s_ax.Rows.Count > 0)
                    {
                        // Old files are found by the record's id_yekta_tbl_amlak, not by file
                        // number, so renumbering the file in this edit does not detach them.
                        var reset_fileـyekta = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == selected_by_z_sh_file.id_yekta_tbl_amlak).ToList();
                        if (reset_fileـyekta.Count > 0)
                        {
                            db.tbl_file.RemoveRange(reset_fileـyekta);
                            // This SaveChanges commits the removal on its own, before the new
                            // files and the field changes are saved at the end.
                            db.SaveChanges();
                        }
                        // Each lst_file entry becomes a new tbl_file row. Once the final save
                        // succeeds, the stored attachments match the list.
                        if (lst_file.Count > 0)
                        {
                            for (int k = 0; k < lst_file.Count; k++)
                            {
                                // The fresh GUID string is the fallback name, used only when the
                                // entry's name_file is null.
                                string s = Guid.NewGuid().ToString();
                                // Type code 1000 is the same one the insert path gives new
                                // tbl_amlak rows and the delete lookup filters on.
                                tbl_file tbl_file1 = new tbl_file()
                                {
                                    name_file = ((lst_file[k].name_file != null) ? lst_file[k].name_file : s),
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    noe_faktor_FK = 1000,
                                    id_yekta_tbl_amlak_fk = selected_by_z_sh_file.id_yekta_tbl_amlak,
                                    binery_data = lst_file[k].binery_data,
                                    noe_file_name = lst_file[k].noe_file_name,
                                    pasvand_file = lst_file[k].pasvand_file
                                };
                                db.tbl_file.Add(tbl_file1);
                            }
                        }
                    }
                    // Saves the field changes and the added files in one call; message_update,
                    // clear_sakhteman and the focus moves run only after it returns.
                    db.SaveChanges();
                    frm_example.message_update();
                    clear_sakhteman();
                    txt_s_sh_file.Focus();
                    txt_s_sh_file.SelectAll();
                }
            }
            else
            {
                // The checks run in a fixed order: empty text, then zero, then a readable number.
                // Empty text and zero both give the same "cannot be zero" alert.
                decimal sh_file_num;
                // This is an exact comparison with string.Empty. Only a truly empty box lands in
                // the final else; a box of spaces goes on to the parse checks.
                if (txt_s_sh_file.Text != string.Empty)
                {
                    // Trace: "0" parses to 0 and fails this test, giving the zero alert. "12"
                    // passes. "abc" also passes because its parse fails, and the next check sorts
                    // it out.
                    if (!decimal.TryParse(txt_s_sh_file.Text, out sh_file_num) || sh_file_num != 0)
                    {
                        // The parse repeats to tell a readable number from unreadable text.
                        // sh_file_num itself is not used; the value is converted again from the
                        // text below.
                        if (decimal.TryParse(txt_s_sh_file.Text, out sh_file_num))
                        {
                            // The new row gets noe_faktor_FK 1000, which the delete lookup filters
                            // on; the edit path never sets this column and keeps whatever the row
                            // already holds.
                            tbl_Amlak tbl_Amlak = new tbl_Amlak()
                            {
                                date_sanad = txt_date.Text,
                                noe_faktor_FK = 1000,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                name_karbar = frm_login.alert_selected_name_karbar,
                                sh_file = (((!string.IsNullOrEmpty(txt_s_sh_file.Text)) && (!string.IsNullOrWhiteSpace(txt_s_sh_file.Text))) ? Convert.ToDecimal(txt_s_sh_file.Text) : 0),
                                name_malek = txt_s_name_malek.Text,
                                tel_malek = txt_s_tel_malek.Text,
                                mob_malek = txt_s_mob.Text,
                                _close = chk_s_close.Checked,
                                adress_malek = txt_s_adress_malek.Text,
                                noe_moameleh = ((cmb_s_noe_moameleh.Text != "") ? cmb_s_noe_moameleh.Text : "مهم نیست"),
                                malekiat = ((cmb_s_mizan_malekiat.Text != "") ? cmb_s_mizan_malekiat.Text : "مهم نیست"),
                                karbari = ((cmb_s_karbari_melk.Text != "") ? cmb_s_karbari_melk.Text : "مهم نیست"),
                                waziyat_sanad = ((cmb_s_vaziat_sanad.Text != "") ? cmb_s_vaziat_sanad.Text : "مهم نیست"),
                                jahat_joghrafi = ((cmb_s_jahate_joghrafiyaei.Text != "") ? cmb_s_jahate_joghrafiyaei.Text : "مهم نیست"),

                                mab_harmeter = ((!string.IsNullOrEmpty(txt_s_mab_har_metr.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_har_metr.Text)) ? Convert.ToDecimal(txt_s_mab_har_metr.Text) : 0),
                                mab_rahn = ((!string.IsNullOrEmpty(txt_s_mab_rahn.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_rahn.Text)) ? Convert.ToDecimal(txt_s_mab_rahn.Text) : 0),
                                mab_ejareh = ((!string.IsNullOrEmpty(txt_s_mab_ejareh.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_ejareh.Text)) ? Convert.ToDecimal(txt_s_mab_ejareh.Text) : 0),
                                mab_vam = ((!string.IsNullOrEmpty(txt_s_mab_vaam.Text)) && (!string.IsNullOrWhiteSpace(txt_s_mab_vaam.Text)) ? Convert.ToDecimal(txt_s_mab_vaam.Text) : 0),
                                mab_gheste_mahiyaneh = ((!string.IsNullOrEmpty(txt_s_ghest.Text)) && (!string.IsNullOrWhiteSpace(txt_s_ghest.Text)) ? Convert.ToDecimal(txt_s_ghest.Text) : 0),
                                zirbana = ((!string.IsNullOrEmpty(txt_s_zirbana.Text)) && (!string.IsNullOrWhiteSpace(txt_s_zirbana.Text)) ? Convert.ToDecimal(txt_s_zirbana.Text) : 0),
                                sen_bana = ((!string.IsNullOrEmpty(txt_s_sen_bana.Text)) && (!string.IsNullOrWhiteSpace(txt_s_sen_bana.Text)) ? Convert.ToDecimal(txt_s_sen_bana.Text) : 0),
                                noe_melk = ((cmb_s_noe_melk.Text != "") ? cmb_s_noe_melk.Text : "مهم نیست"),
                                nama = ((cmb_s_nama.Text != "") ? cmb_s_nama.Text : "مهم نیست"),
                                kafpoosh = ((cmb_s_kafpush.Text != "") ? cmb_s_kafpush.Text : "مهم نیست"),
                                metrazh_teras = txt_s_metrazh_taras.Text,
                                tedad_tabaghat = txt_s_tedad_tabaghat.Text,
                                tabagheh = txt_s_tabagheh.Text,
                                tedad_vahedha = txt_s_tedad_vahedha.Text,
                                vahed = txt_s_vahed.Text,
                                tedad_khab = txt_s_tedad_khab.Text,
                                ab_home = chk_s_ab.Checked,
                                bargh_home = chk_s_bargh.Checked,
                                gaz = chk_s_gaz.Checked,
                                tel = chk_s_tel.Checked,
                                shofazh = chk_s_shofazh.Checked,
                                asansor = chk_s_asansor.Checked,
                                parking = chk_s_parking.Checked,
                                seridary = chk_s_seraidari.Checked,
                                mobleman = chk_s_mobleman.Checked,
                                fazaye_sabz = chk_s_fazaye_sabz.Checked,
                                baft = chk_s_baft.Checked,
                                darb_zed_serghat = chk_s_darb_zed_serghat.Checked,
                                dorbin_madar_basteh = chk_s_dorbin_madar_basteh.Checked,
                                saghf_kanaf = chk_s_saghf_kanaf.Checked,
                                komod_divari = chk_s_komod_divari.Checked,
                                negahbani = chk_s_negahbani.Checked,
                                pakag = chk_s_pakag.Checked,
                                shooting = chk_s_shooting.Checked,
                                ifon_tasviri = chk_s_ifon.Checked,
                                panjereh_do_jedareh = chk_s_panjereh_do_jedareh.Checked,
                                dozdgir = chk_s_dozdgir.Checked,
                                des = txt_s_des.Text,
                                adress_noe_factor = txt_s_adress_melk.Text,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                            };
                            // Add only queues the row; nothing reaches the database until
                            // SaveChanges below, which writes the record and its files in one
                            // call.
                            db.tbl_amlak.Add(tbl_Amlak);
                            // Unlike the edit path, files are attached whenever lst_file has
                            // entries, with no check on the grid.
                            if (lst_file != null && lst_file.Count > 0)
                            {
                                for (int k = 0; k < lst_file.Count; k++)
                                {
                                    string s = Guid.NewGuid().ToString();
                                    tbl_file tbl_file1 = new tbl_file()
                                    {
                                        name_file = ((lst_file[k].name_file != null) ? lst_file[k].name_file : s),
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        noe_faktor_FK = 1000,
                                        id_yekta_tbl_amlak_fk = tbl_Amlak.id_yekta_tbl_amlak,
                                        binery_data = lst_file[k].binery_data,
                                        noe_file_name = lst_file[k].noe_file_name,
                                        pasvand_file = lst_file[k].pasvand_file
                                    };
                                    db.tbl_file.Add(tbl_file1);
                                }

                            }
                            db.SaveChanges();
                            frm_example.message_save();
                            clear_sakhteman();
                            // After clearing, the number box is refilled from get_max(), so the
                            // next entry starts with that value, and focus goes to the owner name
                            // rather than the number.
                            txt_s_sh_file.Text = get_max().ToString();
                            txt_s_name_malek.Focus();
                            txt_s_name_malek.SelectAll();
                        }
                        else
                        {
                            // This is reached when the text is whitespace or is not a number.
                            Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                            txt_s_sh_file.Focus();
                        }
                    }
                    else
                    {
                        // Reached only when the text parses to exactly 0, e.g. "0" or "0.00".
                        Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                        txt_s_sh_file.Focus();
                        txt_s_sh_file.SelectAll();
                    }
                }
                else
                {
                    // Empty text gets the same alert as zero but, unlike the zero case, focus is
                    // not moved to the box.
                    Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                }
            }

        }
        /// <summary>
        /// Runs each time focus leaves the file number box, whether or not its text changed;
        /// fill_sakhteman runs before deleted_by_tbl_net.
        /// </summary>
        private void txt_s_sh_file_Leave_1(object sender, EventArgs e)
        {
            fill_sakhteman();
            deleted_by_tbl_net();
        }

        /// <summary>
        /// Deletes the record whose number is in the box, after a Yes/No confirmation with the
        /// first button as default.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به حذف کامل اطلاعات این فایل دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // This overwrites the shared z_sh_file, the key save_sakhteman uses in edit mode,
                // so a later edit looks up the number typed here. decimal.Parse throws on
                // non-numeric text; blank text gives 0.
                z_sh_file = ((!string.IsNullOrEmpty(txt_s_sh_file.Text)) && (!string.IsNullOrWhiteSpace(txt_s_sh_file.Text))) ? decimal.Parse(txt_s_sh_file.Text) : 0;
                // Unlike the edit lookup, this one also requires noe_faktor_FK 1000. If nothing
                // matches, nothing is deleted and no message is shown.
                var selected_by_z_sh_file = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1000);
                if (selected_by_z_sh_file != null)
                {
                    // Attached files are removed with the record, matched by id_yekta_tbl_amlak
                    // rather than by file number.
                    var reset_file = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == selected_by_z_sh_file.id_yekta_tbl_amlak).ToList();
                    if (reset_file.Count > 0) { db.tbl_file.RemoveRange(reset_file); }
                    db.tbl_amlak.Remove(selected_by_z_sh_file);
                    // One SaveChanges commits the file removals and the record removal together.
                    db.SaveChanges();
                    frm_example.message_delete();
                    clear_sakhteman();
                }
            }
            else
            {
                // Choosing No leaves z_sh_file and the stored data unchanged.
                Class_pelvevio.msg_mirilor_info("عملیات حذف لغو شد");
            }
        }

        /// <summary>
        /// The print button passes straight to print_sakhteman, with no save or check first.
        /// </summary>
        private void buttonX11_Click(object sender, EventArgs e)
        {
            print_sakhteman();
        }
    }
}
