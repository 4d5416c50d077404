/*
 * Adds goods headings one at a time under the goods ledger held in the settings row for the
 * logged-in fiscal year. Load reads that ledger into moin and either disables saving, when none is
 * set, or proposes a code through next_cod. Saving checks the typed code and name, rejects a code
 * already used in the fiscal year, writes the heading and then its detail row, and proposes the
 * next code. Each step opens and disposes its own DatabaseContext, so moin is the only state
 * shared between the steps.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Quick entry of a new item heading (tbl_tafsil with its tbl_tafsil_end row) under the
    /// ledger set in frm_fast_moin (tbl_pelvevio.fast_mion_kala). The code proposed is the
    /// highest under that ledger plus one, or the ledger's code plus one for the first.
    /// </summary>
    public partial class frm_fast_sabt_kala : Form
    {
        /// <summary>
        /// Set once by Load and read by next_cod and the save handler; 0 means no ledger is set.
        /// </summary>
        decimal moin = 0;

        public frm_fast_sabt_kala()
        {
            InitializeComponent();
        }

        private void frm_fast_sabt_kala_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                // A missing settings row and a null setting both become 0.
                moin = db.tbl_pelvevio.Where(n => n.id_tbl_sale_mali_FK == sale_mali).Select(n => n.fast_mion_kala).FirstOrDefault() ?? 0;
                txt_moin.Text = moin == 0 ? string.Empty : moin + " - " + db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == sale_mali && n.id_tbl_moien == moin).Select(n => n.name).FirstOrDefault();
            }
            // Returning here leaves the code box empty and Save disabled for the life of the form.
            if (moin == 0)
            {
                Class_pelvevio.rad_alert("لطفا ابتدا معین کالا برای ثبت سریع را تعریف نمائید");
                _btn_save.Enabled = false;
                return;
            }
            next_cod();
        }

        private void next_cod()
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                // The cast to decimal? makes Max return null instead of throwing when the ledger
                // has no headings. For example, with moin 1101 and 110105 the highest code, 110106
                // is proposed; with no headings, 1102.
                decimal? max = db.tbl_tafsil.Where(n => n.id_tbl_sale_mali_FK == sale_mali && n.id_tbl_moien_fk == moin).Max(n => (decimal?)n.id_tbl_tafsil);
                txt_cod.Text = ((max ?? moin) + 1).ToString();
            }
            txt_name.Clear();
            txt_name.Focus();
        }

        private static decimal? to_decimal(string s)
        {
            decimal d;
            // Commas are removed before parsing, so "1,250" gives 1250; blank or non-numeric text
            // gives null.
            return decimal.TryParse(s.Replace(",", "").Trim(), out d) ? d : null;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal? cod = to_decimal(txt_cod.Text);
            if (cod == null || cod <= 0)
            {
                Class_pelvevio.rad_alert("لطفا کد کالا را وارد نمائید");
                txt_cod.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_name.Text))
            {
                Class_pelvevio.rad_alert("لطفا نام کالا را وارد نمائید");
                txt_name.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                decimal id = cod.Value;
                // Codes are unique only within one fiscal year, so the same code may exist in
                // another year.
                if (db.tbl_tafsil.Any(n => n.id_tbl_sale_mali_FK == sale_mali && n.id_tbl_tafsil == id))
                {
                    Class_pelvevio.rad_alert("این کد قبلا ثبت شده است");
                    txt_cod.Focus();
                    return;
                }
                db.tbl_tafsil.Add(new tbl_tafsil
                {
                    id_tbl_tafsil = id,
                    name = txt_name.Text.Trim(),
                    C_closed = false,
                    id_tbl_moien_fk = moin,
                    id_tbl_sale_mali_FK = sale_mali
                });
                // The heading and its detail row are saved separately, so a failure in the second
                // save leaves the heading without a detail row.
                db.SaveChanges();
                db.tbl_tafsil_end.Add(new tbl_tafsil_end
                {
                    id_tbl_tafsil_FK = id,
                    vahed1 = txt_vahed.Text.Trim(),
                    zirvahed = 1,
                    price_khordeh = to_decimal(txt_price.Text) ?? 0,
                    price_omdeh = 0,
                    price_pakhsh = 0,
                    barcode = to_decimal(txt_barcode.Text),
                    id_tbl_sale_mali_FK = sale_mali
                });
                db.SaveChanges();
            }
            frm_example.message_save();
            next_cod();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
