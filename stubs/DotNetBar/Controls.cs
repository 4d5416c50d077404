// Stand-in for DevComponents DotNetBar (not served): ButtonX and LabelX on Button and Label.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that has a background style (LabelX and the like).</summary>
    public interface BaseItemControl { ElementStyle BackgroundStyle { get; } }

    /// <summary>A control that takes a bar style (ButtonX).</summary>
    public interface PopupItemControl { eDotNetBarStyle Style { get; set; } }

    /// <summary>Button; its shortcut keys fire Click when pressed on its form.</summary>
    public class ButtonX : Button, PopupItemControl, IShortcutTarget
    {
        eImagePosition imagePosition;
        eButtonTextAlignment textAlignment = eButtonTextAlignment.Center;
        string tooltip;
        ToolTip tip;
        ShortcutsCollection shortcuts;

        public ButtonX() { TextImageRelation = Relation(imagePosition); }
        /// <summary>
        /// ColorTable, Style, Shape, FadeEffect, ImageTextSpacing and Symbol are stored but never
        /// read, so the button looks like a plain Button, whereas DotNetBar draws its colour table,
        /// shape, fade and symbol from them.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ShapeDescriptor Shape { get; set; }
        public bool FadeEffect { get; set; }
        public bool FocusCuesEnabled { get; set; } = true;
        public int ImageTextSpacing { get; set; }
        public string Symbol { get; set; }
        public ShortcutsCollection Shortcuts => shortcuts ??= new ShortcutsCollection(this);
        public eImagePosition ImagePosition { get => imagePosition; set { imagePosition = value; TextImageRelation = Relation(value); } }

        public eButtonTextAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : value == eButtonTextAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter; }
        }

        public string Tooltip
        {
            get => tooltip;
            set { tooltip = value; (tip ??= new ToolTip()).SetToolTip(this, value); }
        }

        protected override bool ShowFocusCues => FocusCuesEnabled && base.ShowFocusCues;
        protected override void Dispose(bool disposing) { if (disposing) tip?.Dispose(); base.Dispose(disposing); }

        internal static TextImageRelation Relation(eImagePosition p) =>
            p == eImagePosition.Left ? TextImageRelation.ImageBeforeText : p == eImagePosition.Top ? TextImageRelation.ImageAboveText :
            p == eImagePosition.Bottom ? TextImageRelation.TextAboveImage : TextImageRelation.TextBeforeImage;

        bool IShortcutTarget.CanFire => Visible && Enabled && !IsDisposed;
        Form IShortcutTarget.Form => FindForm();
        void IShortcutTarget.Fire() => PerformClick();
    }

    /// <summary>Label with a background style.</summary>
    public class LabelX : Label, BaseItemControl
    {
        StringAlignment h = StringAlignment.Near, v = StringAlignment.Center;
        public LabelX() { Align(); }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }
        public StringAlignment TextAlignment { get => h; set { h = value; Align(); } }
        public StringAlignment TextLineAlignment { get => v; set { v = value; Align(); } }
        public bool FontBold { get => Font.Bold; set => Font = new Font(Font, value ? Font.Style | FontStyle.Bold : Font.Style & ~FontStyle.Bold); }

        void Align()
        {
            int col = h == StringAlignment.Near ? 0 : h == StringAlignment.Center ? 1 : 2;
            int row = v == StringAlignment.Near ? 0 : v == StringAlignment.Center ? 1 : 2;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
