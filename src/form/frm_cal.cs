/*
 * Drives a left-to-right calculator in which every button and accepted keystroke ends up in press.
 * The state is acc for the running result, op for the pending operator (a space means none) and
 * new_number, which is set when the next digit should start a fresh entry. An operator applies the
 * pending one at once, with no precedence: 2 + 3 * 4 = gives 5 at the * key and 20 at =.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// A four-function calculator (decimal arithmetic), worked with its buttons or the keyboard.
    /// </summary>
    public partial class frm_cal : Form
    {
        decimal acc = 0;
        char op = ' ';
        bool new_number = true;

        public frm_cal()
        {
            InitializeComponent();
        }

        private void key_Click(object sender, EventArgs e)
        {
            // The button's label is itself the input character, so a label change alters what the
            // key does.
            press(((Button)sender).Text[0]);
        }

        private void frm_cal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter maps to '=', Backspace to '←' and Escape to 'C'. Characters outside the
            // accepted set, lowercase 'c' among them, are left for normal handling.
            char c = e.KeyChar == '\r' ? '=' : e.KeyChar == '\b' ? '←' : e.KeyChar == (char)27 ? 'C' : e.KeyChar;
            if ("0123456789.+-*/=C←".IndexOf(c) >= 0)
            {
                e.Handled = true;
                press(c);
            }
        }

        private decimal current
        {
            get
            {
                decimal d;
                // Strips the group separators that show inserts and parses with the invariant
                // culture; a non-numeric display such as an error message reads as 0.
                return decimal.TryParse(txt_display.Text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
        }

        private void show(decimal d)
        {
            // Adds group separators and shows up to ten decimals with trailing zeros dropped; for
            // example, 1234.5 shows as 1,234.5.
            txt_display.Text = d.ToString("#,0.##########", CultureInfo.InvariantCulture);
        }

        private void press(char c)
        {
            if (char.IsDigit(c) || c == '.')
            {
                // Commas are removed before a digit is appended, so typing 5 after 1,234 gives
                // 12345. A second '.' is ignored, and a lone leading 0 is replaced by the first
                // digit.
                string text = new_number ? "0" : txt_display.Text.Replace(",", "");
                if (c == '.' && text.Contains("."))
                {
                    return;
                }
                text = text == "0" && c != '.' ? c.ToString() : text + c;
                new_number = false;
                txt_display.Text = text;
                return;
            }
            switch (c)
            {
                case 'C':
                    acc = 0; op = ' '; new_number = true;
                    txt_display.Text = "0";
                    return;
                case '←':
                    // Deletes only within an entry being typed; after a result or at one character
                    // it resets to 0.
                    if (!new_number && txt_display.Text.Length > 1)
                    {
                        txt_display.Text = txt_display.Text.Substring(0, txt_display.Text.Length - 1);
                    }
                    else
                    {
                        txt_display.Text = "0";
                        new_number = true;
                    }
                    return;
            }
            // A second operator pressed straight after another just replaces the pending one: 5 +
            // * 2 = yields 10.
            if (!new_number || op == ' ')
            {
                try
                {
                    // Decimal division by zero and results beyond decimal's range throw; either
                    // way every piece of state is reset, so the next key starts from scratch.
                    acc = calc(acc, current, op);
                }
                catch (DivideByZeroException)
                {
                    acc = 0; op = ' '; new_number = true;
                    txt_display.Text = "تقسیم بر صفر";
                    return;
                }
                catch (OverflowException)
                {
                    acc = 0; op = ' '; new_number = true;
                    txt_display.Text = "خطا";
                    return;
                }
                show(acc);
            }
            // Equals clears the pending operator, so the next operator starts from the shown
            // result.
            op = c == '=' ? ' ' : c;
            new_number = true;
        }

        private static decimal calc(decimal a, decimal b, char op)
        {
            switch (op)
            {
                case '+': return a + b;
                case '-': return a - b;
                case '*': return a * b;
                case '/': return a / b;
                // With no pending operator, the current entry simply becomes the accumulator.
                default: return b;
            }
        }
    }
}
