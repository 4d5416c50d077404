using System.Linq;
using Telerik.WinControls.UI;

namespace Classic.Extentions
{
	/// <summary>
	/// Number format of grid columns, written with the group separator of the current culture.
	/// </summary>
	public static class GridRegionalFormatter
	{
		public enum NumberDisplayMode
		{
			/// <summary>Thousands grouped; decimals shown only when the value has them.</summary>
			AutoDecimal
		}

		public static void ApplyRegionalFormat(this RadGridView grid, NumberDisplayMode mode, params string[] columns)
		{
			foreach (string name in columns)
			{
				var column = grid.Columns.FirstOrDefault(c => c.Name == name || c.FieldName == name);
				if (column != null)
					column.FormatString = "{0:#,0.#####}";
			}
		}
	}
}
