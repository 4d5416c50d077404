// Stand-in for DevComponents DotNetBar (not served): panels, group panel, tab controls and office form on Panel/Form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Panel with an element style; draws a border when the style has one.</summary>
    public class PanelControl : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        /// <summary>
        /// StyleMouseDown and StyleMouseOver are kept here but never painted, unlike DotNetBar,
        /// where they change the panel's look while the mouse is pressed on it or over it.
        /// </summary>
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;

        /// <summary>
        /// Of the element style, this stub uses only whether any border side is set, and then draws
        /// one solid ControlDark line round the client area. It ignores background colours,
        /// gradients, border colours, widths and corners, unlike DotNetBar, which paints the panel
        /// from its ElementStyle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Style.HasBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Panel whose Style paints a gradient background and borders.</summary>
    public class PanelEx : Panel
    {
        public PanelEx() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        public ItemStyle Style { get; } = new ItemStyle();
        /// <summary>
        /// As on PanelControl, StyleMouseDown and StyleMouseOver are kept here but never painted,
        /// whereas DotNetBar switches to them while the mouse is pressed on the panel or over it.
        /// </summary>
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; } = Color.Empty;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Style.BackColor1.Color.IsEmpty && Style.Border == eBorderType.None) { base.OnPaintBackground(e); return; }
            Style.Paint(e.Graphics, ClientRectangle, BackColor);
        }
    }

    /// <summary>Panel with a title bar; a click on the title collapses it to the title (sideways when docked left or right).</summary>
    public class ExpandablePanel : PanelEx
    {
        const int TitleHeight = 26;
        bool expanded = true;
        Size expandedSize;
        Control[] hidden = new Control[0];
        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public string TitleText { get; set; } = "";
        public bool ExpandOnTitleClick { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        public eCollapseDirection CollapseDirection { get; set; }
        public Rectangle ExpandedBounds { get; set; }
        bool Sideways => Dock == DockStyle.Left || Dock == DockStyle.Right || CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft;

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value)
                {
                    expandedSize = Size;
                    if (Sideways) Width = TitleHeight + 4; else Height = TitleHeight;
                    if (HideControlsWhenCollapsed)
                    {
                        var list = new System.Collections.Generic.List<Control>();
                        foreach (Control c in Controls) if (c.Visible) { list.Add(c); c.Visible = false; }
                        hidden = list.ToArray();
                    }
                }
                else
                {
                    var s = ExpandedBounds.Size.IsEmpty ? expandedSize : ExpandedBounds.Size;
                    if (Sideways) Width = s.Width; else Height = s.Height;
                    foreach (var c in hidden) c.Visible = true;
                    hidden = new Control[0];
                }
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; r.Y += TitleHeight; r.Height = Math.Max(0, r.Height - TitleHeight); return r; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, TitleHeight);
            TitleStyle.Paint(e.Graphics, r, SystemColors.ActiveCaption);
            TextRenderer.DrawText(e.Graphics, TitleText, Font, r, TitleStyle.ForeColor.Color.IsEmpty ? SystemColors.ActiveCaptionText : TitleStyle.ForeColor.Color,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (ExpandOnTitleClick && e.Y < TitleHeight) Expanded = !Expanded;
        }
    }

    /// <summary>Panel of a ribbon tab.</summary>
    public class RibbonPanel : PanelControl { }

    /// <summary>Page of a TabControl.</summary>
    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    /// <summary>Page of a SuperTabControl.</summary>
    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab) { OldTab = oldTab; NewTab = newTab; }
        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }

    public class TabStrip
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);
    }

    /// <summary>Tab control: a strip of TabItems over the page (AttachedControl) of the selected one.</summary>
    public class TabControl : Panel, ISupportInitialize
    {
        readonly TabSwitcher tabs;
        eTabStripAlignment alignment;
        public TabControl()
        {
            tabs = new TabSwitcher(this);
            tabs.Changed += (o, n) => SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(o as TabItem, n as TabItem));
        }
        public SubItemsCollection Tabs => tabs.Tabs;
        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;
        public TabItem SelectedTab { get => tabs.Selected as TabItem; set => tabs.Select(value); }
        public int SelectedTabIndex { get => tabs.Index; set => tabs.SetIndex(value); }
        public eTabStripAlignment TabAlignment { get => alignment; set { alignment = value; TabAlign(tabs.Strip, value); tabs.Fit(); } }
        public eTabLayoutType TabLayoutType { get; set; }
        /// <summary>
        /// Style, TabLayoutType, CanReorderTabs and SelectedTabFont only hold their values in this
        /// stub. In DotNetBar they set the tab look, the tab layout, whether tabs can be dragged
        /// into a new order, and the font of the selected tab.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public void BeginInit() { }
        public void EndInit() { tabs.Apply(); }

        internal static void TabAlign(ToolStrip strip, eTabStripAlignment a)
        {
            strip.Dock = a == eTabStripAlignment.Bottom ? DockStyle.Bottom : a == eTabStripAlignment.Left ? DockStyle.Left : a == eTabStripAlignment.Right ? DockStyle.Right : DockStyle.Top;
            strip.LayoutStyle = a == eTabStripAlignment.Left || a == eTabStripAlignment.Right ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
        }
    }

    /// <summary>Close and menu boxes of a SuperTabControl's strip.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    /// <summary>Tab control: a strip of SuperTabItems over the panel (AttachedControl) of the selected one.</summary>
    public class SuperTabControl : Panel, ISupportInitialize
    {
        readonly TabSwitcher tabs;
        eTabStripAlignment alignment;
        public SuperTabControl()
        {
            tabs = new TabSwitcher(this);
            tabs.Changed += (o, n) => SelectedTabChanged?.Invoke(this, EventArgs.Empty);
        }
        public SubItemsCollection Tabs => tabs.Tabs;
        public event EventHandler SelectedTabChanged;
        public SuperTabItem SelectedTab { get => tabs.Selected as SuperTabItem; set => tabs.Select(value); }
        public int SelectedTabIndex { get => tabs.Index; set => tabs.SetIndex(value); }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public eTabStripAlignment TabAlignment { get => alignment; set { alignment = value; TabControl.TabAlign(tabs.Strip, value); tabs.Fit(); } }
        public Font TabFont { get => tabs.Strip.Font; set { if (value != null) tabs.Strip.Font = value; } }
        /// <summary>
        /// SelectedTabFont, ReorderTabsEnabled and the ControlBox items only hold values here,
        /// unlike DotNetBar, which draws the selected tab in that font, lets tabs be dragged and
        /// shows the close and menu boxes.
        /// </summary>
        public Font SelectedTabFont { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public void BeginInit() { }
        public void EndInit() { tabs.Apply(); }
    }

    /// <summary>Form in the office look: a plain Form.</summary>
    public class OfficeForm : Form { }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>Client area of a ribbon form or panel.</summary>
    public class RibbonClientPanel : PanelControl { }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Panel with a title; its children sit in a body under the title (Controls is the body's).</summary>
    public class GroupPanel : PanelControl
    {
        readonly Panel body = new Panel { Dock = DockStyle.Fill };

        public GroupPanel()
        {
            base.Controls.Add(body);
            body.Click += (s, e) => OnClick(e);
            SetStyle(ControlStyles.ResizeRedraw, true);
            Fit();
        }

        public new ControlCollection Controls => body.Controls;
        /// <summary>
        /// TitleImagePosition is only held, and this stub draws no title image, whereas DotNetBar
        /// places the group panel's title image by it.
        /// </summary>
        public eTitleImagePosition TitleImagePosition { get; set; }

        int TitleHeight => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4;
        void Fit() => Padding = new Padding(1, Math.Max(1, TitleHeight), 1, 1);

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Fit(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Fit(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); body.ContextMenuStrip = ContextMenuStrip; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = TitleHeight;
            if (h == 0) return;
            var r = new Rectangle(2, 0, Width - 4, h);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (Style.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : Style.TextAlignment == eStyleTextAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, flags);
        }
    }
}
