/*
 * Lists the treasury cheques of one kind that are still open, lets the user tick some, pick an
 * action and a target account, and posts them together as one voucher. Load resolves the kind,
 * heading and caption from the static fields or the form's defaults. fill_dg then loads rows
 * through check_haye_baz, and each row keeps its radif_check in Tag. Ticking a box commits at once
 * and refreshes the totals through jam. Save validates its inputs, calls sabt_sanad and reloads
 * the grid, so posted cheques drop out of the list.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Clears cheques still in the treasury (tbl_khazaneh open: not cleared, no exit voucher). A
    /// received cheque (noe_check 1) leaves its cheque account on the credit side, an issued one
    /// (2) on the debit side, against the account chosen: the bank when it is passed, the cheque's
    /// party when it is returned or given back and no account is chosen. All ticked cheques go
    /// into one voucher, which each treasury row keeps as its exit voucher; when the account
    /// chosen is itself a cheque account of the same kind (in transit, bounced), the cheque enters
    /// the treasury there. The menu sets noe_check and name_check; frm_khazaneh leaves them 0 and
    /// the form's own kind is used.
    /// </summary>
    public partial class frm_vosol_asnad_daryaftani : Form
    {
        /// <summary>
        /// Being static, these values are shared by every instance and keep their value between
        /// openings until the opener resets them; Load reads them once.
        /// </summary>
        public static decimal noe_check = 0;
        public static string name_check = string.Empty;
        /// <summary>The kind, its tbl_mirilor row (cheque heading) and caption when the opener sets none.</summary>
        protected decimal noe_pish_farz = 1, mirilor_pish_farz = 1;
        protected string name_pish_farz = "وصول اسناد دریافتنی";
        /// <summary>
        /// Resolved in Load and used by every fill_dg call for the life of the form.
        /// </summary>
        decimal noe, mirilor;
        /// <summary>
        /// Indexed by amal, which is cmb_amal.SelectedIndex, so the combo's three items must stay
        /// in this order.
        /// </summary>
        static readonly string[] amal_ha = { "وصول", "برگشت", "عودت" };

        /// <summary>
        /// One grid row; kept in the row's Tag so that ticked rows map back to their treasury id
        /// and amount.
        /// </summary>
        public class radif_check
        {
            public decimal id { get; set; }
            public decimal cod { get; set; }
            public string name { get; set; }
            public string shomare { get; set; }
            public string date { get; set; }
            public decimal mab { get; set; }
            /// <summary>
            /// 0 when neither the treasury row nor the voucher line names a party; save then
            /// demands a target account.
            /// </summary>
            public decimal cod_tar { get; set; }
            public string name_tar { get; set; }
            public string des { get; set; }
        }

        public frm_vosol_asnad_daryaftani()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Open cheques of one kind in the current year. With a tbl_mirilor row set for the
        /// heading, only cheque accounts under its moien are listed; without one, every account of
        /// the kind except those under the other cheque headings (1, 2, 4, 11).
        /// </summary>
        public static List<radif_check> check_haye_baz(decimal noe, decimal mirilor)
        {
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // Maps each tbl_mirilor id to its moien and drops rows with a null or 0 moien;
                // when an id repeats, its first row wins. ToList makes the grouping run in memory.
                var reng = db.tbl_mirilor.Where(m => m.id_tbl_sale_mali_FK == sal && m.reng_moien_FK != null && m.reng_moien_FK != 0).ToList()
                    .GroupBy(m => m.id_tbl_mirilor).ToDictionary(g => g.Key, g => g.First().reng_moien_FK.Value);
                // 0 when the heading has no row or no moien, which switches the filter below to
                // the exclusion branch.
                decimal khod = reng.ContainsKey(mirilor) ? reng[mirilor] : 0;
                // Example: for heading 2, digaran holds the moiens of headings 1, 4 and 11 that
                // exist, so cheques under those accounts are kept out of the unset-heading list.
                var digaran = new decimal[] { 1, 2, 4, 11 }.Where(i => i != mirilor && reng.ContainsKey(i)).Select(i => reng[i]).ToList();
                // Joins each treasury row to its voucher line and to that line's detail account,
                // all restricted to the current year.
                var list = (from k in db.tbl_khazaneh
                            join h in db.tbl_hesab on k.id_yekta_tbl_hesab_FK equals h.id_yekta_tbl_hesab
                            join t in db.tbl_tafsil on h.id_tbl_tafsili_FK equals t.id_tbl_tafsil
                            where k.id_tbl_sale_mali_FK == sal && t.id_tbl_sale_mali_FK == sal && k.mahiyat_hesab_FK == noe
                                  && (k.vosol_shodeh == null || k.vosol_shodeh == false) && (k.sanad_khoroji == null || k.sanad_khoroji == 0)
                            select new { k.id_yekta_tbl_khazaneh, t.id_tbl_tafsil, t.name, t.id_tbl_moien_fk, h.shomare_check, h.date_check, h.mab_bed, h.mab_bes, h.des, k.cod_tar, h.cod_taraf })
                    .ToList();
                // Filtering runs in memory after ToList, and sorting compares the date text. The
                // amount is mab_bed when nonzero, else mab_bes, else 0; e.g. bed 0 and bes
                // 5,000,000 gives 5,000,000. The party prefers the treasury's cod_tar over the
                // line's cod_taraf.
                return list.Where(n => khod != 0 ? n.id_tbl_moien_fk == khod : !digaran.Contains(n.id_tbl_moien_fk))
                    .OrderBy(n => n.date_check).ThenBy(n => n.shomare_check)
                    .Select(n => new radif_check
                    {
                        id = n.id_yekta_tbl_khazaneh,
                        cod = n.id_tbl_tafsil,
                        name = n.name,
                        shomare = n.shomare_check,
                        date = n.date_check,
                        mab = (n.mab_bed ?? 0) != 0 ? n.mab_bed.Value : n.mab_bes ?? 0,
                        cod_tar = n.cod_tar ?? n.cod_taraf ?? 0,
                        name_tar = Class_pelvevio.name_by_id_in_tbl_tafsili(n.cod_tar ?? n.cod_taraf ?? 0),
                        des = n.des
                    }).ToList();
            }
        }

        /// <summary>
        /// Posts one voucher that takes the given cheques out of the treasury; amal is 0 passed, 1
        /// returned (bounced), 2 given back. cod_maghsad 0 sends each cheque to its own party.
        /// Returns the voucher number, 0 when nothing was posted.
        /// </summary>
        public static decimal sabt_sanad(IEnumerable<decimal> ids_khazaneh, int amal, decimal cod_maghsad, string date_sanad)
        {
            // Materialized once, so it can be counted and used in the Contains query.
            var ids = ids_khazaneh.ToList();
            if (ids.Count == 0) return 0;
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // Ids from another year are silently ignored.
                var rows = db.tbl_khazaneh.Where(k => ids.Contains(k.id_yekta_tbl_khazaneh) && k.id_tbl_sale_mali_FK == sal).ToList();
                if (rows.Count == 0) return 0;
                // Read once before the loop so every line this call writes shares one voucher
                // number; id_kh is used for the first new treasury row and then incremented.
                decimal sh_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                decimal id_kh = Class_pelvevio.find_max_id_yekta_in_tbl_khazane();
                // Looked up once when a target is given, not per cheque.
                string name_maghsad = cod_maghsad != 0 ? Class_pelvevio.name_by_id_in_tbl_tafsili(cod_maghsad) : string.Empty;
                foreach (var k in rows)
                {
                    // First throws if a treasury row's voucher line is missing.
                    tbl_hesab h = db.tbl_hesab.First(n => n.id_yekta_tbl_hesab == k.id_yekta_tbl_hesab_FK);
                    decimal mab = (h.mab_bed ?? 0) != 0 ? h.mab_bed.Value : h.mab_bes ?? 0;
                    // Chosen account first, then the treasury party, then the line's party. A
                    // cheque with none of these is skipped and stays open, with no lines written.
                    decimal taraf = cod_maghsad != 0 ? cod_maghsad : k.cod_tar ?? h.cod_taraf ?? 0;
                    if (taraf == 0) continue;
                    // Example: a received cheque of 5,000,000 credits its cheque account and
                    // debits taraf by 5,000,000; an issued one does the reverse, so each pair
                    // balances.
                    bool daryafti = k.mahiyat_hesab_FK == 1;
                    string des = amal_ha[amal] + " چک شماره " + k.shomare_check + " سررسید " + h.date_check + " به حساب " +
                                 (cod_maghsad != 0 ? name_maghsad : Class_pelvevio.name_by_id_in_tbl_tafsili(taraf));
                    // Cut to 500 characters.
                    if (des.Length > 500) des = des.Substring(0, 500);
                    var az_check = new tbl_hesab
                    {
                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                        sh_sanad = sh_sanad,
                        date_sanad = date_sanad,
                        id_tbl_tafsili_FK = h.id_tbl_tafsili_FK,
                        shomare_check = h.shomare_check,
                        date_check = h.date_check,
                        des = des,
                        mab_bed = daryafti ? 0 : mab,
                        mab_bes = daryafti ? mab : 0,
                        cod_taraf = k.cod_tar,
                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                        id_tbl_sale_mali_FK = sal,
                        noe_sanad = 1
                    };
                    var be_taraf = new tbl_hesab
                    {
                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                        sh_sanad = sh_sanad,
                        date_sanad = date_sanad,
                        id_tbl_tafsili_FK = taraf,
                        shomare_check = h.shomare_check,
                        date_check = h.date_check,
                        des = des,
                        mab_bed = daryafti ? mab : 0,
                        mab_bes = daryafti ? 0 : mab,
                        cod_taraf = k.cod_tar,
                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                        id_tbl_sale_mali_FK = sal,
                        noe_sanad = 1
                    };
                    // Nothing reaches the database until SaveChanges, so a failure there posts
                    // none of the cheques.
                    db.tbl_hesab.Add(az_check);
                    db.tbl_hesab.Add(be_taraf);
                    // These two fields close the row, so check_haye_baz no longer lists it;
                    // sanad_khoroji records the voucher that took it out.
                    k.vosol_shodeh = true;
                    k.sanad_khoroji = sh_sanad;
                    // A cheque moved to another cheque account of its kind stays in the treasury there.
                    if (Class_pelvevio.contorl_check(taraf, k.mahiyat_hesab_FK))
                    {
                        // The new row points at the be_taraf line and is open, so it is listed
                        // under the heading whose moien holds taraf. Example: a received cheque
                        // moved to the in-transit account reappears on frm_vosol_asnad_dargardesh.
                        db.tbl_khazaneh.Add(new tbl_khazaneh
                        {
                            id_yekta_tbl_khazaneh = id_kh++,
                            id_yekta_tbl_hesab_FK = be_taraf.id_yekta_tbl_hesab,
                            mahiyat_hesab_FK = k.mahiyat_hesab_FK,
                            vosol_shodeh = false,
                            sanad_vorodi = sh_sanad,
                            sanad_khoroji = 0,
                            shomare_check = k.shomare_check,
                            cod_tar = k.cod_tar,
                            id_tbl_sale_mali_FK = sal
                        });
                    }
                }
                // When every cheque was skipped for lack of a party there is nothing to save, and
                // 0 is returned.
                if (!db.ChangeTracker.HasChanges()) return 0;
                db.SaveChanges();
                return sh_sanad;
            }
        }

        private void frm_vosol_asnad_daryaftani_Load(object sender, EventArgs e)
        {
            // Example: frm_vosol_asnad_pardakhti opened with noe_check 0 uses kind 2 and heading
            // 3.
            noe = noe_check != 0 ? noe_check : noe_pish_farz;
            string onvan = !string.IsNullOrEmpty(name_check) ? name_check : name_pish_farz;
            // The caption overrides the default heading: a caption containing the first word gives
            // 4, else one containing the second gives 11, and the first test wins.
            mirilor = onvan.Contains("امانی") ? 4 : onvan.Contains("برگشت") ? 11 : mirilor_pish_farz;
            Text = onvan;
            gpname.Text = onvan;
            cmb_amal.SelectedIndex = 0;
            // Defaults to frm_main.start_date, else today converted to a Shamsi date.
            txt_date_sanad.Text = !string.IsNullOrEmpty(frm_main.start_date) ? frm_main.start_date : Class_pelvevio.MiladiToShamsiNew(DateTime.Now);
            fill_dg();
            txt_cod.Focus();
        }

        private void fill_dg()
        {
            // Rebuilding clears all ticks; jam then resets the totals to the new, unticked rows.
            dg_check.Rows.Clear();
            foreach (var r in check_haye_baz(noe, mirilor))
            {
                dg_check.Rows.Add(false, r.id, r.shomare, r.date, Class_pelvevio.seh_noghteh(r.mab), r.name, r.name_tar, r.des);
                dg_check.Rows[dg_check.Rows.Count - 1].Tag = r;
            }
            jam();
        }

        private IEnumerable<radif_check> entekhab_shodeh()
        {
            // A null cell value counts as unticked.
            return dg_check.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToBoolean(r.Cells["chk_checked"].Value ?? false))
                .Select(r => (radif_check)r.Tag);
        }

        private void jam()
        {
            var list = entekhab_shodeh().ToList();
            txt_sum_tedad.Text = list.Count.ToString();
            txt_sum_mablagh.Text = Class_pelvevio.seh_noghteh(list.Sum(n => n.mab));
        }

        private void dg_check_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox edit otherwise commits only when the cell is left. Committing here raises
            // CellValueChanged at once, so the totals follow each click.
            if (dg_check.IsCurrentCellDirty) dg_check.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dg_check_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex >= 0 && e.ColumnIndex == dg_check.Columns["chk_checked"].Index) jam();
        }

        private void txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            // Blank or "0" opens the search dialog; any other text shows the name for that code.
            if (string.IsNullOrWhiteSpace(txt_cod.Text) || txt_cod.Text.Trim() == "0")
                btn_search_Click(sender, e);
            else
                lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod.Text));
            dg_check.Focus();
        }

        private void txt_cod_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_cod.Text)) { lbl_name.ResetText(); return; }
            decimal cod;
            // On a non-numeric or unknown code the text is left in the box, so save checks it
            // again.
            if (!decimal.TryParse(txt_cod.Text, out cod) || !Class_pelvevio.vojood_darad(cod))
            {
                Class_pelvevio.rad_alert("سرفصل مشخص شده در سرفصل ها وجود ندارد ");
                lbl_name.ResetText();
                return;
            }
            lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            new Frm_Search().ShowDialog();
            // 0 means nothing was picked, and the box keeps its text.
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
            {
                txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            }
        }

        private void chk_hameh_CheckedChanged(object sender, EventArgs e)
        {
            // Each cell assignment raises CellValueChanged, so jam runs per row and once more
            // here.
            foreach (DataGridViewRow r in dg_check.Rows) r.Cells["chk_checked"].Value = chk_hameh.Checked;
            jam();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited before the ticks are read.
            dg_check.EndEdit();
            var list = entekhab_shodeh().ToList();
            if (list.Count == 0)
            {
                Class_pelvevio.rad_alert("هیچ چکی انتخاب نشده است");
                return;
            }
            decimal cod = 0;
            // Blank leaves cod 0, and "0" is accepted as no account; non-numeric text or a nonzero
            // unknown code is rejected.
            if (txt_cod.Text.Trim().Length > 0 && (!decimal.TryParse(txt_cod.Text, out cod) || (cod != 0 && !Class_pelvevio.vojood_darad(cod))))
            {
                Class_pelvevio.rad_alert("سرفصل مشخص شده در سرفصل ها وجود ندارد ");
                txt_cod.Focus();
                return;
            }
            // A passed cheque needs the bank it is paid into or from; the others default to the party.
            if (cod == 0 && (cmb_amal.SelectedIndex == 0 || list.Any(n => n.cod_tar == 0)))
            {
                Class_pelvevio.rad_alert("ابتدا حساب مقصد را مشخص نمائید");
                txt_cod.Focus();
                return;
            }
            // The voucher date must fall inside the current fiscal period.
            if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date_sanad.Text))
            {
                Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date_sanad.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد ");
                txt_date_sanad.Focus();
                return;
            }
            // Declining the confirmation leaves everything unchanged.
            if (!Class_pelvevio.msg_mirilor_warning(amal_ha[cmb_amal.SelectedIndex] + " " + list.Count + " چک به مبلغ " + txt_sum_mablagh.Text + " ثبت شود ؟", false))
                return;
            // The date is normalized by contorol_format_tarikh before being stored on every line.
            decimal sh_sanad = sabt_sanad(list.Select(n => n.id), cmb_amal.SelectedIndex, cod, Class_pelvevio.contorol_format_tarikh(txt_date_sanad.Text));
            if (sh_sanad != 0)
                Class_pelvevio.msg_mirilor_info("اطلاعات در سند شماره " + sh_sanad + " به درستی ثبت گردید");
            // Unticking the master box (when it was ticked) clears all ticks; the reload then
            // drops the cheques that were posted.
            chk_hameh.Checked = false;
            fill_dg();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
