/*
 * Shapes one account-activity report: a single header with the account's code and name at four
 * levels, the date range and its turnover and balance figures, plus a per-moien summary list and
 * detail rows typed as class_report.rpt_amalkard.
 */
using System.Collections.Generic;

namespace Classic.AI.DTOs.rpt_Amalkards
{
    public class rpt_Amalkard_dto
    {
        /// <summary>
        /// Unlike the two lists, the header is not initialized and stays null until assigned.
        /// </summary>
        public rpt_Amalkard_header_dto RptAmalkardHeaderDto { get; set; }
        public List<rpt_Amalkard_by_Moien_Dto> lst_rpt_Amalkard_by_Moien_Dto { get; set; } = new List<rpt_Amalkard_by_Moien_Dto>();
        public List<class_report.rpt_amalkard> lst_rpt_Amalkard_Details_dto { get; set; } = new List<class_report.rpt_amalkard>();

    }
    public class rpt_Amalkard_header_dto
    {
        public decimal cod_tafsil { get; set; }
        public string name_tafsil { get; set; }

        public decimal cod_moien { get; set; }
        public string name_moien { get; set; }      
        
        
        public decimal cod_kol { get; set; }
        public string name_kol { get; set; }

        
        public decimal cod_grouh { get; set; }
        public string name_grouh { get; set; }

        /// <summary>
        /// Dates are kept as strings, so nothing here parses or compares them; mandeh is likewise
        /// stored as given, not derived from the two gardesh values.
        /// </summary>
        public string az_date { get; set; }
        public string ta_date { get; set; }
        public string mahiyat_hesab { get; set; }

        public decimal gardesh_bedhkar { get; set; }
        public decimal gardesh_bestankar { get; set; }
        public decimal mandeh { get; set; }

    }
    public class rpt_Amalkard_by_Moien_Dto
    {
        public decimal cod_tafsil { get; set; }
        public string name_tafsil { get; set; }
        public decimal cod_moien { get; set; }
        public string name_moien { get; set; }
        public string avalin_tarikh { get; set; }
        public string Akharin_tarikh { get; set; }
        public decimal mandeh_hesab { get; set; }
    }
}
