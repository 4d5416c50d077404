// Stand-in for BehComponents (not served): DropDownEmpty (text plus drop-down button) and DateTimePickerX, a Persian date picker.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BehComponents
{
    /// <summary>A box showing text with a button that drops down a control; an optional clear button.</summary>
    public class DropDownEmpty : UserControl
    {
        public enum Alignments { Left, Right }
        public enum ImageSizeModes { Normal, Zoom }

        private readonly Label _text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Button _drop = new Button { Dock = DockStyle.Right, Width = 22, Text = "▼", TabStop = false };
        private readonly Button _clear = new Button { Dock = DockStyle.Right, Width = 17, Text = "×", TabStop = false, Visible = false };
        private readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };
        private Alignments _dockSide = Alignments.Right, _clearAlign = Alignments.Right;
        private bool _showClear;

        public DropDownEmpty()
        {
            Controls.Add(_text);
            Controls.Add(_clear);
            Controls.Add(_drop);
            BorderStyle = BorderStyle.FixedSingle;
            _drop.Click += (s, e) => ShowDropDown();
            _text.Click += (s, e) => ShowDropDown();
            _clear.Click += (s, e) => OnClearClicked();
        }

        public Size AnchorSize { get; set; }
        public bool RightToLeftLayout { get; set; }
        public Color ClearButtonBackColor { get => _clear.BackColor; set => _clear.BackColor = value; }
        public Color ClearButtonForeColor { get => _clear.ForeColor; set => _clear.ForeColor = value; }
        public Image ClearButtonImage { get => _clear.Image; set => _clear.Image = value; }
        public ContentAlignment ClearButtonImageAlign { get => _clear.ImageAlign; set => _clear.ImageAlign = value; }
        public Size ClearButtonImageFixedSize { get; set; }
        public ImageSizeModes ClearButtonImageSizeMode { get; set; }
        public string ClearButtonText { get => _clear.Text; set => _clear.Text = string.IsNullOrEmpty(value) ? "×" : value; }
        public ContentAlignment ClearButtonTextAlign { get => _clear.TextAlign; set => _clear.TextAlign = value; }
        public string ClearButtonToolTip { get; set; }
        public int ClearButtonWidth { get => _clear.Width; set => _clear.Width = value; }
        public bool ShowClearButton { get => _showClear; set => _clear.Visible = _showClear = value; }
        public string TextWhenClearButtonClicked { get; set; } = "";
        public ContentAlignment TextAlign { get => _text.TextAlign; set => _text.TextAlign = value; }

        public Alignments ClearButtonAlignment
        {
            get => _clearAlign;
            set { _clearAlign = value; _clear.Dock = value == Alignments.Left ? DockStyle.Left : DockStyle.Right; }
        }

        public Alignments DockSide
        {
            get => _dockSide;
            set { _dockSide = value; _drop.Dock = value == Alignments.Left ? DockStyle.Left : DockStyle.Right; }
        }

        public override string Text
        {
            get => _text.Text;
            set { _text.Text = value; base.Text = value; }
        }

        /// <summary>The control shown under the box when it drops down.</summary>
        protected Control DropDownControl { get; set; }

        protected void ShowDropDown()
        {
            if (DropDownControl == null) return;
            _popup.Items.Clear();
            _popup.Items.Add(new ToolStripControlHost(DropDownControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = DropDownControl.Size });
            _popup.Show(this, new Point(0, Height));
        }

        protected void CloseDropDown() => _popup.Close();

        protected virtual void OnClearClicked() => Text = TextWhenClearButtonClicked;

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A date picker in the Persian calendar: the box shows the date, the drop-down a MonthCalendarX.</summary>
    public class DateTimePickerX : DropDownEmpty
    {
        public enum FormatDate { Short, Long }
        public delegate void OnSelectedDateChanged(DateTime selectedDateTime, PersianDateTime selectedPersianDateTime);

        public event OnSelectedDateChanged SelectedDateChanged;

        private readonly MonthCalendarX _calendar = new MonthCalendarX();
        private DateTime? _date = DateTime.Today;
        private FormatDate _format = FormatDate.Short;

        public DateTimePickerX()
        {
            DropDownControl = _calendar;
            _calendar.DateClicked += (s, e) =>
            {
                SetDate(_calendar.SelectedDate);
                if (DropDownClosedWhenClickOnDays || DropDownClosedWhenSelectedDateChanged) CloseDropDown();
            };
            ShowDate();
        }

        /// <summary>
        /// In this stub these Calendar* styling and date-list properties are only stored and never
        /// passed to the drop-down calendar. BehComponents applies them to its calendar.
        /// </summary>
        public Color CalendarBoldedDayForeColor { get; set; }
        public Color CalendarBorderColor { get; set; }
        public float CalendarDayRectTickness { get; set; }
        public Color CalendarDaysBackColor { get; set; }
        public Font CalendarDaysFont { get; set; }
        public Color CalendarDaysForeColor { get => _calendar.ForeColor; set => _calendar.ForeColor = value; }
        public DateTime[] CalendarEnglishAnnuallyBoldedDates { get; set; }
        public DateTime[] CalendarEnglishBoldedDates { get; set; }
        public DateTime[] CalendarEnglishHolidayDates { get; set; }
        public DateTime[] CalendarEnglishMonthlyBoldedDates { get; set; }
        public Color CalendarHolidayForeColor { get => _calendar.HolidayForeColor; set => _calendar.HolidayForeColor = value; }
        public MonthCalendarX.DayOfWeekForHoliday CalendarHolidayWeekly { get => _calendar.HolidayWeekly; set => _calendar.HolidayWeekly = value; }
        public Color CalendarLineWeekColor { get; set; }
        public PersianDateTime[] CalendarPersianAnnuallyBoldedDates { get; set; }
        public PersianDateTime[] CalendarPersianBoldedDates { get; set; }
        public PersianDateTime[] CalendarPersianHolidayDates { get; set; }
        public PersianDateTime[] CalendarPersianMonthlyBoldedDates { get; set; }
        public bool CalendarShowToday { get; set; }
        public bool CalendarShowTodayRect { get; set; }
        public bool CalendarShowToolTips { get; set; }
        public bool CalendarShowTrailing { get; set; }
        public ButtonX.ButtonStyles CalendarStyle_DaysButton { get; set; }
        public ButtonX.ButtonStyles CalendarStyle_GotoTodayButton { get; set; }
        public ButtonX.ButtonStyles CalendarStyle_MonthButton { get; set; }
        public ButtonX.ButtonStyles CalendarStyle_NextMonthButton { get; set; }
        public ButtonX.ButtonStyles CalendarStyle_PreviousMonthButton { get; set; }
        public ButtonX.ButtonStyles CalendarStyle_YearButton { get; set; }
        public Color CalendarTitleBackColor { get; set; }
        public Font CalendarTitleFont { get; set; }
        public Color CalendarTitleForeColor { get; set; }
        public Color CalendarTodayBackColor { get; set; }
        public Font CalendarTodayFont { get; set; }
        public Color CalendarTodayForeColor { get; set; }
        public Color CalendarTodayRectColor { get; set; }
        public float CalendarTodayRectTickness { get; set; }
        public Color CalendarTrailingForeColor { get; set; }
        public CalendarTypes CalendarType { get; set; } = CalendarTypes.Persian;
        public Color CalendarWeekDaysBackColor { get; set; }
        public Font CalendarWeekDaysFont { get; set; }
        public Color CalendarWeekDaysForeColor { get; set; }
        public MonthCalendarX.WeekDays CalendarWeekStartsOn { get; set; }
        public bool ClearDateTimeWhenDownDeleteKey { get; set; }
        public string CustomFormat { get; set; } = "";
        public bool DropDownClosedWhenClickOnDays { get; set; }
        public bool DropDownClosedWhenSelectedDateChanged { get; set; }
        public string Format4Binding { get; set; } = "yyyy/MM/dd";

        public FormatDate Format
        {
            get => _format;
            set { _format = value; ShowDate(); }
        }

        /// <summary>The box shows the Persian date (yyyy/MM/dd); set, it reads a Persian or Gregorian date.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                if (PersianDateTime.TryParse(value, out DateTime d)) SetDate(d);
                else if (string.IsNullOrEmpty(value)) { _date = null; ShowDate(); }
            }
        }

        /// <summary>The selected date as Persian yyyy/MM/dd ("" when none).</summary>
        public string SelectedDateInStringPersian
        {
            get => _date.HasValue ? new PersianDateTime(_date.Value).ToShortDateString() : "";
            set { if (PersianDateTime.TryParse(value, out DateTime d)) SetDate(d); }
        }

        public PersianDateTime GetSelectedDateInPersianDateTime() => new PersianDateTime(_date ?? DateTime.Today);

        protected override void OnClearClicked()
        {
            _date = null;
            base.OnClearClicked();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && ClearDateTimeWhenDownDeleteKey) OnClearClicked();
        }

        private void SetDate(DateTime d)
        {
            bool changed = _date != d.Date;
            _date = d.Date;
            _calendar.SelectedDate = d;
            ShowDate();
            if (changed) SelectedDateChanged?.Invoke(_date.Value, new PersianDateTime(_date.Value));
        }

        private void ShowDate()
        {
            if (!_date.HasValue) { base.Text = TextWhenClearButtonClicked; return; }
            var pc = PersianDateTime.Calendar;
            DateTime d = _date.Value;
            base.Text = _format == FormatDate.Short ? new PersianDateTime(d).ToShortDateString()
                : $"{pc.GetDayOfMonth(d)} {MonthCalendarX.MonthNames[pc.GetMonth(d) - 1]} {pc.GetYear(d)}";
        }
    }
}
