/*
 * Loads and saves one tbl_tafsil_end row, found by the current fiscal year
 * (frm_login.id_tbl_sale_mali) and the static id_tafsili. On load, to_text copies the row's values
 * into the text boxes. On save, to_decimal parses them back, a new row is added first if none
 * exists, and the form then closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// The item details (tbl_tafsil_end) of a warehouse heading: units, prices, reorder point,
    /// barcode, tax and discount. The caller sets id_tafsili and kala_name before opening it;
    /// a heading without a detail row gets one on save.
    /// </summary>
    public partial class frm_tafsili_detail_anabar : Form
    {
        /// <summary>
        /// Both fields are static, so the caller sets them on the class before showing the form.
        /// Every instance shares them, and they keep their values after the form closes.
        /// </summary>
        public static decimal id_tafsili = 0;
        public static string kala_name = string.Empty;

        public frm_tafsili_detail_anabar()
        {
            InitializeComponent();
        }

        private void frm_tafsili_detail_anabar_Load(object sender, EventArgs e)
        {
            Text = "مشخصات کالا " + id_tafsili + " " + kala_name;
            using (var db = new DatabaseContext())
            {
                // The row is matched on both the fiscal year and the heading id, and
                // FirstOrDefault returns the first match if more than one exists.
                var item = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_tafsili);
                if (item == null)
                {
                    // With no detail row yet, only the sub-unit count gets a default of 1 and
                    // every other box stays empty; the row itself is created when the user saves.
                    txt_zirvahed.Text = "1";
                    return;
                }
                txt_vahed1.Text = item.vahed1;
                txt_zirvahed.Text = to_text(item.zirvahed);
                txt_vahed2.Text = item.vahed2;
                txt_price_khordeh.Text = to_text(item.price_khordeh);
                txt_price_omdeh.Text = to_text(item.price_omdeh);
                txt_price_pakhsh.Text = to_text(item.price_pakhsh);
                txt_noghteh_sefaresh.Text = to_text(item.noghteh_sefaresh);
                txt_barcode.Text = to_text(item.barcode);
                txt_maliyat.Text = to_text(item.maliyat);
                txt_takhfif.Text = to_text(item.takhfif);
                txt_shenaseh.Text = item.shenaseh;
                txt_moshakhasat.Text = item.moshakhasat;
            }
        }

        private static string to_text(decimal? d)
        {
            // The "0.####" format drops trailing zeros and keeps at most four decimals, so 12.5000
            // shows as "12.5" and 3 shows as "3"; a null value shows as an empty box.
            return d.HasValue ? d.Value.ToString("0.####") : string.Empty;
        }

        private static decimal? to_decimal(string s)
        {
            decimal d;
            // Commas are removed before parsing, so "1,250,000" becomes 1250000. Empty or
            // non-numeric text gives null, and the save handler then decides the fallback.
            return decimal.TryParse(s.Replace(",", "").Trim(), out d) ? d : null;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal sale_mali = frm_login.id_tbl_sale_mali;
                var item = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == sale_mali && n.id_tbl_tafsil_FK == id_tafsili);
                if (item == null)
                {
                    item = new tbl_tafsil_end { id_tbl_tafsil_FK = id_tafsili, id_tbl_sale_mali_FK = sale_mali };
                    db.tbl_tafsil_end.Add(item);
                }
                item.vahed1 = txt_vahed1.Text.Trim();
                // When a box is empty or unreadable, zirvahed falls back to 1 and the prices,
                // reorder point, tax and discount fall back to 0. The barcode stays null.
                item.zirvahed = to_decimal(txt_zirvahed.Text) ?? 1;
                item.vahed2 = txt_vahed2.Text.Trim();
                item.price_khordeh = to_decimal(txt_price_khordeh.Text) ?? 0;
                item.price_omdeh = to_decimal(txt_price_omdeh.Text) ?? 0;
                item.price_pakhsh = to_decimal(txt_price_pakhsh.Text) ?? 0;
                item.noghteh_sefaresh = to_decimal(txt_noghteh_sefaresh.Text) ?? 0;
                item.barcode = to_decimal(txt_barcode.Text);
                item.maliyat = to_decimal(txt_maliyat.Text) ?? 0;
                item.takhfif = to_decimal(txt_takhfif.Text) ?? 0;
                item.shenaseh = txt_shenaseh.Text.Trim();
                item.moshakhasat = txt_moshakhasat.Text;
                db.SaveChanges();
            }
            // The save message and Close run only after SaveChanges returns; if the save throws,
            // neither happens.
            frm_example.message_save();
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
