/*
 * Renders any sequence as a right-to-left HTML table string using reflection. Only public instance
 * properties that carry PersianNameAttribute become columns, and cell values are HTML-encoded. An
 * optional title row spans all columns, and data rows alternate background colours. When a column
 * also carries SummableAttribute, a footer row shows its total, computed by SumColumn and
 * formatted by FormatNumber. SumColumn falls back to ParsePersianNumber for values that are not
 * common numeric types.
 */
using Shared.PosInterface.SalePos.SaleFactor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;

namespace Classic._Utils
{
	public static class HtmlTableExtensions
	{
		public static string ToHtmlTable<T>(
			this IEnumerable<T> items,
			string title = null,
			string subtitle = null)
		{
			// A null source is treated as empty, and materializing it once lets the footer check
			// the count and enumerate the rows again.
			var list = items?.ToList() ?? new List<T>();
			var type = typeof(T);
			// Columns with equal Order, including the int.MaxValue default, are sorted by property
			// name. For example, unordered Amount and Date come after every explicitly ordered
			// column, with Amount first.
			var attrs = type
				.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Select(p => new
				{
					Property = p,
					Persian = p.GetCustomAttribute<PersianNameAttribute>(),
					Summable = p.GetCustomAttribute<SummableAttribute>()
				})
				.Where(x => x.Persian != null)
				.OrderBy(x => x.Persian.Order)
				.ThenBy(x => x.Property.Name)
				.ToList();

			// اگر پراپرتی نداشت هیچ چاپ نشود
			if (attrs.Count == 0)
				return string.Empty;

			var sb = new StringBuilder();

			// ── کانتینر با اسکرول افقی برای موبایل ──
			sb.Append(@"<div style='width:100%;overflow-x:auto;-webkit-overflow-scrolling:touch;'>");

			// table-layout:auto → ستون‌ها با محتوایشان اندازه می‌گیرند
			// word-break:break-word → متن طولانی در سل می‌شکند تا کش نرود
			sb.Append(@"<table dir='rtl' style='border-collapse:collapse;width:100%;max-width:900px;margin:0 auto;font-family:Tahoma,Arial,sans-serif;font-size:12px;direction:rtl;table-layout:auto;word-wrap:break-word;word-break:break-word;' border='1' cellspacing='0' cellpadding='0'>");

			// ── Title ──
			if (!string.IsNullOrEmpty(title) || !string.IsNullOrEmpty(subtitle))
			{
				sb.Append("<thead><tr>");
				// colspan equals the number of columns so the title cell spans the full width. The
				// subtitle goes beneath the title in a smaller div inside the same cell.
				sb.Append($"<th colspan='{attrs.Count}' " +
				           "style='background:#1f3a93;color:#fff;padding:10px;font-size:14px;font-weight:bold;text-align:center;'>" +
						   title +
						   (string.IsNullOrEmpty(subtitle)
							   ? ""
							   : "<div style='font-size:12px;font-weight:normal;margin-top:4px;'>" + subtitle + "</div>") +
						   "</th>");
				sb.Append("</tr></thead>");
			}

			// ── Header ──
			sb.Append("<thead><tr>");
			foreach (var col in attrs)
			{
				string align = AlignToCss(col.Persian.Align);
				sb.Append("<th style='background:#1f3a93;color:#fff;padding:8px 6px;" +
						   "font-size:12px;font-weight:bold;text-align:" + align + ";" +
						   "white-space:nowrap;vertical-align:middle;'>" +
						   col.Persian.Name + "</th>");
			}
			sb.Append("</tr></thead>");

			// ── Body ──
			sb.Append("<tbody>");
			int rowIndex = 0;
			foreach (var item in list)
			{
				// Row 0 and every even row get a white background, and odd rows get a light
				// blue-grey one.
				string bg = rowIndex % 2 == 0 ? "#ffffff" : "#f7f9fc";
				sb.Append("<tr style='background:" + bg + "'>");

				foreach (var col in attrs)
				{
					var value = col.Property.GetValue(item);
					// A null property value gives an empty cell. Other values use their own
					// ToString, so numbers and dates follow the current culture.
					string text = WebUtility.HtmlEncode(value?.ToString() ?? "");

					string align = AlignToCss(col.Persian.Align);
					// white-space:normal → متن می‌تواند در چند خط بشکند (نه کش برود)
					// line-height:1.6 → فاصله خطوط مناسب
					sb.Append("<td style='padding:6px 8px;font-size:12px;" +
							   "text-align:" + align + ";" +
							   "vertical-align:middle;" +
							   "word-wrap:break-word;word-break:break-word;" +
							   "line-height:1.6;direction:rtl;'>" + text + "</td>");
				}

				sb.Append("</tr>");
				rowIndex++;
			}

			// ── Footer (جمع ستون‌های Summable) ──
			var summableCol = attrs.FirstOrDefault(p => p.Summable != null);
			// Only the first Summable column in display order is totalled. An empty list gets no
			// footer row, and the footer is written inside tbody.
			if (summableCol != null && list.Count > 0)
			{
				// محاسبه جمع
				decimal sum = SumColumn(list, summableCol.Property);

				sb.Append("<tr style='background:#d4edda;font-weight:bold'>");

				// سل‌های قبل از ستون Summable را خالی می‌گذاریم
				int summableIndex = attrs.IndexOf(summableCol);
				// Empty cells before and after the total keep the footer aligned. For example,
				// with four columns and the total at index 2, two empty cells come before it and
				// one comes after.
				for (int i = 0; i < summableIndex; i++)
					sb.Append("<td style='padding:6px 8px'></td>");

				// سل جمع
				sb.Append("<td style='padding:8px;font-size:12px;font-weight:bold;" +
						   "text-align:center;color:#1f3a93;'>" +
						   summableCol.Summable.Label + ": " +
						   FormatNumber(sum, summableCol.Summable.Decimals) +
						   "</td>");

				// سل‌های بعد از ستون Summable را خالی می‌گذاریم
				for (int i = summableIndex + 1; i < attrs.Count; i++)
					sb.Append("<td style='padding:6px 8px'></td>");

				sb.Append("</tr>");
			}

			sb.Append("</tbody></table>");
			sb.Append("</div>"); // پایان container اسکرول
			return sb.ToString();
		}

		// ════════════════════════════════════════════
		//  Helper: تبدیل ColumnAlign به text-align CSS
		// ════════════════════════════════════════════
		private static string AlignToCss(ColumnAlign align) =>
			align switch
			{
				ColumnAlign.Center => "center",
				ColumnAlign.Left => "left",
				_ => "right"   // پیش‌فرض راست‌چین
			};

		// ════════════════════════════════════════════
		//  Helper: جمع یک ستون خاص از لیست
		// ════════════════════════════════════════════
		private static decimal SumColumn<T>(List<T> list, PropertyInfo prop)
		{
			decimal total = 0;
			foreach (var item in list)
			{
				var val = prop.GetValue(item);
				if (val == null) continue;

				// decimal, double, int and long values are added directly. Any other type is
				// parsed from its ToString text and adds 0 when that text cannot be parsed.
				switch (val)
				{
					case decimal d: total += d; break;
					// Casting a NaN, infinite or out-of-range double to decimal throws
					// OverflowException, and that exception leaves ToHtmlTable.
					case double dbl: total += (decimal)dbl; break;
					case int i: total += i; break;
					case long l: total += l; break;
					default:
						// تلاش برای تبدیل اعداد فارسی
						total += ParsePersianNumber(val.ToString());
						break;
				}
			}
			return total;
		}

		/// <summary>
		/// Strips ASCII and Arabic commas and spaces, and turns the Arabic decimal separator into
		/// '.'. It then maps Persian and Arabic-Indic digits to ASCII and parses with the invariant
		/// culture. For example, '۱۲،۳۴۵٫۵' becomes 12345.5, and blank or unparsable text gives 0.
		/// </summary>
		private static decimal ParsePersianNumber(string s)
		{
			if (string.IsNullOrWhiteSpace(s)) return 0;
			// حذف جداکننده هزار و کاما و فاصله و تبدیل اعداد فارسی
			var clean = s.Replace(",", "").Replace("،", "")
						 .Replace(" ", "").Replace("٫", ".")
						 .Trim();
			// تبدیل اعداد فارسی (U+06F0...)
			clean = new string(clean.Select(c =>
				c >= '\u06F0' && c <= '\u06F9' ? (char)('0' + c - '\u06F0') :
				c >= '\u0660' && c <= '\u0669' ? (char)('0' + c - '\u0660') : c).ToArray());
			return decimal.TryParse(clean, System.Globalization.NumberStyles.Any,
				System.Globalization.CultureInfo.InvariantCulture, out var result) ? result : 0;
		}

		/// <summary>
		/// The invariant culture always uses ',' for thousands and '.' for decimals. For example,
		/// 1234.5 with 2 decimals gives '1,234.50'.
		/// </summary>
		private static string FormatNumber(decimal value, int decimals) =>
			value.ToString($"N{decimals}", System.Globalization.CultureInfo.InvariantCulture);
	}
}
