/*
 * Starts a Windows Forms app once a SQL Server service is usable. The service name comes from
 * sql.txt beside the executable, defaulting to MSSQLSERVER, and is checked and started through
 * Class_pelvevio. Only when Class_pelvevio.start_service is true is the dependency container
 * built, background services launched and the login form run. After the form closes, the
 * background services are cancelled, stopped and disposed. Both exit paths end with
 * Class_pelvevio.english and kill_tr.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Classic.BackGroundServices;
using Classic.form;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard;
using Telerik.WinControls.UI.Localization;

namespace Classic
{
    internal static class Program
    {
        /// <summary>
        /// Created on the UI thread just before the message loop starts, and public so other code
        /// can post work back to that thread; it stays null on the failure path.
        /// </summary>
        public static SynchronizationContext UiContext;
        public static ServiceProvider ServiceProvider;
        private static CancellationTokenSource _cancellationTokenSource;

        [STAThread]
        private static void Main()
        {
            RadGridLocalizationProvider.CurrentProvider = new PersianRadGridLocalizationProvider();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Only the first comma-separated field of the first line is used, trimmed: a line
            // "SQLEXPRESS, x" gives SQLEXPRESS. An empty file, a blank field or a read error keeps
            // MSSQLSERVER, and the error only reaches the console.
            string sqlConfigPath = Application.StartupPath + "\\sql.txt";
            string sqlServiceName = "MSSQLSERVER";
            if (File.Exists(sqlConfigPath))
            {
                try
                {
                    string[] lines = File.ReadAllLines(sqlConfigPath);
                    if (lines.Length != 0)
                    {
                        string firstLine = lines[0];
                        string[] parts = firstLine.Split(new char[] { ',' });
                        if (parts.Length != 0)
                        {
                            string name = parts[0].Trim();
                            if (!string.IsNullOrEmpty(name))
                            {
                                sqlServiceName = name;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error reading sql.txt: " + ex.Message);
                }
            }

            // A service that is not installed sets start_service directly, so startup still
            // continues; an installed one is passed to StartService with 8000, and that call is
            // not shown setting the flag here.
            if (Class_pelvevio.IsServiceInstalled(sqlServiceName))
            {
                Class_pelvevio.StartService(sqlServiceName, 8000);
            }
            else
            {
                Class_pelvevio.start_service = true;
            }

            Thread.Sleep(200);

            if (Class_pelvevio.start_service)
            {
                ServiceCollection services = new ServiceCollection();
                services.AddLogging();
                services.AddAppSettings();
                services.UseRabbitMq();
                services.UseJwt();
                Classic.Services.DIRegister.InitServices(services);
                DiRegisterBackgroundServicesExtensions.AddBackgroundServices(services);
                ServiceProvider = services.BuildServiceProvider();

                _cancellationTokenSource = new CancellationTokenSource();
                // Not awaited, so the login form opens while the background services start; a
                // start failure is only written to the console and the UI keeps running.
                Task.Run(async () =>
                {
                    try
                    {
                        await DiRegisterBackgroundServicesExtensions.StartBackgroundServicesAsync(ServiceProvider, _cancellationTokenSource.Token);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("BackgroundService Start Error: " + ex.Message);
                    }
                });

                frm_login loginForm = new frm_login();
                UiContext = new WindowsFormsSynchronizationContext();
                // Blocks until the login form closes; everything after this is shutdown.
                Application.Run(loginForm);

                Class_pelvevio.english();
                Class_pelvevio.kill_tr();

                // Cancel runs before the timed stop, which waits up to 5 seconds. The finally
                // disposes the token source and the container even if stopping throws, and only
                // after the stop call has used the provider.
                try
                {
                    try
                    {
                        _cancellationTokenSource?.Cancel();
                        DiRegisterBackgroundServicesExtensions.StopBackgroundServices(ServiceProvider, TimeSpan.FromSeconds(5d));
                    }
                    catch (Exception ex)
                    {
                        Class_pelvevio.rad_alert("BackgroundService Stop Error: " + ex.Message);
                    }
                }
                finally
                {
                    _cancellationTokenSource?.Dispose();
                    ServiceProvider?.Dispose();
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("متاسفانه با چندین بار تلاش نتوانستیم موفق شویم !!!! زیرا \n  سرویس بانک اطلاعاتی شما غیر فعال شده\n روشن کردن سرویس مایکروسافت اس کیوال امکان پذیر نیست   \nبا پشتیبان جهت راهنمایی و تعویض ویندوز هماهنگ کنید ");
                Class_pelvevio.english();
                Class_pelvevio.kill_tr();
            }
        }
    }
}
