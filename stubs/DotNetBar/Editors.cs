// Stand-in for DevComponents DotNetBar (not served): text, check, combo, progress, grid and drawing controls on their Windows Forms counterparts.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>TextBox with a border style and a watermark.</summary>
    public class TextBoxX : TextBox
    {
        public TextBoxX() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ElementStyle Border { get; } = new ElementStyle();
        /// <summary>
        /// The watermark is stored but never drawn, so an empty box shows nothing, whereas
        /// DotNetBar's TextBoxX shows WatermarkText there. DisabledBackColor is likewise never
        /// applied.
        /// </summary>
        public string WatermarkText { get; set; } = "";
        public Color DisabledBackColor { get; set; } = Color.Empty;
        public bool PreventEnterBeep { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PreventEnterBeep && !Multiline && e.KeyChar == '\r') e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class CheckBoxXChangeEventArgs : EventArgs
    {
        public CheckBoxXChangeEventArgs(bool newChecked) { NewChecked = newChecked; }
        public bool NewChecked { get; }
        public bool Cancel { get; set; }
    }

    public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

    /// <summary>CheckBox; CheckedChanging may cancel a change made by the user.</summary>
    public class CheckBoxX : CheckBox, BaseItemControl
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public object CheckValue { get; set; }
        public Color TextColor { get => ForeColor; set => ForeColor = value; }
        public event CheckBoxXChangeEventHandler CheckedChanging;

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheck && CheckedChanging != null)
            {
                var a = new CheckBoxXChangeEventArgs(!Checked);
                CheckedChanging(this, a);
                if (a.Cancel) return;
            }
            base.OnClick(e);
        }
    }

    /// <summary>On/off switch: a CheckBox shown as a button; Value is its Checked state.</summary>
    public class SwitchButton : CheckBox, BaseItemControl
    {
        public SwitchButton() { Appearance = Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; UpdateText(); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool Value { get => Checked; set => Checked = value; }
        public string OnText { get; set; } = "ON";
        public string OffText { get; set; } = "OFF";
        public event EventHandler ValueChanged;
        void UpdateText() => Text = Checked ? OnText : OffText;
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); UpdateText(); ValueChanged?.Invoke(this, e); }
    }

    /// <summary>ComboBox holding ComboItems (or any objects); draws its items itself when owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        /// <summary>
        /// WatermarkText and FocusHighlightColor are stored but never used: no watermark is drawn
        /// and focus leaves the back colour unchanged, unlike DotNetBar's ComboBoxEx.
        /// </summary>
        public string WatermarkText { get; set; } = "";
        public Color FocusHighlightColor { get; set; } = Color.Empty;
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
                bool sel = (e.State & DrawItemState.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, sel ? SystemColors.HighlightText : ForeColor, flags);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>ProgressBar with a background style.</summary>
    public class ProgressBarX : ProgressBar, BaseItemControl
    {
        public ProgressBarX() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>
    /// DataGridView. Right to left it shows its first column at the right, as on Windows (Mono's grid draws left to right
    /// whatever RightToLeft says): under Mono its columns' display order is reversed, and Home and End keep their meaning.
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); Mirror(); }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e) { base.OnColumnAdded(e); Mirror(); }

        private void Mirror()
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            // Mono sorts the columns by DisplayIndex and numbers them again, so each one set past the end goes last.
            bool rtl = RightToLeft == RightToLeft.Yes;
            for (int i = 0; i < Columns.Count; i++)
                Columns[rtl ? Columns.Count - 1 - i : i].DisplayIndex = Columns.Count;
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (RightToLeft == RightToLeft.Yes && Type.GetType("Mono.Runtime") != null && (e.KeyCode == Keys.Home || e.KeyCode == Keys.End))
                e = new KeyEventArgs(e.KeyData ^ Keys.Home ^ Keys.End);
            return base.ProcessDataGridViewKey(e);
        }
    }

    /// <summary>Check box column of a DataGridViewX.</summary>
    public class DataGridViewCheckBoxXColumn : DataGridViewCheckBoxColumn
    {
        public bool Checked { get; set; }
        public CheckState CheckState { get; set; }
        public object CheckValue { get; set; }
    }

    /// <summary>A straight line in the fore colour, along the longer side.</summary>
    public class Line : Control
    {
        public Line() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(ForeColor))
                if (Width >= Height) e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
                else e.Graphics.DrawLine(p, Width / 2, 0, Width / 2, Height);
        }
    }

    /// <summary>Shows its image scaled to fit.</summary>
    public class ReflectionImage : PictureBox, BaseItemControl
    {
        /// <summary>
        /// Only zooms the image to fit; no mirrored reflection is drawn beneath it, as DotNetBar's
        /// ReflectionImage draws.
        /// </summary>
        public ReflectionImage() { SizeMode = PictureBoxSizeMode.Zoom; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    public class ColorData
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public float BrushAngle { get; set; }
        public float BrushSBSScale { get; set; }
        public eBrushTypes BrushType { get; set; }
        /// <summary>
        /// Only Color1 is ever used, as a solid colour. Color2, BrushType, BrushAngle,
        /// BrushSBSScale and the border settings are ignored, whereas DotNetBar's clock paints the
        /// gradient and border they describe.
        /// </summary>
        internal Color Solid(Color fallback) => Color1.IsEmpty ? fallback : Color1;
    }

    public class ClockHandStyleData
    {
        public ColorData HandColor { get; set; } = new ColorData();
        public eHandStyles HandStyle { get; set; }
        public float Length { get; set; } = 0.8f;
        public float Width { get; set; } = 0.05f;
    }

    public class ClockStyleData
    {
        public eClockStyles Style { get; set; }
        public ColorData BezelColor { get; set; } = new ColorData();
        public ColorData CapColor { get; set; } = new ColorData();
        public ColorData FaceColor { get; set; } = new ColorData();
        public ColorData LargeTickColor { get; set; } = new ColorData();
        public ColorData SmallTickColor { get; set; } = new ColorData();
        public int GlassAngle { get; set; }
        public Font NumberFont { get; set; }
        public ClockHandStyleData HourHandStyle { get; set; } = new ClockHandStyleData { Length = 0.5f, Width = 0.06f };
        public ClockHandStyleData MinuteHandStyle { get; set; } = new ClockHandStyleData { Length = 0.75f, Width = 0.04f };
        public ClockHandStyleData SecondHandStyle { get; set; } = new ClockHandStyleData { Length = 0.85f, Width = 0.01f };
    }

    /// <summary>Analog clock that draws its Value; in automatic mode Value follows the system time.</summary>
    public class AnalogClockControl : Control
    {
        readonly Timer timer = new Timer { Interval = 1000 };
        DateTime value = DateTime.Now;

        public AnalogClockControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            timer.Tick += (s, e) => Value = DateTime.Now;
        }

        public eClockStyles ClockStyle { get; set; }
        public ClockStyleData ClockStyleData { get; set; } = new ClockStyleData();
        public event EventHandler ValueChanged;
        public DateTime Value { get => value; set { this.value = value; Invalidate(); ValueChanged?.Invoke(this, EventArgs.Empty); } }
        public bool AutomaticMode { get => timer.Enabled; set { timer.Enabled = value; if (value) Value = DateTime.Now; } }

        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var d = ClockStyleData ?? new ClockStyleData();
            float size = Math.Min(Width, Height) - 2, r = size / 2;
            if (r <= 2) return;
            var c = new PointF(Width / 2f, Height / 2f);
            var rect = new RectangleF(c.X - r, c.Y - r, size, size);
            using (var b = new SolidBrush(d.FaceColor.Solid(Color.White))) g.FillEllipse(b, rect);
            using (var p = new Pen(d.BezelColor.Solid(Color.DimGray), Math.Max(1, r * 0.05f))) g.DrawEllipse(p, rect);
            for (int i = 0; i < 60; i++)
            {
                bool large = i % 5 == 0;
                using (var p = new Pen(large ? d.LargeTickColor.Solid(Color.Black) : d.SmallTickColor.Solid(Color.Gray), large ? 2 : 1))
                    g.DrawLine(p, At(c, r * (large ? 0.82f : 0.88f), i * 6), At(c, r * 0.93f, i * 6));
            }
            Hand(g, c, r, d.HourHandStyle, (value.Hour % 12 + value.Minute / 60f) * 30, Color.Black);
            Hand(g, c, r, d.MinuteHandStyle, (value.Minute + value.Second / 60f) * 6, Color.Black);
            Hand(g, c, r, d.SecondHandStyle, value.Second * 6, Color.Red);
            using (var b = new SolidBrush(d.CapColor.Solid(Color.Black))) g.FillEllipse(b, c.X - r * 0.05f, c.Y - r * 0.05f, r * 0.1f, r * 0.1f);
        }

        static void Hand(Graphics g, PointF c, float r, ClockHandStyleData h, float degrees, Color fallback)
        {
            if (h == null) return;
            using (var p = new Pen(h.HandColor.Solid(fallback), Math.Max(1, r * h.Width)) { EndCap = LineCap.Round })
                g.DrawLine(p, c, At(c, r * h.Length, degrees));
        }

        static PointF At(PointF c, float len, float degrees)
        {
            double a = (degrees - 90) * Math.PI / 180;
            return new PointF(c.X + (float)(len * Math.Cos(a)), c.Y + (float)(len * Math.Sin(a)));
        }
    }
}
