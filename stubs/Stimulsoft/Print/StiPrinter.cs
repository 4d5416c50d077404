// Stand-in for Stimulsoft Reports.Net (not served): prints the rendered pages through PrintDocument,
// one printed sheet per rendered page.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Print
{
    internal static class StiPrinter
    {
        public static void Print(StiPagesCollection pages, string title, bool showPrintDialog)
        {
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
                float w = bounds.Width / (float)n;
                RectangleF Cell(int c, float top) => new RectangleF(bounds.Left + (rtl ? n - 1 - c : c) * w, top, w, line);
                for (int c = 0; c < n; c++)
                {
                    g.DrawString(page.Columns[c], bold, Brushes.Black, Cell(c, y), format);
                    g.DrawRectangle(Pens.Black, Rectangle.Round(Cell(c, y)));
                }
                foreach (var row in page.Rows)
                {
                    y += line;
                    for (int c = 0; c < n; c++)
                    {
                        g.DrawString(c < row.Length ? row[c] : "", font, Brushes.Black, Cell(c, y), format);
                        g.DrawRectangle(Pens.Gray, Rectangle.Round(Cell(c, y)));
                    }
                }
            }
        }
    }
}
