/*
 * Predicates for report filters: dnr, dns and dnt work from the from-date box, and dnu, dnv and
 * dnw from the to-date box, with inclusive az_cod_anbar to ta_cod_anbar bounds.
 */
using System;

namespace Classic.form
{
    public partial class frm_rpt_nesbat : System.Windows.Forms.Form
    {
        #region شرط سند اول دوره برای  مانده اول دوره انبار

        private bool dnr(class_report.rpt_nesbat f)
        {   
            // This is a string comparison, so it orders dates correctly only when both are written
            // in the same fixed-width, year-first form.
            return string.Compare(f.date_sanad, this.txt_az_date.Text.Trim()) <= 0;
        }

        private bool dns(Classic.Models.tbl_tafsil n)
        {   
            // With bounds 5 and 9, only ids 5 through 9 from the logged-in fiscal year pass.
            return n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil >= az_cod_anbar && n.id_tbl_tafsil <= ta_cod_anbar;
        }

        #endregion

        private bool dnt(class_report.rpt_nesbat n)
        {
            // This is an exact match on the untrimmed from-date text, limited to rows whose
            // ctrl_mandeh_anbar is "system".
            return n.date_sanad == this.txt_az_date.Text && n.id_tbl_tafsili_FK >= az_cod_anbar && n.id_tbl_tafsili_FK <= ta_cod_anbar && n.ctrl_mandeh_anbar == "system";
        }

        #region شرط سند اول دوره برای  مانده اول دوره انبار

        private bool dnu(class_report.rpt_nesbat f)
        {   
            return string.Compare(f.date_sanad, this.txt_ta_date.Text.Trim()) <= 0;
        }

        private bool dnv(Classic.Models.tbl_tafsil n)
        {   
            return n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil >= az_cod_anbar && n.id_tbl_tafsil <= ta_cod_anbar;
        }

        #endregion

        private bool dnw(class_report.rpt_nesbat n)
        {
            // This mirrors dnt, using the to-date box.
            return n.date_sanad == this.txt_ta_date.Text && n.id_tbl_tafsili_FK >= az_cod_anbar && n.id_tbl_tafsili_FK <= ta_cod_anbar && n.ctrl_mandeh_anbar == "system";
        }
    }
}
