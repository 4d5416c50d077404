/*
 * Computes a running average from an ordered list of DataInTbl_FactorItem rows. motevaset walks
 * the rows once and builds one Mohasebeh per row. From the second row on, each row's balances come
 * from the row before through MandehTadate, MandehRialiAnbar and nerkh, which all read index k -
 * 1. The last row's average is returned, raised to at least 1, and an empty list gives 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace Classic.DTOs.Motevasetkharid
{
    public class Mohasebeh_motevasetKala
    {
        public List<DataInTbl_FactorItem> DataInTblFactorItems { get; set; }


        /// <summary>
        /// DataInTblFactorItems must be set, because Any() throws on null. Example: the rows (tedad
        /// 10, nerkh 5), (noe_factor 1, tedad 10, nerkh 8) and (noe_factor 25, tedad 4) give
        /// averages 5, 6.5 and 6.5, so the method returns 6.5.
        /// </summary>
        public decimal motevaset()
        {
            decimal fl = 0;
            if (DataInTblFactorItems.Any())
            {
                List<Mohasebeh> ListMohasebeh = new List<Mohasebeh>();
                int i = 0;
                foreach (var item in DataInTblFactorItems)
                {
                    Mohasebeh mohasebeh = new Mohasebeh();
                    // The first row seeds both balances from its own tedad and tedad × nerkh,
                    // whatever its noe_factor.
                    if (i == 0)
                    {
                        mohasebeh.Id_Factoritem = item.Id_Factoritem;
                        mohasebeh.noe_factor = item.noe_factor;
                        mohasebeh.Date = item.date;
                        mohasebeh.tedad = item.tedad;
                        mohasebeh.nerkh = item.nerkh;
                        mohasebeh.MandehTadate = item.tedad;
                        mohasebeh.mablagh = item.tedad * item.nerkh;
                        mohasebeh.MandehRiali = item.tedad * item.nerkh;
                        // For nonzero tedad this reduces to nerkh; a tedad of 0 gives an average
                        // of 0.
                        mohasebeh.motevasetkharid = item.tedad == 0 ? 0 : item.tedad * item.nerkh / item.tedad;
                    }
                    else
                    {
                        mohasebeh.Id_Factoritem = item.Id_Factoritem;
                        mohasebeh.noe_factor = item.noe_factor;
                        mohasebeh.Date = item.date;
                        mohasebeh.tedad = item.tedad;
                        mohasebeh.nerkh = nerkh(ListMohasebeh, i, item);
                        var mandeh = MandehTadate(ListMohasebeh, i, item);
                        mohasebeh.MandehTadate = mandeh;
                        mohasebeh.mablagh = item.tedad * nerkh(ListMohasebeh, i, item);
                        var MandehRiali = MandehRialiAnbar(ListMohasebeh, i, item);
                        mohasebeh.MandehRiali = MandehRiali;
                        // If either balance has dropped to 0 or below, the previous row's average
                        // carries over instead of being recomputed by division.
                        mohasebeh.motevasetkharid = MandehRiali > 0 && mandeh > 0 ? MandehRiali / mandeh : ListMohasebeh[i - 1].motevasetkharid;
                    }
                    ListMohasebeh.Add(mohasebeh);
                    i++;
                }
                if (ListMohasebeh.Any())
                {
                    // An average at or below 1 comes back as 1; for example, 0.4 returns 1.
                    fl = (ListMohasebeh[ListMohasebeh.Count - 1].motevasetkharid > 1 ? ListMohasebeh[ListMohasebeh.Count - 1].motevasetkharid : 1);
                }
                else fl = 0;
            }
            return fl;
        }

        /// <summary>
        /// The value moves by tedad × the row's nerkh, so an outgoing row leaves at the current
        /// average.
        /// </summary>
        static decimal MandehRialiAnbar(List<Mohasebeh> ListMohasebeh, int k, DataInTbl_FactorItem item)
        {
            if (item.noe_factor == 0) return ListMohasebeh[k - 1].MandehRiali;
            if (item.noe_factor < 20) return ListMohasebeh[k - 1].MandehRiali + (item.tedad * nerkh(ListMohasebeh, k, item)); else return ListMohasebeh[k - 1].MandehRiali - (item.tedad * nerkh(ListMohasebeh, k, item));
        }
        /// <summary>
        /// Only noe_factor 1 uses its own nerkh. Every other type is valued at the previous row's
        /// average.
        /// </summary>
        static decimal nerkh(List<Mohasebeh> ListMohasebeh, int k, DataInTbl_FactorItem item)
        {
            if (item.noe_factor == 1) return item.nerkh; else return ListMohasebeh[k - 1].motevasetkharid;
        }
        /// <summary>
        /// Type 0 keeps the quantity, and MandehRialiAnbar keeps its value too; below 20 adds, 20
        /// and up subtracts.
        /// </summary>
        static decimal MandehTadate(List<Mohasebeh> ListMohasebeh, int k, DataInTbl_FactorItem item)
        {
            if (item.noe_factor == 0) return ListMohasebeh[k - 1].MandehTadate; else if (item.noe_factor < 20) return ListMohasebeh[k - 1].MandehTadate + item.tedad;
            else return ListMohasebeh[k - 1].MandehTadate - item.tedad;
        }

    }
}
