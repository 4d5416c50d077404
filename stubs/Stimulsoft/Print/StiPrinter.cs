// Stand-in for Stimulsoft Reports.Net (not served): prints the rendered pages through PrintDocument,
// one printed sheet per rendered page; on a machine with no printer the pages go to a PDF file in the
// user's documents folder and a message says where.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report.Print
{
    internal static class StiPrinter
    {
        public static void Print(StiPagesCollection pages, string title, bool showPrintDialog)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                string file = ToFile(pages, title);
                MessageBox.Show("چاپگری روی این سیستم نصب نیست؛ صفحه‌های چاپ در این فایل ذخیره شد:\n" + file, title,
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            using (var document = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "Report" : title })
            {
                int index = 0;
                document.BeginPrint += (s, e) => index = 0;
                document.PrintPage += (s, e) =>
                {
                    Draw(e.Graphics, e.MarginBounds, pages[index]);
                    e.HasMorePages = ++index < pages.Count;
                };
                if (showPrintDialog)
                    using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                document.Print();
            }
        }

        private static string ToFile(StiPagesCollection pages, string title)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Directory.CreateDirectory(folder);
            // The time comes first: after a Persian title its digits would be shown reversed in the message.
            string name = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " " + new string((string.IsNullOrEmpty(title) ? "Report" : title)
                .Select(c => c == '/' || c == '\\' || Path.GetInvalidFileNameChars().Contains(c) ? '-' : c).ToArray());
            string file = Path.Combine(folder, name + ".pdf");
            for (int i = 2; File.Exists(file); i++)
                file = Path.Combine(folder, name + " (" + i + ").pdf");
            using (var stream = File.Create(file))
                StiPdfWriter.Write(pages, title, stream, new StiPdfExportSettings());
            return file;
        }

        // An A4 page as it prints, dpi pixels to the inch.
        internal static Bitmap PageImage(StiPage page, int dpi)
        {
            var image = new Bitmap(827 * dpi / 100, 1169 * dpi / 100, PixelFormat.Format24bppRgb);
            image.SetResolution(100, 100);
            using (var g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.ScaleTransform(dpi / 100f, dpi / 100f);
                Draw(g, new Rectangle(50, 50, 727, 1069), page);
            }
            return image;
        }

        internal static void Draw(Graphics g, Rectangle bounds, StiPage page)
        {
            bool rtl = page.RightToLeft;
            var format = new StringFormat(rtl ? StringFormatFlags.DirectionRightToLeft : 0)
                { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center };
            using (var titleFont = new Font("Tahoma", 12, FontStyle.Bold))
            using (var font = new Font("Tahoma", 8))
            using (var bold = new Font("Tahoma", 8, FontStyle.Bold))
            {
                float y = bounds.Top, line = font.GetHeight(g) + 4;
                g.DrawString(page.Title, titleFont, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, titleFont.GetHeight(g) + 4), format);
                y += titleFont.GetHeight(g) + 8;
                float half = bounds.Width / 2f;
                for (int i = 0; i < page.Header.Count; i++)
                {
                    float x = rtl ? bounds.Right - (i % 2 + 1) * half : bounds.Left + (i % 2) * half;
                    g.DrawString(page.Header[i].Key + ": " + page.Header[i].Value, font, Brushes.Black, new RectangleF(x, y, half, line), format);
                    if (i % 2 == 1 || i == page.Header.Count - 1) y += line;
                }
                y += 4;
                int n = page.Columns.Length;
                if (n == 0) return;
                line = Math.Min(line, (bounds.Bottom - y) / (page.Rows.Count + 1));
                // Each column as wide as its longest text, all of them scaled to the page width.
                var widths = Enumerable.Range(0, n).Select(c => 6 + Math.Max(g.MeasureString(page.Columns[c], bold).Width,
                    page.Rows.Select(r => c < r.Length ? g.MeasureString(r[c], font).Width : 0).DefaultIfEmpty(0).Max())).ToArray();
                float scale = bounds.Width / widths.Sum();
                RectangleF Cell(int c, float top)
                {
                    float start = widths.Take(c).Sum() * scale, w = widths[c] * scale;
                    return new RectangleF(rtl ? bounds.Right - start - w : bounds.Left + start, top, w, line);
                }
                void Text(string s, Font f, int c, Pen border)
                {
                    var cell = Cell(c, y);
                    g.DrawString(s, f, Brushes.Black, RectangleF.Inflate(cell, -2, 0), format);
                    g.DrawRectangle(border, Rectangle.Round(cell));
                }
                for (int c = 0; c < n; c++)
                    Text(page.Columns[c], bold, c, Pens.Black);
                foreach (var row in page.Rows)
                {
                    y += line;
                    for (int c = 0; c < n; c++)
                        Text(c < row.Length ? row[c] : "", font, c, Pens.Gray);
                }
            }
        }
    }
}
