/*
 * Saves one property record from the form's m_ controls and then resets those controls.
 * save_maghazeh checks that the file number and owner name are filled, then works in one of two
 * ways. When is_edit is true it updates the tbl_amlak row found by the fiscal-year id
 * frm_login.id_tbl_sale_mali and the field z_sh_file. Otherwise it adds a new row with
 * noe_faktor_FK 1002. Attachments held in lst_file are written to tbl_file, linked through
 * id_yekta_tbl_amlak. Both paths share the form-level db context, is_edit, z_sh_file and lst_file,
 * and after a successful save both call clear_maghazeh, which sets is_edit back to false so the
 * next save inserts unless edit mode is set again.
 */
using System;
using System.Linq;
using TextBoxtest;
using Classic.Models;
using System.Windows.Forms;
using Classic;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {
    
        #region dec
        /// <summary>
        /// Reads the whole form and writes it through db, taking the path chosen by is_edit. Each
        /// validation failure shows a message and returns before db is touched. A successful save
        /// ends in a confirmation from frm_example and a call to clear_maghazeh.
        /// </summary>
        void save_maghazeh()
        {
            // A blank or whitespace-only file number stops both paths here, so the branches below
            // can assume the box holds some non-blank text.
            if (string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                txt_m_sh_file.Focus();
                return;
            }

            // The owner name is the only other required field; SelectAll marks any whitespace the
            // user typed so the next keystroke replaces it.
            if ((string.IsNullOrEmpty(txt_m_name_malek.Text) || string.IsNullOrWhiteSpace(txt_m_name_malek.Text)))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نام مالک را وارد کنید.");
                txt_m_name_malek.Focus();
                txt_m_name_malek.SelectAll();
                return;
            }



            // On the edit path the record is located by the file number remembered in z_sh_file,
            // not by the text now in the box, which lets the user change a record's file number.
            if (is_edit == true)
            {
                // The lookup is limited to the current fiscal year, so the same file number in
                // another year is never matched; when nothing matches the result is null and no
                // field is written.
                var selected_by_z_sh_file = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file);




                // z_sh_file is overwritten with the box's number before the null check below, so
                // it changes even when no record was found.
                if (string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text))
                {
                    z_sh_file = decimal.Zero;
                }
                else
                {
                    z_sh_file = decimal.Parse(txt_m_sh_file.Text);

                }

                // When no record matched, the method ends without saving, without a message and
                // without resetting the form.
                if (selected_by_z_sh_file != null)
                {
                    selected_by_z_sh_file.date_sanad = txt_date.Text;
                    // A blank number field becomes zero; other text goes through
                    // Convert.ToDecimal. For example, if the lookup used 12 and the box now reads
                    // 15, the record is stored with 15.
                    selected_by_z_sh_file.sh_file = (string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_sh_file.Text));
                    selected_by_z_sh_file.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                    selected_by_z_sh_file.name_karbar = frm_login.alert_selected_name_karbar;
                    selected_by_z_sh_file.name_malek = txt_m_name_malek.Text;
                    selected_by_z_sh_file.tel_malek = txt_m_tel_malek.Text;
                    selected_by_z_sh_file.mob_malek = txt_m_mob_malek.Text;
                    selected_by_z_sh_file._close = chk_m_close.Checked;
                    selected_by_z_sh_file.adress_malek = txt_m_adress_malek.Text;
                    // On this path each combo's current text is stored as it stands, an empty
                    // combo included; only the insert path swaps empty text for the default combo
                    // text.
                    selected_by_z_sh_file.malekiat = (cmb_m_mizan_malekiat.Text != "مهم نیست" ? cmb_m_mizan_malekiat.Text : "مهم نیست");
                    selected_by_z_sh_file.noe_moameleh = (cmb_m_noe_moameleh.Text != "مهم نیست" ? cmb_m_noe_moameleh.Text : "مهم نیست");
                    selected_by_z_sh_file.waziyat_sanad = (cmb_m_vaziat_sanad.Text != "مهم نیست" ? cmb_m_vaziat_sanad.Text : "مهم نیست");
                    selected_by_z_sh_file.mab_kol = (string.IsNullOrEmpty(txt_m_forosh.Text) || string.IsNullOrWhiteSpace(txt_m_forosh.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_forosh.Text));
                    selected_by_z_sh_file.mab_rahn = (string.IsNullOrEmpty(txt_m_rahn.Text) || string.IsNullOrWhiteSpace(txt_m_rahn.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_rahn.Text));
                    selected_by_z_sh_file.mab_ejareh = (string.IsNullOrEmpty(txt_m_ejareh.Text) || string.IsNullOrWhiteSpace(txt_m_ejareh.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_ejareh.Text));

                    selected_by_z_sh_file.jahat_joghrafi = (cmb_m_jahat_joghrafiaei.Text != "مهم نیست" ? cmb_m_jahat_joghrafiaei.Text : "مهم نیست");
                    selected_by_z_sh_file.sabegheh_kasbi = txt_m_sabeghe_kasbi.Text;
                    selected_by_z_sh_file.pakhor = (cmb_m_pakhor.Text != "مهم نیست" ? cmb_m_pakhor.Text : "مهم نیست");
                    selected_by_z_sh_file.metrazh_maghazeh = txt_m_metrazh.Text;
                    selected_by_z_sh_file.arze_dahaneh = txt_m_arz_dahaneh.Text;
                    selected_by_z_sh_file.arze_gozar = txt_m_arz_gozar.Text;
                    selected_by_z_sh_file.tool_ertefa = txt_m_tul_ertefa.Text;
                    selected_by_z_sh_file.zirbana = (string.IsNullOrEmpty(txt_m_zirbana.Text) || string.IsNullOrWhiteSpace(txt_m_zirbana.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_zirbana.Text));
                    selected_by_z_sh_file.masahat_zirzamin = txt_m_masahat_zirzamin.Text;
                    selected_by_z_sh_file.masahat_balkon = txt_m_masahate_balkon.Text;
                    selected_by_z_sh_file.mogheiat = (cmb_m_mogheiate_makani.Text != "مهم نیست" ? cmb_m_mogheiate_makani.Text : "مهم نیست");
                    selected_by_z_sh_file.tedad_khate_tel = txt_m_tedad_khat_tel.Text;
                    selected_by_z_sh_file.kafpoosh = (cmb_m_kafpush.Text != "مهم نیست" ? cmb_m_kafpush.Text : "مهم نیست");
                    selected_by_z_sh_file.divarkeshi = (cmb_m_divarpush.Text != "مهم نیست" ? cmb_m_divarpush.Text : "مهم نیست");
                    selected_by_z_sh_file.dekor_va_vitrin = (cmb_m_dekor.Text != "مهم نیست" ? cmb_m_dekor.Text : "مهم نیست");
                    selected_by_z_sh_file.des = txt_m_des.Text;
                    selected_by_z_sh_file.adress_noe_factor = txt_m_adress_maghazeh.Text;
                    selected_by_z_sh_file.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;

                    // Attachments are rewritten only when the picture grid has rows; with an empty
                    // grid the stored tbl_file rows for this record stay as they were.
                    if (dg_m_ax.Rows.Count > 0)
                    {
                        // Old attachment rows are found by the record's id_yekta_tbl_amlak and
                        // deleted with their own SaveChanges before the new list is added, so if
                        // the later SaveChanges fails the deletion has already been committed.
                        var selectfiles = db.tbl_file.Where(n => n.id_yekta_tbl_amlak_fk == selected_by_z_sh_file.id_yekta_tbl_amlak).ToList();
                        if (selectfiles.Count > 0)
                        {
                            db.tbl_file.RemoveRange(selectfiles);
                            db.SaveChanges();
                        }

                        if (lst_file.Count > 0)
                        {
                            for (int i = 0; i < lst_file.Count; i++)
                            {
                                // A fresh GUID string is the fallback name for an entry whose
                                // name_file is null; named entries keep their name. noe_faktor_FK
                                // 1002 matches the value the insert path gives the record itself.
                                string guid_value = Guid.NewGuid().ToString();
                                tbl_file _tbl_file = new tbl_file
                                {
                                    name_file = lst_file[i].name_file != null ? lst_file[i].name_file : guid_value,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    noe_faktor_FK = 1002,
                                    id_yekta_tbl_amlak_fk = selected_by_z_sh_file.id_yekta_tbl_amlak ,
                                    binery_data = lst_file[i].binery_data,
                                    noe_file_name = lst_file[i].noe_file_name,
                                    pasvand_file = lst_file[i].pasvand_file
                                };
                                db.tbl_file.Add(_tbl_file);
                            }

                        }
                    }
                    // This one SaveChanges commits the field edits and any new attachment rows
                    // together.
                    db.SaveChanges();
                    frm_example.message_update();
                    // clear_maghazeh leaves focus on the owner name box; the two lines after it
                    // move focus back to the file number box with its text selected.
                    clear_maghazeh();
                    txt_m_sh_file.Focus();
                    txt_m_sh_file.SelectAll();
                }


            }
            else
            {

                // Insert path. Example inputs: 12 passes both TryParse calls and is saved as 12; 0
                // parses but gets the zero alert below; abc fails TryParse, enters the branch,
                // fails again and gets the specify-file-number message.
                decimal sh_file_num;
                // Blank text has already returned at the top of the method, so this check holds
                // whenever the insert path is reached.
                if (txt_m_sh_file.Text != string.Empty)
                {
                    // Non-numeric text gets the message below. Zero is refused as a file number.
                    if (!decimal.TryParse(txt_m_sh_file.Text, out sh_file_num) || sh_file_num != decimal.Zero)
                    {
                        // The second parse separates non-numeric text, which falls to the else
                        // below, from a nonzero number, which is saved.
                        if (decimal.TryParse(txt_m_sh_file.Text, out sh_file_num))
                        {
                            // The new record takes noe_faktor_FK 1002, the logged-in user's code
                            // and name from frm_login, and the current fiscal year. Unlike the
                            // edit path, an empty combo here is stored as the default combo text.
                            tbl_Amlak _tbl_amlak = new tbl_Amlak
                            {
                                date_sanad = txt_date.Text,
                                noe_faktor_FK = 1002,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                name_karbar = frm_login.alert_selected_name_karbar,
                                sh_file = (string.IsNullOrEmpty(txt_m_sh_file.Text) || string.IsNullOrWhiteSpace(txt_m_sh_file.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_sh_file.Text)),
                                name_malek = txt_m_name_malek.Text,
                                tel_malek = txt_m_tel_malek.Text,
                                mob_malek = txt_m_mob_malek.Text,
                                _close = chk_m_close.Checked,
                                adress_malek = txt_m_adress_malek.Text,
                                noe_moameleh = cmb_m_noe_moameleh.Text != "" ? cmb_m_noe_moameleh.Text : "مهم نیست",
                                malekiat = cmb_m_mizan_malekiat.Text != "" ? cmb_m_mizan_malekiat.Text : "مهم نیست",
                                waziyat_sanad = cmb_m_vaziat_sanad.Text != "" ? cmb_m_vaziat_sanad.Text : "مهم نیست",
                                mab_kol = (string.IsNullOrEmpty(txt_m_forosh.Text) || string.IsNullOrWhiteSpace(txt_m_forosh.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_forosh.Text)),
                                mab_rahn = (string.IsNullOrEmpty(txt_m_rahn.Text) || string.IsNullOrWhiteSpace(txt_m_rahn.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_rahn.Text)),
                                mab_ejareh = (string.IsNullOrEmpty(txt_m_ejareh.Text) || string.IsNullOrWhiteSpace(txt_m_ejareh.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_ejareh.Text)),

                                jahat_joghrafi = cmb_m_jahat_joghrafiaei.Text != "" ? cmb_m_jahat_joghrafiaei.Text : "مهم نیست",
                                sabegheh_kasbi = txt_m_sabeghe_kasbi.Text,
                                pakhor = cmb_m_pakhor.Text != "" ? cmb_m_pakhor.Text : "مهم نیست",
                                metrazh_maghazeh = txt_m_metrazh.Text,
                                arze_dahaneh = txt_m_arz_dahaneh.Text,
                                arze_gozar = txt_m_arz_gozar.Text,
                                tool_ertefa = txt_m_tul_ertefa.Text,
                                zirbana = (string.IsNullOrEmpty(txt_m_zirbana.Text) || string.IsNullOrWhiteSpace(txt_m_zirbana.Text) ? decimal.Zero : Convert.ToDecimal(txt_m_zirbana.Text)),
                                masahat_zirzamin = txt_m_masahat_zirzamin.Text,
                                masahat_balkon = txt_m_masahate_balkon.Text,
                                mogheiat = cmb_m_mogheiate_makani.Text != "" ? cmb_m_mogheiate_makani.Text : "مهم نیست",
                                tedad_khate_tel = txt_m_tedad_khat_tel.Text,
                                kafpoosh = cmb_m_kafpush.Text != "" ? cmb_m_kafpush.Text : "مهم نیست",
                                divarkeshi = cmb_m_divarpush.Text != "" ? cmb_m_divarpush.Text : "مهم نیست",
                                dekor_va_vitrin = cmb_m_dekor.Text != "" ? cmb_m_dekor.Text : "مهم نیست",
                                des = txt_m_des.Text,
                                adress_noe_factor = txt_m_adress_maghazeh.Text,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                            };




                            // Add only stages the row; nothing reaches the database until the
                            // SaveChanges below.
                            db.tbl_amlak.Add(_tbl_amlak);





                            // Each attachment takes the new record's id_yekta_tbl_amlak as it
                            // reads at this point, before SaveChanges has run. Unlike the edit
                            // path, nothing here depends on the picture grid having rows.
                            if (lst_file != null && lst_file.Count > 0)
                            {
                                for (int i = 0; i < lst_file.Count; i++)
                                {

                                    string guid_value = Guid.NewGuid().ToString();
                                    tbl_file _tbl_file = new tbl_file
                                    {
                                        name_file =  lst_file[i].name_file != null ? lst_file[i].name_file : guid_value,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        noe_faktor_FK = 1002,
                                        id_yekta_tbl_amlak_fk = _tbl_amlak.id_yekta_tbl_amlak ,
                                        binery_data = lst_file[i].binery_data,
                                        noe_file_name = lst_file[i].noe_file_name,
                                        pasvand_file = lst_file[i].pasvand_file
                                    };
                                    db.tbl_file.Add(_tbl_file);
                                }

                            }

                            // The record and its attachments are written by this single
                            // SaveChanges. frm_example.message_save then confirms the save, and
                            // clear_maghazeh prepares the form for the next entry.
                            db.SaveChanges();
                            frm_example.message_save();
                            clear_maghazeh();
                        }
                        else
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا شماره فایل را مشخص نمائید");
                            txt_m_sh_file.Focus();
                            return;
                        }

                    }
                    else
                    {
                        // Reached only when the text parses to exactly zero.
                        Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                        txt_m_sh_file.Focus();
                        txt_m_sh_file.SelectAll();
                        return;
                    }

                }
                else
                {
                    Class_pelvevio.rad_alert("شماره فایل نمیتواند صفر باشد");
                    return;
                }
            }
        }

    
        #endregion
        /// <summary>
        /// Clears the text boxes, puts the default combo text into the combos, empties the picture
        /// grid, the preview and the pic and film boxes, and leaves focus on the owner name with
        /// its text selected.
        /// </summary>
        void clear_maghazeh()
        {
            is_edit = false;
            txt_m_name_malek.Clear();
            txt_m_tel_malek.Clear();
            txt_m_mob_malek.Clear();
            chk_m_close.Checked = false;
            txt_m_adress_malek.Clear();

            cmb_m_noe_moameleh.Text = "مهم نیست";
            cmb_m_vaziat_sanad.Text = "مهم نیست";
       
            cmb_s_mizan_malekiat.Text = "مهم نیست";

            txt_m_forosh.Clear();
            txt_m_rahn.Clear();
            txt_m_ejareh.Clear();


            cmb_m_jahat_joghrafiaei.Text = "مهم نیست";
            txt_m_sabeghe_kasbi.Clear();
            cmb_m_pakhor.Text = "مهم نیست";

            txt_m_metrazh.Clear();
            txt_m_arz_dahaneh.Clear();
            txt_m_arz_gozar.Clear();
            txt_m_tul_ertefa.Clear();
            txt_m_zirbana.Clear();
            txt_m_masahat_zirzamin.Clear();
            txt_m_masahate_balkon.Clear();
            cmb_m_mogheiate_makani.Text = "مهم نیست";
            txt_m_tedad_khat_tel.Clear();
            cmb_m_kafpush.Text = "مهم نیست";
            cmb_m_divarpush.Text = "مهم نیست";
            cmb_m_dekor.Text = "مهم نیست";
            txt_m_des.Clear();

            txt_m_adress_maghazeh.Clear();
            dg_m_ax.Rows.Clear();
            // A new empty list means attachments from the last listing cannot be saved again with
            // the next one.
            lst_file = new System.Collections.Generic.List<tbl_file>();
            txt_m_pic.Clear();
            txt_m_film.Clear();
            pic_m_ax.Image = null;
            // The file number box is refilled from get_max, so the next entry starts with that
            // value already filled in; both save paths read the number from this box.
            txt_m_sh_file.Text = get_max().ToString();
            txt_m_name_malek.Focus();
            txt_m_name_malek.SelectAll();
        }
    }
}
