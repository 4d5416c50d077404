/*
 * Loads the production settings of the logged-in fiscal year into the form, shows the names of the
 * entered codes, and writes edits back. Load and save each open their own DatabaseContext and find
 * the row by frm_login.id_tbl_sale_mali, so a missing row only shows a message and nothing is
 * changed. Every code box is parsed by to_decimal, so blank, non-numeric and zero inputs are all
 * stored as null. After a save, the cached rows in frm_login._pelvevio for the same year get the
 * same values before the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Production settings of the fiscal year, kept in its tbl_pelvevio row: the code range of
    /// raw materials, the consumed-materials expense heading, the products' moien, and whether
    /// raw materials are sold on invoices too. The production module flag itself is not changed
    /// here.
    /// </summary>
    public partial class frm_tanzimat_tolidi : Form
    {
        public frm_tanzimat_tolidi()
        {
            InitializeComponent();
        }

        private void frm_tanzimat_tolidi_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                var p = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (p == null)
                {
                    Class_pelvevio.msg_mirilor_info("تنظیمات سال مالی یافت نشد");
                    return;
                }
                // A stored code is shown with no decimal places, and a null code leaves the box
                // empty.
                txt_az_cod_mavad.Text = p.az_cod_mavad?.ToString("0");
                txt_ta_cod_mavad.Text = p.ta_cod_mavad?.ToString("0");
                txt_cod_hazineh_mavad_masrafi.Text = p.cod_hazineh_mavad_masrafi?.ToString("0");
                txt_moien_mahsul.Text = p.moien_mahsul?.ToString("0");
                chk_forosh_mavad_avaleh.Checked = p.forosh_mavad_avaleh;
                lbl_tolidi.Text = p.tolidi ? "سیستم تولیدی فعال است" : "سیستم تولیدی فعال نیست";
            }
            show_names();
        }

        static decimal? to_decimal(string text)
        {
            decimal value;
            // Zero counts as no value, so "0" and "abc" both give null, while " 1201 " gives 1201.
            return decimal.TryParse(text.Trim(), out value) && value != 0 ? value : null;
        }

        /// <summary>
        /// Each label is cleared when its box has no usable code, and the moien_mahsul box gets no
        /// name lookup.
        /// </summary>
        void show_names()
        {
            decimal? cod = to_decimal(txt_cod_hazineh_mavad_masrafi.Text);
            lbl_name_hazineh.Text = cod.HasValue ? Class_pelvevio.name_by_id_in_tbl_tafsili(cod.Value) : string.Empty;
            cod = to_decimal(txt_az_cod_mavad.Text);
            lbl_name_az.Text = cod.HasValue ? Class_pelvevio.name_by_id_in_tbl_tafsili(cod.Value) : string.Empty;
            cod = to_decimal(txt_ta_cod_mavad.Text);
            lbl_name_ta.Text = cod.HasValue ? Class_pelvevio.name_by_id_in_tbl_tafsili(cod.Value) : string.Empty;
        }

        private void txt_cod_Leave(object sender, EventArgs e)
        {
            show_names();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal? az = to_decimal(txt_az_cod_mavad.Text);
            decimal? ta = to_decimal(txt_ta_cod_mavad.Text);
            // The range is checked only when both ends are given. From 2000 to 1000 is rejected,
            // while an empty end skips the check.
            if (az.HasValue && ta.HasValue && az.Value > ta.Value)
            {
                Class_pelvevio.rad_alert("از کد مواد اولیه باید کوچکتر از تا کد باشد");
                txt_az_cod_mavad.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                var p = db.tbl_pelvevio.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (p == null)
                {
                    Class_pelvevio.msg_mirilor_info("تنظیمات سال مالی یافت نشد");
                    return;
                }
                p.az_cod_mavad = az;
                p.ta_cod_mavad = ta;
                p.cod_hazineh_mavad_masrafi = to_decimal(txt_cod_hazineh_mavad_masrafi.Text);
                p.moien_mahsul = to_decimal(txt_moien_mahsul.Text);
                p.forosh_mavad_avaleh = chk_forosh_mavad_avaleh.Checked;
                db.SaveChanges();
                // This runs only after SaveChanges returns, so the in-memory copies change only
                // once the database write has gone through, and they then match it without a
                // reload.
                foreach (var item in frm_login._pelvevio.Where(n => n.id_tbl_sale_mali_FK == p.id_tbl_sale_mali_FK))
                {
                    item.az_cod_mavad = p.az_cod_mavad;
                    item.ta_cod_mavad = p.ta_cod_mavad;
                    item.cod_hazineh_mavad_masrafi = p.cod_hazineh_mavad_masrafi;
                    item.moien_mahsul = p.moien_mahsul;
                    item.forosh_mavad_avaleh = p.forosh_mavad_avaleh;
                }
            }
            Classic.Result.Get.Get.tbl_pelvevio(true);
            frm_example.message_update();
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
