/*
 * Lets the user choose an invoice type and number, finds that invoice in the logged-in fiscal
 * year, and lists its lines. On confirm, it copies the lines into static fields that outlive the
 * dialog. The type list merges the invoice types from tbl_setting with the two fixed sales types,
 * and the default type follows frm_sabt_baskool.noe_baskool. namayesh rebuilds aghlam and
 * sh_peyda_shodeh on every lookup, and confirm trusts them only while the number in the box still
 * matches the one found. The statics are written only on a successful confirm, so leaving through
 * exit keeps the previous selection.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Picks the invoice a return is made against: its type (sales, returns, weighbridge, any type
    /// of the year) and number. Confirming leaves its lines in rpt (item, quantity, price), its
    /// number in sh_factor_forosh and sh_factor_bagashti_old, and sets bargashti; the return
    /// invoice and the weighbridge ticket check their lines against rpt and store the number.
    /// </summary>
    public partial class frm_sh_factor : Form
    {
        /// <summary>
        /// Set to true only by a successful confirm; this class never sets it back to false.
        /// </summary>
        public static bool bargashti = false;
        /// <summary>
        /// Shared list that confirm clears and refills in place, so every holder of this same list
        /// object sees the new lines.
        /// </summary>
        public static List<class_report.rpt_mandeh_kala> rpt = new List<class_report.rpt_mandeh_kala>();
        /// <summary>
        /// Confirm stores the same found number here and in sh_factor_forosh. A non-zero value also
        /// makes Load fill the box and run the lookup at once, reopening the previous choice.
        /// </summary>
        public static decimal? sh_factor_bagashti_old;
        public static decimal sh_factor_forosh = 0;

        /// <summary>
        /// Lines of the last successful lookup; empty after any failed lookup, because namayesh
        /// resets it first.
        /// </summary>
        List<class_report.rpt_mandeh_kala> aghlam = new List<class_report.rpt_mandeh_kala>();
        /// <summary>
        /// Number of the last invoice found, or 0 when none was found; confirm compares it with the
        /// box to detect an edit made after the lookup.
        /// </summary>
        decimal sh_peyda_shodeh = 0;

        /// <summary>
        /// Item for cmb_noe: ToString returns name, so the combo shows the type name while id
        /// carries the noe_faktor value.
        /// </summary>
        class noe
        {
            public decimal id { get; set; }
            public string name { get; set; }
            public override string ToString() { return name; }
        }

        public frm_sh_factor()
        {
            InitializeComponent();
        }

        private void frm_sh_factor_Load(object sender, EventArgs e)
        {
            List<noe> noe_ha;
            using (var db = new DatabaseContext())
            {
                // Rows are projected and then grouped in memory by id, keeping the first of each
                // group, so a type listed in several settings rows appears only once, sorted by
                // id.
                noe_ha = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor != null)
                    .Select(n => new noe { id = n.noe_faktor.Value, name = n.name_vorodi_or_khoroji }).ToList()
                    .GroupBy(n => n.id).Select(g => g.First()).OrderBy(n => n.id).ToList();
            }
            // Weighbridge returns (noe_baskool 2) are made against weighbridge sales (30), other returns against sales (21).
            decimal pish_farz = frm_sabt_baskool.noe_baskool == 2 ? 30 : 21;
            // Types 21 and 30 are added when tbl_setting lacks them, so the First call below
            // always finds the default and cannot throw.
            foreach (var n in new[] { new noe { id = 21, name = "فاکتور فروش" }, new noe { id = 30, name = "فروش با باسکول" } })
                if (!noe_ha.Any(a => a.id == n.id)) noe_ha.Add(n);
            cmb_noe.Items.AddRange(noe_ha.Select(n => (object)n).ToArray());
            cmb_noe.SelectedItem = noe_ha.First(n => n.id == pish_farz);
            if (sh_factor_bagashti_old.HasValue && sh_factor_bagashti_old.Value != 0)
            {
                txt_sh_factor.Text = sh_factor_bagashti_old.Value.ToString();
                namayesh();
            }
            txt_sh_factor.Focus();
        }

        /// <summary>Finds the invoice of the chosen type and number in the current year and shows its lines.</summary>
        private void namayesh()
        {
            // State is cleared before any check, so an invalid number or a missing invoice leaves
            // nothing from an earlier lookup to confirm.
            aghlam = new List<class_report.rpt_mandeh_kala>();
            sh_peyda_shodeh = 0;
            dg_aghlam.DataSource = null;
            lbl_taraf.ResetText();
            decimal sh;
            // A missing type, a non-numeric box or 0 returns without any alert.
            if (cmb_noe.SelectedItem == null || !decimal.TryParse(txt_sh_factor.Text.Trim(), out sh) || sh == 0) return;
            decimal noe_factor = ((noe)cmb_noe.SelectedItem).id;
            using (var db = new DatabaseContext())
            {
                var factor = db.tbl_factor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_factor && n.sh_factor == sh);
                if (factor == null)
                {
                    Class_pelvevio.rad_alert("فاکتور شماره " + sh + " از نوع " + cmb_noe.Text + " وجود ندارد");
                    return;
                }
                // ToList runs the query first, so the name lookups through Class_pelvevio happen
                // in memory for each line; null item ids, quantities and rates become 0.
                aghlam = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == factor.id_tbl_factor).ToList()
                    .Select(n => new class_report.rpt_mandeh_kala
                    {
                        cod_kala = n.id_tbl_tafsili_Fk,
                        name_kala = Class_pelvevio.name_by_id_in_tbl_tafsili(n.id_tbl_tafsili_Fk ?? 0),
                        tedad = n.tedad ?? 0,
                        price = n.nerkh ?? 0
                    }).ToList();
                lbl_taraf.Text = factor.date_factor + "  " + Class_pelvevio.name_by_id_in_tbl_tafsili(factor.id_tbl_tafsili_Fk);
                sh_peyda_shodeh = sh;
            }
            // The anonymous projection fixes these four columns in this order, and the header
            // assignments below rely on that order by index.
            dg_aghlam.DataSource = aghlam.Select(n => new { n.cod_kala, n.name_kala, n.tedad, n.price }).ToList();
            dg_aghlam.Columns[0].HeaderText = "کد کالا";
            dg_aghlam.Columns[1].HeaderText = "نام کالا";
            dg_aghlam.Columns[2].HeaderText = "مقدار";
            dg_aghlam.Columns[3].HeaderText = "نرخ";
        }

        private void txt_sh_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            namayesh();
            // Focus moves to confirm only when lines were found, so the user can confirm next.
            if (aghlam.Any()) _btn_save.Focus();
        }

        private void btn_namayesh_Click(object sender, EventArgs e)
        {
            namayesh();
        }

        private void cmb_noe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type change runs the lookup only when a number is already typed, so the first
            // selection made during Load raises no alert for an empty box.
            if (txt_sh_factor.Text.Trim().Length > 0) namayesh();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal sh;
            // If the box was edited after the last lookup, the lookup runs again. Example: 105 was
            // found, the box is changed to 106, and confirm then looks up 106 and accepts it only
            // if it exists.
            if (!decimal.TryParse(txt_sh_factor.Text.Trim(), out sh) || sh != sh_peyda_shodeh) namayesh();
            if (sh_peyda_shodeh == 0 || !aghlam.Any())
            {
                Class_pelvevio.rad_alert("لطفا شماره فاکتور را به دقت انتخاب کنید");
                txt_sh_factor.Focus();
                return;
            }
            // Clearing before AddRange means rpt never holds lines from two invoices.
            rpt.Clear();
            rpt.AddRange(aghlam);
            sh_factor_forosh = sh_peyda_shodeh;
            sh_factor_bagashti_old = sh_peyda_shodeh;
            bargashti = true;
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
