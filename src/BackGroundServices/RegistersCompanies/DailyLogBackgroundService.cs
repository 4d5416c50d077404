/*
 * Posts one daily log record to a server once per run. It waits until IsActiveOnlineServerMirilor
 * returns true and id_tbl_sale_mali is non-zero. It then reads that company's CompanyId and the
 * UserId of the currently selected user, serializes them as a DailyLogDto, and POSTs it as JSON to
 * the DailyLog endpoint. A successful response sets _isCompleted and ends the loop; missing ids,
 * failed posts and exceptions each wait 3 seconds and retry.
 */
using Classic.BackGroundServices.DTOs;
using Classic.form;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Shared.Messaging.Standard.NewtonsoftJson;
using System;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RestSharp;
namespace Classic.BackGroundServices.RegistersCompanies
{
    public class DailyLogBackgroundService : BackgroundService
    {
        private readonly HttpClient _httpClient;
        private readonly ISerializer _serializer;             
        /// <summary>
        /// The URL is built from the ServerBaseUrl app setting plus a fixed path segment, so the
        /// setting must end with a slash to form a valid path. A missing setting leaves only the
        /// segment.
        /// </summary>
        private readonly string _serverBaseUrl = System.Configuration.ConfigurationManager.AppSettings["ServerBaseUrl"] + "MirilorServerApi/";
        private bool _isCompleted = false;
        public DailyLogBackgroundService()
        {
            _httpClient = new HttpClient();
            // Each request gets 30 seconds. A timeout surfaces as an exception, which
            // SendDailyLogsIdInMirilorServer turns into false.
            _httpClient.Timeout = TimeSpan.FromSeconds(30);
            _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
        }
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            while (!stoppingToken.IsCancellationRequested && !_isCompleted)
            {
                try
                {
                    // When the online check fails, the loop waits 15 minutes before checking
                    // again, far longer than its other retries.
                    if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
                    {
                        await Task.Delay(TimeSpan.FromMinutes(15), stoppingToken);
                        continue;
                    }
                    using (var db = new DatabaseContext())
                    {
                        if (frm_login.id_tbl_sale_mali == 0)
                        {
                            await Task.Delay(TimeSpan.FromSeconds(5), stoppingToken);
                            continue;
                        }
                        // Both lookups return null when no row matches, and then nothing is sent
                        // and the loop retries after 3 seconds. The userId lookup matches the
                        // login row by alert_selected_name_karbar as well as by the id.
                        string? companyId = await db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.CompanyId).FirstOrDefaultAsync(stoppingToken);
                        string? userId = await db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_karbari == frm_login.alert_selected_name_karbar).Select(n => n.UserId).FirstOrDefaultAsync(stoppingToken);
                        if(!string.IsNullOrEmpty(companyId) && !string.IsNullOrEmpty(userId))
                        {
                            var payload = new DailyLogDto
                            {
                                CompanyId = companyId,
                                UserId = userId,
                            };
                            bool sent = await SendDailyLogsIdInMirilorServer(payload);
                            if (sent)
                            {
                                // The client is disposed as soon as the log is sent. Dispose
                                // disposes it again later, which HttpClient tolerates.
                                _isCompleted = true;
                                _httpClient?.Dispose();
                            }
                            else
                            {
                                await Task.Delay(TimeSpan.FromSeconds(3), stoppingToken);
                            }
                        }
                        else
                        {
                            await Task.Delay(TimeSpan.FromSeconds(3), stoppingToken);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception, including a database error, leads to the same 3-second wait.
                    // A cancellation during that wait escapes the loop.
                    await Task.Delay(TimeSpan.FromSeconds(3), stoppingToken );
                    continue;
                }
            }
        }
        /// <summary>
        /// Returns true only for a success status code. Serialization or network exceptions and
        /// non-success responses all give false.
        /// </summary>
        private async Task<bool> SendDailyLogsIdInMirilorServer(DailyLogDto payload)
        {
            try
            {
                var json = _serializer.Serialize(payload);               
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = await _httpClient.PostAsync(_serverBaseUrl + "DailyLog" , content);
                return response.IsSuccessStatusCode;
            }
            catch
            {
                return false;
            }
        }
        public override void Dispose()
        {
            _httpClient?.Dispose();
            base.Dispose();
        }
    }
}
