using System.Collections.Generic;

namespace Classic.Services.Reports.YesterdayReport
{
	/// <summary>
	/// تعریف یک بخش گزارش.
	/// </summary>
	public class ReportSection
	{
		/// <summary>
		/// کلید پایدار بخش (مثلاً "all_balo_pain").
		/// </summary>
		public string Key { get; set; } = string.Empty;

		/// <summary>
		/// نوع تعریف فیلتر/ادغام.
		/// </summary>
		public ReportSectionKind Kind { get; set; }

		/// <summary>
		/// برای <see cref="ReportSectionKind.FactorType"/>: مجموعۂ شناسه‌های FactorType که این بخش را می‌سازند.
		/// مثال: { 1, 5 } برای یک بخش که هم نوع 1 و هم نوع 5 در آن گنجانده می‌شوند.
		/// </summary>
		public List<int>? FactorTypeIds { get; set; }

		/// <summary>
		/// برای <see cref="ReportSectionKind.SarfaslRange"/>: لیست بازه‌های کد سرفصل به‌صورت بازۀ بسته از
		/// <see cref="SarfaslRange.From"/> تا <see cref="SarfaslRange.To"/> به‌طور شامل.
		/// </summary>
		public List<SarfaslRange>? SarfaslRanges { get; set; }

		/// <summary>
		/// عنوان اختصاصی برای این بخش.
		/// </summary>
		public string? TitleOverride { get; set; }

		/// <summary>
		/// Defaults to true when not set.
		/// </summary>
		public bool UseDebitMinusCredit { get; set; } = true;

		/// <summary>
		/// پیام خالی بودن بخش.
		/// </summary>
		public string EmptyMessage { get; set; } = "امروز گزارشی در این خصوص ندارید";
	}

	/// <summary>
	/// بازه‌ی کد سرفصل
	/// </summary>
	public class SarfaslRange
	{
		/// <summary>
		/// From and To are inclusive bounds.
		/// </summary>
		public decimal From { get; set; }
		public decimal To { get; set; }
	}
}
