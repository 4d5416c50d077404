using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>Range of accounts picked for the reverse-balance entry.</summary>
        class air
        {
            public decimal? az_cod_sarfasl;
            public decimal? ta_cod_sarfasl;
        }

        /// <summary>True for a cheque account (listed in tbl_cod_asnad for this fiscal year).</summary>
        private bool If_there_is_a_check(decimal cod)
        {
            return tblCodAsnad.Any(n => n.id_tbl_tafsil_FK == cod) || sarfalse_chek(cod);
        }

        /// <summary>Nature of a cheque account: 1 receivable / in circulation, 2 payable; 0 when it is not one.</summary>
        private decimal find_mahiyat_check(decimal cod)
        {
            var c = tblCodAsnad.FirstOrDefault(n => n.id_tbl_tafsil_FK == cod)
                ?? db.tbl_cod_asnad.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == cod);
            return c != null ? c.mahiyat_cod : 0;
        }

        /// <summary>
        /// The stored line that received this cheque: same account, number and date, with the amount
        /// on the receiving side (debit for nature 1, credit for nature 2). Returns its
        /// id_yekta_tbl_hesab, whose treasury row (tbl_khazaneh) follows the cheque; -1 when none
        /// is stored (ids are never 0).
        /// </summary>
        private decimal agar_check_baTavajohBeMahiyat_az_ghabl_dar_db_sabt_shodeh(decimal cod, string shomare_check, string date_check, decimal mablagh, decimal mahiyat)
        {
            decimal sal = frm_login.id_tbl_sale_mali;
            var q = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == sal && n.id_tbl_tafsili_FK == cod && n.shomare_check == shomare_check && n.date_check == date_check);
            q = mahiyat == 2 ? q.Where(n => n.mab_bes == mablagh && n.mab_bed == 0) : q.Where(n => n.mab_bed == mablagh && n.mab_bes == 0);
            var id = q.OrderBy(n => n.id_yekta_tbl_hesab).Select(n => (decimal?)n.id_yekta_tbl_hesab).FirstOrDefault();
            return id ?? -1;
        }

        /// <summary>Prints the voucher in the official layout: rows grouped by heading (col) with heading and ledger (moien) totals.</summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // A blank or non-numeric box maps to voucher number 0.
            decimal sh_sanad;
            if (!decimal.TryParse(txt_sh_sanad.Text.Trim(), out sh_sanad)) sh_sanad = 0;
            decimal sal = frm_login.id_tbl_sale_mali;
            var rows = (from h in db.tbl_hesab
                        join t in db.tbl_tafsil on new { a = h.id_tbl_tafsili_FK.Value, b = sal } equals new { a = t.id_tbl_tafsil, b = t.id_tbl_sale_mali_FK }
                        join m in db.tbl_moien on new { a = t.id_tbl_moien_fk, b = sal } equals new { a = m.id_tbl_moien, b = m.id_tbl_sale_mali_FK }
                        join c in db.tbl_col on new { a = m.id_tbl_col_fk, b = sal } equals new { a = c.id_tbl_col, b = c.id_tbl_sale_mali_FK }
                        where h.id_tbl_sale_mali_FK == sal && h.sh_sanad == sh_sanad
                        orderby h.id_yekta_tbl_hesab
                        select new class_report.print_sanad_Noe_tow
                        {
                            CodSarfasl = t.id_tbl_tafsil,
                            NameSarfasl = t.name,
                            id_moien = m.id_tbl_moien,
                            NameSarfaslMoein = m.name,
                            cod_col = c.id_tbl_col,
                            NameSarfaslCol = c.name,
                            Description = h.des,
                            date_check = h.date_check,
                            shomare_check = h.shomare_check,
                            date_sanad = h.date_sanad,
                            sh_sanad = h.sh_sanad,
                            id_yekta_tbl_hesab = h.id_yekta_tbl_hesab,
                            mab_bed = h.mab_bed ?? 0,
                            mab_bes = h.mab_bes ?? 0
                        }).ToList();
            if (!rows.Any())
            {
                Class_pelvevio.rad_alert("سند به شمـــــاره " + txt_sh_sanad.Text + "وجود ندارد");
                return;
            }
            foreach (var r in rows)
            {
                r.NumberJozSarfasl = r.mab_bed != 0 ? r.mab_bed : r.mab_bes;
                r.SumNumberByMoin = rows.Where(n => n.id_moien == r.id_moien).Sum(n => n.mab_bed != 0 ? n.mab_bed : n.mab_bes);
                r.SumNumberByCol = rows.Where(n => n.cod_col == r.cod_col).Sum(n => n.mab_bed != 0 ? n.mab_bed : n.mab_bes);
            }
            rows = rows.OrderBy(n => n.mab_bed == 0).ThenBy(n => n.cod_col).ThenBy(n => n.id_moien).ThenBy(n => n.CodSarfasl).ToList();

            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            report.Load(Application.StartupPath + "\\Report\\Report_sanadNoeTwo.mrt");
            report.Compile();
            string file = db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == sal).Select(n => n.des_4).FirstOrDefault();
            if (!string.IsNullOrEmpty(file)) { report["deteal"] = file; }
            report["shomare_sanad"] = sh_sanad.ToString();
            report["name_sanad"] = lbl_soodoor_sanad.Text;
            report["tarikh_sanad"] = rows[0].date_sanad;
            report["sum_bed"] = rows.Sum(n => n.mab_bed);
            report["sum_bes"] = rows.Sum(n => n.mab_bes);
            Class_pelvevio.print(report, rows.AsQueryable());
        }
    }
}
