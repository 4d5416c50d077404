// Stand-in for the mail server (not served): a small SMTP server on 127.0.0.1 that accepts every
// message (any AUTH PLAIN/LOGIN credentials) and keeps it as an .eml file in mail/ and, decoded,
// in the store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    sealed class Smtp
    {
        readonly Store _store;
        readonly int _port;

        public Smtp(Store store, int port) { _store = store; _port = port; }

        public void Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, _port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Session(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void Session(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, new UTF8Encoding(false));
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                string from = null, user = null;
                var to = new List<string>();
                writer.WriteLine("220 127.0.0.1 ESMTP mail stand-in");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        string arg = line.Length > verb.Length ? line.Substring(verb.Length).Trim() : "";
                        switch (verb)
                        {
                            case "EHLO":
                                writer.WriteLine("250-127.0.0.1");
                                writer.WriteLine("250-8BITMIME");
                                writer.WriteLine("250 AUTH PLAIN LOGIN");
                                break;
                            case "HELO": writer.WriteLine("250 127.0.0.1"); break;
                            case "AUTH":
                                var parts = arg.Split(' ');
                                // Any mechanism other than PLAIN, such as CRAM-MD5, goes down the
                                // LOGIN path here and still ends in 235, whereas an RFC 4954
                                // server answers 504 to a mechanism it does not support.
                                if (parts[0].ToUpperInvariant() == "PLAIN")
                                {
                                    string b64 = parts.Length > 1 ? parts[1] : Ask(writer, reader, "");
                                    user = Base64(b64).Split('\0').Skip(1).FirstOrDefault();
                                }
                                else
                                {
                                    user = Base64(parts.Length > 1 ? parts[1] : Ask(writer, reader, "VXNlcm5hbWU6"));
                                    Ask(writer, reader, "UGFzc3dvcmQ6");
                                }
                                writer.WriteLine("235 2.7.0 Authentication successful");
                                break;
                            case "MAIL": from = Address(arg); to.Clear(); writer.WriteLine("250 OK"); break;
                            // A recipient is taken and answered 250 even when no MAIL came first,
                            // whereas an RFC 5321 server answers 503 (bad sequence) to a RCPT
                            // outside a mail transaction.
                            case "RCPT": to.Add(Address(arg)); writer.WriteLine("250 OK"); break;
                            // DATA is taken even with no sender or recipients, and Keep then
                            // stores a null From and an empty To, whereas an RFC 5321 server
                            // answers 503 or 554 there instead of 354.
                            case "DATA":
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var data = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                                Keep(from, to, user, data.ToString());
                                writer.WriteLine("250 OK queued");
                                break;
                            case "RSET": from = null; to.Clear(); writer.WriteLine("250 OK"); break;
                            case "NOOP": writer.WriteLine("250 OK"); break;
                            case "QUIT": writer.WriteLine("221 Bye"); return;
                            default: writer.WriteLine("502 Command not implemented"); break;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        static string Ask(StreamWriter w, StreamReader r, string prompt) { w.WriteLine("334 " + prompt); return r.ReadLine() ?? ""; }
        static string Base64(string s) { try { return Encoding.UTF8.GetString(Convert.FromBase64String(s.Trim())); } catch (FormatException) { return s; } }
        static string Address(string arg) { var m = Regex.Match(arg, "<([^>]*)>"); return m.Success ? m.Groups[1].Value : arg.Substring(arg.IndexOf(':') + 1).Trim(); }

        void Keep(string from, List<string> to, string user, string raw)
        {
            Directory.CreateDirectory(Path.Combine(_store.Folder, "mail"));
            string file = Path.Combine(_store.Folder, "mail", DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".eml");
            File.WriteAllText(file, raw);
            var (headers, body) = Part(raw);
            _store.Change(s =>
            {
                s.Mails.Add(new JObject
                {
                    ["From"] = from, ["To"] = new JArray(to), ["User"] = user, ["Subject"] = Words(Header(headers, "Subject")),
                    ["Body"] = body, ["File"] = file, ["At"] = Store.Now
                });
                return 0;
            });
            Program.Log($"smtp: message from {from} to {string.Join(",", to)} kept in {file}");
        }

        static string Header(string headers, string name)
        {
            var m = Regex.Match(headers, "^" + name + @":[ \t]*(.*(?:\r\n[ \t].*)*)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            return m.Success ? Regex.Replace(m.Groups[1].Value, @"\r\n[ \t]", " ").Trim() : "";
        }

        /// <summary>Headers and decoded text of a MIME entity (the first text part of a multipart one).</summary>
        static (string headers, string body) Part(string entity)
        {
            int split = entity.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            string headers = split < 0 ? entity : entity.Substring(0, split + 2);
            string body = split < 0 ? "" : entity.Substring(split + 4);
            string type = Header(headers, "Content-Type");
            var boundary = Regex.Match(type, "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (type.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) && boundary.Success)
            {
                var parts = body.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None).Skip(1)
                    .Where(p => !p.StartsWith("--")).Select(p => Part(p.TrimStart('\r', '\n'))).ToList();
                var text = parts.FirstOrDefault(p => Header(p.headers, "Content-Type").StartsWith("text/html", StringComparison.OrdinalIgnoreCase));
                return (headers, text.body ?? parts.FirstOrDefault().body ?? "");
            }
            var charset = Regex.Match(type, "charset=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            var enc = Encoding.UTF8;
            try { if (charset.Success) enc = Encoding.GetEncoding(charset.Groups[1].Value); } catch (ArgumentException) { }
            switch (Header(headers, "Content-Transfer-Encoding").ToLowerInvariant())
            {
                case "base64": return (headers, enc.GetString(Convert.FromBase64String(Regex.Replace(body, @"\s", ""))));
                case "quoted-printable": return (headers, Qp(body, enc, false));
                default: return (headers, body);
            }
        }

        static string Qp(string s, Encoding enc, bool q)
        {
            var bytes = new List<byte>();
            s = Regex.Replace(s, "=\r\n", "");
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '=' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2]))
                {
                    bytes.Add(Convert.ToByte(s.Substring(i + 1, 2), 16)); i += 2;
                }
                else if (q && s[i] == '_') bytes.Add(32);
                else bytes.AddRange(enc.GetBytes(s[i].ToString()));
            }
            return enc.GetString(bytes.ToArray());
        }

        /// <summary>Decodes RFC 2047 encoded words (=?charset?B|Q?text?=); adjacent words join their bytes.</summary>
        static string Words(string s)
        {
            s = Regex.Replace(s, @"\?=\s+=\?", "?==?");
            return Regex.Replace(s, @"(=\?[^?]+\?[BbQq]\?[^?]*\?=)+", run =>
            {
                var bytes = new List<byte>();
                Encoding enc = Encoding.UTF8;
                foreach (Match m in Regex.Matches(run.Value, @"=\?([^?]+)\?([BbQq])\?([^?]*)\?="))
                {
                    try { enc = Encoding.GetEncoding(m.Groups[1].Value); } catch (ArgumentException) { }
                    bytes.AddRange(m.Groups[2].Value.ToUpperInvariant() == "B" ? Convert.FromBase64String(m.Groups[3].Value) : enc.GetBytes(Qp(m.Groups[3].Value, enc, true)));
                }
                return enc.GetString(bytes.ToArray());
            });
        }
    }
}
