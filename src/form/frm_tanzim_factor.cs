/*
 * Edits the single company record tied to the financial year picked in frm_entekhab_sale_mali. The
 * bs_company binding shows most columns, while the postal code, branch code, email and
 * trade-system login boxes are filled and read by hand. Load looks for an existing row and sets
 * is_edit. Save then either deletes every row for that year and inserts a fresh one, or only
 * inserts. The logo moves as bytes: from a file into pic_main, through a MemoryStream into logo,
 * and back into pic_main on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TextBoxtest;
using Classic.Models;
using System.Data.SqlClient;
using BehComponents;
using System.Data.Entity;

namespace Classic.form
{
    public partial class frm_tanzim_factor : Form
    {
        /// <summary>
        /// One context serves every query and save for the life of the form, so entities loaded in
        /// Load stay tracked when saving.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Static, so it is shared by all instances of this form; Load only ever sets it to true
        /// and nothing here sets it back.
        /// </summary>
        public static bool is_edit;
        public frm_tanzim_factor()
        {
            InitializeComponent();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_tanzim_factor_Load(object sender, EventArgs e)
        {
            labelX11.Text = frm_entekhab_sale_mali.sale_mali_name;
            // The list is used only for its count; the next query fetches the first row for the
            // same year.
            var find_com_with_ms = db.tbl_company.Where(a => a.id_tbl_sale_mali_FK == frm_entekhab_sale_mali.id_sale_mali).ToList();
            if (find_com_with_ms.Count > 0)
            {
                var find_com = db.tbl_company.Where(a => a.id_tbl_sale_mali_FK == frm_entekhab_sale_mali.id_sale_mali).FirstOrDefault();
                is_edit = true;
                // Binding the entity fills every control bound to bs_company; the unbound boxes
                // are assigned below.
                bs_company.DataSource = find_com;


                txt_cod_posti.Text = find_com.CodPosti != string.Empty ? find_com.CodPosti : string.Empty;
                txtUser_samaneh_tejarat.Text = find_com.usersamanehtejarat != string.Empty ? find_com.usersamanehtejarat : string.Empty;
                txtPass_samaneh_tejarat.Text = find_com.passsamanehtejarat != string.Empty ? find_com.passsamanehtejarat : string.Empty;
                txt_Sbc.Text = find_com.Sbc != string.Empty ? find_com.Sbc : string.Empty;

                txt_Email.Text = !string.IsNullOrEmpty(find_com.email_co) ? find_com.email_co : string.Empty;

                // The email password is shown lower-cased, matching how the edit path stores it.
                txt_Pass_Email.Text = !string.IsNullOrEmpty(find_com.email_co_pass) ? find_com.email_co_pass.ToLower() : string.Empty;
                select_ax_az_tbl_pic_by_id();
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Saving with RawFormat keeps the picture's original encoding; with no picture MS
            // becomes null and logo is stored as null.
            var image = (Bitmap)pic_main.Image;
            var MS = new System.IO.MemoryStream();
            if (image != null)
            {
                image.Save(MS, image.RawFormat);
            }
            else
            {
                MS = null;

            }
            // The company name is the only required field; when it is empty a warning is shown and
            // nothing is written.
            if (txt_sherkat_name.Text != string.Empty)
            {
                string _code_vendor_clinet_id = null;
                // Empty or whitespace branch codes become null, e.g. "  " is stored as null, not
                // as spaces.
                _code_vendor_clinet_id = !string.IsNullOrEmpty(txt_Sbc.Text) && !string.IsNullOrWhiteSpace(txt_Sbc.Text) ? txt_Sbc.Text : null;

                // Editing replaces the row: all rows for the year are deleted and saved first,
                // then a new row with a new id is inserted, so the year is left with exactly one
                // row.
                if (is_edit == true)
                {
                    deletded_by_id_sale_mali();
                    tbl_company _new_company = new tbl_company()
                    {
                        id_tbl_company = Class_pelvevio.find_max_id_yekta_in_tbl_company(),
                        id_tbl_sale_mali_FK = frm_entekhab_sale_mali.id_sale_mali,
                        co_name = txt_sherkat_name.Text,
                        co_adress = txt_adress.Text,
                        co_tel_1 = txt_tel1.Text,
                        co_tel_2 = txt_tel2.Text,
                        co_mob = txt_mob.Text,
                        des_1 = txt_des1.Text,
                        des_2 = txt_des2.Text,
                        des_3 = txt_des3.Text,
                        des_4 = txt_des4.Text,
                        sh_eghtesadi_or_cod_meli = txt_sh_eghtesadi.Text,
                        Sbc = _code_vendor_clinet_id,
                        logo = (MS != null) ? MS.GetBuffer() : null,
                        email_co = txt_Email.Text != string.Empty ? txt_Email.Text : "",
                        CodPosti = txt_cod_posti.Text != string.Empty ? txt_cod_posti.Text : "",
                        email_co_pass = txt_Pass_Email.Text != string.Empty ? txt_Pass_Email.Text.ToLower() : "",
                        usersamanehtejarat = txtUser_samaneh_tejarat.Text != string.Empty ? txtUser_samaneh_tejarat.Text : "",
                        passsamanehtejarat = txtPass_samaneh_tejarat.Text != string.Empty ? txtPass_samaneh_tejarat.Text : ""


                    };
                    db.tbl_company.Add(_new_company);
                    db.SaveChanges();
                    frm_example.message_update();
                }
                else
                {
                    // Unlike the edit path, text is stored as typed, with no lower-casing of the
                    // email password.
                    tbl_company _new_company = new tbl_company()
                    {
                        id_tbl_company = Class_pelvevio.find_max_id_yekta_in_tbl_company(),
                        id_tbl_sale_mali_FK = frm_entekhab_sale_mali.id_sale_mali,
                        co_name = txt_sherkat_name.Text,
                        co_adress = txt_adress.Text,
                        co_tel_1 = txt_tel1.Text,
                        co_tel_2 = txt_tel2.Text,
                        co_mob = txt_mob.Text,
                        des_1 = txt_des1.Text,
                        des_2 = txt_des2.Text,
                        des_3 = txt_des3.Text,
                        des_4 = txt_des4.Text,
                        sh_eghtesadi_or_cod_meli = txt_sh_eghtesadi.Text,
                        Sbc = _code_vendor_clinet_id,
                        logo = (MS != null) ? MS.GetBuffer() : null,
                        email_co = txt_Email.Text,
                        email_co_pass = txt_Pass_Email.Text,
                        CodPosti = txt_cod_posti.Text,
                        passsamanehtejarat = txtPass_samaneh_tejarat.Text,
                        usersamanehtejarat = txtUser_samaneh_tejarat.Text
                    };
                    db.tbl_company.Add(_new_company);
                    db.SaveChanges();
                    frm_example.message_save();
                }

            }
            else
            {
                MessageBoxFarsi.Show("لطفا نام شرکت را وارد نمائید", "هشدار", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error);
                return;

            }
        }

        /// <summary>
        /// Removes every company row whose financial-year key matches, and calls SaveChanges only
        /// when at least one row was found.
        /// </summary>
        private void deletded_by_id_sale_mali()
        {
            var find = db.tbl_company.Where(c => c.id_tbl_sale_mali_FK == frm_entekhab_sale_mali.id_sale_mali).ToList();

            if (find.Count > 0)
            {
                foreach (var item1 in find)
                {
                    db.tbl_company.Remove(item1);
                }
                db.SaveChanges();
            }
        }

        private void Btn_search__Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "jpg Files |*.jpg|PNG FIles |*.png";
                // Cancelling clears the picture, so a later save stores no logo.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    pic_main.Image = new Bitmap(openFileDialog1.FileName);
                else
                {
                    pic_main.Image = null;
                    return;
                }
                // Reached only after a file was chosen and loaded into a Bitmap.
                MessageBoxFarsi.Show("عکس انتخابی بعنوان لوگوی برنامه انتخاب شد  ", "پیغام سیستم", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error);
            }
            catch
            {
                // An unreadable or non-image file makes the Bitmap constructor throw, which ends
                // here.
                frm_example.message_error();
            }
        }

        private void select_ax_az_tbl_pic_by_id()
        {
            // Filters on frm_login.id_tbl_sale_mali and takes the logo of the first matching row;
            // a null logo leaves pic_main unchanged.
            var b = db.tbl_company.Where(d => d.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(d => d.logo).FirstOrDefault();
            if (b != null)
            {
                System.Drawing.Image _image;
                var bttc = b.ToArray();
                // The stream is left open because an Image created by Image.FromStream needs its
                // stream for as long as the image is used.
                MemoryStream xx = new MemoryStream(bttc);
                _image = System.Drawing.Image.FromStream(xx);
                pic_main.Image = _image;
            }
        }
    }
}
