/*
 * A flat row for a printed listing with no logic. Only etebar and id_group are nullable, so every
 * other numeric field defaults to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Classic.DTOs.rpt.chap_sarfasl
{
    public class rpt_chap_sarfasl_dto
    {
        public decimal id_tbl_tafsil { get; set; }
        public string name { get; set; }
        public string date { get; set; }
        public string adress { get; set; }
        public string mob1 { get; set; }
        public string mob2 { get; set; }
        public string CodePosti { get; set; }
        public decimal? etebar { get; set; }
        public decimal? id_group { get; set; }
        public string moshakhasat { get; set; }
        public string sh_meli_or_eghtesadi { get; set; }
        public string tel { get; set; }
        /// <summary>
        /// tob is an int while the other numbers here are decimal.
        /// </summary>
        public int tob { get; set; }

        /// <summary>
        /// StringLength(7) limits naghsh_tejari only where DataAnnotations validation or mapping
        /// reads it.
        /// </summary>
        [StringLength(7)]
        public string naghsh_tejari { get; set; }
    }
}
