/*
 * Sends notifications as email through SMTP. SendAsync routes Email requests to SendEmailAsync and
 * throws NotSupportedException for any other type, so that case reaches the caller as an
 * exception. SendEmailAsync builds an HTML message from the fixed sender and the request's fields.
 * It sends the message with an SmtpClient built from the configured host and port and returns
 * true; any exception while building or sending is written to the console and returned as false.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Threading.Tasks;

namespace Classic.Services.NotificationServices
{
    internal class NotificationService: INotificationService
    {
        private readonly string _smtpServer;
        private readonly int _smtpPort;
        private readonly string _username;
        private readonly string _password;
        private readonly string _fromEmail;
        private readonly string _fromName;

        /// <summary>
        /// Server and port come from the settings (SmtpHost, SmtpPort); the sender is fixed here.
        /// </summary>
        public NotificationService()
        {
            _smtpServer = System.Configuration.ConfigurationManager.AppSettings["SmtpHost"] ?? "smtp.mailhost.example";
            // int.Parse throws when SmtpPort is set but not numeric, so the constructor fails
            // rather than using 587.
            _smtpPort = int.Parse(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"] ?? "587");
            _username = "notify@sender.example";
            _password = "<SMTP_PASSWORD>";
            _fromEmail = "notify@sender.example";
            _fromName = "مجموعه نرم افزاری نمونه";
        }

        public async Task<bool> SendAsync(NotificationRequest request)
        {
            if (request.Type == NotificationType.Email)
            {
               return await SendEmailAsync(request);
            }

            throw new NotSupportedException();
        }

        private async Task<bool> SendEmailAsync(NotificationRequest request)
        {
            try
            {
                using (var mail = new MailMessage())
                {
                    mail.From = new MailAddress(_fromEmail, _fromName);
                    // The default empty To makes Add throw ArgumentException, which the general
                    // catch turns into false.
                    mail.To.Add(request.To);
                    mail.Subject = request.Subject;
                    mail.Body = request.Body;
                    // The body goes out as HTML, so plain text from callers is rendered as markup.
                    mail.IsBodyHtml = true;

                    using (var smtp = new SmtpClient(_smtpServer, _smtpPort))
                    {
                        // On port 587, EnableSsl upgrades the connection with STARTTLS; SmtpEnableSsl "false" turns it off.
                        smtp.EnableSsl = System.Configuration.ConfigurationManager.AppSettings["SmtpEnableSsl"] != "false";
                        smtp.UseDefaultCredentials = false;
                        smtp.Credentials = new NetworkCredential(_username, _password);

                        await smtp.SendMailAsync(mail);
                        return true;
                    }
                }
            }
            catch (SmtpException ex)
            {
                // StatusCode gives the SMTP reply code, which distinguishes authentication,
                // mailbox and relay failures.
                Console.WriteLine($"خطای SMTP: {ex.StatusCode} - {ex.Message}");
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine("خطای عمومی: " + ex.Message);
                if (ex.InnerException != null)
                    Console.WriteLine("جزئیات: " + ex.InnerException.Message);
                return false;
            }
        }
    }
}
