// Stand-in for Stimulsoft Reports.Net (not served): PDF export settings and the export writers.
// The PDF is written here: each A4 page is drawn as it prints (System.Drawing lays out the Persian text as
// the screens do) and placed as a JPEG image; the title is kept in the document info in Unicode.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report.Export
{
    public class StiPdfExportSettings
    {
        // The JPEG quality of the page images (0..1).
        public float ImageQuality { get; set; } = 0.75f;

        // The page images are compressed either way.
        public bool Compressed { get; set; }

        // The text is drawn into the page images, so no font is needed to read the file.
        public bool EmbeddedFonts { get; set; }
    }

    internal static class StiPdfWriter
    {
        private const int Dpi = 150;

        public static void Write(StiPagesCollection pages, string title, Stream output, StiPdfExportSettings settings)
        {
            var objects = new List<byte[]>
            {
                Ascii("<< /Type /Catalog /Pages 2 0 R >>"),
                Ascii("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 3 * i) + " 0 R")) +
                      "] /Count " + pages.Count + " >>"),
                Ascii("<< /Title <FEFF" + string.Concat(Encoding.BigEndianUnicode.GetBytes(title ?? "").Select(b => b.ToString("X2"))) + "> >>")
            };
            var jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            for (int i = 0; i < pages.Count; i++)
            {
                var image = new MemoryStream();
                int width, height;
                using (var bitmap = StiPrinter.PageImage(pages[i], Dpi))
                using (var quality = new EncoderParameters(1))
                {
                    // Here ImageQuality sets the JPEG quality of every whole page image, text
                    // included, while in Stimulsoft it only affects the images placed inside the
                    // report.
                    quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)(Math.Max(0f, Math.Min(1f, settings.ImageQuality)) * 100));
                    bitmap.Save(image, jpeg, quality);
                    width = bitmap.Width;
                    height = bitmap.Height;
                }
                // Every page is written as A4 portrait, 595 by 842 points, whatever the template
                // says, while Stimulsoft takes the size and orientation of each report page.
                var content = Ascii("q 595 0 0 842 0 0 cm /Page Do Q");
                objects.Add(Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /XObject << /Page " + (6 + 3 * i) +
                                  " 0 R >> >> /Contents " + (5 + 3 * i) + " 0 R >>"));
                objects.Add(Concat(Ascii("<< /Length " + content.Length + " >>\nstream\n"), content, Ascii("\nendstream")));
                objects.Add(Concat(Ascii("<< /Type /XObject /Subtype /Image /Width " + width + " /Height " + height +
                                         " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + image.Length + " >>\nstream\n"),
                    image.ToArray(), Ascii("\nendstream")));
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
            sb.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info 3 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            Put(buffer, Ascii(sb.ToString()));
            buffer.Position = 0;
            buffer.CopyTo(output);
        }

        private static byte[] Ascii(string s) => Encoding.ASCII.GetBytes(s);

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
