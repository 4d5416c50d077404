/*
 * Runs in the background until the current login's company row has a server-issued CompanyId and
 * its matching login rows have a UserId, fetching each from the remote API in that order.
 * ExecuteAsync loops over a fresh database context each pass: it waits while the server check
 * fails or no id_tbl_sale_mali is set, fills CompanyId first, and only on a later pass fills
 * UserId. Both helpers post JSON through the shared HttpClient and return the raw response body,
 * or an empty string on any failure, which the loop treats as "retry later". The loop stops for
 * good once _isCompleted is set.
 */
using Classic.BackGroundServices.DTOs;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Shared.Messaging.Standard.NewtonsoftJson;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Classic.BackGroundServices.RegistersCompanies
{
    public class SetCompanyUserIdService : BackgroundService
    {
        /// <summary>
        /// Shared by both helpers, and disposed in the loop once the work is finished as well as in
        /// Dispose.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly ISerializer _serializer;
        /// <summary>
        /// The setting is joined without a separator, so ServerBaseUrl must end in a slash for the
        /// endpoint URLs to be valid.
        /// </summary>
        private readonly string _serverBaseUrl = System.Configuration.ConfigurationManager.AppSettings["ServerBaseUrl"] + "MirilorServerApi/";
        /// <summary>
        /// Set only when the UserId step has saved or finds nothing left to fill; it ends the loop
        /// for the life of this instance.
        /// </summary>
        private bool _isCompleted = false;

        public SetCompanyUserIdService()
        {
            _httpClient = new HttpClient();
            // A request that exceeds 30 seconds throws inside the helper, is swallowed there and
            // comes back as an empty string.
            _httpClient.Timeout = TimeSpan.FromSeconds(30);
            // Program.ServiceProvider must already be built before this service is constructed, or
            // this throws.
            _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {

            while (!stoppingToken.IsCancellationRequested && !_isCompleted)
            {
                try
                {
                    // بررسی وضعیت سرور
                    if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                    {
                        // منتظر 15 دقیقه و بررسی دوباره
                        await Task.Delay(TimeSpan.FromMinutes(15), stoppingToken);
                        continue;
                    }

                    // A new context per pass means every retry re-reads the rows instead of
                    // reusing tracked entities from a failed attempt.
                    using (var dbContext = new DatabaseContext())
                    {
                        // بررسی و صبر تا دریافت شماره سیستمی فروشگاه
                        if (Classic.form.frm_login.id_tbl_sale_mali == 0)
                        {
                            await Task.Delay(TimeSpan.FromSeconds(5), stoppingToken); // بررسی هر 5 ثانیه
                            continue;
                        }

                        // گام اول: بررسی و دریافت CompanyId
                        var Company = await dbContext.tbl_company
                            .SingleOrDefaultAsync(n => n.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali, stoppingToken);

                        // No company row for this id yet, so wait and look again.
                        // SingleOrDefaultAsync throws if several rows match; that lands in the
                        // outer catch and waits 3 seconds.
                        if (Company == null)
                        {
                            await Task.Delay(TimeSpan.FromSeconds(5), stoppingToken);
                            continue;
                        }

                        // CompanyId and UserId are handled on separate passes: after saving a new
                        // CompanyId the loop restarts at once with no delay and then takes the
                        // else branch.
                        if (string.IsNullOrEmpty(Company?.CompanyId))
                        {
                            // درخواست CompanyId جدید از سرور آریان
                            var newCompanyId = await GetNewCompanyIdFromMirilorServerAsync();

                            // The response body is stored verbatim, with no deserialization, so
                            // whatever text the server returns becomes the CompanyId.
                            if (!string.IsNullOrEmpty(newCompanyId))
                            {
                                Company.CompanyId = newCompanyId;
                                dbContext.Entry(Company).State = EntityState.Modified;
                                await dbContext.SaveChangesAsync(stoppingToken);
                            }
                            else
                            {
                                // اگر دریافت ناموفق بود، برای تلاش مجدد صبر می‌کنیم
                                await Task.Delay(TimeSpan.FromSeconds(2), stoppingToken);
                                continue;
                            }
                        }
                        else
                        {
                            // اگر CompanyId وجود داشته باشد، به درخواست UserId می‌رویم
                            var logins = await dbContext.tbl_login
                                .Where(n => n.id_tbl_sale_mali_FK == Classic.form.frm_login.id_tbl_sale_mali &&
                                            n.name_karbari == Classic.form.frm_login.alert_selected_name_karbar)
                                .ToListAsync(stoppingToken);

                            // بررسی نال یا خالی بودن UserId تمام رکوردها
                            if (logins.Any() && logins.Any(n => string.IsNullOrEmpty(n.UserId)))
                            {
                                // درخواست UserId جدید از سرور
                                var newUserId = await GetNewUserIdFromMirilorServerAsync();

                                // Every login row for this user and id_tbl_sale_mali gets the same
                                // new UserId, including rows that already had one.
                                if (!string.IsNullOrEmpty(newUserId))
                                {
                                    // ذخیره‌سازی UserId در دیتابیس
                                    using (var transaction = dbContext.Database.BeginTransaction())
                                    {
                                        try
                                        {
                                            foreach (var login in logins)
                                            {
                                                login.UserId = newUserId;
                                            }

                                            // Saving and committing in one transaction means
                                            // either all rows get the UserId or, after Rollback,
                                            // none do.
                                            await dbContext.SaveChangesAsync(stoppingToken);
                                            transaction.Commit();
                                            _isCompleted = true;  // انجام شد
                                        }
                                        catch
                                        {
                                            // After a rollback the loop retries at once with no
                                            // delay, and _isCompleted stays false.
                                            transaction.Rollback();
                                        }
                                    }
                                }
                                else
                                {
                                    // No continue is needed here because this is already the end
                                    // of the loop body.
                                    await Task.Delay(TimeSpan.FromSeconds(3), stoppingToken);
                                }
                            }
                            else if (logins.All(n => !string.IsNullOrEmpty(n.UserId)))
                            {
                                // Also reached when the query returns no rows: All on an empty
                                // list is true, so the service finishes without asking the server
                                // for a UserId.
                                _isCompleted = true;
                                _httpClient?.Dispose();
                            }
                            else
                            {
                                _isCompleted = true;
                                _httpClient?.Dispose();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Also catches cancellation thrown by an earlier Task.Delay; with the token
                    // already cancelled this delay throws again, and that exception leaves
                    // ExecuteAsync.
                    await Task.Delay(TimeSpan.FromSeconds(3), stoppingToken);
                }
            }
        }

        private async Task<string> GetNewCompanyIdFromMirilorServerAsync()
        {
            try
            {
                // Co() is called twice; when it returns null or empty, a fixed placeholder name is
                // sent instead.
                var companyName = string.IsNullOrEmpty(Class_pelvevio.Co()) ? "نام کمپانی" : Class_pelvevio.Co();

                // ایجاد آبجکت CompanyRequest
                var payload = new CompanyRequest
                {
                    CompanyName = companyName,
                    id = (long)Classic.form.frm_login.id_tbl_sale_mali
                };

                // سریالایز کردن آبجکت برای ارسال به سرور
                var json = _serializer.Serialize(payload);

                var content = new StringContent(json, Encoding.UTF8, "application/json");

                var response = await _httpClient.PostAsync($"{_serverBaseUrl}generate-CompanyId", content);
                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();
                    return result;
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        // کلاس CompanyRequest برای ارسال اطلاعات مورد نیاز
        public class CompanyRequest
        {
            public string CompanyName { get; set; }
            public long id { get; set; }
        }


        /// <summary>
        /// Builds the registration payload from the static login state, the machine name and the
        /// first line of func.Dll, then posts it to generate-UserId.
        /// </summary>
        private async Task<string> GetNewUserIdFromMirilorServerAsync()
        {
            try
            {
                var deviceinfo = Environment.MachineName;
                var CompanyName = Class_pelvevio.Co();
                // Select is lazy, so only the first line is split and parsed. For a first line
                // "42,x" the value is "42". An empty file gives null, and the payload then sends
                // "". A missing file or a non-numeric first field throws, and the catch below
                // returns an empty string, so the loop retries.
                var func = File.ReadAllLines(Application.StartupPath + @"\func.Dll")
                          .Select(c => c.Split(','))
                          .Select(n => new Classic.Models.Active_cod { cod = Int32.Parse(n[0]) })
                          .FirstOrDefault()?.cod.ToString();
                // The value is converted to a string and parsed back to long; a value that does
                // not fit in a long throws and yields an empty result.
                var IdSaleMali = long.Parse(Classic.form.frm_login.id_tbl_sale_mali.ToString());
                var payload = new NewUserDto
                {
                    CompanyName = CompanyName,
                    Deviceinfo = deviceinfo,
                    Username = Classic.form.frm_login.alert_selected_name_karbar,
                    NameSaleMali = Classic.form.frm_login.name_tbl_sale_mali,
                    CreationDateShamsi = Classic.Extentions.DateTimes.DateTimeExtensions.ToShamsi(DateTime.Now),
                    func = func ?? "",
                    CodKarbar = Classic.form.frm_login.cod_karbar_tbl_sale_mali,
                    IdSaleMali = IdSaleMali,
                    IsDemo = Classic.form.frm_login.isDemo
                };

                var json = _serializer.Serialize(payload);

                var content = new StringContent(json, Encoding.UTF8, "application/json");

                // Any non-success status falls through and returns an empty string, just like an
                // exception.
                var response = await _httpClient.PostAsync($"{_serverBaseUrl}generate-UserId", content);
                if (response.IsSuccessStatusCode)
                {
                    var result = await response.Content.ReadAsStringAsync();
                    return result;
                }
            }
            catch
            {
            }
            return string.Empty;
        }



        /// <summary>
        /// Disposing the HttpClient here is in addition to the disposal in the loop once the work
        /// completes.
        /// </summary>
        public override void Dispose()
        {
            _httpClient?.Dispose();
            base.Dispose();
        }
    }
}
