/*
 * Queries tafsil rows from the injected DatabaseContext and returns them as a list of code/name
 * DTOs or as a code-to-name dictionary. Both queries keep only rows whose id_tbl_sale_mali_FK
 * equals the static frm_login.id_tbl_sale_mali and whose C_closed is false, so that static value
 * must be set before either method runs.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Classic.form;
using Classic.Models;
using Classic.Services.SarFaslServices.DTOs;

namespace Classic.Services.SarFaslServices
{
	internal class TblTafsilService : ITblTafsilService
	{
		private readonly DatabaseContext _databaseContext;

		public TblTafsilService(DatabaseContext databaseContext)
		{
			_databaseContext = databaseContext;
		}

		public async Task<List<tbl_tafsilDto>> GetAlltbl_tafsillist()
		{
			return await _databaseContext.tbl_tafsil
				.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.C_closed == false)
				.Select(n => new tbl_tafsilDto
				{
					Namesarfasl = n.name,
					codsarfasl = n.id_tbl_tafsil
				})
				.ToListAsync();
		}

		/// <summary>
		/// Grouping by id_tbl_tafsil stops ToDictionaryAsync from throwing on duplicate codes. For
		/// a repeated code, the name comes from whichever row First() picks in its group.
		/// </summary>
		public async Task<Dictionary<decimal, string>> GetAlltbl_tafsilDict()
		{
			return await _databaseContext.tbl_tafsil
				.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.C_closed == false)
				.GroupBy(t => t.id_tbl_tafsil)
				.ToDictionaryAsync(g => g.Key, g => g.First().name);
		}
	}
}
