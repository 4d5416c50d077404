/*
 * Holds a flat row of settable fields: ids, weights, times, and vehicle and party details as plain
 * strings and decimals. sh_factor_anbar is the only property that is not an auto-property: it
 * reads and writes a private backing field that starts at 0.
 */
using System.Diagnostics;

namespace Classic.DTOs.Baskul.Rpt_gozareshat_ruzaneh_in_Baskul
{

    public class rpt_gozareshruzanehBaskul
    {
        public decimal id { get; set; }
        public decimal cod_meli { get; set; }
        public decimal cod_kala { get; set; }
        public string name { get; set; }
        public decimal cod_taraf { get; set; }
        public string noe_tasfieh { get; set; }
        public string sabt_dasti { get; set; }
        public string date { get; set; }

        public decimal mablagh_khales { get; set; }
        public string name_ranandeh { get; set; }
        public decimal nerkh { get; set; }
        public decimal sh_factor { get; set; }
        /// <summary>
        /// Nullable, unlike the other decimals, so a missing value stays null instead of becoming
        /// 0.
        /// </summary>
        public decimal? old_factor_forosh_by_bargashti { get; set; }

        public decimal sh_factor_anbar
        {
            get { return dub; }
            set { dub = value; }
        }
        /// <summary>
        /// DebuggerBrowsable Never hides dub in debugger variable windows, so sh_factor_anbar is
        /// the only visible entry for this value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal dub = 0;

        public decimal sum_chap { get; set; }
        public decimal shomareh_mashin { get; set; }
        public string time_kh { get; set; }
        public string time_v { get; set; }
        public decimal wazn_por { get; set; }
        public decimal wazn_khales { get; set; }
        public decimal metr_mokab { get; set; }
        public decimal wazn_khali { get; set; }
        public string adress { get; set; }
        public string noe_chap { get; set; }
        public string noe_khodro { get; set; }
        public string cod_karbar { get; set; }
        public string name_taraf { get; set; }
        public string Adress_takhlieh { get; set; }

    }

}
