using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceProcess;
using Classic.form;
using Classic.Models;

namespace Classic
{
    /// <summary>
    /// The machine around the program: the database service, the database, the central server, and
    /// the demo and licence-year limits.
    /// </summary>
    public static partial class Class_pelvevio
    {
        /// <summary>Set once the database service runs (or none is installed here, so nothing needs starting).</summary>
        public static bool start_service = false;

        /// <summary>Vouchers a demo installation may hold in one fiscal year.</summary>
        const int demo_sanad_max = 50;

        public static bool IsServiceInstalled(string name)
        {
            try
            {
                return ServiceController.GetServices().Any(s => string.Equals(s.ServiceName, name, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception) { return false; }
        }

        public static void StartService(string name, int timeout_ms)
        {
            try
            {
                using (var sc = new ServiceController(name))
                {
                    if (sc.Status != ServiceControllerStatus.Running && sc.Status != ServiceControllerStatus.StartPending)
                        sc.Start();
                    sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeout_ms));
                    start_service = sc.Status == ServiceControllerStatus.Running;
                }
            }
            catch (Exception) { start_service = false; }
        }

        /// <summary>Server and database of the connection string, as shown on the main window.</summary>
        public static string database_name(string name)
        {
            try
            {
                using (var db = new DatabaseContext())
                {
                    var b = new DbConnectionStringBuilder { ConnectionString = db.Database.Connection.ConnectionString };
                    object server = null, data = null;
                    foreach (var k in new[] { "server", "data source" }) if (server == null) b.TryGetValue(k, out server);
                    foreach (var k in new[] { "database", "initial catalog" }) if (data == null) b.TryGetValue(k, out data);
                    return server + "\\" + (data ?? db.Database.Connection.Database);
                }
            }
            catch (Exception) { return name; }
        }

        /// <summary>Shrinks the database and its log file (SQL Server only).</summary>
        public static void ShrinkLdf()
        {
            try
            {
                using (var db = new DatabaseContext())
                {
                    db.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction,
                        "DECLARE @log sysname = (SELECT TOP 1 name FROM sys.database_files WHERE type = 1); DBCC SHRINKFILE(@log, 1); DBCC SHRINKDATABASE(0);");
                }
                msg_mirilor_info("حجم دیتابیس کاهش یافت");
            }
            catch (Exception ex)
            {
                msg_mirilor_error("کاهش حجم دیتابیس فقط روی SQL Server انجام میشود\n" + ex.Message);
            }
        }

        /// <summary>
        /// True in a demo installation once the fiscal year holds the demo's number of vouchers;
        /// the limit comes back in max.
        /// </summary>
        public static bool ISDEMO(out int max)
        {
            max = demo_sanad_max;
            int tedad = ba_db(db => db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => n.sh_sanad).Distinct().Count());
            return tedad >= demo_sanad_max;
        }

        /// <summary>Stamps the fiscal year's settings with the current Persian year (encrypted), the licence year of tax invoices.</summary>
        public static void hash_date_maliyati()
        {
            string hash = class_report.new_EncryptString(pc.GetYear(DateTime.Now).ToString(CultureInfo.InvariantCulture));
            using (var db = new DatabaseContext())
            {
                var p = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sal);
                if (p == null) return;
                p.hash_data = hash;
                db.SaveChanges();
            }
            foreach (var p in frm_login._pelvevio.Where(n => n.id_tbl_sale_mali_FK == sal))
                p.hash_data = hash;
        }

        /// <summary>The central server, at the address of the ServerBaseUrl setting.</summary>
        public static class ConnectedInternet
        {
            static string server => ConfigurationManager.AppSettings["ServerBaseUrl"];

            /// <summary>True when the network is up and the server's port takes a connection.</summary>
            public static bool IsUrlAvailable()
            {
                try
                {
                    if (!NetworkInterface.GetIsNetworkAvailable() || string.IsNullOrEmpty(server)) return false;
                    var uri = new Uri(server);
                    using (var tcp = new TcpClient())
                        return tcp.ConnectAsync(uri.Host, uri.Port).Wait(5000) && tcp.Connected;
                }
                catch (Exception) { return false; }
            }

            /// <summary>True when the central server answers HTTP.</summary>
            public static bool IsActiveOnlineServerMirilor()
            {
                if (string.IsNullOrEmpty(server)) return false;
                try
                {
                    var req = (HttpWebRequest)WebRequest.Create(server);
                    req.Timeout = 5000;
                    using (var res = (HttpWebResponse)req.GetResponse())
                        return (int)res.StatusCode < 500;
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse r)
                {
                    return (int)r.StatusCode < 500;
                }
                catch (Exception) { return false; }
            }
        }
    }
}
