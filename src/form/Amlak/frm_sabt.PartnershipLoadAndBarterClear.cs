/*
 * Locks, loads and clears property files on this form. When the net flag of the first
 * frm_login._pelvevio entry is set, fill_mosharekat registers the typed file number in tbl_net for
 * this machine. If another machine already holds that number, it refuses the number or moves it
 * on. It then looks up the tbl_amlak row of type 1003 with that number and copies it, with its
 * follow-up rows, into the k_ controls, or falls back to a cleared form. buttonX23_Click runs
 * save_tahator only after check_user, and clear_tahator empties the t_ controls and proposes the
 * next number from get_max. is_edit becomes true when a record loads and false when the form is
 * cleared, and fill_mosharekat reads it to choose its net-check branch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Net.Http;
using PosInterface;
using System.Management;
using Telerik.WinControls.UI;
using Classic;
using System.Net.Mail;
using System.Net.Mime;
using Stimulsoft.Report;
using DevComponents.Editors.DateTimeAdv;
using System.Data.Entity;
using Classic.Models;
using System.Data;
using DevComponents.Editors;
using DevComponents.DotNetBar;

namespace Classic.form.Amlak
{
    public partial class frm_sabt : Form
    {

        private void fill_mosharekat()
        {

           // tt stays null when the lookup below throws or finds nothing, and either way control
           // goes to the not-found branch.
           tbl_Amlak tt=null;   
            if(frm_login._pelvevio.FirstOrDefault().net)
            {
                 // Empty, blank or non-numeric text counts as 0.
                 decimal sh_file_z =  !string.IsNullOrEmpty(txt_k_sh_file.Text) && !string.IsNullOrWhiteSpace(txt_k_sh_file.Text) ? Class_pelvevio.to_decimal(txt_k_sh_file.Text) : 0;
                 // A zero number, which includes empty or unparsable text, stops the method with
                 // the cursor back in the number box, so nothing is locked or read for file 0.
                 if (sh_file_z == 0)
                 {
                    txt_k_sh_file.Focus();
                    txt_k_sh_file.SelectAll();
                    return;
                 }
                // Only entries written by other machines count, so an entry this machine left for
                // the same number never blocks it. Entries are scoped to the current
                // frm_login.id_tbl_sale_mali.
                var netTo_db =   db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.sh_sanad ==sh_file_z).Where(a=>a.mashin!=Environment.MachineName).ToList();
                // In edit mode a number held by another machine is reported and the method stops,
                // and the number in the box is left unchanged.
                if(is_edit)
                {
                    if (netTo_db.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info( "سیستم   " + netTo_db.FirstOrDefault().mashin + " و کاربر با نام " + netTo_db.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z.ToString() +     "میباشــــد");
                        return;
                    }
                    // Records this machine as working on the number. karbar falls back to
                    // frm_login.cod_karbar_tbl_sale_mali when name_karbar returns an empty string.
                    // SaveChanges runs at once, so other machines see the entry before the record
                    // itself is read.
                    var netf = new tbl_net
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        mashin = Environment.MachineName,
                        karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                        sh_sanad = sh_file_z,
    


                };
                db.tbl_net.Add(netf);
                db.SaveChanges();

                }
                else
                {
                    if (netTo_db.Count > 0)
                    {
                        Class_pelvevio.msg_mirilor_info( "سیستم   " + netTo_db.FirstOrDefault().mashin + " و کاربر با نام " + netTo_db.FirstOrDefault().karbar + " در حال کار با سند  " + sh_file_z.ToString() + "میباشــــد");
                        // Steps past every number that has any tbl_net entry in this
                        // id_tbl_sale_mali, this machine's own entries included. For example, if
                        // another machine holds 12 and entries exist for 12 and 13, the loop stops
                        // at 14 and writes "14" into the box. The method then returns without
                        // registering or loading 14, so the new number takes effect only on the
                        // next call.
                        while (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_file_z))
                        {
                            sh_file_z++;

                        }
                        txt_k_sh_file.Text = sh_file_z.ToString ();
                        return;
                    }
                    else
                    {

                        // A free number in new-entry mode is registered for this machine the same
                        // way as in edit mode, before the record lookup below.
                        var netf = new tbl_net
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh_file_z
                        };
                        db.tbl_net.Add(netf);
                        db.SaveChanges();
                    }
                }
            }

           
         
            // Read again outside the net block so the lookup works whether or not the net flag is
            // set. The value is kept in the field z_sh_file, which the follow-up query below also
            // uses.
            z_sh_file = !string.IsNullOrEmpty(txt_k_sh_file.Text) && !string.IsNullOrWhiteSpace(txt_k_sh_file.Text) ? Class_pelvevio.to_decimal(txt_k_sh_file.Text) : 0;


            try
            {
          // Only records of type 1003 load into these controls. A record of another type with the
          // same number is handled in the not-found branch.
          tt = db.tbl_amlak.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_file == z_sh_file && n.noe_faktor_FK == 1003);
            }
            catch 
            {

                // Any exception from the query is caught and only this message is shown, so tt
                // remains null and the method continues as if no record were found.
                Class_pelvevio.msg_mirilor_error("یک شماره فایل به علت نبود فضای کافی میتواند شماره فایل دیگری را تخریب کند ");
            }
          // A found record puts the form into edit mode, which the net check reads on the next
          // call.
          if (tt != null)
            {
                is_edit = true;
                this.txt_date.Text = tt.date_sanad;
                this.txt_name_karbar.Text = tt.name_karbar;
                this.txt_k_name_malek.Text = tt.name_malek;
                this.txt_k_tel_malek.Text = tt.tel_malek;
                this.txt_k_mob_malek.Text = tt.mob_malek;
                this.chk_k_close.Checked = tt._close;
                this.txt_k_adress_malek.Text = tt.adress_malek;
                // An empty stored value sets the combo Text to null rather than to "", and the
                // same pattern repeats for the other combos below.
                this.cmb_k_mizan_malekiat.Text = tt.malekiat != "" ? tt.malekiat : null;
                this.cmb_k_vaziat_sanad.Text = tt.waziyat_sanad != "" ? tt.waziyat_sanad : null;
                this.txt_k_nahveh_mosharekat.Text = tt.nahveh_mosharekat;
                this.txt_k_tanzimkonandeh.Text = tt.tanzim_konandeh;
                this.cmb_k_noe_zamin.Text = tt.noe_zamin!= "" ? tt.noe_zamin : null;
                this.cmb_k_noe_melk.Text = tt.noe_melk!= "" ? tt.noe_melk : null;
                this.txt_k_sath_eshghal.Text = tt.sath_eshghal_be_darsad;
                this.txt_k_darsad_mosharekat_sazandeh.Text = tt.darsad_mosharekat_sazandeh;
                this.txt_k_darsad_mosharekat_malek_zamin.Text = tt.darsad_mosharekat_malek_zamin;
                this.cmb_k_marahel_sakht.Text = tt.marahel_sakht != "" ? tt.marahel_sakht : null;
                this.cmb_k_noe_javaz_sakht.Text = tt.javaz_sakht != "" ? tt.javaz_sakht : null;
                this.cmb_k_marahel_javaz_sakht.Text = tt.marahel_javaz_sakht != "" ? tt.marahel_javaz_sakht : null;
                this.txt_k_metrazh_javaz_sakht.Text = tt.metrazh_javaz_sakht;
                this.cmb_k_jahat_joghrafiyaei.Text = tt.jahat_joghrafi != "" ? tt.jahat_joghrafi : null;
                this.txt_k_tul_shomali.Text = tt.tool_shomali;
                this.txt_k_tul_jonubi.Text = tt.tool_jonobi;
                this.txt_k_tul_sharghi.Text = tt.tool_sharghi;
                this.txt_k_tul_gharbi.Text = tt.tool_gharbi;
                this.txt_k_noe_bana_mojod.Text = tt.noe_bana_mojod;
                this.txt_k_masahat_bana_mojod.Text = tt.masahat_bana_mojod;
                this.txt_k_metrazh_zirbana.Text = tt.zirbana.ToString();
                this.txt_k_masahat_zamin.Text = tt.masahat_zamin;
                this.txt_k_metrazh_mazad_tarakom.Text = tt.metrazh_mazad_tarakom;
                // Follow-ups are matched by file number through id_tbl_amlak_FK, within the same
                // id_tbl_sale_mali, not by a row key.
                var iee = db.tbl_Amlak_peigiri.Where(n => n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali && n.id_tbl_amlak_FK == z_sh_file).ToList();
                // Cleared first so reloading a file does not append its follow-ups twice, and a
                // file with no follow-ups shows none of the previous file's.
                dt_k_peigiri.Rows.Clear();
                if (iee!=null && iee.Count >0)
                {
                    dg_k_peigiri.DataSource = dt_k_peigiri;
                    int co = 0;
                    // co is the index of the row just added, so each follow-up fills the row it
                    // created. Because the table was cleared above, co always equals Rows.Count
                    // minus one. The grid's DataSource and AutoGenerateColumns are set again on
                    // every pass, leaving it bound with generated columns off.
                    foreach (var z in iee)
                    {
                        dt_k_peigiri.Rows.Add(dt_k_peigiri.NewRow());
                        dt_k_peigiri.Rows[co]["date"] = z.date;
                        dt_k_peigiri.Rows[co]["des"] = z.des;
                        dt_k_peigiri.Rows[co]["id_tbl_amlak_FK"] = z.id_tbl_amlak_FK;
                        dg_k_peigiri.DataSource = dt_k_peigiri;
                        dg_k_peigiri.AutoGenerateColumns = false;
                        co++;
                    }
                }
            }
            else
            {

                // The text is compared with "" exactly, so text made only of spaces goes on with
                // z_sh_file at 0.
                if (txt_k_sh_file.Text=="")
                {
                    return;
                }




                // This query has no noe_faktor_FK condition. A hit therefore means the number is
                // already used by a record of another type.
                var lasttTo_db = db.tbl_amlak.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.sh_file == z_sh_file).FirstOrDefault();
       
                if (lasttTo_db != null)
                {
                    int noe = 0;
                    noe = Convert.ToInt32(lasttTo_db.noe_faktor_FK);
                    // search_noe_faktor_fk gets the found record's type. After that the
                    // partnership controls are cleared and the box gets get_max(), so the typed
                    // number is not reused for a new partnership.
                    search_noe_faktor_fk(noe);
                    clear_mosharekat();
                    this.txt_k_sh_file.Text = get_max().ToString();
                    this.txt_k_name_malek.Focus();
                    txt_k_name_malek.SelectAll();
                }
                else
                {
                    // No record of any type uses the number, so it stays in the box for a new
                    // file, and the form leaves edit mode.
                    is_edit = false;
                    clear_mosharekat();
                 
                }
            }
        }
      
        private void buttonX23_Click(object sender, EventArgs e)
        {
            // save_tahator runs only when check_user returns true. Otherwise a refusal message is
            // shown and nothing is saved.
            if (check_user()== false)
            {
                Class_pelvevio.msg_mirilor_info("این شماره فایل توسط شما ثبت نشده و شما مجوز اصلاح آن را ندارید.");
                return;
            }  
            save_tahator();
        }
        /// <summary>
        /// Resets every barter control to its blank state. Text boxes are emptied, combos get the
        /// same default text and check boxes are unchecked. It then proposes a new number and
        /// leaves edit mode. txt_date is also filled by fill_mosharekat, so clearing here empties
        /// the date shown there as well.
        /// </summary>
        private void clear_tahator()
        {
            this.txt_date.Text = "";
            this.txt_date.ResetText();
          
        
            // The number box is emptied here and refilled from get_max at the end, so it never
            // keeps the previous record's number.
            this.txt_t_sh_file.Clear();
            this.txt_t_name_malek.Clear();
            this.txt_t_tel_malek.Clear();
            this.txt_t_mob_malek.Clear();
            this.txt_t_adress_malek.Clear();
            this.cmb_t_mizan_malekiat.Text = "مهم نیست";
            this.chk_t_close.Checked = false;
            this.cmb_t_noe_zamin.Text = "مهم نیست";
          
           this.txt_t_masahate_zamin.Clear();
           this.txt_t_masahate_sakhteman.Clear();
            this.cmb_t_javaz_sakht.Text = "مهم نیست";
            this.cmb_t_barge_omran.Text = "مهم نیست";
            this.txt_t_arz_gozar.Clear();
            this.txt_t_tul_shomali.Clear();
            this.txt_t_tul_jonubi.Clear();
            this.txt_t_tul_sharghi.Clear();
            this.txt_t_tul_gharbi.Clear();
            this.cmb_t_jahat_joghrafiyaei_zamin.Text = "مهم نیست"; 
            this.cmb_t_mogheiyat.Text = "مهم نیست";
            this.cmb_t_divarkeshi.Text = "مهم نیست";
            this.cmb_t_ab_zamin.Text = "مهم نیست";
            this.chk_t_gaz_zamin.Checked = false;
            this.chk_t_bargh_3faz.Checked = false;
            this.chk_t_bargh_takfaz.Checked = false;
            this.chk_t_baft_zamin.Checked = false;
            this.txt_t_sharh_zamin.Clear();
            this.txt_t_adress_zamin.Clear();
            this.txt_t_tanzim_konandeh.Clear();
            this.cmb_t_noe_melk.Text = "مهم نیست";
            this.txt_t_zirbana.Clear();
            this.txt_t_sen_bana.Clear();
            this.cmb_t_nama.Text = "مهم نیست";
            this.cmb_t_kafpush.Text = "مهم نیست";
            this.txt_t_metrazh_tras.Clear();
            this.txt_t_tedad_khab.Clear();
            this.txt_t_tedad_tabaghat.Clear();
            this.txt_t_tabagheh.Clear();
            this.txt_t_tedad_vahedha.Clear();
            this.txt_t_vahed.Clear();
            this.cmb_t_jahat_joghrafiyaei_melk.Text = "مهم نیست"; 
            this.chk_t_baft_melk.Checked = false;
             this.chk_t_mobleman.Checked = false;
            this.chk_t_fazaye_sabz.Checked = false;
            this.chk_t_dozdgir.Checked=false; 
            this.chk_t_ab_melk.Checked=false; 
            this.chk_t_bargh_melk.Checked=false; 
             this.chk_t_gaz_melk.Checked =false; 
            this.chk_t_tel.Checked=false; 
            this.chk_t_shofazh.Checked=false; 
            this.chk_t_asansor.Checked=false; 
            this.chk_t_parking.Checked=false; 
            this.chk_t_seraidari.Checked=false; 
            this.chk_t_darb_zed_serghat.Checked=false; 
            this.chk_t_durbin.Checked=false; 
            this.chk_t_saghf_kanaf.Checked=false; 
            this.txt_t_sayer_emkanat_melk.Clear();
            this.chk_t_panjereh_2jedareh.Checked = false;
	        this.	chk_t_komod_divari.Checked = false; 
	        this.	chk_t_negaahbani.Checked = false; 
	        this.	chk_t_pakag.Checked = false; 
	        this.	chk_t_shuting.Checked = false; 
	        this.	chk_t_aifon_tasviri.Checked = false; 
         
	        this.	txt_t_adres_melk.Clear();
	        this.	chk_t_masaleh_sakhtemani.Checked= false;
	        this.chk_t_mavad_ghazaei.Checked= false;
	        this.chk_t_mashin_alat_sangin.Checked= false;
	        this.chk_t_zamin.Checked= false;
	        this.	chk_t_sakhteman.Checked= false;
	        this.	chk_t_mashin_sabok.Checked= false;
	        this.	chk_t_farsh.Checked= false;
	        this.	chk_t_sang.Checked= false;
	        this.	chk_t_javaherat.Checked= false;
	        this.	chk_t_melk_tejari.Checked= false;
	        this.	chk_t_karkhaneh.Checked= false;
	        this.	chk_t_gheireh.Checked= false;
	        this.	txt_t_tozihat.Clear();
            this.cmb_t_mogheiyat.Text = "مهم نیست";
            // Starts an empty file list in place of the previous record's.
            lst_file = new System.Collections.Generic.List<tbl_file>();
            // The number comes from get_max and is set after all other controls are reset. is_edit
            // set to false then marks the next save as a new entry in the flag that
            // fill_mosharekat reads.
            this.txt_t_sh_file.Text = get_max().ToString ();
            is_edit = false;
            // Focus goes to the owner name box with its text selected, ready for typing the first
            // field of the new record.
            txt_t_name_malek.Focus();
            txt_t_name_malek.SelectAll();
    }
    }
}
