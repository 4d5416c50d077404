/*
 * Menu handlers and helpers for the accounting document form. They open other dialogs, list unused
 * document numbers, and build a grouped print list from lst_print2. That list gets one header row
 * per account group and side, followed by the group's detail rows, and is collected in lst_col.
 * Other handlers edit the dt_f3 table behind dgv_sanad1: they insert, drop or load rows from a
 * JSON file, then rebind the grid. One handler opens the invoice linked to the current document
 * through static fields on frm_factor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using Classic.Result;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        private void ثبتانتقالوجهازصندوقشرکتبهبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes a fixed address string to class_report.show_barcod; the other two handlers
            // below do the same with their own strings.
            class_report.show_barcod("https://www.instagram.com/tv/CVpRCXADLP2/?utm_source=ig_web_copy_link");
        }

        private void ثبتمساعدهوپرداختازصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            class_report.show_barcod("https://www.instagram.com/tv/CVpIACcD8H4/?utm_source=ig_web_copy_link");
        }

        private void ثبتهزینهحقوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            class_report.show_barcod("https://www.instagram.com/tv/CVyEX5FlqDt/?utm_source=ig_web_copy_link");
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Opens the document report form modally; the handler returns once it closes.
            frm_rpt_sanad ff = new frm_rpt_sanad();
            ff.ShowDialog();
        }

        private void نمایشاسنادخالیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var l = db.tbl_hesab;
            // Collects the distinct document numbers used in the logged-in fiscal year, sorted
            // ascending.
            decimal[] x = l.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(n => n.sh_sanad).Distinct().OrderBy(n => n).ToArray();
            var max = 0m;
            try
            {
                // Max throws on an empty array; the catch then leaves max at 0, so no gaps are
                // searched and the empty-data message is shown.
                max = x.Max();
            }
            catch
            {
                max = 0;
            }
            var missingnum = new List<decimal>();
            if (max >= 1)
            {
                // The loop stops below max because max is in the array. Example: numbers {1,2,5}
                // give max 5 and missing numbers 3 and 4.
                for (int i = 1; i < max; i++)
                {
                    if (!x.Any(n => n == i)) { missingnum.Add(i); }
                }
            }
            if (missingnum.Count > 0)
            {
                Class_pelvevio.msg_mirilor_info(string.Format("تعداد اسناد خالی {0} عدد میباشد که شماره های آن به شرح زیر است \n {1}", missingnum.Count, string.Join(",", missingnum)));
            }
            else frm_example.message_empty_data();
        }
        private void print_noe_2_sanad()
        {
            // lst_col is recreated on each print so rows from a previous print do not carry over.
            lst_col = new List<class_report.print_sanad_Noe_tow>();
            for (int i = 0, k = 0; i < lst_print2.Count; i++, k++)
            {
                var codcol_jadid = lst_print2[i].cod_col;
                // k is passed along and advanced, but add_satr_codcol works only from i and the
                // group code.
                add_satr_codcol(i, k, codcol_jadid); k++;

            }
        }
        List<class_report.print_sanad_Noe_tow> detail_cod_col_ByMabBed(decimal cod_col)
        {
            // Returns null when there is nothing to print; callers feed the result to AddRange.
            if (lst_print2.Count == 0) return null;
            // Keeps the debit rows of one group ordered by CodSarfasl. Each row's debit amount
            // moves into NumberJozSarfasl and mab_bed is cleared, so the amount shows as a detail
            // figure. Only the group header row carries the total.
            var result = lst_print2
                .Where(n => n.cod_col == cod_col && n.mab_bed > 0)
                .Select(n => new class_report.print_sanad_Noe_tow
                {
                    CodSarfasl = n.CodSarfasl,
                    NameSarfasl = n.NameSarfasl,
                    date_check = n.date_check,
                    shomare_check = n.shomare_check,
                    Description = n.Description,
                    mab_bed = 0,
                    sh_sanad = n.sh_sanad,
                    cod_col = cod_col,
                    NameSarfaslCol = n.NameSarfaslCol,
                    NameSarfaslMoein = n.NameSarfaslMoein,
                    mab_bes = n.mab_bes,
                    NumberJozSarfasl = n.mab_bed,
                    SumNumberByCol = n.SumNumberByCol,
                    SumNumberByMoin = n.SumNumberByMoin,
                    date_sanad = n.date_sanad,
                    id_moien = n.id_moien,
                    id_yekta_tbl_hesab = n.id_yekta_tbl_hesab,
                })
                .OrderBy(n => n.CodSarfasl)
                .ToList();
            return result;
        }
        List<class_report.print_sanad_Noe_tow> detail_cod_col_ByMabBes(decimal cod_col)
        {
            if (lst_print2.Count == 0) return null;
            // Mirror of the debit version for the credit side. Any nonzero credit, including a
            // negative one, is selected. Its amount moves into NumberJozSarfasl and mab_bes is
            // cleared.
            var result = lst_print2
                .Where(n => n.cod_col == cod_col && Math.Abs(n.mab_bes) > 0)
                .Select(n => new class_report.print_sanad_Noe_tow
                {
                    CodSarfasl = n.CodSarfasl,
                    NameSarfasl = n.NameSarfasl,
                    date_check = n.date_check,
                    shomare_check = n.shomare_check,
                    Description = n.Description,
                    mab_bed = n.mab_bed,
                    sh_sanad = n.sh_sanad,
                    cod_col = cod_col,
                    NameSarfaslCol = n.NameSarfaslCol,
                    NameSarfaslMoein = n.NameSarfaslMoein,
                    mab_bes = 0,
                    NumberJozSarfasl = n.mab_bes,
                    SumNumberByCol = n.SumNumberByCol,
                    SumNumberByMoin = n.SumNumberByMoin,
                    date_sanad = n.date_sanad,
                    id_moien = n.id_moien,
                    id_yekta_tbl_hesab = n.id_yekta_tbl_hesab,
                })
                .OrderBy(n => n.CodSarfasl)
                .ToList();
            return result;
        }
        /// <summary>
        /// Builds the header row for the group of row i. Its code and name come from the group
        /// fields, and its amount is the group total on the side of row i. The header is added
        /// before that side's detail rows.
        /// </summary>
        void add_satr_codcol(int i, int k, decimal codcol_jadid)
        {
            var shd = new class_report.print_sanad_Noe_tow();
            shd.CodSarfasl = lst_print2[i].cod_col;
            shd.NameSarfasl = lst_print2[i].NameSarfaslCol;
            shd.Description = string.Empty;
            var bed = 0m;
            var bes = 0m;
            var bed2k = 0m;
            var bes2k = 0m;
            var id_yeta = 0m;
            id_yeta = lst_print2[i].id_yekta_tbl_hesab;
            // A row counts as debit only when mab_bed is positive; otherwise it is treated as
            // credit.
            bed = lst_print2[i].mab_bed > 0 ? lst_print2[i].mab_bed : 0;
            bes = Math.Abs(lst_print2[i].mab_bes) > 0 ? lst_print2[i].mab_bes : 0;

            if (bed > 0)
            {
                // The total covers every row with this group code, not just row i. Example: group
                // rows with debits 50 and 30 give a header debit of 80.
                bed2k = sum_bed(codcol_jadid);
            }
            else
            {
                bes2k = sum_bes(codcol_jadid);
            }

            if (Math.Abs(bed2k) > 0)
            {
                shd.mab_bed = bed2k;
            }
            else if (Math.Abs(bes2k) > 0)
            {
                // Credit totals are stored as absolute values, so a negative credit sum prints as
                // positive.
                shd.mab_bes = Math.Abs(bes2k);
            }

            if (bed > 0)
            {
                // Skips the group when a row with the same nonzero id_yekta_tbl_hesab is already
                // in lst_col. The first row of a group adds every detail row on that side, so
                // later rows of the same group and side find their id and add nothing. Rows with
                // id 0 are never skipped.
                if (!lst_col.Any(n => id_yeta != 0 && n.id_yekta_tbl_hesab == id_yeta))
                {
                    {
                        lst_col.Add(shd);
                        lst_col.AddRange(detail_cod_col_ByMabBed(codcol_jadid));
                    }
                }
            }
            else
            {
                // A group with both debit and credit rows gets a second header here, because its
                // credit row ids were not added by the debit pass.
                if (!lst_col.Any(n => id_yeta != 0 && n.id_yekta_tbl_hesab == id_yeta))
                {

                    lst_col.Add(shd);
                    lst_col.AddRange(detail_cod_col_ByMabBes(codcol_jadid));

                }
            }
        }
        decimal sum_bed(decimal codcol_jadid)
        {
            // Sums mab_bed over all rows of the group, zeros included.
            var kk = lst_print2.Where(n => n.cod_col == codcol_jadid).Sum(n => n.mab_bed);
            return Convert.ToDecimal(kk);
        }
        decimal sum_bes(decimal codcol_jadid)
        {
            var kk = lst_print2.Where(n => n.cod_col == codcol_jadid).Sum(n => n.mab_bes);
            return Convert.ToDecimal(kk);
        }
        /// <summary>
        /// Appends one plain detail row whose amount is the debit when positive, otherwise the
        /// credit. lst_col must already exist.
        /// </summary>
        void add_satr_codtafsili(int i, int k)
        {
            var shd = new class_report.print_sanad_Noe_tow()
            {
                CodSarfasl = lst_print2[i].CodSarfasl,
                NameSarfasl = lst_print2[i].NameSarfasl,
                Description = lst_print2[i].Description,

                date_check = lst_print2[i].date_check,
                shomare_check = lst_print2[i].shomare_check,

                NumberJozSarfasl = lst_print2[i].mab_bed > 0 ? lst_print2[i].mab_bed : lst_print2[i].mab_bes,
              
            };
            lst_col.Add(shd);
        }

        private void ایجادرکوردجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops before the last table row, so no row is inserted when the current grid row is
            // the final one. Grid row indexes are assumed to match dt_f3 row indexes.
            for (int i = 0; i < dt_f3.Rows.Count - 1; i++)
            {
                if (dgv_sanad1.CurrentRow.Index == i)
                {
                    DataRow rw = dt_f3.NewRow();
                    // Inserts an empty row at the current position, pushing the current row down.
                    dt_f3.Rows.InsertAt(rw, i);
                    return;
                }
            }
        }

        private void راسگیریچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_ras_check ff = new frm_ras_check();
            ff.ShowDialog();
        }

        /// <summary>
        /// Rebuilds dt_f3 without the rows whose grid row is painted DimGray. Grid row i must
        /// correspond to table row i.
        /// </summary>
        void delete_selected_rows()
        {
            var dt = dt_f3.Clone();
            for (int i = 0; i < dt_f3.Rows.Count; i++)
            {
                if (dgv_sanad1.Rows[i].DefaultCellStyle.BackColor != Color.DimGray)
                {
                    dt.Rows.Add(dt.NewRow());
                    // Only these six columns are copied; any other column of the cloned table
                    // stays empty in the kept rows.
                    dt.Rows[dt.Rows.Count - 1]["id_tbl_tafsili_FK"] = dt_f3.Rows[i]["id_tbl_tafsili_FK"];
                    dt.Rows[dt.Rows.Count - 1]["date_check"] = dt_f3.Rows[i]["date_check"];
                    dt.Rows[dt.Rows.Count - 1]["shomare_check"] = dt_f3.Rows[i]["shomare_check"];
                    dt.Rows[dt.Rows.Count - 1]["des"] = dt_f3.Rows[i]["des"];
                    dt.Rows[dt.Rows.Count - 1]["mab_bed"] = dt_f3.Rows[i]["mab_bed"];
                    dt.Rows[dt.Rows.Count - 1]["mab_bes"] = dt_f3.Rows[i]["mab_bes"];

                }
            }
            // The grid is rebound to the new table and the totals recalculated, since the old
            // DataTable is replaced.
            dt_f3 = dt.Copy();
            dgv_sanad1.DataSource = dt_f3;
            sum_bed_and_bes_in_grid();
        }

        private void ثبتدستیحقوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_vam_kol ff = new frm_vam_kol();
            ff.ShowDialog();
        }

        private void ShowFactor_Click(object sender, EventArgs e)
        {
            // Available only while an existing document is being edited, and only when the focus
            // is in a grid cell's text editor.
            if (IsEdit_frm_sanad == false)
            {
                Class_pelvevio.msg_mirilor_info("این آیتم فقط در اصلاح سند امکان دارد");
                return;
            }
            if (!(this.ActiveControl.GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl)))
            {
                Class_pelvevio.msg_mirilor_info("مکان نما حتما باید داخل گرید باشد");
                return;
            }
            decimal sanad = 0;
            decimal FindIdFactor = 0;
            decimal noe_faktor_fk = 0;
            sanad = Convert.ToDecimal(txt_sh_sanad.Text);
            try
            {
                // Finds the first accounting row of this document in the current fiscal year that
                // links to an invoice. When none matches, FirstOrDefault returns null, the member
                // access throws, and the catch sets the id to 0.
                FindIdFactor = db.tbl_hesab
              .FirstOrDefault(n =>
              n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
              n.sh_sanad == sanad &&
              n.id_tbl_factor_Fk > 0)
              .id_tbl_factor_Fk.Value;
            }
            catch
            {
                FindIdFactor = 0;
            }
            if (FindIdFactor == 0)
            {
                Class_pelvevio.msg_mirilor_info(string.Format("سند شماره {0} دارای فاکتور نمیباشد", sanad));

                return;
            }

            // Reads the invoice number and type for the linked id, limited to the current fiscal
            // year.
            var fa = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
            && n.id_tbl_factor == FindIdFactor
            ).Select(n => new { n.sh_factor, n.noe_faktor_FK })
            .FirstOrDefault();
            var shf = 0m;
            noe_faktor_fk = 0;
            shf = fa.sh_factor.Value;
            noe_faktor_fk = fa.noe_faktor_FK.Value;
            // Looks up the display name of the invoice type in the settings, used in the prompt
            // and the invoice form title.
            var q = Result.GetAll.GetAll.tbl_setting(true).FirstOrDefault(n => n.noe_faktor == noe_faktor_fk).name_vorodi_or_khoroji.ToString();
            if (MessageBoxFarsi.Show("آیا شماره فاکتور " + shf + " از نوع " + q + " نمایش داده شود ؟", "هشدار", MessageBoxFarsiButtons.YesNo,
                MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // These static fields on frm_factor are set before the form is created and shown.
                frm_main.factor_name = "اصلاح فاکتور" + q;
                frm_factor.factor_name = frm_main.factor_name;
                frm_factor.noe_faktor = noe_faktor_fk;
                frm_factor.is_edit = true;
                try
                {
                    frm_factor.shomareh_factor_in_main_asli = Convert.ToDecimal(shf);
                }
                catch
                {
                    frm_factor.shomareh_factor_in_main_asli = 0;

                }

                frm_factor ddf = new frm_factor();
                ddf.ShowDialog();
                // The invoice number is reset after the dialog closes so a later invoice form does
                // not reuse it. The number box's leave handler is then run again as if the user
                // had left it.
                frm_factor.shomareh_factor_in_main_asli = 0;
                txt_sh_sanad.Focus();
                txt_sh_sanad_Leave(null, null);
            }
            else
            {
                Class_pelvevio.rad_alert("لغو عملیات ...!!!");
            }




        }
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Allowed only when entering a new document, not while editing one.
            if (IsEdit_frm_sanad)
            {
                Class_pelvevio.msg_mirilor_info("برای این کار باید در محیط ثبت سند باشید و مکان نما داخل گرید باشد");
                return;
            }
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                MessageBoxFarsiButtons.YesNo,
                MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                var path_file = string.Empty;
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "خواندن فایل جیسون  ...";
                openFileDialog.Filter = @"فایل جیسون (*.json)|*.json|All files (*.*)|*.*";
                openFileDialog.FilterIndex = 1;
                // The file picker starts in the logs\Acc\Deleted folder under the startup path.
                openFileDialog.InitialDirectory = Application.StartupPath + @"logs\Acc\Deleted\";

                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    path_file = openFileDialog.FileName;
                }

                // LoadFromJson receives the chosen path, or an empty string when the dialog was
                // cancelled, together with the current document number.
                var jsn = Class_pelvevio.LoadFromJson(path_file, true, ShSanadFrmSanad).ToList();
                dgv_sanad1.EndEdit();
                // A table with no rows gets one blank row, so loading can write into row 0. A
                // table with more than one row already holds data and loading is refused.
                if (dt_f3.Rows.Count == 0) { dt_f3.Rows.Add(dt_f3.NewRow()); }
                if (dt_f3.Rows.Count > 1)
                {
                    Class_pelvevio.msg_mirilor_info("سند جاری حاوی اطلاعات است در سندی جدید ، امتحان کنید ");
                    return;
                }
                dgv_sanad1.AutoGenerateColumns = false;
                // The grid is detached while rows are written, then rebound to dt_f3 afterwards.
                dgv_sanad1.DataSource = null;
                if (jsn.Count > 0)
                {
                    dgv_sanad1.EndEdit();
                    for (int i = 0; i < jsn.Count; i++)
                    {
                        // Columns are written by position, so dt_f3 must keep the order: detail
                        // account, cheque date, cheque number, description, debit, credit.
                        dt_f3.Rows[i][0] = jsn[i].id_tbl_tafsili_FK;
                        dt_f3.Rows[i][1] = jsn[i].date_check;
                        dt_f3.Rows[i][2] = jsn[i].shomare_check;
                        dt_f3.Rows[i][3] = jsn[i].des;
                        dt_f3.Rows[i][4] = jsn[i].mab_bed;
                        dt_f3.Rows[i][5] = jsn[i].mab_bes;
                        // Each record fills row i and appends a blank row, so row i+1 exists for
                        // the next record and one trailing blank row remains. Example: 3 records
                        // fill rows 0 to 2 and leave row 3 empty for the cursor.
                        dt_f3.Rows.Add(dt_f3.NewRow());
                    }
                    dgv_sanad1.AutoGenerateColumns = false;
                    dgv_sanad1.DataSource = dt_f3;
                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
                }
                else
                {
                    dgv_sanad1.DataSource = dt_f3;
                    Class_pelvevio.msg_mirilor_info("مقداری یافت نشد ");
                }
            }
            else
            {
                frm_example.message_laghv();
            }

        }

        private void dgv_sanad1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Data errors in the grid are suppressed instead of raised.
            e.ThrowException = false;
            if (e.Exception is FormatException)
            {
                // A value that fails formatting is replaced with 0, keeping the cell numeric.
                dgv_sanad1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
            }
        }
    }
}
