// Stand-in for Telerik UI for WinForms (not served): forms, labels, toggles, desktop alert, panorama on WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI
{
    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
    public delegate void RadPopupOpeningEventHandler(object sender, RadPopupOpeningEventArgs args);
    public delegate void RadPopupClosingEventHandler(object sender, RadPopupClosingEventArgs args);

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState state) { ToggleState = state; }
        public ToggleState ToggleState { get; }
    }

    public class RadPopupOpeningEventArgs : CancelEventArgs { }
    public class RadPopupClosingEventArgs : CancelEventArgs { }

    /// <summary>
    /// A plain WinForms form with the system title bar, unlike Telerik's RadForm, which draws its
    /// own themed title bar and border.
    /// </summary>
    public class RadForm : Form, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ShapedForm : Form { }

    /// <summary>
    /// An empty Panel with no caption and no minimize, maximize or close buttons, all of which
    /// Telerik's title bar draws.
    /// </summary>
    public class RadTitleBar : Panel { }

    public class RadToolTip : ToolTip { }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;
        public ToggleState ToggleState
        {
            get => CheckState == CheckState.Checked ? ToggleState.On : CheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            set => CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public bool IsChecked { get => Checked; set => Checked = value; }
        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public event StateChangedEventHandler ToggleStateChanged;
        public event EventHandler CheckStateChanged;
        public ToggleState ToggleState { get => Checked ? ToggleState.On : ToggleState.Off; set => Checked = value == ToggleState.On; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public bool IsChecked { get => Checked; set => Checked = value; }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs(ToggleState));
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Holds its tiles as child controls.</summary>
    public class RadPanorama : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A small window at the screen's lower corner with a caption, a text and an image; it closes itself after AutoCloseDelay seconds.</summary>
    public class RadDesktopAlert : Component, ISupportInitialize
    {
        Form window;
        public RadDesktopAlert() { }
        public RadDesktopAlert(IContainer container) { container?.Add(this); }
        public string CaptionText { get; set; }
        public string ContentText { get; set; }
        public Image ContentImage { get; set; }
        /// <summary>
        /// Stored but never read, so the window stays at 330 by 140, whereas Telerik's alert can
        /// size itself to its content.
        /// </summary>
        public bool AutoSize { get; set; }
        public RightToLeft RightToLeft { get; set; }
        /// <summary>
        /// Stored but never read, so no options button ever appears, unlike Telerik's alert, which
        /// shows one when this is set.
        /// </summary>
        public bool ShowOptionsButton { get; set; }
        public int AutoCloseDelay { get; set; } = 10;
        public bool IsShown => window != null && !window.IsDisposed && window.Visible;
        public event RadPopupOpeningEventHandler Opening;
        public event RadPopupClosingEventHandler Closing;

        /// <summary>
        /// The window appears at once, with none of the fade or slide animation that Telerik's
        /// alert can play.
        /// </summary>
        public void Show()
        {
            var a = new RadPopupOpeningEventArgs();
            Opening?.Invoke(this, a);
            if (a.Cancel) return;
            Hide();
            var f = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Text = CaptionText ?? "", RightToLeft = RightToLeft, RightToLeftLayout = RightToLeft == RightToLeft.Yes, Size = new Size(330, 140)
            };
            if (ContentImage != null) f.Controls.Add(new PictureBox { Image = ContentImage, Dock = DockStyle.Left, Width = 56, SizeMode = PictureBoxSizeMode.CenterImage });
            var text = new Label { Text = ContentText ?? "", Dock = DockStyle.Fill, Padding = new Padding(6) };
            f.Controls.Add(text);
            text.BringToFront();
            var area = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(area.Right - f.Width - 8, area.Bottom - f.Height - 8);
            var timer = new Timer { Interval = Math.Max(1, AutoCloseDelay) * 1000 };
            timer.Tick += (s, e) => { timer.Stop(); Hide(); };
            f.FormClosing += (s, e) =>
            {
                var c = new RadPopupClosingEventArgs();
                Closing?.Invoke(this, c);
                if (c.Cancel && e.CloseReason == CloseReason.UserClosing) e.Cancel = true;
            };
            f.FormClosed += (s, e) => timer.Dispose();
            window = f;
            f.Show();
            if (AutoCloseDelay > 0) timer.Start();
        }

        public void Hide()
        {
            var f = window;
            window = null;
            if (f != null && !f.IsDisposed) f.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Hide();
            base.Dispose(disposing);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
