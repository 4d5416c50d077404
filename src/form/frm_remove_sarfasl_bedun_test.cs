/*
 * Lets the user delete a detail-level heading record by code for the current fiscal year. Pressing
 * Enter in the code box opens Frm_Search modally and copies the chosen code and name back from its
 * static fields. Leaving the box loads the name if needed, then asks for confirmation. On Yes it
 * removes the matching tbl_tafsil row and its tbl_tafsil_end row through one shared context.
 * lbl_name_cod records which code the shown name belongs to, so the lookup is skipped when the
 * code has not changed.
 */
using Classic.Models;
using BehComponents;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form
{
    public partial class frm_remove_sarfasl_bedun_test : Form
    {
        /// <summary>
        /// One context for the form's lifetime, so the removals stay tracked until SaveChanges
        /// commits them.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        private string lbl_name_cod = string.Empty;


        public frm_remove_sarfasl_bedun_test()
        {
            InitializeComponent();
        }

        private void Frm_remove_sarfasl_bedun_test_Load(object sender, EventArgs e)
        {
            this.txt_cod.SelectAll();
            this.txt_cod.Focus();
            // An empty label makes the first Leave always look the name up.
            this.lbl_name.Text = string.Empty;
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Txt_cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // A static selector is set before the dialog opens, and its result is read back
                // from static fields after it closes.
                Frm_Search.id_tbl_mirilor = 100;
                new Frm_Search().ShowDialog();
                this.txt_cod.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                this.lbl_name.Text = Frm_Search.NameSarfaslDgvFrmSearch;
                this.lbl_name_cod = this.txt_cod.Text;
            }
        }

        private void Txt_cod_Leave(object sender, EventArgs e)
        {
            // Empty, whitespace-only or "0" text goes to the else branch, which asks the user to
            // pick a heading with Enter.
            if (!string.IsNullOrEmpty(this.txt_cod.Text) && !string.IsNullOrWhiteSpace(this.txt_cod.Text) && this.txt_cod.Text != "0")
            {
                decimal cod = decimal.Parse(this.txt_cod.Text);
                // The name is reloaded only when the label is empty or the code changed, e.g. 1001
                // picked by search, then 1002 typed.
                if (string.IsNullOrEmpty(this.lbl_name.Text) || this.lbl_name_cod != this.txt_cod.Text)
                {
                    this.lbl_name.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod);
                    this.lbl_name_cod = this.txt_cod.Text;
                }
                // Only this radio acts; the other two are hidden in the designer.
                if (this.rd_taf.IsChecked)
                {
                    bool x = Class_pelvevio.vojood_darad(cod);
                    if (x)
                    {
                        if (MessageBoxFarsi.Show("آیا سرفصل " + cod.ToString() + " حـــــــــــــــــذف شود ؟)\nآیا اطمینان به انجام این کار را دارید ؟",
                                               "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                        {


                            // The row must match the fiscal year, the code and the shown name
                            // exactly; if none matches, nothing is deleted and no message appears.
                            tbl_tafsil find_cod_in_tbl_tafsil = db.tbl_tafsil
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Where(a => a.id_tbl_tafsil == cod)
                                .Where(a => a.name == this.lbl_name.Text).FirstOrDefault();

                            if (find_cod_in_tbl_tafsil != null)
                            {
                                db.tbl_tafsil.Remove(find_cod_in_tbl_tafsil);

                                // The end row is found by the removed row's id and saved together
                                // with it in one SaveChanges.
                                tbl_tafsil_end find_cod_in_tbl_tafsil_end = db.tbl_tafsil_end
                                    .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                    .Where(a => a.id_tbl_tafsil_FK == find_cod_in_tbl_tafsil.id_tbl_tafsil).FirstOrDefault();

                                if (find_cod_in_tbl_tafsil_end != null)
                                {
                                    db.tbl_tafsil_end.Remove(find_cod_in_tbl_tafsil_end);
                                }

                                db.SaveChanges();
                                frm_example.message_delete();
                            }


                            this.txt_cod.Focus();
                            this.txt_cod.SelectAll();
                            this.lbl_name.Text = string.Empty;
                        }
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("کد " + cod.ToString() + "در سرفصل ها وجود ندارد لطفا بیشتر دقت فرمائید");
                    }

                }

            }
            else
            {
                Class_pelvevio.alarm_matn("No Item find", "سرفصل را با زدن اینتر انتخاب کنید");
                this.txt_cod.Focus();
                this.txt_cod.SelectAll();
            }
        }
    }
}
