// Stand-in for DevComponents DotNetBar (not served): ribbon, ribbon bars and context-menu bar on ToolStrip/ContextMenuStrip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Ribbon: a strip of tabs (RibbonTabItem) over the panel (RibbonPanel) of the selected tab.</summary>
    public class RibbonControl : Panel
    {
        readonly TabSwitcher tabs;
        public RibbonControl()
        {
            tabs = new TabSwitcher(this);
            QuickToolbarItems = tabs.Extra = new SubItemsCollection(tabs.Rebuild);
        }
        public SubItemsCollection Items => tabs.Tabs;
        public SubItemsCollection QuickToolbarItems { get; }
        /// <summary>
        /// BackgroundStyle and Style are stored but never read in this stub, so they change nothing
        /// on screen, whereas DotNetBar paints the ribbon's background and look from them.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public eDotNetBarStyle Style { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool AllowMerge { get; set; }
        public int TabGroupHeight { get; set; }
        public bool UseExternalCustomization { get; set; }
    }

    /// <summary>Texts of the ribbon's own menus and dialogs.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>A group of buttons on a ribbon panel: a ToolStrip whose items are BaseItems.</summary>
    public class RibbonBar : ToolStrip
    {
        public RibbonBar()
        {
            Dock = DockStyle.None;
            AutoSize = false;
            GripStyle = ToolStripGripStyle.Hidden;
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            Padding = new Padding(1, 1, 1, 18);
            Items = new SubItemsCollection(Rebuild);
        }

        public override DockStyle Dock
        {
            get => base.Dock;
            set { base.Dock = value; LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, Height - 18, Width, 18);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
        public new SubItemsCollection Items { get; }
        public event EventHandler ItemClick;
        /// <summary>
        /// These four styles and Style are stored but never read. The bar is drawn as a plain
        /// ToolStrip with its title in ForeColor, not with DotNetBar's styled background and title,
        /// and hovering changes nothing.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public string LicenseKey { get; set; }

        void Rebuild()
        {
            base.Items.Clear();
            foreach (var item in Items)
            {
                var v = item.MakeView(false);
                var it = item;
                v.Click += (s, e) => ItemClick?.Invoke(it, e);
                base.Items.Add(v);
            }
            FillWithOnlyItem();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FillWithOnlyItem();
        }

        /// <summary>A bar of one button is that button: a click anywhere above its title fires it.</summary>
        void FillWithOnlyItem()
        {
            if (base.Items.Count != 1) return;
            base.Items[0].AutoSize = false;
            base.Items[0].Size = new Size(Math.Max(1, Width - 4), Math.Max(1, Height - 20));
        }
    }

    /// <summary>Holds popup menus (ButtonItems with sub items) and attaches them to controls as context menus.</summary>
    public class ContextMenuBar : Control, ISupportInitialize
    {
        public ContextMenuBar()
        {
            Visible = false;
            Items = new SubItemsCollection(null);
        }
        public SubItemsCollection Items { get; }
        public bool AntiAlias { get; set; }
        public eDockSide DockSide { get; set; }
        public bool IsMaximized { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Shows the sub items of menu as the context menu of control.</summary>
        public void SetContextMenuEx(Control control, BaseItem menu)
        {
            if (control == null) return;
            if (menu == null) { control.ContextMenuStrip = null; return; }
            var strip = new ContextMenuStrip { RightToLeft = control.RightToLeft };
            strip.Opening += (s, e) =>
            {
                strip.Items.Clear();
                foreach (var sub in menu.SubItems) strip.Items.Add(sub.MakeView(true));
                e.Cancel = strip.Items.Count == 0 || !menu.Enabled;
            };
            control.ContextMenuStrip = strip;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
