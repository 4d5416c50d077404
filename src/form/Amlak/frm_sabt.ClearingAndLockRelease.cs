/*
 * Resets the land, building and partnership entry tabs of the registration form to blank defaults,
 * and on each tab switch puts a fresh get_max value in that tab's file-number box and focuses its
 * owner-name box. When the land file-number box loses focus, fill_zamin loads that file and
 * deleted_by_tbl_net then removes this machine's tbl_net rows for the same file number in the
 * current financial year. That removal only happens when the first frm_login._pelvevio record has
 * net set. The three clear methods share is_edit, and two of them also replace lst_file.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the land tab to a blank entry. Text boxes are emptied, combo boxes are set to
        /// the text "مهم نیست", and check boxes are unchecked. The image grid and preview are
        /// cleared, and txt_z_sh_file gets a new get_max value before focus moves to the owner
        /// name.
        /// </summary>
        void clear_zamin()
        {
            // Edit mode is dropped before any field is reset, so the cleared form is not left
            // flagged as editing a loaded record.
            is_edit = false;
            txt_z_name_malek.Clear();
            txt_z_tel_malek.Clear();
            txt_z_mob_malek.Clear();

            chk_z_close.Checked = false;
            txt_z_adress_malek.Clear();
            cmb_z_noe_moameleh.Text = "مهم نیست";
            cmb_z_noe_zamin.Text = "مهم نیست";
            cmb_z_karbari.Text = "مهم نیست";
            cmb_z_vaziat_sanad.Text = "مهم نیست";
            txt_z_mab_metrazh.Clear();
            txt_z_mab_kol.Clear();
            txt_z_masahate_sakhteman.Clear();
            txt_z_masahate_zamin.Clear();
            cmb_z_jahat_joghrafiaei.Text = "مهم نیست";
            cmb_z_javaz_sakht.Text = "مهم نیست";
            cmb_z_barge_omran.Text = "مهم نیست";
            cmb_z_mogheiat.Text = "مهم نیست";
            txt_z_arz_gozar.Clear();
            txt_z_tul_shomali.Clear();
            txt_z_tul_jonubi.Clear();
            txt_z_tul_sharghi.Clear();
            txt_z_tul_gharbi.Clear();
            cmb_z_divarkeshi.Text = "مهم نیست";
            cmb_z_ab.Text = "مهم نیست";
            chk_z_gaz.Checked = false;
            chk_z_bagh_sefaz.Checked = false;
            chk_z_bargh_takfaz.Checked = false;
            chk_baft.Checked = false;
            cmb_z_mogheiat.Text = "مهم نیست";
            cmb_z_mizan_malekiat.Text = "مهم نیست";
            txt_z_des.Clear();
            txt_z_address_zamin.Clear();
            dg_ax.Rows.Clear();
            // Starts an empty attached file list so the last one is not carried over to the next entry.
            lst_file = new List<tbl_file>();
            txt_z_pic.Clear();
            txt_z_film.Clear();
            pic_z_ax.Image = null;
            // The file number is fetched again on every clear rather than kept from the previous
            // entry.
            txt_z_sh_file.Text = get_max().ToString();
            txt_z_name_malek.Focus();
            txt_z_name_malek.SelectAll();

        }
        /// <summary>
        /// Gives the building tab the same reset as the land tab. Unlike the other two clear
        /// methods, it leaves lst_file and txt_s_sh_file untouched, so no new file number is
        /// proposed here.
        /// </summary>
        void clear_sakhteman()
        {
            is_edit = false;
            txt_s_name_malek.Clear();
            txt_s_tel_malek.Clear();
            txt_s_mob.Clear();

            chk_s_close.Checked = false;
            txt_s_adress_malek.Clear();
            cmb_s_noe_melk.Text = "مهم نیست";
            cmb_s_karbari_melk.Text = "مهم نیست";
            cmb_s_vaziat_sanad.Text = "مهم نیست";
            cmb_s_mizan_malekiat.Text = "مهم نیست";
            txt_s_mab_har_metr.Clear();
            txt_s_mab_rahn.Clear();
            txt_s_mab_ejareh.Clear();
            txt_s_mab_vaam.Clear();
            txt_s_ghest.Clear();

            cmb_s_noe_moameleh.Text = "مهم نیست";
            cmb_s_karbari_melk.Text = "مهم نیست";
            cmb_s_noe_melk.Text = "مهم نیست";
            txt_s_zirbana.Clear();
            txt_s_sen_bana.Clear();
            cmb_s_nama.Text = "مهم نیست";
            cmb_s_kafpush.Text = "مهم نیست";
            cmb_s_jahate_joghrafiyaei.Text = "مهم نیست";
            txt_s_metrazh_taras.Clear();
            txt_s_tedad_tabaghat.Clear();
            txt_s_tabagheh.Clear();
            txt_s_tedad_vahedha.Clear();
            txt_s_vahed.Clear();
            txt_s_tedad_khab.Clear();
            chk_s_ab.Checked = false;
            chk_s_bargh.Checked = false;
            chk_s_gaz.Checked = false;
            chk_s_tel.Checked = false;
            chk_s_shofazh.Checked = false;
            chk_s_asansor.Checked = false;
            chk_s_parking.Checked = false;
            chk_s_seraidari.Checked = false;
            // chk_baft is also reset by clear_zamin, so clearing either the land tab or the
            // building tab unchecks it.
            chk_baft.Checked = false;
            chk_s_fazaye_sabz.Checked = false;
            chk_s_mobleman.Checked = false;
            chk_s_baft.Checked = false;
            chk_s_darb_zed_serghat.Checked = false;
            chk_s_dorbin_madar_basteh.Checked = false;
            chk_s_saghf_kanaf.Checked = false;
            chk_s_komod_divari.Checked = false;
            chk_s_negahbani.Checked = false;
            chk_s_pakag.Checked = false;
            chk_s_shooting.Checked = false;
            chk_s_ifon.Checked = false;
            chk_s_panjereh_do_jedareh.Checked = false;
            chk_s_dozdgir.Checked = false;
            txt_s_des.Clear();
            txt_s_adress_melk.Clear();
            txt_s_pic.Clear();
            txt_s_film.Clear();
            pic_s_ax.Image = null;
            dg_s_ax.Rows.Clear();
            txt_s_name_malek.Focus();
            txt_s_name_malek.SelectAll();

        }
        /// <summary>
        /// Resets the partnership tab. It also replaces lst_file and proposes a new file number in
        /// txt_k_sh_file, as clear_zamin does.
        /// </summary>
        void clear_mosharekat()
        {
            is_edit = false;
            // The follow-up table is emptied in place and the grid is bound to it again, so
            // dg_k_peigiri shows zero rows instead of the previous file's history.
            dt_k_peigiri.Rows.Clear();
            dg_k_peigiri.DataSource = dt_k_peigiri;
            txt_k_name_malek.Clear();
            txt_k_tel_malek.Clear();
            txt_k_mob_malek.Clear();
            chk_k_close.Checked = false;
            txt_k_adress_malek.Clear();
            cmb_k_mizan_malekiat.Text = "مهم نیست";
            cmb_k_vaziat_sanad.Text = "مهم نیست";
            txt_k_nahveh_mosharekat.Clear();
            txt_k_tanzimkonandeh.Clear();
            cmb_k_noe_zamin.Text = "مهم نیست";
            cmb_k_noe_melk.Text = "مهم نیست";
            txt_k_sath_eshghal.Clear();
            txt_k_darsad_mosharekat_sazandeh.Clear();
            txt_k_darsad_mosharekat_malek_zamin.Clear();
            cmb_k_marahel_sakht.Text = "مهم نیست";
            cmb_k_noe_javaz_sakht.Text = "مهم نیست";
            cmb_k_marahel_javaz_sakht.Text = "مهم نیست";
            txt_k_metrazh_javaz_sakht.Clear();
            cmb_k_jahat_joghrafiyaei.Text = "مهم نیست";
            txt_k_tul_shomali.Clear();
            txt_k_tul_jonubi.Clear();
            txt_k_tul_sharghi.Clear();
            txt_k_tul_gharbi.Clear();
            txt_k_noe_bana_mojod.Clear();
            txt_k_masahat_bana_mojod.Clear();
            txt_k_metrazh_zirbana.Clear();
            txt_k_masahat_zamin.Clear();
            txt_k_metrazh_mazad_tarakom.Clear();
            lst_file = new List<tbl_file>();
            txt_k_sh_file.Text = get_max().ToString();
            txt_k_name_malek.Focus();
            txt_k_name_malek.SelectAll();

        }
        /// <summary>
        /// Each selected index from 0 to 4 picks one tab's file-number box and owner-name box. For
        /// example, switching to index 3 writes get_max into txt_k_sh_file and focuses
        /// txt_k_name_malek. Any number already typed in that box is overwritten on every switch,
        /// and any other index does nothing.
        /// </summary>
        void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            int i = 0;
            i = tabControl1.SelectedTabIndex;
            switch (i)
            {
                case 0:
                    txt_z_sh_file.Text = get_max().ToString();
                    txt_z_name_malek.Focus();
                    txt_z_name_malek.SelectAll();
                    break;
                case 1:
                    txt_m_sh_file.Text = get_max().ToString();
                    txt_m_name_malek.Focus();
                    txt_m_name_malek.SelectAll();
                    break;
                case 2:
                    txt_s_sh_file.Text = get_max().ToString();
                    txt_s_name_malek.Focus();
                    txt_s_name_malek.SelectAll();
                    break;
                case 3:
                    txt_k_sh_file.Text = get_max().ToString();
                    txt_k_name_malek.Focus();
                    txt_k_name_malek.SelectAll();
                    break;
                case 4:
                    txt_t_sh_file.Text = get_max().ToString();
                    txt_t_name_malek.Focus();
                    txt_t_name_malek.SelectAll();
                    break;
                default:
                    break;
            }
        }

        private void txt_s_sh_file_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The file is loaded first, and only then are this machine's tbl_net rows for the number
        /// in the box deleted.
        /// </summary>
        private void txt_z_sh_file_Leave(object sender, EventArgs e)
        {
            fill_zamin();
            deleted_by_tbl_net();
        }

        /// <summary>
        /// Reads the file number from the tab that is currently selected and deletes the matching
        /// tbl_net rows. The bdb instance only carries that number in sh_file_k. Tabs 2, 0 and 1
        /// map to the building, land and m file-number boxes. For example, with tab 0 selected and
        /// "125" typed, sh_file_k becomes 125 and rows with sh_sanad 125 are removed.
        /// </summary>
        void deleted_by_tbl_net()
        {
            // Runs only when the first record in frm_login._pelvevio has net set; otherwise no
            // shared-access rows are touched.
            if (frm_login._pelvevio.FirstOrDefault().net)
            {
                bdb s = new bdb();
                int i = 0;
                i = tabControl1.SelectedTabIndex;

                // Tabs 3 and 4, and any other index, keep this 0, so the query then looks for rows
                // whose sh_sanad is 0.
                s.sh_file_k = 0;

                switch (i)
                {
                    case 2:
                        // Empty, whitespace or non-numeric text counts as file number 0.
                        s.sh_file_k = !(string.IsNullOrEmpty(txt_s_sh_file.Text) || string.IsNullOrWhiteSpace(txt_s_sh_file.Text)) ? Class_pelvevio.to_decimal(txt_s_sh_file.Text) : 0;
                        break;
                    case 0:
                        s.sh_file_k = !(string.IsNullOrEmpty(txt_z_sh_file.Text) || string.IsNullOrWhiteSpace(txt_z_sh_file.Text)) ? Class_pelvevio.to_decimal(txt_z_sh_file.Text) : 0;
                        break;
                    case 1:
                        s.sh_file_k = !(string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text)) ? Class_pelvevio.to_decimal(txt_m_sh_file.Text) : 0;
                        break;
                    default:
                        break;
                }


                // The filter uses three conditions: the financial-year id from frm_login, this
                // computer's Environment.MachineName, and sh_sanad equal to the file number. Rows
                // written from other machines or other years are never matched.
                var l = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.mashin == Environment.MachineName).Where(a => a.sh_sanad == s.sh_file_k).ToList();
                // All matched rows are removed in the context first and then saved with a single
                // SaveChanges call. Nothing is saved when no rows match.
                if (l.Count > 0)
                {
                    foreach (var item in l)
                    {
                        db.tbl_net.Remove(item);
                    }
                    db.SaveChanges();
                }

            }

        }
    }
}
