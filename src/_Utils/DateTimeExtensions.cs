using System;
using System.Globalization;

namespace Classic.Extentions.DateTimes
{
	public static class DateTimeExtensions
	{
		private static readonly PersianCalendar Calendar = new PersianCalendar();

		/// <summary>
		/// The Shamsi (Persian) date as yyyy/MM/dd, for example 1402/01/05.
		/// </summary>
		public static string ToShamsi(this DateTime date)
		{
			return Calendar.GetYear(date).ToString("0000") + "/" + Calendar.GetMonth(date).ToString("00") + "/" + Calendar.GetDayOfMonth(date).ToString("00");
		}
	}
}
