/*
 * Event handlers for the system settings form, working on the tbl_pelvevio row of the current
 * fiscal year through the form-level db context and the static frm_login.id_tbl_sale_mali. Load
 * copies each stored flag and number into its checkbox or text box. Most buttons open a modal
 * sub-settings dialog or show a help message. One button deletes every accounting row of a chosen
 * document number. When maliyatsadugh is set, closing writes functionSettings.Dll and stamps a
 * date on the first tafsil row. F3 and Delete on txt_maliyati run an activation-file check or
 * clear the stored db_name_m.
 */
using BehComponents;
using NAudio.Wave;
using Shared.Messaging.Standard.Tasnim.SmsService;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.UI;
using TextBoxtest;


namespace Classic.form
{
    public partial class frm_tanzimat_system : Form
    {
        private void frm_tanzimat_system_Load(object sender, EventArgs e)
        {
            // SingleOrDefault throws if the fiscal year has more than one settings row. If it has
            // none, the whole block is skipped and every control keeps its designer state.
            var _pelvevio = db.tbl_pelvevio.SingleOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
            if (_pelvevio != null)
            {
                //--------------------
                if (_pelvevio.group)
                {
                    this.chk_group.Checked = true;
                }
                else
                {
                    this.chk_group.Checked = false;
                }
                //--------------------
                if (_pelvevio.ActiveWeb)
                {
                    this.chk_ActiveWeb.Checked = true;
                }
                else
                {
                    this.chk_ActiveWeb.Checked = false;
                }
                //--------------------
                if (_pelvevio.NewSettings)
                {
                    this.chk_NewSettings.Checked = true;
                }
                else
                {
                    this.chk_NewSettings.Checked = false;
                }
                //--------------------
                if (_pelvevio.show_MultiCodTaraf)
                {
                    this.chk_show_MultiCodTaraf.Checked = true;
                }
                else
                {
                    this.chk_show_MultiCodTaraf.Checked = false;
                }
                //--------------------
                if (_pelvevio.PrintSanadRasmi)
                {
                    this.chk_PrintSanadRasmi.Checked = true;
                }
                else
                {
                    this.chk_PrintSanadRasmi.Checked = false;
                }
                //--------------------
                if (_pelvevio.counter)
                {
                    this.chk_counter.Checked = true;
                }
                else
                {
                    this.chk_counter.Checked = false;
                }
                //--------------------
                if (_pelvevio.Active_Eshterak)
                {
                    this.chk_Active_Eshterak.Checked = true;
                }
                else
                {
                    this.chk_Active_Eshterak.Checked = false;
                }
                //--------------------
                if (_pelvevio.sum_sarfasl_in_factor != null && ((bool)_pelvevio.sum_sarfasl_in_factor))
                {
                    this.chk_sum_sarfasl_in_factor.Checked = true;
                }
                else
                {
                    this.chk_sum_sarfasl_in_factor.Checked = false;
                }
                //--------------------
                if (_pelvevio.ready_factor)
                {
                    this.chk_ready_factor.Checked = true;
                }
                else
                {
                    this.chk_ready_factor.Checked = false;
                }
                //--------------------
                if (_pelvevio.amlak)
                {
                    this.chk_amlak.Checked = true;
                }
                else
                {
                    this.chk_amlak.Checked = false;
                }
                //--------------------
                if (_pelvevio.active_sms)
                {
                    this.chk_active_sms.Checked = true;
                }
                else
                {
                    this.chk_active_sms.Checked = false;
                }
                //--------------------
                if (_pelvevio.date_tasvieh != null && _pelvevio.date_tasvieh != 0)
                {
                    // Both a null and a zero date_tasvieh show as "0".
                    this.txt_date_tasvieh.Text = _pelvevio.date_tasvieh.ToString();
                }
                else
                {
                    this.txt_date_tasvieh.Text = "0";
                }

                //--------------------
                if (_pelvevio.not_saving_by_alarm_etebar != null && (bool)_pelvevio.not_saving_by_alarm_etebar)
                {
                    this.chk_not_saving_by_alarm_etebar.Checked = true;
                }
                else
                {
                    this.chk_not_saving_by_alarm_etebar.Checked = false;
                }

                //--------------------
                if (_pelvevio.alarm_etebar != null && (bool)_pelvevio.alarm_etebar)
                {
                    this.chk_alarm_etebar.Checked = true;
                }
                else
                {
                    this.chk_alarm_etebar.Checked = false;
                }
                #region  تنظیمات گردو
                //--------------------
                if (_pelvevio.des_in_baskul != null && (bool)_pelvevio.des_in_baskul)
                {
                    this.chk_des_in_baskul.Checked = true;
                }
                else
                {
                    this.chk_des_in_baskul.Checked = false;
                }



                #endregion
                //--------------------
                if (_pelvevio.not_insert_in_bargashti_by_ctrl_is_true == true)
                {
                    this.chk_not_insert_in_bargashti_by_ctrl_is_true.Checked = true;
                }
                else
                {
                    this.chk_not_insert_in_bargashti_by_ctrl_is_true.Checked = false;
                }

                //--------------------
                if (_pelvevio.shobeh)
                {
                    this.chk_shobeh.Checked = true;
                }
                else
                {
                    this.chk_shobeh.Checked = false;
                }
                //--------------------
                if (_pelvevio.db_name_m != string.Empty)
                {
                    // A stored name is shown as is. This is the text box whose F3 and Delete keys
                    // are handled in Txt_maliyati_KeyDown.
                    this.txt_maliyati.Text = _pelvevio.db_name_m;
                }
                else
                {
                    this.txt_maliyati.Text = string.Empty;
                }
                //--------------------
                if (_pelvevio.new_cal_rpt_amalkard_anbar)
                {
                    this.chk_new_cal_rpt_amalkard_anbar.Checked = true;
                }
                else
                {
                    this.chk_new_cal_rpt_amalkard_anbar.Checked = false;
                }
                //--------------------
                if (_pelvevio.cal_wazn_by_ton_in_baskool)
                {
                    this.chk_cal_wazn_by_ton_in_baskool.Checked = true;
                }
                else
                {
                    this.chk_cal_wazn_by_ton_in_baskool.Checked = false;
                }
                //--------------------
                if (_pelvevio.round_number_in_baskul.HasValue)
                {
                    // The rounding and calculation numbers are shown with their plain ToString
                    // form, and a null value leaves the box empty.
                    this.txt_gerd.Text = _pelvevio.round_number_in_baskul.Value.ToString();
                }
                else
                {
                    this.txt_gerd.Text = string.Empty;
                }
                //--------------------
                if (_pelvevio.round_number_in_beton.HasValue)
                {
                    this.txt_metrazh.Text = _pelvevio.round_number_in_beton.Value.ToString();
                }
                else
                {
                    this.txt_metrazh.Text = string.Empty;
                }
                //--------------------
                if (_pelvevio.calc_beton.HasValue)
                {
                    this.txt_calc_beton.Text = _pelvevio.calc_beton.Value.ToString();
                }
                else
                {
                    this.txt_calc_beton.Text = string.Empty;
                }
                //--------------------  
                if (_pelvevio.baskool)
                {
                    this.chk_baskool.Checked = true;
                }
                else
                {
                    this.chk_baskool.Checked = false;
                }
                //--------------------  
                if (_pelvevio.not_show_tedad_joz)
                {
                    this.chk_not_show_tedad_joz.Checked = true;
                }
                else
                {
                    this.chk_not_show_tedad_joz.Checked = false;
                }
                //--------------------  
                if (_pelvevio.show_nerkh_in_factor)
                {
                    this.chk_nerkh_factor.Checked = true;
                }
                else
                {
                    this.chk_nerkh_factor.Checked = false;
                }
                //--------------------  

                if (_pelvevio.taviz_tarikh_dasti)
                {
                    this.chk_taviz_tarikh.Checked = true;
                }
                else
                {
                    this.chk_taviz_tarikh.Checked = false;
                }
                //--------------------  

                if (_pelvevio.deleted_sarfasl_brdun_test)
                {
                    this.chk_deleted_sarfasl_brdun_test.Checked = true;
                }
                else
                {
                    this.chk_deleted_sarfasl_brdun_test.Checked = false;
                }
                //--------------------  
                if (_pelvevio.closing_frm)
                {
                    chk_closing_frm.Checked = true;
                }
                else
                {
                    chk_closing_frm.Checked = false;
                }
                //--------------------  
                if (_pelvevio.miyangin_mozon)
                {
                    chk_miyangin_mozon.Checked = true;
                }
                else
                {
                    chk_miyangin_mozon.Checked = false;
                }
                //--------------------  
                if (_pelvevio.print_entekhabi)
                {
                    chk_print_entekhabi.Checked = true;
                }
                else
                {
                    chk_print_entekhabi.Checked = false;
                }
                //--------------------  
                if (_pelvevio.beton)
                {
                    chk_beton.Checked = true;
                }
                else
                {
                    chk_beton.Checked = false;
                }
                //--------------------  
                if (_pelvevio.new_search)
                {
                    chk_new_search.Checked = true;
                }
                else
                {
                    chk_new_search.Checked = false;
                }
                //--------------------  
                if (_pelvevio.forosh_mavad_avaleh)
                {
                    chk_forosh_mavad_avaleh_tolidi.Checked = true;
                }
                else
                {
                    chk_forosh_mavad_avaleh_tolidi.Checked = false;
                }
                //--------------------  

                if (_pelvevio.cod_taraf_not_clear)
                {
                    this.chk_cod_taraf_not_clear.Checked = true;
                }
                else
                {
                    this.chk_cod_taraf_not_clear.Checked = false;
                }


                if (_pelvevio.tolidi)
                {
                    this.chk_tolidi.Checked = true;
                }
                else
                {
                    this.chk_tolidi.Checked = false;
                }
                if (_pelvevio.poorsant)
                {
                    this.chk_poorsant.Checked = true;
                }
                else
                {
                    this.chk_poorsant.Checked = false;
                }

                if (_pelvevio.print_bedun_pish)
                {
                    this.chk_bedun_pish.Checked = true;
                }
                else
                {
                    this.chk_bedun_pish.Checked = false;
                }
                //---------------------    
                if (_pelvevio.rooz_bad_az_aghlam != null)
                {
                    // A null day count leaves the box empty rather than showing 0.
                    this.txt_aghlam_baz.Text = _pelvevio.rooz_bad_az_aghlam.Value.ToString();
                }
                else
                {
                    this.txt_aghlam_baz.Text = string.Empty;
                }
                //---------------------   
                if (_pelvevio.show_aghlam_baz)
                {
                    this.chk_aghlam_baz.Checked = true;
                }
                else
                {
                    this.chk_aghlam_baz.Checked = false;
                }
                //---------------------  
                if (_pelvevio.maliyatsadugh)
                {
                    this.chk_maliyati_sadugh.Checked = true;
                }
                else
                {
                    this.chk_maliyati_sadugh.Checked = false;
                }
                //---------------------  
                if (_pelvevio.contorl_anbar == null)
                {
                    // A null contorl_anbar is replaced with false on the loaded entity in memory
                    // only; this method never calls SaveChanges.
                    _pelvevio.contorl_anbar = false;
                }
                if (_pelvevio.contorl_anbar == true)
                {
                    this.chk_contorl_anbar.Checked = true;
                }
                else
                {
                    this.chk_contorl_anbar.Checked = false;

                }
                //---------------------  
                if (_pelvevio.darsad_har_record)
                {
                    this.chk_darsad_har_record.Checked = true;
                }
                else
                {
                    this.chk_darsad_har_record.Checked = false;
                }
                //--------------------- 
                if (_pelvevio.anbar_recording)
                {
                    this.chk_anbar.Checked = true;
                }
                else
                {
                    this.chk_anbar.Checked = false;
                }
                //--------------------- 
                if (_pelvevio.anbar_first_factor)
                {
                    this.chk_anbar_first_factor.Checked = true;
                }
                else
                {
                    this.chk_anbar_first_factor.Checked = false;
                }

                //--------------------- 
                if (_pelvevio.net)
                {
                    this.chk_net.Checked = true;
                }
                else
                {
                    this.chk_net.Checked = false;
                }

                //--------------------- 
                if (_pelvevio.barcod)
                {
                    this.chk_barcode.Checked = true;
                }
                else
                {
                    this.chk_barcode.Checked = false;
                }

                //--------------------- 
                if (_pelvevio.cod_taraf_in_sanad)
                {
                    this.chk_cod_taraf.Checked = true;
                }
                else
                {
                    this.chk_cod_taraf.Checked = false;
                }

                //--------------------- 
                if (_pelvevio.des_record)
                {
                    this.chk_des_record.Checked = true;
                }
                else
                {
                    this.chk_des_record.Checked = false;
                }
                //--------------------           
                if (_pelvevio.nerkh_defulte != 0 && _pelvevio.nerkh_defulte != null)
                {
                    // A default rate of null or 0 shows as "0".
                    this.txt_defulte_nerkh.Text = _pelvevio.nerkh_defulte.ToString();
                }
                else
                {
                    this.txt_defulte_nerkh.Text = "0";
                }
                //-------------------- 
                if (_pelvevio.des_kol)
                {
                    this.chk_des_kol.Checked = true;
                }
                else
                {
                    this.chk_des_kol.Checked = false;
                }
                //--------------------

            }
        }
        private void name_price_updated_Click(object sender, EventArgs e)
        {
            frm_name_price_updated frm = new frm_name_price_updated();
            // ShowDialog blocks this form until the price-name dialog closes.
            frm.ShowDialog();
        }
        private void tabControl1_Click(object sender, EventArgs e)
        {
        }
        private void Chk_tolidi_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Btn_help_Click(object sender, EventArgs e)
        {
            // This help text explains that a production system which also sells raw materials
            // needs the raw-material code range and material-cost settings filled in.
            Class_pelvevio.msg_mirilor_info("اگر تیک  سیستم تولیدی،فاکتور فروش ،مواد اولیه نیز به فروش میرسد را زده باشیم\nحتما باید در جدول ایمان محدوده کد مواد اولیه و هزینه مواد مصرفی را تنظیم کنیم");
        }

        private void ButtonX1_Click(object sender, EventArgs e)
        {
            frm_tanzimat_tolidi frm = new frm_tanzimat_tolidi();
            frm.ShowDialog();
        }

        private void _btn_taviz_Click(object sender, EventArgs e)
        {
            // Only a Yes answer to this backup warning goes on to show the wait notice and open
            // frm_update_cod modally; No does nothing.
            if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟(بسیار خطر ناک )حتما قبل از انجام این کار بکاب بگیرید", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                Class_pelvevio.msg_mirilor_info("در صورتیکه اطلاعات را درست وارد کرده اید و دکمه تعویض کد را کلیک کرده اید \nلطفا صبر کنید تا دکمه ها دوباره فعال شوند و فرم را نبندید تا عملیات تبدیل ، با اشکال مواجه نشود");
                frm_update_cod frm = new frm_update_cod();
                frm.ShowDialog();
            }
        }

        private void ButtonX2_Click(object sender, EventArgs e)
        {
            frm_baskool_setting frm = new frm_baskool_setting();
            frm.ShowDialog();
        }

        private void ButtonX3_Click(object sender, EventArgs e)
        {
            // This help text says that with a permanent posting system, raw-material issues use a
            // weighted average and stock must not go negative; negative balances are found and
            // corrected through error tracing.
            Class_pelvevio.msg_mirilor_info("در صورتیکه سیستم بصورت دائمی سند بخورد بایستی در زمان مصرف یا حواله میانگین آن بصورت موزون حساب شودو نباید موجودی مواد اولیه منفی شاد \nدرصورتیکه مانده مواد اولیه منفی است بایستی در ردیابی خطا شناسایی  و اصلاح مربوطه صادر شود");
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only document number gets a prompt and focus, and nothing is
            // deleted.
            if (!string.IsNullOrEmpty(txt_sh_sanad.Text) && !string.IsNullOrWhiteSpace(txt_sh_sanad.Text))
            {
                if (BehComponents.MessageBoxFarsi.Show("با تایید این آیتم سند مربوطه بدون هیچ کنترلی حذف خواهد شد \nآیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal sanad;
                    // The confirmation comes before parsing, so non-numeric text is only rejected
                    // after the user has agreed to the delete.
                    if (!decimal.TryParse(txt_sh_sanad.Text, out sanad))
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا شماره سند مورد نظر را وارد کنید ");
                        this.txt_sh_sanad.Focus();
                        return;
                    }
                   // ToList loads every tbl_hesab row of the current fiscal year with that
                   // sh_sanad before any are removed, so the loop does not change the collection
                   // it walks.
                   var lst= db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sanad).ToList();
                    // The button is turned off while rows are removed and turned back on after the
                    // result message.
                    _btn_delete.Enabled = false;
                    if (lst.Count() > 0)
                    {
                        foreach (var item in lst)
                        {
                            db.tbl_hesab.Remove(item);
                            // Each removal is saved on its own, so if a later save throws, the
                            // rows saved before it stay deleted.
                            db.SaveChanges();
                        }

                        // The report shows how many rows were loaded for removal; for example,
                        // four matching rows show "4" along with the entered document number.
                        Class_pelvevio.alarm_matn("Dear User", "تعداد رکورد های پاک شده :" + lst.Count().ToString() + "\n" + "شماره سند مربوطه :" + this.txt_sh_sanad.Text);
                    }
                    else
                    {
                        Class_pelvevio.alarm_matn("Dear User", "اطلاعاتی برای حذف در سند مربوطه وجود نداشت\nشماره سند مربوطه :" + this.txt_sh_sanad.Text);
                    }
                    _btn_delete.Enabled = true;
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("عملیات لغو شد");
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لطفا شماره سند مورد نظر را وارد کنید ");
                this.txt_sh_sanad.Focus();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            frm_baskool_setting frm = new frm_baskool_setting();
            frm.ShowDialog();
        }
        private void Chk_baskool_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the scale option shows its panel and moves to the first tab of
            // superTabControl1; unchecking only hides the panel.
            if (this.chk_baskool.Checked)
            {
                this.panl_baskool.Visible = true;
                this.superTabControl1.Select();
                superTabControl1.SelectedTabIndex = 0;
            }
            else
            {
                this.panl_baskool.Visible = false;
            }
        }
        private void Btn_baskool_noe_sabt_Click(object sender, EventArgs e)
        {
            frm_baskool_noe_sabt frm = new frm_baskool_noe_sabt();
            frm.ShowDialog();
        }
        private void Chk_maliyati_sadugh_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void Frm_tanzimat_system_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is read from frm_login._pelvevio, which this form loaded at login, not from
            // chk_maliyati_sadugh, so ticking the box on this form has no effect here.
            bool maliyati = frm_login._pelvevio.FirstOrDefault().maliyatsadugh;
            if (maliyati)
            {
                var path = Application.StartupPath + "\\functionSettings.Dll";
                if (!File.Exists(path))
                {
                    FileStream fs3 = null;
                    try
                    {
                        // The created file's handle is closed before the StreamWriter opens the
                        // path. The writer then puts one line, "180,", into the file under the
                        // startup folder.
                        fs3 = File.Create("functionSettings.Dll");
                        fs3.Close();
                    }
                    finally
                    {
                        fs3?.Close();
                    }
                    StreamWriter stWriter = new StreamWriter(Application.StartupPath + "\\functionSettings.Dll");
                    string type = 180.ToString() + ",";
                    stWriter.WriteLine(type);
                    stWriter.Close();
                }
                // splite_date splits the start date into day, month and year strings, and
                // Convert.ToInt32 throws if any part is not numeric.
                string st = frm_main.start_date;
                string rooz = Class_pelvevio.splite_date(st, "rooz");
                string mah = Class_pelvevio.splite_date(st, "mah");
                string sal = Class_pelvevio.splite_date(st, "sal");
                int year = Convert.ToInt32(sal);//جاری
                int month = Convert.ToInt32(mah);//جاری
                int day = Convert.ToInt32(rooz);//جاری
                int total = 0;
                // The stored date is set 10 days after the start date.
                int date_s = 10;
                total = day + date_s;
                // Months before 6 roll over past day 30, and later months roll over past day 31.
                // For example, 1402/03/25 gives a total of 35, which is more than 30, so the date
                // becomes month 4, day 5. 1402/07/25 gives 35, which is more than 31, so it
                // becomes month 8, day 4.
                if (month < 6)
                {
                    if (total > 30)
                    {
                        month = month + 1;
                        day = total - 30;
                    }
                    else
                    {
                        day = total;
                    }
                    // The year rolls over when the month passes 12. For example, 1402/12/25
                    // becomes month 13, day 4, and then 1403/01/04.
                    if (month > 12)
                    {
                        year = year + 1;
                        month = 1;
                    }
                }
                else
                {
                    if (total > 31)
                    {
                        month = month + 1;
                        day = total - 31;
                    }
                    else
                    {
                        day = total;
                    }
                    if (month > 12)
                    {
                        year = year + 1;
                        month = 1;
                    }

                }
                // Parts are zero-padded, so year 1402, month 4, day 5 becomes "1402/04/05".
                st = year.ToString("0000") + "/" + month.ToString("00") + "/" + day.ToString("00");
                // This picks the tbl_tafsil row with the smallest id in the current fiscal year.
                // Its date is written only while it is null, so a stamped date is never
                // overwritten on later closes.
                var min = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Min(n => n.id_tbl_tafsil);
                var w = db.tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == min && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (w.date == null)
                {
                    w.date = st;
                    db.SaveChanges();
                }
            }
        }
        private void Txt_maliyati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F3)
            {
                frm_faal_sazii.noe_faal_sazi = 3;
                // Setting noe_faal_sazi to 3 before frm_faal_sazii opens tells that dialog which
                // activation mode to use; when txt_maliyati is empty, the dialog is shown.
                if (string.IsNullOrEmpty(txt_maliyati.Text))
                {
                    frm_faal_sazii frm = new frm_faal_sazii();
                    frm.ShowDialog();

                }
                else
                {
                    string FilePath = Application.StartupPath + "\\func3.Dll";
                    if (!File.Exists(FilePath))
                    {
                        // A missing func3.Dll is created empty and the user is asked to try again.
                        // The return skips the mode reset and close below.
                        File.Create("func3.Dll").Close();
                        Class_pelvevio.rad_alert("فایل مورد نظر ساخته شده دوباره سعی نمائید");
                        return;
                    }
                    else
                    {
                        #region خواندن فایل
                        int num = Math.Abs(Convert.ToInt32(class_report.GetmotherboardId().GetHashCode()) / 8563);
                        // Select runs lazily, so FirstOrDefault parses only the first line's first
                        // comma field with int.Parse. A file with no lines gives null.
                        var jj = File.ReadAllLines(Application.StartupPath + "\\func3.Dll").Select(c =>
                        {
                            var w = c.Split(',');
                            return new Models.Active_cod { cod = int.Parse(w[0]) };
                        }).FirstOrDefault();
                        #endregion
                        if (jj != null)
                        {
                            // The check passes when the absolute value of the motherboard id's
                            // hash code, divided by 8563 in integer division, equals the stored
                            // code. For example, a hash of -856300 gives 100.
                            if (Math.Abs(Convert.ToInt32(class_report.GetmotherboardId().GetHashCode()) / 8563) == jj.cod)
                            {
                                Class_pelvevio.msg_mirilor_info("تغییرات به درستی انجام شد");
                                this.Close();
                            }
                            else
                            {
                                Class_pelvevio.msg_mirilor_info("رمز فعال سازی اشتباه است");
                            }

                        }
                        else
                        {
                            // A file with no lines is deleted, so the next F3 press recreates it
                            // and asks for a retry.
                            File.Delete(FilePath);

                        }

                    }
                }
                // Every F3 path that does not return resets the activation mode to 0 and closes
                // the form, including after the activation dialog closes and after a failed code
                // check.
                frm_faal_sazii.noe_faal_sazi = 0;
                this.Close();
            }
            if (e.KeyData == Keys.Delete)
            {
                // The Delete key clears the stored financial database name only after a Yes
                // answer.
                if (BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    txt_maliyati.Text = string.Empty;
                    // A separate context is used here, so the entity held by the form-level db
                    // keeps its old db_name_m.
                    using (var db = new Models.DatabaseContext())
                    {
                        var _pelvevio = db.tbl_pelvevio.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                        if (_pelvevio != null)
                        {
                            _pelvevio.db_name_m = string.Empty;
                        }

                        var pelvevio = db.tbl_sale_mali
    .Where(a => a.id_tbl_sale_mali == frm_login.id_tbl_sale_mali)
    .FirstOrDefault();

                        // SaveChanges runs only inside this branch. If no tbl_sale_mali row
                        // matches, the cleared db_name_m is not saved either.
                        if (pelvevio != null)
                        {
                            pelvevio.i_m = false;
                            db.SaveChanges();
                        }

                        // The applied message is shown even when neither row was found.
                        Class_pelvevio.rad_alert("تغییرات اعمال شد");
                    }
                }
            }
        }
        private void ButtonX4_Click(object sender, EventArgs e)
        {
            // This help text says that when the credit-limit option and this option are both
            // ticked, invoices cannot be issued.
            Class_pelvevio.msg_mirilor_info("در صورتیکه گزینه حد اعتبار تیک داشته باشد و این گزینه روبرو نیز تیک داشته باشد جلوی فاکتور زدن را میگیرد");
        }
        private void Btn_sms_setting_Click(object sender, EventArgs e)
        {
            frm_sms_setting frm = new frm_sms_setting();
            frm.ShowDialog();
        }
        private void ButtonX5_Click(object sender, EventArgs e)
        {
            // This help text lists the SMS panel steps: verify the special characters with the
            // provider, make sure the panel has a web service and a message template, then contact
            // support about the settings.
            Class_pelvevio.msg_mirilor_info("ابتدا در سایت قاصدک بابت کاراکتر های زیر احراز هویت نمائید \nspace , / : ; و...\nحتما مطمئن شوید که پنل شما دارای وب سرویس و قالب پیامک میباشد بعد از اتمام مراحل گفته شده \nدر خصوص تنظیمات با تیم پشتیانی هماهنگ نمائید");
        }
        private void _btn_tasvieh_Click(object sender, EventArgs e)
        {
            frm_tanzimat_tasvieh frm = new frm_tanzimat_tasvieh();
            frm.ShowDialog();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            frm_set_tbl_multicod_taraf_in_factors frm = new frm_set_tbl_multicod_taraf_in_factors();
            frm.ShowDialog();
        }

        private void chk_NewSettings_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_NewSettings.Checked)
            {
                // Turning the option on shows a reminder to run the open-items trace in error
                // tracing; turning it off shows nothing.
                Class_pelvevio.rad_alert("در صورتیکه این گزینه را فعال کردید بهتر است \n حتما در ردیابی خطا آیتم ردیابی مربوط به اقلام باز را بزنید");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and base.Dispose
            // always runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
