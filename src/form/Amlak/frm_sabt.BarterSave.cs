/*
 * Saves a tbl_Amlak row built from the form's t-prefixed text boxes, combo boxes and check boxes
 * into db. When is_edit is set it updates the row matched by the current fiscal-year key and
 * z_sh_file; otherwise it adds a new row keyed by the typed file number. Both paths copy the same
 * block of controls field by field, call db.SaveChanges, show a confirmation through frm_example
 * and then call clear_tahator to reset the inputs. Leaving the file-number box runs fill_tahator
 * and then deleted_by_tbl_net, and a close button ends the form.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Classic.Models;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        /// <summary>
        /// Checks the owner name first, then branches on is_edit. Each rejected input shows a
        /// message, moves focus to the box at fault and saves nothing. Nothing here catches
        /// exceptions, so a Convert.ToDecimal or SaveChanges failure passes straight up to the
        /// caller.
        /// </summary>
        private void save_tahator()
        {
            // A name made only of spaces fails this check, so it is refused just like an empty
            // one.
            if (string.IsNullOrEmpty(txt_t_name_malek.Text) || string.IsNullOrWhiteSpace(txt_t_name_malek.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نام مالک را وارد کنید.");
                // Focus and SelectAll put the cursor back in the name box with its text selected,
                // so the user can retype it at once.
                txt_t_name_malek.Focus();
                txt_t_name_malek.SelectAll();
                return;
            }

            // is_edit chooses between updating an existing row and inserting a new one. The edit
            // branch does not apply the zero and non-numeric file-number checks that the insert
            // branch uses.
            if (is_edit)
            {
                if (txt_t_sh_file.Text != string.Empty)
                {
                }
                else
                {
                }
                // The row is found by the current fiscal-year key together with z_sh_file, not by
                // the text now in the file-number box, so an edit can change the file number
                // itself. If no row matches, d is null and the method ends silently, with nothing
                // saved and no message.
                var d = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
                if (d != null)
                {
                    // Fields not assigned in this block, such as tanzim_konandeh and
                    // noe_faktor_FK, keep their stored values; only the insert path sets them.
                    d.date_sanad = txt_date.Text;
                    // Blank or whitespace text stores 0. Any other text goes through
                    // Convert.ToDecimal, so non-numeric input such as "12a" throws a
                    // FormatException here instead of showing a message.
                    d.sh_file = !(string.IsNullOrEmpty(txt_t_sh_file.Text) || string.IsNullOrWhiteSpace(txt_t_sh_file.Text)) ? Convert.ToDecimal(txt_t_sh_file.Text) : 0;
                    d.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                    d.name_karbar = frm_login.alert_selected_name_karbar;
                    d.name_malek = txt_t_name_malek.Text;
                    d.tel_malek = txt_t_tel_malek.Text;
                    d.mob_malek = txt_t_mob_malek.Text;
                    d._close = chk_t_close.Checked;
                    d.adress_malek = txt_t_adress_malek.Text;
                    // Both branches of each comparison with the fixed literal return the combo's
                    // own text, so whatever the combo shows is stored, including an empty string.
                    d.malekiat = cmb_t_mizan_malekiat.Text != "مهم نیست" ? cmb_t_mizan_malekiat.Text : "مهم نیست";
                    d.noe_zamin = cmb_t_noe_zamin.Text != "مهم نیست" ? cmb_t_noe_zamin.Text : "مهم نیست";
                    d.masahat_sakhteman = txt_t_masahate_sakhteman.Text;
                    d.masahat_zamin = txt_t_masahate_zamin.Text;
                    d.javaz_sakht = cmb_t_javaz_sakht.Text != "مهم نیست" ? cmb_t_javaz_sakht.Text : "مهم نیست";
                    d.bargeh_omran = cmb_t_barge_omran.Text != "مهم نیست" ? cmb_t_barge_omran.Text : "مهم نیست";
                    d.arze_gozar = txt_t_arz_gozar.Text;
                    d.tool_shomali = txt_t_tul_shomali.Text;
                    d.tool_jonobi = txt_t_tul_jonubi.Text;
                    d.tool_sharghi = txt_t_tul_sharghi.Text;
                    d.tool_gharbi = txt_t_tul_gharbi.Text;
                    d.jahat_joghrafi = cmb_t_jahat_joghrafiyaei_zamin.Text != "مهم نیست" ? cmb_t_jahat_joghrafiyaei_zamin.Text : "مهم نیست";
                    d.mogheiat = cmb_t_mogheiyat.Text != "مهم نیست" ? cmb_t_mogheiyat.Text : "مهم نیست";
                    d.divarkeshi = cmb_t_divarkeshi.Text != "مهم نیست" ? cmb_t_divarkeshi.Text : "مهم نیست";
                    d.ab_zamin = cmb_t_ab_zamin.Text != "مهم نیست" ? cmb_t_ab_zamin.Text : "مهم نیست";
                    d.gaz = chk_t_gaz_zamin.Checked;
                    d.bargh_seh_faz_zamin = chk_t_bargh_3faz.Checked;
                    d.bargh_tak_faz_zamin = chk_t_bargh_takfaz.Checked;
                    d.baft = chk_t_baft_zamin.Checked;
                    d.des = txt_t_sharh_zamin.Text;
                    d.adress_noe_factor = txt_t_adress_zamin.Text;
                    d.noe_melk = cmb_t_noe_melk.Text != "مهم نیست" ? cmb_t_noe_melk.Text : "مهم نیست";
                    // zirbana and sen_bana follow the same rule as sh_file. Blank text gives 0,
                    // numeric text such as "120.5" gives 120.5m, and anything else throws.
                    d.zirbana = !(string.IsNullOrEmpty(txt_t_zirbana.Text) || string.IsNullOrWhiteSpace(txt_t_zirbana.Text)) ? Convert.ToDecimal(txt_t_zirbana.Text) : 0;
                    d.sen_bana = !(string.IsNullOrEmpty(txt_t_sen_bana.Text) || string.IsNullOrWhiteSpace(txt_t_sen_bana.Text)) ? Convert.ToDecimal(txt_t_sen_bana.Text) : 0;
                    d.nama = cmb_t_nama.Text != "مهم نیست" ? cmb_t_nama.Text : "مهم نیست";
                    d.kafpoosh = cmb_t_kafpush.Text != "مهم نیست" ? cmb_t_kafpush.Text : "مهم نیست";
                    d.metrazh_teras = txt_t_metrazh_tras.Text;
                    d.tedad_khab = txt_t_tedad_khab.Text;
                    d.tedad_tabaghat = txt_t_tedad_tabaghat.Text;
                    d.tabagheh = txt_t_tabagheh.Text;
                    d.tedad_vahedha = txt_t_tedad_vahedha.Text;
                    d.vahed = txt_t_vahed.Text;
                    d.jahat_joghrafiyaei_melk = cmb_t_jahat_joghrafiyaei_melk.Text != "مهم نیست" ? cmb_t_jahat_joghrafiyaei_melk.Text : "مهم نیست";
                    d.baft_melk = chk_t_baft_melk.Checked;
                    d.mobleman = chk_t_mobleman.Checked;
                    d.fazaye_sabz = chk_t_fazaye_sabz.Checked;
                    d.dozdgir = chk_t_dozdgir.Checked;
                    d.ab_melk = chk_t_ab_melk.Checked;
                    d.bargh_melk = chk_t_bargh_melk.Checked;
                    d.gaz_melk = chk_t_gaz_melk.Checked;
                    d.tel = chk_t_tel.Checked;
                    d.shofazh = chk_t_shofazh.Checked;
                    d.asansor = chk_t_asansor.Checked;
                    d.parking = chk_t_parking.Checked;
                    d.seridary = chk_t_seraidari.Checked;
                    d.darb_zed_serghat = chk_t_darb_zed_serghat.Checked;
                    d.dorbin_madar_basteh = chk_t_durbin.Checked;
                    d.saghf_kanaf = chk_t_saghf_kanaf.Checked;
                    d.sharh_melk = txt_t_sayer_emkanat_melk.Text;
                    d.panjereh_do_jedareh = chk_t_panjereh_2jedareh.Checked;
                    d.komod_divari = chk_t_komod_divari.Checked;
                    d.negahbani = chk_t_negaahbani.Checked;
                    d.pakag = chk_t_pakag.Checked;
                    d.shooting = chk_t_shuting.Checked;
                    d.ifon_tasviri = chk_t_aifon_tasviri.Checked;
                    d.addrese_melk = txt_t_adres_melk.Text;
                    d.masaleh_sakhtemani = chk_t_masaleh_sakhtemani.Checked;
                    d.mavad_ghazaei = chk_t_mavad_ghazaei.Checked;
                    d.mashin_alat_sangin = chk_t_mashin_alat_sangin.Checked;
                    d.zamin = chk_t_zamin.Checked;
                    d.sakhteman = chk_t_sakhteman.Checked;
                    d.mashin_sabok = chk_t_mashin_sabok.Checked;
                    d.farsh = chk_t_farsh.Checked;
                    d.sang = chk_t_sang.Checked;
                    d.javaherat = chk_t_javaherat.Checked;
                    d.melk_tejari = chk_t_melk_tejari.Checked;
                    d.karkhaneh = chk_t_karkhaneh.Checked;
                    d.gheireh = chk_t_gheireh.Checked;
                    d.tozihat = txt_t_tozihat.Text;
                    // Assigning the fiscal-year key again keeps it equal to the value the lookup
                    // at the top of this branch matched on.
                    d.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    // One SaveChanges call writes every change made to d. The confirmation and the
                    // reset run only after it returns without throwing.
                    db.SaveChanges();
                    frm_example.message_update();
                    // clear_tahator empties the inputs, and focus then returns to the file-number
                    // box for the next entry. When focus later leaves that box, its Leave handler
                    // calls fill_tahator again.
                    clear_tahator();
                    txt_t_sh_file.Focus();
                    txt_t_sh_file.SelectAll();
                }
            }
            else
            {
                // sh_file_num receives the parsed file number from the TryParse calls below. The
                // second call overwrites it with the same value.
                decimal sh_file_num;
                // Only an exactly empty string reaches the else branch at the end. Text made of
                // spaces passes this test and then fails parsing.
                if (txt_t_sh_file.Text != string.Empty)
                {
                    // Blank or non-numeric text gets the message below. A value that parses to
                    // zero, such as "0" or "0.00", is refused below.
                    if (!decimal.TryParse(txt_t_sh_file.Text, out sh_file_num) || sh_file_num != 0)
                    {
                        // Reached for unparseable text or a nonzero number, and parsing again
                        // tells the two apart. For example, "25" parses to 25, which is nonzero,
                        // so a new row is built. "abc" fails and gets the prompt further down.
                        if (decimal.TryParse(txt_t_sh_file.Text, out sh_file_num))
                        {
                            // Unlike the edit path, the new row also gets noe_faktor_FK fixed at
                            // 1004 and tanzim_konandeh from its box. malekiat takes the combo text
                            // with no comparison, and noe_melk falls back to the fixed literal
                            // only when its combo text is empty. sh_file parses the same text
                            // again with Convert.ToDecimal under the same current-culture rules as
                            // TryParse, so it equals sh_file_num.
                            tbl_Amlak tb = new tbl_Amlak
                            {
                                date_sanad = txt_date.Text,
                                noe_faktor_FK = 1004,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                name_karbar = frm_login.alert_selected_name_karbar,
                                sh_file = !(string.IsNullOrEmpty(txt_t_sh_file.Text) || string.IsNullOrWhiteSpace(txt_t_sh_file.Text)) ? Convert.ToDecimal(txt_t_sh_file.Text) : 0,
                                name_malek = txt_t_name_malek.Text,
                                tel_malek = txt_t_tel_malek.Text,
                                mob_malek = txt_t_mob_malek.Text,
                                _close = chk_t_close.Checked,
                                adress_malek = txt_t_adress_malek.Text,
                                noe_zamin = cmb_t_noe_zamin.Text != "مهم نیست" ? cmb_t_noe_zamin.Text : "مهم نیست",
                                masahat_sakhteman = txt_t_masahate_sakhteman.Text,
                                masahat_zamin = txt_t_masahate_zamin.Text,
                                javaz_sakht = cmb_t_javaz_sakht.Text != "مهم نیست" ? cmb_t_javaz_sakht.Text : "مهم نیست",
                                bargeh_omran = cmb_t_barge_omran.Text != "مهم نیست" ? cmb_t_barge_omran.Text : "مهم نیست",
                                arze_gozar = txt_t_arz_gozar.Text,
                                tool_shomali = txt_t_tul_shomali.Text,
                                tool_jonobi = txt_t_tul_jonubi.Text,
                                tool_sharghi = txt_t_tul_sharghi.Text,
                                tool_gharbi = txt_t_tul_gharbi.Text,
                                jahat_joghrafi = cmb_t_jahat_joghrafiyaei_zamin.Text != "مهم نیست" ? cmb_t_jahat_joghrafiyaei_zamin.Text : "مهم نیست",
                                mogheiat = cmb_t_mogheiyat.Text != "مهم نیست" ? cmb_t_mogheiyat.Text : "مهم نیست",
                                divarkeshi = cmb_t_divarkeshi.Text != "مهم نیست" ? cmb_t_divarkeshi.Text : "مهم نیست",
                                ab_zamin = cmb_t_ab_zamin.Text != "مهم نیست" ? cmb_t_ab_zamin.Text : "مهم نیست",
                                gaz = chk_t_gaz_zamin.Checked,
                                bargh_seh_faz_zamin = chk_t_bargh_3faz.Checked,
                                bargh_tak_faz_zamin = chk_t_bargh_takfaz.Checked,
                                baft = chk_t_baft_zamin.Checked,
                                des = txt_t_sharh_zamin.Text,
                                adress_noe_factor = txt_t_adress_zamin.Text,
                                tanzim_konandeh = txt_t_tanzim_konandeh.Text,
                                malekiat = cmb_t_mizan_malekiat.Text,
                                noe_melk = cmb_t_noe_melk.Text != string.Empty ? cmb_t_noe_melk.Text : "مهم نیست",
                                zirbana = !(string.IsNullOrEmpty(txt_t_zirbana.Text) || string.IsNullOrWhiteSpace(txt_t_zirbana.Text)) ? Convert.ToDecimal(txt_t_zirbana.Text) : 0,
                                sen_bana = !(string.IsNullOrEmpty(txt_t_sen_bana.Text) || string.IsNullOrWhiteSpace(txt_t_sen_bana.Text)) ? Convert.ToDecimal(txt_t_sen_bana.Text) : 0,
                                nama = cmb_t_nama.Text != "مهم نیست" ? cmb_t_nama.Text : "مهم نیست",
                                kafpoosh = cmb_t_kafpush.Text != "مهم نیست" ? cmb_t_kafpush.Text : "مهم نیست",
                                metrazh_teras = txt_t_metrazh_tras.Text,
                                tedad_khab = txt_t_tedad_khab.Text,
                                tedad_tabaghat = txt_t_tedad_tabaghat.Text,
                                tabagheh = txt_t_tabagheh.Text,
                                tedad_vahedha = txt_t_tedad_vahedha.Text,
                                vahed = txt_t_vahed.Text,
                                jahat_joghrafiyaei_melk = cmb_t_jahat_joghrafiyaei_melk.Text != "مهم نیست" ? cmb_t_jahat_joghrafiyaei_melk.Text : "مهم نیست",
                                baft_melk = chk_t_baft_melk.Checked,
                                mobleman = chk_t_mobleman.Checked,
                                fazaye_sabz = chk_t_fazaye_sabz.Checked,
                                dozdgir = chk_t_dozdgir.Checked,
                                ab_melk = chk_t_ab_melk.Checked,
                                bargh_melk = chk_t_bargh_melk.Checked,
                                gaz_melk = chk_t_gaz_melk.Checked,
                                tel = chk_t_tel.Checked,
                                shofazh = chk_t_shofazh.Checked,
                                asansor = chk_t_asansor.Checked,
                                parking = chk_t_parking.Checked,
                                seridary = chk_t_seraidari.Checked,
                                darb_zed_serghat = chk_t_darb_zed_serghat.Checked,
                                dorbin_madar_basteh = chk_t_durbin.Checked,
                                saghf_kanaf = chk_t_saghf_kanaf.Checked,
                                sharh_melk = txt_t_sayer_emkanat_melk.Text,
                                panjereh_do_jedareh = chk_t_panjereh_2jedareh.Checked,
                                komod_divari = chk_t_komod_divari.Checked,
                                negahbani = chk_t_negaahbani.Checked,
                                pakag = chk_t_pakag.Checked,
                                shooting = chk_t_shuting.Checked,
                                ifon_tasviri = chk_t_aifon_tasviri.Checked,
                                addrese_melk = txt_t_adres_melk.Text,
                                masaleh_sakhtemani = chk_t_masaleh_sakhtemani.Checked,
                                mavad_ghazaei = chk_t_mavad_ghazaei.Checked,
                                mashin_alat_sangin = chk_t_mashin_alat_sangin.Checked,
                                zamin = chk_t_zamin.Checked,
                                sakhteman = chk_t_sakhteman.Checked,
                                mashin_sabok = chk_t_mashin_sabok.Checked,
                                farsh = chk_t_farsh.Checked,
                                sang = chk_t_sang.Checked,
                                javaherat = chk_t_javaherat.Checked,
                                melk_tejari = chk_t_melk_tejari.Checked,
                                karkhaneh = chk_t_karkhaneh.Checked,
                                gheireh = chk_t_gheireh.Checked,
                                tozihat = txt_t_tozihat.Text,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            };
                            // No lookup for an existing row with the same file number is made here
                            // before Add. The row is only queued until SaveChanges runs on the
                            // next call.
                            db.tbl_amlak.Add(tb);
                            //_____________________________ذخیره
                            db.SaveChanges();
                            // The save message appears only after SaveChanges succeeds. Unlike the
                            // edit path, focus is not moved back to the file-number box after
                            // clearing.
                            frm_example.message_save();
                            clear_tahator();
                        }
                        else
                        {
                            // Unparseable text, including text made only of spaces, ends here with
                            // a prompt and no save, and focus goes back to the file-number box.
                            Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                            txt_t_sh_file.Focus();
                        }
                    }
                    else
                    {
                        // The text parsed to zero. Focus and SelectAll leave that zero highlighted
                        // so typing replaces it.
                        Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                        txt_t_sh_file.Focus();
                        txt_t_sh_file.SelectAll();
                    }
                }
                else
                {
                    // An empty file-number box on insert gets the same zero alert as a parsed
                    // zero. Here focus is not moved and nothing is selected.
                    Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                }
            }
        }

        /// <summary>
        /// Closes the form through Form.Close without calling save_tahator, so only inputs already
        /// saved are kept by this handler.
        /// </summary>
        private void btn_k_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs each time focus leaves the file-number box, including after the edit path has put
        /// focus back there. fill_tahator is called before deleted_by_tbl_net, and that order is
        /// fixed by this handler.
        /// </summary>
        private void txt_t_sh_file_Leave(object sender, EventArgs e)
        {
            fill_tahator();
            deleted_by_tbl_net();
        }
    }
}
