// Stand-in for LxControl (not served): LxLedControl, an LED-style display of the text it is given (the weighbridge weight).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LxControl
{
    /// <summary>Shows its Text right-aligned in TotalCharCount character places, sized to the control's height.</summary>
    public class LxLedControl : Label, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        public LxLedControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            AutoSize = false;
        }

        public Color BackColor_1 { get; set; } = Color.Transparent;
        public Color BackColor_2 { get; set; } = Color.Transparent;
        /// <summary>
        /// In this stub BevelRate, CornerRadius, FocusedBorderColor, HighlightOpaque,
        /// SegmentWidthRatio and ShowHighlight are only stored and never read by OnPaint, which
        /// draws the Text in a bold monospace font. LxControl draws segmented LED characters, whose
        /// look these properties shape.
        /// </summary>
        public float BevelRate { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public int CornerRadius { get; set; }
        public Color FadedColor { get; set; } = Color.Transparent;
        public Color FocusedBorderColor { get; set; }
        public int HighlightOpaque { get; set; }
        public int SegmentWidthRatio { get; set; }
        public bool ShowHighlight { get; set; }
        public int TotalCharCount { get; set; } = 8;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            if (BackColor_1.A > 0 || BackColor_2.A > 0)
                using (var b = new LinearGradientBrush(r, BackColor_1, BackColor_2, LinearGradientMode.Vertical))
                    g.FillRectangle(b, r);
            if (BorderWidth > 0)
                using (var p = new Pen(BorderColor, BorderWidth))
                    g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            string text = Text ?? "";
            int places = Math.Max(TotalCharCount, Math.Max(text.Length, 1));
            float size = Math.Max(6f, Math.Min(r.Height * 0.6f, r.Width / (places * 0.75f)));
            using (var font = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var fore = new SolidBrush(ForeColor))
            using (var fmt = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                if (FadedColor.A > 0)
                    using (var faded = new SolidBrush(FadedColor))
                        g.DrawString(new string('8', places), font, faded, r, fmt);
                g.DrawString(text, font, fore, r, fmt);
            }
        }
    }
}
