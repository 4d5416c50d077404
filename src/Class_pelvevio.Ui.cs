using System.Collections.Generic;
using System.Linq;
using Stimulsoft.Report;
using Telerik.WinControls.UI;

namespace Classic
{
    /// <summary>Report printing and the grid helpers that need the report and grid libraries.</summary>
    public static partial class Class_pelvevio
    {
        /// <summary>Registers the rows under their type's name (or the given name), renders and previews.</summary>
        public static void print<T>(StiReport report, IQueryable<T> data, string name = null)
        {
            sabt_dadeh(report, data, name);
            report.Show();
        }

        /// <summary>Registers the rows, renders and prints without a preview.</summary>
        public static void print_bedun_pish_namayesh<T>(StiReport report, IQueryable<T> data, string name = null)
        {
            sabt_dadeh(report, data, name);
            report.Print(false);
        }

        static void sabt_dadeh<T>(StiReport report, IQueryable<T> data, string name)
        {
            report.RegData(name ?? typeof(T).Name, data.ToList());
            report.Render(false);
        }

        public static void DgDeActive(RadGridView dg)
        {
            dg.AutoGenerateColumns = false;
            dg.ReadOnly = true;
            dg.MasterTemplate.AllowAddNewRow = false;
            dg.MasterTemplate.AllowDeleteRow = false;
            dg.MasterTemplate.AllowEditRow = false;
            dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }

        /// <summary>The grid's visible columns and rows (as filtered) to an Excel sheet, right to left.</summary>
        public static void ExportToExcelRTL(RadGridView dg)
        {
            var cols = dg.Columns.Where(c => c.IsVisible).ToList();
            var rows = dg.ChildRows.Select(r => cols.Select(c => r.Cells[c.Name]?.Value).ToList()).ToList();
            save_excel(cols.Select(c => c.HeaderText).ToList(), rows);
        }
    }
}
