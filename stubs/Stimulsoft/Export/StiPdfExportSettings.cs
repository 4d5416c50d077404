// Stand-in for Stimulsoft Reports.Net (not served): PDF export settings and the export writers.
// The PDF is written here: A4 pages, base-14 Helvetica, WinAnsi text (characters outside it print as '?'),
// the title also kept in the document info in Unicode.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Export
{
    public class StiPdfExportSettings
    {
        public float ImageQuality { get; set; } = 0.75f;

        public bool Compressed { get; set; }

        // Only the standard fonts are used, so there is nothing to embed.
        public bool EmbeddedFonts { get; set; }
    }

    internal static class StiPdfWriter
    {
        private const float Width = 595, Height = 842, Margin = 40;

        public static void Write(StiPagesCollection pages, string title, Stream output, StiPdfExportSettings settings)
        {
            var objects = new List<byte[]>
            {
                Ascii("<< /Type /Catalog /Pages 2 0 R >>"),
                Ascii("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (6 + 2 * i) + " 0 R")) +
                      "] /Count " + pages.Count + " >>"),
                Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"),
                Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>"),
                Ascii("<< /Title <FEFF" + string.Concat(Encoding.BigEndianUnicode.GetBytes(title ?? "").Select(b => b.ToString("X2"))) + "> >>")
            };
            for (int i = 0; i < pages.Count; i++)
            {
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " +
                                  (7 + 2 * i) + " 0 R >>"));
                var content = Latin1(PageContent(pages[i], i + 1, pages.Count));
                var filter = "";
                if (settings.Compressed)
                {
                    content = Zlib(content);
                    filter = " /Filter /FlateDecode";
                }
                objects.Add(Concat(Ascii("<< /Length " + content.Length + filter + " >>\nstream\n"), content, Ascii("\nendstream")));
            }

            var buffer = new MemoryStream();
            Put(buffer, new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D, 0x31, 0x2E, 0x34, 0x0A, 0x25, 0xE2, 0xE3, 0xCF, 0xD3, 0x0A });
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(buffer.Position);
                Put(buffer, Ascii((i + 1) + " 0 obj\n"));
                Put(buffer, objects[i]);
                Put(buffer, Ascii("\nendobj\n"));
            }
            long xref = buffer.Position;
            var sb = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info 5 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Put(buffer, Ascii(sb.ToString()));
            buffer.Position = 0;
            buffer.CopyTo(output);
        }

        private static string PageContent(StiPage page, int number, int count)
        {
            var sb = new StringBuilder();
            float y = Height - Margin - 14;
            Text(sb, "F2", 14, Margin, y, page.Title);
            y -= 22;
            float half = (Width - 2 * Margin) / 2;
            for (int i = 0; i < page.Header.Count; i++)
            {
                var h = page.Header[i];
                Text(sb, "F1", 9, Margin + (i % 2) * half, y, Fit(h.Key + ": " + h.Value, half, 9));
                if (i % 2 == 1 || i == page.Header.Count - 1) y -= 12;
            }
            y -= 8;
            int n = page.Columns.Length;
            if (n > 0)
            {
                float w = (Width - 2 * Margin) / n;
                bool rtl = page.RightToLeft;
                float X(int c) => Margin + (rtl ? n - 1 - c : c) * w + 2;
                // Rows shrink when many variable lines leave less room above the footer.
                float line = Math.Min(13, (y - Margin) / (page.Rows.Count + 1.2f)), size = Math.Min(9, line * 0.75f);
                for (int c = 0; c < n; c++) Text(sb, "F2", size, X(c), y, Fit(page.Columns[c], w, size));
                sb.AppendFormat(CultureInfo.InvariantCulture, "0.5 w {0} {1:0.##} m {2} {1:0.##} l S\n", Margin, y - 4, Width - Margin);
                y -= line * 1.2f;
                foreach (var row in page.Rows)
                {
                    for (int c = 0; c < n && c < row.Length; c++) Text(sb, "F1", size, X(c), y, Fit(row[c], w, size));
                    y -= line;
                }
            }
            Text(sb, "F1", 8, Width / 2 - 10, 25, number + " / " + count);
            return sb.ToString();
        }

        private static string Fit(string s, float width, float size)
        {
            int max = Math.Max(1, (int)(width / (size * 0.5f)) - 1);
            return s == null || s.Length <= max ? s ?? "" : s.Substring(0, max);
        }

        private static void Text(StringBuilder sb, string font, float size, float x, float y, string s)
        {
            sb.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1:0.##} Tf {2:0.##} {3:0.##} Td (", font, size, x, y);
            foreach (char ch in s ?? "")
            {
                if (ch == '(' || ch == ')' || ch == '\\') sb.Append('\\').Append(ch);
                else if (ch < ' ') sb.Append(' ');
                else if (ch < 127 || (ch >= '\u00A0' && ch <= '\u00FF')) sb.Append(ch);
                else sb.Append('?');
            }
            sb.Append(") Tj ET\n");
        }

        private static byte[] Zlib(byte[] raw)
        {
            var ms = new MemoryStream();
            ms.WriteByte(0x78);
            ms.WriteByte(0x9C);
            using (var deflate = new DeflateStream(ms, CompressionMode.Compress, true))
                deflate.Write(raw, 0, raw.Length);
            uint a = 1, b = 0;
            foreach (var x in raw)
            {
                a = (a + x) % 65521;
                b = (b + a) % 65521;
            }
            uint adler = (b << 16) | a;
            Put(ms, new[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler });
            return ms.ToArray();
        }

        private static byte[] Ascii(string s) => Encoding.ASCII.GetBytes(s);

        private static byte[] Latin1(string s) => s.Select(c => (byte)c).ToArray();

        private static byte[] Concat(params byte[][] parts) => parts.SelectMany(p => p).ToArray();

        private static void Put(Stream s, byte[] b) => s.Write(b, 0, b.Length);
    }

    internal static class StiTextWriter
    {
        public static void WriteHtml(StiPagesCollection pages, string title, Stream output)
        {
            var sb = new StringBuilder();
            bool rtl = pages.Any(p => p.RightToLeft);
            sb.Append("<!DOCTYPE html>\n<html" + (rtl ? " dir=\"rtl\"" : "") + "><head><meta charset=\"utf-8\"><title>")
                .Append(Html(title)).Append("</title></head><body>\n<h1>").Append(Html(title)).Append("</h1>\n");
            foreach (var h in pages.SelectMany(p => p.Header))
                sb.Append("<p>").Append(Html(h.Key + ": " + h.Value)).Append("</p>\n");
            sb.Append("<table border=\"1\">\n<tr>");
            foreach (var c in pages.FirstOrDefault()?.Columns ?? new string[0]) sb.Append("<th>").Append(Html(c)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (var row in pages.SelectMany(p => p.Rows))
                sb.Append("<tr>").Append(string.Concat(row.Select(v => "<td>" + Html(v) + "</td>"))).Append("</tr>\n");
            sb.Append("</table>\n</body></html>\n");
            Write(sb.ToString(), output);
        }

        public static void WriteCsv(StiPagesCollection pages, Stream output)
        {
            var lines = new[] { pages.FirstOrDefault()?.Columns ?? new string[0] }.Concat(pages.SelectMany(p => p.Rows));
            Write(string.Concat(lines.Select(r => string.Join(",", r.Select(Quote)) + "\r\n")), output);
        }

        private static string Html(string v) =>
            (v ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");

        private static string Quote(string v) =>
            v.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? v : "\"" + v.Replace("\"", "\"\"") + "\"";

        private static void Write(string text, Stream output)
        {
            var bytes = new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes(text)).ToArray();
            output.Write(bytes, 0, bytes.Length);
        }
    }
}
