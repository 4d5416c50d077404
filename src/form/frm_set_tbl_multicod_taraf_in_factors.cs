/*
 * Loads the distinct invoice types of the year into the combo. Choosing a type fetches its row, or
 * a blank one, and namayesh draws one grid row per entry of khaneh_ha. Saving walks the grid by
 * index and writes each row back through the same entry's setters. That makes grid row i and
 * khaneh_ha[i] the invariant both directions rely on. Delete removes the type's row and reloads
 * the blank view.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Sets the extra parties an invoice type posts to (tbl_multicod_taraf_in_factors, one row per
    /// type and year), which frm_show_MultiCodTaraf offers after the invoice is saved. Each account
    /// slot has its code, its side (debit when ticked) and whether the invoice's own party takes
    /// the slot; the two party slots carry the moien their search is limited to.
    /// </summary>
    public partial class frm_set_tbl_multicod_taraf_in_factors : Form
    {
        /// <summary>
        /// Getter and setter pairs for one slot's code, side and used flag, so display and save can
        /// loop instead of naming each column.
        /// </summary>
        class khaneh
        {
            public string onvan;
            public Func<tbl_multicod_taraf_in_factors, decimal> cod;
            public Action<tbl_multicod_taraf_in_factors, decimal> set_cod;
            public Func<tbl_multicod_taraf_in_factors, bool> bed, used;
            public Action<tbl_multicod_taraf_in_factors, bool> set_bed, set_used;
        }

        /// <summary>
        /// Order matters: it fixes the grid row order. Save treats indexes 0 and 1 as the party
        /// slots and skips the account-existence check for them.
        /// </summary>
        static readonly List<khaneh> khaneh_ha = new List<khaneh>
        {
            new khaneh { onvan = "طرف فاکتور 1 (معین)", cod = r => r.Moien_Codtaraf_factorOne, set_cod = (r, v) => r.Moien_Codtaraf_factorOne = v, bed = r => r.BedCodtaraf_factorOne, set_bed = (r, v) => r.BedCodtaraf_factorOne = v, used = r => r.used_Codtaraf_factorOne, set_used = (r, v) => r.used_Codtaraf_factorOne = v },
            new khaneh { onvan = "طرف فاکتور 2 (معین)", cod = r => r.Moien_Codtaraf_factorTwo, set_cod = (r, v) => r.Moien_Codtaraf_factorTwo = v, bed = r => r.BedCodtaraf_factorTwo, set_bed = (r, v) => r.BedCodtaraf_factorTwo = v, used = r => r.used_Codtaraf_factorTwo, set_used = (r, v) => r.used_Codtaraf_factorTwo = v },
            new khaneh { onvan = "حساب 1", cod = r => r.Cod1, set_cod = (r, v) => r.Cod1 = v, bed = r => r.BedCod1, set_bed = (r, v) => r.BedCod1 = v, used = r => r.used_Codtaraf_factorTHree, set_used = (r, v) => r.used_Codtaraf_factorTHree = v },
            new khaneh { onvan = "حساب 2", cod = r => r.Cod2, set_cod = (r, v) => r.Cod2 = v, bed = r => r.BedCod2, set_bed = (r, v) => r.BedCod2 = v, used = r => r.used_Codtaraf_factorFour, set_used = (r, v) => r.used_Codtaraf_factorFour = v },
            new khaneh { onvan = "حساب 3", cod = r => r.Cod3, set_cod = (r, v) => r.Cod3 = v, bed = r => r.BedCod3, set_bed = (r, v) => r.BedCod3 = v, used = r => r.used_Codtaraf_factorFive, set_used = (r, v) => r.used_Codtaraf_factorFive = v },
            new khaneh { onvan = "حساب 4", cod = r => r.Cod4, set_cod = (r, v) => r.Cod4 = v, bed = r => r.BedCod4, set_bed = (r, v) => r.BedCod4 = v, used = r => r.used_Codtaraf_factorSix, set_used = (r, v) => r.used_Codtaraf_factorSix = v },
            new khaneh { onvan = "حساب 7", cod = r => r.Cod7, set_cod = (r, v) => r.Cod7 = v, bed = r => r.BedCod7, set_bed = (r, v) => r.BedCod7 = v, used = r => r.used_Codtaraf_factor7, set_used = (r, v) => r.used_Codtaraf_factor7 = v },
            new khaneh { onvan = "حساب 8", cod = r => r.Cod8, set_cod = (r, v) => r.Cod8 = v, bed = r => r.BedCod8, set_bed = (r, v) => r.BedCod8 = v, used = r => r.used_Codtaraf_factor8, set_used = (r, v) => r.used_Codtaraf_factor8 = v },
            new khaneh { onvan = "حساب 9", cod = r => r.Cod9, set_cod = (r, v) => r.Cod9 = v, bed = r => r.BedCod9, set_bed = (r, v) => r.BedCod9 = v, used = r => r.used_Codtaraf_factor9, set_used = (r, v) => r.used_Codtaraf_factor9 = v },
        };

        /// <summary>
        /// ToString supplies the combo text; id 2 with name X shows as "2 - X".
        /// </summary>
        class noe
        {
            public decimal id { get; set; }
            public string name { get; set; }
            public override string ToString() { return id + " - " + name; }
        }

        public frm_set_tbl_multicod_taraf_in_factors()
        {
            InitializeComponent();
        }

        private void frm_set_tbl_multicod_taraf_in_factors_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                // Grouping runs in memory and keeps the first name seen for each type id.
                var noe_ha = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor != null)
                    .Select(n => new noe { id = n.noe_faktor.Value, name = n.name_vorodi_or_khoroji }).ToList()
                    .GroupBy(n => n.id).Select(g => g.First()).OrderBy(n => n.id).ToArray();
                cmb_noe.Items.AddRange(noe_ha);
            }
            // With no types, a blank grid is still drawn so the slot rows exist; save then refuses
            // because noe_jari is 0.
            if (cmb_noe.Items.Count > 0) cmb_noe.SelectedIndex = 0;
            else namayesh(new tbl_multicod_taraf_in_factors());
        }

        /// <summary>
        /// 0 means no type is selected.
        /// </summary>
        decimal noe_jari => cmb_noe.SelectedItem is noe n ? n.id : 0;

        /// <summary>
        /// A code of 0 is shown as empty code and name cells.
        /// </summary>
        private void namayesh(tbl_multicod_taraf_in_factors r)
        {
            dg_.Rows.Clear();
            foreach (var k in khaneh_ha)
            {
                decimal c = k.cod(r);
                dg_.Rows.Add(k.onvan, c != 0 ? c.ToString() : string.Empty, c != 0 ? nam(c) : string.Empty, k.bed(r), k.used(r));
            }
        }

        /// <summary>
        /// Looks the code up as a tafsil name first and falls back to a moien of the year when that
        /// comes back empty. It returns an empty string when neither matches.
        /// </summary>
        static string nam(decimal cod)
        {
            string n = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);
            if (n.Length > 0) return n;
            using (var db = new DatabaseContext())
                return db.tbl_moien.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && m.id_tbl_moien == cod).Select(m => m.name).FirstOrDefault() ?? string.Empty;
        }

        private void cmb_noe_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal noe = noe_jari;
                // At most one row is used per type and year.
                var r = db.tbl_multicod_taraf_in_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe);
                namayesh(r ?? new tbl_multicod_taraf_in_factors());
                // Tells the user the grid shows blank defaults, not a saved row.
                lbl_vaziyat.Text = r == null ? "برای این نوع فاکتور تنظیمی ثبت نشده است" : string.Empty;
            }
        }

        private void dg__CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to the code column refresh the name.
            if (e.ColumnIndex != dg_cod.Index) return;
            decimal c;
            // Text that does not parse leaves c at 0, so "abc" clears the name cell.
            decimal.TryParse(Convert.ToString(dg_.Rows[e.RowIndex].Cells[dg_cod.Index].Value), out c);
            dg_.Rows[e.RowIndex].Cells[dg_name.Index].Value = c != 0 ? nam(c) : string.Empty;
        }

        private void dg__CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (row −1) and other columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != dg_cod.Index) return;
            new Frm_Search().ShowDialog();
            // A code of 0 from the search form means nothing was picked, so the cell is left
            // unchanged.
            if (Frm_Search.CodSarfaslDgvFrmSearch == 0) return;
            dg_.Rows[e.RowIndex].Cells[dg_cod.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            dg_.Rows[e.RowIndex].Cells[dg_name.Index].Value = Frm_Search.NameSarfaslDgvFrmSearch;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit so its value is read below.
            dg_.EndEdit();
            decimal noe = noe_jari;
            if (noe == 0)
            {
                Class_pelvevio.rad_alert("ابتدا نوع فاکتور را انتخاب نمائید");
                return;
            }
            using (var db = new DatabaseContext())
            {
                // Updates the existing row for this type and year, or adds a new one.
                var r = db.tbl_multicod_taraf_in_factors.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe);
                if (r == null)
                {
                    r = new tbl_multicod_taraf_in_factors { noe_faktor_FK = noe, id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_multicod_taraf_in_factors.Add(r);
                }
                // Row i is assumed to be slot i, which namayesh guarantees by adding rows in
                // khaneh_ha order.
                for (int i = 0; i < khaneh_ha.Count; i++)
                {
                    var row = dg_.Rows[i];
                    decimal c;
                    decimal.TryParse(Convert.ToString(row.Cells[dg_cod.Index].Value), out c);
                    // Account slots take an account of the year; the party slots a moien.
                    if (i >= 2 && c != 0 && !Class_pelvevio.vojood_darad(c))
                    {
                        // Returns before SaveChanges, so changes already made to r in this loop
                        // are dropped with the context and nothing is stored.
                        Class_pelvevio.rad_alert("سرفصل " + c + " (" + khaneh_ha[i].onvan + ") وجود ندارد");
                        dg_.CurrentCell = row.Cells[dg_cod.Index];
                        return;
                    }
                    khaneh_ha[i].set_cod(r, c);
                    // An empty checkbox cell counts as false.
                    khaneh_ha[i].set_bed(r, Convert.ToBoolean(row.Cells[dg_bed.Index].Value ?? false));
                    khaneh_ha[i].set_used(r, Convert.ToBoolean(row.Cells[dg_used.Index].Value ?? false));
                }
                db.SaveChanges();
            }
            lbl_vaziyat.Text = string.Empty;
            Class_pelvevio.msg_mirilor_info("اطلاعات با موفقیت ذخیره شد");
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal noe = noe_jari;
            // When no type is selected, noe is 0, so no row matches and nothing is removed.
            if (!Class_pelvevio.msg_mirilor_warning("تنظیم این نوع فاکتور حذف شود ؟", true)) return;
            using (var db = new DatabaseContext())
            {
                db.tbl_multicod_taraf_in_factors.RemoveRange(db.tbl_multicod_taraf_in_factors.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe));
                db.SaveChanges();
            }
            // Reloads the now-missing row, showing blank slots and the "no setting" label.
            cmb_noe_SelectedIndexChanged(sender, e);
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
