/*
 * Runs the login window of the accounting program. On load it fills the fiscal-year combo from
 * db.tbl_sale_mali. On the login click it checks the codes stored in func.Dll against values
 * derived from class_report. It then matches the user and encrypted password against tbl_login for
 * the chosen year, publishes the selection through public static fields that other forms read, and
 * opens frm_main modally. When the static ekhtettam flag is set before construction, the form
 * skips the splash, only picks a fiscal year for frm_ekhtettam, and closes. It can also restore a
 * SQL Server .bak file over the configured database, add a fiscal year, shrink the log and open
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Http;
using System.Linq.Expressions;
using Classic.Models;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.Entity;
using Classic.DTOs.AI.getuserdtos;
using System.Diagnostics;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using BehComponents;
using Newtonsoft.Json;
using Classic;
using Classic.Migrations;
using Classic.Result.Get;

namespace Classic.form
{
    /// <summary>
    /// فرم ورود کاربر به برنامه.
    /// این فرم مسئول اعتبارسنجی کاربر، بارگذاری اطلاعات سال مالی، و آغاز برنامه اصلی است.
    /// همچنین از طریق آن می‌توان به بازیابی پشتیبان و حذف سال مالی دسترسی داشت.
    /// </summary>
    public class frm_login : Form
    {

        /// <summary>
        /// کد کاربر فعلی که سیستم را استفاده می کند (ادمین/فراموشخانه و غیره)
        /// </summary>
        public static string cod_karbar_tbl_sale_mali = "";
        /// <summary>
        /// شماره شناسایی سال مالی انتخاب شده در هنگام ورود
        /// </summary>
        public static decimal id_tbl_sale_mali = 0;
        /// <summary>
        /// نام کاربری انتخاب شده/هشدار برای نمایش
        /// </summary>
        public static string alert_selected_name_karbar = "";
        /// <summary>
        /// اتصال به کانتکست پایگاه داده برای اجرای کوئری‌ها و عملیات مربوط به ورود
        /// </summary>
        DatabaseContext db;
        /// <summary>
        /// One HttpClient is shared by every instance for the whole process. The base address is
        /// read from the ServerBaseUrl app setting when the type is first used, so if that setting
        /// is missing, new Uri(null) throws during type initialization. A request that runs past
        /// the 5-second Timeout surfaces as a TaskCanceledException, which the login handler
        /// catches.
        /// </summary>
        static readonly HttpClient client = new HttpClient
        {
            BaseAddress = new Uri(System.Configuration.ConfigurationManager.AppSettings["ServerBaseUrl"]),
            Timeout = TimeSpan.FromSeconds(5), // 5 ثانیه تاخیر
        };
        /// <summary>
        /// نشانگر حالت دمو بودن نسخه برنامه (True = فعال فعالسازی نشده)
        /// </summary>
        public static bool isDemo = false;
        /// <summary>
        /// شماره ID  کاربر بادی توسط سرور سالانه MOTHERBOARDID+ نام رایانه+ نام کاربر برنامه+نام دوره مالی برای  
        /// </summary>
        public static string CurrentUserId = string.Empty;
        /// <summary>
        /// نام شماره ذحیره شده دفتر
        /// </summary>
        public static string GlobalCompanyAddressId = string.Empty;

        /// <summary>
        /// Set to true only by the exit button while ekhtettam is true, just before this form
        /// closes.
        /// </summary>
        public static bool cancle_form_login = false;
        /// <summary>
        /// درصورتی که همه تنظیمات به درستی باشد بودن مشخصات معتبر است سپس این مشخصات در این متغییر به صورت جهانی باین فرم و کلاس ها و فرم های دیگر تخصیص داده میشود 
        /// و درمحل دیگری مجدد بدون نارزش دهی مجدد و اجرای  کوئری استفاده میشود
        /// </summary>
        public static List<tbl_pelvevio> _pelvevio = new List<tbl_pelvevio>();
        /// <summary>
        /// When true, the form works in fiscal-year picking mode. The constructor skips the splash,
        /// exit closes only this form, and the login click hands the chosen id to frm_ekhtettam
        /// without checking the password. The login click resets it to false after closing.
        /// </summary>
        public static bool ekhtettam = false;
        public static bool demo = false;
        /// <summary>
        /// Set to true by FormClosing in both modes. The login click and the password Enter handler
        /// check it and end the thread's message loop when it is set.
        /// </summary>
        public static bool closeing_frm_login = false;
        /// <summary>
        /// Both dates are copied from the selected year's start_date and end_date by
        /// find_date_aval_and_payan_doreh. They keep their previous values when no row is found.
        /// </summary>
        public static string date_aval_doreh = string.Empty;
        public static string date_payan_doreh = string.Empty;
        /// <summary>
        /// نام دوره مالی انتخاب شده از فرم ورود
        /// </summary>
        public static string name_tbl_sale_mali;
        /// <summary>
        /// متغیر جهانی جدول تصویه
        /// </summary>
        public static List<tbl_tasvieh> tbl_tasvieh;
        /// <summary>
        /// نشانگر اینکه بازیابی پشتیبان از طریق فرم ورود درخواست شده است
        /// </summary>
        public bool restor_backup = true;
        /// <summary>
        /// نام فایل پشتیبان انتخاب شده برای بازیابی
        /// </summary>
        public string backupname = "";
        /// <summary>
        /// مسیر فایل های پشتیبان
        /// </summary>
        public string masir = string.Empty;
        /// <summary>
        /// سازنده فرم ورود: راه‌اندازی کانتکست و مقداردهی اولیه متغیرها
        /// </summary>
        public frm_login()
        {
            
            // Each form instance gets its own DatabaseContext, which every query in this class
            // uses.
            db = new DatabaseContext();
            id = 0;
            restor_backup = true;
            backupname = "";
            masir = string.Empty;
            // In ekhtettam mode the splash is not run, and the controls are built straight away.
            if (ekhtettam)
            {
                InitializeComponent();
            }
            else
            {
                // The splash runs first and blocks, so InitializeComponent executes only after the
                // splash form has closed.
                start_frm_splash();
                InitializeComponent();
            }
        }
        public System.Decimal? id = 0;
        /// <summary>
        /// نمایش فرم اسپلش قبل از ورود
        /// </summary>
        private void start_frm_splash()
        {
            // Application.Run starts a message loop on the current thread and returns only when
            // the splash form closes. A second Application.Run on a thread that already has a
            // running loop throws InvalidOperationException, which is why the constructor calls
            // this only outside ekhtettam mode.
            Application.Run(new frm_new_splash());
        }
        /// <summary>
        /// کلیک روی دکمه خروج: بستن برنامه
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های رخداد</param>
        private void _btn_exit_Click(object sender, EventArgs e)
        {
            // In ekhtettam mode only this form closes, and cancle_form_login tells the caller that
            // no year was chosen. Otherwise ExitThread ends the message loop of the thread, which
            // stops the login screen entirely.
            if (ekhtettam)
            {
                cancle_form_login = true;
                Close();
            }
            else
            {
                Application.ExitThread();
                this.Dispose();
                Close();
                Close();
            }
        }
        /// <summary>
        /// کلیک روی دکمه ایجاد سال مالی: باز کردن فرم افزودن سال مالی
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های رخداد</param>
        private void _btn_Add_sale_mali_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the combo is rebuilt only after a year may have been added.
            // The combo is cleared first because frm_login_Load only appends items, so rerunning
            // it without clearing would list every year twice.
            frm_add_sale_mali frm = new frm_add_sale_mali();
            frm.ShowDialog(); cmb_sale_mali.Items.Clear(); frm_login_Load(sender, e);
        }
        /// <summary>
        /// کلیک روی حذف سال مالی: در حالت عادی حذف از طریق عملیات اختتامیه انجام می‌شود
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های رخداد</param>
        private void _btn_del_sale_mali_Click(object sender, EventArgs e)
        {
            // Only Yes proceeds; No and Cancel both return. Outside ekhtettam mode the button does
            // not delete anything and only calls Class_pelvevio.ShrinkLdf, after a warning whose
            // default button is No.
            if (ekhtettam)
            {
                if(MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟","هشدار", MessageBoxFarsiButtons.YesNoCancel, MessageBoxFarsiIcon.Warning,MessageBoxFarsiDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }
                frm_del_sale_mali frm = new frm_del_sale_mali();
                frm.ShowDialog();
            }
            else 
            {
                if (MessageBoxFarsi.Show("دقت کنید که در این قسمت حجم دیتابیس شما کم میشود و برای حذف سال مالی باید از منوی عملیات اختتامیه استفاده شود\n آیا حجم دیتابیس کم شود ؟ در صورتیکه برنامه در سیستم شما یا سیستم های دیگر باز هست حتما قبل از تایید ، برنامه را ببندید",
                    "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
                {
                    Class_pelvevio.ShrinkLdf();
                }
            }
        }

        /// <summary>
        /// بارگذاری اولیه فرم ورود: بارگذاری سال‌های مالی فعال و نمایش فرم
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های رخداد</param>
        private void frm_login_Load(object sender, EventArgs e)
        {
            // Years whose colsed is not true. This descending name order is later replaced by the
            // ordering chosen below.
            var f1 = db.tbl_sale_mali
                  .Where(a => a.colsed != true)
                  .OrderByDescending(a => a.name_sale_mali)
                  .ToList();

            // The test looks at every row, closed ones included. When any row has i_m set and
            // func3.Dll is missing from the startup folder, rows with i_m are dropped from the
            // list shown.
            if (db.tbl_sale_mali.Any(n => n.i_m))
            {
                string path = Application.StartupPath + "\\func3.Dll";
                if (!System.IO.File.Exists(path))
                {
                    f1 = f1.Where(n => n.i_m == false).ToList();
                }
            }

            // When Configuration.run_splash_form is false, the application exits instead of
            // showing the list.
            if (Classic.Migrations.Configuration.run_splash_form == false)
            {
                Application.ExitThread();
                Application.Exit();
            }
            else
            {
                // The query is deferred and is evaluated over f1 only in the foreach below. The
                // default order is newest id first.
                IEnumerable<string> ist;
                ist = f1.OrderByDescending(c => c.id_tbl_sale_mali)
                        .Select(c => c.name_sale_mali);

                // If any row in the whole table has id_by_sort, the list is ordered ascending by
                // it. Nullable values that are null sort before any value, so for rows with
                // id_by_sort null, 2 and 1, the order is null, 1, 2.
                if (db.tbl_sale_mali.Any(n => n.id_by_sort != null))
                {
                    ist = f1.OrderBy(c => c.id_by_sort)
                               .Select(c => c.name_sale_mali);
                }
                else
                {
                    // The colsed filter repeats the one already applied to f1, and the order falls
                    // back to id descending.
                    ist = f1.Where(c => c.colsed == false || c.colsed == null)
                              .OrderByDescending(c => c.id_tbl_sale_mali)
                              .Select(c => c.name_sale_mali);
                }
                foreach (string linge in ist)
                {
                    this.cmb_sale_mali.Items.Add(linge);
                }
                // The first item becomes the selection that the login click reads. With an empty
                // list, SelectedIndex stays -1 and SelectedItem is null, so the login click finds
                // id 0.
                if (this.cmb_sale_mali.Items.Count > 0)
                {
                    this.cmb_sale_mali.SelectedIndex = 0;
                }

                

                // The form is brought forward and focus is set on the user code box, with its text
                // selected so that typing replaces it.
                this.Activate();

                

                this.ActiveControl?.Focus();
                this.ActiveControl = txt_user;              
                txt_user.SelectAll();
            }
        }
        /// <summary>
        /// کلیک اصلی «ورود»: بررسی کد فعال سازی، اعتبارسنجی کاربر، بارگذاری اطلاعات و شروع فرم اصلی
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های رخداد</param>
        private async void _btn_select_Click(object sender, EventArgs e)
        {
            #region بررسی فعال سازی و ورود
            // The activation codes are looked for in func.Dll in the startup folder.
            string path1 = Application.StartupPath + "\\func.Dll";
            if (!System.IO.File.Exists(path1))
            {
                // With no code file, an empty func.Dll is created relative to the process's
                // current directory and the activation form opens. Login does not proceed on this
                // click.
                System.IO.File.Create("func.Dll");
                new frm_faal_sazii().ShowDialog();

            }
            else
            {
                // Two candidate values are computed: one from class_report.cod_faal_sazii for a
                // full installation and one from GetCPUIdDemo for demo mode. Both are compared
                // with every stored code below.
                double cod_cpu = Math.Abs(class_report.cod_faal_sazii());
                double cpu_id_demo = Math.Abs(Math.Floor(Math.Sqrt(class_report.GetCPUIdDemo())) + 4272);

                if (System.IO.File.Exists(path1))
                {

                    // Each line contributes the integer before its first comma. A blank or
                    // non-numeric line makes int.Parse throw, which ends the handler without
                    // logging in.
                    var list_code = System.IO.File.ReadAllLines(Application.StartupPath + @"\func.Dll").Select(c => new Active_cod
                    {
                        cod = int.Parse(c.Split(',')[0].ToString())
                    }).ToList();

                    if (list_code.Count > 0)
                    {
                        bool bool1 = false;
                        foreach (var item in list_code)
                        {

                            // A line matching the full-installation value clears isDemo. A line
                            // matching the demo value sets isDemo and shows a notice. The
                            // comparisons are made as doubles against the stored int.
                            if (Math.Floor(Math.Sqrt(cod_cpu) + 6753) == item.cod)
                            {
                                bool1 = true;
                                frm_login.isDemo = false;
                            }
                            else if (cpu_id_demo == item.cod)
                            {
                                bool1 = true;
                                frm_login.isDemo = true;
                                Class_pelvevio.msg_mirilor_info("تنظیم برنامه در حالت دمو");
                            }

                            if (bool1 == true)
                            {

                                #region MyRegion
                                // SelectedItem may be null. In that case the name is null, and
                                // FirstOrDefault on a decimal projection yields 0.
                                string name_sale_mali = cmb_sale_mali.SelectedItem?.ToString();
                                decimal find_id = db.tbl_sale_mali.Where(a => a.name_sale_mali == name_sale_mali).Select(a => a.id_tbl_sale_mali).FirstOrDefault();
                                // The id goes to frm_ekhtettam before Close. ekhtettam is reset
                                // only after Close, so FormClosing still sees it as true and skips
                                // its exit-thread branch.
                                if (ekhtettam)
                                {
                                    frm_ekhtettam.id_sale_mali_ekhtettam = find_id;
                                    this.Close();
                                    ekhtettam = false;
                                    return;
                                }
                                // tbl_login.pass is compared with the encrypted form of the typed
                                // password, so the stored values must be produced by the same
                                // class_report.new_EncryptString. The user must also belong to the
                                // selected fiscal year.
                                var r = class_report.new_EncryptString(txt_pass.Text);
                                tbl_login find_login = db.tbl_login.Where(c => c.username == txt_user.Text && c.pass == r && c.tbl_sale_mali.id_tbl_sale_mali == find_id).FirstOrDefault();
                                // On no match an error is shown, and the loop moves to the next
                                // stored code line.
                                if (find_login == null)
                                {

                                    MessageBoxFarsi.Show("نام کاربری یا رمز عبور اشتباه است !!!...", "پیغام", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error, MessageBoxFarsiDefaultButton.Button1);
                                    txt_user.Focus();
                                    continue;
                                }

                                // The static selection fields are assigned here, before frm_main
                                // opens, because other forms read the year name, user code, id and
                                // period dates from them.
                                name_tbl_sale_mali = cmb_sale_mali.SelectedItem.ToString();
                                cod_karbar_tbl_sale_mali = txt_user.Text;
                                id_tbl_sale_mali = find_id;
                                find_date_aval_and_payan_doreh(find_id);

                                if (cmb_sale_mali.SelectedItem != null)
                                {
                                    // The greeting uses name_karbari of the matched user. If it is
                                    // empty or null, an alert is shown and
                                    // alert_selected_name_karbar keeps whatever value it already
                                    // had.
                                    if (txt_user.Text != string.Empty && !string.IsNullOrWhiteSpace(txt_user.Text))
                                    {
                                        if (find_id != 0)
                                        {
                                            string selected_name_karbar = db.tbl_login.Where(a => a.id_tbl_sale_mali_FK == find_id && a.username == txt_user.Text).Select(a => a.name_karbari).FirstOrDefault();
                                            if (selected_name_karbar != null && selected_name_karbar != "")
                                            {
                                                Class_pelvevio.well_come(selected_name_karbar + "  به برنامه حسابداری آرین خوش اومدید");
                                                alert_selected_name_karbar = selected_name_karbar;
                                            }
                                            else
                                            {
                                                Class_pelvevio.rad_alert("لطفا دقت فرمائید نام کاربری برای این  کد کاربر وجود ندارد");
                                            }
                                            selected_name_karbar = null;
                                        }
                                    }
                                }
                                // This call runs only after the static selection fields above have
                                // been assigned.
                                Class_pelvevio.add_vorodi_and_khoroji_enteghali();
                                #endregion
                                #region MyRegion
                                if (ekhtettam == false)
                                {
                                    // The pelvevio row for the selected year is appended to the
                                    // static _pelvevio list. The list is not cleared here, so a
                                    // second login in the same process adds another row. The Get.*
                                    // calls run only when that row exists.
                                    var _pelvevio2 = Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali();
                                    if (_pelvevio2 != null)
                                    {
                                        _pelvevio.Add(_pelvevio2);
                                        Get.tbl_company(true);
                                        Get.tbl_pelvevio(true);
                                        Get.tbl_sale_mali(true);
                                    }

                                    // Only the first tbl_tasvieh row of the year is kept, wrapped
                                    // in a new list. When none exists, the static tbl_tasvieh
                                    // keeps its previous value, which starts as null.
                                    var tbl_tasvieh1 = db.tbl_tasvieh.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                                    if (tbl_tasvieh1 != null)
                                    {
                                        tbl_tasvieh = new List<tbl_tasvieh>();
                                        tbl_tasvieh.Add(tbl_tasvieh1);
                                    }
                                    _pelvevio2 = null;
                                    tbl_tasvieh1 = null;
                                }

                                // Online identification is attempted only when some loaded
                                // pelvevio row has ActiveWeb. Every path that gets no usable
                                // server answer sets CurrentUserId to the local form "<board
                                // id>---<machine name>---<year name>---<user name>".
                                if (_pelvevio.Any(n => n.ActiveWeb))
                                {
                                    if (Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                                    {
                                        GlobalCompanyAddressId = Class_pelvevio.AddressIdIsExist();
                                        if (!string.IsNullOrEmpty(GlobalCompanyAddressId))
                                        {
                                            try
                                            {
                                                // The payload carries the office address id, the
                                                // user code and the user's display name. It is
                                                // serialized with Newtonsoft and posted as UTF-8
                                                // JSON to GetUserInfo/, relative to the client's
                                                // base address.
                                                var obj = new GetUserIdDto()
                                                {
                                                    AddressId = frm_login.GlobalCompanyAddressId,
                                                    UserId = frm_login.cod_karbar_tbl_sale_mali,
                                                    UserName = frm_login.alert_selected_name_karbar
                                                };

                                                var json_response = JsonConvert.SerializeObject(obj);
                                                var content = new StringContent(json_response, Encoding.UTF8, "application/json");

                                                // While awaiting, the handler yields to the message
                                                // loop, so the form stays responsive and another
                                                // click can start a second run of this handler.
                                                HttpResponseMessage response = await client.PostAsync("GetUserInfo/", content);

                                                if (response.IsSuccessStatusCode)
                                                {
                                                    var rr = "";
                                                    rr = await response.Content.ReadAsStringAsync();

                                                    // A successful response with a non-empty body
                                                    // becomes CurrentUserId as it is. An empty body
                                                    // falls back to the local form.
                                                    if (!string.IsNullOrEmpty(rr))
                                                    {
                                                        CurrentUserId = rr;
                                                    }
                                                    else
                                                    {
                                                        CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                                    }
                                                    rr = null;
                                                }
                                                else
                                                {
                                                    CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                                }
                                                obj = null;
                                                json_response = null;
                                                content = null;
                                                response = null;
                                            }
                                            catch (HttpRequestException)//بدلیل خاموش کردن سرور خطا میدهد 
                                            {
                                                Class_pelvevio.rad_alert("سرور مرکزی آرین خاموش یا در دسترس نیست");
                                                CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                            }
                                            catch (TaskCanceledException)
                                            {
                                                CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                                Class_pelvevio.rad_alert("تایم‌اوت");
                                            }
                                            catch (Exception)
                                            {
                                                CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                                Class_pelvevio.rad_alert("خطای غیرمنتظره");
                                            }
                                        }
                                        else
                                        {
                                            CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                        }
                                    }
                                    else
                                    {
                                        CurrentUserId = $"{class_report.GetmotherboardId()}---{Environment.MachineName}---{name_sale_mali}---{frm_login.alert_selected_name_karbar}";
                                        Class_pelvevio.rad_alert("دسترسی شما به اینترنت مقدور نیست ..!!!");
                                    }
                                }

                                // frm_main is modal, so this handler waits here until the main
                                // form closes and then continues with any remaining code lines.
                                new frm_main().ShowDialog();




                                #endregion
                                name_sale_mali = null;
                                find_login = null;
                            }
                            else
                            {
                                #region MyRegion
                                Class_pelvevio.msg_mirilor_info("کد فعال سازی اشتباه میباشد\nجهت دریافت رمز  فعال سازی با شماره 09120000000 تماس بگیرید\nرضایی");
                                new frm_faal_sazii().ShowDialog();
                                #endregion
                            }
                        }
                        list_code = null;
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("کد فعال سازی اشتباه میباشد\nجهت دریافت رمز  فعال سازی با شماره 09120000000 تماس بگیرید\nرضایی");
                        new frm_faal_sazii().ShowDialog();

                    }

                }
            }

            #endregion

            // If the form started closing meanwhile, the thread's message loop is ended as well.
            if (frm_login.closeing_frm_login)
            {
                Application.ExitThread();
                Application.ExitThread();
                Application.ExitThread();
                return;
            }
        }

        /// <summary>
        /// خواندن تاریخ‌های شروع و پایان سال مالی انتخاب شده از پایگاه داده
        /// </summary>
        /// <param name="find_id">شماره شناسایی سال مالی</param>
        private void find_date_aval_and_payan_doreh(decimal find_id)
        {
            // SingleOrDefault throws if more than one row has this id. When there is no row, both
            // static dates keep their previous values.
            tbl_sale_mali selected = db.tbl_sale_mali.SingleOrDefault(n => n.id_tbl_sale_mali == find_id);
            if (selected != null)
            {
                date_payan_doreh = selected.end_date;
                date_aval_doreh = selected.start_date;
            }
        }

        /// <summary>
        /// مدیریت کلید Enter برای انتخاب سال مالی
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های کلید</param>
        private void cmb_sale_mali_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the combo moves focus to the user code box.
            if (e.KeyData == Keys.Enter)
            {
                this.txt_user.Focus();
            }
        }
        /// <summary>
        /// مدیریت فلش بالا و پایین برای انتخاب در کمبوباکس سال مالی
        /// </summary>
        /// <param name="msg">پیام سیستم</param>
        /// <param name="keyData">کلید فشرده</param>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Up and Down move the combo selection from any focused control, within 0 to Count−1.
            // For example, with 3 items at index 2, Down does nothing; with an empty list, neither
            // key changes anything. The key is still passed on to the base processing.
            if (keyData == Keys.Up)
            {
                if (this.cmb_sale_mali.SelectedIndex > 0)
                {
                    this.cmb_sale_mali.SelectedIndex--;
                }
            }
            else if (keyData == Keys.Down)
            {
                if (this.cmb_sale_mali.SelectedIndex < this.cmb_sale_mali.Items.Count - 1)
                {
                    this.cmb_sale_mali.SelectedIndex++;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// مدیریت Enter در کادر تایپ کد کاربر: اعتبارسنجی و انتقال فوکوس به پسورد
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های کلید</param>
        private void txt_user_KeyDown(object sender, KeyEventArgs e)
        {
            // A blank or whitespace-only user code shows an error icon and keeps focus; otherwise
            // the error is cleared and focus moves to the password box.
            if (e.KeyData == Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(this.txt_user.Text))
                {
                    this.errorProvider1.Clear();
                    this.errorProvider1.SetError(txt_user, "لطفا نام کاربری را وارد نمائید");
                    this.txt_user.Focus();
                    return;
                }
                this.errorProvider1.Clear();
                this.txt_pass.Focus();
            }
        }
        /// <summary>
        /// مدیریت Enter در کادر پسورد: اعتبارسنجی و فراخوانی ورود
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های کلید</param>
        private void txt_pass_KeyDown(object sender, KeyEventArgs e)
        {
            // A blank password shows an error icon. Otherwise, unless the form is closing, focus
            // goes to the login button and the click handler is invoked directly; the handler does
            // not read its null arguments.
            if (e.KeyData == Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(this.txt_pass.Text))
                {
                    this.errorProvider1.Clear();
                    this.errorProvider1.SetError(txt_pass, "لطفا پسورد را وارد نمائید");
                    this.txt_pass.Focus();
                    return;
                }
                if (closeing_frm_login == true)
                {
                    Application.ExitThread();
                    Application.ExitThread();
                    Application.ExitThread();
                    return;
                }
                this.errorProvider1.Clear();
                this._btn_select.Focus();
                _btn_select_Click(null, null);
            }
        }
        /// <summary>
        /// بازیابی نسخه پشتیبان پایگاه داده: انتخاب فایل، بازگردانی با Replace و تنظیم مسیرها
        /// </summary>
        /// <param name="sender">منبع رخداد</param>
        /// <param name="e">آرگومان‌های رخداد</param>
        private void _btn_restore_Click(object sender, EventArgs e)
        {
            string connectionString = "";
            string databaseName = "";
            bool isExpress = false;

            try
            {
                // دریافت نام دیتابیس از ConnectionString
                connectionString = ConfigurationManager.ConnectionStrings["DatabaseContext"].ConnectionString;
                // The target database is the InitialCatalog of the DatabaseContext connection
                // string. A missing connection string throws NullReferenceException, which the
                // general catch reports.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                databaseName = builder.InitialCatalog; // نام دیتابیس در connection string

                if (string.IsNullOrEmpty(databaseName))
                {
                    Class_pelvevio.msg_mirilor_info("نام دیتابیس در کانکشن استرینگ مشخص نشده است");
                    return;
                }

                if (MessageBoxFarsi.Show("با این کار ، کل دیتای شما پاک شده و اطلاعات بکاب جدید جایگزین میشود ،آیا اطمینان به انجام این کار را دارید؟\nنام دیتابیس: " + databaseName, "هشدار خیلی خیلی خطــــــرناک", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button3) != DialogResult.Yes)
                {
                    return;
                }

                // The static numer is set before frm_pass_ opens, and the result is read back from
                // the static Istrue. Istrue is then reset so the next check starts from false.
                frm_pass_.numer = 140;
                new frm_pass_().ShowDialog();
                if (frm_pass_.Istrue == false)
                {
                    Class_pelvevio.msg_mirilor_info("تاریخ اعتبار بکاب انتخاب شده توسط شما به پایان رسید. توجه کنید برای امنیت داده هر بکاب حداقل یک هفته اعتبار دارد. برای اینکه فایل پشتیبان بدون محدودیت باشد باید با کد ادمین پشتیبان بگیرید");
                    return;
                }
                frm_pass_.Istrue = false;
                string backupPath = string.Empty;

                OpenFileDialog open = new OpenFileDialog();
                open.Title = "برگرداندن کلیه اطلاعات سالهای مالی";
                open.Filter = "Back Up File (*.BAK)|*.bak|All files (*.*)|*.*";
                open.FilterIndex = 1;

                // خواندن مسیر از فایل قبلی
                string filePath = Path.Combine(Application.StartupPath, "path_back.txt");
                // The dialog starts in the folder saved in path_back.txt. If that file is missing
                // or the folder no longer exists, it starts in user_back under the startup folder.
                if (File.Exists(filePath))
                {
                    string readPath = File.ReadAllText(filePath).Trim();
                    if (Directory.Exists(readPath))
                    {
                        open.InitialDirectory = readPath; // مسیر قبلی
                    }
                    else
                    {
                        open.InitialDirectory = Path.Combine(Application.StartupPath, "user_back"); // پیش‌فرض در صورت نامعتبر بودن مسیر
                    }
                }
                else
                {
                    open.InitialDirectory = Path.Combine(Application.StartupPath, "user_back"); // پیش‌فرض در صورت عدم وجود فایل
                }

                // Cancelling the file dialog only shows an alert, and nothing on the server is
                // touched.
                if (open.ShowDialog() != DialogResult.OK)
                {
                    Class_pelvevio.rad_alert($"لغو عملیات بازیابی اطلاعات در مسیر {databaseName}");
                    return;
                }
                backupPath = open.FileName.ToString();

                if (!File.Exists(backupPath))
                {
                    Class_pelvevio.msg_mirilor_info("فایل پشتیبان یافت نشد");
                    return;
                }

                // بررسی اینکه سرور، Express Edition است یا خیر
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    string editionCheck = @"
                SELECT 
                    SERVERPROPERTY('Edition') AS Edition,
                    SERVERPROPERTY('EngineEdition') AS EngineEdition";

                    using (SqlCommand cmd = new SqlCommand(editionCheck, conn))
                    {
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                string editionStr = reader["Edition"]?.ToString() ?? "";
                                int engineEdition = Convert.ToInt32(reader["EngineEdition"] ?? 0);

                                isExpress = editionStr.Contains("Express") || engineEdition == 4;
                            }
                        }
                    }
                }

                // نام فایل‌های داده و لاگ به صورت داینامیک
                string dataFileLogicalName = "MirilorDataBase"; // پیش‌فرض
                // These names are used only if RESTORE FILELISTONLY returns no data row or no log
                // row. When there are several rows of one type, the last one read wins.
                string logFileLogicalName = "MirilorDataBase_log"; // پیش‌فرض

                // مسیر ثابت برای ذخیره فایل‌های دیتابیس
                string dbFolderPath = Path.Combine(Application.StartupPath, "Database");
                // The .mdf and .ldf are named after the database and placed in a Database folder
                // under the startup path. SQL Server interprets these paths on its own machine.
                if (!Directory.Exists(dbFolderPath))
                {
                    Directory.CreateDirectory(dbFolderPath);
                }

                string dbFilePath = Path.Combine(dbFolderPath, databaseName + ".mdf");
                string dbLogPath = Path.Combine(dbFolderPath, databaseName + ".ldf");

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    // Each connection switches to master, because RESTORE cannot run while the
                    // session itself is using the target database.
                    conn.ChangeDatabase("master");

                    // خواندن اطلاعات فایل‌های بکاپ
                    string getFileListQuery = @"
                RESTORE FILELISTONLY 
                FROM DISK = @backupPath";

                    // FILELISTONLY reads the backup's file list without restoring. The path is
                    // passed as a parameter.
                    using (SqlCommand cmd = new SqlCommand(getFileListQuery, conn))
                    {
                        cmd.Parameters.AddWithValue("@backupPath", backupPath);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                string logicalName = reader["LogicalName"].ToString();
                                string type = reader["Type"].ToString();

                                // تشخیص خودکار فایل داده و لاگ از روی نوع و نام منطقی
                                if (type == "D")
                                {
                                    dataFileLogicalName = logicalName;
                                }
                                else if (type == "L")
                                {
                                    logFileLogicalName = logicalName;
                                }
                            }
                        }
                    }
                }

                // بخش بازیابی با استفاده از یک اتصال جدید و قرار دادن کوئری‌های مجزا
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    conn.ChangeDatabase("master");

                    // تنظیم دیتابیس به حالت تک کاربره در صورت وجود دیتابیس
                    try
                    {
                        // ALTER DATABASE cannot take the name as a parameter, so the name is
                        // bracket-quoted with any ] doubled. ROLLBACK IMMEDIATE disconnects other
                        // sessions and rolls back their open work. Any failure here is only
                        // written to Debug output, and the restore is still attempted.
                        string setOfflineQuery = $@"
                    IF EXISTS (SELECT name FROM sys.databases WHERE name = @databaseName)
                    BEGIN
                        ALTER DATABASE [{databaseName.Replace("]", "]]")}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
                    END";
                        using (SqlCommand cmd = new SqlCommand(setOfflineQuery, conn))
                        {
                            cmd.Parameters.AddWithValue("@databaseName", databaseName);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {

                        // در صورت بروز خطا، ادامه میدهد
                        Debug.WriteLine("Error setting database offline: " + ex.Message);
                    }

                    // اجرای دستور RESTORE
                    string restoreQuery = $@"
                RESTORE DATABASE [{databaseName.Replace("]", "]]")}] 
                FROM DISK = @backupPath 
                WITH 
                    MOVE @dataFileLogicalName TO @dbFilePath,
                    MOVE @logFileLogicalName TO @dbLogPath,
                    REPLACE,
                    STATS = 10";

                    // REPLACE overwrites the existing database, and each MOVE places a logical
                    // file at the computed path. The timeout is raised from the 30-second default
                    // to 600 seconds because a restore of a large backup can run for minutes.
                    using (SqlCommand cmd = new SqlCommand(restoreQuery, conn))
                    {
                        cmd.Parameters.AddWithValue("@backupPath", backupPath);
                        cmd.Parameters.AddWithValue("@dataFileLogicalName", dataFileLogicalName);
                        cmd.Parameters.AddWithValue("@dbFilePath", dbFilePath);
                        cmd.Parameters.AddWithValue("@logFileLogicalName", logFileLogicalName);
                        cmd.Parameters.AddWithValue("@dbLogPath", dbLogPath);
                        cmd.CommandTimeout = 600; // زمان بیشتر برای بازیابی
                        cmd.ExecuteNonQuery();
                    }

                    // تنظیم دیتابیس به حالت چند کاربره
                    string setOnlineQuery = $@"
                ALTER DATABASE [{databaseName.Replace("]", "]]")}] SET MULTI_USER";
                    // The database is returned to multi-user access once the restore succeeds.
                    using (SqlCommand cmd = new SqlCommand(setOnlineQuery, conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }

                MessageBoxFarsi.Show(
                    $"بازیابی فایل پشتیبان بدرستی انجام شد\nنام دیتابیس: {databaseName}\nمسیر فایل: {backupPath}\n",
                    "آرین",
                    MessageBoxFarsiButtons.OK,
                    MessageBoxFarsiIcon.Success,
                    MessageBoxFarsiDefaultButton.Button1);
            }
            catch (SqlException sqlEx)
            {
                // The SQL error number is tested in order, and the first match chooses the
                // message. Otherwise the server's own text is shown. Afterwards the database is
                // put back into MULTI_USER, ignoring any error, so a failed restore does not leave
                // it single-user.
                string errorMessage = "خطا در بازیابی دیتابیس: " + sqlEx.Message;
                if (sqlEx.Number == 3159)
                {
                    errorMessage = "فایل بکاپ با نسخه SQL Server فعلی سازگار نیست. لطفاً از نسخه مناسب استفاده کنید یا با پشتیبانی تماس بگیرید.";
                }
                else if (sqlEx.Number == 3117)
                {
                    errorMessage = "فایل بکاپ خراب یا ناقص است. لطفاً از سالم بودن فایل اطمینان حاصل کنید.";
                }
                else if (sqlEx.Number == 3202)
                {
                    errorMessage = "خطا در نوشتن فایل‌های دیتابیس. از وجود فضای کافی در دیسک اطمینان حاصل کنید.";
                }
                else if (sqlEx.Message.Contains("WITH MOVE"))
                {
                    errorMessage = "خطا در مسیر فایل‌ها. لطفاً مسیرهای معتبر را مشخص کنید.";
                }
                else if (sqlEx.Number == 3013)
                {
                    errorMessage = "خطا در بازیابی دیتابیس. لطفاً از صحت فایل بکاپ اطمینان حاصل کنید.";
                }

                Class_pelvevio.msg_mirilor_info(errorMessage);
                if (!string.IsNullOrEmpty(connectionString) && !string.IsNullOrEmpty(databaseName))
                {
                    try
                    {
                        using (SqlConnection conn = new SqlConnection(connectionString))
                        {
                            conn.Open();
                            conn.ChangeDatabase("master");
                            string setOnlineQuery = $@"
                        ALTER DATABASE [{databaseName.Replace("]", "]]")}] SET MULTI_USER";
                            using (SqlCommand cmd = new SqlCommand(setOnlineQuery, conn))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Non-SQL failures only show their message, and no MULTI_USER reset is attempted.
                Class_pelvevio.msg_mirilor_info("خطا: " + ex.Message);
            }

        }

        private void txt_user_Leave(object sender, EventArgs e)
        {

        }

        private void txt_pass_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Outside ekhtettam mode, closing the login window ends the thread's message loop, which
        /// stops the application. The flag is set in both modes, and the login click and password
        /// handler check it.
        /// </summary>
        private void frm_login_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ekhtettam == false)
            {
                GC.Collect();
                Application.ExitThread();
                Application.ExitThread();
                Application.ExitThread();
                this.Dispose();
                Close();
            }
            closeing_frm_login = true;
        }

        /// <summary>
        /// The settings form opens modally, and the combo is not reloaded afterwards.
        /// </summary>
        private void _btn_setting_Click(object sender, EventArgs e)
        {
            new frm_entekhab_sale_mali().ShowDialog();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components, which include errorProvider1 and styleManager1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this wires the handlers above: Load, FormClosing, the button Clicks,
        /// KeyDown and Leave. Renaming a handler requires changing its line here. _btn_exit carries
        /// DialogResult.Cancel, and txt_pass hides its text with the system password character.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_login));
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_sale_mali = new System.Windows.Forms.ComboBox();
            this.txt_user = new TextBoxtest.TxtProNet();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_pass = new TextBoxtest.TxtProNet();
            this._btn_select = new DevComponents.DotNetBar.ButtonX();
            this._btn_exit = new DevComponents.DotNetBar.ButtonX();
            this._btn_setting = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._btn_del_sale_mali = new DevComponents.DotNetBar.ButtonX();
            this._btn_restore = new DevComponents.DotNetBar.ButtonX();
            this._btn_Add_sale_mali = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.groupPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("B Homa", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(280, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 23);
            this.label3.TabIndex = 6;
            this.label3.Text = "رمـز عبور :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("B Homa", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(282, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "کـد کاربر :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("B Homa", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(271, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "سـال مالی :";
            // 
            // cmb_sale_mali
            // 
            this.cmb_sale_mali.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_sale_mali.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.cmb_sale_mali.FormattingEnabled = true;
            this.cmb_sale_mali.Location = new System.Drawing.Point(36, 9);
            this.cmb_sale_mali.Name = "cmb_sale_mali";
            this.cmb_sale_mali.Size = new System.Drawing.Size(229, 28);
            this.cmb_sale_mali.TabIndex = 2;
            this.cmb_sale_mali.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sale_mali_KeyDown);
            // 
            // txt_user
            // 
            this.txt_user.AutoSprator = false;
            this.txt_user.EnterToTab = true;
            this.txt_user.EscToClose = true;
            this.txt_user.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_user.FocusFont = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_user.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_user.FocusTextSelect = true;
            this.txt_user.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_user.Location = new System.Drawing.Point(36, 67);
            this.txt_user.MessageEmptyShowDialog = false;
            this.txt_user.MessegeEmpty = "";
            this.txt_user.MessegeEmptyInFormRight = true;
            this.txt_user.MessegeEmptyShowInForm = false;
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(229, 27);
            this.txt_user.TabIndex = 0;
            this.txt_user.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_user.TypeAllChar = false;
            this.txt_user.TypeDateShamsi = false;
            this.txt_user.TypeEnglishOnly = true;
            this.txt_user.TypeFarsiOnly = true;
            this.txt_user.TypeNumricOnly = true;
            this.txt_user.TypeOtherChar = "";
            this.txt_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_user_KeyDown);
            this.txt_user.Leave += new System.EventHandler(this.txt_user_Leave);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label3);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.cmb_sale_mali);
            this.groupPanel1.Controls.Add(this.txt_pass);
            this.groupPanel1.Controls.Add(this.txt_user);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(115, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(347, 197);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "اطلاعات ورود به سیستم";
            // 
            // txt_pass
            // 
            this.txt_pass.AutoSprator = false;
            this.txt_pass.EnterToTab = true;
            this.txt_pass.EscToClose = true;
            this.txt_pass.FocusBackColor = System.Drawing.Color.Yellow;
            this.txt_pass.FocusFont = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_pass.FocusForeColor = System.Drawing.Color.Blue;
            this.txt_pass.FocusTextSelect = true;
            this.txt_pass.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.txt_pass.Location = new System.Drawing.Point(36, 117);
            this.txt_pass.MessageEmptyShowDialog = false;
            this.txt_pass.MessegeEmpty = "";
            this.txt_pass.MessegeEmptyInFormRight = true;
            this.txt_pass.MessegeEmptyShowInForm = false;
            this.txt_pass.Name = "txt_pass";
            this.txt_pass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_pass.Size = new System.Drawing.Size(229, 27);
            this.txt_pass.TabIndex = 1;
            this.txt_pass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pass.TypeAllChar = false;
            this.txt_pass.TypeDateShamsi = false;
            this.txt_pass.TypeEnglishOnly = true;
            this.txt_pass.TypeFarsiOnly = true;
            this.txt_pass.TypeNumricOnly = true;
            this.txt_pass.TypeOtherChar = "";
            this.txt_pass.UseSystemPasswordChar = true;
            this.txt_pass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pass_KeyDown);
            this.txt_pass.Leave += new System.EventHandler(this.txt_pass_Leave);
            // 
            // _btn_select
            // 
            this._btn_select.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_select.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_select.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_select.Image = global::Classic.Properties.Resources.Actions_edit_redo_icon;
            this._btn_select.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_select.ImageTextSpacing = 25;
            this._btn_select.Location = new System.Drawing.Point(331, 1);
            this._btn_select.Name = "_btn_select";
            this._btn_select.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5, 5, 0, 5);
            this._btn_select.Size = new System.Drawing.Size(115, 27);
            this._btn_select.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_select.TabIndex = 1;
            this._btn_select.Text = "        ورود";
            this._btn_select.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_select.Click += new System.EventHandler(this._btn_select_Click);
            // 
            // _btn_exit
            // 
            this._btn_exit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_exit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btn_exit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_exit.Image = global::Classic.Properties.Resources.Exit_icon;
            this._btn_exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_exit.ImageTextSpacing = 14;
            this._btn_exit.Location = new System.Drawing.Point(3, 2);
            this._btn_exit.Name = "_btn_exit";
            this._btn_exit.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_exit.Size = new System.Drawing.Size(75, 27);
            this._btn_exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_exit.TabIndex = 1;
            this._btn_exit.Text = "خروج";
            this._btn_exit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_exit.Click += new System.EventHandler(this._btn_exit_Click);
            // 
            // _btn_setting
            // 
            this._btn_setting.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_setting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_setting.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_setting.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_setting.ImageTextSpacing = 18;
            this._btn_setting.Location = new System.Drawing.Point(3, 137);
            this._btn_setting.Name = "_btn_setting";
            this._btn_setting.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_setting.Size = new System.Drawing.Size(95, 27);
            this._btn_setting.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_setting.Symbol = "\uf013";
            this._btn_setting.TabIndex = 1;
            this._btn_setting.Text = "تنظیمات  ";
            this._btn_setting.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_setting.Click += new System.EventHandler(this._btn_setting_Click);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.White;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this._btn_del_sale_mali);
            this.groupPanel3.Controls.Add(this._btn_setting);
            this.groupPanel3.Controls.Add(this._btn_restore);
            this.groupPanel3.Controls.Add(this._btn_Add_sale_mali);
            this.groupPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel3.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel3.Location = new System.Drawing.Point(4, 3);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupPanel3.Size = new System.Drawing.Size(109, 197);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel3.TabIndex = 2;
            // 
            // _btn_del_sale_mali
            // 
            this._btn_del_sale_mali.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_del_sale_mali.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_del_sale_mali.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_del_sale_mali.Image = global::Classic.Properties.Resources.Stop;
            this._btn_del_sale_mali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_del_sale_mali.Location = new System.Drawing.Point(3, 90);
            this._btn_del_sale_mali.Name = "_btn_del_sale_mali";
            this._btn_del_sale_mali.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_del_sale_mali.Size = new System.Drawing.Size(95, 27);
            this._btn_del_sale_mali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_del_sale_mali.TabIndex = 1;
            this._btn_del_sale_mali.Text = "حذف سال مالی";
            this._btn_del_sale_mali.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_del_sale_mali.Click += new System.EventHandler(this._btn_del_sale_mali_Click);
            // 
            // _btn_restore
            // 
            this._btn_restore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_restore.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_restore.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_restore.Image = global::Classic.Properties.Resources.arrow_right_icon;
            this._btn_restore.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_restore.Location = new System.Drawing.Point(5, 6);
            this._btn_restore.Name = "_btn_restore";
            this._btn_restore.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_restore.Size = new System.Drawing.Size(95, 27);
            this._btn_restore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_restore.TabIndex = 1;
            this._btn_restore.Text = "بازیابی اطلاعات";
            this._btn_restore.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_restore.Click += new System.EventHandler(this._btn_restore_Click);
            // 
            // _btn_Add_sale_mali
            // 
            this._btn_Add_sale_mali.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._btn_Add_sale_mali.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._btn_Add_sale_mali.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._btn_Add_sale_mali.Image = global::Classic.Properties.Resources.add_1_icon;
            this._btn_Add_sale_mali.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this._btn_Add_sale_mali.Location = new System.Drawing.Point(3, 48);
            this._btn_Add_sale_mali.Name = "_btn_Add_sale_mali";
            this._btn_Add_sale_mali.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(5);
            this._btn_Add_sale_mali.Size = new System.Drawing.Size(95, 27);
            this._btn_Add_sale_mali.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._btn_Add_sale_mali.TabIndex = 1;
            this._btn_Add_sale_mali.Text = "ایجاد سال مالی";
            this._btn_Add_sale_mali.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this._btn_Add_sale_mali.Click += new System.EventHandler(this._btn_Add_sale_mali_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupPanel3);
            this.panelEx1.Controls.Add(this.groupPanel2);
            this.panelEx1.Controls.Add(this.groupPanel1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelEx1.Size = new System.Drawing.Size(465, 237);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this._btn_select);
            this.groupPanel2.Controls.Add(this._btn_exit);
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupPanel2.Location = new System.Drawing.Point(0, 202);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupPanel2.Size = new System.Drawing.Size(465, 35);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 2;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Olive;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007VistaGlass;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(183, 71, 42));
            // 
            // frm_login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 237);
            this.Controls.Add(this.panelEx1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_login_FormClosing);
            this.Load += new System.EventHandler(this.frm_login_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// A DropDownList combo, so only the fiscal-year names loaded by frm_login_Load can be
        /// chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_sale_mali;
        /// <summary>
        /// Its text is the user code matched against tbl_login.username and stored in
        /// cod_karbar_tbl_sale_mali.
        /// </summary>
        private TextBoxtest.TxtProNet txt_user;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private TextBoxtest.TxtProNet txt_pass;
        private DevComponents.DotNetBar.ButtonX _btn_select;
        private DevComponents.DotNetBar.ButtonX _btn_exit;
        private DevComponents.DotNetBar.ButtonX _btn_del_sale_mali;
        private DevComponents.DotNetBar.ButtonX _btn_setting;
        private DevComponents.DotNetBar.ButtonX _btn_restore;
        private DevComponents.DotNetBar.ButtonX _btn_Add_sale_mali;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        /// <summary>
        /// Shows the blank-field errors set by the two KeyDown handlers, and is cleared before each
        /// new check.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.StyleManager styleManager1;
    }
}
