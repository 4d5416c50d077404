/*
 * Loads a property record into the building tab from the file number typed in txt_s_sh_file, and
 * in network mode first claims that number in tbl_net so two machines do not work on the same
 * document. fill_sakhteman reads the number and checks tbl_net rows from other machines for the
 * current fiscal year. When editing it stops on such a claim, when entering a new record it moves
 * to a free number, and otherwise it adds its own lock row. It then looks up tbl_amlak for that
 * number, fills the controls and attachment grid when one matches, and clears the tab when none
 * does. The shared field is_edit, set by each load, chooses which lock branch the next call takes.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Newtonsoft.Json;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
        private void fill_sakhteman()
        {
            // Only the first entry of frm_login._pelvevio is checked; when net is not true the
            // whole locking step is skipped and the record loads directly.
            if (frm_login._pelvevio.FirstOrDefault().net == true)
            {
                // Blank, whitespace or non-numeric text counts as zero.
                decimal sh_file_z = string.IsNullOrEmpty(txt_s_sh_file.Text) || string.IsNullOrWhiteSpace(txt_s_sh_file.Text) ? decimal.Zero : Class_pelvevio.to_decimal(txt_s_sh_file.Text);

                // A zero number stops here before any lookup, so the tab keeps its current
                // contents and the cursor returns to the number box.
                if (sh_file_z == decimal.Zero)
                {
                    txt_s_sh_file.Focus();
                    txt_s_sh_file.SelectAll();
                    return;
                }

                // These are the rows for this fiscal year and number. Rows written by this machine
                // are then dropped, so only another machine's claim blocks the user.
                var q_net_exist = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.sh_sanad == sh_file_z).ToList();

                var q_net_exist_mechine_name = q_net_exist.Where(a => a.mashin != Environment.MachineName).ToList();

                // is_edit still holds the result of the previous load, so this branch depends on
                // whether the form was last showing an existing record.
                if (is_edit)
                {
                    // In edit mode a number claimed elsewhere is not changed. The message names
                    // the first claiming machine and user, and nothing is loaded or cleared.
                    if (q_net_exist_mechine_name.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + q_net_exist_mechine_name.FirstOrDefault().mashin + " و کاربر با نام " + q_net_exist_mechine_name.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z.ToString() + "میباشــــد");
                        return;
                    }
                    else
                    {
                        // karbar falls back to frm_login.cod_karbar_tbl_sale_mali when name_karbar
                        // returns an empty string. SaveChanges writes the row at once, so the
                        // query above finds it from other machines.
                        var ins_net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z
                        };

                        db.tbl_net.Add(ins_net);
                        db.SaveChanges();
                    }
                }
                else
                {
                    if (q_net_exist_mechine_name.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("سیستم   " + q_net_exist_mechine_name.FirstOrDefault().mashin + " و کاربر با نام " + q_net_exist_mechine_name.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z.ToString() + "میباشــــد");

                        // Moves to the first number with no tbl_net row in this fiscal year. For
                        // example, if 5 and 6 are held, 5 becomes 7. Each step is a separate
                        // database query, and a lock row is then added for the new number.
                        while (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_file_z))
                        { sh_file_z++; }

                        // The box is rewritten so that the load below, which reads the number from
                        // the text box, uses the new free number.
                        txt_s_sh_file.Text = sh_file_z.ToString();
                    }

                    // Either way this machine then holds the number shown.
                    {
                        var ins_net = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z
                        };

                        db.tbl_net.Add(ins_net);
                        db.SaveChanges();
                    }
                }
            }

            // The attachment grid, picture and film fields are reset on every call that gets this
            // far, whether or not a record is then found.
            dg_s_ax.Rows.Clear();
            txt_s_pic.Clear();
            txt_s_film.Clear();
            pic_s_ax.Image = null;
            // The number is parsed again from the text box rather than reusing sh_file_z, because
            // in network mode it may have moved, and outside network mode sh_file_z was never set.
            z_sh_file = string.IsNullOrEmpty(txt_s_sh_file.Text) || string.IsNullOrWhiteSpace(txt_s_sh_file.Text) ? decimal.Zero : Class_pelvevio.to_decimal(txt_s_sh_file.Text);

            // Only a record whose noe_faktor_FK is 1000 is shown in this tab. A match sets
            // is_edit, so the next call takes the edit branch of the lock.
            var q = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1000);
            if (q != null)
            {
                is_edit = true;
                txt_date.Text = q.date_sanad;
                txt_name_karbar.Text = q.name_karbar;
                txt_s_name_malek.Text = q.name_malek;
                txt_s_tel_malek.Text = q.tel_malek;
                txt_s_mob.Text = q.mob_malek;
                chk_s_close.Checked = q._close;
                txt_s_adress_malek.Text = q.adress_malek;
                // Empty stored strings are written to the combo boxes as null rather than as empty
                // text.
                cmb_s_noe_moameleh.Text = q.noe_moameleh != "" ? q.noe_moameleh : null;
                cmb_s_karbari_melk.Text = q.karbari != "" ? q.karbari : null;
                cmb_s_vaziat_sanad.Text = q.waziyat_sanad != "" ? q.waziyat_sanad : null;
                cmb_s_mizan_malekiat.Text = q.malekiat != "" ? q.malekiat : null;
                txt_s_mab_har_metr.Text = q.mab_harmeter.ToString();
                txt_s_mab_rahn.Text = q.mab_rahn.ToString();
                txt_s_mab_ejareh.Text = q.mab_ejareh.ToString();
                txt_s_mab_vaam.Text = q.mab_vam.ToString();
                txt_s_ghest.Text = q.mab_gheste_mahiyaneh.ToString();
                cmb_s_noe_melk.Text = q.noe_melk != "" ? q.noe_melk : null;
                txt_s_zirbana.Text = q.zirbana.ToString();
                txt_s_sen_bana.Text = q.sen_bana.ToString();
                cmb_s_nama.Text = q.nama != "" ? q.nama : null;
                cmb_s_kafpush.Text = q.kafpoosh != "" ? q.kafpoosh : null;
                txt_s_metrazh_taras.Text = q.metrazh_teras;
                txt_s_tedad_tabaghat.Text = q.tedad_tabaghat;
                txt_s_tabagheh.Text = q.tabagheh;
                txt_s_tedad_vahedha.Text = q.tedad_vahedha;
                txt_s_vahed.Text = q.vahed;
                txt_s_tedad_khab.Text = q.tedad_khab;
                chk_s_ab.Checked = q.ab_home;
                chk_s_bargh.Checked = q.bargh_home;
                chk_s_gaz.Checked = q.gaz;
                chk_s_tel.Checked = q.tel;
                chk_s_shofazh.Checked = q.shofazh;
                chk_s_asansor.Checked = q.asansor;
                chk_s_parking.Checked = q.parking;
                chk_s_seraidari.Checked = q.seridary;
                chk_s_fazaye_sabz.Checked = q.fazaye_sabz;
                chk_s_mobleman.Checked = q.mobleman;
                chk_s_baft.Checked = q.baft;
                chk_s_darb_zed_serghat.Checked = q.darb_zed_serghat;
                chk_s_dorbin_madar_basteh.Checked = q.dorbin_madar_basteh;
                chk_s_saghf_kanaf.Checked = q.saghf_kanaf;
                chk_s_komod_divari.Checked = q.komod_divari;
                chk_s_negahbani.Checked = q.negahbani;
                chk_s_pakag.Checked = q.pakag;
                chk_s_shooting.Checked = q.shooting;
                chk_s_ifon.Checked = q.ifon_tasviri;
                chk_s_panjereh_do_jedareh.Checked = q.panjereh_do_jedareh;
                chk_s_dozdgir.Checked = q.dozdgir;
                cmb_s_jahate_joghrafiyaei.Text = q.jahat_joghrafi;
                txt_s_des.Text = q.des;
                txt_s_adress_melk.Text = q.adress_noe_factor;

                // Attachments are linked by id_yekta_tbl_amlak. Each one is added to lst_file and
                // to a grid row in the same order, with column 0 counting from 1, so grid row r
                // matches lst_file[r].
                var file = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == q.id_yekta_tbl_amlak).ToList();
                if (file.Count > 0)
                {
                    lst_file = new List<tbl_file>();
                    int r = 0;
                    foreach (var q_file in file)
                    {
                        lst_file.Add(q_file);
                        dg_s_ax.Rows.Add(1);
                        dg_s_ax.Rows[r].Cells[0].Value = r + 1;
                        dg_s_ax.Rows[r].Cells[1].Value = q_file.name_file;
                        dg_s_ax.Rows[r].Cells[2].Value = q_file.noe_file_name;
                        r++;
                    }
                }
            }
            else
            {
                // Here the same number exists under another noe_faktor_FK. That type is passed to
                // search_noe_faktor_fk, the number box gets get_max()'s result, and focus moves to
                // the owner name.
                var q_other = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);
                if (q_other != null)
                {
                    int x = Convert.ToInt32(q_other.noe_faktor_FK);
                    search_noe_faktor_fk(x);
                    clear_sakhteman();
                    txt_s_sh_file.Text = get_max().ToString();
                    txt_s_name_malek.Focus();
                    txt_s_name_malek.SelectAll();
                }
                // This is reached for any number without a record of type 1000, so the tab is
                // treated as a new entry on the next call.
                is_edit = false;
                clear_sakhteman();
            }
        }

        /// <summary>
        /// Runs when focus leaves txt_m_sh_file; fill_maghazeh runs before deleted_by_tbl_net, so
        /// that load completes before the tbl_net step.
        /// </summary>
        private void txt_m_sh_file_Leave(object sender, EventArgs e)
        {
            fill_maghazeh();
            deleted_by_tbl_net();
        }
    }
}
