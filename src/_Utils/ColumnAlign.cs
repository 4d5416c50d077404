namespace Classic._Utils
{
	/// <summary>
	/// Text alignment of a column in the HTML tables of HtmlTableExtensions.
	/// </summary>
	public enum ColumnAlign
	{
		Right,
		Center,
		Left
	}
}
