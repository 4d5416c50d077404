using System;

namespace Classic._Utils
{
	public static class NumericFormattingUtility
	{
		/// <summary>
		/// Removes commas and spaces and replaces each dot with "000".
		/// Returns the formatted number without decimals as a string with thousand separators.
		/// </summary>
		public static string FormatNumericInput(string input)
		{
			if (string.IsNullOrWhiteSpace(input))
				return string.Empty;

			// Try parsing
			if (decimal.TryParse(input.Replace(",", "").Replace(" ", "").Replace(".", "000"), out decimal number))
			{
				// Format number without decimals
				return number.ToString("#,##0");
			}
			else
			{
				return string.Empty;
			}
		}

	}
}
