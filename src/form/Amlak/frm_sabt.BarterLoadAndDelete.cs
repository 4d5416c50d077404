/*
 * Loads, deletes and prints the property records of type 1004, keyed by the current fiscal year
 * and the file number typed in txt_t_sh_file. In network mode, fill_tahator first writes a tbl_net
 * row saying this machine holds that number. When editing, it refuses a number another machine
 * already holds; otherwise it moves a new entry up to the next free number. It then either fills
 * every field from the matching tbl_amlak row and sets is_edit, or clears the form for a new
 * entry. The delete handler removes the record together with its tbl_file rows, and the other two
 * handlers close the form or print it.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        /// <summary>
        /// The network step reads is_edit as the previous load or clear left it. Only the lookup
        /// further down sets it for the number now being loaded.
        /// </summary>
        private void fill_tahator()
        {
            // The tbl_net holding step runs only when the first entry in frm_login._pelvevio has
            // net set. Otherwise loading goes straight to the record lookup.
            if (frm_login._pelvevio.FirstOrDefault().net)
            {
                // Blank or whitespace text counts as 0. A 0 stops the whole load with the box
                // selected, so no tbl_net row is written for an empty number.
                decimal sh_file_z = String.IsNullOrEmpty(txt_t_sh_file.Text) || String.IsNullOrWhiteSpace(txt_t_sh_file.Text) ? 0 : Class_pelvevio.to_decimal(txt_t_sh_file.Text);
                if (sh_file_z == 0)
                {
                    txt_t_sh_file.Focus();
                    txt_t_sh_file.SelectAll(); return;
                }
                // diar collects the tbl_net rows for this number in the current fiscal year that
                // belong to other machines. A row written earlier by this machine is ignored, so
                // reopening your own number is not blocked.
                var diar = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                a.sh_sanad == sh_file_z).Where(a => a.mashin != Environment.MachineName).ToList();
                if (is_edit)
                {
                    // In edit mode a row from another machine is a hard stop. The message names
                    // that machine and its user, and nothing is loaded or written.
                    if (diar.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + diar.FirstOrDefault().mashin + " و کاربر با نام " + diar.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z.ToString() + "میباشــــد");
                        return;
                    }
                    tbl_net save = new tbl_net
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        mashin = Environment.MachineName,
                        karbar = Class_pelvevio.name_karbar() != String.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                        sh_sanad = sh_file_z,
                    };
                    db.tbl_net.Add(save);
                    db.SaveChanges();
                }
                else
                {
                    if (diar.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + diar.FirstOrDefault().mashin + " و کاربر با نام " + diar.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z.ToString() + "میباشــــد");
                        // Steps up one at a time until no tbl_net row in this fiscal year has the
                        // number. Example: rows exist for 5 and 6 and the start is 5, so 5 becomes
                        // 6, then 7, and the loop stops at 7. Unlike diar, this check counts rows
                        // from every machine, this one included.
                        while (true)
                        {
                            sh_file_z++;
                            if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_file_z)) { continue; }
                            break;
                        }
                        // Loading below continues with this advanced number.
                        txt_t_sh_file.Text = sh_file_z.ToString();
                    }
                    // Either way this machine then holds the number now in the box.
                    {
                        tbl_net save = new tbl_net
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != String.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z,
                        };
                        db.tbl_net.Add(save);
                        db.SaveChanges();
                    }
                }
            }

            // Read again because the network step may have changed the box text. Outside network
            // mode this is the first parse of the number.
            z_sh_file = String.IsNullOrEmpty(txt_t_sh_file.Text) || String.IsNullOrWhiteSpace(txt_t_sh_file.Text) ? 0 : Class_pelvevio.to_decimal(txt_t_sh_file.Text);

            // Only a record with noe_faktor_FK 1004 and this number puts the form into edit mode.
            // Records of other types are handled in the else branch.
            var kj = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
            n.sh_file == z_sh_file && n.noe_faktor_FK == 1004);
            if (kj != null)
            {
                is_edit = true;
                txt_date.Text = kj.date_sanad;
                txt_name_karbar.Text = kj.name_karbar;
                txt_t_name_malek.Text = kj.name_malek;
                txt_t_tel_malek.Text = kj.tel_malek;
                txt_t_mob_malek.Text = kj.mob_malek;
                chk_t_close.Checked = kj._close;
                txt_t_adress_malek.Text = kj.adress_malek;
                // For this and the other combo boxes, an empty stored string is passed as null
                // instead of "".
                cmb_t_mizan_malekiat.Text = kj.malekiat != "" ? kj.malekiat : null;
                cmb_t_noe_zamin.Text = kj.noe_zamin != "" ? kj.noe_zamin : null;
                txt_t_masahate_zamin.Text = kj.masahat_zamin;
                txt_t_masahate_sakhteman.Text = kj.masahat_sakhteman;
                cmb_t_javaz_sakht.Text = kj.javaz_sakht != "" ? kj.javaz_sakht : null;
                cmb_t_barge_omran.Text = kj.bargeh_omran != "" ? kj.bargeh_omran : null;
                txt_t_arz_gozar.Text = kj.arze_gozar;
                txt_t_tul_shomali.Text = kj.tool_shomali;
                txt_t_tul_jonubi.Text = kj.tool_jonobi;
                txt_t_tul_sharghi.Text = kj.tool_sharghi;
                txt_t_tul_gharbi.Text = kj.tool_gharbi;
                cmb_t_jahat_joghrafiyaei_zamin.Text = kj.jahat_joghrafi != "" ? kj.jahat_joghrafi : null;
                cmb_t_mogheiyat.Text = kj.mogheiat != "" ? kj.mogheiat : null;
                cmb_t_divarkeshi.Text = kj.divarkeshi != "" ? kj.divarkeshi : null;
                cmb_t_ab_zamin.Text = kj.ab_zamin != "" ? kj.ab_zamin : null;
                chk_t_gaz_zamin.Checked = kj.gaz;
                chk_t_bargh_3faz.Checked = kj.bargh_seh_faz_zamin;
                chk_t_bargh_takfaz.Checked = kj.bargh_tak_faz_zamin;
                chk_t_baft_zamin.Checked = kj.baft;
                txt_t_sharh_zamin.Text = kj.des;
                txt_t_adress_zamin.Text = kj.adress_noe_factor;
                txt_t_tanzim_konandeh.Text = kj.tanzim_konandeh;


                cmb_t_noe_melk.Text = kj.noe_melk != "" ? kj.noe_melk : null;
                // zirbana and sen_bana are the two values here turned into text with ToString. The
                // other text fields take the stored value directly.
                txt_t_zirbana.Text = kj.zirbana.ToString();
                txt_t_sen_bana.Text = kj.sen_bana.ToString();
                cmb_t_nama.Text = kj.nama != "" ? kj.nama : null;
                cmb_t_kafpush.Text = kj.kafpoosh != "" ? kj.kafpoosh : null;
                txt_t_metrazh_tras.Text = kj.metrazh_teras;
                txt_t_tedad_khab.Text = kj.tedad_khab;
                txt_t_tedad_tabaghat.Text = kj.tedad_tabaghat;
                txt_t_tabagheh.Text = kj.tabagheh;
                txt_t_tedad_vahedha.Text = kj.tedad_vahedha;
                txt_t_vahed.Text = kj.vahed;
                cmb_t_jahat_joghrafiyaei_melk.Text = kj.jahat_joghrafiyaei_melk != "" ? kj.jahat_joghrafiyaei_melk : null;
                chk_t_baft_melk.Checked = kj.baft_melk;
                chk_t_mobleman.Checked = kj.mobleman;
                chk_t_fazaye_sabz.Checked = kj.fazaye_sabz;
                chk_t_dozdgir.Checked = kj.dozdgir;
                chk_t_ab_melk.Checked = kj.ab_melk;
                chk_t_bargh_melk.Checked = kj.bargh_melk;
                chk_t_gaz_melk.Checked = kj.gaz_melk;
                chk_t_tel.Checked = kj.tel;
                chk_t_shofazh.Checked = kj.shofazh;
                chk_t_asansor.Checked = kj.asansor;
                chk_t_parking.Checked = kj.parking;
                chk_t_seraidari.Checked = kj.seridary;
                chk_t_darb_zed_serghat.Checked = kj.darb_zed_serghat;
                chk_t_durbin.Checked = kj.dorbin_madar_basteh;
                chk_t_saghf_kanaf.Checked = kj.saghf_kanaf;
                txt_t_sayer_emkanat_melk.Text = kj.sharh_melk;
                chk_t_panjereh_2jedareh.Checked = kj.panjereh_do_jedareh;
                chk_t_komod_divari.Checked = kj.komod_divari;
                chk_t_negaahbani.Checked = kj.negahbani;
                chk_t_pakag.Checked = kj.pakag;
                chk_t_shuting.Checked = kj.shooting;
                chk_t_aifon_tasviri.Checked = kj.ifon_tasviri;
                txt_t_adres_melk.Text = kj.addrese_melk;
                chk_t_masaleh_sakhtemani.Checked = kj.masaleh_sakhtemani;
                chk_t_mavad_ghazaei.Checked = kj.mavad_ghazaei;
                chk_t_mashin_alat_sangin.Checked = kj.mashin_alat_sangin;
                chk_t_zamin.Checked = kj.zamin;
                chk_t_sakhteman.Checked = kj.sakhteman;
                chk_t_mashin_sabok.Checked = kj.mashin_sabok;
                chk_t_farsh.Checked = kj.farsh;
                chk_t_sang.Checked = kj.sang;
                chk_t_javaherat.Checked = kj.javaherat;
                chk_t_melk_tejari.Checked = kj.melk_tejari;
                chk_t_karkhaneh.Checked = kj.karkhaneh;
                chk_t_gheireh.Checked = kj.gheireh;
                txt_t_tozihat.Text = kj.tozihat;

            }
            else
            {
                // No type-1004 record exists, so any record with the same number and fiscal year
                // is looked up. If one is found, search_noe_faktor_fk is called with that record's
                // type. After a clear, the box is set to get_max() and focus moves to the owner
                // name field.
                var he = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
                if (he != null)
                {
                    int fk = 0;
                    fk = Convert.ToInt32(he.noe_faktor_FK);
                    search_noe_faktor_fk(fk);
                    clear_tahator();
                    txt_t_sh_file.Text = (get_max()).ToString();
                    txt_t_name_malek.Focus();
                    txt_t_name_malek.SelectAll();

                }
                // Whether or not another type matched, the form ends in new-entry mode and
                // clear_tahator runs.
                is_edit = false;
                clear_tahator();

            }

        }
        /// <summary>
        /// Deletes the type-1004 record for the typed number, but only after the user confirms.
        /// Answering No shows a cancel message and changes nothing.
        /// </summary>
        private void buttonX22_Click(object sender, EventArgs e)
        {
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به حذف کامل اطلاعات این فایل دارید ؟", "هشدار",
                    BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // This handler parses with decimal.Parse instead of Class_pelvevio.to_decimal.
                // Blank text still gives 0.
                z_sh_file = String.IsNullOrEmpty(txt_t_sh_file.Text) || String.IsNullOrWhiteSpace(txt_t_sh_file.Text) ? 0 : decimal.Parse(txt_t_sh_file.Text);
                var id = new
                {
                    q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1004)
                };
                // If no record matches, the confirmed delete does nothing and shows no message.
                if (id.q != null)
                {
                    // The attached tbl_file rows are found by the record's id_yekta_tbl_amlak and
                    // queued for removal first. The single SaveChanges below then commits them
                    // together with the record itself.
                    var h = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == id.q.id_yekta_tbl_amlak).ToList();
                    if (h.Count > 0)
                    {
                        db.tbl_file.RemoveRange(h);
                    }


                    db.tbl_amlak.Remove(id.q); db.SaveChanges();
                    // The delete message is shown and the form is cleared only after SaveChanges
                    // returns.
                    frm_example.message_delete(); clear_tahator();
                }
            }
            else { Class_pelvevio.msg_mirilor_info("عملیات حذف لغو شد"); }
        }

        /// <summary>
        /// Closes the form without saving or clearing anything.
        /// </summary>
        private void buttonX17_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Printing is left entirely to print_tahator, which uses whatever the form currently
        /// shows.
        /// </summary>
        private void buttonX21_Click(object sender, EventArgs e)
        {
            print_tahator();
        }
    }
}
