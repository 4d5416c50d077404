/*
 * Contract for building report-section results asynchronously from yesterday's date string and a
 * company name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Classic.Services.Reports.YesterdayReport
{
	public interface IYesterdayReportService
	{
		Task<List<ReportSectionResult>> BuildAllAsync(IEnumerable<ReportSection> sections, string yesterday, string companyName);
	}
}
