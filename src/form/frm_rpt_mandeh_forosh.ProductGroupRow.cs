/*
 * Builds one summary record from a group of rows that share a product key. Prices, name, units and
 * _z come from the group's first row, and t1 and t2 are summed across the group. pelvevio is
 * filtered by the same key to give a separate quantity total. The first row's _z decides whether
 * the combined quantity text shows one unit or two.
 */
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_rpt_mandeh_forosh : Form
    {
        private sealed partial class aec
        {
            internal dk<decimal?, decimal?, decimal?, decimal?, decimal?, int, string, string, int, long, string, string, decimal?, string> gvi(IGrouping<decimal?, dj<decimal?, string, string, long, decimal?, int, decimal, decimal?, decimal?, decimal?, string, string, decimal?>> res)
            {
                // Factors above this limit produce two-unit text. A null factor fails the
                // comparison and takes the single-unit branch.
                int factorLimit = 1;
                decimal? productCode = res.Key;
                // Only the first row's price is used, so rows with differing prices are neither
                // averaged nor checked.
                decimal? lastPurchase = res.Select(m => m.Akharin_kharid).FirstOrDefault();
                decimal? retailPrice = res.Select(m => m.nerkh_khordeh).FirstOrDefault();
                decimal? wholesalePrice = res.Select(m => m.nerkh_omdeh).FirstOrDefault();
                decimal? distributionPrice = res.Select(m => m.nerkh_pakhsh).FirstOrDefault();
                int total1 = res.Sum(m => m.t1);

                string quantity1Text;
                // A total of zero or less leaves the text empty; otherwise a total of 5 gives "5 "
                // followed by vahed_1.
                if (res.Sum(m => m.t1) <= 0)
                    quantity1Text = "";
                else
                    quantity1Text = res.Sum(m => m.t1).ToString() + " " + res.Select(m => m.vahed_1).FirstOrDefault();

                string quantity2Text;
                if (res.Sum(m => m.t2) <= 0)
                    quantity2Text = "";
                else
                    quantity2Text = ((int)res.Sum(m => m.t2)).ToString() + " " + res.Select(m => m.vahed_2).FirstOrDefault();

                int total2 = (int)res.Sum(m => m.t2);
                // Summed from pelvevio rows whose cod_kala equals the group key, not from the
                // grouped rows.
                long listQuantity = pelvevio
                    .Where(n => n.cod_kala == res.Key)
                    .Sum(n => n.tedad);

                string productName = res.Select(m => m.name_kala).FirstOrDefault();
                decimal? factor = res.Select(m => m._z).FirstOrDefault();

                string quantityText;
                if (!(factor > factorLimit))
                {
                    // Single-unit text uses the matching quantity from pelvevio, not the group's t1,
                    // followed by vahed_2 with no space.
                    quantityText = pelvevio
                            .Where(n => n.cod_kala == res.Key)
                            .Sum(n => n.tedad).ToString() +
                          res.Select(m => m.vahed_2).FirstOrDefault();
                }
                else
                {
                    // Numbers and units are joined with no space, so totals of 3 and 4 give 3,
                    // vahed_1, " و", 4, vahed_2.
                    quantityText = res.Sum(m => m.t1) +
                          res.Select(m => m.vahed_1).FirstOrDefault() +
                          " و" +
                          ((res.Sum(m => m.t2) == 0) ? (int)res.Sum(m => m.t2) : res.Sum(m => m.t2)) +
                          res.Select(m => m.vahed_2).FirstOrDefault();
                }

                // Arguments must follow the dk type-parameter order, because several share a type
                // and a swap would still compile.
                return new dk<decimal?, decimal?, decimal?, decimal?, decimal?, int, string, string, int, long, string, string, decimal?, string>(
                    productCode,
                    lastPurchase,
                    retailPrice,
                    wholesalePrice,
                    distributionPrice,
                    total1,
                    quantity1Text,
                    quantity2Text,
                    total2,
                    listQuantity,
                    productName,
                    quantityText,
                    res.Select(m => m._z).FirstOrDefault(),
                    res.Select(m => m.vahed_1).FirstOrDefault());
            }
        }
    }
}
