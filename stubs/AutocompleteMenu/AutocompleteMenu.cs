// Stand-in for AutocompleteMenu (AutocompleteMenuNS, not served): a drop-down list under a text box offering the given items as the user types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
    public class AutocompleteMenu : Component
    {
        private static readonly Dictionary<Control, AutocompleteMenu> Attached = new Dictionary<Control, AutocompleteMenu>();

        private ToolStripDropDown _popup;
        private ListBox _list;
        private Control _target;

        public Font Font { get; set; } = SystemFonts.DefaultFont;
        /// <summary>
        /// Only stored in this stub and never shown, whereas the library's menu draws item images
        /// from this list.
        /// </summary>
        public ImageList ImageList { get; set; }
        public string[] Items { get; set; } = new string[0];
        public object TargetControlWrapper { get; set; }

        /// <summary>Attaches <paramref name="menu"/> to the text box; null detaches any menu from it.</summary>
        public void SetAutocompleteMenu(Control targetControl, AutocompleteMenu menu)
        {
            if (targetControl == null) return;
            if (Attached.TryGetValue(targetControl, out AutocompleteMenu old))
            {
                targetControl.TextChanged -= old.Target_TextChanged;
                targetControl.KeyDown -= old.Target_KeyDown;
                targetControl.Leave -= old.Target_Leave;
                Attached.Remove(targetControl);
            }
            if (menu == null) return;
            Attached[targetControl] = menu;
            targetControl.TextChanged += menu.Target_TextChanged;
            targetControl.KeyDown += menu.Target_KeyDown;
            targetControl.Leave += menu.Target_Leave;
            targetControl.Disposed += (s, e) => Attached.Remove(targetControl);
        }

        private void Target_TextChanged(object sender, EventArgs e)
        {
            var box = (Control)sender;
            if (!box.Focused) return;
            string typed = box.Text.Trim();
            // This stub matches the whole trimmed text anywhere in an item, ignoring case, skips
            // an exact match, keeps at most 20 and opens at once. The library instead waits an
            // interval and a minimum fragment length, and by default lists items that start with
            // the fragment.
            string[] found = typed.Length == 0 || Items == null ? new string[0]
                : Items.Where(i => i != null && i.IndexOf(typed, StringComparison.CurrentCultureIgnoreCase) >= 0 && i != typed).Take(20).ToArray();
            if (found.Length == 0) { Close(); return; }
            EnsurePopup();
            _target = box;
            _list.Items.Clear();
            _list.Items.AddRange(found);
            _list.Font = Font;
            _list.Size = new Size(Math.Max(box.Width, 120), Math.Min(found.Length, 8) * _list.ItemHeight + 4);
            ((ToolStripControlHost)_popup.Items[0]).Size = _list.Size;
            if (!_popup.Visible)
            {
                _popup.Show(box, new Point(0, box.Height));
                box.Focus(); // typing goes on in the box
            }
        }

        private void Target_KeyDown(object sender, KeyEventArgs e)
        {
            if (_popup == null || !_popup.Visible || _target != sender) return;
            switch (e.KeyCode)
            {
                case Keys.Down:
                case Keys.Up:
                    int i = _list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                    if (i >= 0 && i < _list.Items.Count) _list.SelectedIndex = i;
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    if (_list.SelectedIndex >= 0) { Pick(); e.Handled = e.SuppressKeyPress = true; }
                    break;
                case Keys.Escape:
                    Close();
                    e.Handled = true;
                    break;
            }
        }

        private void Target_Leave(object sender, EventArgs e)
        {
            var box = (Control)sender;
            if (_list != null && box.IsHandleCreated)
                box.BeginInvoke((Action)(() => { if (!_list.ContainsFocus) Close(); }));
        }

        private void EnsurePopup()
        {
            if (_popup != null) return;
            _list = new ListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
            _list.MouseClick += (s, e) => Pick();
            _popup = new ToolStripDropDown { AutoClose = false, Padding = Padding.Empty };
            _popup.Items.Add(new ToolStripControlHost(_list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
        }

        private void Pick()
        {
            if (_target == null || _list.SelectedItem == null) return;
            string text = _list.SelectedItem.ToString();
            Close();
            _target.Text = text;
            if (_target is TextBoxBase tb) tb.SelectionStart = text.Length;
            _target.Focus();
        }

        private void Close()
        {
            if (_popup != null && _popup.Visible) _popup.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _popup?.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace AutocompleteMenu
{
    // The program imports this namespace (using AutocompleteMenu;); the component is AutocompleteMenuNS.AutocompleteMenu.
    internal static class NamespaceHolder { }
}
