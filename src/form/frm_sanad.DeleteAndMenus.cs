/*
 * Loads the rows of an existing voucher from db.tbl_hesab into the shared DataTable dt_f3 and
 * binds it to dgv_sanad1. It also handles menu commands that open other windows, put one
 * description on every grid row, import a tab-separated text file into an empty grid, and reload a
 * voucher picked from a list dialog. The IsEdit_frm_sanad flag steers the work: in edit mode the
 * lookup matches noe_sanad 1, otherwise noe_sanad 0, and the import and reload refuse to run.
 * Every path that fills dt_f3 ends with one blank trailing row and puts the current cell on it.
 */
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using TextBoxtest;


namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Validates the number in txt_sh_sanad and, if that voucher exists in the current fiscal
        /// year (frm_login.id_tbl_sale_mali), replaces dt_f3 with its rows. It returns false only
        /// when the text is not a positive number, or outside edit mode when the number is not
        /// below the highest stored voucher number. Every other path returns true, including empty
        /// text and a number that matches nothing.
        /// </summary>
        bool delete_kol()
        {
            {
                // Non-numeric or non-positive text is rejected here; an empty voucher number
                // falls through to the empty-text branch below.
                decimal n_sanad;
                if (txt_sh_sanad.Text != string.Empty && (!decimal.TryParse(txt_sh_sanad.Text, out n_sanad) || n_sanad <= 0))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا در وارد نمودن شماره دقت لازم را فرمائید");
                    txt_sh_sanad.Focus();
                    return false;
                }
                //'---------------------------------
                if (txt_sh_sanad.Text != string.Empty)
                {
                    // The text has already passed TryParse and the positive check above, so this
                    // parse cannot fail and sh_sanad is at least the parsed positive value.
                    // TryParse's default style accepts leading and trailing blanks, which Trim
                    // removes here anyway.
                    decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;
                    //'---------------------------------
                    //در قسمت اصلاح سند باید بررسی کنیم که شماره سند حقیقتا وجود دارد یا خیر
                    if (IsEdit_frm_sanad == true)
                    {
                        if (sh_sanad != 0)
                        {

                            // Only rows with noe_sanad 1 match in edit mode. Unlike the branch
                            // below, this one also reads cod_taraf into column 7.
                            var list = (from a in db.tbl_hesab
                                        where
                                           a.sh_sanad == sh_sanad
                                           && a.noe_sanad == 1
                                           && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                        select new
                                        {
                                            a.id_tbl_tafsili_FK,
                                            a.date_check,
                                            a.shomare_check,
                                            a.des,
                                            a.mab_bed,
                                            a.mab_bes,
                                            a.cod_taraf,
                                            id_yekta = a.id_yekta_tbl_hesab
                                        }).ToList();
                            if (list.Count != 0)
                            {
                                // Clear empties dt_f3, so rows i = 0..Count-1 line up with list
                                // indexes as they are added. The .Value reads throw
                                // InvalidOperationException if a matched row has a null tafsili
                                // id, mab_bed or mab_bes.
                                dt_f3.Clear();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    dt_f3.Rows.Add(dt_f3.NewRow());
                                    dt_f3.Rows[i][0] = list[i].id_tbl_tafsili_FK.Value;
                                    dt_f3.Rows[i][1] = list[i].date_check;
                                    dt_f3.Rows[i][2] = list[i].shomare_check;
                                    dt_f3.Rows[i][3] = list[i].des;
                                    dt_f3.Rows[i][4] = list[i].mab_bed.Value;
                                    dt_f3.Rows[i][5] = list[i].mab_bes.Value;
                                    dt_f3.Rows[i][6] = list[i].id_yekta;
                                    // A null cod_taraf is stored as 0 rather than left empty.
                                    dt_f3.Rows[i][7] = list[i].cod_taraf??0;
                                   
                                }
                                // The extra blank row gives the user an empty line for the next
                                // entry. The current cell moves to its first column, so three
                                // loaded rows leave RowCount 4 with the cursor on row index 3.
                                dt_f3.Rows.Add(dt_f3.NewRow());
                                dgv_sanad1.DataSource = dt_f3;
                                dgv_sanad1.EndEdit();
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];

                            }
                            else
                            {
                                if (IsEdit_frm_sanad == true)
                                {
                                    // Nothing matched the number. The grid and dt_f3 keep their
                                    // previous contents, and the method still returns true.
                                    Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد دائم ، وجود ندارد لطفا دقت فرمائید");
                                }
                                else
                                {
                                    Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد موقت، وجود ندارد لطفا دقت فرمائید");
                                }
                                txt_sh_sanad.Focus();
                            }
                        }

                    }
                    else
                    {
                        // Outside edit mode, a number equal to or above the value from
                        // find_max_sh_sanad_in_tbl_hesab returns false without touching the grid.
                        // For example, with a maximum of 40, typing 40 or 41 returns false and
                        // typing 12 goes on to the lookup.
                        decimal max_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                        if (sh_sanad >= max_sanad)
                        {
                            return false;
                        }
                        
                        if (sh_sanad != 0)
                        {
                            // Same lookup with noe_sanad 0 and without cod_taraf. Columns 0–6 of
                            // dt_f3 are written, and column 7 is left empty.
                            var list = (from a in db.tbl_hesab
                                        where
                                           a.sh_sanad == sh_sanad
                                           && a.noe_sanad == 0
                                           && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                        select new
                                        {
                                            a.id_tbl_tafsili_FK,
                                            a.date_check,
                                            a.shomare_check,
                                            a.des,
                                            a.mab_bed,
                                            a.mab_bes,
                                            id_yekta = a.id_yekta_tbl_hesab

                                        }).ToList();
                            if (list.Count > 0)
                            {
                                dt_f3.Clear();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    dt_f3.Rows.Add(dt_f3.NewRow());
                                    dt_f3.Rows[i][0] = list[i].id_tbl_tafsili_FK.Value;
                                    dt_f3.Rows[i][1] = list[i].date_check;
                                    dt_f3.Rows[i][2] = list[i].shomare_check;
                                    dt_f3.Rows[i][3] = list[i].des;
                                    dt_f3.Rows[i][4] = list[i].mab_bed.Value;
                                    dt_f3.Rows[i][5] = list[i].mab_bes.Value;
                                    dt_f3.Rows[i][6] = list[i].id_yekta;
                                }
                                dt_f3.Rows.Add(dt_f3.NewRow());
                                dgv_sanad1.DataSource = dt_f3;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];

                            }
                            else
                            {
                                if (IsEdit_frm_sanad == true)
                                {
                                    Class_pelvevio.rad_alert("شماره سند فوق در قسمت اسناد دائم ، وجود ندارد لطفا دقت فرمائید");
                                }
                                else
                                {
                                    txt_tarikh.Focus();

                                }
                                // Whatever branch ran above, focus ends on txt_sh_sanad.
                                txt_sh_sanad.Focus();

                            }
                        }
                    }
                }
                else
                {
                    txt_sh_sanad.Focus();
                }
                return true;
            }
        }

        /// <summary>
        /// Always returns true and changes nothing.
        /// </summary>
        bool delete_satr()
        {
             return true;
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // The delete button runs the same handler as the delete menu item, passing null for
            // sender and event arguments.
            حذفکلیسندToolStripMenuItem_Click(null, null);
        }

        private void گزارشخزانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frm_khazaneh();
            frm.Show();
        }

        private void عملکردحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops when Class_pelvevio.dastresi returns false for this menu's label, before any
            // grid state is read.
            if (Class_pelvevio.dastresi("عملکرد حساب") == false) return;
            var a = false;
            if (dgv_sanad1.RowCount > 0)
            
            {
                dgv_sanad1.EndEdit();
#pragma warning disable CS0252 // Possible unintended reference comparison; left hand side needs cast
                // Takes the tafsili id from the current row's
                // idtbltafsiliFKDataGridViewTextBoxColumn1 cell, using 0 for null or DBNull. The
                // DBNull check is a reference comparison, which works because DBNull.Value is a
                // single shared instance. The id goes into the static frm_amalkard.id, which must
                // be set before the new window is created.
                frm_amalkard.id = dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != null && dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
#pragma warning restore CS0252 // Possible unintended reference comparison; left hand side needs cast
                a = true;
            }
            else
            {
                frm_amalkard.id = 0;
                a = false;
            }

            var frm = new frm_amalkard();
            frm.Show();
            
            // Ctrl+Enter is sent to whichever window is active after Show, and only when the grid
            // had rows and an id was passed.
            if (a) SendKeys.Send("^{ENTER}");
            a = false;
        }
        private void ماشینحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frm_cal();
            frm.Show();
        }

        private void ترازآزمایشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frm_taraz();
            frm.Show();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (dgv_sanad1.CurrentCell.ColumnIndex > 0)
                dgv_sanad1.CurrentCell = dgv_sanad1[dgv_sanad1.CurrentCell.ColumnIndex - 0, dgv_sanad1.CurrentRow.Index];
            // The dialog is modal, so its static matn field holds the entered text by the time the
            // check below runs.
            var frm = new frm_add_matn_in_frm_sanad();
            frm.ShowDialog();
            if (frm_add_matn_in_frm_sanad.matn != string.Empty)
            {
                // The text overwrites the des cell of every row, including the blank trailing row.
                for (int i = 0; i < dgv_sanad1.RowCount; i++)
                {
                    dgv_sanad1.Rows[i].Cells["desDataGridViewTextBoxColumn1"].Value = frm_add_matn_in_frm_sanad.matn;
                }
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // In edit mode, import is refused with a message and nothing else happens.
            if (IsEdit_frm_sanad)
            {
                Class_pelvevio.msg_mirilor_info("انجام این عمل در قسمت اصلاح سند اتفاق نمی افتد\nبرای اینکار لطفا به محیط صدور سند رفته و حتما دقت فرمائید که مکان نما در قسمت کد سرفصل باید باشد ");
                return;
            }

            #region بررسی نحوه صحیح کپی در برنامه اسناد برای کاربرانی که هنوز از این قابلیت استفاده نکرده اند
            if (MessageBoxFarsi.Show(" برای اینکار لازم است ابتدا در اکسل به تعداد ستونهای سند دیتا را طبقه بندی کنید و سپس فایل را بصورت تکست یونیکد ذخیره کنید \nحتما مکان نما در قسمت کد سرفصل باشد و بعد از این گزینه استفاده نمائید\n آیا هنوز تمایل به انجام اینکار را دارید !!!!؟؟",
                     "پیغام آرین", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Information) == DialogResult.Yes)
            {
                string filePath = string.Empty;

                System.Windows.Forms.OpenFileDialog ThisDialog_Product = new System.Windows.Forms.OpenFileDialog();
                ThisDialog_Product.Title = "خواندن فایل اکسل  ...";
                ThisDialog_Product.Filter = "فایل اکسل (*.txt)|*.txt|All files (*.*)|*.*";
                ThisDialog_Product.FilterIndex = 1;
                // The dialog opens in the Excell_Import folder under the application's startup
                // path.
                ThisDialog_Product.InitialDirectory = Application.StartupPath + @"\Excell_Import\";

                if (ThisDialog_Product.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = ThisDialog_Product.FileName;
                }

                // A cancelled dialog leaves filePath empty, so the import stops here.
                if (string.IsNullOrEmpty(filePath)) return;

                // A blank or non-numeric voucher number box gives 0.
                decimal sh_sanad_import;
                // This voucher number is stamped on each imported tbl_hesab object as sh_sanad.
                if (!decimal.TryParse(txt_sh_sanad.Text, out sh_sanad_import)) sh_sanad_import = 0;
                decimal id_import;

                // Each line is split on tabs into tafsili id, check date, check number,
                // description, debit and credit, in that order. A missing or empty date takes the
                // voucher date; missing amounts become 0. A line whose first field is blank or
                // non-numeric is skipped; a non-numeric amount throws and stops the whole import. Example:
                // "1203\t\t\tRent\t500\t" gives tafsili 1203, the voucher date, debit 500, credit
                // 0.
                var list = (from line in File.ReadAllLines(filePath)
                            let a = line.Split('\t')
                            where decimal.TryParse(a[0], out id_import)
                            select new tbl_hesab
                            {
                                // The where clause has already checked that a[0] is numeric, so
                                // this parse succeeds. Split always returns at least one element,
                                // so the "0" fallback is never taken.
                                id_tbl_tafsili_FK = decimal.Parse(a.Length != 0 ? a[0] : "0"),
                                date_check = a.Length > 1 && !string.IsNullOrEmpty(a[1]) ? a[1] : txt_tarikh.Text,
                                shomare_check = a.Length > 2 && !string.IsNullOrEmpty(a[2]) ? a[2] : "",
                                des = a.Length > 3 && !string.IsNullOrEmpty(a[3]) ? a[3] : "",
                                mab_bed = a.Length > 4 && !string.IsNullOrEmpty(a[4]) ? decimal.Parse(a[4]) : 0,
                                mab_bes = a.Length > 5 && !string.IsNullOrEmpty(a[5]) ? decimal.Parse(a[5]) : 0,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                date_sanad = txt_tarikh.Text,
                                sh_sanad = sh_sanad_import

                            }).ToList();
                dgv_sanad1.EndEdit();
                // Import needs a grid holding at most one row. An empty table gets one row first,
                // and more than one row stops the import with a message. A single row that is
                // already filled is overwritten by the first imported line.
                if (dt_f3.Rows.Count == 0) { dt_f3.Rows.Add(dt_f3.NewRow()); }
                if (dt_f3.Rows.Count > 1)
                {
                    Class_pelvevio.msg_mirilor_info("ابتدا اطلاعات را از اکسل دریافت کنید سپس ، رکورد جدید را اضافه نمائید");
                    return;
                }

                // With AutoGenerateColumns off, rebinding to dt_f3 keeps the designer columns and
                // adds no new ones.
                dgv_sanad1.AutoGenerateColumns = false;
                // The grid is detached from dt_f3 while rows are written and reattached
                // afterwards, also when the list is empty.
                dgv_sanad1.DataSource = null;
                if (list.Count > 0)
                {
                    dgv_sanad1.EndEdit();
                    // Each pass writes line i into row i and then appends a row, so row i+1 exists
                    // for the next pass. Two lines fill rows 0 and 1 and leave row 2 blank. Only
                    // the six parsed fields are copied into the table.
                    for (int i = 0; i <= list.Count - 1; i++)
                    {
                        dt_f3.Rows[i][0] = list[i].id_tbl_tafsili_FK;
                        dt_f3.Rows[i][1] = list[i].date_check;
                        dt_f3.Rows[i][2] = list[i].shomare_check;
                        dt_f3.Rows[i][3] = list[i].des;
                        dt_f3.Rows[i][4] = list[i].mab_bed;
                        dt_f3.Rows[i][5] = list[i].mab_bes;

                        dt_f3.Rows.Add(dt_f3.NewRow());
                    }

                    dgv_sanad1.AutoGenerateColumns = false;
                    dgv_sanad1.DataSource = dt_f3;
                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
                }
                else
                {
                    // With no usable lines, the grid is rebound to the unchanged table before the
                    // message is shown.
                    dgv_sanad1.DataSource = dt_f3;
                    Class_pelvevio.msg_mirilor_info("مقداری یافت نشد ");
                }
                    



            }
            else
            {
                return;
            }
            #endregion
        }

        /// <summary>
        /// نمایش اسناد موقت
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The dialog is modal. After it closes, ShSanadFrmSanad holds the number that the
            // reload below works from.
            new frm_show_asnad_movaghat().ShowDialog();
            // Temporary vouchers are reloaded only outside edit mode: the number left in
            // ShSanadFrmSanad by the list dialog is loaded into the grid as a typed number is.
            if (IsEdit_frm_sanad != true)
            {
                txt_sh_sanad.Text = ShSanadFrmSanad.ToString();
                // Calling the Leave handler directly runs the same load that leaving the number
                // box would run, using the number just written into txt_sh_sanad. The sums are
                // then refreshed by lbl_sum_bed_and_bes_in_data_base, with EndEdit called on the
                // grid before and after.
                txt_sh_sanad_Leave(null, null);
                dgv_sanad1.EndEdit();
                lbl_sum_bed_and_bes_in_data_base();
                dgv_sanad1.EndEdit();

            }
        }
    }
}
