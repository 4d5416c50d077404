namespace Classic.Services.Reports.YesterdayReport
{
	/// <summary>
	/// How a ReportSection picks its rows: by invoice type or by account-code range.
	/// </summary>
	public enum ReportSectionKind
	{
		Factor,
		SarfaslRange
	}
}
