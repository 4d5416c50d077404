/*
 * Carries one tafsil row's code and name out of TblTafsilService queries.
 */
namespace Classic.Services.SarFaslServices.DTOs
{
	public class tbl_tafsilDto
	{
		public decimal codsarfasl { get; set; }
		public string Namesarfasl { get; set; }
	}
}
