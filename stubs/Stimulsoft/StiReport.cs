// Stand-in for Stimulsoft Reports.Net (not served): StiReport loads a small XML template, keeps the
// registered data and variables, renders them into pages of rows and shows, prints or exports them.
// Template (Report\*.mrt):
//   <StiReport><Title>..</Title><DataSource Name="q"/>
//     <Column Name="prop" Caption=".." Format=".."/>* <Variable Name="var" Caption=".." Format=".."/>*</StiReport>
// No Column: every column of the data; no Variable: every variable set; no DataSource: the first data registered.
// Format (a .NET number format) marks an amount; numbers without one (codes) print plain.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    /// <summary>
    /// This stub knows only three export formats, where Stimulsoft's own enum has many more (Excel
    /// and Word among them); here any value other than Pdf or Html is exported as CSV.
    /// </summary>
    public enum StiExportFormat
    {
        Pdf,
        Html,
        Csv
    }

    public class StiReport
    {
        /// <summary>
        /// Pages here are always cut after a fixed 40 rows, while Stimulsoft breaks pages by the
        /// page size and band heights that the template sets.
        /// </summary>
        internal const int RowsPerPage = 40;

        private readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> dataOrder = new List<string>();
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> variableOrder = new List<string>();
        private readonly List<(string Name, string Caption, string Format)> columns = new List<(string, string, string)>();
        private readonly List<(string Name, string Caption, string Format)> variableCaptions = new List<(string, string, string)>();
        private string dataSourceName;

        internal string Title { get; private set; } = "";

        internal bool IsRendered { get; private set; }

        public StiPagesCollection RenderedPages { get; } = new StiPagesCollection();

        public static StiReport CreateNewReport() => new StiReport();

        public object this[string name]
        {
            get => variables.TryGetValue(name, out var v) ? v : null;
            set
            {
                if (!variables.ContainsKey(name)) variableOrder.Add(name);
                variables[name] = value;
            }
        }

        public void Load(string path)
        {
            // Windows-style paths (Application.StartupPath + "\\Report\\x.mrt") also reach the file on Unix.
            if (!File.Exists(path) && Path.DirectorySeparatorChar != '\\')
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("Report template not found: " + path, path);
            var root = XDocument.Load(path).Root;
            Title = (string)root.Element("Title") ?? Path.GetFileNameWithoutExtension(path);
            dataSourceName = (string)root.Element("DataSource")?.Attribute("Name");
            columns.Clear();
            variableCaptions.Clear();
            foreach (var c in root.Descendants("Column"))
                columns.Add(Pair(c));
            foreach (var v in root.Descendants("Variable"))
                variableCaptions.Add(Pair(v));
            RenderedPages.Clear();
            IsRendered = false;
        }

        private static (string, string, string) Pair(XElement e)
        {
            var name = (string)e.Attribute("Name") ?? "";
            return (name, (string)e.Attribute("Caption") ?? name, (string)e.Attribute("Format"));
        }

        // The template carries no code, so there is nothing to compile.
        public void Compile()
        {
        }

        public void RegData(string name, object data)
        {
            foreach (var table in StiDataBuilder.ToTables(name, data))
            {
                if (!this.data.ContainsKey(table.Key)) dataOrder.Add(table.Key);
                this.data[table.Key] = table.Value;
            }
        }

        public void Render() => Render(true);

        /// <summary>
        /// This stub ignores showProgress and renders with no window, while Stimulsoft shows a
        /// progress window during rendering when the argument is true.
        /// </summary>
        public void Render(bool showProgress)
        {
            RenderedPages.Clear();
            DataTable table = null;
            if (dataSourceName != null) data.TryGetValue(dataSourceName, out table);
            else if (dataOrder.Count > 0) table = data[dataOrder[0]];

            List<(string Name, string Caption, string Format)> cols = columns.Count > 0
                ? columns
                : table?.Columns.Cast<DataColumn>().Select(c => (c.ColumnName, c.ColumnName, (string)null)).ToList()
                  ?? new List<(string, string, string)>();
            var header = (variableCaptions.Count > 0
                    ? variableCaptions.Select(v => new KeyValuePair<string, string>(v.Caption, Format(this[v.Name], v.Format)))
                    : variableOrder.Where(n => IsPlain(variables[n])).Select(n => new KeyValuePair<string, string>(n, Format(variables[n]))))
                .ToList();
            var rows = table == null
                ? new List<string[]>()
                : table.Rows.Cast<DataRow>()
                    .Select(r => cols.Select(c => table.Columns.Contains(c.Name) ? Format(r[c.Name], c.Format) : "").ToArray())
                    .ToList();

            var captions = cols.Select(c => c.Caption).ToArray();
            for (int i = 0; i == 0 || i < rows.Count; i += RowsPerPage)
            {
                RenderedPages.Add(new StiPage
                {
                    Title = Title,
                    Header = i == 0 ? header : new List<KeyValuePair<string, string>>(),
                    Columns = captions,
                    Rows = rows.Skip(i).Take(RowsPerPage).ToList()
                });
            }
            IsRendered = true;
        }

        private static bool IsPlain(object v) => v is string || v is DateTime || (v is IConvertible && !(v is DBNull));

        // An amount may come as the text of an amount box ("700,000.0000000000"): it is printed by its format too.
        internal static string Format(object v, string format = null)
        {
            if (v == null || v is DBNull || v is Image || v is byte[]) return "";
            if (format != null && v is string s && decimal.TryParse(s.Replace(",", "").Replace("٬", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount))
                v = amount;
            if (v is decimal || v is double || v is float)
                return Convert.ToDecimal(v).ToString(format ?? "0.##########", CultureInfo.CurrentCulture);
            return v is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : v.ToString();
        }

        private void EnsureRendered()
        {
            if (!IsRendered) Render(false);
        }

        public void Show()
        {
            EnsureRendered();
            new StiViewerForm(this).Show();
        }

        /// <summary>
        /// Stimulsoft opens its viewer with a ribbon toolbar here; this stub opens the same plain
        /// grid window as Show.
        /// </summary>
        public void ShowWithRibbonGUI() => Show();

        public void Print() => Print(true);

        public void Print(bool showPrintDialog)
        {
            EnsureRendered();
            StiPrinter.Print(RenderedPages, Title, showPrintDialog);
        }

        public void ExportDocument(StiExportFormat format, string file, StiPdfExportSettings settings = null)
        {
            using (var stream = File.Create(file))
                ExportDocument(format, stream, settings);
        }

        public void ExportDocument(StiExportFormat format, Stream stream, StiPdfExportSettings settings = null)
        {
            EnsureRendered();
            switch (format)
            {
                case StiExportFormat.Pdf:
                    StiPdfWriter.Write(RenderedPages, Title, stream, settings ?? new StiPdfExportSettings());
                    break;
                case StiExportFormat.Html:
                    StiTextWriter.WriteHtml(RenderedPages, Title, stream);
                    break;
                default:
                    StiTextWriter.WriteCsv(RenderedPages, stream);
                    break;
            }
        }
    }
}
