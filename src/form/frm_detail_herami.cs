/*
 * Compares goods across two invoice periods, the current one ("jari") and the base one ("mabna"),
 * using item lists held as statics on frm_rpt_herami. It shows a per-item grid and a grid of
 * summary indicators, and can send those indicators to a remote AI service. On load, item codes
 * from both periods are merged, each code is classified by which period contains it, and
 * quantities and amounts are summed per period; shares, growth and ten indicator rows are then
 * derived from those strings. The AI button runs ActiveAi's internet, server and stored-expiry
 * checks first; BuildPrompt then reads the indicator rows by position, and CallAI_API posts the
 * prompt as JSON. A right-click menu opens a per-invoice drill-down for the selected rows in
 * either period.
 */
using BehComponents;
using Classic.AI.DTOs.MoghayeshLst;
using Classic.DTOs.rpt.Herami;
using Classic.Extentions;
using Classic.Extentions.DateTimes;
using Classic.Models;
using Classic.Properties;
using DevComponents.DotNetBar;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard.NewtonsoftJson;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_detail_herami : Form
    {
        /// <summary>
        /// Resolved in the constructor and used for three things: serializing the AI request,
        /// deserializing its response, and embedding frm_rpt_herami.rpt_herami_public in the
        /// prompt.
        /// </summary>
        private readonly ISerializer _serializer;

        /// <summary>
        /// Per-item comparison rows, rebuilt on each Load. While this list is empty, the AI button
        /// and the drill-down both stop with the empty-data message.
        /// </summary>
        private List<detail_herami> lst_detail_herami = new List<detail_herami>();

        /// <summary>
        /// Indicator rows. BuildPrompt reads them by index 0 to 9, so their order must stay as
        /// built in Load.
        /// </summary>
        private List<analytic_item> lst_analytic = new List<analytic_item>();

        public frm_detail_herami()
        {
            // GetRequiredService throws if no ISerializer is registered, so the form cannot be
            // created without one.
            _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
            InitializeComponent();
        }

        /// <summary>
        /// Public static, so it is shared by every instance of this form.
        /// Show_cod_taraf_hesab_tedadi reassigns it before opening frm_rpt_factor_by_cod_taraf.
        /// </summary>
        public static List<rpt_factor_by_cod_taraf_dto> lst_rpt_factor_by_cod_taraf_dto = new List<rpt_factor_by_cod_taraf_dto>();

        private void frm_detail_herami_Load(object sender, EventArgs e)
        {
              // Applies the AutoDecimal number display mode to the three quantity columns, which
              // are selected by column name.
              dg.ApplyRegionalFormat(Extentions.GridRegionalFormatter.NumberDisplayMode.AutoDecimal, "tedad_jari", "tedad_kol", "tedad_mabna");

            lst_detail_herami = new List<detail_herami>();

            List<decimal> allSarfasls = new List<decimal>();
            // Distinct tafsili codes per period. Each code becomes at most one row, whatever the
            // number of invoice lines it has.
            List<decimal> sarfaslsJari = frm_rpt_herami.factorItemsJari.Select(n => n.id_tbl_tafsili_Fk).Distinct().ToList();
            List<decimal> sarfaslsMabna = frm_rpt_herami.factorItemsMabna.Select(n => n.id_tbl_tafsili_Fk).Distinct().ToList();

            allSarfasls.AddRange(sarfaslsJari);
            allSarfasls.AddRange(sarfaslsMabna);

            // Union of both periods without duplicates; for example, jari {5,7} and mabna {7,9}
            // give {5,7,9}.
            List<decimal> unionSarfasls = allSarfasls.Distinct().ToList();
            allSarfasls = new List<decimal>();
            allSarfasls.AddRange(unionSarfasls);
            unionSarfasls = null;

            foreach (decimal sarfasl in allSarfasls)
            {
                // Display name found by matching sarfasl to the code. It stays null when no
                // tafsili entry matches.
                string name = frm_rpt_herami.lst_tafsils_dto
                    .FirstOrDefault(n => n.sarfasl == sarfasl)?.Name;

                string status = "";
                // Every code here came from one of the two lists, so the final else branch can
                // only mean the code appears in mabna alone. A code found in both periods takes
                // the first status, and a code found only in jari takes the second.
                if (frm_rpt_herami.factorItemsJari.Any(n => n.id_tbl_tafsili_Fk == sarfasl) &&
                    frm_rpt_herami.factorItemsMabna.Any(n => n.id_tbl_tafsili_Fk == sarfasl))
                {
                    status = "پایدار"; // در هر دو بازه هست
                }
                else if (frm_rpt_herami.factorItemsJari.Any(n => n.id_tbl_tafsili_Fk == sarfasl))
                {
                    status = "جدید"; // فقط در جاری هست
                }
                else
                {
                    status = "حذف شده"; // فقط در مبنا هست
                }

                // Quantity is tedad plus tedad_joz, and amount is that quantity times nerkh; for
                // example, 2 + 0.5 at nerkh 1000 gives 2500. .Value throws
                // InvalidOperationException if any of these is null. The growth and share fields
                // start as "0" and are filled in after every row exists.
                var item = new detail_herami
                {
                    cod_kala = sarfasl,
                    name_kala = name,
                    tedad_jari = frm_rpt_herami.factorItemsJari
                        .Where(n => n.id_tbl_tafsili_Fk == sarfasl)
                        .Sum(n => n.tedad.Value + n.tedad_joz.Value)
                        .ToString(),

                    tedad_mabna = frm_rpt_herami.factorItemsMabna
                        .Where(n => n.id_tbl_tafsili_Fk == sarfasl)
                        .Sum(n => n.tedad.Value + n.tedad_joz.Value)
                        .ToString(),

                    Rial_jari = Class_pelvevio.seh_noghteh(
                        frm_rpt_herami.factorItemsJari
                            .Where(n => n.id_tbl_tafsili_Fk == sarfasl)
                            .Sum(n => (n.tedad.Value + n.tedad_joz.Value) * n.nerkh.Value)
                    ),
                    Rial_mabna = Class_pelvevio.seh_noghteh(
                        frm_rpt_herami.factorItemsMabna
                            .Where(n => n.id_tbl_tafsili_Fk == sarfasl)
                            .Sum(n => (n.tedad.Value + n.tedad_joz.Value) * n.nerkh.Value)
                    ),
                    status = status,
                    roshd_darsadi = "0",
                    sahm_az_kol = "0"
                };

                // The totals parse the string fields back into decimals, so both the quantity
                // ToString output and the seh_noghteh output must be parseable by decimal.Parse.
                item.tedad_kol = (decimal.Parse(item.tedad_jari) + decimal.Parse(item.tedad_mabna)).ToString();
                item.mablagh_kol = Class_pelvevio.seh_noghteh(decimal.Parse(item.Rial_jari) + decimal.Parse(item.Rial_mabna));

                lst_detail_herami.Add(item);
            }

            // With no rows, both grids keep their previous data sources and only the message is
            // shown.
            if (!lst_detail_herami.Any())
            {
                Class_pelvevio.msg_mirilor_info("فاقد دیتا");
            }
            else
            {
                // محاسبه سهم از کل
                decimal totalMablagh = lst_detail_herami.Sum(n => decimal.Parse(n.mablagh_kol));

                foreach (var item in lst_detail_herami)
                {
                    // Share is the row's jari plus mabna amount divided by the sum of mablagh_kol,
                    // times 100. For example, 4000 out of 20000 gives "20.00%".
                    item.sahm_az_kol = ((decimal.Parse(item.Rial_jari) + decimal.Parse(item.Rial_mabna)) / totalMablagh * 100).ToString("F2") + "%";
                    
                    // A jari amount of zero gives "0%"; this covers removed items and items that
                    // are zero in both periods. A mabna amount of zero gives "100%". Otherwise
                    // growth is (jari - mabna) / mabna × 100, so 3000 against 2000 gives "50.00%".
                    if (decimal.Parse(item.Rial_jari) == 0)
                    {
                        item.roshd_darsadi = "0%";
                    }
                    else if (decimal.Parse(item.Rial_mabna) == 0)
                    {
                        item.roshd_darsadi = "100%";
                    }
                    else
                    {
                        item.roshd_darsadi = ((decimal.Parse(item.Rial_jari) - decimal.Parse(item.Rial_mabna)) / decimal.Parse(item.Rial_mabna) * 100).ToString("F2") + "%";
                    }
                }

                // Period totals over all rows. Overall growth falls back to "0%" when the base
                // total is not positive.
                decimal sumRialJari = lst_detail_herami.Sum(n => decimal.Parse(n.Rial_jari));
                decimal sumRialMabna = lst_detail_herami.Sum(n => decimal.Parse(n.Rial_mabna));
                string rshdRialiKol = sumRialMabna > 0 ? ((sumRialJari - sumRialMabna) / sumRialMabna * 100).ToString("F2") + "%" : "0%";

                var sabet = lst_detail_herami.Where(n => n.status == "پایدار").ToList();
                // Averages the growth of items found in both periods, stripping "%" from the
                // stored strings before parsing them.
                string avgRoshdSabet = sabet.Any() ? sabet.Average(n => decimal.Parse(n.roshd_darsadi.Replace("%", ""))).ToString("F2") + "%" : "0%";
                
                int countKoll = lst_detail_herami.Count;
                
                var jadid = lst_detail_herami.Where(n => n.status == "جدید").ToList();
                int countJadid = jadid.Count;
                decimal sumJadid = jadid.Sum(n => decimal.Parse(n.Rial_jari));
                // Share that new items hold of the current period's total amount.
                string portJadid = sumRialJari > 0 ? (sumJadid / sumRialJari * 100).ToString("F2") + "%" : "0%";
                
                var hazf = lst_detail_herami.Where(n => n.status == "حذف شده").ToList();
                int countHazf = hazf.Count;
                // Removed items are measured against the base total, because they have no current
                // amount.
                decimal sumHazf = hazf.Sum(n => decimal.Parse(n.Rial_mabna));
                string portHazf = sumRialMabna > 0 ? (sumHazf / sumRialMabna * 100).ToString("F2") + "%" : "0%";
                
                var sabetItems = sabet;
                int countSabet = sabetItems.Count;
                decimal sumSabet = sabetItems.Sum(n => decimal.Parse(n.Rial_jari));
                // Stable items are measured by their current amount against the current total.
                string portSabet = sumRialJari > 0 ? (sumSabet / sumRialJari * 100).ToString("F2") + "%" : "0%";

                decimal mablaghKol = sumRialJari + sumRialMabna;
                
                // Picks the row with the largest combined share of both periods. It is reported
                // only if that share exceeds 30; for example, 4000 of a 10000 total gives 40,
                // which is reported with its growth.
                var vabastehItem = lst_detail_herami.Select(n => new 
                {
                    name = n.name_kala,
                    sahm = (decimal.Parse(n.Rial_jari) + decimal.Parse(n.Rial_mabna)) / mablaghKol * 100,
                    roshd = decimal.Parse(n.roshd_darsadi.Replace("%", ""))
                }).OrderByDescending(n => n.sahm).FirstOrDefault();
                
                string vabasteh = vabastehItem != null && vabastehItem.sahm > 30
                    ? $"{vabastehItem.name} ({vabastehItem.sahm:F2}% سهم، {vabastehItem.roshd:F2}% رشد)"
                    : "ندارد";
                
                // Best and worst growth consider stable items only. When there are none, both
                // results show "-".
                var bestGrowth = sabetItems.Select(n => new 
                {
                    name = n.name_kala,
                    roshd = decimal.Parse(n.roshd_darsadi.Replace("%", ""))
                }).OrderByDescending(n => n.roshd).FirstOrDefault();
                
                string bestGrowthStr = bestGrowth != null ? $"{bestGrowth.name} ({bestGrowth.roshd:F2}%)" : "-";
                
                var worstFall = sabetItems.Select(n => new 
                {
                    name = n.name_kala,
                    roshd = decimal.Parse(n.roshd_darsadi.Replace("%", ""))
                }).OrderBy(n => n.roshd).FirstOrDefault();
                
                string worstFallStr = worstFall != null ? $"{worstFall.name} ({worstFall.roshd:F2}%)" : "-";
                
                // Inclusive day counts parsed from frm_rpt_herami's date strings with
                // DateTime.Parse; for example, the 1st to the 30th gives 29 + 1 = 30 days.
                int daysJari = (DateTime.Parse(frm_rpt_herami.ta_Date_jari) - DateTime.Parse(frm_rpt_herami.az_date_jari)).Days + 1;
                int daysMabna = (DateTime.Parse(frm_rpt_herami.ta_date_mabna) - DateTime.Parse(frm_rpt_herami.az_date_mabna)).Days + 1;
                
                string daysCompare;
                string rshdRialiStr;
                
                // Equal lengths report plain total growth. Unequal lengths also report growth of
                // the daily average. For example, jari 6,000,000 over 30 days and mabna 5,000,000
                // over 25 days both average 200,000 a day, so total growth is 20.00% while daily
                // growth is 0.00%.
                if (daysJari == daysMabna)
                {
                    daysCompare = $"برابر ({daysJari} روز)";
                    rshdRialiStr = rshdRialiKol;
                }
                else
                {
                    daysCompare = $"نابرابر (جاری: {daysJari} روز، مبنا: {daysMabna} روز) ⚠️";
                    decimal avgDailyJari = sumRialJari / daysJari;
                    decimal avgDailyMabna = sumRialMabna / daysMabna;
                    string rshdDaily = avgDailyMabna > 0 ? ((avgDailyJari - avgDailyMabna) / avgDailyMabna * 100).ToString("F2") + "%" : "0%";
                    rshdRialiStr = rshdRialiKol + " (رشد روزانه: " + rshdDaily + ") ⚠️";
                }

                // Ten rows in a fixed order that BuildPrompt reads by index. Inserting, removing
                // or reordering a row shifts every value it reads.
                lst_analytic = new List<analytic_item>()
                {
                    new analytic_item { shakhes = "وضعیت بازه‌ها", meghdar = daysCompare, nahveh_mohasebe = daysJari == daysMabna ? "تعداد روزهای دو بازه برابر است" : "تعداد روزهای دو بازه یکسان نیست. رشد روزانه محاسبه شده است" },
                    new analytic_item { shakhes = "رشد " + frm_rpt_herami.factorName + " ریالی", meghdar = rshdRialiStr, nahveh_mohasebe = daysJari == daysMabna ? "(جمع مبلغ جاری - جمع مبلغ مبنا) ÷ جمع مبلغ مبنا" : "رشد کل: (جمع جاری - جمع مبنا) ÷ جمع مبنا | رشد روزانه: (میانگین روزانه جاری - میانگین روزانه مبنا) ÷ میانگین روزانه مبنا" },
                    new analytic_item { shakhes = "میانگین رشد پایدارها", meghdar = avgRoshdSabet, nahveh_mohasebe = "میانگین رشد درصدی کالاهای با وضعیت پایدار" },
                    new analytic_item { shakhes = "کل کالاهای منحصربه‌فرد", meghdar = countKoll.ToString() + " قلم", nahveh_mohasebe = "تعداد ردیف‌های جدول کالا" },
                    new analytic_item { shakhes = "کالاهای جدید", meghdar = $"{countJadid} قلم ({portJadid}  {frm_rpt_herami.factorName} جاری)", nahveh_mohasebe = "وضعیت=جدید. سهم: مبلغ جاری جدیدها ÷ مبلغ جاری کل" },
                    new analytic_item { shakhes = "کالاهای حذف‌شده", meghdar = $"{countHazf} قلم ({portHazf}  {frm_rpt_herami.factorName} مبنا)", nahveh_mohasebe = "وضعیت=حذف‌شده. سهم: مبلغ مبنای حذف‌شده‌ها ÷ مبلغ مبنا کل" },
                    new analytic_item { shakhes = "کالاهای پایدار", meghdar = $"{countSabet} قلم ({portSabet}  {frm_rpt_herami.factorName} جاری)", nahveh_mohasebe = "وضعیت=پایدار. سهم: مبلغ جاری پایدارها ÷ مبلغ جاری کل" },
                    new analytic_item { shakhes = "کالای وابسته", meghdar = vabasteh, nahveh_mohasebe = "کالایی که سهم از کل (جاری+مبنا) > ۳۰٪ باشد" },
                    new analytic_item { shakhes = "سریع‌ترین رشد", meghdar = bestGrowthStr, nahveh_mohasebe = "بیشترین رشد درصدی بین کالاهای پایدار" },
                    new analytic_item { shakhes = "سریع‌ترین افت", meghdar = worstFallStr, nahveh_mohasebe = "کمترین رشد درصدی (منفی‌ترین) بین کالاهای پایدار" }
                };

                dg_analytic.DataSource = lst_analytic;
                // The detail grid is bound to a copy sorted by cod_kala; lst_detail_herami itself
                // keeps its union order.
                dg.DataSource = lst_detail_herami.OrderBy(n => n.cod_kala);
            }

                   }

        /// <summary>
        /// Returns true only after the internet check, the central-server check and the expiry
        /// check all pass. If the cached company record has no exp, the user may accept a demo,
        /// which stores an encrypted Shamsi date four days ahead for the current fiscal year.
        /// Refusing the demo returns false.
        /// </summary>
        private bool ActiveAi()
        {
            if (!Class_pelvevio.ConnectedInternet.IsUrlAvailable())
            {
                Class_pelvevio.rad_alert("لطفا وضعیت اینترنت خود را چک کنید");
                return false;
            }

            if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
            {
                Class_pelvevio.rad_alert("سرور مرکزی آرین در دسترس نیست لطفا بعدا چک کنید");
                return false;
            }

            using (DatabaseContext db = new DatabaseContext())
            {
                if (Result.Get.Get.tbl_company(false).exp == null)
                {
                    if (MessageBoxFarsi.Show("آیا مایل به دیدن و فعال نمودن این گزارش بصورت دمو هستید؟", frm_login.alert_selected_name_karbar,
                            MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question,
                            MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        DateTime now = DateTime.Now;
                        DateTime newDate = now.AddDays(4);
                        string strDate = DateTimeExtensions.ToShamsi(newDate);

                        // SingleOrDefault throws if more than one company row matches the fiscal
                        // year.
                        tbl_company tbl_company = db.tbl_company.SingleOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);

                        db.Entry(tbl_company).State = System.Data.Entity.EntityState.Modified;
                        tbl_company.exp = class_report.new_EncryptString(strDate);

                        db.SaveChanges();
                        Result.Get.Get.tbl_company(true);
                        Class_pelvevio.msg_mirilor_info("برای شما ماژول هرمی بصورت دمو تا تاریخ " + strDate + " فعال شد");
                    }
                    else
                    {
                        Class_pelvevio.rad_alert("لغو عملیات");
                        return false;
                    }
                }

                // Reads exp straight from the database rather than from the cached record, so a
                // value just saved for a demo is seen here.
                string serialNumber = db.tbl_company
                    .FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)?.exp;

                if (serialNumber == null)
                {
                    Class_pelvevio.rad_alert("خطای غیر منطقی با پشتیبان تماس بگیرید");
                    return false;
                }

                try
                {
                    // Any failure while decrypting or checking the date lands in the catch below
                    // and returns false.
                    string decryptedDate = class_report.new_DecryptString(serialNumber);

                    if (!Class_pelvevio.CheckingDate(decryptedDate))
                    {
                        Class_pelvevio.rad_alert("خطای غیر منطقی با پشتیبان تماس بگیرید");
                        return false;
                    }

                    // Expiry is a string comparison of frm_main.start_date with the decrypted
                    // date. This matches date order only if both strings use the same fixed-width
                    // format.
                    if (String.Compare(frm_main.start_date, decryptedDate) > 0)
                    {
                        Class_pelvevio.msg_mirilor_info("مدت اعتبار شما تمام شده برای تمدید مجدد عدد نمایش داده شده را به پشتیبان بدهید");
                        // numer is set before frm_pass_ is shown, so the dialog is opened with the
                        // value 130.
                        frm_pass_.numer = 130;
                        new frm_pass_().ShowDialog();
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch
                {
                    Class_pelvevio.rad_alert("خطای غیر منطقی با پشتیبان تماس بگیرید");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Demo users and empty data stop before any network check. ActiveAi gates the request, and
        /// the button stays disabled while the request is awaited so a second request cannot start.
        /// The finally block restores the button even when an exception occurs.
        /// </summary>
        private async void _btn_select_Click(object sender, EventArgs e)
        {
            // بررسی حالت نسخه دمو
            if (frm_login.isDemo)
            {
                Class_pelvevio.msg_mirilor_info("شما در حال استفاده از نسخه دمو هستید و  برای استفاده ، باید نسخه اصلی را تهیه کنید  \n شماره تماس : 09000000000 نادری");
                return;
            }

            // بررسی داده خالی
            if (!lst_detail_herami.Any())
            {
                frm_example.message_empty_data();
                return;
            }

            if (!ActiveAi()) return;

            txt_ai_result.Text = string.Empty;
            _btn_select.Enabled = false;
            _btn_select.Text = "در حال تحلیل...";

            try
            {
                // ساخت پرامپت جامع و فرستادن به AI
                string prompt = BuildPrompt(lst_analytic);
                // CallAI_API catches its own exceptions and returns them as text. The catch here
                // therefore handles failures from BuildPrompt, such as a date string that cannot
                // be parsed.
                string result = await CallAI_API(prompt);
                txt_ai_result.Text = result;
            }
            catch (Exception ex)
            {
                MessageBox.Show("خطا: " + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                _btn_select.Enabled = true;
                _btn_select.Text = "تحلیل عمیق با AI";
            }
        }

        /// <summary>
        /// Maps the invoice type and company type, wraps them with the prompt in a UserPromptDto,
        /// and POSTs it as UTF-8 JSON. Every outcome is returned as a string: the response text,
        /// the raw body, or a message for a bad status, a timeout, a connection error or any other
        /// exception.
        /// </summary>
        private async Task<string> CallAI_API(string prompt)
        {
            try
            {
                string factorTypeText;
                // Two specific factorName values get a descriptive label. Any other value has a
                // fixed substring removed and is trimmed. BuildPrompt repeats this mapping, so the
                // two copies must be kept alike.
                if (frm_rpt_herami.factorName == "خرید")
                {
                    factorTypeText = "خرید (تأمین‌کنندگان)";
                }
                else if (frm_rpt_herami.factorName == "فروش")
                {
                    factorTypeText = "فروش (مشتریان)";
                }
                else
                {
                    factorTypeText = frm_rpt_herami.factorName.Replace("اصلاح", "").Trim();
                }

                // The company type is the first label if any _pelvevio entry has tolidi set to
                // true, and the second label otherwise.
                string noe_sherkat = frm_login._pelvevio.Any(n => n.tolidi == true) ? "تولیدی" : "بازرگانی";

                var userRequest = new UserPromptDto
                {
                    Co = Class_pelvevio.Co(),
                    Prompt = prompt,
                    ReportType = "herami_kala",
                    noe_factor = factorTypeText,
                    noe_shekat = noe_sherkat
                };

                var jsonRequest = _serializer.Serialize(userRequest);

                using (var content = new StringContent(jsonRequest, Encoding.UTF8, "application/json"))
                using (var httpClient = new HttpClient())
                {
                    httpClient.Timeout = TimeSpan.FromMinutes(5);
                    // The endpoint is the ServerBaseUrl app setting with the endpoint name
                    // appended directly, so the setting must end with a path separator.
                    var response = await httpClient.PostAsync(System.Configuration.ConfigurationManager.AppSettings["ServerBaseUrl"] + "Gemini", content);

                    // On a non-success status, only the status code is returned to the caller.
                    if (!response.IsSuccessStatusCode)
                    {
                        var errorContent = await response.Content.ReadAsStringAsync();
                        return $"⚠️ خطا در ارتباط با AI: {response.StatusCode}";
                    }

                    var responseBody = await response.Content.ReadAsStringAsync();
                    try
                    {
                        // Uses the Response property if deserialization gives one. If Response is
                        // null or deserialization throws, the raw body is returned instead.
                        var analysisResult = _serializer.Deserialize<CustomerAnalysisResponse>(responseBody);
                        return analysisResult?.Response ?? responseBody;
                    }
                    catch
                    {
                        return responseBody;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                return "⚠️ زمان درخواست به AI به پایان رسید. لطفاً دوباره تلاش کنید.";
            }
            catch (HttpRequestException ex)
            {
                return "⚠️ خطا در اتصال به سرور AI: " + ex.Message;
            }
            catch (Exception ex)
            {
                return "⚠️ خطای غیرمنتظره: " + ex.Message;
            }
        }

        /// <summary>
        /// Turns the indicator rows into a Persian prompt. It adds the date ranges, the
        /// invoice-type label, the company type and the serialized rpt_herami_public object,
        /// followed by fixed instructions on length and content.
        /// </summary>
        private string BuildPrompt(List<analytic_item> lst_analytic)
        {
            string noe_sherkat = frm_login._pelvevio.Any(n => n.tolidi == true) ? "تولیدی" : "بازرگانی";

            // Indexes follow the row order built in Load: 0 is range status, 1 is riyal growth, 2
            // is stable average, 3 to 6 are counts, 7 is the dependent item, 8 is best growth and
            // 9 is worst fall.
            string vaziyatBazeha = lst_analytic[0].meghdar;
            string rshdRialiKol = lst_analytic[1].meghdar;
            string avgRoshdSabet = lst_analytic[2].meghdar;
            string countKoll = lst_analytic[3].meghdar;
            string countJadid = lst_analytic[4].meghdar;
            string countHazf = lst_analytic[5].meghdar;
            string countSabet = lst_analytic[6].meghdar;
            string vabasteh = lst_analytic[7].meghdar;
            string bestGrowthStr = lst_analytic[8].meghdar;
            string worstFallStr = lst_analytic[9].meghdar;

            // Same inclusive day count as in Load, recomputed from the static date strings.
            int daysJari = (DateTime.Parse(frm_rpt_herami.ta_Date_jari) - DateTime.Parse(frm_rpt_herami.az_date_jari)).Days + 1;
            int daysMabna = (DateTime.Parse(frm_rpt_herami.ta_date_mabna) - DateTime.Parse(frm_rpt_herami.az_date_mabna)).Days + 1;
            string daysInfo;
            // Unequal range lengths add a warning line before the two date lines.
            if (daysJari == daysMabna)
            {
                daysInfo = $"📅 بازه جاری: {frm_rpt_herami.az_date_jari} تا {frm_rpt_herami.ta_Date_jari} ({daysJari} روز)\n" +
                    $"📅 بازه مبنا: {frm_rpt_herami.az_date_mabna} تا {frm_rpt_herami.ta_date_mabna} ({daysMabna} روز)";
            }
            else
            {
                daysInfo = $"⚠️ توجه: طول بازه‌ها یکسان نیست!\n" +
                    $"📅 بازه جاری: {frm_rpt_herami.az_date_jari} تا {frm_rpt_herami.ta_Date_jari} ({daysJari} روز)\n" +
                    $"📅 بازه مبنا: {frm_rpt_herami.az_date_mabna} تا {frm_rpt_herami.ta_date_mabna} ({daysMabna} روز)";
            }

            // نام نوع فاکتور به فارسی
            string factorTypeText;
            if (frm_rpt_herami.factorName == "خرید")
            {
                factorTypeText = "خرید (تأمین‌کنندگان)";
            }
            else if (frm_rpt_herami.factorName == "فروش")
            {
                factorTypeText = "فروش (مشتریان)";
            }
            else
            {
                factorTypeText = frm_rpt_herami.factorName.Replace("اصلاح", "").Trim();
            }

            // The serialized object is inserted verbatim into the prompt text.
            string verif = _serializer.Serialize(frm_rpt_herami.rpt_herami_public);
            // A verbatim interpolated string, so its line breaks and indentation become part of
            // the prompt that is sent.
            string prompt = $@"تو یک مدیر ارشد {noe_sherkat} با ۲۰ سال تجربه در شرکت‌های {noe_sherkat} هستی.
زبانت روون، صریح، کاملاً فارسی و بدون کلمه اضافه باشه. فقط ۵ خط بنویس.

تحلیل کن: وضعیت سبد کالا در مقایسه دو دوره، بر اساس فاکتورهای **{factorTypeText}**.

{daysInfo}

📊 داده‌های استخراج‌شده از فاکتورها:
- رشد ریالی کل: {rshdRialiKol}
- میانگین رشد کالاهای پایدار: {avgRoshdSabet}
- کل کالاهای منحصربه‌فرد: {countKoll}
- کالاهای جدید: {countJadid}
- کالاهای حذف‌شده: {countHazf}
- کالاهای پایدار: {countSabet}
- کالای وابسته (سهم > ۳۰٪ از کل): {vabasteh}
- سریع‌ترین رشد: {bestGrowthStr}
- سریع‌ترین افت: {worstFallStr}
- اطلاعات کلی در خصوص مقایسه دوبازه میباشد که با توجه به شرایط اقتصادی و تورم ایران از ابتدای بازه مبنا تا انتهای  بازه جاری باید ، این اطلاعات رو در خروجی اصلی نیز لحاظ بکنی تا نتیجه واقعیتر و منطقی تری بدست بیاری: {verif}

تحلیل تو باید شامل این ۴ بخش باشد:
۱. مهم‌ترین نکته مثبت
۲. مهم‌ترین زنگ خطر
۳. یک توصیه عملی و کوتاه برای دوره بعد با توجه به نوع فاکتور {factorTypeText} باید بدی که کاملا منطقی و حرفه ای باشه
۴. قضاوت کلی در یک جمله: سبد کالا در چه وضعیتی است؟

⚠️ اعداد رو دوباره تکرار نکن. تحلیل رو بر اساس اعداد بگو، نه خود اعداد رو.
⚠️ اگه طول بازه‌ها یکسان نیست، حتماً در تحلیل به تأثیر آن بر اعداد اشاره کن.";
            return prompt;
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the exit button's handler, which ignores its arguments.
            Btn_Exit__Click(null, null);
        }

        private void نمابشکدطرفحسابفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On a right click the grid's ContextMenu is cleared and the strip cms is shown at the
        /// click point instead.
        /// </summary>
        private void dg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                dg.ContextMenu = null;
                cms.Visible = true;
                cms.Show(dg, e.Location);
            }
        }

        /// <summary>
        /// For each selected child row, this keeps the given period's invoice items that match the
        /// row's cod_kala. It builds one entry per invoice line with the combined quantity, the
        /// counterparty from the invoice header, the invoice number, the date and the rate, then
        /// opens the report. The static list is replaced for each row, so each dialog sees only
        /// that row's items.
        /// </summary>
        private void Show_cod_taraf_hesab_tedadi(List<tbl_factor_item_dto> lst_factor_item_dto)
        {

            if (!lst_detail_herami.Any())
            {
                frm_example.message_empty_data();
                return;
            }

            lst_rpt_factor_by_cod_taraf_dto = new List<rpt_factor_by_cod_taraf_dto>();

            for (int rowIndex = 0; rowIndex < dg.ChildRows.Count; rowIndex++)
            {

                if (!dg.ChildRows[rowIndex].IsSelected)
                    continue;
                // The cast requires the cod_kala cell to hold a boxed decimal; any other type
                // throws InvalidCastException.
                decimal cod_kala = (decimal)dg.ChildRows[rowIndex].Cells["cod_kala"].Value;
                lst_rpt_factor_by_cod_taraf_dto = new List<rpt_factor_by_cod_taraf_dto>();

                var filteredItems = lst_factor_item_dto.Where(n => n.id_tbl_tafsili_Fk == cod_kala);

                // A selected row with no invoice lines in this period shows the message and is
                // skipped without opening a dialog.
                if (!filteredItems.Any())
                {
                    frm_example.message_empty_data();
                    continue;
                }

                foreach (var factorItemDto in filteredItems)
                {

                    // The counterparty name is looked up through the invoice header's tafsili code
                    // and stays null when there is no match.
                    string name =
    frm_rpt_herami.lst_tafsils_dto
        .FirstOrDefault(n => n.sarfasl == factorItemDto.tbl_factor.id_tbl_tafsili_Fk)?
        .Name;

                    rpt_factor_by_cod_taraf_dto item =
                         new rpt_factor_by_cod_taraf_dto()
                         {
                             tedad = factorItemDto.tedad.Value + factorItemDto.tedad_joz.Value,
                             cod_taraf = factorItemDto.tbl_factor.id_tbl_tafsili_Fk,
                             name_taraf = name,
                             sh_factor = factorItemDto.tbl_factor.sh_factor.Value,
                             date_factor = factorItemDto.tbl_factor.date_factor,
                             nerkh = factorItemDto.nerkh.Value
                         };

                    lst_rpt_factor_by_cod_taraf_dto.Add(item);
                }

                if (!lst_rpt_factor_by_cod_taraf_dto.Any())
                {
                    frm_example.message_empty_data();
                }


                // ShowDialog is modal, so the loop waits, and each selected row opens its own
                // dialog in turn.
                new frm_rpt_factor_by_cod_taraf().ShowDialog();
            }

        }

        private void بازهجاریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The drill-down reads the current period's invoice items.
            Show_cod_taraf_hesab_tedadi(frm_rpt_herami.factorItemsJari);
        }

        private void بازهمبناToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The drill-down reads the base period's invoice items.
            Show_cod_taraf_hesab_tedadi(frm_rpt_herami.factorItemsMabna);
        }
    }
}
