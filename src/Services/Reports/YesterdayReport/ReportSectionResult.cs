namespace Classic.Services.Reports.YesterdayReport
{
	/// <summary>
	/// خروجی تک‌بخش گزارش دیروز.
	/// </summary>
	public class ReportSectionResult
	{
		/// <summary>
		/// کلید پایدار بخش.
		/// </summary>
		public string Key { get; set; } = string.Empty;

		/// <summary>
		/// عنوان بخش.
		/// </summary>
		public string Title { get; set; } = string.Empty;

		/// <summary>
		/// متن بدنه به صورت HTML.
		/// </summary>
		public string HtmlBody { get; set; } = string.Empty;
	}
}
