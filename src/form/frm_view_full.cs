/*
 * Renders the report given in Report, exports it as CSV into memory, splits the CSV into rows and
 * fields, and shows them in a read-only grid: the first row becomes the column headers and each
 * later row becomes a grid row. The toolbar prints Report itself, not the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace Classic.form
{
    /// <summary>
    /// Shows a compiled report full screen: the report's rows (its CSV export) in a grid, with
    /// printing from the toolbar.
    /// </summary>
    public partial class frm_view_full : Form
    {
        public StiReport Report { get; set; }

        public frm_view_full()
        {
            InitializeComponent();
        }

        private void frm_view_full_Load(object sender, EventArgs e)
        {
            // With no report set, the grid stays empty.
            if (Report == null)
            {
                return;
            }
            // The report is rendered before export so the CSV holds its rows.
            Report.Render(false);
            string text;
            using (var stream = new MemoryStream())
            {
                Report.ExportDocument(StiExportFormat.Csv, stream);
                // A UTF-8 export can begin with a byte order mark; without trimming it, it would
                // become part of the first column header.
                text = Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF');
            }
            var lines = parse_csv(text);
            if (lines.Count == 0)
            {
                return;
            }
            foreach (string column in lines[0])
            {
                dg_.Columns.Add(column, column);
            }
            for (int i = 1; i < lines.Count; i++)
            {
                // Rows whose field count differs from the header are dropped, such as a blank
                // line, which parses as one empty field.
                if (lines[i].Count == dg_.Columns.Count)
                {
                    dg_.Rows.Add(lines[i].ToArray());
                }
            }
        }

        /// <summary>Splits CSV text into rows of fields (quoted fields may hold commas, quotes and line breaks).</summary>
        private static List<List<string>> parse_csv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    // A doubled quote inside a quoted field is one literal quote. For a,"b,""c"""
                    // the second field comes out as b,"c".
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') { quoted = false; }
                    else { field.Append(c); }
                }
                else if (c == '"') { quoted = true; }
                else if (c == ',') { row.Add(field.ToString()); field.Clear(); }
                else if (c == '\n')
                {
                    // Only the carriage return at the end of a line is trimmed, so both CRLF and
                    // LF line ends work.
                    row.Add(field.ToString().TrimEnd('\r'));
                    field.Clear();
                    rows.Add(row);
                    row = new List<string>();
                }
                else { field.Append(c); }
            }
            // Text ending in a line break adds no trailing empty row.
            if (field.Length > 0 || row.Count > 0)
            {
                row.Add(field.ToString());
                rows.Add(row);
            }
            return rows;
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Report?.Print(true);
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
