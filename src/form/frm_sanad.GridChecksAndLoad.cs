/*
 * Validates and totals the lines of an accounting voucher held in the dgv_sanad1 grid, and
 * prepares the form when it opens. frm_sanad_Load sets up the dt_f3 table that the grid binds to
 * and clones its columns into three side tables. It then fills the voucher number and date,
 * depending on whether frm_main marks the form as issuing a new voucher or editing one. The check
 * methods first end any pending grid edit, then read either the current row or every row. When a
 * rule fails they show a message and move the current cell to the offending column so the user can
 * correct it. Several of them also write form-level fields such as mahiyat_id_tafsili,
 * id_tafsili_dgv_sanad, cod_taraf and ShSanadFrmSanad.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using System.Data.Entity;
using BehComponents;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Returns false when the current row has no account code, treating a null, DBNull or zero
        /// cell as missing, and puts the user back into editing column 0. It requires a current
        /// row.
        /// </summary>
        private bool contorl_id_0()
        {
            // EndEdit commits the value still being typed, so the cell read below sees it rather
            // than the previous value.
            dgv_sanad1.EndEdit();
            decimal id_sarfas = 0;
            id_sarfas = (dgv_sanad1.CurrentRow.Cells[0].Value != null && dgv_sanad1.CurrentRow.Cells[0].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1.CurrentRow.Cells[0].Value.ToString()) : 0;
            if (id_sarfas == 0)
            {
                Class_pelvevio.rad_alert("لطفا دقت کنید کد سرفصل را انتخاب نمائید");
                // Selecting the row, making column 0 current and starting an edit with its text
                // selected sends the user straight to the missing code.
                dgv_sanad1.CurrentRow.Selected = true;
                dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                dgv_sanad1.BeginEdit(true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Looks only at the last row of dt_f3 and returns true when that row has a non-zero
        /// account code and a non-zero debit or credit. dt_f3 must hold at least one row, since
        /// Rows[Count - 1] is indexed directly. A DBNull in any of the three columns reads as 0.
        /// </summary>
        private bool Add_dt()
        {
            decimal id_tafsili; decimal bed; decimal bes;
            id_tafsili = (dt_f3.Rows[dt_f3.Rows.Count - 1]["id_tbl_tafsili_FK"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[dt_f3.Rows.Count - 1]["id_tbl_tafsili_FK"]) : 0;
            bed = (dt_f3.Rows[dt_f3.Rows.Count - 1]["mab_bed"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[dt_f3.Rows.Count - 1]["mab_bed"]) : 0;
            bes = (dt_f3.Rows[dt_f3.Rows.Count - 1]["mab_bes"] != DBNull.Value) ? Convert.ToDecimal(dt_f3.Rows[dt_f3.Rows.Count - 1]["mab_bes"]) : 0;
            // && binds tighter than ||, so this reads id_tafsili == 0 || (bed == 0 && bes == 0). A
            // row with code 5, debit 0 and credit 0 gives false; code 5, debit 0 and credit 200
            // gives true.
            if (id_tafsili == 0 || bed == 0 && bes == 0) return false;
            else
                return true;
        }

        /// <summary>
        /// Returns true at the first grid row whose non-zero code vojood_darad accepts but whose
        /// debit and credit are both zero, after telling the user and focusing that row. It returns
        /// false when no such row exists, so true here means a bad row was found, the opposite
        /// sense of contorl_id_0.
        /// </summary>
        private bool contrl_satrByZiro()
        {
            decimal tafsimi;
            decimal mabbed;
            decimal mabees;
            for (int i = 0; i < dgv_sanad1.Rows.Count; i++)
            {
                // Column 0 is unboxed straight to decimal, so it must hold a decimal or DBNull.
                // Rows whose code is 0 or DBNull are skipped as blank lines.
                tafsimi = (dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? (decimal)dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value : 0;
                if (tafsimi == 0) continue;
                mabbed = dgv_sanad1.Rows[i].Cells["mabbedDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.Rows[i].Cells["mabbedDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                mabees = dgv_sanad1.Rows[i].Cells["mabbesDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.Rows[i].Cells["mabbesDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                // Rows whose code vojood_darad rejects are not reported here, even when both
                // amounts are zero.
                if (mabbed == 0 && mabees == 0 && Class_pelvevio.vojood_darad(tafsimi))
                {
                    Class_pelvevio.msg_mirilor_info("کد " + tafsimi.ToString() + " هم بدهکار و هم بستانکار آن صفر میباشد");
                    dgv_sanad1.Rows[i].Selected = true;
                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                    dgv_sanad1.BeginEdit(true);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Totals debit and credit over the grid rows that have a non-zero code. It shows both
        /// totals and their difference in the three labels, formatted through seh_noghteh, and
        /// returns nothing.
        /// </summary>
        private void sum_bed_and_bes_in_grid()
        {
            dgv_sanad1.EndEdit();
            decimal bed = 0;
            decimal sum_bed = 0;
            decimal bes = 0;
            decimal sum_bes = 0;
            decimal tafz = 0;
            for (int i = 0; i < dgv_sanad1.Rows.Count; i++)
            {
                tafz = (dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value != DBNull.Value) ? (decimal)dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value : 0;
                if (tafz == 0) continue;
                bed = dgv_sanad1.Rows[i].Cells["mabbedDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.Rows[i].Cells["mabbedDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                // Each amount is rounded to 5 decimals before adding, the same rounding
                // taraz_boodan_bed_and_bes_in_grid uses, so the shown difference matches its
                // balance test. For example, 10.123456 and 5.000004 add as 10.12346 + 5.00000 =
                // 15.12346.
                sum_bed += Math.Round(bed, 5);
                bes = dgv_sanad1.Rows[i].Cells["mabbesDataGridViewTextBoxColumn1"].Value != DBNull.Value ? decimal.Parse(dgv_sanad1.Rows[i].Cells["mabbesDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                sum_bes += Math.Round(bes, 5);
            }
            lbl_sum_bed_sanad.Text = Class_pelvevio.seh_noghteh(sum_bed);
            lbl_sum_bes_sanad.Text = Class_pelvevio.seh_noghteh(sum_bes);
            // The difference is debit minus credit: totals of 150 and 120 show 30, and a voucher
            // with more credit than debit shows a negative value.
            lbl_sum_tafavot_sanad.Text = Class_pelvevio.seh_noghteh(sum_bed - sum_bes);
        }

        /// <summary>
        /// Returns true when total credit equals total debit after rounding each line to 5 places.
        /// It returns false right away, after an alert, on the first row whose non-zero code
        /// vojood_darad rejects, so the voucher is refused without comparing the totals.
        /// </summary>
        private bool taraz_boodan_bed_and_bes_in_grid()
        {
            bool ret = false;
            dgv_sanad1.EndEdit();
            decimal bed = 0;
            decimal sum_bed = 0;
            decimal bes = 0;
            decimal sum_bes = 0;
            decimal tafz = 0;
            decimal taz;
            for (int i = 0; i < dgv_sanad1.Rows.Count; i++)
            {
                // Unlike the sum and zero checks, the code is read from the named column and
                // parsed from its text. Rows with code 0 are not skipped, so their amounts still
                // count toward the totals.
                tafz = (dgv_sanad1.Rows[i].Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1.Rows[i].Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                // vojood_darad is called for every row, including those with code 0, but only a
                // non-zero code can fail this test.
                if (!Class_pelvevio.vojood_darad(tafz) && tafz != 0)
                {
                    Class_pelvevio.alarm_matn("Please Checking Your Coding", "سرفصل مربوطه وجود ندارد");
                    dgv_sanad1.CurrentRow.Selected = true;
                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                    dgv_sanad1.BeginEdit(true);
                    return false;
                }
                bed = (dgv_sanad1.Rows[i].Cells["mabbedDataGridViewTextBoxColumn1"].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1.Rows[i].Cells["mabbedDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                sum_bed += Math.Round(bed, 5);
                bes = (dgv_sanad1.Rows[i].Cells["mabbesDataGridViewTextBoxColumn1"].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1.Rows[i].Cells["mabbesDataGridViewTextBoxColumn1"].Value.ToString()) : 0;
                sum_bes += Math.Round(bes, 5);
            }
            taz = 0;
            // Example: a debit of 100.000004 and a credit of 100 both round to 100.00000, so taz
            // is 0 and the voucher counts as balanced. A difference in the sixth decimal place is
            // ignored.
            taz = sum_bes - sum_bed;
            if (taz == 0)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Checks the current grid row when its account has a tbl_cod_asnad record with mahiyat_cod
        /// 1 or 2: the row must carry a check number, a check date and the matching amount. It
        /// returns false at the first gap, after moving the current cell there; otherwise it
        /// returns true and leaves values in form fields.
        /// </summary>
        public bool contorol_check_in_grid()
        {
            dgv_sanad1.EndEdit();
            decimal mab_bed = 0;
            string shomare_check = "";
            string sh_chek = "";
            string des = "";
            decimal bed = 0;
            decimal bes = 0;
            decimal id_sal_mali = 0;
            decimal def_kol = 0;
            // mahiyat_id_tafsili is a form field reset on every call, so after a call it holds 0
            // when the code has no tbl_cod_asnad record.
            mahiyat_id_tafsili = 0;
            decimal kol;
            decimal ssssssssss = 3;
            // The code cell is unboxed directly, so column 0 of the current row must hold a
            // decimal; the value is kept in the field id_tafsili_dgv_sanad.
            id_tafsili_dgv_sanad = (decimal)dgv_sanad1[0, dgv_sanad1.CurrentRow.Index].Value;
            // select_tbl_cod_asnad is called twice with the same code: once to test for a match
            // and once to take the first match's mahiyat_cod.
            if (Class_pelvevio.select_tbl_cod_asnad(id_tafsili_dgv_sanad).Count() != 0)
            {
                mahiyat_id_tafsili = Class_pelvevio.select_tbl_cod_asnad(id_tafsili_dgv_sanad).FirstOrDefault().mahiyat_cod;
                // Nature 1 demands a debit amount in column 4, and nature 2 below demands a credit
                // amount in column 5. Both natures first demand text in column 2 (check number),
                // then in column 1 (check date). Any other nature value skips these checks.
                if (mahiyat_id_tafsili == 1)
                {
                    shomare_check = dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                    if (shomare_check == string.Empty)
                    {
                        MessageBoxFarsi.Show("نباید شماره چک برای سرفصل انتخاب شده خالی باشد");
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[2];
                        return false;
                    }
                    sh_chek = dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                    if (sh_chek == string.Empty)
                    {
                        MessageBoxFarsi.Show("نباید تاریخ چک برای سرفصل انتخاب شده خالی باشد");
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[1];
                        return false;
                    }
                    // Here both null and DBNull count as zero, so an empty debit cell fails the
                    // check.
                    bed = (dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value != null && dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value != DBNull.Value) ? (decimal)dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value : 0;
                    if (bed == 0)
                    {
                        MessageBoxFarsi.Show("نباید مبلغ بدهکار چک برای سرفصل انتخاب شده خالی باشد");
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[4];
                        return false;
                    }
                }
                if (mahiyat_id_tafsili == 2)
                {
                    shomare_check = dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                    if (shomare_check == string.Empty)
                    {
                        MessageBoxFarsi.Show("نباید شماره چک برای سرفصل انتخاب شده خالی باشد");
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[2];
                        return false;
                    }
                    sh_chek = dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                    if (sh_chek == string.Empty)
                    {
                        MessageBoxFarsi.Show("نباید تاریخ چک برای سرفصل انتخاب شده خالی باشد");
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[1];
                        return false;
                    }
                    bes = (dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value != null && dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value != DBNull.Value) ? (decimal)dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value : 0;
                    if (bes == 0)
                    {
                        MessageBoxFarsi.Show("نباید مبلغ بستانکار چک برای سرفصل انتخاب شده خالی باشد");
                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[5];
                        return false;
                    }
                }
                // Once the checks pass, the fields are set: id_tbl_tafkiki_group_FK is cleared and
                // ShSanadFrmSanad is parsed from txt_sh_sanad, which must then hold a number.
                shomare_check = dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                sh_chek = dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                des = dgv_sanad1[3, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[3, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                bed = (dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value != null) ? (decimal)dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value : 0;
                bes = (dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value != null) ? (decimal)dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value : 0;
                id_sal_mali = frm_login.id_tbl_sale_mali;
                mab_bed = 0;
                id_tbl_tafkiki_group_FK = 0;
                kol = 1;
                ShSanadFrmSanad = decimal.Parse(txt_sh_sanad.Text);
            }
            else
            {
                // Without a tbl_cod_asnad record, the row is not checked for check data. Instead
                // the form field cod_taraf is filled from the cod_taraff column, with DBNull read
                // as 0.
                shomare_check = dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                sh_chek = dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                des = dgv_sanad1[3, dgv_sanad1.CurrentRow.Index].Value != null ? dgv_sanad1[3, dgv_sanad1.CurrentRow.Index].Value.ToString() : string.Empty;
                bed = (dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value != null) ? (decimal)dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value : 0;
                bes = (dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value != null) ? (decimal)dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value : 0;
                cod_taraf = (dgv_sanad1["cod_taraff", dgv_sanad1.CurrentRow.Index].Value != DBNull.Value) ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.CurrentRow.Index].Value.ToString()) : 0;
                id_sal_mali = frm_login.id_tbl_sale_mali;
                mab_bed = 0;
                id_tbl_tafkiki_group_FK = 0;
                // kol takes jens_sanad here, but 1 in the branch above.
                kol = jens_sanad;
                ShSanadFrmSanad = decimal.Parse(txt_sh_sanad.Text);
            }

            return true;
        }

        private void frm_sanad_Load(object sender, EventArgs e)
        {
            // The access right requested depends on frm_main.IsEdit_frm_sanad: the issue-voucher
            // right for a new voucher, the edit-voucher right otherwise. Without that right the
            // form closes before anything is loaded.
            string ertebat = frm_main.IsEdit_frm_sanad == false ? "صدور سند" : "اصلاح سند";
            if (!Class_pelvevio.dastresi(ertebat))
            {
                Close();
                return;
            }

            // Caches in tblCodAsnad the tbl_cod_asnad rows of the logged-in fiscal year,
            // frm_login.id_tbl_sale_mali.
            tblCodAsnad.AddRange(db.tbl_cod_asnad.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList());
            if (frm_login._pelvevio.Any(n => n.shobeh == true))
            {
                shobeh = true;
            }

            // The result of FirstOrDefault on _pelvevio is dereferenced, so frm_login._pelvevio
            // must hold at least one element.
            if (frm_login._pelvevio.FirstOrDefault().net)
            {
                net_contrl = true;
            }
            else
            {
                net_contrl = false;
            }

            // These columns make up the schema of dt_f3, the grid's data source. The clones below
            // copy these columns, including the branch columns when they were added.
            dt_f3.Columns.Add("id_tbl_tafsili_FK", typeof(decimal));
            dt_f3.Columns.Add("date_check", typeof(string));
            dt_f3.Columns.Add("shomare_check", typeof(string));
            dt_f3.Columns.Add("des", typeof(string));
            dt_f3.Columns.Add("mab_bed", typeof(decimal));
            dt_f3.Columns.Add("mab_bes", typeof(decimal));
            dt_f3.Columns.Add("id_yekta_tbl_hesab", typeof(decimal));
            dt_f3.Columns.Add("cod_taraf", typeof(decimal));

            // Branch columns exist only when some row of _pelvevio has shobeh set. Code that reads
            // them must check the same condition.
            if (frm_login._pelvevio.Any(n => n.shobeh == true))
            {
                dt_f3.Columns.Add("cod_shobeh", typeof(decimal));
                dt_f3.Columns.Add("name_shobeh", typeof(string));
                dt_f3.Columns.Add("des_shobeh", typeof(string));
                dt_f3.Columns.Add("dar_vajhe_shobeh", typeof(string));
            }

            // With AutoGenerateColumns false, the grid keeps its designed columns and does not add
            // one for each dt_f3 column.
            dgv_sanad1.AutoGenerateColumns = false;
            dgv_sanad1.DataSource = dt_f3;
            dgv_sanad1.AutoGenerateColumns = false;
            // Clone copies dt_f3's columns but none of its rows. dt_vosul_shodeh gets two extra
            // columns, while the other two clones keep the dt_f3 layout exactly.
            dt_vosul_shodeh = dt_f3.Clone();
            dt_vosul_shodeh.Columns.Add("id_yekta_tbl_khazaneh", typeof(decimal));
            dt_vosul_shodeh.Columns.Add("sanad_kho", typeof(decimal));
            dt_delete_record_az_hesab = dt_f3.Clone();
            dt_delete_aghlam_baz_az_khazaneh = dt_f3.Clone();

            if (frm_main.IsEdit_frm_sanad == false)
            {
                // For a new voucher, the date starts at frm_main.start_date and is replaced by the
                // normalized text from contorol_format_tarikh_new. If the date fails that check,
                // the method returns here with focus on the date box, so the voucher number, label
                // and edit flag below are never set.
                txt_tarikh.Text = frm_main.start_date;
                string matn = "";
                if (Class_pelvevio.contorol_format_tarikh_new(txt_tarikh.Text, out matn))
                {
                    txt_tarikh.Text = matn;
                }
                else
                {
                    txt_tarikh.Focus();
                    return;
                }
                IsDelete_frm_sanad = false;
            }

            try
            {
                // Copies the edit flag into the form's own field; this only happens when the date
                // step above did not return early.
                IsEdit_frm_sanad = frm_main.IsEdit_frm_sanad;

                if (IsEdit_frm_sanad == false)
                {
                    lbl_soodoor_sanad.Text = "صدور سند";
                    if (!Class_pelvevio.dastresi(lbl_soodoor_sanad.Text))
                    {
                        Close();
                        return;
                    }

                    txt_sh_sanad.Focus();
                    txt_sh_sanad.SelectAll();

                    // A new voucher takes its number from find_max_sh_sanad_in_tbl_hesab. The
                    // number goes into ShSanadFrmSanad, and into txt_sh_sanad only if that box is
                    // empty, so a number already typed is kept.
                    decimal sh_sanad_hesab_tafkiki = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                    ShSanadFrmSanad = sh_sanad_hesab_tafkiki;
                    bool fffff = false;
                    if (txt_sh_sanad.Text == string.Empty)
                    {
                        txt_sh_sanad.Text = ShSanadFrmSanad.ToString();
                    }

                    txt_tarikh.Focus();
                }
                else
                {
                    // In edit mode with no number preset, the box shows the number one below
                    // find_max_sh_sanad_in_tbl_hesab, for example 57 when it returns 58. A preset
                    // ShSanadFrmSanad is shown as it is.
                    if (ShSanadFrmSanad == 0)
                    {
                        decimal az_hesab;
                        az_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab() - 1;
                        if (az_hesab <= 0)
                        {
                            txt_sh_sanad.Text = "0";
                        }
                        else
                        {
                            txt_sh_sanad.Text = az_hesab.ToString();
                        }

                        txt_sh_sanad.Text = az_hesab.ToString();
                    }
                    else
                    {
                        txt_sh_sanad.Text = ShSanadFrmSanad.ToString();
                    }

                    txt_sh_sanad.Focus();
                    txt_sh_sanad.SelectAll();
                    lbl_soodoor_sanad.Text = "اصلاح سند";
                    if (!Class_pelvevio.dastresi(lbl_soodoor_sanad.Text))
                    {
                        Close();
                        return;
                    }

                    // Edit mode hides the temporary-save button and moves the main save button to
                    // (604, 0).
                    btn_sabt_movaghat.Visible = false;
                    Point neshan = new Point();

                    neshan.X = 604;
                    neshan.Y = 0;
                    btn_sabt_asli.Location = neshan;
                }
            }
            catch
            {
                // Any exception in the numbering block, including one from the database call,
                // leaves the number box showing "1".
                txt_sh_sanad.Text = "1";
            }

            // Fills a still-empty number box from ShSanadFrmSanad; this is only reached when the
            // try block did not close the form.
            if (txt_sh_sanad.Text == "") txt_sh_sanad.Text = ShSanadFrmSanad.ToString();
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // Reuses the exit menu item's handler, passing null for sender and args, so both ways
            // out behave the same.
            خروجToolStripMenuItem_Click(null, null);
        }

        private void تعریفسرفصلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens frm_sarfasl modally, so the voucher form waits until it is closed.
            var frm_new = new frm_sarfasl();
            frm_new.ShowDialog();
        }

        /// <summary>
        /// Returns true when ghofl_sanad reports the voucher number in txt_sh_sanad as locked. An
        /// empty box is tested as number 0, and non-numeric text makes decimal.Parse throw.
        /// </summary>
        private bool contorl_ghofle_sanad()
        {
            bool ret = false;
            decimal sh_sanad = 0;
            sh_sanad = txt_sh_sanad.Text != string.Empty ? decimal.Parse(txt_sh_sanad.Text) : 0;
            if (Class_pelvevio.ghofl_sanad(sh_sanad))
            {
                sh_sanad = 0;
                ret = true;
            }
            sh_sanad = 0;
            return ret;
        }
    }
}
