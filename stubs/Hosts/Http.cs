// Stand-in for the central server's HTTP API, its video, news and download servers, the SMS
// provider's v2/send/verify and the Radin shop-scale API (not served): one HttpListener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    sealed class Http
    {
        readonly Store _store;
        readonly Broker _broker;
        readonly Radin _radin;
        readonly Ledger _ledger;
        readonly string _data, _videos;
        HttpListener _listener;

        public Http(Store store, Broker broker, Radin radin, string data, Ledger ledger)
        {
            _store = store; _broker = broker; _radin = radin; _data = data; _videos = Path.Combine(data, "videos"); _ledger = ledger;
            Directory.CreateDirectory(_videos);
        }

        public void Start(IEnumerable<int> ports)
        {
            _listener = new HttpListener();
            foreach (var p in ports)
            {
                _listener.Prefixes.Add($"http://127.0.0.1:{p}/");
                _listener.Prefixes.Add($"http://localhost:{p}/");
            }
            _listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var ctx = _listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        sealed class Reply
        {
            public int Status = 200;
            public string Type = "text/plain; charset=utf-8";
            public byte[] Body;
            public Reply(int status, string text, string type = null) { Status = status; Body = Encoding.UTF8.GetBytes(text ?? ""); Type = type ?? Type; }
            public static Reply Json(object o, int status = 200) => new Reply(status, o is string s ? s : JsonConvert.SerializeObject(o), "application/json; charset=utf-8");
        }

        void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            Reply r;
            byte[] raw;
            using (var ms = new MemoryStream()) { req.InputStream.CopyTo(ms); raw = ms.ToArray(); }
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath).Trim('/');
            try { r = Route(req.HttpMethod.ToUpperInvariant(), path.ToLowerInvariant(), path, raw, req); }
            catch (InvalidOperationException ex) { r = new Reply(503, ex.Message); }
            catch (JsonException ex) { r = new Reply(400, ex.Message); }
            catch (Exception ex) { r = new Reply(500, ex.Message); }
            Program.Log($"{req.HttpMethod} {req.Url.AbsolutePath} -> {r.Status}");
            try
            {
                ctx.Response.StatusCode = r.Status;
                ctx.Response.ContentType = r.Type;
                ctx.Response.ContentLength64 = r.Body.Length;
                ctx.Response.OutputStream.Write(r.Body, 0, r.Body.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        Reply Route(string method, string p, string path, byte[] raw, HttpListenerRequest req)
        {
            string text = Encoding.UTF8.GetString(raw);
            switch (method + " " + p)
            {
                case "GET ": return News();
                case "GET stand-in": return Reply.Json(_store.Snapshot());
                case "POST getuserinfo": return UserInfo(JObject.Parse(text));
                case "POST mirilorserverapi/generate-companyid": return CompanyId(JObject.Parse(text));
                case "POST mirilorserverapi/generate-userid": return UserId(JObject.Parse(text));
                case "POST mirilorserverapi/dailylog": return DailyLog(JObject.Parse(text));
                case "GET checkrabbit": return CheckRabbit();
                case "GET collservice/getamalkardbymoienreport": return Reply.Json(_ledger.AmalkardByMoien(req.QueryString));
                case "POST gemini": return Gemini(JObject.Parse(text));
                case "POST notify": return Notify(JObject.Parse(text));
                case "GET video-browser": return Videos();
                case "GET video-browser/list": return Reply.Json(Directory.GetFiles(_videos).OrderBy(f => f).Select(f => new
                    { IdVideo = Path.GetFileNameWithoutExtension(f), FileName = Path.GetFileName(f), Title = Path.GetFileNameWithoutExtension(f), CreationTime = File.GetCreationTime(f).ToString("s") }));
                case "GET wp-content/uploads/2025/04/public.zip": return new Reply(200, "", "application/zip") { Body = KeyPack.Zip(_data) };
                case "POST v2/send/verify": return Sms(text, req);
                case "GET v2/sent": return Reply.Json(_store.Read(s => JsonConvert.SerializeObject(s.Sms)));
                case "GET api/data/getallreceiptheader": return Reply.Json(_radin.Headers());
                case "GET api/data/getallreceiptdetail": return Reply.Json(_radin.Details());
                case "POST api/data/receipts": _radin.Load(text); return Reply.Json(new { headers = _radin.Headers().Count, details = _radin.Details().Count });
            }
            if (p.StartsWith("video-browser/info/"))
            {
                string id = path.Substring("video-browser/info/".Length).Replace("\"", "").Trim();
                if (id.Length == 0 || id.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || id.Contains("..")) return new Reply(400, "bad video id");
                if (method == "POST" || method == "PUT")
                {
                    File.WriteAllBytes(Path.Combine(_videos, id + ".mp4"), raw);
                    return new Reply(201, id);
                }
                var file = Directory.GetFiles(_videos, id + ".*").FirstOrDefault();
                return file == null ? new Reply(404, "no video " + id) : new Reply(200, "", "video/mp4") { Body = File.ReadAllBytes(file) };
            }
            return new Reply(404, "not found: " + method + " /" + path);
        }

        static string S(JObject o, string key) => (string)o.Properties().FirstOrDefault(x => string.Equals(x.Name, key, StringComparison.OrdinalIgnoreCase))?.Value ?? "";

        Reply CompanyId(JObject o)
        {
            string name = S(o, "CompanyName"), id = S(o, "id");
            return new Reply(200, _store.Change(s =>
            {
                var c = s.Companies.LastOrDefault(x => (string)x["IdSaleMali"] == id && (string)x["CompanyName"] == name);
                if (c == null) s.Companies.Add(c = new JObject { ["CompanyId"] = Store.NewId("C"), ["CompanyName"] = name, ["IdSaleMali"] = id, ["IssuedAt"] = Store.Now });
                return (string)c["CompanyId"];
            }));
        }

        Reply UserId(JObject o)
        {
            string sal = S(o, "IdSaleMali"), cod = S(o, "CodKarbar"), name = S(o, "Username");
            return new Reply(200, _store.Change(s =>
            {
                var u = s.Users.LastOrDefault(x => (string)x["IdSaleMali"] == sal && (string)x["CodKarbar"] == cod && (string)x["Username"] == name);
                if (u == null)
                {
                    u = new JObject { ["UserId"] = Store.NewId("U"), ["IssuedAt"] = Store.Now };
                    foreach (var k in new[] { "IdSaleMali", "CompanyName", "Deviceinfo", "Username", "CodKarbar", "NameSaleMali", "CreationDateShamsi", "IsDemo" })
                        u[k] = S(o, k);
                    s.Users.Add(u);
                }
                return (string)u["UserId"];
            }));
        }

        /// <summary>The user id issued to this user code and name; 404 while none was issued.</summary>
        Reply UserInfo(JObject o)
        {
            string cod = S(o, "UserId"), name = S(o, "UserName");
            var id = _store.Read(s => (string)s.Users.LastOrDefault(x => (string)x["CodKarbar"] == cod && (string)x["Username"] == name)?["UserId"]);
            return id == null ? new Reply(404, "") : new Reply(200, id);
        }

        Reply DailyLog(JObject o)
        {
            string user = S(o, "UserId"), company = S(o, "CompanyId");
            if (user == "" || company == "") return new Reply(400, "UserId and CompanyId are required");
            _store.Change(s =>
            {
                s.DailyLogs.Add(new JObject
                {
                    ["UserId"] = user, ["CompanyId"] = company, ["At"] = Store.Now,
                    ["Known"] = s.Users.Any(x => (string)x["UserId"] == user) && s.Companies.Any(x => (string)x["CompanyId"] == company)
                });
                return 0;
            });
            return new Reply(200, "ok");
        }

        Reply CheckRabbit()
        {
            bool up;
            try { using (var tcp = new TcpClient()) up = tcp.ConnectAsync(_broker.Settings.Host, _broker.Settings.Port).Wait(2000) && tcp.Connected; }
            catch (Exception) { up = false; }
            string where = _broker.Settings.Host + ":" + _broker.Settings.Port;
            return Reply.Json(new { success = up, message = up ? "RabbitMQ " + where + " در دسترس است" : "RabbitMQ " + where + " پاسخ نمی‌دهد" });
        }

        Reply Gemini(JObject o)
        {
            string prompt = S(o, "Prompt");
            string answer = Analysis.Describe(prompt, S(o, "ReportType"), S(o, "Co"), S(o, "noe_factor"));
            _store.Change(s => { s.Prompts.Add(new JObject { ["Co"] = S(o, "Co"), ["ReportType"] = S(o, "ReportType"), ["PromptLength"] = prompt.Length, ["Response"] = answer, ["At"] = Store.Now }); return 0; });
            return Reply.Json(new { Response = answer });
        }

        /// <summary>
        /// Publishes to a user: Kind "message" (default) to routing key &lt;UserId&gt;, "notification" to
        /// Notification.&lt;UserId&gt;, "news" to News.&lt;UserId&gt;; all on Mirilor.Exchange.
        /// </summary>
        Reply Notify(JObject o)
        {
            string user = S(o, "UserId"), msg = S(o, "Msg"), kind = S(o, "Kind").ToLowerInvariant();
            if (user == "") return new Reply(400, "UserId is required");
            string key; object message;
            if (kind == "notification")
            {
                key = "Notification." + user;
                message = new { CurrentUserId = user, UserName = S(o, "UserName"), Msg = msg };
            }
            else if (kind == "news")
            {
                key = "News." + user;
                var post = new JObject { ["Id"] = Guid.NewGuid(), ["Title"] = S(o, "Title") == "" ? msg : S(o, "Title"), ["Category"] = S(o, "Category"), ["CreationAt"] = DateTime.Now, ["Slug"] = S(o, "Slug") };
                _store.Change(s => { s.News.Add(post); return 0; });
                message = new { LstPost = new[] { post }, LstNewsStatus = new object[0] };
            }
            else
            {
                key = user;
                message = new { CurrentUserId = user, MsgSerializer = msg, TypeMessage = S(o, "TypeMessage") };
            }
            _broker.Publish("Mirilor.Exchange", key, JsonConvert.SerializeObject(message));
            return Reply.Json(new { exchange = "Mirilor.Exchange", routingKey = key });
        }

        Reply News()
        {
            var sb = new StringBuilder("<!DOCTYPE html><html dir=\"rtl\"><head><meta charset=\"utf-8\"><title>اخبار</title></head><body><h1>اخبار</h1><ul>");
            foreach (var n in _store.Read(s => s.News.ToList()).AsEnumerable().Reverse())
                sb.Append("<li>").Append(WebUtility.HtmlEncode((string)n["Title"])).Append(" <small>").Append(WebUtility.HtmlEncode((string)n["Category"])).Append("</small></li>");
            return new Reply(200, sb.Append("</ul></body></html>").ToString(), "text/html; charset=utf-8");
        }

        Reply Videos()
        {
            var sb = new StringBuilder("<!DOCTYPE html><html dir=\"rtl\"><head><meta charset=\"utf-8\"><title>آموزش</title></head><body><h1>ویدیوهای آموزشی</h1><ul>");
            foreach (var f in Directory.GetFiles(_videos).OrderBy(f => f))
            {
                string id = Path.GetFileNameWithoutExtension(f);
                sb.Append($"<li><a href=\"/video-browser/info/{WebUtility.UrlEncode(id)}\">{WebUtility.HtmlEncode(id)}</a> ({new FileInfo(f).Length} bytes)</li>");
            }
            return new Reply(200, sb.Append("</ul></body></html>").ToString(), "text/html; charset=utf-8");
        }

        /// <summary>
        /// Keeps the message and answers as the provider does; the tracking code is the 10 characters
        /// from the 34th on, where class_report reads it.
        /// </summary>
        Reply Sms(string form, HttpListenerRequest req)
        {
            string apikey = req.Headers["apikey"];
            if (string.IsNullOrWhiteSpace(apikey)) return Reply.Json(new { status = 401, message = "apikey is missing" }, 401);
            var fields = new JArray();
            var first = new JObject();
            foreach (var pair in form.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string k = Uri.UnescapeDataString((eq < 0 ? pair : pair.Substring(0, eq)).Replace('+', ' '));
                string v = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                fields.Add(new JArray(k, v));
                if (first[k] == null) first[k] = v;
            }
            if (string.IsNullOrEmpty((string)first["receptor"])) return Reply.Json(new { status = 400, message = "receptor is missing" }, 400);
            string code = _store.Change(s =>
            {
                string c = (1000000000L + s.Sms.Count + 1).ToString();
                first["trackid"] = c; first["apikey"] = apikey; first["At"] = Store.Now; first["fields"] = fields;
                s.Sms.Add(first);
                return c;
            });
            // {"status":200,"data":{"trackid":" is 33 characters long.
            return Reply.Json("{\"status\":200,\"data\":{\"trackid\":\"" + code + "\",\"receptor\":" + JsonConvert.ToString((string)first["receptor"]) + "}}");
        }
    }
}
