/*
 * Searches tbl_amlak records against the criteria on this form and lists the matches in the dg
 * grid. A menu action opens the selected record in frm_sabt. Clicking _btn_select runs fill, which
 * loads rows where noe_faktor_FK is 1000 and id_tbl_sale_mali_FK equals frm_login.id_tbl_sale_mali
 * into the lst field. fill then narrows lst in memory, one criterion at a time, and calls fill_dg
 * to copy the remaining rows into the grid. A combo left on "مهم نیست", a blank or zero number
 * box, or an unchecked feature box adds no filter, so an empty form returns the whole loaded set
 * except closed files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Telerik.WinControls.UI;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;

namespace Classic.form.Amlak
{
    public partial class frm_gozaresh_joz_sakhteman : Form
    {
        /// <summary>
        /// One context is created with the form and reused by every search this form runs.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Holds the result of the latest search. It is null until fill assigns it, so fill_dg must
        /// not run before fill.
        /// </summary>
        List<class_report.rpt_amlak> lst;
        /// <summary>
        /// fill_dg rebuilds this only when a search has matches. After a search with no matches it
        /// still holds the rows of the previous search.
        /// </summary>
        List<class_report.rpt_amlak> lst_print;
        public frm_gozaresh_joz_sakhteman()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer binds this item to the Insert key, so the key opens the row under
        /// dg.CurrentRow.
        /// </summary>
        private void نمایشپروندهانتخابشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            show_file();
        }

        private void show_file()
        {
            // Falls back to 0 when the current row's sh_file cell has no value.
            decimal sh = 0;
            if (dg.CurrentRow == null)
                return;
            if (dg.CurrentRow.Cells["sh_file"].Value != null)
                sh = Convert.ToDecimal(dg.CurrentRow.Cells["sh_file"].Value);
            else sh = 0;
            // These static fields are set before the dialog is built, for frm_sabt to pick up.
            // is_edit and shomareh_file are cleared after ShowDialog returns, because ShowDialog
            // blocks until the dialog closes. sh_tab keeps the value 2.
            frm_sabt.is_edit = true;
            frm_sabt.shomareh_file = sh;
            frm_sabt.sh_tab = 2;
            new frm_sabt().ShowDialog();
            frm_sabt.is_edit = false;
            frm_sabt.shomareh_file = 0;
        }


        /// <summary>
        /// The designer also gives this button Ctrl+Enter, so that shortcut runs the same search.
        /// </summary>
        private void _btn_select_Click(object sender, EventArgs e)
        {
            fill();
        }

        private void fill()
        {

            // Empties the grid before the query runs. fill_dg clears it again before adding rows.
            dg.Rows.Clear();

            #region var
            string noe_moameleh = "";
            string karbari_zamin = "";
            string vaziat_sanad = "";
            string jahate_joghrafiaei = "";
            string noe_melk = "";
            string nama = "";
            string kafpoosh = "";
            string sharh = "";
            string address_melk = "";
            string name_karbar = "";
            #endregion

            decimal masahate_zamin = 0;
            decimal az_mab_metrazh = 0;
            decimal ta_mab_metrazh = 0;
            decimal az_mab_rahn = 0;
            decimal ta_mab_rahn = 0;
            decimal az_mab_ejareh = 0;
            decimal ta_mab_ejareh = 0;
            decimal zirbana = 0;
            decimal sen_bana = 0;
            decimal metrazh_teras = 0;
            decimal tedad_khab = 0;
            decimal tedad_tabaghat = 0;
            decimal tabaghe = 0;
            decimal tedad_vahed = 0;
            decimal vahed = 0;
            bool baft = false;
            bool ab = false;
            bool bargh = false;
            bool gaz = false;
            bool tel = false;
            bool shofazh = false;
            bool asansor = false;
            bool parking = false;
            bool seraidari = false;
            bool darb_zed_serghat = false;
            bool dorbin_madar_basteh = false;
            bool saghf_kanaf = false;
            bool komod_divari = false;
            bool negahbani = false;
            bool pakag = false;
            bool shooting = false;
            bool ifon = false;
            bool panjereh_do_jedareh = false;
            bool dozdgir = false;
            bool fazaye_sabz = false;
            bool mobleman = false;
             
            #region value

            // Each combo's first item and watermark both read "مهم نیست". Choosing that item gives
            // "", which turns the filter off. A combo with no selection has empty Text and also
            // gives "".
            noe_moameleh = cmb_z_noe_moameleh.Text != "مهم نیست" ? cmb_z_noe_moameleh.Text : "";
            karbari_zamin = cmb_s_karbari_melk.Text != "مهم نیست" ? cmb_s_karbari_melk.Text : "";
            vaziat_sanad = cmb_s_vaziat_sanad.Text != "مهم نیست" ? cmb_s_vaziat_sanad.Text : "";
            jahate_joghrafiaei = cmb_s_jahat_joghrafiaei.Text != "مهم نیست" ? cmb_s_jahat_joghrafiaei.Text : "";
            noe_melk = cmb_s_noe_melk.Text != "مهم نیست" ? cmb_s_noe_melk.Text : "";
            nama = cmb_s_nama.Text != "مهم نیست" ? cmb_s_nama.Text : "";
            kafpoosh = cmb_s_kafpush.Text != "مهم نیست" ? cmb_s_kafpush.Text : "";
            // Whitespace-only input gives "", but other input is kept untrimmed. For example, "
            // villa" is then matched against des with its leading space.
            sharh = txt_z_des.Text.Trim().Length > 0 ? txt_z_des.Text : "";
            address_melk = txt_s_adress_melk.Text.Trim().Length > 0 ? txt_s_adress_melk.Text : "";
            name_karbar = "";

            // Blank or whitespace-only input becomes 0, which turns the filter off.
            // Any other text that cannot be parsed also becomes 0.
            masahate_zamin = (string.IsNullOrEmpty(txt_z_masahate_zamin.Text) || string.IsNullOrWhiteSpace(txt_z_masahate_zamin.Text)) ? 0 : Class_pelvevio.to_decimal(txt_z_masahate_zamin.Text);
            // The "from" and "to" boxes of each price pair are read separately. Leaving one of
            // them blank, which yields 0, leaves that end of the range open.
            az_mab_metrazh = (string.IsNullOrEmpty(txt_z_az_mab_metrazh.Text) || string.IsNullOrWhiteSpace(txt_z_az_mab_metrazh.Text)) ? 0 : Class_pelvevio.to_decimal(txt_z_az_mab_metrazh.Text);
            ta_mab_metrazh = (string.IsNullOrEmpty(txt_z_ta_mab_metrazh.Text) || string.IsNullOrWhiteSpace(txt_z_ta_mab_metrazh.Text)) ? 0 : Class_pelvevio.to_decimal(txt_z_ta_mab_metrazh.Text);
            az_mab_rahn = (string.IsNullOrEmpty(txt_s_az_mab_rahn.Text) || string.IsNullOrWhiteSpace(txt_s_az_mab_rahn.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_az_mab_rahn.Text);
            ta_mab_rahn = (string.IsNullOrEmpty(txt_s_ta_mab_rahn.Text) || string.IsNullOrWhiteSpace(txt_s_ta_mab_rahn.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_ta_mab_rahn.Text);
            az_mab_ejareh = (string.IsNullOrEmpty(txt_s_az_mab_ejareh.Text) || string.IsNullOrWhiteSpace(txt_s_az_mab_ejareh.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_az_mab_ejareh.Text);
            ta_mab_ejareh = (string.IsNullOrEmpty(txt_s_ta_mab_ejareh.Text) || string.IsNullOrWhiteSpace(txt_s_ta_mab_ejareh.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_ta_mab_ejareh.Text);
            zirbana = (string.IsNullOrEmpty(txt_s_zirbana.Text) || string.IsNullOrWhiteSpace(txt_s_zirbana.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_zirbana.Text);
            sen_bana = (string.IsNullOrEmpty(txt_s_sen_bana.Text) || string.IsNullOrWhiteSpace(txt_s_sen_bana.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_sen_bana.Text);
            metrazh_teras = (string.IsNullOrEmpty(txt_s_metrazh_taras.Text) || string.IsNullOrWhiteSpace(txt_s_metrazh_taras.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_metrazh_taras.Text);
            tedad_khab = (string.IsNullOrEmpty(txt_s_tedad_khab.Text) || string.IsNullOrWhiteSpace(txt_s_tedad_khab.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_tedad_khab.Text);
            tedad_tabaghat = (string.IsNullOrEmpty(txt_s_tedad_tabaghat.Text) || string.IsNullOrWhiteSpace(txt_s_tedad_tabaghat.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_tedad_tabaghat.Text);
            tabaghe = (string.IsNullOrEmpty(txt_s_tabagheh.Text) || string.IsNullOrWhiteSpace(txt_s_tabagheh.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_tabagheh.Text);
            tedad_vahed = (string.IsNullOrEmpty(txt_s_tedad_vahedha.Text) || string.IsNullOrWhiteSpace(txt_s_tedad_vahedha.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_tedad_vahedha.Text);
            vahed = (string.IsNullOrEmpty(txt_s_vahed.Text) || string.IsNullOrWhiteSpace(txt_s_vahed.Text)) ? 0 : Class_pelvevio.to_decimal(txt_s_vahed.Text);
            baft = chk_s_baft.Checked;
            ab = chk_s_ab.Checked;
            bargh = chk_s_bargh.Checked;
            gaz = chk_s_gaz.Checked;
            tel = chk_s_tel.Checked;
            shofazh = chk_s_shofazh.Checked;
            asansor = chk_s_asansor.Checked;
            parking = chk_s_parking.Checked;
            seraidari = chk_s_seraidari.Checked;
            darb_zed_serghat = chk_s_darb_zed_serghat.Checked;
            dorbin_madar_basteh = chk_s_dorbin_madar_basteh.Checked;
            saghf_kanaf = chk_s_saghf_kanaf.Checked;
            komod_divari = chk_s_komod_divari.Checked;
            negahbani = chk_s_negahbani.Checked;
            pakag = chk_s_pakag.Checked;
            shooting = chk_s_shooting.Checked;
            ifon = chk_s_ifon.Checked;
            panjereh_do_jedareh = chk_s_panjereh_do_jedareh.Checked;
            dozdgir = chk_s_dozdgir.Checked;
            fazaye_sabz = chk_s_fazaye_sabz.Checked;
            mobleman = chk_s_mobleman.Checked;

            #endregion


            lst = new List<class_report.rpt_amlak>();
            // Only the fiscal-year and noe_faktor_FK conditions run in the database. Every other
            // criterion is applied to this list after ToList, so each search loads the whole
            // matching set first.
            lst = db.tbl_amlak
                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.noe_faktor_FK == 1000)
                .Select(a => new class_report.rpt_amlak
                {
                    sh_file = a.sh_file,
                    name_karbar = a.name_karbar,
                    name_malek = a.name_malek,
                    tel_malek = a.tel_malek,
                    mob_malek = a.mob_malek,
                    _close = a._close,
                    noe_moameleh = a.noe_moameleh,
                    karbari = a.karbari,
                    waziyat_sanad = a.waziyat_sanad,
                    jahat_joghrafi = a.jahat_joghrafi,
                    masahat_zamin = a.masahat_zamin,
                    noe_melk = a.noe_melk,
                    zirbana = a.zirbana,
                    sen_bana = a.sen_bana,
                    nama = a.nama,
                    mab_harmeter = a.mab_harmeter,
                    kafpoosh = a.kafpoosh,
                    metrazh_teras = a.metrazh_teras,
                    tedad_khab = a.tedad_khab,
                    tedad_tabaghat = a.tedad_tabaghat,
                    tabagheh = a.tabagheh,
                    tedad_vahedha = a.tedad_vahedha,
                    vahed = a.vahed,
                    mab_rahn = a.mab_rahn,
                    mab_ejareh = a.mab_ejareh,
                    mab_kol = a.mab_kol,
                    malekiat = a.malekiat,
                    fazaye_sabz = a.fazaye_sabz,
                    darb_zed_serghat = a.darb_zed_serghat,
                    saghf_kanaf = a.saghf_kanaf,
                    komod_divari = a.komod_divari,
                    negahbani = a.negahbani,
                    adress_noe_factor = a.adress_noe_factor,
                    baft = a.baft,
                    des = a.des,
                    cod_karbar = a.cod_karbar,
                    shooting = a.shooting,
                    ifon_tasviri = a.ifon_tasviri,
                    dozdgir = a.dozdgir,
                    mobleman = a.mobleman,
                    seridary = a.seridary,
                    panjereh_do_jedareh = a.panjereh_do_jedareh,
                    ab_home = a.ab_home,
                    bargh_home = a.bargh_home,
                    tel = a.tel,
                    shofazh = a.shofazh,
                    asansor = a.asansor,
                    parking = a.parking,
                    dorbin_madar_basteh = a.dorbin_madar_basteh,
                    pakag = a.pakag,
                    gaz = a.gaz

                }).ToList();

            // When the loaded set is empty, the user sees message_empty_data here and then the
            // alert from fill_dg, because fill_dg is still called.
            if (lst.Count > 0)
            {
                #region Telaghi
                // Inside this branch chk_close.Checked is false, so only rows with _close false
                // remain. When the box is checked, no filter runs and closed and open files both
                // come through.
                if (!chk_close.Checked) { lst = lst.Where(n => n._close == chk_close.Checked).ToList(); }
                // The code text box feeds only this cod_karbar filter. The name_karbar filter
                // below stays off while name_karbar is empty.
                if (!string.IsNullOrEmpty(txt_cod_karbar.Text) && !string.IsNullOrWhiteSpace(txt_cod_karbar.Text)) { lst = lst.Where(n => n.cod_karbar == txt_cod_karbar.Text).ToList(); }
                if (name_karbar != null && name_karbar.Length > 0) { lst = lst.Where(n => n.name_karbar == name_karbar).ToList(); }

                // Text criteria are exact, case-sensitive equality against the combo text, not
                // substring matches.
                if (vaziat_sanad != null && vaziat_sanad.Length > 0) { lst = lst.Where(n => n.waziyat_sanad == vaziat_sanad).ToList(); }
                if (jahate_joghrafiaei != null && jahate_joghrafiaei.Length > 0) { lst = lst.Where(n => n.jahat_joghrafi == jahate_joghrafiaei).ToList(); }

                // Building area and building age must match exactly. Unlike the prices, they are
                // not ranges.
                if (zirbana > 0) { lst = lst.Where(n => n.zirbana == zirbana).ToList(); }
                if (sen_bana > 0) { lst = lst.Where(n => n.sen_bana == sen_bana).ToList(); }
                if (nama != null && nama.Length > 0) { lst = lst.Where(n => n.nama == nama).ToList(); }

                // The value chosen in the "کاربری زمین" combo (cmb_s_karbari_melk) is compared
                // with the karbari column.
                if (noe_moameleh != null && noe_moameleh.Length > 0) { lst = lst.Where(n => n.noe_moameleh == noe_moameleh).ToList(); }
                if (karbari_zamin != null && karbari_zamin.Length > 0) { lst = lst.Where(n => n.karbari == karbari_zamin).ToList(); }
                if (noe_melk != null && noe_melk.Length > 0) { lst = lst.Where(n => n.noe_melk == noe_melk).ToList(); }

                // masahat_zamin is compared as text with the decimal's ToString under the current
                // culture. An input of 120 gives "120", so a stored "120" matches but a stored
                // "0120" does not.
                if (masahate_zamin > 0) { lst = lst.Where(n => n.masahat_zamin == masahate_zamin.ToString()).ToList(); }

                // Terrace area, bedroom count, floor count, floor, unit count and unit are also
                // compared as text in the same way. Each of these filters runs only for a value
                // above 0.
                if (metrazh_teras > 0) { lst = lst.Where(n => n.metrazh_teras == metrazh_teras.ToString()).ToList(); }

                if (tedad_khab > 0) { lst = lst.Where(n => n.tedad_khab == tedad_khab.ToString()).ToList(); }

                if (tedad_tabaghat > 0) { lst = lst.Where(n => n.tedad_tabaghat == tedad_tabaghat.ToString()).ToList(); }

                if (tabaghe > 0) { lst = lst.Where(n => n.tabagheh == tabaghe.ToString()).ToList(); }

                if (tedad_vahed > 0) { lst = lst.Where(n => n.tedad_vahedha == tedad_vahed.ToString()).ToList(); }

                if (vahed > 0) { lst = lst.Where(n => n.vahed == vahed.ToString()).ToList(); }

                // Both bounds are inclusive. With a "from" of 1000 and a "to" of 5000, rows priced
                // exactly 1000 or 5000 are kept. If the "from" value is above the "to" value, no
                // row passes both filters.
                if (az_mab_metrazh > 0) { lst = lst.Where(n => n.mab_harmeter >= az_mab_metrazh).ToList(); }

                if (ta_mab_metrazh > 0) { lst = lst.Where(n => n.mab_harmeter <= ta_mab_metrazh).ToList(); }

                // Mortgage (rahn) and rent (ejareh) ranges follow the same inclusive rule, and
                // each bound applies only when it is above 0.
                if (az_mab_rahn > 0) { lst = lst.Where(n => n.mab_rahn >= az_mab_rahn).ToList(); }
                if (ta_mab_rahn > 0) { lst = lst.Where(n => n.mab_rahn <= ta_mab_rahn).ToList(); }
                if (az_mab_ejareh > 0) { lst = lst.Where(n => n.mab_ejareh >= az_mab_ejareh).ToList(); }
                if (ta_mab_ejareh > 0) { lst = lst.Where(n => n.mab_ejareh <= ta_mab_ejareh).ToList(); }

                if (kafpoosh != null && kafpoosh.Length > 0) { lst = lst.Where(n => n.kafpoosh == kafpoosh).ToList(); }
                // An unchecked box never excludes rows. Rows with baft true still appear when this
                // box is clear.
                if (baft)
                {
                    lst = lst.Where(n => n.baft == true).ToList();
                }

                // The description and the address must each equal the stored value in full. Part
                // of an address does not match.
                if (sharh != null && sharh.Length > 0) { lst = lst.Where(n => n.des == sharh).ToList(); }
                if (address_melk != null && address_melk.Length > 0) { lst = lst.Where(n => n.adress_noe_factor == address_melk).ToList(); }

                // Each checked feature keeps only rows where that feature is true. Checking
                // several boxes therefore requires all of them at once. For example, water plus
                // parking drops a row that has only water.
                if (ab) { lst = lst.Where(n => n.ab_home == true).ToList(); }
                if (bargh) { lst = lst.Where(n => n.bargh_home == true).ToList(); }
                if (gaz) { lst = lst.Where(n => n.gaz == true).ToList(); }
                if (tel) { lst = lst.Where(n => n.tel == true).ToList(); }
                if (shofazh) { lst = lst.Where(n => n.shofazh == true).ToList(); }
                if (asansor) { lst = lst.Where(n => n.asansor == true).ToList(); }
                if (parking) { lst = lst.Where(n => n.parking == true).ToList(); }
                if (seraidari) { lst = lst.Where(n => n.seridary == true).ToList(); }
                if (darb_zed_serghat) { lst = lst.Where(n => n.darb_zed_serghat == true).ToList(); }
                if (dorbin_madar_basteh) { lst = lst.Where(n => n.dorbin_madar_basteh == true).ToList(); }
                if (saghf_kanaf) { lst = lst.Where(n => n.saghf_kanaf == true).ToList(); }
                if (komod_divari) { lst = lst.Where(n => n.komod_divari == true).ToList(); }
                if (negahbani) { lst = lst.Where(n => n.negahbani == true).ToList(); }
                if (pakag) { lst = lst.Where(n => n.pakag == true).ToList(); }
                if (shooting) { lst = lst.Where(n => n.shooting == true).ToList(); }
                if (ifon) { lst = lst.Where(n => n.ifon_tasviri == true).ToList(); }
                if (panjereh_do_jedareh) { lst = lst.Where(n => n.panjereh_do_jedareh == true).ToList(); }
                if (dozdgir) { lst = lst.Where(n => n.dozdgir == true).ToList(); }
                if (mobleman) { lst = lst.Where(n => n.mobleman == true).ToList(); }
                if (fazaye_sabz) { lst = lst.Where(n => n.fazaye_sabz == true).ToList(); }

                #endregion

            }
            else
            {
                frm_example.message_empty_data();

            }

            // Runs in both branches, so the grid always shows the outcome of this search, even
            // when it is empty.
            fill_dg();

        }

        /// <summary>
        /// Rebuilds the grid from lst and copies the same items into lst_print. Only six columns
        /// are written, so mab_kol and the other rpt_amlak fields are not shown here.
        /// </summary>
        private void fill_dg()
        {

            // Clearing first keeps row index i aligned with lst[i] in the loop below.
            dg.Rows.Clear();
            if (lst.Count > 0)
            {
                lst_print = new List<class_report.rpt_amlak>();
                for (int i = 0; i < lst.Count; i++)
                {
                    // Adds one row, which the following lines fill through dg.Rows[i].
                    dg.Rows.Add(1);

                    dg.Rows[i].Cells["sh_file"].Value = lst[i].sh_file;
                    dg.Rows[i].Cells["name_malek"].Value = lst[i].name_malek;
                    dg.Rows[i].Cells["tel_malek"].Value = lst[i].tel_malek;
                    dg.Rows[i].Cells["mob_malek"].Value = lst[i].mob_malek;
                    dg.Rows[i].Cells["noe_moameleh"].Value = lst[i].noe_moameleh;
                    dg.Rows[i].Cells["adress_noe_factor"].Value = lst[i].adress_noe_factor;
                }
                // lst_print receives the same objects as lst, not copies of them.
                foreach (var item in lst)
                {
                    lst_print.Add(item);
                }
            }
            else
            {
                 // Shown when lst is empty: either the query returned nothing, or every row was
                 // filtered out.
                 Class_pelvevio.rad_alert("فاقد اطلاعات");
            }

            // Focus goes to the grid in both branches, so the arrow keys move dg.CurrentRow, which
            // show_file reads.
            dg.Focus();
        }
    }
}
