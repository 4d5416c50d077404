// Stand-in for TextBoxtest (not served): TxtProNet, the program's entry box, on a TextBox.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace TextBoxtest
{
    /// <summary>
    /// A TextBox that filters what may be typed (Type* flags: digits, English, Persian letters,
    /// extra characters, or everything), fills a Persian date mask ("13__/__/__"), adds thousands
    /// separators (AutoSprator), moves on with Enter, closes its form with Esc and changes colours
    /// and font while it has the focus.
    /// </summary>
    public class TxtProNet : TextBox
    {
        public TxtProNet() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        private const string EmptyDateMask = "13__/__/__";

        private Color _backColor, _foreColor;
        private Font _font;
        private bool _focusStyled, _formatting;
        private ToolTip _tip;

        public bool AutoSprator { get; set; }
        public bool EnterToTab { get; set; } = true;
        public bool EscToClose { get; set; }
        public Color FocusBackColor { get; set; } = Color.Empty;
        public Color FocusForeColor { get; set; } = Color.Empty;
        public Font FocusFont { get; set; }
        public bool FocusTextSelect { get; set; } = true;
        public bool MessageEmptyShowDialog { get; set; }
        public string MessegeEmpty { get; set; } = "";
        public bool MessegeEmptyInFormRight { get; set; } = true;
        public bool MessegeEmptyShowInForm { get; set; }
        public bool TypeAllChar { get; set; }
        public bool TypeDateShamsi { get; set; }
        public bool TypeEnglishOnly { get; set; }
        public bool TypeFarsiOnly { get; set; }
        public bool TypeNumricOnly { get; set; }
        public string TypeOtherChar { get; set; } = "";

        private bool NoFilter => TypeAllChar || !(TypeNumricOnly || TypeEnglishOnly || TypeFarsiOnly || TypeDateShamsi || !string.IsNullOrEmpty(TypeOtherChar));

        protected override void OnEnter(EventArgs e)
        {
            if (!_focusStyled)
            {
                _backColor = BackColor; _foreColor = ForeColor; _font = Font;
                if (!FocusBackColor.IsEmpty && FocusBackColor.A == 255) BackColor = FocusBackColor;
                if (!FocusForeColor.IsEmpty) ForeColor = FocusForeColor;
                if (FocusFont != null) Font = FocusFont;
                _focusStyled = true;
            }
            base.OnEnter(e);
            if (FocusTextSelect)
            {
                SelectAll();
                if (IsHandleCreated) BeginInvoke((Action)(() => { if (Focused) SelectAll(); }));
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if (_focusStyled)
            {
                BackColor = _backColor; ForeColor = _foreColor; Font = _font;
                _focusStyled = false;
            }
            _tip?.Hide(this);
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterToTab && !(Multiline && AcceptsReturn))
            {
                e.SuppressKeyPress = true;
                if (ShowEmptyMessage()) { base.OnKeyDown(e); return; }
                // Focus moves on first, so a KeyDown handler that focuses another box wins.
                Control parent = Parent;
                if (parent != null)
                    (FindForm() ?? parent).SelectNextControl(this, true, true, true, true);
            }
            if (TypeDateShamsi && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) && !ReadOnly)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                EraseDateDigit(e.KeyCode == Keys.Back);
            }
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape && EscToClose && !e.Handled)
            {
                Form f = FindForm();
                if (f != null && !f.IsDisposed && !f.Disposing) f.Close();
            }
        }

        private bool ShowEmptyMessage()
        {
            if (string.IsNullOrEmpty(MessegeEmpty) || Text.Trim().Length > 0) return false;
            if (MessageEmptyShowDialog)
                MessageBox.Show(MessegeEmpty, "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            else if (MessegeEmptyShowInForm)
            {
                if (_tip == null) _tip = new ToolTip();
                _tip.Show(MessegeEmpty, this, MessegeEmptyInFormRight ? Width : 0, Height, 3000);
            }
            else return false;
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char c = e.KeyChar;
            if (e.Handled || char.IsControl(c) || ReadOnly) return;
            if (TypeDateShamsi)
            {
                e.Handled = true;
                char d = LatinDigit(c);
                if (d != '\0') TypeDateDigit(d);
                return;
            }
            if (NoFilter) return;
            if (TypeOtherChar != null && TypeOtherChar.IndexOf(c) >= 0) return;
            if (TypeNumricOnly)
            {
                char d = LatinDigit(c);
                // "+" passes too: the program's amount boxes turn it into three zeros.
                if (d == c || c == '+') return;
                if (d != '\0') { e.Handled = true; SelectedText = d.ToString(); return; }
            }
            bool latin = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
            if (TypeEnglishOnly && (latin || c == ' ')) return;
            if (TypeFarsiOnly && (c == ' ' || c == '\u200C' || (char.IsLetter(c) && !latin))) return;
            e.Handled = true;
        }

        /// <summary>Latin digit for a Latin, Persian or Arabic-Indic digit; '\0' for anything else.</summary>
        private static char LatinDigit(char c)
        {
            if (c >= '0' && c <= '9') return c;
            if (c >= '\u06F0' && c <= '\u06F9') return (char)('0' + c - '\u06F0');
            if (c >= '\u0660' && c <= '\u0669') return (char)('0' + c - '\u0660');
            return '\0';
        }

        private static bool IsMask(string s) => s != null && s.Length == 10 && s[4] == '/' && s[7] == '/';

        /// <summary>Overwrites the next place of the yyyy/MM/dd mask, skipping the slashes.</summary>
        private void TypeDateDigit(char d)
        {
            string s = Text;
            int pos = SelectionStart;
            if (!IsMask(s) || SelectionLength >= s.Length) { s = "____/__/__"; pos = 0; }
            if (pos == 4 || pos == 7) pos++;
            if (pos >= 10) return;
            char[] a = s.ToCharArray();
            a[pos] = d;
            pos++;
            if (pos == 4 || pos == 7) pos++;
            Text = new string(a);
            SelectionStart = Math.Min(pos, 10);
            SelectionLength = 0;
        }

        private void EraseDateDigit(bool back)
        {
            string s = Text;
            if (!IsMask(s)) { Text = EmptyDateMask; SelectionStart = 2; return; }
            int pos = SelectionStart;
            char[] a = s.ToCharArray();
            if (SelectionLength >= s.Length) { Text = EmptyDateMask; SelectionStart = 2; return; }
            if (back) { pos--; if (pos == 4 || pos == 7) pos--; }
            else if (pos == 4 || pos == 7) pos++;
            if (pos < 0 || pos >= 10) return;
            a[pos] = '_';
            Text = new string(a);
            SelectionStart = pos;
        }

        /// <summary>
        /// Text set while the box has the focus (a TextChanged handler that formats what is typed)
        /// keeps the caret's place from the end, so typing goes on where it was.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (!Focused) { base.Text = value; return; }
                int fromEnd = TextLength - SelectionStart;
                base.Text = value;
                SelectionStart = Math.Max(0, TextLength - fromEnd);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // When the separators are put in, setting Text has already raised TextChanged.
            if (AutoSprator && !_formatting && FormatThousands()) return;
            base.OnTextChanged(e);
        }

        /// <summary>Shows the number with thousands separators.</summary>
        private bool FormatThousands()
        {
            string raw = Text.Replace(",", "");
            if (raw.Length == 0) return false;
            int dot = raw.IndexOf('.');
            string whole = dot >= 0 ? raw.Substring(0, dot) : raw;
            string neg = whole.StartsWith("-") ? "-" : "";
            whole = whole.Substring(neg.Length);
            if (whole.Length == 0 || !decimal.TryParse(whole, NumberStyles.None, CultureInfo.InvariantCulture, out decimal v)) return false;
            string shown = neg + v.ToString("#,0", CultureInfo.InvariantCulture) + (dot >= 0 ? raw.Substring(dot) : "");
            if (shown == Text) return false;
            _formatting = true;
            try { Text = shown; }
            finally { _formatting = false; }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
