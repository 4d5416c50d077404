using System;
using System.Windows.Forms;

namespace Classic._Utils
{
	public static class TextBoxUtils
	{
		/// <summary>
		/// Converts any "." in the text of a textbox to "000".
		/// Moves the cursor to the end of the text.
		/// </summary>
		public static void ConvertDotToNumber(TextBox textBox)
		{
			if (string.IsNullOrEmpty(textBox.Text) || string.IsNullOrWhiteSpace(textBox.Text))
				return;

			string original = textBox.Text;
			string modified = original.Replace(".", "000");

			textBox.Text = modified;

			// Move caret to end
			SendKeys.Send("{End}");
		}

		/// <summary>
		/// Throws on null; also sends an End keystroke to the focused control.
		/// </summary>
		public static string ConvertDotToNumber(string textBox)
		{

			string modified = textBox.Replace(".", "000");

			// Move caret to end
			SendKeys.Send("{End}");

			return modified;
		}

		/// <summary>
		/// Text that does not parse is left unchanged; any fraction is rounded away by N0.
		/// </summary>
		public static void FormatNumberWithCommas(TextBox textBox)
		{
			if (string.IsNullOrEmpty(textBox.Text) || string.IsNullOrWhiteSpace(textBox.Text))
				return;

			// Try to parse as decimal
			if (decimal.TryParse(textBox.Text.Replace(",", ""), out decimal value))
			{
				// Format with thousand separator, no decimals
				textBox.Text = value.ToString("N0"); // e.g. 1,234
			}
		}
		/// <summary>
		/// Returns the input unchanged when it does not parse; null throws.
		/// </summary>
		public static string FormatNumberWithCommas(string textBox)
		{

			// Try to parse as decimal
			if (decimal.TryParse(textBox.Replace(",", ""), out decimal value))
			{
				// Format with thousand separator, no decimals
				textBox = value.ToString("N0"); // e.g. 1,234
			}
			return textBox.ToString();
		}
	}
}
