using System.Collections.Generic;
using System.Threading.Tasks;

namespace Classic.Services.SarFaslServices
{
	public interface ITblTafsilService
	{
		/// <summary>
		/// Account code to name of every open tafsil of the logged-in fiscal year.
		/// </summary>
		Task<Dictionary<decimal, string>> GetAlltbl_tafsilDict();
	}
}
