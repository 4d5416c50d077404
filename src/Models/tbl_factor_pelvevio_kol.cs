namespace Classic.Models {
	/// <summary>
	/// What an invoice settlement row of tbl_hesab settles by, read from its tasvieh code
	/// ("5" cash box, "6" bank, "100"/"101"/"102" the other accounts, "1" cheque).
	/// </summary>
	public class tbl_factor_pelvevio_kol
	{
		public tbl_factor_pelvevio_kol(string tasvieh)
		{
			sandogh = tasvieh == "5";
			bank = tasvieh == "6";
			tashviyeh = tasvieh == "100";
			tashviyeh_2 = tasvieh == "101";
			tashviyeh_3 = tasvieh == "102";
			cecks_bed = tasvieh == "1";
		}

		public bool sandogh { get; }
		public bool bank { get; }
		public bool tashviyeh { get; }
		public bool tashviyeh_2 { get; }
		public bool tashviyeh_3 { get; }
		public bool cecks_bed { get; }
	}
}
