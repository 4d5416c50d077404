// Stand-in for DevComponents DotNetBar (not served): bar items (BaseItem, ButtonItem, LabelItem, tab items) shown as ToolStrip items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Ordered list of items; tells its owner when it changes.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        readonly Action changed;
        internal SubItemsCollection(Action changed) { this.changed = changed; }
        public void AddRange(BaseItem[] items) { foreach (var i in items) Items.Add(i); changed?.Invoke(); }
        protected override void InsertItem(int index, BaseItem item) { base.InsertItem(index, item); changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); changed?.Invoke(); }
        public BaseItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    /// <summary>Base of all bar items. Its state (Text, Visible, Enabled) is its own and is copied to the ToolStrip item that shows it.</summary>
    public class BaseItem : Component
    {
        string text = "", tooltip;
        bool visible = true, enabled = true;
        SubItemsCollection subItems;
        internal ToolStripItem View;
        internal Control Attached;

        public string Name { get; set; } = "";
        public string Description { get; set; }
        public virtual string Text { get => text; set { text = value ?? ""; Sync(); } }
        public bool Visible { get => visible; set { visible = value; Sync(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
        public string Tooltip { get => tooltip; set { tooltip = value; Sync(); } }
        public SubItemsCollection SubItems => subItems ??= new SubItemsCollection(Rebuild);
        internal bool HasSubItems => subItems != null && subItems.Count > 0;

        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem NewView(bool menu) =>
            menu ? new ToolStripMenuItem() : HasSubItems ? new ToolStripDropDownButton() : (ToolStripItem)new ToolStripButton();

        /// <summary>Makes the ToolStrip item that shows this item (in a bar when menu is false, in a menu when true).</summary>
        internal ToolStripItem MakeView(bool menu)
        {
            var v = NewView(menu);
            v.Name = Name;
            v.Click += (s, e) => { if (!(s is ToolStripDropDownItem d && d.DropDownItems.Count > 0 && !(d is ToolStripMenuItem))) RaiseClick(); };
            View = v;
            Rebuild();
            return v;
        }

        void Rebuild()
        {
            if (View is ToolStripDropDownItem d)
            {
                d.DropDownItems.Clear();
                if (subItems != null) foreach (var s in subItems) d.DropDownItems.Add(s.MakeView(true));
            }
            Sync();
        }

        internal virtual void Sync()
        {
            if (View == null) return;
            View.Text = text;
            View.Visible = visible;
            View.Enabled = enabled;
            View.ToolTipText = tooltip;
        }

        /// <summary>The form whose keys fire this item's shortcuts.</summary>
        internal Form OwnerForm => (View?.Owner is ToolStripDropDown dd ? dd.OwnerItem?.Owner : View?.Owner)?.FindForm();
    }

    public class LabelItem : BaseItem
    {
        internal override ToolStripItem NewView(bool menu) => new ToolStripLabel();
    }

    public class ButtonItem : BaseItem, IShortcutTarget
    {
        Image image;
        eImagePosition imagePosition;
        public ButtonItem() { }
        public Image Image { get => image; set { image = value; Sync(); } }
        public eImagePosition ImagePosition { get => imagePosition; set { imagePosition = value; Sync(); } }
        /// <summary>
        /// ImageListSizeSelection, the image paddings, ItemAlignment, AutoExpandOnClick,
        /// PulseSpeed, SubItemsExpandWidth and Shape are stored but never read. Unlike in
        /// DotNetBar, they change neither the item's layout nor its behaviour.
        /// </summary>
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public int PulseSpeed { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public ShapeDescriptor Shape { get; set; }
        ShortcutsCollection shortcuts;
        public ShortcutsCollection Shortcuts => shortcuts ??= new ShortcutsCollection(this);

        internal override void Sync()
        {
            base.Sync();
            if (View == null) return;
            View.Image = image;
            View.ImageScaling = ToolStripItemImageScaling.None;
            View.DisplayStyle = image != null && Text.Length > 0 ? ToolStripItemDisplayStyle.ImageAndText : image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            View.TextImageRelation = ButtonX.Relation(imagePosition);
        }

        bool IShortcutTarget.CanFire => Visible && Enabled && View != null;
        Form IShortcutTarget.Form => OwnerForm;
        void IShortcutTarget.Fire() => RaiseClick();
    }

    /// <summary>Tab of a RibbonControl; selecting it shows its Panel.</summary>
    public class RibbonTabItem : BaseItem
    {
        bool isChecked;
        internal TabSwitcher Owner;
        public RibbonPanel Panel { get => Attached as RibbonPanel; set { Attached = value; Owner?.Apply(); } }
        public bool Checked { get => isChecked; set { isChecked = value; if (value) Owner?.Select(this); } }
        public void Select() => Checked = true;
        internal void SetChecked(bool value) { isChecked = value; if (View is ToolStripButton b) b.Checked = value; }
    }

    /// <summary>Tab of a TabControl; selecting it shows its AttachedControl.</summary>
    public class TabItem : BaseItem
    {
        internal TabSwitcher Owner;
        public TabItem() { }
        public TabItem(IContainer container) { container?.Add(this); }
        public Control AttachedControl { get => Attached; set { Attached = value; Owner?.Apply(); } }
    }

    /// <summary>Tab of a SuperTabControl; selecting it shows its AttachedControl.</summary>
    public class SuperTabItem : BaseItem
    {
        internal TabSwitcher Owner;
        public Control AttachedControl { get => Attached; set { Attached = value; Owner?.Apply(); } }
        public bool GlobalItem { get; set; }
        public void Focus() => Owner?.Select(this);
    }

    /// <summary>Shortcut keys of a button; a key pressed on the owner's form fires the button.</summary>
    public class ShortcutsCollection : List<eShortcut>
    {
        internal ShortcutsCollection(IShortcutTarget owner) { ShortcutRouter.Register(owner); }
    }

    internal interface IShortcutTarget
    {
        ShortcutsCollection Shortcuts { get; }
        bool CanFire { get; }
        Form Form { get; }
        void Fire();
    }

    internal sealed class ShortcutRouter : IMessageFilter
    {
        static readonly List<WeakReference> targets = new List<WeakReference>();
        static bool installed;

        internal static void Register(IShortcutTarget t)
        {
            lock (targets)
            {
                targets.Add(new WeakReference(t));
                if (installed) return;
                installed = true;
            }
            Application.AddMessageFilter(new ShortcutRouter());
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x100 && m.Msg != 0x104) return false;
            var key = (eShortcut)(((Keys)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys);
            var focused = Control.FromChildHandle(m.HWnd);
            if (focused is TextBoxBase tb && !tb.ReadOnly && (key == eShortcut.Del || key == eShortcut.Ins || key == eShortcut.CtrlA)) return false;
            Form form = focused?.FindForm() ?? Form.ActiveForm;
            if (form == null) return false;
            IShortcutTarget hit = null;
            lock (targets)
            {
                targets.RemoveAll(w => !w.IsAlive);
                foreach (var w in targets)
                    if (w.Target is IShortcutTarget t && t.Shortcuts.Contains(key) && t.CanFire && t.Form == form) { hit = t; break; }
            }
            if (hit == null) return false;
            hit.Fire();
            return true;
        }
    }

    /// <summary>Shows a set of tabs on a ToolStrip of its host control and the selected tab's attached control.</summary>
    internal sealed class TabSwitcher
    {
        readonly Control host;
        internal readonly ToolStrip Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = true };
        internal readonly SubItemsCollection Tabs;
        internal SubItemsCollection Extra;
        internal int Index = -1;
        internal event Action<BaseItem, BaseItem> Changed;

        internal TabSwitcher(Control host)
        {
            this.host = host;
            Tabs = new SubItemsCollection(Rebuild);
            host.Controls.Add(Strip);
            host.ControlAdded += (s, e) => { if (e.Control != Strip) { Strip.SendToBack(); Apply(); } };
        }

        internal BaseItem Selected => Index >= 0 && Index < Tabs.Count ? Tabs[Index] : null;

        internal void Select(BaseItem tab) => SetIndex(Tabs.IndexOf(tab));

        internal void SetIndex(int index)
        {
            var old = Selected;
            Index = index;
            Apply();
            if (old != Selected && Selected != null) Changed?.Invoke(old, Selected);
        }

        internal void Rebuild()
        {
            Strip.Items.Clear();
            foreach (var t in Tabs)
            {
                switch (t) { case RibbonTabItem r: r.Owner = this; if (r.Checked) Index = Tabs.IndexOf(t); break; case TabItem i: i.Owner = this; break; case SuperTabItem s: s.Owner = this; break; }
                var v = t.MakeView(false);
                v.Click += (s, e) => Select(t);
                v.Paint += PaintSideways;
                v.TextChanged += (s, e) => Fit();
                Strip.Items.Add(v);
            }
            Fit();
            if (Extra != null)
                foreach (var x in Extra) { var v = x.MakeView(false); v.Alignment = ToolStripItemAlignment.Right; Strip.Items.Add(v); }
            if (Index < 0 && Tabs.Count > 0) Index = 0;
            Apply();
        }

        bool Side => Strip.Dock == DockStyle.Left || Strip.Dock == DockStyle.Right;

        /// <summary>
        /// Tabs on a side are drawn sideways, as DotNetBar draws them, so the strip stays as narrow
        /// as the pages were laid out for (Mono's ToolStrip does not draw vertical text).
        /// </summary>
        internal void Fit()
        {
            if (!Side) return;
            Strip.AutoSize = false;
            Strip.Width = 29;
            foreach (ToolStripItem v in Strip.Items)
            {
                v.AutoSize = false;
                v.DisplayStyle = ToolStripItemDisplayStyle.None;
                v.Size = new Size(27, TextRenderer.MeasureText(v.Text, v.Font).Width + 12);
            }
        }

        void PaintSideways(object sender, PaintEventArgs e)
        {
            var v = (ToolStripItem)sender;
            if (!Side) return;
            e.Graphics.TranslateTransform(v.Width, 0);
            e.Graphics.RotateTransform(90);
            using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var b = new SolidBrush(v.ForeColor))
                e.Graphics.DrawString(v.Text, v.Font, b, new RectangleF(0, 0, v.Height, v.Width), f);
            e.Graphics.ResetTransform();
        }

        internal void Apply()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                var t = Tabs[i];
                bool on = i == Index;
                if (t is RibbonTabItem r) r.SetChecked(on);
                else if (t.View is ToolStripButton b) b.Checked = on;
                var c = t.Attached;
                if (c == null) continue;
                if (on && c.Parent == host) c.BringToFront();
                c.Visible = on;
            }
        }
    }
}
