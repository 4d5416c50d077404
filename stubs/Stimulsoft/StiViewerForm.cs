// Stand-in for Stimulsoft Reports.Net (not served): the preview window, the rendered rows in a DataGridView
// under the report title and variables, with print and PDF-save buttons.
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report
{
    internal class StiViewerForm : Form
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public StiViewerForm(StiReport report)
        {
            var pages = report.RenderedPages;
            Text = string.IsNullOrEmpty(report.Title) ? "Report" : report.Title;
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;
            if (pages.Any(p => p.RightToLeft)) RightToLeft = RightToLeft.Yes;

            // Only the first page's column names build the grid, and each row is cut to that many
            // cells; Stimulsoft's viewer instead draws every page as laid out, with page
            // navigation and zoom.
            foreach (var c in pages.FirstOrDefault()?.Columns ?? new string[0])
                Grid.Columns.Add(c, c);
            if (Grid.Columns.Count > 0)
                foreach (var row in pages.SelectMany(p => p.Rows))
                    Grid.Rows.Add(row.Take(Grid.Columns.Count).Cast<object>().ToArray());
            Controls.Add(Grid);

            var header = pages.SelectMany(p => p.Header).Select(h => h.Key + ": " + h.Value).ToArray();
            if (header.Length > 0)
                Controls.Add(new TextBox
                {
                    Dock = DockStyle.Top, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                    Height = System.Math.Min(120, 8 + 16 * header.Length), Lines = header
                });

            var tools = new ToolStrip { Dock = DockStyle.Top };
            tools.Items.Add("چاپ", null, (s, e) => report.Print(true));
            tools.Items.Add("PDF", null, (s, e) =>
            {
                using (var dialog = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = Text + ".pdf" })
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        report.ExportDocument(StiExportFormat.Pdf, dialog.FileName, new StiPdfExportSettings());
            });
            Controls.Add(tools);
        }
    }
}
