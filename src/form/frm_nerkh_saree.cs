/*
 * Edits the saved prices, barcode, reorder point, notes and main-group code of one tbl_tafsil_end
 * row, chosen by the static cod_sarfasl together with frm_login.id_tbl_sale_mali. Load opens the
 * form only if that row has a zirvahed value, then fill_data copies the row into the text boxes.
 * Leaving the code box either reloads through fill_data or opens Frm_Search to pick another code.
 * Saving runs contorl_barcod first, then writes every box back to the same row and calls
 * SaveChanges on the form's single db context.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_nerkh_saree : Form
    {
        public frm_nerkh_saree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the static cod_sarfasl, so callers set it before opening the form or before
        /// calling this. Null columns show as "0", and null moshakhasat shows as an empty string.
        /// </summary>
        public void fill_data()
        {
            if (cod_sarfasl != 0)
            {
                lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod_sarfasl);
                var row = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_tafsil_FK == cod_sarfasl).FirstOrDefault();
                if (row != null)
                {
                    txt_barcod.Text = row.barcode.HasValue ? row.barcode.Value.ToString() : "0";
                    txt_moshakhasat.Text = row.moshakhasat != null ? row.moshakhasat : "";
                    txt_nerkh_khordeh.Text = row.price_khordeh.HasValue ? row.price_khordeh.ToString() : "0";
                    txt_nerkh_omdeh.Text = row.price_omdeh.HasValue ? row.price_omdeh.ToString() : "0";
                    txt_nerkh_pakhsh.Text = row.price_pakhsh.HasValue ? row.price_pakhsh.ToString() : "0";
                    txt_noghteh_sefaresh.Text = row.noghteh_sefaresh.HasValue ? row.noghteh_sefaresh.ToString() : "0";
                    txt_cod.Text = row.id_group_asli.HasValue ? row.id_group_asli.ToString() : "0";
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("ردیابی خطا را بزنید\nدرست کردن زیر واحد کالا بصورت پیشفرض یک شود");
                    txt_barcod.Text = "0";
                    txt_moshakhasat.Text = "0";
                    txt_nerkh_khordeh.Text = "0";
                    txt_nerkh_omdeh.Text = "0";
                    txt_nerkh_pakhsh.Text = "0";
                    txt_noghteh_sefaresh.Text = "0";
                    lbl_name.Text = string.Empty;
                    return;
                }
            }
            else
            {
                txt_barcod.Text = "0";
                txt_moshakhasat.Text = "0";
                txt_nerkh_khordeh.Text = "0";
                txt_nerkh_omdeh.Text = "0";
                txt_nerkh_pakhsh.Text = "0";
                txt_noghteh_sefaresh.Text = "0";
                lbl_name.Text = string.Empty;
                txt_cod_sarfasl.Focus();
                txt_cod_sarfasl.SelectAll();
            }
            txt_cod_sarfasl.Text = cod_sarfasl.ToString();

        }

        private void Frm_nerkh_saree_Load(object sender, EventArgs e)
        {

            // If no row matches, FirstOrDefault yields a null int?-style value whose HasValue is
            // false, so a missing row closes the form just as a row without zirvahed does.
            if (db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == cod_sarfasl).Select(m => m.zirvahed).FirstOrDefault().HasValue)
                fill_data();
            else
            {
                Class_pelvevio.msg_mirilor_info("برای این کالا زیرواحد تعیرف نشده است ابتدا زیر واحد آن را تعریف کرده و سپس از این قسمت استفاده نمائید.");
                Close();
            }
        }
        /// <summary>
        /// F8 closes the form here as well as through Btn_Exit_'s own F8 shortcut; the key is still
        /// passed on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == (Keys.F8))
            {
                this.Close();

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void Txt_cod_sarfasl_Leave(object sender, EventArgs e)
        {
            // Empty text becomes 0. Text that is not a number makes Decimal.Parse throw, since
            // this box does not have TypeNumricOnly set.
            cod_sarfasl = txt_cod_sarfasl.Text != string.Empty ? Decimal.Parse(txt_cod_sarfasl.Text) : 0;
            if (!Class_pelvevio.vojood_darad(cod_sarfasl))
            {
                this.txt_cod_sarfasl.SelectAll();
                // The static flag is set only for the lifetime of the dialog, and the results are
                // read back from Frm_Search's static fields after it closes.
                Frm_Search.mahdodeh_anbar = true;
                new Frm_Search().ShowDialog();
                Frm_Search.mahdodeh_anbar = false;
                cod_sarfasl = Frm_Search.CodSarfaslDgvFrmSearch;
                lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                txt_cod_sarfasl.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                // fill_data is not called here. Focus returns to the code box, so leaving it again
                // reruns this handler with the picked code.
                txt_cod_sarfasl.Focus();
            }
            else
            {
                fill_data();
                txt_nerkh_khordeh.Focus();
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns false, after showing a message, when the code fails vojood_darad or when the
        /// entered barcode already belongs to another row. Both the save and the barcode box's
        /// Leave handler call it.
        /// </summary>
        private bool contorl_barcod()
        {
            var id = Class_pelvevio.contorl_null_text(txt_cod_sarfasl.Text) ? Decimal.Parse(txt_cod_sarfasl.Text.Trim()) : 0;
            if (!Class_pelvevio.vojood_darad(id))
            {
                txt_cod_sarfasl.Focus();
                txt_cod_sarfasl.SelectAll();
                Class_pelvevio.rad_alert("سرفصل " + id + " در سرفصل های شما وجود ندارد");
                return false;
            }
            var NewBarcod = txt_barcod.Text != string.Empty ? decimal.Parse(txt_barcod.Text) : 0;
            // A stored null barcode counts as 0. For example, with 1234 stored, entering 1234 or 0
            // skips the duplicate check, while entering 5678 runs it.
            var NewBarcodFind = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_tafsil_FK == id).Select(a => a.barcode).FirstOrDefault() ?? 0;
            // The duplicate lookup runs only when the entered barcode differs from the stored one
            // and the entered one is nonzero.
            if (NewBarcod != NewBarcodFind && NewBarcod != 0)
            {
                if (Class_pelvevio.barcod_is_exist(NewBarcod))
                {

                    // Takes the first row in the same id_tbl_sale_mali that has this barcode, only
                    // to name its owner in the message.
                    decimal exiestSerefasl = db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.barcode == NewBarcod).FirstOrDefault().id_tbl_tafsil_FK;
                    var exiestSerefaslName = Class_pelvevio.name_by_id_in_tbl_tafsili(exiestSerefasl);
                    Class_pelvevio.msg_mirilor_info(" این بارکد تکراریست و مربوط به سرفصل " + exiestSerefaslName + " میباشــــــــد  ");
                    return false;
                }
            }
            return true;

        }
        private void _btn_save_Click(object sender, EventArgs e)
        {

            if (!contorl_barcod())
            {
                txt_barcod.Focus();
                txt_barcod.SelectAll();

                return;
            }

            // The row is looked up again from the box text rather than from cod_sarfasl, so the
            // save writes to whatever code is currently shown.
            var id = Class_pelvevio.contorl_null_text(txt_cod_sarfasl.Text) ? Decimal.Parse(txt_cod_sarfasl.Text.Trim()) : 0;

            var row = db.tbl_tafsil_end.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_tafsil_FK == id).FirstOrDefault();
            if (row == null)
            {
                Class_pelvevio.msg_mirilor_info("ردیابی خطا را بزنید\nدرست کردن زیر واحد کالا بصورت پیشفرض یک شود");
                return;
            }
            // Each empty box is saved as 0, and a non-numeric entry makes decimal.Parse throw
            // before SaveChanges runs.
            row.barcode = txt_barcod.Text != string.Empty ? decimal.Parse(txt_barcod.Text) : 0;
            row.price_khordeh = txt_nerkh_khordeh.Text != string.Empty ? decimal.Parse(txt_nerkh_khordeh.Text) : 0;
            row.price_omdeh = txt_nerkh_omdeh.Text != string.Empty ? decimal.Parse(txt_nerkh_omdeh.Text) : 0;
            row.price_pakhsh = txt_nerkh_pakhsh.Text != string.Empty ? decimal.Parse(txt_nerkh_pakhsh.Text) : 0;
            row.noghteh_sefaresh = txt_noghteh_sefaresh.Text != string.Empty ? decimal.Parse(txt_noghteh_sefaresh.Text) : 0;
            row.moshakhasat = txt_moshakhasat.Text != string.Empty ? txt_moshakhasat.Text : "";
            row.id_group_asli = txt_cod.Text != string.Empty ? decimal.Parse(txt_cod.Text) : 0;

            // Every save sets IsHandel to false on the row.
            row.IsHandel = false;

            db.SaveChanges();
            frm_example.message_update();
        }

        /// <summary>
        /// Shared KeyDown handler for the value boxes and the save and exit buttons: Escape sends
        /// focus back to the code box.
        /// </summary>
        private void Txt_moshakhasat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Escape))
            {
                txt_cod_sarfasl.Focus();
            }
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            new frm_taghir_nerkh().ShowDialog();
        }

        private void Btn_az_grouh_Click(object sender, EventArgs e)
        {
            // The static gourp_aslli flag is set only while the dialog is open. An id of 0 after
            // it closes leaves txt_cod and the label as they were.
            frm_search_groups.gourp_aslli = true;
            new frm_search_groups().ShowDialog();
            if (frm_search_groups.id != 0)
            {
                txt_cod.Text = frm_search_groups.id.ToString();
                lbl_az_grouh.Text = frm_search_groups.name;

            }
            frm_search_groups.gourp_aslli = false;
        }

        private void Txt_cod_TextChanged(object sender, EventArgs e)
        {
            // A value of "0" skips the lookup, so lbl_az_grouh keeps whatever text it had before.
            if (txt_cod.Text != "0")
            {
                var id = Class_pelvevio.contorl_null_text(txt_cod.Text) ? Decimal.Parse(txt_cod.Text.Trim()) : 0;
                var name = db.group_asli.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_group_asli == id).Select(m => m.name).FirstOrDefault();
                if (name != null)
                {
                    lbl_az_grouh.Text = name;
                }
                else
                {
                    lbl_az_grouh.Text = string.Empty;
                }
            }
        }

        private void txt_barcod_Leave(object sender, EventArgs e)
        {
            // On failure the cursor is pulled back into the barcode box with its text selected, so
            // the user must correct it before moving on.
            if (!contorl_barcod())
            {
                txt_barcod.Focus();
                txt_barcod.SelectAll();
            }

        }
    }
}
