// Stand-in for BehComponents (not served): PersianDateTime, CalendarTypes, ButtonX.ButtonStyles and the namespaces the program imports.
using System;
using System.Globalization;

namespace BehComponents
{
    public enum CalendarTypes { Persian, English }

    /// <summary>A date in the Persian (Solar Hijri) calendar.</summary>
    public sealed class PersianDateTime
    {
        internal static readonly PersianCalendar Calendar = new PersianCalendar();

        internal PersianDateTime(DateTime date) { Date = date.Date; }

        internal DateTime Date { get; }

        /// <summary>yyyy/MM/dd with Latin digits, e.g. 1403/01/15.</summary>
        public string ToShortDateString() =>
            $"{Calendar.GetYear(Date):0000}/{Calendar.GetMonth(Date):00}/{Calendar.GetDayOfMonth(Date):00}";

        public override string ToString() => ToShortDateString();

        /// <summary>Reads y/m/d text: a year below 1700 is a Persian year, otherwise Gregorian; else the current culture's date.</summary>
        internal static bool TryParse(string text, out DateTime date)
        {
            date = default(DateTime);
            if (string.IsNullOrWhiteSpace(text)) return false;
            string[] p = text.Trim().Split('/', '-', '.', ' ');
            try
            {
                if (p.Length >= 3 && p[0].Length == 4 && int.TryParse(p[0], out int y) && int.TryParse(p[1], out int m) && int.TryParse(p[2], out int d))
                {
                    date = y < 1700 ? Calendar.ToDateTime(y, m, d, 0, 0, 0, 0) : new DateTime(y, m, d);
                    return true;
                }
                if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime t)) return false;
                // A Persian date read through a Gregorian culture keeps its numbers; read them as Persian.
                date = t.Year < 1700 ? Calendar.ToDateTime(t.Year, t.Month, t.Day, 0, 0, 0, 0) : t.Date;
                return true;
            }
            catch (ArgumentOutOfRangeException) { return false; }
        }
    }
}

namespace BehComponents.ButtonX
{
    // ButtonX is only a qualifier of ButtonStyles here: a ButtonX type in BehComponents would make the
    // program's unqualified DevComponents ButtonX ambiguous in files importing both namespaces.
    public enum ButtonStyles { Blue, Gray, Green }
}

namespace BehComponents.Controls { internal static class NamespaceHolder { } }
namespace BehComponents.RTLControls { internal static class NamespaceHolder { } }
namespace BehComponents.Finance { internal static class NamespaceHolder { } }
namespace BehComponents.BSHComboBox { internal static class NamespaceHolder { } }
namespace BehComponents.Common { internal static class NamespaceHolder { } }
