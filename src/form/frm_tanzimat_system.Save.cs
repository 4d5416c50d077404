/*
 * Saves this settings form into the tbl_pelvevio row of the financial year chosen at login. Each
 * check box becomes a boolean column and each numeric text box a nullable decimal. A few check
 * boxes also change other tables: baskool adds four tbl_tafsil rows, each with its own
 * tbl_setting; tolidi adds or deletes settings of types 5 and 24; maliyatsadugh copies four named
 * settings and steps a counter kept in a text file beside the executable. Changes reach the
 * database through several SaveChanges calls along the way and one at the end. Afterwards the
 * cached row on frm_login is replaced and a save message is shown. The handler depends on the
 * shared db context and on frm_login.id_tbl_sale_mali being set before the button is pressed.
 */
using Classic.Models;
using Classic.Properties;
using Classic.Result.Get;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_tanzimat_system : Form
    {
        /// <summary>
        /// Runs as one pass on the UI thread, with no transaction around the steps. If an exception
        /// stops it partway, whatever earlier SaveChanges calls wrote stays in the database. Flags
        /// set after the last of those calls are not saved.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // by5 and by6 are the noe_faktor values of the two sales settings added for baskool.
            // They are also the two types the duplicate test looks for before keeping those rows.
            int by5 = 30;
            int by6 = 31;

            // by7 and by9 are the system_cod values of the two purchase settings. They equal the
            // literal id_tbl_tafsil codes given to the paired tafsil rows, so each setting points
            // at its own account. by8 and by10 are those two settings' noe_faktor.
            int by7 = 80101002;
            int by8 = 11;
            int by9 = 80101003;
            int by10 = 12;

            // byaa and byab are the two setting types written when tolidi is on. They match the
            // literals 5 and 24 used in the select_tbl_setting checks and in the delete query for
            // the unchecked case. Changing only one side would make the add and the delete act on
            // different types.
            int byaa = 5;
            int byab = 24;

             // Only the first row whose year key matches is used. When the year has no row,
             // nothing is changed and only the message in the else branch at the end is shown.
             tbl_pelvevio _tbl_pelvevio = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (_tbl_pelvevio != null)
            {
                // Every check box maps straight onto its column: checked writes true and unchecked
                // writes false, whatever the column held before. None of these toggles depends on
                // another.
                if (chk_group.Checked)
                {
                    _tbl_pelvevio.group = true;
                }
                else
                {
                    _tbl_pelvevio.group = false;
                }



                if (chk_ActiveWeb.Checked)
                {
                    _tbl_pelvevio.ActiveWeb = true;
                }
                else
                {
                    _tbl_pelvevio.ActiveWeb = false;
                }

                if (chk_NewSettings.Checked)
                {
                    _tbl_pelvevio.NewSettings = true;
                }
                else
                {
                    _tbl_pelvevio.NewSettings = false;
                }

                if (chk_show_MultiCodTaraf.Checked)
                {
                    _tbl_pelvevio.show_MultiCodTaraf = true;
                }
                else
                {
                    _tbl_pelvevio.show_MultiCodTaraf = false;
                }
                if (chk_PrintSanadRasmi.Checked)
                {
                    _tbl_pelvevio.PrintSanadRasmi = true;
                }
                else
                {
                    _tbl_pelvevio.PrintSanadRasmi = false;
                }

                if (chk_counter.Checked)
                {
                    _tbl_pelvevio.counter = true;
                }
                else
                {
                    _tbl_pelvevio.counter = false;
                }

                if (chk_Active_Eshterak.Checked)
                {
                    _tbl_pelvevio.Active_Eshterak = true;
                }
                else
                {
                    _tbl_pelvevio.Active_Eshterak = false;
                }

                if (chk_sum_sarfasl_in_factor.Checked)
                {
                    _tbl_pelvevio.sum_sarfasl_in_factor = true;
                }
                else
                {
                    _tbl_pelvevio.sum_sarfasl_in_factor = false;
                }

                if (chk_ready_factor.Checked)
                {
                    _tbl_pelvevio.ready_factor = true;
                }
                else
                {
                    _tbl_pelvevio.ready_factor = false;
                }

                if (chk_amlak.Checked)
                {
                    _tbl_pelvevio.amlak = true;
                }
                else
                {
                    _tbl_pelvevio.amlak = false;
                }

                if (chk_active_sms.Checked)
                {
                    _tbl_pelvevio.active_sms = true;
                }
                else
                {
                    _tbl_pelvevio.active_sms = false;
                }

                // An empty box clears the column to null. Any other text goes through
                // decimal.Parse, so text such as "12a" throws and ends the handler at this point.
                // This SaveChanges writes every change made to the row so far, including the
                // toggles set above, not just date_tasvieh.
                if (txt_date_tasvieh.Text != string.Empty)
                {
                    _tbl_pelvevio.date_tasvieh = decimal.Parse(txt_date_tasvieh.Text);
                    db.SaveChanges();
                }
                else
                {
                    _tbl_pelvevio.date_tasvieh = null;
                    db.SaveChanges();
                }

                // not_saving_by_alarm_etebar and alarm_etebar are stored separately. Nothing here
                // forces one to follow the other.
                if (chk_not_saving_by_alarm_etebar.Checked)
                {
                    _tbl_pelvevio.not_saving_by_alarm_etebar = true;
                }
                else
                {
                    _tbl_pelvevio.not_saving_by_alarm_etebar = false;
                }

                if (chk_alarm_etebar.Checked)
                {
                    _tbl_pelvevio.alarm_etebar = true;
                }
                else
                {
                    _tbl_pelvevio.alarm_etebar = false;
                }

                if (chk_des_in_baskul.Checked)
                {
                    _tbl_pelvevio.des_in_baskul = true;
                }
                else
                {
                    _tbl_pelvevio.des_in_baskul = false;
                }

                if (chk_not_insert_in_bargashti_by_ctrl_is_true.Checked)
                {
                    _tbl_pelvevio.not_insert_in_bargashti_by_ctrl_is_true = true;
                }
                else
                {
                    _tbl_pelvevio.not_insert_in_bargashti_by_ctrl_is_true = false;
                }

                if (chk_shobeh.Checked)
                {
                    _tbl_pelvevio.shobeh = true;
                }
                else
                {
                    _tbl_pelvevio.shobeh = false;
                }

                // The last test also rejects text made only of spaces, so such text is saved as an
                // empty string rather than null. Any other text is stored exactly as typed,
                // including leading or trailing spaces.
                if (txt_maliyati.Text != string.Empty && !string.IsNullOrEmpty(txt_maliyati.Text) && !string.IsNullOrWhiteSpace(txt_maliyati.Text))
                {
                    _tbl_pelvevio.db_name_m = txt_maliyati.Text;
                }
                else
                {
                    _tbl_pelvevio.db_name_m = string.Empty;
                }


                if (chk_new_cal_rpt_amalkard_anbar.Checked)
                {
                    _tbl_pelvevio.new_cal_rpt_amalkard_anbar = true;
                }
                else
                {
                    _tbl_pelvevio.new_cal_rpt_amalkard_anbar = false;
                }

                if (chk_cal_wazn_by_ton_in_baskool.Checked)
                {
                    _tbl_pelvevio.cal_wazn_by_ton_in_baskool = true;
                }
                else
                {
                    _tbl_pelvevio.cal_wazn_by_ton_in_baskool = false;
                }

                // txt_gerd, txt_metrazh and txt_calc_beton follow the same empty-to-null rule as
                // date_tasvieh. Each of them is followed by its own SaveChanges, so the row is
                // written again after every one of these boxes.
                if (txt_gerd.Text != string.Empty)
                {
                    _tbl_pelvevio.round_number_in_baskul = decimal.Parse(txt_gerd.Text);
                    db.SaveChanges();
                }
                else
                {
                    _tbl_pelvevio.round_number_in_baskul = null;
                    db.SaveChanges();
                }

                if (txt_metrazh.Text != string.Empty)
                {
                    _tbl_pelvevio.round_number_in_beton = decimal.Parse(txt_metrazh.Text);
                    db.SaveChanges();
                }
                else
                {
                    _tbl_pelvevio.round_number_in_beton = null;
                    db.SaveChanges();
                }

                if (txt_calc_beton.Text != string.Empty)
                {
                    _tbl_pelvevio.calc_beton = decimal.Parse(txt_calc_beton.Text);
                    db.SaveChanges();
                }
                else
                {
                    _tbl_pelvevio.calc_beton = null;
                    db.SaveChanges();
                }

                // Checking baskool sets the flag and builds four tbl_tafsil rows, each with a
                // matching tbl_setting, and all four settings share the az..to range. Unchecking
                // only clears the flag. Rows added on an earlier save are left in place.
                if (chk_baskool.Checked)
                {
                    baz _bas = new baz();
                    _tbl_pelvevio.baskool = true;

                    // az and to come from Class_pelvevio. They become id_tbl_tafsili_Fk and
                    // ta_id_tbl_tafsili_FK on all four new settings.
                    decimal az = Class_pelvevio.az_cod_anbar();
                    decimal to = Class_pelvevio.ta_cod_anbar();

                    decimal find_to_cod = 0;
                    // This looks up the moien for the two sales rows. The two purchase rows below
                    // use the fixed moien 80101000 instead.
                    _bas.find_moin_forosh = Get.Get_reng_moien_ByIdMirilor(12);

                    // The next free account code under that moien for this year is the largest
                    // existing id_tbl_tafsil plus one. For example, if the largest is 7, the first
                    // sales row gets 8 and, after the increment below, the second gets 9.
                    find_to_cod = db.tbl_tafsil.Where(n => n.id_tbl_moien_fk == _bas.find_moin_forosh && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.id_tbl_tafsil).Max() + 1;


                    // First sales pair. The tafsil row's id_tbl_tafsil and the setting's
                    // system_cod both take find_to_cod, which ties the setting to that account.
                    // The setting gets type by5 and sanad_darad true.
                    tbl_tafsil _tbl_tafsil = new tbl_tafsil();
                    _tbl_tafsil.date = frm_main.start_date;
                    _tbl_tafsil.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    _tbl_tafsil.C_closed = false;
                    _tbl_tafsil.id = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                    _tbl_tafsil.id_tbl_moien_fk = _bas.find_moin_forosh;
                    _tbl_tafsil.name = "فروش باسکول";
                    _tbl_tafsil.id_tbl_tafsil = find_to_cod;
                    db.tbl_tafsil.Add(_tbl_tafsil);
                    tbl_setting _tbl_setting = new tbl_setting();
                    _tbl_setting.system_cod = find_to_cod;
                    _tbl_setting.id_tbl_tafsili_Fk = az;
                    _tbl_setting.ta_id_tbl_tafsili_FK = to;
                    _tbl_setting.name_vorodi_or_khoroji = "فروش باسکول";
                    _tbl_setting.sanad_darad = true;
                    _tbl_setting.noe_faktor = by5;
                    _tbl_setting.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    db.tbl_setting.Add(_tbl_setting);
                    // The increment gives the second sales pair the following code, so the two
                    // pairs never share a code within one save.
                    find_to_cod++;

                    // Second sales pair, built like the first: same moien, same az..to range and
                    // the same start date, but with type by6.
                    tbl_tafsil _tbl_tafsil_t = new tbl_tafsil();
                    _tbl_tafsil_t.date = frm_main.start_date;
                    _tbl_tafsil_t.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    _tbl_tafsil_t.C_closed = false;
                    _tbl_tafsil_t.id = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                    _tbl_tafsil_t.id_tbl_moien_fk = _bas.find_moin_forosh;
                    _tbl_tafsil_t.name = "فروش توزینی";
                    _tbl_tafsil_t.id_tbl_tafsil = find_to_cod;
                    db.tbl_tafsil.Add(_tbl_tafsil_t);
                    tbl_setting _tbl_setting_t = new tbl_setting();
                    _tbl_setting_t.system_cod = find_to_cod;
                    _tbl_setting_t.id_tbl_tafsili_Fk = az;
                    _tbl_setting_t.ta_id_tbl_tafsili_FK = to;
                    _tbl_setting_t.name_vorodi_or_khoroji = "فروش توزینی";
                    _tbl_setting_t.sanad_darad = true;
                    _tbl_setting_t.noe_faktor = by6;
                    _tbl_setting_t.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    db.tbl_setting.Add(_tbl_setting_t);

                    // The purchase pairs use fixed codes. Each tafsil row's literal id_tbl_tafsil
                    // equals its setting's system_cod (by7 here and by9 in the next pair), and the
                    // types are by8 and by10.
                    tbl_tafsil _tbl_tafsil_B = new tbl_tafsil();
                    _tbl_tafsil_B.date = frm_main.start_date;
                    _tbl_tafsil_B.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    _tbl_tafsil_B.C_closed = false;
                    _tbl_tafsil_B.id = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                    _tbl_tafsil_B.id_tbl_moien_fk = 80101000;
                    _tbl_tafsil_B.name = "خرید با باسکول";
                    _tbl_tafsil_B.id_tbl_tafsil = 80101002;
                    db.tbl_tafsil.Add(_tbl_tafsil_B);
                    tbl_setting _tbl_setting_B = new tbl_setting();
                    _tbl_setting_B.system_cod = by7;
                    _tbl_setting_B.id_tbl_tafsili_Fk = az;
                    _tbl_setting_B.ta_id_tbl_tafsili_FK = to;
                    _tbl_setting_B.name_vorodi_or_khoroji = "خرید با باسکول";
                    _tbl_setting_B.sanad_darad = true;
                    _tbl_setting_B.noe_faktor = by8;
                    _tbl_setting_B.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    db.tbl_setting.Add(_tbl_setting_B);

                    tbl_tafsil _tbl_tafsil_BT = new tbl_tafsil();
                    _tbl_tafsil_BT.date = frm_main.start_date;
                    _tbl_tafsil_BT.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    _tbl_tafsil_BT.C_closed = false;
                    _tbl_tafsil_BT.id = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                    _tbl_tafsil_BT.id_tbl_moien_fk = 80101000;
                    _tbl_tafsil_BT.name = "خرید توزین";
                    _tbl_tafsil_BT.id_tbl_tafsil = 80101003;
                    db.tbl_tafsil.Add(_tbl_tafsil_BT);
                    tbl_setting _tbl_setting_BT = new tbl_setting();
                    _tbl_setting_BT.system_cod = by9;
                    _tbl_setting_BT.id_tbl_tafsili_Fk = az;
                    _tbl_setting_BT.ta_id_tbl_tafsili_FK = to;
                    _tbl_setting_BT.name_vorodi_or_khoroji = "خرید توزین";
                    _tbl_setting_BT.sanad_darad = true;
                    _tbl_setting_BT.noe_faktor = by10;
                    _tbl_setting_BT.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                    db.tbl_setting.Add(_tbl_setting_BT);

                    // If the year already has a setting of type by5 or by6, all eight objects
                    // added above are removed again before any save. This means the baskool rows
                    // are built only for a year that has neither sales type. The test does not
                    // look at the purchase types by8 or by10.
                    if (db.tbl_setting.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && (n.noe_faktor == by5 || n.noe_faktor == by6)))
                    {
                        db.tbl_setting.Remove(_tbl_setting);
                        db.tbl_setting.Remove(_tbl_setting_t);
                        db.tbl_setting.Remove(_tbl_setting_BT);
                        db.tbl_setting.Remove(_tbl_setting_B);
                        db.tbl_tafsil.Remove(_tbl_tafsil_B);
                        db.tbl_tafsil.Remove(_tbl_tafsil_t);
                        db.tbl_tafsil.Remove(_tbl_tafsil);
                        db.tbl_tafsil.Remove(_tbl_tafsil_BT);
                    }
                }
                else
                {
                    // Clearing the flag deletes nothing. The tafsil rows and settings stay in the
                    // year.
                    _tbl_pelvevio.baskool = false;
                }

                if (chk_not_show_tedad_joz.Checked)
                {
                    _tbl_pelvevio.not_show_tedad_joz = true;
                }
                else
                {
                    _tbl_pelvevio.not_show_tedad_joz = false;
                }

                if (chk_nerkh_factor.Checked)
                {
                    _tbl_pelvevio.show_nerkh_in_factor = true;
                }
                else
                {
                    _tbl_pelvevio.show_nerkh_in_factor = false;
                }

                if (chk_taviz_tarikh.Checked)
                {
                    _tbl_pelvevio.taviz_tarikh_dasti = true;
                }
                else
                {
                    _tbl_pelvevio.taviz_tarikh_dasti = false;
                }

                if (chk_deleted_sarfasl_brdun_test.Checked)
                {
                    _tbl_pelvevio.deleted_sarfasl_brdun_test = true;
                }
                else
                {
                    _tbl_pelvevio.deleted_sarfasl_brdun_test = false;
                }

                if (chk_closing_frm.Checked)
                {
                    _tbl_pelvevio.closing_frm = true;
                }
                else
                {
                    _tbl_pelvevio.closing_frm = false;
                }

                if (chk_miyangin_mozon.Checked)
                {
                    _tbl_pelvevio.miyangin_mozon = true;
                }
                else
                {
                    _tbl_pelvevio.miyangin_mozon = false;
                }

                if (chk_print_entekhabi.Checked)
                {
                    _tbl_pelvevio.print_entekhabi = true;
                }
                else
                {
                    _tbl_pelvevio.print_entekhabi = false;
                }

                if (chk_beton.Checked)
                {
                    _tbl_pelvevio.beton = true;
                }
                else
                {
                    _tbl_pelvevio.beton = false;
                }

                if (chk_new_search.Checked)
                {
                    _tbl_pelvevio.new_search = true;
                }
                else
                {
                    _tbl_pelvevio.new_search = false;
                }

                // The flag is set even when the checks below find something missing. Each null or
                // zero value only shows a message, and the save goes on.
                if (chk_forosh_mavad_avaleh_tolidi.Checked)
                {
                    _tbl_pelvevio.forosh_mavad_avaleh = true;
                    if (_tbl_pelvevio.cod_hazineh_mavad_masrafi == null || _tbl_pelvevio.cod_hazineh_mavad_masrafi == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا در جدول تنظیمات ویستا کد هزینه مواد مصرفی را مشخص نمائید");
                    }
                    if (_tbl_pelvevio.az_cod_mavad == null || _tbl_pelvevio.az_cod_mavad == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا در جدول تنظیمات ویستا محدوده از کد مواد اولیه را مشخص نمائید");
                    }
                    if (_tbl_pelvevio.ta_cod_mavad == null || _tbl_pelvevio.ta_cod_mavad == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا در جدول تنظیمات ویستا محدوده تا کد مواد اولیه را مشخص نمائید");
                    }
                }
                else
                {
                    _tbl_pelvevio.forosh_mavad_avaleh = false;
                }

                if (chk_cod_taraf_not_clear.Checked)
                {
                    _tbl_pelvevio.cod_taraf_not_clear = true;
                }
                else
                {
                    _tbl_pelvevio.cod_taraf_not_clear = false;
                }

                // Checking tolidi ensures the year has one setting of type byaa and one of type
                // byab. Both take their range from the first setting of type 21.
                if (chk_tolidi.Checked)
                {

                    _tbl_pelvevio.tolidi = true;
                    // tf and tta are read from the first setting of type 21, and
                    // select_tbl_setting(21) runs once for each field. If no such setting exists,
                    // the null-conditional yields null and the new rows get a null range.
                    decimal? tf = Class_pelvevio.select_tbl_setting(21).FirstOrDefault()?.id_tbl_tafsili_Fk;
                    decimal? tta = Class_pelvevio.select_tbl_setting(21).FirstOrDefault()?.ta_id_tbl_tafsili_FK;

                    // Each type is added only when the year has none of it, and it is saved at
                    // once so the next lookup can see it.
                    if (!Class_pelvevio.select_tbl_setting(5).Any())
                    {
                        // The type byaa row gets sanad_darad false, while the type byab row below
                        // gets true. Apart from that and the name, the two rows carry the same
                        // values.
                        tbl_setting ft = new tbl_setting();
                        ft.id_tbl_tafsili_Fk = tf;
                        ft.ta_id_tbl_tafsili_FK = tta;
                        ft.noe_faktor = byaa;
                        ft.sanad_darad = false;
                        ft.name_vorodi_or_khoroji = "گزارش تولید";
                        ft.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        db.tbl_setting.Add(ft);
                        db.SaveChanges();
                    }
                    if (!Class_pelvevio.select_tbl_setting(24).Any())
                    {
                        tbl_setting ft = new tbl_setting();
                        ft.id_tbl_tafsili_Fk = tf;
                        ft.ta_id_tbl_tafsili_FK = tta;
                        ft.noe_faktor = byab;
                        ft.sanad_darad = true;
                        ft.name_vorodi_or_khoroji = "حواله انبار";
                        ft.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        db.tbl_setting.Add(ft);
                        db.SaveChanges();
                    }


                }
                else
                {
                    // Unchecking tolidi deletes every setting of type 5 or 24 in this year,
                    // including ones not created by this handler. It saves after each removal. If
                    // there are none, nothing is deleted.
                    _tbl_pelvevio.tolidi = false;
                    var buy = db.tbl_setting.Where(n => (n.noe_faktor == 5 || n.noe_faktor == 24) && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    if (buy.Count > 0)
                    {
                        foreach (var item in buy)
                        {
                            db.tbl_setting.Remove(item);
                            db.SaveChanges();
                        }
                    }
                }

                if (chk_poorsant.Checked)
                {
                    _tbl_pelvevio.poorsant = true;
                }
                else
                {
                    _tbl_pelvevio.poorsant = false;
                }

                if (chk_bedun_pish.Checked)
                {
                    _tbl_pelvevio.print_bedun_pish = true;
                }
                else
                {
                    _tbl_pelvevio.print_bedun_pish = false;
                }

                if (txt_aghlam_baz.Text != string.Empty)
                {
                    _tbl_pelvevio.rooz_bad_az_aghlam = decimal.Parse(txt_aghlam_baz.Text);
                    db.SaveChanges();
                }
                else
                {
                    _tbl_pelvevio.rooz_bad_az_aghlam = null;
                    db.SaveChanges();
                }

                if (chk_aghlam_baz.Checked)
                {
                    _tbl_pelvevio.show_aghlam_baz = true;
                }
                else
                {
                    _tbl_pelvevio.show_aghlam_baz = false;
                }

                // Checking maliyatsadugh runs three stages in order: make the hash if it is
                // missing, copy the four named settings once, then step the file counter. Only the
                // counter stage decides whether the flag is still true at the final save.
                if (chk_maliyati_sadugh.Checked)
                {
                    _tbl_pelvevio.maliyatsadugh = true;
                    // The year's row is read again, and hash_date_maliyati is called only when
                    // that row's hash_data is null. Once a hash is stored, later saves skip the
                    // call.
                    if (db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).hash_data == null)
                    {
                        Class_pelvevio.hash_date_maliyati();
                    }

                    // The copying runs only when none of _in5, _in6, _out5 and _out6 exists for
                    // the year. If even one of them exists, no copy is made, so repeated saves do
                    // not add these names twice.
                    if (!db.tbl_setting.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == "_in6") && !db.tbl_setting.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == "_in5") && !db.tbl_setting.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == "_out5") && !db.tbl_setting.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == "_out6")
                        )
                    {
                        // The _out4 setting is copied twice, once as _out5 and once as _out6. Each
                        // copy takes every listed column from _out4 and gets this year and its own
                        // name. If the year has no _out4, this pair is skipped while the _in1 pair
                        // may still be made, and the guard above then blocks any later attempt to
                        // add _out5 or _out6.
                        if (db.tbl_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == "_out4") is tbl_setting _tbl_setting)
                        {
                            tbl_setting _frm = new tbl_setting();
                            _frm.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _frm.noe_faktor = _tbl_setting.noe_faktor;
                            _frm.id_tbl_tafsili_Fk = _tbl_setting.id_tbl_tafsili_Fk;
                            _frm.cod_baha_forosh_rafteh = _tbl_setting.cod_baha_forosh_rafteh;
                            _frm.cod_sayer_daramadha_tafsili = _tbl_setting.cod_sayer_daramadha_tafsili;
                            _frm.date_tasvieh = _tbl_setting.date_tasvieh;
                            _frm.increase_in_out = _tbl_setting.increase_in_out;
                            _frm.kasr_va_ezafeh = _tbl_setting.kasr_va_ezafeh;
                            _frm.name_vorodi_or_khoroji = "_out5";
                            _frm.sanad_darad = _tbl_setting.sanad_darad;
                            _frm.sanad_tagamo = _tbl_setting.sanad_tagamo;
                            _frm.sarmayeh = _tbl_setting.sarmayeh;
                            _frm.system_cod = _tbl_setting.system_cod;
                            _frm.ta_id_tbl_tafsili_FK = _tbl_setting.ta_id_tbl_tafsili_FK;
                            _frm.type_noe_sanad = _tbl_setting.type_noe_sanad;
                            db.tbl_setting.Add(_frm);
                            db.SaveChanges();
                            tbl_setting _tbl_setting_ = new tbl_setting();
                            _tbl_setting_.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _tbl_setting_.noe_faktor = _tbl_setting.noe_faktor;
                            _tbl_setting_.id_tbl_tafsili_Fk = _tbl_setting.id_tbl_tafsili_Fk;
                            _tbl_setting_.cod_baha_forosh_rafteh = _tbl_setting.cod_baha_forosh_rafteh;
                            _tbl_setting_.cod_sayer_daramadha_tafsili = _tbl_setting.cod_sayer_daramadha_tafsili;
                            _tbl_setting_.date_tasvieh = _tbl_setting.date_tasvieh;
                            _tbl_setting_.increase_in_out = _tbl_setting.increase_in_out;
                            _tbl_setting_.kasr_va_ezafeh = _tbl_setting.kasr_va_ezafeh;
                            _tbl_setting_.name_vorodi_or_khoroji = "_out6";
                            _tbl_setting_.sanad_darad = _tbl_setting.sanad_darad;
                            _tbl_setting_.sanad_tagamo = _tbl_setting.sanad_tagamo;
                            _tbl_setting_.sarmayeh = _tbl_setting.sarmayeh;
                            _tbl_setting_.system_cod = _tbl_setting.system_cod;
                            _tbl_setting_.ta_id_tbl_tafsili_FK = _tbl_setting.ta_id_tbl_tafsili_FK;
                            _tbl_setting_.type_noe_sanad = _tbl_setting.type_noe_sanad;
                            db.tbl_setting.Add(_tbl_setting_);
                            db.SaveChanges();
                        }

                        // The same copy is made from _in1, giving _in5 and _in6, and each copy is
                        // saved at once.
                        if (db.tbl_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == "_in1") is tbl_setting _tbl_set)
                        {
                            tbl_setting _frm = new tbl_setting();
                            _frm.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _frm.noe_faktor = _tbl_set.noe_faktor;
                            _frm.id_tbl_tafsili_Fk = _tbl_set.id_tbl_tafsili_Fk;
                            _frm.cod_baha_forosh_rafteh = _tbl_set.cod_baha_forosh_rafteh;
                            _frm.cod_sayer_daramadha_tafsili = _tbl_set.cod_sayer_daramadha_tafsili;
                            _frm.date_tasvieh = _tbl_set.date_tasvieh;
                            _frm.increase_in_out = _tbl_set.increase_in_out;
                            _frm.kasr_va_ezafeh = _tbl_set.kasr_va_ezafeh;
                            _frm.name_vorodi_or_khoroji = "_in5";
                            _frm.sanad_darad = _tbl_set.sanad_darad;
                            _frm.sanad_tagamo = _tbl_set.sanad_tagamo;
                            _frm.sarmayeh = _tbl_set.sarmayeh;
                            _frm.system_cod = _tbl_set.system_cod;
                            _frm.ta_id_tbl_tafsili_FK = _tbl_set.ta_id_tbl_tafsili_FK;
                            _frm.type_noe_sanad = _tbl_set.type_noe_sanad;
                            db.tbl_setting.Add(_frm);
                            db.SaveChanges();

                            tbl_setting _tbl_setting_6 = new tbl_setting();
                            _tbl_setting_6.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _tbl_setting_6.noe_faktor = _tbl_set.noe_faktor;
                            _tbl_setting_6.id_tbl_tafsili_Fk = _tbl_set.id_tbl_tafsili_Fk;
                            _tbl_setting_6.cod_baha_forosh_rafteh = _tbl_set.cod_baha_forosh_rafteh;
                            _tbl_setting_6.cod_sayer_daramadha_tafsili = _tbl_set.cod_sayer_daramadha_tafsili;
                            _tbl_setting_6.date_tasvieh = _tbl_set.date_tasvieh;
                            _tbl_setting_6.increase_in_out = _tbl_set.increase_in_out;
                            _tbl_setting_6.kasr_va_ezafeh = _tbl_set.kasr_va_ezafeh;
                            _tbl_setting_6.name_vorodi_or_khoroji = "_in6";
                            _tbl_setting_6.sanad_darad = _tbl_set.sanad_darad;
                            _tbl_setting_6.sanad_tagamo = _tbl_set.sanad_tagamo;
                            _tbl_setting_6.sarmayeh = _tbl_set.sarmayeh;
                            _tbl_setting_6.system_cod = _tbl_set.system_cod;
                            _tbl_setting_6.ta_id_tbl_tafsili_FK = _tbl_set.ta_id_tbl_tafsili_FK;
                            _tbl_setting_6.type_noe_sanad = _tbl_set.type_noe_sanad;
                            db.tbl_setting.Add(_tbl_setting_6);
                            db.SaveChanges();
                        }
                    }
                    // The file functionSettings.Dll in the startup folder holds a single counter
                    // written as "number,". If the file is missing, it is created holding 180.
                    string path = Application.StartupPath + @"\functionSettings.Dll";
                    if (!File.Exists(path))
                    {
                        // The local is named File, which hides System.IO.File inside this block,
                        // so Create has to be written with the full class name. Create is given
                        // only the bare file name, so it resolves against the current directory,
                        // while the writer below uses the startup path.
                        FileStream File = null;
                        try
                        {
                            File = System.IO.File.Create("functionSettings.Dll");
                            File.Close();
                        }
                        finally
                        {
                            if (File != null)
                                File.Close();
                        }
                        // StreamWriter replaces the file's contents, leaving the single line
                        // "180,".
                        var cfg = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                        cfg.WriteLine(180.ToString() + ",");
                        cfg.Close();
                    }
                    Active_cod active_cod = null;
                    try
                    {
                        // Only the first line is read: the text before its first comma goes
                        // through int.Parse. An empty file gives null.
                        active_cod = (from c in File.ReadAllLines(Application.StartupPath + @"\functionSettings.Dll")
                                      let f = c.Split(',')
                                      select new Active_cod()
                                      {
                                          cod = int.Parse(f[0])
                                      }).FirstOrDefault();
                    }
                    catch
                    {
                        // If reading or parsing throws, for example on a line like "abc,", the
                        // file is reset to "0," and read again. That second read yields 0.
                        var cft = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                        cft.WriteLine(0.ToString() + ",");
                        cft.Close();
                        active_cod = (from c in File.ReadAllLines(Application.StartupPath + @"\functionSettings.Dll")
                                      let f = c.Split(',')
                                      select new Active_cod()
                                      {
                                          cod = int.Parse(f[0])
                                      }).FirstOrDefault();
                    }
                    // A positive counter keeps maliyatsadugh true and writes the counter back less
                    // one, so 180 becomes "179,". A negative counter clears the flag and resets
                    // the file to "0,". Zero, or no line at all, falls to the last branch.
                    // Example: with 1 in the file, this save keeps the flag and writes "0,", and
                    // the next save with the box checked turns the flag off.
                    if (active_cod != null && active_cod.cod != 0)
                    {
                        if (active_cod.cod > 0)
                        {
                            var lst = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                            lst.WriteLine(active_cod.cod - 1 + ",");
                            lst.Close();
                        }
                        else
                        {
                            _tbl_pelvevio.maliyatsadugh = false;
                            var cfi = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                            cfi.WriteLine(0.ToString() + ",");
                            cfi.Close();
                        }
                    }
                    else
                    {
                        // Both branches leave the file holding "0,". The missing-file branch first
                        // creates it in the same way as above.
                        if (!File.Exists(path))
                        {
                            FileStream File = null;
                            try
                            {
                                File = System.IO.File.Create("functionSettings.Dll");
                                File.Close();
                            }
                            finally
                            {
                                if (File != null)
                                    File.Close();
                            }
                            var cfg = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                            cfg.WriteLine(0.ToString() + ",");
                            cfg.Close();
                        }
                        else
                        {
                            var cfg = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                            cfg.WriteLine(0.ToString() + ",");
                            cfg.Close();
                        }
                        _tbl_pelvevio.maliyatsadugh = false;
                    }
                }
                else
                {
                    _tbl_pelvevio.maliyatsadugh = false;
                }
                // The remaining toggles follow the same true/false mapping. They are written by
                // the final SaveChanges at the latest.
                if (chk_contorl_anbar.Checked)
                {
                    _tbl_pelvevio.contorl_anbar = true;
                }
                else
                {
                    _tbl_pelvevio.contorl_anbar = false;
                }

                if (chk_darsad_har_record.Checked)
                {
                    _tbl_pelvevio.darsad_har_record = true;
                }
                else
                {
                    _tbl_pelvevio.darsad_har_record = false;
                }

                if (chk_net.Checked)
                {
                    _tbl_pelvevio.net = true;
                }
                else
                {
                    _tbl_pelvevio.net = false;
                }

                if (chk_anbar.Checked)
                {
                    _tbl_pelvevio.anbar_recording = true;
                }
                else
                {
                    _tbl_pelvevio.anbar_recording = false;
                }

                if (chk_anbar_first_factor.Checked)
                {
                    _tbl_pelvevio.anbar_first_factor = true;
                }
                else
                {
                    _tbl_pelvevio.anbar_first_factor = false;
                }

                if (chk_barcode.Checked)
                {
                    _tbl_pelvevio.barcod = true;
                }
                else
                {
                    _tbl_pelvevio.barcod = false;
                }

                if (chk_cod_taraf.Checked)
                {
                    _tbl_pelvevio.cod_taraf_in_sanad = true;
                }
                else
                {
                    _tbl_pelvevio.cod_taraf_in_sanad = false;
                }

                if (chk_des_record.Checked)
                {
                    _tbl_pelvevio.des_record = true;
                }
                else
                {
                    _tbl_pelvevio.des_record = false;
                }

                // Unlike the other numeric boxes, an empty txt_defulte_nerkh stores zero rather
                // than null. Non-numeric text still throws from decimal.Parse.
                _tbl_pelvevio.nerkh_defulte = txt_defulte_nerkh.Text != string.Empty ? decimal.Parse(txt_defulte_nerkh.Text) : decimal.Zero;

                if (chk_des_kol.Checked)
                {
                    _tbl_pelvevio.des_kol = true;
                }
                else
                {
                    _tbl_pelvevio.des_kol = false;
                }
                // This final save writes whatever is still pending. That includes the remaining
                // toggles, nerkh_defulte, any baskool rows kept after the duplicate test, and the
                // maliyatsadugh value left by the counter.
                db.SaveChanges();

                // The first entry of the cached list is removed and the freshly read row is
                // appended. If the list held only this year's row before, it ends up holding the
                // saved copy.
                if (frm_login._pelvevio != null)
                {
                    frm_login._pelvevio.RemoveRange(0, 1);
                }
                // The row is read again so the cache gets the saved state. Nothing is added when
                // the row or the cached list is null.
                var pelvevio = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (pelvevio != null && frm_login._pelvevio != null)
                {
                    frm_login._pelvevio.Add(pelvevio);
                }

                // The save message is shown only after every step above has finished without
                // throwing.
                frm_example.message_save();
            }
            else
            {
                // Shown when the year has no settings row, so no part of the form is saved.
                Class_pelvevio.msg_mirilor_info("لطفا برای تنظیمات با قسمت پشتیبانی\nهماهنگ نمائید");
            }
        }
    }
}
