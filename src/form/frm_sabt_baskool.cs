/*
 * Runs the weighbridge entry form, which reads weights from a serial port and sets itself up from
 * database and login settings. The constructor opens the port from BaskoolSetting and falls back
 * to COM2 if that fails. The Load handler reads the user's price access, the fiscal year's ledger
 * rows, the setting row for the noe_baskool type and the weighing mode for that type, then
 * prepares the form either for editing an existing factor number or for a new entry. One
 * DatabaseContext serves every query for the life of the form.
 */
using Classic.Models;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TextBox = TextBoxtest.TxtProNet;


namespace Classic.form
{
    public partial class frm_sabt_baskool : Form
    {
        /// <summary>
        /// Filled in Load with every tbl_tafsil_end row of the current fiscal year, so later
        /// lookups can use this list instead of querying again.
        /// </summary>
        List<tbl_tafsil_end> taf_end;

        /// <summary>
        /// One context is created with the form and shared by max_sh_factor_by_noe_factor and the
        /// Load queries.
        /// </summary>
        private DatabaseContext db = new DatabaseContext();
        private bool colse_form = false;
        private BaskoolSetting bs = null;
        /// <summary>
        /// Opened in the constructor. If both open attempts fail, this may still hold a port that
        /// was never opened.
        /// </summary>
        private SerialPort sp = null;
        public bool exist_data_in_temp = false;
        private bool noe_baskool_sanad_darad = false;
        private bool cal_wazn_by_ton_in_baskool = false;
        private decimal system_cod = 0;
        /// <summary>
        /// Stays 0 unless Load finds a nonzero, non-null round_number_in_baskul for a new entry.
        /// </summary>
        private int mab_gerd = 0;
        private bool beton = false;
        public bool dastresi_riali = true;
        /// <summary>
        /// Copied from tbl_baskool_setting in Load, only when the form is preparing a new entry.
        /// </summary>
        private bool read_binary = false;
        /// <summary>
        /// Shown on nWazn and SevenSegment1 through seh_noghteh when Load prepares a new entry.
        /// </summary>
        private decimal ReadWeight = 0;
        private bool flagNewWeight = false;
        private decimal khali = 0;
        private decimal por = 0;
        private decimal khales = 0;
        private decimal nerkh_sarfasl = 0;
        private bool filtering_cod_taraf = false;
        private bool sabt_dast = false;
        private decimal mablagh_kol = 0;
        private bool adress_in_data_base = false;
        private decimal old_factor_forosh_by_bargashti_ = 0;
        private bool show_data_in_amalkard = false;
        private bool Active_mahal_takhlieh = false;
        private bool show_list_nerlh = false;
        private System.ComponentModel.IContainer components = null;

        public frm_sabt_baskool()
        {
            InitializeComponent();
            
            bs = new BaskoolSetting();
            try
            {
                // Every port parameter comes from BaskoolSetting. The handler is attached before
                // Open so that no data arriving after the port opens is missed.
                sp = new SerialPort(bs.PortName, bs.BaudRate, bs.Parity, bs.DataBits, bs.StopBits);
                sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                sp.Open();

            }
            catch
            {
                // On any failure of the first attempt, only the port name is changed, to COM2. The
                // other settings are reused.
                try
                {
                    bs.PortName = "COM2";
                    sp = new SerialPort(bs.PortName, bs.BaudRate, bs.Parity, bs.DataBits, bs.StopBits);
                    sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                    sp.Open();
                }
                catch
                {
                    // Reached only when both attempts throw. The form still opens, without a
                    // working port.
                    Class_pelvevio.alarm_matn("Try again , I,m So Sorry", "دوباره تنظیمات رو بررسی کنید و \nحالت دیگه ای رو ست کنید");
                    Class_pelvevio.msg_mirilor_info("  بااین تنظیمات ظاهرا وصل نمیشه ... ");
                }
            }
        }



        public void complet()
        {
            // The search dialog is shown only when adress_in_data_base is set. Otherwise this
            // method does nothing.
            if (adress_in_data_base == true)
            {
                // The dialog is set up and read back through static members. They are cleared
                // afterwards so that a later search does not reuse this mode or this selection.
                frm_search_by_text.SearchBy = "BaskulSharh";
                new frm_search_by_text().ShowDialog();
                txt_sharh.Text = frm_search_by_text.name_selected;
                frm_search_by_text.SearchBy = string.Empty;
                frm_search_by_text.name_selected = string.Empty;
            }
        }


        private decimal max_sh_factor_by_noe_factor(decimal noe_factor)
        {
            // Returns the next factor number for this type within the current fiscal year. This is
            // 1 when no row exists yet, otherwise the highest sh_factor plus 1. For example,
            // existing numbers 5 and 7 give 8.
            decimal first = 0;
            // The Any check comes first because Max over an empty sequence would fail.
            if (!db.tbl_baskool_sabt.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_factor == noe_factor))
            {
                first = 1;
            }
            else
            {
                first = db.tbl_baskool_sabt.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_factor == noe_factor).Max(n => n.sh_factor) + 1;
            }
            return first;
        }




        private void Frm_sabt_baskool_Load(object sender, EventArgs e)
        {



            // The price list flag is set only when no _pelvevio entry has show_nerkh_in_factor
            // enabled.
            if (frm_login._pelvevio.Any(n => n.show_nerkh_in_factor) == false)
            {
                show_list_nerlh = true;
            }

            // Looks up the current user's row for this named permission in the current fiscal
            // year. FirstOrDefault yields null when no such row exists.
            var access_state = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                .Where(a => a.username == frm_login.cod_karbar_tbl_sale_mali && a.access_name == "دسترسی ریالی در فاکتور")
                            .Select(a => a.access_state)
                            .FirstOrDefault();
            // A missing row counts as granted, so price access is withheld only when the stored
            // state is explicitly false.
            if (access_state == true || access_state == null)
            {
                dastresi_riali = true;
            }
            else
            {
                dastresi_riali = false;
            }
            if (dastresi_riali == false)
            {
                // Without price access, the rate and total boxes are made read-only, so the user
                // cannot change amounts.
                txt_nerkh.ReadOnly = true;
                mab_kol.ReadOnly = true;
            }


            taf_end = new List<tbl_tafsil_end>();
            taf_end.AddRange(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali));

          
            // Setup needs the setting row for this form's noe_baskool type. Without it, Load shows
            // a message and returns, and everything after this point is skipped.
            var noe = db.tbl_setting.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor == noe_baskool);
            if (noe != null)
            {
                // system_cod is read only when sanad_darad is true. A zero value stops Load the
                // same way a missing row does.
                if (noe.sanad_darad == true)
                {
                    noe_baskool_sanad_darad = (bool)noe.sanad_darad;
                    system_cod = (decimal)noe.system_cod;
                    if (system_cod == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا جدول زیر را به کارشناس مربوطه اطلاع دهید تا تنظیم نماید \n tbl_setting");
                        return;
                    }
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("لطفا جدول زیر را به کارشناس مربوطه اطلاع دهید تا تنظیم نماید \n tbl_setting");
                return;
            }




            // Only the first _pelvevio entry decides whether the description box and its label are
            // shown.
            var lstmand = frm_login._pelvevio.FirstOrDefault().des_in_baskul;

            if (lstmand == true)
            {
                txt_sharh.Visible = true;
                labelX8.Visible = true;
            }
            else
            {
                txt_sharh.Visible = false;
                labelX8.Visible = false;
            }

            bool lstbeton = frm_login._pelvevio.FirstOrDefault().beton;

            // The beton flag turns on the three controls for the unloading address and cubic metre
            // label, and also sets the beton field.
            if (frm_login._pelvevio.FirstOrDefault().beton == true)
            {
                beton = true;
                txt_Adress_takhlieh.Visible = true;
                lbl_Adress_takhlieh.Visible = true;
                lbl_metr_Mokab.Visible = true;
            }
            else
            {
                beton = false;
                txt_Adress_takhlieh.Visible = false;
                lbl_Adress_takhlieh.Visible = false;
                lbl_metr_Mokab.Visible = false;
            }


            // Copies the weighing mode for this type into the form. The two branches set
            // first_wazn_khali and first_wazn_por in the same way and differ only in two_wazn. If
            // no row is found, the current values are left unchanged.
            tbl_baskool_noe_sabt noe_temp = Class_pelvevio.select_tbl_baskool_noe_sabt_by_noe_baskool(noe_baskool);
            if (noe_temp != null)
            {
                if (noe_temp.two_wazn)
                {
                    two_wazn = true;
                    if (noe_temp.first_wazn_khali)
                    {
                        first_wazn_khali = true;
                    }
                    else
                    {
                        first_wazn_khali = false;
                    }
                    if (noe_temp.first_wazn_por)
                    {
                        first_wazn_por = true;
                    }
                    else
                    {
                        first_wazn_por = false;
                    }

                }
                else
                {
                    two_wazn = false;
                    if (noe_temp.first_wazn_khali)
                    {
                        first_wazn_khali = true;
                    }
                    else
                    {
                        first_wazn_khali = false;
                    }
                    if (noe_temp.first_wazn_por)
                    {
                        first_wazn_por = true;
                    }
                    else
                    {
                        first_wazn_por = false;
                    }
                }
            }
            lbl_name_form.Text = lable_name;
            // In edit mode, the factor box is unlocked and prefilled when sh_factor or sh_mashin
            // is nonzero, and the user is asked which factor to change. The clock, the date and
            // the weight display are not set up in this mode.
            if (is_edit)
            {
                txt_sh_factor.ReadOnly = false;
                txt_sh_factor.Focus();
                if (sh_factor != 0)
                {
                    txt_sh_factor.Text = sh_factor.ToString();
                }
                if (sh_mashin != 0)
                {


                    txt_shomareh_mashin.Text = sh_mashin.ToString();
                }
                txt_sh_factor.SelectAll();
                Class_pelvevio.rad_alert("لطفا شماره فاکتوری را که قرار است اصلاح شود وارد کنید");


            }
            else
            {
                // A new entry starts from cleared fields and the next free factor number. The
                // number stays read-only unless the user's login row has mojavez set.
                clear_data();
                txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                if (db.tbl_login.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.username == frm_login.cod_karbar_tbl_sale_mali && n.mojavez == true))
                {
                    txt_sh_factor.ReadOnly = false;
                }
                lbl_time.Text = System.DateTime.Now.ToString("HH:mm:ss tt");
                // The clock label is set once right away, and after that the 800 ms timer drives
                // Timer1_Tick.
                timer1.Tick += new EventHandler(Timer1_Tick);
                timer1.Interval = 800;
                timer1.Start();
                txt_date.Text = frm_main.start_date;

                var db_setting = db.tbl_baskool_setting.FirstOrDefault(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (db_setting != null)
                {
                    read_binary = db_setting.read_binary;
                }
                cmb_tasvieh.SelectedIndex = 0;
                nWazn.Text = Class_pelvevio.seh_noghteh(ReadWeight);
                SevenSegment1.Text = Class_pelvevio.seh_noghteh(ReadWeight);
                // SevenSegment1 takes the text of nWazn whenever the formatted weight is not "0".
                if (nWazn.Text != "0")
                    SevenSegment1.Text = nWazn.Text;

                var qe = frm_login._pelvevio.FirstOrDefault();
                if (qe.cal_wazn_by_ton_in_baskool == true)
                {
                    cal_wazn_by_ton_in_baskool = true;
                }
                // round_number_in_baskul is read only when it is neither 0 nor null, so the
                // Convert.ToInt32 call never sees a missing value.
                if (frm_login._pelvevio.FirstOrDefault().round_number_in_baskul != 0 && frm_login._pelvevio.FirstOrDefault().round_number_in_baskul != null)
                {
                    mab_gerd = Convert.ToInt32(frm_login._pelvevio.FirstOrDefault().round_number_in_baskul);
                }

                txt_sh_factor.Focus();

            }

        }

    }
}
