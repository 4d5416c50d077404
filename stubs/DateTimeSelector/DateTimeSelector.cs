// Stand-in for DateTimeSelector (Atf.UI, not served): a date picker on DateTimePicker that keeps any date set as text and returns it formatted.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Atf.UI
{
    public class DateTimeSelector : DateTimePicker
    {
        // Held apart from Value, which only takes dates from 1753 on: a Persian date read through a
        // Gregorian culture (year 1403) is kept and given back with its own numbers.
        private DateTime _date = DateTime.Today;

        public Color CalendarBackColor { get => CalendarMonthBackground; set => CalendarMonthBackground = value; }
        public RightToLeft CalendarRightToLeft { get; set; }

        public override string Text
        {
            get => _date.ToShortDateString();
            set
            {
                if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d)) return;
                if (d >= MinDate && d <= MaxDate) Value = d;
                _date = d;
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>The selected date written with the given format, e.g. "yyyy/MM/dd".</summary>
        public string GetText(string format) => _date.ToString(format, CultureInfo.CurrentCulture);

        protected override void OnValueChanged(EventArgs eventargs)
        {
            _date = Value;
            base.OnValueChanged(eventargs);
        }
    }
}

namespace DateTimeSelector
{
    // The program imports this namespace (using DateTimeSelector;); the control itself is Atf.UI.DateTimeSelector.
    internal static class NamespaceHolder { }
}
