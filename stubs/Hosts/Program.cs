// Stand-in for the hosts the program talks to (not served), all on 127.0.0.1: the central server
// (ids, daily log, user info, broker check, the language-model analysis, news, the ledger report) and its video server,
// the broker responder of the central server, the SMS provider, a mail server, the Radin shop-scale API.
// Ports come from the program's App.config (ServerBaseUrl, NewsServerBaseUrl, VideoServerUrl,
// DownloadServerBaseUrl, RadinApiUrl, SmtpPort) and the options below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Shared.Messaging.Standard;

namespace Hosts
{
    static class Program
    {
        static int Main(string[] args)
        {
            var opt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < args.Length; i += 2) opt[args[i].TrimStart('-')] = args[i + 1];
            if (args.Length % 2 != 0 || opt.ContainsKey("help"))
            {
                Console.Error.WriteLine("Hosts.exe [--config App.config] [--data dir] [--receipts file.json] [--smtp-port 2525] [--sms-port 16300]");
                return 2;
            }
            var cfg = ReadAppSettings(opt.TryGetValue("config", out var c) ? c : null);
            string data = opt.TryGetValue("data", out var d) ? d : Path.Combine(Path.GetTempPath(), "classic-hosts");
            var store = Store.Open(data);

            var ports = new SortedSet<int>();
            foreach (var key in new[] { "ServerBaseUrl", "NewsServerBaseUrl", "VideoServerUrl", "DownloadServerBaseUrl", "RadinApiUrl" })
                if (cfg.TryGetValue(key, out var url) && Uri.TryCreate(url, UriKind.Absolute, out var u)) ports.Add(u.Port);
            if (ports.Count == 0) { ports.Add(16000); ports.Add(18000); ports.Add(5000); }
            ports.Add(Int(opt, "sms-port", 16300));

            var settings = new MessagingSettings
            {
                Host = Get(cfg, "RabbitMqHost", "127.0.0.1"),
                Port = int.TryParse(Get(cfg, "RabbitMqPort", "5672"), out var bp) ? bp : 5672,
                User = Get(cfg, "RabbitMqUser", "guest"),
                Password = Get(cfg, "RabbitMqPassword", "guest"),
                VirtualHost = Get(cfg, "RabbitMqVirtualHost", "/"),
            };
            settings.JwtKey = Get(cfg, "JwtKey", settings.JwtKey);
            settings.JwtIssuer = Get(cfg, "JwtIssuer", settings.JwtIssuer);
            var broker = new Broker(settings, store);
            broker.Start();

            var radin = new Radin();
            if (opt.TryGetValue("receipts", out var receipts)) radin.Load(File.ReadAllText(receipts));

            var http = new Http(store, broker, radin, data, new Ledger(ConnectionString(c)));
            http.Start(ports);
            int smtpPort = Int(opt, "smtp-port", int.TryParse(Get(cfg, "SmtpPort", ""), out var sp) ? sp : 2525);
            new Smtp(store, smtpPort).Start();

            Console.WriteLine($"Hosts: HTTP on 127.0.0.1:{string.Join(",", ports)}, SMTP on 127.0.0.1:{smtpPort}, broker {settings.Host}:{settings.Port}, data in {data}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static string Get(Dictionary<string, string> d, string key, string dflt) => d.TryGetValue(key, out var v) && !string.IsNullOrEmpty(v) ? v : dflt;
        static int Int(Dictionary<string, string> d, string key, int dflt) => d.TryGetValue(key, out var v) && int.TryParse(v, out var n) ? n : dflt;

        /// <summary>appSettings of the given config file (the program's App.config), else of this exe's.</summary>
        static Dictionary<string, string> ReadAppSettings(string file)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (file == null)
            {
                var a = System.Configuration.ConfigurationManager.AppSettings;
                foreach (string k in a.AllKeys) d[k] = a[k];
                return d;
            }
            foreach (var e in XDocument.Load(file).Descendants("appSettings").Elements("add"))
                d[(string)e.Attribute("key")] = (string)e.Attribute("value");
            return d;
        }

        /// <summary>The DatabaseContext connection string of the given config file, else of this exe's.</summary>
        static string ConnectionString(string file) => file == null
            ? System.Configuration.ConfigurationManager.ConnectionStrings["DatabaseContext"]?.ConnectionString
            : (string)XDocument.Load(file).Descendants("connectionStrings").Elements("add").FirstOrDefault(e => (string)e.Attribute("name") == "DatabaseContext")?.Attribute("connectionString");

        public static void Log(string text) => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + text);
    }
}
