/*
 * Sends a daily email report once per run. After frm_login.id_tbl_sale_mali becomes non-zero, it
 * loads the matching company and checks that the company has an email and that email_co_pass
 * equals this machine's lowercased name. It then builds yesterday's report sections through
 * IYesterdayReportService, wraps them in HTML and sends them through INotificationService. The
 * file logGmail.txt in the startup folder records the Shamsi date of each successful send, so a
 * later start on the same day finds today's date and stops without sending. The _isCompleted flag
 * ends the ExecuteAsync loop.
 */
using Classic.BackGroundServices.LastSales.DTOs;
using Classic.Extentions.DateTimes;
using Classic.form;
using Classic.Models;
using Classic.Services.NotificationServices;
using Classic.Services.Reports.YesterdayReport;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Classic.BackGroundServices.LastSales
{
    public class LastSalesBackgroundService : BackgroundService
    {
        private readonly INotificationService _notificationService;
        private readonly IYesterdayReportService? _yesterdayReportService;
        /// <summary>
        /// This delay is used after any exception and after an unsent email, before the loop
        /// retries.
        /// </summary>
        private readonly TimeSpan _retryDelay = TimeSpan.FromSeconds(3);
        private bool _isCompleted = false;
        public LastSalesBackgroundService()
        {
            // GetService returns null when the service is not registered, whereas
            // GetRequiredService on the next line throws during construction.
            _notificationService = Program.ServiceProvider.GetService<INotificationService>();
            _yesterdayReportService = Program.ServiceProvider.GetRequiredService<IYesterdayReportService>();
        }
        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            // The loop runs until cancellation or until RunOnceAsync or IsValidCompany sets
            // _isCompleted. Exceptions from a pass, such as a database or send error, are
            // swallowed and followed by the 3-second wait.
            while (!stoppingToken.IsCancellationRequested && !_isCompleted)
            {
                try
                {
                    await RunOnceAsync(stoppingToken);
                }
                catch
                {
                    await Task.Delay(_retryDelay, stoppingToken);
                }
            }
        }
        private async Task RunOnceAsync(CancellationToken stoppingToken)
        {
            // While id_tbl_sale_mali is 0 there is no company to look up, so the pass waits 5
            // seconds and returns for the loop to retry.
            if (frm_login.id_tbl_sale_mali == 0)
            {
                await Task.Delay(TimeSpan.FromSeconds(5), stoppingToken);
                return;
            }
            using (var db = new DatabaseContext())
            {
                tbl_company? company = db.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (company is null || !IsValidCompany(company))
                    return;

                string today = DateTime.Now.ToShamsi();
                // Finding today's Shamsi date in the log means a report already went out today, so
                // the service completes without sending again.
                if (CountByDate(today) > 0)
                {
                    _isCompleted = true;
                    return;
                }

                // The report covers the previous calendar day, in the same Shamsi string form that
                // the log uses.
                string yesterday = DateTime.Now.AddDays(-1).ToShamsi();

                var results = await _yesterdayReportService.BuildAllAsync(YesterdayReportConfig.Sections, yesterday, company.co_name);

                string htmlBody = BuildEmailBody(company.co_name, yesterday, results);
                string subject = $"{company.co_name} - گزارش روزانه {yesterday}";

                bool sent = await _notificationService.SendAsync(new NotificationRequest
                {
                    To = company.email_co,
                    Subject = subject,
                    Body = htmlBody,
                    Type = NotificationType.Email
                });
                // Only a successful send marks completion and appends today's date. On failure,
                // the pass waits _retryDelay and the loop builds and sends the whole report again.
                if (sent)
                {
                    _isCompleted = true;
                    WriteLog();
                }
                else
                {
                    await Task.Delay(_retryDelay, stoppingToken);
                }
            }
        }
        /// <summary>
        /// Returns true only when email_co and email_co_pass are both set and email_co_pass equals
        /// the lowercased machine name. Only the machine name is lowercased, so a stored value
        /// containing capitals never matches. Every false result also sets _isCompleted, so the
        /// service stops for this run instead of retrying.
        /// </summary>
        private bool IsValidCompany(tbl_company co)
        {
            if (string.IsNullOrWhiteSpace(co.email_co))
            {
                _isCompleted = true;
                return false;
            }
            if (string.IsNullOrWhiteSpace(co.email_co_pass))
            {
                Class_pelvevio.rad_alert("نام سیستم هندل کننده را مشخص نکرده اید");
                _isCompleted = true;
                return false;
            }
            if (Environment.MachineName.ToLower() != co.email_co_pass)
            {
                _isCompleted = true;
                return false;
            }
            return true;
        }
        private static string BuildEmailBody(string companyName, string yesterday, List<ReportSectionResult> results)
        {
            var html = new StringBuilder();

            html.Append($"<div style='text-align:center;width:100%;'>");
            html.Append($"<h2 style='font-family:Tahoma;color:#1f3a93;text-align:center;margin:0 0 24px 0;'>{companyName} - گزارش روزانه {yesterday}</h2></div>");

            // The first flag suppresses the rule before the first section, so separators appear
            // only between sections. An empty results list yields just the heading.
            bool first = true;
            foreach (var section in results)
            {
                if (!first)
                    html.Append("<hr style='border:none;border-top:1px solid #ddd;margin:16px 0;'/>");

                first = false;
                html.Append(section.HtmlBody);
                html.Append("<div style='height:16px'></div>");
            }

            return html.ToString();
        }
        private int CountByDate(string targetDate)
        {
            string filePath = Path.Combine(Application.StartupPath, "logGmail.txt");
            if (!File.Exists(filePath)) return 0;

            // Counts lines whose trimmed text equals the date, so whitespace left by the appended
            // newlines does not affect the match.
            return File.ReadAllLines(filePath).Count(line => line.Trim() == targetDate.Trim());
        }
        private void WriteLog()
        {
            string filePath = Path.Combine(Application.StartupPath, "logGmail.txt");
            // Writes one Shamsi date per line, which is the format CountByDate matches against.
            string log = DateTime.Now.ToShamsi() + Environment.NewLine;
            File.AppendAllText(filePath, log);
        }
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
