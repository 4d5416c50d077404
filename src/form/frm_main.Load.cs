/*
 * Prepares the main form when it opens. It picks the working date, which is today's
 * Persian-calendar date or, when manual date override is on, a stored date that a dialog may
 * confirm. It then fills the status labels, starts the clock timer and shows the day's reminders
 * and optional report dialogs. Ribbon bars, buttons and menu items are shown or hidden from the
 * settings rows in frm_login._pelvevio and the user's entries in lst_access_permisions. Several
 * public static fields set here are shared state that any form can read. When web mode is on and
 * the online server answers, it checks the central hub and subscribes the current user.
 */
using BehComponents;
using Classic.DTOs.Motevasetkharid;
using Classic.Models;
using Classic.Services;
using DevComponents.DotNetBar;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using RestSharp;
using Shared;
using Shared.Helpers;
using Shared.Hub.MellemexBroker.Models;
using Shared.Logs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Speech.Synthesis;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Classic.form.frm_main_mashinpas;


namespace Classic.form
{
    public partial class frm_main : Telerik.WinControls.UI.RadForm
    {

        public static decimal max_id_sale_mali = 0;
        public static bool IsEdit_frm_sanad = false;
        public static string factor_name = "";
        public static string bacup_name = "";
        public static bool show_asnad_in_load_frm_khazaneh = false;

        /// <summary>
        /// Holds the date that lies rooz_bad_az_aghlam days after the working date, as yyyy/MM/dd.
        /// It is set only when the open-items prompt is accepted and a non-zero day count exists,
        /// and it is empty when the built string is not ten characters long.
        /// </summary>
        public static string new_date = "";

        public static List<motvasetkala> motvasetkala = new();

        public static List<tbl_hesab> tbl_hesab_data_factors = new();
        public static bool taviz_tarikh = false;
        /// <summary>
        /// Shared static client whose base address comes from the NewsServerBaseUrl app setting,
        /// with a five-second timeout. The setting is read during static initialization, so a
        /// missing or malformed value makes the Uri constructor throw and the type fails to
        /// initialize.
        /// </summary>
        private static readonly HttpClient client = new HttpClient() { BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["NewsServerBaseUrl"]), Timeout = TimeSpan.FromSeconds(5) };
        /// <summary>
        /// Set to true when the user holds the matching grid-copy permission. Nothing here resets
        /// it to false, so once set it stays true for the process.
        /// </summary>
        public static bool DgDeActived = false;
        /// <summary>
        /// An async void event handler, so an exception thrown after an await surfaces on the UI
        /// thread rather than to a caller.
        /// </summary>
        private async void frm_main_Load(object sender, EventArgs e)
        {
            expandablePanel1.Expanded = false;
            ribbon_hesab.Select();
            // SingleOrDefault throws if more than one fiscal-year row has this id. The result is
            // used later for the year-end check.
            var _tbl_sale_mali = db.tbl_sale_mali.SingleOrDefault(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali);
            Class_pelvevio.farsi();
            select_ax_az_tbl_pic_by_id();
            // Zero-pads year, month and day, so month 7 becomes "07". This fixed yyyy/MM/dd shape
            // lets dates be compared as strings and sliced by position further down.
            strToday = PC.GetYear(DateTime.Now).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00");
            frm_main.start_date = strToday;
            // Reads the first settings row, so at least one row is expected in
            // frm_login._pelvevio.
            if (frm_login._pelvevio.FirstOrDefault().taviz_tarikh_dasti)
            {
                lbl_date.Text = frm_login._pelvevio.FirstOrDefault().date_rooz;
                // When the stored system date differs from today, the dialog is seeded with the
                // stored day. The label then takes whatever frm_taviz_tarikh.date holds after the
                // dialog closes.
                if (
                    frm_login._pelvevio.FirstOrDefault().date_system != frm_main.start_date
                    )
                {
                    frm_taviz_tarikh.date = frm_login._pelvevio.FirstOrDefault().date_rooz;
                    new frm_taviz_tarikh().ShowDialog();
                    lbl_date.Text = frm_taviz_tarikh.date;
                }
                else
                {
                    // Re-reads the stored day for this fiscal year from the database instead of
                    // from the cached settings list.
                    lbl_date.Text = db.tbl_pelvevio.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.date_rooz).FirstOrDefault();
                }
            }
            else
            {
                lbl_date.Text = strToday;
            }

            string database_name = "";
            database_name = Class_pelvevio.database_name(database_name);
            lbl_masir_barnameh.Text = database_name;
            // Replaces today's date with the chosen working date. The reminder, follow-up and
            // year-end checks below all compare against this value.
            frm_main.start_date = lbl_date.Text;
            lbl_sale_mali.Text = frm_login.name_tbl_sale_mali;
            lbl_cod_karbar.Text = frm_login.cod_karbar_tbl_sale_mali;
            // Runs before the checks below that read lst_access_permisions.
            access_permision(frm_login.cod_karbar_tbl_sale_mali);
            lbl_saat.Text = DateTime.Now.ToString("HH:mm:ss tt");
            // Subscribes on every load. If the form loads again, timer_Tick would be attached a
            // second time.
            timer1.Tick += new EventHandler(timer_Tick); // Everytime timer ticks, timer_Tick will be called
            timer1.Interval = 800;               // Timer will tick every 800 milliseconds
            timer1.Start();
            // The company-name query runs twice, once for the test and once for the label.
            if (
                db.tbl_company.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.co_name).FirstOrDefault() != null
                )
            {
                lbl_masir.Visible = true;
                lbl_name.Visible = true;
                lbl_name.Text = db.tbl_company.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.co_name).FirstOrDefault();
            }

            if (frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                lbl_CurrentUserID.Text = frm_login.CurrentUserId;
            }
            else
            {
                Name_CurrentUserID.Visible = false;
                lbl_CurrentUserID.Visible = false;
            }

            // The query is deferred, so Any and foreach each run it against the database. One
            // alarm is shown per reminder dated on the working date for the selected user.
            var tbl_des_temp = db.tbl_des.Where(n => n.date == start_date && n.NameGirandeh == frm_login.alert_selected_name_karbar);
            if (tbl_des_temp.Any())
            {
                foreach (var item in tbl_des_temp)
                {
                    Class_pelvevio.Alarm_matn(item.des, item.date);
                }
            }
            // Ordinal string comparison matches date order because both values are zero-padded
            // yyyy/MM/dd: year digits decide first, then month, then day. The alert shows from the
            // year's end date onward while the year is not closed.
            if (String.Compare(start_date, _tbl_sale_mali.end_date) >= 0 && _tbl_sale_mali.colsed == false)
            {
                Alert_bastan_hesab.Show();
            }
            if (Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().mayeneh_fani == true)
            {
                // The prompt caption includes the number of vehicles due for follow-up on the
                // working date.
                var tbl_mayeneh_temp = db.tbl_mayeneh.Where(n => n.date_peygiri == start_date).ToList();
                if (tbl_mayeneh_temp.Count > 0)
                {
                    int count_temp = 0;
                    count_temp = tbl_mayeneh_temp.Count;
                    if (MessageBoxFarsi.Show(" آیا تمایل دارید لیست خودرو هایی که تاریخ پیگیری آنها برای امروز است نمایش داده شوند ؟ در صورت تائید بر روی بله کلیک کنید", " پیگیری امروز جهت نمایش :" + count_temp.ToString(), MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        frm_rpt_mayeneh.date_peygiri = start_date;
                        new frm_rpt_mayeneh().ShowDialog();
                    }
                }
            }
            // Requires both the settings flag and the treasury-report permission; either one alone
            // shows nothing.
            if (frm_login._pelvevio.Any(n => n.show_aghlam_baz) && this.lst_access_permisions.Any(n => n.access_name == "گزارش اسناد خزانه" && n.access_state))
            {
                if (MessageBoxFarsi.Show(" آیا تمایل دارید که اقلام باز نمایش داده شوند ؟ در صورت تائید بر روی بله کلیک کنید", "نمایش اسناد", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    // A null or zero day count counts as unset, and the treasury form then opens
                    // with the flag false.
                    if (Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().rooz_bad_az_aghlam != null && Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().rooz_bad_az_aghlam != 0)
                    {
                        frm_main.show_asnad_in_load_frm_khazaneh = true;
                        string new_date = "";
                        PersianCalendar PC = new PersianCalendar();
                        // Slices the label by position: characters 0–3 are the year, 5–6 the month
                        // and 8–9 the day. Any other shape makes Substring or Convert throw.
                        DateTime date_temp = PC.ToDateTime(Convert.ToInt32(this.lbl_date.Text.Substring(0, 4)), Convert.ToInt32(this.lbl_date.Text.Substring(5, 2)), Convert.ToInt32(this.lbl_date.Text.Substring(8, 2)), 0, 0, 0, 0);

                        double rooz = double.Parse(Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().rooz_bad_az_aghlam.Value.ToString());
                        // Adds the days on the Gregorian DateTime and converts back, so month and
                        // year roll over correctly. For example, 5 days after day 28 of month 12
                        // lands in month 1 of the next Persian year.
                        date_temp = date_temp.AddDays(rooz);
                        new_date = PC.GetYear(date_temp).ToString("0000") + "/" + PC.GetMonth(date_temp).ToString("00") + "/" + PC.GetDayOfMonth(date_temp).ToString("00");
                        string temp = new_date;
                        if (temp.Length == 10)
                        {
                            frm_main.new_date = temp;
                        }
                        else
                        {
                            frm_main.new_date = "";
                        }

                    }
                    else
                    {

                        frm_main.show_asnad_in_load_frm_khazaneh = false;
                    }
                    // Opens whether or not a day count was found. The form receives its date
                    // settings only through the static fields set just above.
                    new frm_khazaneh().ShowDialog();
                }
            }
            // Builds a name from the fiscal-year label, the date without slashes, two spaces and
            // the clock text without colons. A time of 14:05:09 PM becomes 140509 PM.
            string backup_date = this.lbl_date.Text.Replace("/", "");
            frm_main.bacup_name = this.lbl_sale_mali.Text + " " + backup_date + "  " + this.lbl_saat.Text.Replace(":", "");
            if (frm_login._pelvevio.Any(n => n.tolidi))
            {
                // With an empty permission list nothing in this block changes, so the production
                // controls keep the visibility they had before this method ran.
                if (this.lst_access_permisions.Any())
                {
                    if (this.lst_access_permisions.Any(n => n.access_name == "پارت لیست" && n.access_state))
                    {
                        btn_part_list.Visible = true;
                        this.ribbonBar71.Visible = true;
                    }
                    if (this.lst_access_permisions.Any(n => n.access_name == "گزارش تولید" && n.access_state))
                    {
                        this.ribbonBar63.Visible = true;
                        this.گزارشتولیدToolStripMenuItem.Visible = true;
                        gozaresh_tolid.Visible = true;
                    }
                    if (this.lst_access_permisions.Any(n => n.access_name == "اصلاح حواله انبار" && n.access_state))
                    {
                        this.ribbonBar66.Visible = true;
                        this.اصلاحگزارشانبارToolStripMenuItem.Visible = true;
                        btn_eslah_havaleh.Visible = true;
                    }
                    if (this.lst_access_permisions.Any(n => n.access_name == "اصلاح گزارش تولید" && n.access_state))
                    {
                        this.ribbonBar65.Visible = true;
                        this.اصلاحگزارشتولیدToolStripMenuItem.Visible = true;
                        btn_eslah_tolid.Visible = true;
                    }
                    if (this.lst_access_permisions.Any(n => n.access_name == "حواله انبار" && n.access_state))
                    {
                        this.ribbonBar64.Visible = true;
                        this.حوالهانبارToolStripMenuItem.Visible = true;
                        btn_havaleh.Visible = true;
                    }
                }
            }
            else
            {
                btn_part_list.Visible = false;
                this.ribbonBar71.Visible = false;
                btn_havaleh.Visible = false;
                gozaresh_tolid.Visible = false;
                btn_eslah_havaleh.Visible = false;
                btn_eslah_tolid.Visible = false;
                this.ribbonBar63.Visible = false;
                this.ribbonBar64.Visible = false;
                this.ribbonBar65.Visible = false;
                this.ribbonBar66.Visible = false;

                this.گزارشتولیدToolStripMenuItem.Visible = false;
                this.حوالهانبارToolStripMenuItem.Visible = false;
                this.اصلاحگزارشتولیدToolStripMenuItem.Visible = false;
                this.اصلاحگزارشانبارToolStripMenuItem.Visible = false;
            }
            if (this.lst_access_permisions.Any())
            {
                if (this.lst_access_permisions.Any(n => n.access_name == "غیرفعال کردن کپی اطلاعات از دیتاگرید" && n.access_state))
                {
                    DgDeActived = true;
                }
            }

            // Only shows the contract controls and never hides them, unlike the weighbridge branch
            // below.
            if (frm_login._pelvevio.Any(n => n.beton))
            {
                btn_sabt_gharardad.Visible = true;
                this.ribbonBar75.Visible = true;
            }
            if (frm_login._pelvevio.Any(n => n.baskool))
            {
                baskool.Visible = true;
                menu_baskool.Visible = true;
                ribbon_baskool.Visible = true;
            }
            else
            {
                baskool.Visible = false;
                menu_baskool.Visible = false;
                ribbon_baskool.Visible = false;
            }
            menu_amlak_Load();
            menu_forms_Load();



            if (frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                // Yields to the message loop briefly before the network checks start.
                await Task.Delay(100);
                if (Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                {

                    // Blocks on the hub check with .Result instead of awaiting it. Returning here
                    // skips the central-server switch and the user subscription.
                    if (!_bus.RebbitIsExistByOnline().Result)
                    {
                        Class_pelvevio.rad_alert("سیستم هاب مرکزی در دسترس شما نیست");
                        return;
                    }
                    // Set before the switch handler is called directly with null arguments, so
                    // that handler runs its connect logic as if the switch had changed.
                    tryConnectedInServerMirilor = true;
                    switch_btn_markazi_ValueChanged(null, null);
                    // Subscribes the current user only after the hub has been found and the switch
                    // logic has run.
                    await CurrentUserSubscribers();
                }
            }
        }

    }
}
