/*
 * Holds the filter, key selectors and projection for grouping report rows by cod_kala. imk drops
 * zero-sale rows, iml supplies each row's grouping key, imm reads a group's key, and imn folds a
 * group into one totals row with a derived amount. imz, ina and inb give the same cod_kala key for
 * two other row shapes. No state is shared; each method works only on its argument.
 */
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
	public partial class frm_rpt_poorsant : Form
	{
		private sealed partial class afa
		{
			internal bool imk(dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> row)
			{
				decimal? tedad_forosh = row.tedad_forosh;
				decimal zero = default(decimal);
				// Rejects a row only when tedad_forosh is exactly zero; a null count makes
				// HasValue false, so the negated test is true and the row is kept.
				return !((tedad_forosh.GetValueOrDefault() == zero) & tedad_forosh.HasValue);
			}

			internal decimal? iml(dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> row)
			{
				return row.cod_kala;
			}

			internal decimal? imm(IGrouping<decimal?, dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>> res)
			{
				return res.Key;
			}

			/// <summary>
			/// Builds one output row per group: the code key, the first row's name_kala, and sums
			/// of each numeric column, plus a computed eleventh field.
			/// </summary>
			internal ea<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> imn(IGrouping<decimal?, dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>> res)
			{
				int percentDivisor = 100;
				decimal? key = res.Key;
				string name_kala = res.Select((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.name_kala).FirstOrDefault();
				// Enumerable.Sum over nullable decimals skips null entries and yields 0 when every
				// entry is null, so these totals carry a value for any group.
				decimal? tedad_forosh = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_forosh);
				decimal? tedad_barghashti = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_barghashti);
				decimal? tedad_khales = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.tedad_khales);
				decimal? nerkh_forosh = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.nerkh_forosh);
				decimal? mab_forosh = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_forosh);
				decimal? mab_bargashti = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_bargashti);
				decimal? mab_khales = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_khales);
				decimal? poorsant = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.poorsant);
				// These repeat the mab_khales and poorsant sums so the product below works from
				// group totals, not per-row values.
				decimal? totalKhales = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.mab_khales);
				decimal? totalPoorsant = res.Sum((dz<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> n) => n.poorsant);
				decimal? product;
				// Lifted arithmetic: if either total were null the product stays null, and the
				// division below then also yields null.
				if (!(totalKhales.HasValue & totalPoorsant.HasValue))
				{
					decimal? empty = default(decimal?);
					product = empty;
				}
				else
				{
					product = totalKhales.GetValueOrDefault() * totalPoorsant.GetValueOrDefault();
				}
				// Example: mab_khales totals 2000 and poorsant totals 5, so 2000 × 5 / 100 = 100
				// becomes tedad_soldidashode.
				decimal? tedad_soldidashode = product / (decimal)percentDivisor;
				return new ea<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>(key, name_kala, tedad_forosh, tedad_barghashti, tedad_khales, nerkh_forosh, mab_forosh, mab_bargashti, mab_khales, poorsant, tedad_soldidashode);
			}

			/// <summary>
			/// Grouping key for the dx row shape, whose eighth and ninth columns are non-nullable.
			/// </summary>
			internal decimal? imz(dx<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal, decimal, decimal?, decimal?> row)
			{
				return row.cod_kala;
			}

			internal decimal? ina(dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?> row)
			{
				return row.cod_kala;
			}

			internal decimal? inb(IGrouping<decimal?, dy<decimal?, string, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?, decimal?>> res)
			{
				return res.Key;
			}
		}
	}
}
