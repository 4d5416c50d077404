/*
 * Swaps two account headings within the current fiscal year. The user fills both codes through the
 * search dialog, and the edit button exchanges the names on the two heading rows in tbl_tafsil. It
 * then moves every linked row in the factor, factor item, hesab, khazaneh and tafsil_end tables
 * from one code to the other. All reads and writes go through the form's single DatabaseContext
 * and are filtered by frm_login.id_tbl_sale_mali. Changes are saved row by row rather than in one
 * batch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_update_cod : Form
    {
        public frm_update_cod()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One context lives as long as the form, and both chaneg_name and change_code load and
        /// save through it.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        private void Txt_old_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // ShowDialog blocks until the search form closes, so the code and name read from
                // Frm_Search's static fields on the next lines hold the user's pick.
                Frm_Search.id_tbl_mirilor = 100;
                new Frm_Search().ShowDialog();
                txt_old_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_old_cod.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                Class_pelvevio.search_defulte();
            }
        }

        /// <summary>
        /// Same flow as the old-code field, but the pick fills the new-code box and its label.
        /// </summary>
        private void Txt_new_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                Frm_Search.id_tbl_mirilor = 100;
                new Frm_Search().ShowDialog();
                txt_new_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_new_cod.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                Class_pelvevio.search_defulte();
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btn_add_Click(object sender, EventArgs e)
        {
            new frm_sarfasl().ShowDialog();
        }
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            // The checks run in order: new code empty, old code empty, then either code equal to
            // "0". The "0" cases only move focus and show no message. Parsing happens only after
            // all of these pass.
            if( Class_pelvevio.contorl_null_text(txt_new_cod.Text) == false)
            {
                Class_pelvevio.msg_mirilor_info("لطفا کدی که قرار است جای آن با \nگردش آن جا به جا شود را مشخص کنید");
                txt_new_cod.Focus();
            }
            else if (Class_pelvevio.contorl_null_text(txt_old_cod.Text) == false)
            {
                Class_pelvevio.msg_mirilor_info("لطفا کدی که قرار است جای آن با \nگردش آن جا به جا شود را مشخص کنید");
                txt_old_cod.Focus();
            }
            else if (txt_new_cod.Text == "0")
            {
                txt_new_cod.Focus();
            }
            else if (txt_old_cod.Text == "0")
            {
                txt_old_cod.Focus();
            }

            else
            {
                decimal old_cod = decimal.Parse(txt_old_cod.Text);
                decimal new_cod = decimal.Parse(txt_new_cod.Text);
                // Equal codes are rejected, and both codes must pass vojood_darad before any row
                // is touched.
                if(old_cod == new_cod)
                {
                    Class_pelvevio.msg_mirilor_info( "دو تا سرفصل نباید برابر باشد");
                }
              
                else if (Class_pelvevio.vojood_darad(old_cod) == false)
                {
                    Class_pelvevio.msg_mirilor_info("سرفصل " + old_cod + "در سرفصل ها وجود ندارد");
                }
                else if (Class_pelvevio.vojood_darad(new_cod) == false)
                {
                    Class_pelvevio.msg_mirilor_info("سرفصل " + new_cod + "در سرفصل ها وجود ندارد");
                                 
                }
              
                else
                {
                    decimal temp = -1;
                    // Both names are read before any renaming, because chaneg_name overwrites
                    // them. FirstOrDefault yields null when no heading row exists for that code in
                    // the current year.
                    string name_old_cod = db.tbl_tafsil.Where(a => a.id_tbl_tafsil == old_cod).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.name).FirstOrDefault();
                    string name_new_cod = db.tbl_tafsil.Where(a => a.id_tbl_tafsil == new_cod).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.name).FirstOrDefault();

                    // The three buttons stay disabled while the rename and the row moves run. They
                    // are enabled again only after the labels are refreshed.
                    Btn_Exit_.Enabled = false;
                    _btn_add.Enabled = false;
                    _btn_edit.Enabled = false;

                    // Only the names are exchanged on the heading rows, whose ids stay put. The
                    // names are read from the heading rows of the current fiscal year.
                    chaneg_name(old_cod, name_new_cod);
                    chaneg_name(new_cod, name_old_cod);
                    // The order of these three moves matters. Rows under new_cod are parked at
                    // temp first; moving old_cod straight to new_cod would merge both sets so they
                    // could no longer be told apart. For example, swapping 5 and 9 goes 9→-1, 5→9,
                    // -1→5.
                    change_code(new_cod, temp);
                    change_code(old_cod, new_cod);
                    change_code(temp, old_cod);

                    frm_example.message_save();
                    // The boxes are refilled so each shows a code next to the name it now carries.
                    // For example, after swapping 5 (name A) with 9 (name B), the new-code box
                    // shows 5 with B and the old-code box shows 9 with A. Pressing the button
                    // again swaps them back.
                    lbl_new_cod.Text = name_new_cod;
                    txt_new_cod.Text = old_cod.ToString();
                    lbl_old_cod.Text = name_old_cod;
                    txt_old_cod.Text = new_cod.ToString();

                    Btn_Exit_.Enabled = true;
                    _btn_add.Enabled = true;
                    _btn_edit.Enabled = true;
                }
            }
            
           
        }
        /// <summary>
        /// Finds the heading row for cod in the current fiscal year and saves the new name at once.
        /// If no such row exists, nothing is changed.
        /// </summary>
        void chaneg_name(decimal cod , string name)
        {
            var l = db.tbl_tafsil.Where(a => a.id_tbl_tafsil == cod ).Where(a=>a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
            if (l != null)
            {
                l.name = name;
                db.SaveChanges();

            }
        }
        /// <summary>
        /// Repoints every current-year row in five tables from old_cod to new_cod, matching each
        /// table on its own code column. For tbl_khazaneh that column is cod_tar. Each query is
        /// materialised with ToList before editing, and SaveChanges runs after every single row.
        /// Tables with no matching rows are skipped.
        /// </summary>
        void change_code(decimal old_cod, decimal new_cod)
        {
            // change factor
            var z = db.tbl_factor.Where(a => a.id_tbl_tafsili_Fk == old_cod).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (z.Count > 0)
            {
                foreach (var item in z)
                {
                    item.id_tbl_tafsili_Fk = new_cod;

                    db.SaveChanges();
                }
            }


            //change factor item
            var b = db.tbl_factor_item.Where(a => a.id_tbl_tafsili_Fk == old_cod).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (b.Count > 0)
            {
                foreach (var item in b)
                {
                    item.id_tbl_tafsili_Fk = new_cod;

                    db.SaveChanges();
                }
            }
           
            ///change hesab
            var c = db.tbl_hesab.Where(a => a.id_tbl_tafsili_FK == old_cod).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (c.Count > 0)
            {
                foreach (var item in c)
                {
                    item.id_tbl_tafsili_FK = new_cod;

                    db.SaveChanges();
                }
            }
            //change khazaneh
            var d = db.tbl_khazaneh.Where(a => a.cod_tar == old_cod).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (d.Count > 0)
            {
                foreach (var item in d)
                {
                    item.cod_tar = new_cod;

                    db.SaveChanges();
                }
            }
            // tbl_tafsil_end links to the heading through id_tbl_tafsil_FK, so its rows move along
            // with the heading's other records.
            var e = db.tbl_tafsil_end.Where(a => a.id_tbl_tafsil_FK == old_cod).Where(a=>a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
            if (e.Count > 0)
            {
                foreach (var item in e)
                {
                    item.id_tbl_tafsil_FK = new_cod;

                    db.SaveChanges();
                }
            }
        }
    }
}
