/*
 * Loads the current fiscal year's ledgers into two drop-downs and preselects the ledgers already
 * stored in that year's tbl_pelvevio row. Saving writes both choices back to that row, copies them
 * into the settings cached on frm_login, and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Sets the ledgers (tbl_moien) under which quick entry adds new item headings
    /// (tbl_pelvevio.fast_mion_kala) and new debtor headings (fast_mion_bedehkaran) in the
    /// fiscal year in use.
    /// </summary>
    public partial class frm_fast_moin : Form
    {
        public frm_fast_moin()
        {
            InitializeComponent();
        }

        private void frm_fast_moin_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                // The "id - name" label is built after the first ToList, so the string join runs
                // in memory rather than in the query.
                var moin = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == sale_mali)
                    .OrderBy(n => n.id_tbl_moien)
                    .Select(n => new { n.id_tbl_moien, n.name })
                    .ToList()
                    .Select(n => new { n.id_tbl_moien, name = n.id_tbl_moien + " - " + n.name })
                    .ToList();
                bind(cmb_moin_kala, moin);
                // The second combo gets its own copy of the list. Two controls bound to one list
                // object on the same form share a currency position, so picking in one would move
                // the other.
                bind(cmb_moin_bedehkaran, moin.ToList());
                var pelvevio = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sale_mali);
                if (pelvevio != null)
                {
                    cmb_moin_kala.SelectedValue = pelvevio.fast_mion_kala ?? 0;
                    cmb_moin_bedehkaran.SelectedValue = pelvevio.fast_mion_bedehkaran ?? 0;
                }
            }
        }

        private static void bind(ComboBox cmb, object list)
        {
            cmb.DisplayMember = "name";
            cmb.ValueMember = "id_tbl_moien";
            cmb.DataSource = list;
            // Binding selects the first item, so the selection is cleared here to leave the choice
            // blank until a saved value is applied.
            cmb.SelectedIndex = -1;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                var pelvevio = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sale_mali);
                if (pelvevio == null)
                {
                    Class_pelvevio.rad_alert("تنظیمات سیستم برای این سال مالی ثبت نشده است");
                    return;
                }
                // With nothing selected, SelectedValue is null and the cast stores null.
                pelvevio.fast_mion_kala = (decimal?)cmb_moin_kala.SelectedValue;
                pelvevio.fast_mion_bedehkaran = (decimal?)cmb_moin_bedehkaran.SelectedValue;
                db.SaveChanges();
                // Updates the in-memory settings so later quick entries use the new ledgers
                // without reloading.
                var cached = frm_login._pelvevio.FirstOrDefault();
                if (cached != null)
                {
                    cached.fast_mion_kala = pelvevio.fast_mion_kala;
                    cached.fast_mion_bedehkaran = pelvevio.fast_mion_bedehkaran;
                }
            }
            frm_example.message_save();
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
