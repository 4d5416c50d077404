using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;

namespace Classic._Utils
{
	public static class PrintHelper
	{
		public static void PrintToPdf(
			StiReport report,
			IQueryable q,
			string outputPath)
		{
			// Only NullReferenceException is caught and reported; other export or IO errors
			// propagate to the caller.
			try
			{
				// The data source is registered as "q", the name the report template must use.
				report.RegData("q", q);

				// اجرای گزارش
				report.Render();
				// A bare file name yields an empty directory; nothing is created and the file
				// goes to the current folder.
				string dirPath = Path.GetDirectoryName(outputPath);

				if (!string.IsNullOrEmpty(dirPath) && !Directory.Exists(dirPath))
					Directory.CreateDirectory(dirPath);

				// خروجی PDF
				var pdfSettings = new StiPdfExportSettings
				{
					ImageQuality = 1.0f,
					Compressed = true,
					EmbeddedFonts = true
				};

				report.ExportDocument(
					StiExportFormat.Pdf,
					outputPath,
					pdfSettings
				);
			}
			catch (System.NullReferenceException ex){
				MessageBox.Show("خطا در ایجاد PDF: " + ex.Message);
            }


		}
	}
}
