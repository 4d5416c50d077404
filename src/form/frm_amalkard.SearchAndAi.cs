/*
 * Lets the user filter the in-memory report list rpt_amalkard by a field chosen from the context
 * menu, send an account's balance by SMS, fetch a moien-level report over REST, and build a prompt
 * to post to an AI service. The menu handlers call FilterBySearching, which stores the filter key
 * in searchFilterBy and sets the box's numeric mode. txt_search_TextChanged reads both on each
 * keystroke, rebinds dg_amalkard and recomputes balances through mohasebeh_mandeh. BuildPrompt
 * turns a report DTO into markdown plus raw JSON, and CallAI_API posts that text and returns a
 * display string even when the call fails.
 */
using BehComponents;
using Classic.AI.DTOs.MoghayeshLst;
using Classic.AI.DTOs.rpt_Amalkards;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using RestSharp;
using Shared.Messaging.Standard.Exceptions;
using Shared.Messaging.Standard.NewtonsoftJson;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Classic.class_report;

namespace Classic.form
{
    public partial class frm_amalkard : Form
    {
        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // The text is trimmed and lowercased first. An empty result rebinds the full list and
            // its balances, so clearing the box undoes any filter.
            string searchTxt = txt_search.Text.Trim().ToLower();
            if (searchTxt == "") { dg_amalkard.DataSource = rpt_amalkard; mohasebeh_mandeh(rpt_amalkard); return; }
            String[] strlist = searchTxt.Split(' ');

            // This split replaces the one above. RemoveEmptyEntries drops the empty words left by
            // repeated spaces, so "a  b" gives ["a","b"] rather than ["a","","b"].
            strlist = searchTxt.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (searchFilterBy == "des")
            {
                // Aggregate chains one Where per word, so a row survives only if its description
                // matches every word. For the input "x y", the rows kept contain both x and y.
                rpt_amalkardFilterSearch = strlist.Aggregate(rpt_amalkard.AsEnumerable(),
                            (currentResults, word) => currentResults.Where(r => r.des.EndsWith(word)
                                || r.des.Contains(word)
                                || r.des.StartsWith(word)
                                )).ToList();
            }
            else if (searchFilterBy == "dg_mab_bed")
            {
                //فقط عدد  بودن
                if (txt_search.TypeNumricOnly==true)
                {
                    // In numeric-only mode, a non-digit character is stripped and the caret moved
                    // to the end. The handler then returns without filtering. On a TextBox,
                    // assigning Text raises TextChanged again, and that call filters with the
                    // cleaned text.
                    if (!Regex.IsMatch(txt_search.Text, @"^\d*$"))
                    {
                        txt_search.Text = Regex.Replace(txt_search.Text, @"\D", "");
                        txt_search.SelectionStart = txt_search.Text.Length;
                        return;
                    }
                }                

                // Each word is parsed as a decimal and compared for exact equality with the debit
                // amount. With numeric-only on, spaces count as non-digits and are stripped, so
                // only one word reaches here. For example, "12 34" becomes "1234". Decimal.Parse
                // throws on any word that is not a number.
                rpt_amalkardFilterSearch = strlist.Aggregate(rpt_amalkard.AsEnumerable(),
                            (currentResults, word) => currentResults.Where(r => r.mab_bed == Decimal.Parse(word))).ToList();
            }
            else if (searchFilterBy == "dg_mab_bes")
            {
                //فقط عدد  بودن
                if (txt_search.TypeNumricOnly == true)
                {
                    if (!Regex.IsMatch(txt_search.Text, @"^\d*$"))
                    {
                        txt_search.Text = Regex.Replace(txt_search.Text, @"\D", "");
                        txt_search.SelectionStart = txt_search.Text.Length;
                        return;
                    }
                }

                // Same exact-amount match as the debit branch, applied to the credit column
                // mab_bes.
                rpt_amalkardFilterSearch = strlist.Aggregate(rpt_amalkard.AsEnumerable(),
                            (currentResults, word) => currentResults.Where(r => r.mab_bes == Decimal.Parse(word))).ToList();
            }
            else if (searchFilterBy == "dg_date_check")
            {
                // Matches by exact string equality with the stored check date and skips rows with
                // no date. The menu sets this filter to non-numeric mode, so separators such as
                // "/" are kept in the input.
                rpt_amalkardFilterSearch = strlist.Aggregate(rpt_amalkard.AsEnumerable(),
                           (currentResults, word) => currentResults.Where(r => r.date_check != null &&
                           r.date_check==word)).ToList();
            }
            else if (searchFilterBy == "dg_shomare_check")
            {
                //فقط عدد  بودن
                if (txt_search.TypeNumricOnly == true)
                {
                    if (!Regex.IsMatch(txt_search.Text, @"^\d*$"))
                    {
                        txt_search.Text = Regex.Replace(txt_search.Text, @"\D", "");
                        txt_search.SelectionStart = txt_search.Text.Length;
                        return;
                    }
                }

                // Unlike the amount filters, this is a substring match. Typing "45" keeps every
                // check number that contains 45 and skips rows without a number.
                rpt_amalkardFilterSearch = strlist.Aggregate(rpt_amalkard.AsEnumerable(),
                           (currentResults, word) => currentResults.Where(r => r.shomare_check != null &&
                           r.shomare_check.Contains(word))).ToList();
            }
            // If no row matched, the grid falls back to the full list instead of showing an empty
            // grid. If searchFilterBy matched no branch, rpt_amalkardFilterSearch keeps whatever
            // it held from the previous search.
            if (rpt_amalkardFilterSearch.Any())
            {
                // AutoGenerateColumns is set to false so rebinding keeps the designer-defined
                // columns.
                dg_amalkard.DataSource = rpt_amalkardFilterSearch; dg_amalkard.AutoGenerateColumns = false;
                mohasebeh_mandeh(rpt_amalkardFilterSearch);
            }
            else
            {
                dg_amalkard.DataSource = rpt_amalkard;
                mohasebeh_mandeh(rpt_amalkard);
            }
        }

        /// <summary>
        /// The filterName strings must equal the keys tested in txt_search_TextChanged; an unknown
        /// key leaves the search on its fallback path.
        /// </summary>
        void FilterBySearching(string textName, string filterName, bool typeNumber)
        {
            lbl_SearchName.Text = textName;
            searchFilterBy = filterName;
            // Refresh repaints the label at once, before focus moves to the box.
            lbl_SearchName.Refresh();

            if (typeNumber)
            {
                txt_search.TypeNumricOnly = true;
            }
            else
            {
                txt_search.TypeNumricOnly = false;
                txt_search.TypeAllChar = true;
            }

            // Focusing and selecting all text means the next keystroke replaces the old term and
            // starts a new search.
            txt_search.Focus();
            txt_search.SelectAll();
        }

        private void براساسمبلغبدهکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterBySearching("جستجو بر اساس مبلغ بدهکار :", "dg_mab_bed",true);
        }

        private void براساسمبلغبستانکارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterBySearching("جستجو بر اساس مبلغ بستانکار :", "dg_mab_bes", true);
        }

        private void براساسمبلغماندهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void براساسشمارهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterBySearching("جستجو بر اساس شماره چک :", "dg_shomare_check",true);
        }

        private void تاریخچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterBySearching("جستجو بر اساس تاریخ چک :", "dg_date_check", false);
        }

        private async void ماندهحسابتوسطپیامکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The SMS feature counts as enabled if any row of frm_login._pelvevio has active_sms
            // set.
            bool actSms = frm_login._pelvevio.Any(n => n.active_sms == true);
            if (!actSms)
            {
                Class_pelvevio.msg_mirilor_info("این ماژول در سیستم شما فعال نیست برای اطلاعات بیشتر با پشتیبانی تماس بگیرید");
                return;
            }
            // The select handler runs before lbl_mob and txt_cod are read below.
            _btn_select_Click(sender, e);

            if (lbl_mob.Text == string.Empty)
            {
                Class_pelvevio.msg_mirilor_info("موبایل این سرفصل مشخص نشده است ابتدا در سرفصل ها موبایل را بروزرسانی کنید");
                return;
            }

            // An empty code becomes 0 and is then checked by vojood_darad. Non-numeric text makes
            // decimal.Parse throw.
            decimal cod = !string.IsNullOrEmpty(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : 0;

            bool sarfasl = Class_pelvevio.vojood_darad(cod);
            if (sarfasl == false)
            {
                Class_pelvevio.msg_mirilor_info($"سرفصل {cod} وجود ندارد");
                return;
            }

            string name_sarfasl = string.Empty;
            string mob = lbl_mob.Text;

            name_sarfasl = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);

           string mandeh_str = Class_pelvevio.seh_noghteh(Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(cod));

            // The message body is the account name and the formatted balance joined by "*". It is
            // sent with the ersal_mandeh_hesab template from the SMS settings.
            string body = name_sarfasl + "*" + mandeh_str;
            string template;
            // The default button is Button2 (No), so pressing Enter on the prompt does not send.
            if (BehComponents.MessageBoxFarsi.Show("آیا پیامک برای " + name_sarfasl + "  و به شماره موبایل " + mob + "ارسال شود ؟", "ارسال", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
            {
                template = Class_pelvevio.GetTblSmsSetting().ersal_mandeh_hesab;
                await class_report.sendAsync(mob, body, frm_main.start_date, template, 0, true);
            }
        }

        private void جستجویسرفصلToolStripMenuItem_Click(object sender, EventArgs e) { ShowFrmSearch(); }

        /// <summary>
        /// دریافت لیست سرفصل های معین
        /// </summary>
        public async Task<List<rpt_Amalkard_by_Moien_Dto>> GetAmalkardByMoienReportAsync(
    decimal saleId,
    decimal codMoien,
    string azDate,
    string taDate,
    string moienName)
        {
            // Any failure returns an empty list, so callers cannot tell an error from a report
            // with no rows. The error text goes only to debug output.
            try
            {
                var client = new collRestClient();
                var request = new RestRequest("collService/GetAmalkardByMoienReport", Method.Get);

                request.AddParameter("saleId", saleId.ToString());
                request.AddParameter("codMoien", codMoien.ToString());
                request.AddParameter("azDate", azDate);
                request.AddParameter("taDate", taDate);
                request.AddParameter("moienName", moienName);

                var response = await client.ExecuteAsync(request);

                if (response.IsSuccessful && !string.IsNullOrEmpty(response.Content))
                {

                    // System.Text.Json matches property names case-sensitively by default, so the
                    // JSON names must match the DTO properties exactly.
                    return JsonSerializer.Deserialize<List<rpt_Amalkard_by_Moien_Dto>>(response.Content);
                }
                return new List<rpt_Amalkard_by_Moien_Dto>();
            }
            catch (JsonException ex)
            {
                System.Diagnostics.Debug.WriteLine($"[JSON ERROR] {ex.Message}");
                return new List<rpt_Amalkard_by_Moien_Dto>();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine($"[GENERAL ERROR] {ex.Message}");
                return new List<rpt_Amalkard_by_Moien_Dto>();
            }
        }

        // ساخت پرامپت
        string BuildPrompt(rpt_Amalkard_dto rptAmalkardDto)
        {
            // A null DTO or header throws. Null or empty lists only produce a "not found" line in
            // their section.
            if (rptAmalkardDto?.RptAmalkardHeaderDto == null)
                throw new ArgumentNullException(nameof(rptAmalkardDto), "داده‌های ورودی معتبر نیستند");

            // Assembles markdown in a fixed order: header summary, moien table, detail table, the
            // full DTO as JSON, then the analysis instructions.
            var sb = new StringBuilder();
            var header = rptAmalkardDto.RptAmalkardHeaderDto;

            // === هدر اصلی ===
            sb.AppendLine($"📊 **گزارش عملکرد سرفصل حسابداری**");
            sb.AppendLine();
            sb.AppendLine($"**سرفصل:** {header.name_tafsil} (کد: {header.cod_tafsil})");
            sb.AppendLine($"**گروه:** {header.name_grouh} (کد: {header.cod_grouh})");
            sb.AppendLine($"**کل:** {header.name_kol} (کد: {header.cod_kol})");
            sb.AppendLine($"**معین:** {header.name_moien} (کد: {header.cod_moien})");
            sb.AppendLine($"**بازه زمانی:** {header.az_date} تا {header.ta_date}");
            sb.AppendLine($"**ماهیت حساب:** {header.mahiyat_hesab}");
            // N0 formats with group separators and no decimals in the current culture. For
            // example, 1234567.8 becomes "1,234,568".
            sb.AppendLine($"**مانده کل:** {header.mandeh:N0} ریال");
            sb.AppendLine($"**گردش بدهکار:** {header.gardesh_bedhkar:N0} ریال");
            sb.AppendLine($"**گردش بستانکار:** {header.gardesh_bestankar:N0} ریال");
            sb.AppendLine();
            sb.AppendLine("---");

            // === جدول lst_rpt_Amalkard_by_Moien_Dto ===
            sb.AppendLine("### 📋 لیست سرفصل‌های معین");
            sb.AppendLine();

            if (rptAmalkardDto.lst_rpt_Amalkard_by_Moien_Dto != null &&
                rptAmalkardDto.lst_rpt_Amalkard_by_Moien_Dto.Any())
            {
                var moienList = rptAmalkardDto.lst_rpt_Amalkard_by_Moien_Dto;

                sb.AppendLine("| کد معین | نام معین | کد تفصیلی | نام تفصیلی | اولین تاریخ | آخرین تاریخ | مانده (ریال) |");
                sb.AppendLine("|---------|----------|-----------|------------|-------------|-------------|--------------|");

                // At most 20 rows appear in the table. With 25 rows, 20 are printed followed by a
                // note that 5 more records exist. The JSON section below still carries all 25.
                int maxRows = 20; // محدودیت نمایش برای جلوگیری از حجم زیاد
                int total = moienList.Count;

                foreach (var item in moienList.Take(maxRows))
                {
                    sb.AppendLine($"| {item.cod_moien} | {item.name_moien} | {item.cod_tafsil} | " +
                                $"{item.name_tafsil} | {item.avalin_tarikh} | {item.Akharin_tarikh} | " +
                                $"{item.mandeh_hesab:N0} |");
                }

                if (total > maxRows)
                {
                    sb.AppendLine($"\n*و {total - maxRows} رکورد دیگر ...*");
                }
            }
            else
            {
                sb.AppendLine("⛔ هیچ سرفصل معینی یافت نشد.");
            }

            sb.AppendLine();
            sb.AppendLine("---");

            // === جدول lst_rpt_Amalkard_Details_dto ===
            sb.AppendLine($"### 📄 ریزگردش حساب تفصیلی (کد: {header.cod_tafsil})");
            sb.AppendLine();

            if (rptAmalkardDto.lst_rpt_Amalkard_Details_dto != null &&
                rptAmalkardDto.lst_rpt_Amalkard_Details_dto.Any())
            {
                var details = rptAmalkardDto.lst_rpt_Amalkard_Details_dto;

                sb.AppendLine("| شماره سند | تاریخ سند | تاریخ چک | شماره چک | توضیحات | بدهکار (ریال) | بستانکار (ریال) | مانده |");
                sb.AppendLine("|-----------|-----------|----------|----------|---------|---------------|----------------|--------|");

                // The detail table is capped at 30 rows. With 45 rows, 30 are printed and the note
                // reports 15 more.
                int maxRows = 30; // محدودیت نمایش
                int total = details.Count;

                foreach (var item in details.Take(maxRows))
                {
                    sb.AppendLine($"| {item.sh_sanad} | {item.date_sanad} | {item.date_check} | " +
                                $"{item.shomare_check} | {item.des} | {item.mab_bed:N0} | " +
                                $"{item.mab_bes:N0} | {item.m:N0} |");
                }

                if (total > maxRows)
                {
                    sb.AppendLine($"\n*و {total - maxRows} رکورد دیگر ...*");
                }
            }
            else
            {
                sb.AppendLine("⛔ هیچ ریزگردشی برای این حساب یافت نشد.");
            }

            sb.AppendLine();
            sb.AppendLine("---");

            // === JSON خام برای پردازش دقیق هوش مصنوعی ===
            sb.AppendLine("### 📦 داده‌های کامل به صورت JSON");
            sb.AppendLine();
            sb.AppendLine("```json");

            // The whole DTO is serialized, including rows cut from the tables, so the model sees
            // the complete data.
            string jsonData = _serializer.Serialize(rptAmalkardDto);
            sb.AppendLine(jsonData);
            sb.AppendLine("```");

            sb.AppendLine();
            sb.AppendLine("---");
            sb.AppendLine("### 🎯 درخواست از هوش مصنوعی");
            sb.AppendLine();
            sb.AppendLine("لطفاً با توجه به داده‌های فوق:");
            sb.AppendLine("1. **تحلیل کلی:** وضعیت مالی این سرفصل را به صورت خلاصه توضیح دهید.");
            sb.AppendLine("1. ** وضعیت مالی این سرفصل را به نسبت سرفصلهای دیگر در معین مشخص شده ، توضیح دهید.");
            sb.AppendLine("2. **روند گردش:** روند تغییرات گردش مالی را در بازه زمانی مشخص شده بررسی کنید.");
            sb.AppendLine("3. **نقاط قوت/ضعف:** نقاط قوت و ضعف احتمالی این حساب را شناسایی کنید.");
            sb.AppendLine("4. **پیشنهاد:** در صورت مشاهده داده‌های غیرعادی یا نیاز به بررسی بیشتر، پیشنهاد دهید.");
            sb.AppendLine("4. **پیشنهاد:** در صورتیکه سرفصل جزو حسابهای دریافتنی (بدهکاران) یا حسابهای پرداختنی (بستانکاران) است باید آیتمهایی از قبیل متوسط وصول یا متوسط پرداختی و وضعیت سلامت حساب مخصوصا حسابهایی که مربوط به مشتری هستند با توجه به لیست سرفصلهایی از تفضیل که به همراه میباشد باید چک شود نحوه پرداخت متوسط پرداختی چند روزه میباشد ؟ و یا آخرین تاریخ فروش و یا خرید کی بوده ؟ .");
            sb.AppendLine("5. **خلاصه نهایی:** یک جمع‌بندی یک پاراگرافی از وضعیت این سرفصل نهایتا تا 5 الی 6 خط ارائه دهید.و از توضیح واضحات بپرهیزید");

            return sb.ToString();
        }

        // ارسال پرامپت به هوش مصنوعی
        async Task<string> CallAI_API(string prompt)
        {
            try
            {
                // ساخت درخواست
                var userRequest = new UserPromptDto
                {
                    Co = Class_pelvevio.Co(),
                    noe_factor = "",
                    Prompt = prompt,
                    noe_shekat = noe_sherkat,
                    ReportType = "تحلیل سرفصل"
                };

                // The request carries the company from Class_pelvevio.Co(), the prompt,
                // noe_sherkat and a fixed report type, and is sent as a UTF-8 JSON body.
                string jsonRequest = _serializer.Serialize(userRequest);

                // A new HttpClient is created and disposed on each call. Its five-minute timeout
                // surfaces as the TaskCanceledException caught below.
                using (var content = new StringContent(jsonRequest, Encoding.UTF8, "application/json"))
                using (var httpClient = new HttpClient { Timeout = TimeSpan.FromMinutes(5) })
                {
                    // ارسال درخواست به سرویس Gemini
                    var response = await httpClient.PostAsync(System.Configuration.ConfigurationManager.AppSettings["ServerBaseUrl"] + "Gemini", content);

                    // A non-success status returns a warning that includes the status code, not
                    // the response body.
                    if (!response.IsSuccessStatusCode)
                    {
                        var errorMsg = await response.Content.ReadAsStringAsync();
                        return $"⚠️ خطا در ارتباط با AI ، دقایقی بعد تلاش کنید: {response.StatusCode}";
                    }

                    var responseBody = await response.Content.ReadAsStringAsync();

                    // پارس پاسخ (فرض می‌کنیم پاسخ یک رشته ساده یا JSON با فیلد Response است)
                    try
                    {
                        // تلاش برای پارس به عنوان CustomerAnalysisResponse
                        var analysisResult = _serializer.Deserialize<CustomerAnalysisResponse>(responseBody);
                        // If the body parses but has no Response value, or parsing throws, the raw
                        // body text is returned instead.
                        return analysisResult?.Response ?? responseBody;
                    }
                    catch
                    {
                        // اگر پارس به عنوان JSON موفق نبود، خود رشته را برگردان
                        return responseBody;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                // Every failure path returns a user-facing warning string instead of throwing.
                // Callers display the result as-is and can tell an error only by its text.
                return "⚠️ زمان درخواست به AI به پایان رسید. لطفاً دوباره تلاش کنید.";
            }
            catch (HttpRequestException ex)
            {
                return $"⚠️ خطا در اتصال به سرور AI: {ex.Message}";
            }
            catch (Exception ex)
            {
                return $"⚠️ خطای غیرمنتظره: {ex.Message}";
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose(), then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
