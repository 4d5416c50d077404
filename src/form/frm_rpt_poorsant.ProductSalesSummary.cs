/*
 * Collapses one group of dynamic per-row product sales, keyed by a nullable decimal id, into a
 * single summary row. Each row is cast to typed fields, then counts and amounts are summed and a
 * net count derived. The name and poorsant come from the first row.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Entities;
using Timer = System.Windows.Forms.Timer;

namespace Classic.form
{
    public partial class frm_rpt_poorsant : Form
    {
        /// <summary>
        /// Every row must expose the ten named members with castable values, or the dynamic casts
        /// throw at runtime.
        /// </summary>
        private static dynamic SummarizeProductSales(IGrouping<decimal?, dynamic> res)
        {
            var rows = res.Select(n => new
            {
                name_kala = (string)n.name_kala,
                noe_factor = (decimal?)n.noe_factor,
                tedad_forosh = (decimal?)n.tedad_forosh,
                tedad_barghashti = (decimal?)n.tedad_barghashti,
                tedad_khales = (decimal?)n.tedad_khales,
                nerkh_forosh = (decimal?)n.nerkh_forosh,
                mab_forosh = (decimal?)n.mab_forosh,
                mab_bargashti = (decimal?)n.mab_bargashti,
                mab_khales = (decimal?)n.mab_khales,
                poorsant = (decimal?)n.poorsant
            }).ToList();

            // Sum skips nulls and returns zero for no rows, so the counts are never null; sold 5
            // and 3, returned 2, gives net 6.
            decimal? soldCount = rows.Where(n => n.tedad_forosh != 0).Sum(n => n.tedad_forosh);
            decimal? returnedCount = rows.Where(n => n.tedad_barghashti != 0).Sum(n => n.tedad_barghashti);
            decimal? netCount = soldCount - returnedCount;

            // Only rows whose noe_factor is 21 add their price.
            decimal? priceTotal = rows.Where(n => n.noe_factor == 21 && n.tedad_forosh != 0).Sum(n => n.nerkh_forosh);
            // A zero net count takes the price total directly.
            decimal? unitPrice = netCount == 0 ? priceTotal : priceTotal * netCount / netCount;

            return new
            {
                id_kala = res.Key,
                name_kala = rows.Select(n => n.name_kala).FirstOrDefault(),
                tedad_forosh = soldCount,
                tedad_barghashti = returnedCount,
                tedad_khales = netCount,
                nerkh_forosh = unitPrice,
                mab_forosh = rows.Where(n => n.tedad_forosh != 0).Sum(n => n.mab_forosh),
                mab_bargashti = rows.Where(n => n.tedad_barghashti != 0).Sum(n => n.mab_bargashti),
                mab_khales = rows.Where(n => n.tedad_khales != 0).Sum(n => n.mab_khales),
                poorsant = rows.Select(n => n.poorsant).FirstOrDefault()
            };
        }
    }
}
