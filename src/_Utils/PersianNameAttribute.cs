using System;

namespace Classic._Utils
{
	/// <summary>
	/// ════════════════════════════════════════════
	///  PersianNameAttribute
	///  نام فارسی + ترتیب + تراز + ستون جمع
	/// ════════════════════════════════════════════
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PersianNameAttribute : Attribute
	{
		public string Name { get; }
		/// <summary>
		/// Unordered properties default to int.MaxValue so they sort after every explicitly ordered
		/// column.
		/// </summary>
		public int Order { get; set; } = int.MaxValue;
		/// <summary>
		/// Defaults to right alignment to match the RTL table.
		/// </summary>
		public ColumnAlign Align { get; set; } = ColumnAlign.Right;

		public PersianNameAttribute(string name) => Name = name;
	}

	// ════════════════════════════════════════════
	//  SummableAttribute  —  ستونی که در footer جمع می‌شود
	// ════════════════════════════════════════════
	[AttributeUsage(AttributeTargets.Property)]
	public class SummableAttribute : Attribute
	{
		/// <summary>برچسب جمع (مثلاً "جمع کل")</summary>
		public string Label { get; }

		/// <summary>تعداد رقم اعشار</summary>
		public int Decimals { get; }

		/// <summary>
		/// Decimals is passed to the "N" format specifier, so it should be zero or positive.
		/// </summary>
		public SummableAttribute(string label = "جمع کل", int decimals = 0)
		{
			Label = label;
			Decimals = decimals;
		}
	}
}
