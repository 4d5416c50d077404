/*
 * Runs the program's jobs that talk to other hosts against local services. It checks what those
 * hosts recorded, read back as JSON from the central host, and what the program showed or stored.
 * WebYear prepares each test's database and turns on the web module with a fresh user id. Run
 * starts a hosted service from the program's own service provider and waits for its effect. Until
 * polls a condition while pumping the UI message loop, so forms and async continuations can make
 * progress.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Classic.BackGroundServices.LastSales;
using Classic.BackGroundServices.RegistersCompanies;
using Classic.form;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

#pragma warning disable xUnit1031

namespace Classic.Tests
{
    // Jobs that reach other hosts (central server and broker, mail, SMS, Radin shop-scale API),
    // against the stand-ins of tools/hosts.sh; GET /stand-in shows what they got.
    [Collection("db")]
    public class HostsTests : IDisposable
    {
        /// <summary>
        /// Reads the public static ServiceProvider field of Classic.Program by reflection; the ?.
        /// in Dispose allows for it still being null.
        /// </summary>
        static IServiceProvider Provider => (IServiceProvider)typeof(frm_main).Assembly.GetType("Classic.Program").GetField("ServiceProvider").GetValue(null);

        // An open broker connection keeps the runner from unloading; the bus reconnects on next use.
        public void Dispose()
        {
            (Provider?.GetService<Shared.Messaging.Standard.RabbitMq.IMessageBusDynamic>() as IDisposable)?.Dispose();
            // Login state is static and shared by every test in the collection. The user id is
            // cleared, and the web and SMS flags are turned off on every _pelvevio entry, so the
            // next test starts with them off.
            frm_login.CurrentUserId = string.Empty;
            foreach (var p in frm_login._pelvevio)
                p.ActiveWeb = p.active_sms = false;
        }

        const string Central = "http://127.0.0.1:16000/";
        /// <summary>
        /// All tests share one client, and the 20-second timeout bounds each blocking request.
        /// </summary>
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

        /// <summary>
        /// Blocks on .Result. The object holds the lists the asserts read: Companies, Users,
        /// DailyLogs, Mails and Sms.
        /// </summary>
        static JObject Hosts() => JObject.Parse(http.GetStringAsync(Central + "stand-in").Result);

        /// <summary>
        /// Serializes body with Json.NET, posts it as UTF-8 JSON and blocks for the response.
        /// Another client, such as the login form's, can be passed so that its base address
        /// resolves a relative path.
        /// </summary>
        static HttpResponseMessage Post(string url, object body, HttpClient client = null) =>
            (client ?? http).PostAsync(url, new StringContent(JToken.FromObject(body).ToString(), Encoding.UTF8, "application/json")).Result;

        /// <summary>
        /// Checks done and pumps the message loop for 100 ms between checks, until done holds or
        /// time runs out. It checks once more at the end, so a condition met during the last pump
        /// still counts.
        /// </summary>
        static bool Until(Func<bool> done, int seconds = 15)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
                Ui.Pump(100);
            return done();
        }

        /// <summary>
        /// Looks only at labels placed directly on an open form, not inside containers, and returns
        /// the first text containing part, or null.
        /// </summary>
        static string Toast(string part) =>
            Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Label>()).Select(l => l.Text).FirstOrDefault(t => t.Contains(part));

        /// <summary>A fresh year with the company row and the web module on, as a registered shop has them.</summary>
        static void WebYear(Action<tbl_company> company = null)
        {
            // Renames the company row and sets the AdressId value that the login request below
            // also sends; the optional callback can change more columns before the single save.
            TestDb.Fresh();
            Session.Login();
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                var co = db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Session.Year);
                co.co_name = "فروشگاه آزمون"; co.AdressId = "A-test";
                company?.Invoke(co);
                db.SaveChanges();
            }
            // Caches are cleared after the save so later reads reach the updated rows.
            TestDb.ClearCaches();
            frm_login._pelvevio[0].ActiveWeb = true;
            // A fresh random user id per test keeps the messages and records keyed on it apart
            // from other runs.
            frm_login.CurrentUserId = "U" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>Starts a background service as StartBackgroundServicesAsync does and stops it when done.</summary>
        static void Run<T>(Func<bool> done) where T : IHostedService
        {
            // The service is resolved with the dependencies the program registered for it.
            var service = Provider.GetRequiredService<T>();
            using (var cts = new CancellationTokenSource(TimeSpan.FromSeconds(30)))
            {
                // StartAsync is waited on synchronously. The token cancels itself after 30
                // seconds, and the job has up to 25 seconds to produce what done checks for. Stop
                // gets at most 5 seconds, and its result is not checked.
                service.StartAsync(cts.Token).Wait();
                Assert.True(Until(done, 25), typeof(T).Name + " did not finish its work");
                cts.Cancel();
                service.StopAsync(CancellationToken.None).Wait(TimeSpan.FromSeconds(5));
            }
        }

        static void Sale(DatabaseContext db, decimal sh, string date, decimal kala, decimal tedad, decimal nerkh)
        {
            // Each sale is a type-21 invoice for customer 10301001 with one line from warehouse 1,
            // its ids taken from the max-id helpers. SaveChanges runs for each sale, so it is
            // stored before the next sale asks for ids.
            var f = new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = sh, noe_faktor_FK = 21, date_factor = date, id_tbl_tafsili_Fk = 10301001, id_tbl_sale_mali_FK = Session.Year };
            db.tbl_factor.Add(f);
            db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = kala, tedad = tedad, nerkh = nerkh, mab_takh = 0, maliyat = 0, id_tbl_anbar_FK = 1, id_tbl_sale_mali_FK = Session.Year });
            db.SaveChanges();
        }

        [Fact]
        public void A_message_to_the_users_routing_key_reaches_the_main_window_as_a_notification()
        {
            WebYear();
            using (new Dialogs())
            {
                // frm_main's Load subscribes when the web module is on and the hub answers.
                var main = new frm_main();
                main.Show();
                // A random suffix makes the text unique, so Toast cannot match a label left by
                // another test.
                string text = "پیام آزمون " + Guid.NewGuid().ToString("N").Substring(0, 6);
                // Sent again each second, as a message sent before the queue is bound is dropped.
                var sent = DateTime.MinValue;
                Assert.True(Until(() =>
                {
                    if (DateTime.Now - sent > TimeSpan.FromSeconds(1))
                    {
                        Post(Central + "notify", new { UserId = frm_login.CurrentUserId, Msg = text, Kind = "message" });
                        sent = DateTime.Now;
                    }
                    return Toast(text) != null;
                }, 20), "no notification");
                // The label must also carry the notification's heading text, not only the message.
                Assert.Contains("پیام دریافتی", Toast(text));
                main.Dispose();
            }
        }

        /// <summary>
        /// Three monthly sales of 2, 4 and 6 units of one item at 1000. The forecast grid is
        /// expected to show their total, 12, and a next-month forecast of 8, one more step of the
        /// rise by 2.
        /// </summary>
        [Fact]
        public void A_sales_forecast_comes_back_computed_from_the_sales_sent()
        {
            WebYear();
            using (var db = new DatabaseContext())
            {
                Sale(db, 1, "1403/01/10", Session.AzKala, 2, 1000);
                Sale(db, 2, "1403/02/10", Session.AzKala, 4, 1000);
                Sale(db, 3, "1403/03/10", Session.AzKala, 6, 1000);
            }
            using (var d = new Dialogs())
            {
                var form = new frm_selected_salemali();
                form.Show();
                // The current year is checked in the year picker and confirmed with btn_ok, then
                // select starts the request. The visualizer opens later, so Until waits for it and
                // for its grid to be bound to a DataTable; on failure the recorded dialog texts
                // form the message.
                var years = Ui.Get<CheckedListBox>(form, "listBox_sale_mali");
                years.SetItemChecked(years.Items.IndexOf("1403"), true);
                Ui.Click(form, "btn_ok_Click");
                Ui.Click(form, "_btn_select_Click");
                frm_pishbini_forosh_visualizer shown = null;
                Assert.True(Until(() => (shown = Application.OpenForms.OfType<frm_pishbini_forosh_visualizer>().FirstOrDefault()) != null
                    && Ui.Get<DataGridView>(shown, "dg").DataSource is System.Data.DataTable, 30), string.Join("|", d.Texts));
                var row = ((System.Data.DataTable)Ui.Get<DataGridView>(shown, "dg").DataSource).Rows.Cast<System.Data.DataRow>().Single();
                // The item column can come back with decimals, so only the part before the dot is
                // compared.
                Assert.Equal(Session.AzKala.ToString(), row["kala"].ToString().Split('.')[0]);
                Assert.Equal(12m, (decimal)row["jam_tedad"]);
                Assert.Equal(8m, (decimal)row["pishbini_tedad_mah_bad"]);
                shown.Dispose();
                form.Dispose();
            }
        }

        [Fact]
        public void The_company_and_user_ids_the_central_server_issues_are_stored_and_the_login_is_answered_with_them()
        {
            WebYear();
            // func.Dll is written before the service starts and deleted in finally, whether or not
            // the service succeeds.
            string func = Path.Combine(Application.StartupPath, "func.Dll");
            File.WriteAllText(func, "1,\n");
            try
            {
                // Done once the year's login row holds a UserId.
                Run<SetCompanyUserIdService>(() =>
                {
                    using (var db = new DatabaseContext())
                        return !string.IsNullOrEmpty(db.tbl_login.First(n => n.id_tbl_sale_mali_FK == Session.Year).UserId);
                });
            }
            finally { File.Delete(func); }
            var hosts = Hosts();
            using (var db = new DatabaseContext())
            {
                string company = db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Session.Year).CompanyId;
                string user = db.tbl_login.Single(n => n.id_tbl_sale_mali_FK == Session.Year).UserId;
                // IdSaleMali is compared with the year id formatted without decimals, because the
                // host holds it as a string.
                Assert.Contains(hosts["Companies"], c => (string)c["CompanyId"] == company && (string)c["IdSaleMali"] == Session.Year.ToString("0"));
                Assert.Contains(hosts["Users"], u => (string)u["UserId"] == user && (string)u["CodKarbar"] == Session.User && (string)u["Username"] == "مدیر");

                // The login's own request (frm_login's client and GetUserIdDto) is answered with that id;
                // the login sends it only behind the activation check, which stays in force.
                var dto = new Classic.DTOs.AI.getuserdtos.GetUserIdDto { AddressId = "A-test", UserId = Session.User, UserName = "مدیر" };
                // The request goes through frm_login's static client, so the relative path
                // resolves against that client's base address; the body must be exactly the stored
                // user id.
                Assert.Equal(user, Post("GetUserInfo/", dto, Ui.Get<HttpClient>(typeof(frm_login), "client")).Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void The_daily_log_of_the_company_and_user_is_posted()
        {
            // Both ids are random and set beforehand, the company id through WebYear's callback
            // and the user id on the year's login row, so only this run's log entry can match.
            string company = "C" + Guid.NewGuid().ToString("N").Substring(0, 12), user = "U" + Guid.NewGuid().ToString("N").Substring(0, 12);
            WebYear(co => co.CompanyId = company);
            using (var db = new DatabaseContext())
            {
                db.tbl_login.First(n => n.id_tbl_sale_mali_FK == Session.Year).UserId = user;
                db.SaveChanges();
            }
            Run<DailyLogBackgroundService>(() => Hosts()["DailyLogs"].Any(l => (string)l["UserId"] == user && (string)l["CompanyId"] == company));
        }

        /// <summary>
        /// Sends yesterday's sales by mail to the company's address; a random recipient picks out
        /// this test's mail.
        /// </summary>
        [Fact]
        public void Yesterdays_sales_go_by_mail_to_the_company()
        {
            // Yesterday as a Shamsi date, the form used by the sale dates and expected in the mail
            // subject.
            string yesterday = Classic.Extentions.DateTimes.DateTimeExtensions.ToShamsi(DateTime.Now.AddDays(-1));
            string to = "owner" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@shop.test";
            WebYear(co => { co.email_co = to; co.email_co_pass = Environment.MachineName.ToLower(); });
            // logGmail.txt is removed before and after the run, so each run starts without it.
            File.Delete(Path.Combine(Application.StartupPath, "logGmail.txt"));
            using (var db = new DatabaseContext())
            {
                // Yesterday's sale of 3 × 250,000 = 750,000 must be in the body; the older sale of
                // 40 × 111,000 = 4,440,000 must not.
                Sale(db, 7, yesterday, 30010001, 3, 250000);
                Sale(db, 8, "1403/01/10", 30010001, 40, 111000);
            }
            // Done once the mail host holds a mail to the random recipient; Last then takes the
            // newest such mail.
            Run<LastSalesBackgroundService>(() => Hosts()["Mails"].Any(m => m["To"].Any(t => (string)t == to)));
            var mail = Hosts()["Mails"].Last(m => m["To"].Any(t => (string)t == to));
            Assert.Contains(yesterday, (string)mail["Subject"]);
            Assert.Contains("750,000", (string)mail["Body"]);
            Assert.DoesNotContain("4,440,000", (string)mail["Body"]);
            File.Delete(Path.Combine(Application.StartupPath, "logGmail.txt"));
        }

        /// <summary>
        /// Sends an invoice SMS through class_report.sendAsync to the provider set in
        /// tbl_sms_setting, then checks what the provider received and that its tracking id appears
        /// on a label.
        /// </summary>
        [Fact]
        public void An_invoices_sms_reaches_the_provider_and_its_tracking_code_is_shown()
        {
            WebYear();
            using (var db = new DatabaseContext())
            {
                // The setting points at the local provider with its api key and template.
                // active_sms on the first _pelvevio entry turns sending on, and Dispose turns it
                // off again.
                db.tbl_sms_setting.Add(new tbl_sms_setting { RestClient = "http://127.0.0.1:16300/v2/send/verify", apikey = "key-test", type_sms = 1, number_from = "3000", template = "factor", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            frm_login._pelvevio[0].active_sms = true;
            // A random mobile number picks this test's request out of the host's list.
            string mobile = "0912" + new Random().Next(1000000, 9999999);
            var owner = new Form();
            owner.Show();
            // The text holds a name and an amount split by '*'; param2 is expected to carry the
            // amount part, 1,200,000.
            var send = class_report.sendAsync(mobile, "علی*1,200,000", "1403/05/10", "factor", 0, true);
            // The send must complete without a fault; otherwise its exception text is the failure
            // message.
            Assert.True(Until(() => send.IsCompleted) && !send.IsFaulted, send.Exception?.ToString());
            var sms = Hosts()["Sms"].Last(s => (string)s["receptor"] == mobile);
            Assert.Equal("key-test", (string)sms["apikey"]);
            Assert.Equal("1,200,000", (string)sms["param2"]);
            Assert.True(Until(() => Toast((string)sms["trackid"]) != null, 5), "no tracking code shown");
            owner.Dispose();
        }

        /// <summary>
        /// Two receipts posted to the scale API are read into frm_tarazoo_radin and become one
        /// temporary, not final, sales invoice of type 21.
        /// </summary>
        [Fact]
        public void Two_receipts_of_the_shop_scale_become_a_temporary_sales_invoice()
        {
            WebYear();
            using (var db = new DatabaseContext())
            {
                foreach (var kala in new[] { 30010001m, 30010002m })
                {
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = kala, name = "کالا " + kala, id_tbl_moien_fk = 3001, id_tbl_sale_mali_FK = Session.Year });
                    // Barcodes are kala - 30010000 + 500, so 30010001 gets 501 and 30010002 gets
                    // 502, the product ids the receipts use.
                    db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = kala, barcode = kala - 30010000 + 500, id_tbl_sale_mali_FK = Session.Year });
                }
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 1, name_anbar = "اصلی", id_tbl_sale_mali_FK = Session.Year });
                db.tbl_setting.First(n => n.noe_faktor == 21 && n.id_tbl_sale_mali_FK == Session.Year).system_cod = 1;
                db.SaveChanges();
            }
            // Weight 1500 with unit W is expected to become quantity 1.5, and 3 with unit N to
            // stay 3, each at its receipt price.
            Post("http://127.0.0.1:5000/api/data/receipts", new[]
            {
                new { RowID = 1, Receipt_time = "2024-05-01T10:00:00", Details = new[] { new { Item_no = 1, Product_id = 501, Name = "سیب", Price = 50000, Weight_quantity = 1500, Unit = "W" } } },
                new { RowID = 2, Receipt_time = "2024-05-02T11:00:00", Details = new[] { new { Item_no = 1, Product_id = 502, Name = "نان", Price = 8000, Weight_quantity = 3, Unit = "N" } } },
            });
            Radin((form, d) =>
            {
                // One row per receipt is listed before btn_ReadData writes the invoice, and its
                // summary reports 2 detail lines.
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dg_").Rows.Count);
                Ui.Click(form, "btn_ReadData_Click");
                Ui.Pump();
                Assert.Contains(d.Texts, t => t.Contains("تعداد کل ریز فاکتور ها : 2"));
            });
            using (var db = new DatabaseContext())
            {
                // Single: both receipts end up in the same invoice.
                var f = db.tbl_factor.Single(n => n.id_tbl_sale_mali_FK == Session.Year && n.noe_faktor_FK == 21);
                Assert.True(f.factor_movaghat && !f.IsFinally);
                var items = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == f.id_tbl_factor).OrderBy(n => n.id_tbl_tafsili_Fk).ToList();
                Assert.Equal(new[] { 30010001m, 30010002m }, items.Select(n => n.id_tbl_tafsili_Fk.Value));
                Assert.Equal(new[] { 1.5m, 3m }, items.Select(n => n.tedad.Value));
                Assert.Equal(new[] { 50000m, 8000m }, items.Select(n => n.nerkh.Value));
            }
        }

        [Fact]
        public void A_shop_scale_line_with_no_weight_or_price_is_read_with_quantity_zero_and_price_one()
        {
            WebYear();
            Post("http://127.0.0.1:5000/api/data/receipts", new[]
            {
                new { RowID = 1, Receipt_time = "2024-05-01T10:00:00", Details = new[] { new { Item_no = 1, Product_id = 501, Name = "سیب", Unit = "W" } } },
            });
            Radin((form, d) =>
            {
                // A detail with no Price and no Weight_quantity is listed with meghdar 0 and
                // gheymat "1"; gheymat is a string in the row type.
                var row = ((System.Collections.Generic.List<class_report.rpt_radin_tarazoo>)Ui.Get<DataGridView>(form, "dg_").DataSource).Single();
                Assert.Equal((0m, "1"), (row.meghdar, row.gheymat));
            });
        }

        /// <summary>frm_tarazoo_radin pointed by radin.txt at the shop-scale API, with its receipts read (btn_ok); the file is removed after.</summary>
        static void Radin(Action<frm_tarazoo_radin, Dialogs> act)
        {
            // radin.txt holds the header and detail endpoints, each followed by a comma and a
            // newline. It is written before the form is built and removed in finally.
            File.WriteAllText(Path.Combine(Application.StartupPath, "radin.txt"), "http://127.0.0.1:5000/api/data/GetAllReceiptHeader,\nhttp://127.0.0.1:5000/api/data/GetAllReceiptDetail,\n");
            try
            {
                using (var d = new Dialogs())
                {
                    var form = new frm_tarazoo_radin();
                    form.Show();
                    // chk_ is checked before btn_ok, which reads the receipts into dg_.
                    Ui.Get<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "chk_").Checked = true;
                    Ui.Click(form, "btn_ok_Click");
                    act(form, d);
                    form.Dispose();
                }
            }
            finally { File.Delete(Path.Combine(Application.StartupPath, "radin.txt")); }
        }

        /// <summary>
        /// frm_amalkard lists account 10301001's three entries, and its AI menu item sends them to
        /// the central host. The reply shown in a message box should report 3 debit values summing
        /// to 5,000,000 + 0 + 1,500,000 = 6,500,000.
        /// </summary>
        [Fact]
        public void The_ai_analysis_of_an_account_shows_the_central_servers_answer_for_its_rows()
        {
            // The AI module's trial as the program's own activation leaves it: an encrypted expiry 4 days on.
            WebYear(co => co.exp = class_report.new_EncryptString(Classic.Extentions.DateTimes.DateTimeExtensions.ToShamsi(DateTime.Now.AddDays(4))));
            using (var db = new DatabaseContext())
            {
                // A small chart with short codes: group 1, heading 103, ledger 10301, and detail
                // 10301001, which the entries are posted to.
                db.tblgroups.Add(new tblgroup { id_tbl_group = 1, name = "دارایی جاری", id_tbl_sale_mali_FK = Session.Year });
                db.tbl_col.Add(new tbl_col { id_tbl_col = 103, name = "حسابهای دریافتنی", id_tbl_group_FK = 1, mahiyat_hesab = 0, id_tbl_sale_mali_FK = Session.Year });
                db.tbl_moien.Add(new tbl_moien { id_tbl_moien = 10301, name = "بدهکاران تجاری", id_tbl_col_fk = 103, id_tbl_sale_mali_FK = Session.Year });
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = 10301001, name = "مشتری الف", id_tbl_moien_fk = 10301, id_tbl_sale_mali_FK = Session.Year });
                // Entry i is dated in month i and uses i as both id and document number: debits of
                // 5,000,000 and 1,500,000 and a credit of 2,000,000.
                foreach (var (i, bed, bes) in new[] { (2, 5000000m, 0m), (3, 0m, 2000000m), (4, 1500000m, 0m) })
                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = i, sh_sanad = i, date_sanad = "1403/0" + i + "/01", id_tbl_tafsili_FK = 10301001, mab_bed = bed, mab_bes = bes, noe_sanad = 1, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            using (var d = new Dialogs())
            {
                var form = new frm_amalkard();
                form.Show();
                Ui.Get<Control>(form, "txt_cod").Text = "10301001";
                Ui.Click(form, "_btn_select_Click");
                // One grid row for each entry.
                Assert.Equal(3, Ui.Get<DataGridView>(form, "dg_amalkard").Rows.Count);
                Ui.Click(form, "تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem_Click");
                // The answer arrives asynchronously as message box text, so Until waits up to 20
                // seconds for it.
                Assert.True(Until(() => d.Texts.Any(t => t.Contains("تحلیل خودکار")), 20), string.Join("|", d.Texts));
                string answer = d.Texts.First(t => t.Contains("تحلیل خودکار"));
                // The stand-in sums the debit column of the rows it was sent.
                Assert.Contains("mab_bed: 3 مقدار، جمع 6,500,000", answer);
                form.Dispose();
            }
        }

        /// <summary>
        /// A message whose TypeMessage the window does not show must still leave the queue. After
        /// the window is gone, a fresh subscriber counts what is left and expects nothing.
        /// </summary>
        [Fact]
        public void A_message_the_main_window_will_not_show_leaves_its_queue()
        {
            WebYear();
            string text = "پیام آزمون " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (new Dialogs())
            {
                var main = new frm_main();
                main.Show();
                // A message of a type the window does not show, then one it shows; sent again each second until bound.
                var sent = DateTime.MinValue;
                Assert.True(Until(() =>
                {
                    if (DateTime.Now - sent > TimeSpan.FromSeconds(1))
                    {
                        // Each round posts the unshown message before the shown one, so by the
                        // time the shown one arrives the one before it has been delivered too.
                        Post(Central + "notify", new { UserId = frm_login.CurrentUserId, Msg = "نوع دیگر", TypeMessage = "Other", Kind = "message" });
                        Post(Central + "notify", new { UserId = frm_login.CurrentUserId, Msg = text, Kind = "message" });
                        sent = DateTime.Now;
                    }
                    return Toast(text) != null;
                }, 20), "no notification");
                // One more second lets the last resends be delivered and handled before the window
                // is disposed.
                Ui.Pump(1000);
                main.Dispose();
            }
            // The window's subscription is gone; what is left in the queue reaches the next subscriber.
            (Provider.GetService<Shared.Messaging.Standard.RabbitMq.IMessageBusDynamic>() as IDisposable)?.Dispose();
            var bus = Provider.GetRequiredService<Shared.Messaging.Standard.RabbitMq.IMessageBusDynamic>();
            int left = 0;
            // A new subscription on the same exchange and user id acks each message it receives
            // and counts it in left; Interlocked keeps the count correct if the callback runs on
            // another thread.
            bus.SubscribeWithAck<Shared.Messaging.Standard.DTOs.RabbitOnlineDto>("Mirilor.Exchange", frm_login.CurrentUserId, async (message, tag) =>
            {
                Interlocked.Increment(ref left);
                await bus.Ack(tag);
            }).Wait();
            Ui.Pump(2000);
            // Two seconds of pumping with no delivery means the window acknowledged both kinds of
            // message.
            Assert.Equal(0, left);
        }

        /// <summary>
        /// The detail window of the pyramid report asks the central host to analyse its figures
        /// while the trial is valid. Once the expiry is moved ten days back, it shows the expiry
        /// message and leaves the answer box empty.
        /// </summary>
        [Fact]
        public void The_ai_analysis_of_the_pyramid_report_answers_from_its_figures_and_not_once_the_trial_has_expired()
        {
            // The expiry is stored encrypted, as a Shamsi date the given number of days from now.
            string Expiry(int days) => class_report.new_EncryptString(Classic.Extentions.DateTimes.DateTimeExtensions.ToShamsi(DateTime.Now.AddDays(days)));
            WebYear(co => co.exp = Expiry(4));
            using (var db = new DatabaseContext())
            {
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = 10301001, name = "مشتری الف", id_tbl_moien_fk = 10301, id_tbl_sale_mali_FK = Session.Year });
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = 30010001, name = "برنج", id_tbl_moien_fk = 3001, id_tbl_sale_mali_FK = Session.Year });
                // Two sales of item 30010001: 2 × 100,000 in the base month and 3 × 120,000 in the
                // current month.
                Sale(db, 1, "1403/01/10", 30010001, 2, 100000);
                Sale(db, 2, "1403/02/10", 30010001, 3, 120000);
            }
            frm_main.start_date = Classic.Extentions.DateTimes.DateTimeExtensions.ToShamsi(DateTime.Now);
            using (var d = new Dialogs())
            {
                var report = new frm_rpt_herami();
                report.Show();
                // The current period is the second month and the base period the first, so each
                // period holds one of the two sales.
                foreach (var (box, date) in new[] { ("txt_az_date_jari", "1403/02/01"), ("txt_ta_date_jari", "1403/02/31"), ("txt_az_date_mabna", "1403/01/01"), ("txt_ta_date_mabna", "1403/01/31") })
                    Ui.Get<Control>(report, box).Text = date;
                Ui.Click(report, "_btn_select_Click");
                // The detail window is opened after the report has run its select.
                var form = new frm_detail_herami();
                form.Show();
                var answer = Ui.Get<Control>(form, "txt_ai_result");
                Ui.Click(form, "_btn_select_Click");
                Assert.True(Until(() => answer.Text != "", 20), string.Join("|", d.Texts));
                Assert.Contains("تحلیل خودکار (herami_kala)", answer.Text);
                // The sales of the current period (3 x 120,000) are among the figures read.
                Assert.Contains("بیشترین 360,000", answer.Text);

                using (var db = new DatabaseContext())
                {
                    db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Session.Year).exp = Expiry(-10);
                    db.SaveChanges();
                }
                // Cleared so that any text seen below can only come from the second click.
                answer.Text = "";
                Ui.Click(form, "_btn_select_Click");
                Assert.Contains(d.Texts, t => t.Contains("مدت اعتبار شما تمام شده"));
                // Three seconds of pumping give a late reply time to arrive; the box staying empty
                // shows none was written.
                Ui.Pump(3000);
                Assert.Equal("", answer.Text);
                form.Dispose();
                report.Dispose();
            }
        }
    }
}
