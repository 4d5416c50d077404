/*
 * Saves the grid lines of the form into tbl_hesab and deletes them again, working through the
 * shared db context and form fields. The button handler first checks the lock and the working
 * date. It then validates every grid row, deletes the earlier tbl_hesab rows with the same
 * sh_sanad, fiscal year and noe_sanad 0, and inserts one row per grid line; afterwards it can
 * reset the form for the next number. zakhireh_dar_tbl_hesab saves a single line from form fields
 * the caller fills first (id_tafsili_dgv_sanad, mab_bed, mab_bes and the rest), replacing the old
 * row in edit mode. Both delete methods remove every row of ShSanadFrmSanad in the current fiscal
 * year; delete_tbl_hesab writes them to a backup file first and then updates rows from
 * dt_vosul_shodeh.
 */
using BehComponents;
using Classic.DTOs.FactorDto.Dtos;
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{

    public partial class frm_sanad : Form
    {
        /// <summary>
        /// The early returns inside the outer try leave the method at once, so the flag resets and
        /// the extra save message at the end run only when the checks pass or an exception is
        /// caught.
        /// </summary>
        private void btn_sabt_movaghat_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result from contorl_ghofle_sanad stops the save before anything is read
                // or written.
                if (contorl_ghofle_sanad())
                {
                    return;
                }

                // The date box must fall inside the current fiscal period; otherwise a message
                // names the date and the period, and nothing is saved.
                if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_tarikh.Text))
                {
                    Class_pelvevio.msg_mirilor_info("تاریخ " + txt_tarikh.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali +
                        "  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                    return;
                }


                // Only a new entry is saved here; in edit mode the else branch just shows an error
                // box.
                if (!IsEdit_frm_sanad)//for add btn
                {
                    dgv_sanad1.EndEdit();
                    // An empty number box gives 0; a non-numeric one makes decimal.Parse throw,
                    // and the outer catch swallows it. is_edit_btn_movaghat records whether a
                    // number was present; it decides the extra save message at the end and is read
                    // by zakhireh_dar_tbl_hesab.
                    decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;
                    if (sh_sanad != 0)
                    {
                        is_edit_btn_movaghat = true;
                    }
                    else
                    {
                        is_edit_btn_movaghat = false;
                    }

                    decimal id_tafsili_F;
                    id_tafsili_F = 0;
                    string shmare_ch_f = "";
                    string tarikh_ch_F = "";
                    string des_F = "";
                    decimal mab_bed_F = 0;
                    decimal mab_bes_F = 0;
                    decimal mandeh_F = 0;
                    decimal id_tbl_sale_mali_FK_F = 0;
                    decimal id_tbl_factor_Fk_F = 0;
                    decimal noe_sanad_F = 3;
                    decimal sum_bed = 0;
                    decimal sum_bes = 0;
                    decimal cod_shobeh_F = 0;

                    string nam_shobeh_F = "";
                    string des_shobeh_F = "";
                    string dar_vajhe_shobeh_F = "";
                    // noe_sanad_F starts at 3, but each saved row takes jens_sanad, which is set
                    // to 0 here. The rows are therefore written with noe_sanad 0, the same type
                    // the delete before the insert looks for.
                    jens_sanad = 0;





                    // Refreshes the sum labels that the check below reads.
                    sum_bed_and_bes_in_grid();
                    try
                    {
                        dgv_sanad1.EndEdit();
                        // RowCount includes the new-row placeholder, so a grid holding only that
                        // row saves nothing.
                        if (dgv_sanad1.RowCount - 1 > 0)
                        {
                            // Nothing is saved when both sum labels are empty.
                            if (lbl_sum_bed_sanad.Text != string.Empty || lbl_sum_bes_sanad.Text != string.Empty)
                            {


                                // First pass: every row needs an account that exists, and debit
                                // and credit are added up. The first unknown account or invalid
                                // cheque date puts the cursor on that cell and stops the save,
                                // before the old rows are deleted.
                                for (int f = 0; f < dgv_sanad1.Rows.Count - 1; f++)
                                {
                                    // Cells are cast straight to decimal, so columns 0, 4 and 5
                                    // must hold decimals or DBNull; any other type throws and
                                    // reaches the inner catch.
                                    id_tafsili_F = dgv_sanad1[0, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[0, dgv_sanad1.Rows[f].Index].Value : 0;
                                    if (!Class_pelvevio.vojood_darad(id_tafsili_F))
                                    {
                                        dgv_sanad1.CurrentRow.Selected = true;
                                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[f].Cells[0];
                                        dgv_sanad1.BeginEdit(true);
                                        return;
                                    }

                                    mab_bed_F = dgv_sanad1[4, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[4, dgv_sanad1.Rows[f].Index].Value : 0;
                                    sum_bed += mab_bed_F;

                                    mab_bes_F = dgv_sanad1[5, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[5, dgv_sanad1.Rows[f].Index].Value : 0;
                                    sum_bes += mab_bes_F;




                                    // A row with an account but no amounts is removed from the
                                    // table behind the grid, and the index steps back so the next
                                    // row is not skipped.
                                    if (id_tafsili_F != 0 && mab_bed_F == 0 && mab_bes_F == 0)
                                    {
                                        dgv_sanad1.EndEdit();
                                        dt_f3.Rows.Remove(((DataRowView) dgv_sanad1.Rows[f].DataBoundItem).Row);
                                        dgv_sanad1.EndEdit();
                                        f--;
                                        id_tafsili_F = 0;
                                    }
                                    else
                                    {
                                        // An empty cheque date is the working date, as in the
                                        // second pass.
                                        string check_date;
                                        if (!Class_pelvevio.contorol_format_tarikh_new(dgv_sanad1[1, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? dgv_sanad1[1, dgv_sanad1.Rows[f].Index].Value.ToString() : frm_main.start_date, out check_date))
                                        {
                                            Class_pelvevio.rad_alert("لطفا تاریخ را درست ثبت نمائید");
                                            dgv_sanad1.CurrentRow.Selected = true;
                                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[f].Cells[1];
                                            dgv_sanad1.BeginEdit(true);
                                            return;
                                        }
                                    }




                                }
                                // The balance is total credit minus total debit, and every row
                                // written below stores this same value; for example, debits of 500
                                // and credits of 300 give -200. Rows removed in the first pass had
                                // no amounts, so they do not change the sums.
                                mandeh_F = sum_bes - sum_bed;

                                // The earlier rows of this number, fiscal year and noe_sanad 0 are
                                // deleted only after every row has passed the first check, so an
                                // invalid grid leaves the stored rows as they were. A number of 0
                                // matches rows saved with sh_sanad 0.
                                var hesabF = db.tbl_hesab.Where(a => a.sh_sanad == sh_sanad).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.noe_sanad == 0).ToList();
                                if (hesabF.Count != 0)
                                {
                                    foreach (var item in hesabF)
                                    {
                                        db.tbl_hesab.Remove(item);
                                    }
                                    db.SaveChanges();
                                }
                                dgv_sanad1.EndEdit();


                                if (id_tafsili_F != 0 && mab_bed_F == 0 && mab_bes_F == 0)
                                {
                                    dgv_sanad1.Rows.RemoveAt((int)id_tafsili_F);
                                }



                                // Second pass: the loop stops at the new-row placeholder, so its
                                // empty cells are never read.
                                for (int f = 0; f < dgv_sanad1.Rows.Count && !dgv_sanad1.Rows[f].IsNewRow; f++)
                                {
                                    // Values are read again from the grid, because the first pass
                                    // may have removed rows and shifted the indexes.
                                    id_tafsili_F = dgv_sanad1[0, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[0, dgv_sanad1.Rows[f].Index].Value : 0;

                                    shmare_ch_f = dgv_sanad1[2, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? dgv_sanad1[2, dgv_sanad1.Rows[f].Index].Value.ToString() : "";

                                    tarikh_ch_F = dgv_sanad1[1, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? dgv_sanad1[1, dgv_sanad1.Rows[f].Index].Value.ToString() : frm_main.start_date;
                                    string out_date;
                                    // An empty cheque date is the working date, as in the final
                                    // save. The cheque date is written back in normalized form. If the
                                    // date is invalid, the cursor goes to that cell and the save
                                    // stops; the first pass has already checked the same dates.
                                    if (Class_pelvevio.contorol_format_tarikh_new(tarikh_ch_F, out out_date))
                                    {
                                        dgv_sanad1["datecheckDataGridViewTextBoxColumn1", dgv_sanad1.Rows[f].Index].Value = out_date;
                                    }
                                    else
                                    {
                                        Class_pelvevio.rad_alert("لطفا تاریخ را درست ثبت نمائید");
                                        dgv_sanad1.CurrentRow.Selected = true;
                                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[f].Cells[1];
                                        dgv_sanad1.BeginEdit(true);
                                        return;
                                    }


                                    des_F = dgv_sanad1[3, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? dgv_sanad1[3, dgv_sanad1.Rows[f].Index].Value.ToString() : "";


                                    mab_bed_F = dgv_sanad1[4, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[4, dgv_sanad1.Rows[f].Index].Value : 0;

                                    mab_bes_F = dgv_sanad1[5, dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[5, dgv_sanad1.Rows[f].Index].Value : 0;



                                    id_tbl_sale_mali_FK_F = frm_login.id_tbl_sale_mali;


                                    id_tbl_factor_Fk_F = 0;
                                    // cod_taraf is a form field. When cod_taraf_in_sanad is false
                                    // it is not read from the row, so every row gets whatever
                                    // value the field already held.
                                    if (cod_taraf_in_sanad)
                                    { cod_taraf = dgv_sanad1["cod_taraff", dgv_sanad1.Rows[f].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.Rows[f].Index].Value.ToString()) : 0; }


                                    // The branch values come from dt_f3 at the same index f as the
                                    // grid row, which holds only while the grid shows dt_f3 in its
                                    // own order. Without shobeh they stay at their initial 0 and
                                    // empty strings.
                                    if (shobeh)
                                    {
                                        cod_shobeh_F = dt_f3.Rows[f]["cod_shobeh"] != DBNull.Value ? decimal.Parse(dt_f3.Rows[f]["cod_shobeh"].ToString()) : 0;
                                        nam_shobeh_F = dt_f3.Rows[f]["name_shobeh"] != DBNull.Value ? dt_f3.Rows[f]["name_shobeh"].ToString() : string.Empty;
                                        des_shobeh_F = dt_f3.Rows[f]["des_shobeh"] != DBNull.Value ? dt_f3.Rows[f]["des_shobeh"].ToString() : string.Empty;
                                        dar_vajhe_shobeh_F = dt_f3.Rows[f]["dar_vajhe_shobeh"] != DBNull.Value ? dt_f3.Rows[f]["dar_vajhe_shobeh"].ToString() : string.Empty;


                                    }
                                    noe_sanad_F = jens_sanad;
                                    // ShSanadFrmSanad is the form-wide number that the delete
                                    // methods use, so after this save they target these rows.
                                    ShSanadFrmSanad = sh_sanad;




                                    // A new id_yekta is fetched for each row, and each row is
                                    // added and saved before the next fetch.
                                    id_yekta = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                                    // Only rows whose account exists are written; date_sanad comes
                                    // from the date box and is the same on every row.
                                    if (Class_pelvevio.vojood_darad(id_tafsili_F))
                                    {
                                        var hesab_jadid = new tbl_hesab
                                        {
                                            id_yekta_tbl_hesab = id_yekta,

                                            sh_sanad = ShSanadFrmSanad,
                                            date_sanad = txt_tarikh.Text,
                                            id_tbl_tafsili_FK = id_tafsili_F,
                                            shomare_check = shmare_ch_f,
                                            date_check = tarikh_ch_F,
                                            cod_taraf = cod_taraf,
                                            des = des_F,
                                            mab_bed = mab_bed_F,
                                            mab_bes = mab_bes_F,
                                            mandeh = mandeh_F,

                                            id_tbl_sale_mali_FK = id_tbl_sale_mali_FK_F,
                                            id_tbl_factor_Fk = id_tbl_factor_Fk_F,
                                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                            noe_sanad = noe_sanad_F,
                                            cod_shobeh = cod_shobeh_F,
                                            name_shobeh = nam_shobeh_F,
                                            des_shobeh = des_shobeh_F,
                                            dar_vajhe_shobeh = dar_vajhe_shobeh_F
                                        };
                                        db.tbl_hesab.Add(hesab_jadid);
                                        db.SaveChanges();
                                    }
                                    mab_bed_F = 0;
                                    mab_bes_F = 0;


                                }



                                // Shown once after all rows are written; the end of the method
                                // shows it again when a number was typed.
                                frm_example.message_save();


                                // A yes/no question with the second button as default. On Yes the
                                // form is cleared for a new number; on No the saved lines stay in
                                // the grid.
                                if (MessageBoxFarsi.Show("آیاسند موقت جدید صادر شود ؟", "انتخاب؟", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // The number is read again from the box and handed to
                                    // delete_contorol_in_net_by_sanad before the table behind the
                                    // grid is cleared and rebound.
                                    decimal sh_sanad_temp = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                                    delete_contorol_in_net_by_sanad(sh_sanad_temp);
                                    sh_sanad_temp = 0;
                                    dt_f3.Rows.Clear();
                                    dgv_sanad1.DataSource = dt_f3;

                                    // The next number is the largest sh_sanad in all of tbl_hesab
                                    // plus one, with no fiscal-year filter; if the largest is 41,
                                    // the box shows 42.
                                    decimal sh_sanad_jadid = db.tbl_hesab.Select(c => c.sh_sanad).Max() + 1;
                                    txt_sh_sanad.Text = sh_sanad_jadid.ToString();
                                    txt_sh_sanad.Focus();
                                    lbl_tafsili.Text = string.Empty;
                                    lbl_sum_bes_sanad.Text = string.Empty;
                                    lbl_sum_bed_sanad.Text = string.Empty;
                                }


                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from validation, the database or the new-number step are shown as
                        // a message. Rows already deleted or saved before the error stay changed,
                        // because each SaveChanges ran on its own.
                        Class_pelvevio.rad_alert(ex.Message);
                    }

                }
                else//for edit
                {
                    // In edit mode nothing is saved and an error box is shown instead.
                    MessageBoxFarsi.Show("نمیتوان در  محیط اصلاح سند ، از  کلید میانبر ثبت موقت استفاده نمود",
                        "حسابداری", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Error, MessageBoxFarsiDefaultButton.Button1);
                }


            }
            catch (Exception)
            {

            }
            // Runs after both branches and after a swallowed exception, but not after the early
            // returns above.
            IsRecordDelete = false;
            IsDelete_frm_sanad = false;
            // is_edit_btn_movaghat was set from the number box in the add branch; in edit mode it
            // keeps its earlier value.
            if (is_edit_btn_movaghat)
            {
                frm_example.message_save();

            }

        }
        private void dgv_sanad1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {


            // The search dialog opens only when the account cell of the current row is null or
            // "0", so a double click on a filled account does nothing.
            if (dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value == null ||
                dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value.ToString() == "0")
            {
                dgv_sanad1.EndEdit();
                // search_defulte runs before the dialog is created and shown modally; the choice
                // is read afterwards from the static Frm_Search.CodSarfaslDgvFrmSearch.
                Class_pelvevio.search_defulte();
                Frm_Search n = new Frm_Search();
                n.ShowDialog();

                // The code is written into the current row however the dialog was closed; whatever
                // the static field holds goes into the cell.
                dgv_sanad1["idtbltafsiliFKDataGridViewTextBoxColumn1", dgv_sanad1.CurrentRow.Index].Value = Frm_Search.CodSarfaslDgvFrmSearch;
                decimal? cod_tafsil = decimal.Parse(dgv_sanad1["idtbltafsiliFKDataGridViewTextBoxColumn1", dgv_sanad1.CurrentRow.Index].Value.ToString());




            }

        }

        /// <summary>
        /// Saves the single line described by the form fields and returns its new id_yekta, or 0
        /// when nothing was saved. In edit mode with a positive idYektaTblHesab, the stored row
        /// with that id in the current fiscal year is deleted first, so an edit is a delete
        /// followed by an insert.
        /// </summary>
        private decimal zakhireh_dar_tbl_hesab(decimal idYektaTblHesab)
        {
            if (IsEdit_frm_sanad)
            {
                if (idYektaTblHesab > 0)
                {
                    var hesabFForEdit = db.tbl_hesab.Where(m => m.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(m => m.id_yekta_tbl_hesab == idYektaTblHesab).FirstOrDefault();
                    if (hesabFForEdit != null)
                    {
                        db.tbl_hesab.Remove(hesabFForEdit);
                        db.SaveChanges();
                    }
                }
            }

            decimal tel = 0;
            // An id_tafsili_dgv_sanad of 0 means no account: nothing is saved and 0 is returned.
            if (id_tafsili_dgv_sanad != 0)
            {
                // A line with an account but no amounts is not saved, and if the account cell
                // holds a value, the current grid row is removed. In edit mode the old row was
                // already deleted above, so zeroing both amounts deletes the line.
                if (mab_bed == 0 && mab_bes == 0)
                {
                    if (dgv_sanad1.CurrentRow.Cells[0].Value == null)
                    {
                        return 0;
                    }
                    else
                    {
                        dgv_sanad1.Rows.RemoveAt(dgv_sanad1.CurrentRow.Index);
                        dgv_sanad1.EndEdit();//for remove when edit be 0

                        return 0;
                    }
                }
                else
                {
                    // Rows written here get noe_sanad 1 and a balance of 0, unlike the button
                    // save, which writes noe_sanad 0 and the grid balance.
                    var hesab_jadid = new tbl_hesab
                    {
                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                        sh_sanad = ShSanadFrmSanad,
                        date_sanad = txt_tarikh.Text,
                        id_tbl_tafsili_FK = id_tafsili_dgv_sanad,
                        shomare_check = shomare_check,
                        date_check = date_check,
                        des = des,
                        mandeh = 0,
                        cod_karbar=frm_login.cod_karbar_tbl_sale_mali,
                        cod_taraf = cod_taraf,
                        mab_bed = mab_bed,
                        mab_bes = mab_bes,
                        id_tbl_sale_mali_FK = id_tbl_sale_mali_FK,
                        id_tbl_factor_Fk = id_tbl_factor_Fk,
                        noe_sanad = 1,
                        cod_shobeh = cod_shobeh,
                        name_shobeh = name_shobeh,
                        des_shobeh = des_shobeh,
                        dar_vajhe_shobeh = dar_vajhe_shobeh

                    };
                    db.tbl_hesab.Add(hesab_jadid);
                    // id_tafsili_dgv_sanad keeps the saved account only when the last button save
                    // had a number and the form is not in edit mode; otherwise it is cleared to 0.
                    if (is_edit_btn_movaghat && !IsEdit_frm_sanad)
                    {
                        id_tafsili_dgv_sanad = hesab_jadid.id_tbl_tafsili_FK.Value;//for filter tafsil in editing or cleaning
                    }
                    else
                        id_tafsili_dgv_sanad = 0;
                    db.SaveChanges();
                    tel = hesab_jadid.id_yekta_tbl_hesab;//for inserting new row at the end of edit or new add

                    return tel;
                }





            }
            else
            {
                id_tafsili_dgv_sanad = 0;//for return error kalaf
                return tel;
            }



        }

        /// <summary>
        /// Deletes every tbl_hesab row of ShSanadFrmSanad in the current fiscal year, whatever its
        /// noe_sanad, saving after each removal, and then recomputes the sum labels. Nothing is
        /// backed up and the grid is left bound.
        /// </summary>
        private void deleted_sanad_by_cancel()
        {
            var hesabF = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == ShSanadFrmSanad).ToList();
            if (hesabF.Count > 0)
            {
                foreach (var item in hesabF)
                {
                    db.tbl_hesab.Remove(item);
                    db.SaveChanges();
                }
            }



            sum_bed_and_bes_in_grid();
        }

        /// <summary>
        /// Works like deleted_sanad_by_cancel, but first writes the rows to a backup file under
        /// Acc\Deleted named after the number, then unbinds the grid and shows the delete message.
        /// </summary>
        private void delete_tbl_hesab()
        {


            var hesabF = db.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == ShSanadFrmSanad).ToList();
            if (hesabF.Count > 0)
            {
                string folderPath = string.Empty;
                folderPath = @"Acc\Deleted";
                string fileName = $"حذف سند {ShSanadFrmSanad}";

                string filePath = Class_pelvevio.CreatePath(folderPath, fileName, ".html");

                List<class_report.hesabWithkhazanehDTO> lst_hesab_khazaneh = new List<class_report.hesabWithkhazanehDTO>();
                List<tbl_hesab_Dto> tbl_hesab_Dtos = new List<tbl_hesab_Dto>();
                List<tbl_khazaneh_Dto> tbl_khazaneh_Dtos = new List<tbl_khazaneh_Dto>();


                // Each row is copied field by field into a DTO. id_tbl_sale_mali_FK takes the
                // current fiscal year, which equals the stored value because the query filtered on
                // it, and tbl_khazaneh is left null.
                foreach (var f in hesabF)
                {
                    tbl_hesab_Dto d = new tbl_hesab_Dto
                    {
                        shomare_check = f.shomare_check,
                        cod_karbar = f.cod_karbar,
                        cod_shobeh = f.cod_shobeh,
                        cod_taraf = f.cod_taraf,
                        cod_tarafinmulticod = f.cod_tarafinmulticod,
                        dar_vajhe_shobeh = f.dar_vajhe_shobeh,
                        date_check = f.date_check,
                        date_rooz_jari = f.date_rooz_jari,
                        date_sanad = f.date_sanad,
                        des = f.des,
                        des_shobeh = f.des_shobeh,
                        id_tbl_factor_Fk = f.id_tbl_factor_Fk,
                        id_tbl_factor_multicod = f.id_tbl_factor_multicod,
                        id_tbl_faktor_item_FK = f.id_tbl_faktor_item_FK,
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        id_tbl_tafsili_FK = f.id_tbl_tafsili_FK,
                        id_yekta_tbl_hesab = f.id_yekta_tbl_hesab,
                        in_active = f.in_active,
                        mab_bed = f.mab_bed,
                        mab_bes = f.mab_bes,
                        mandeh = f.mandeh,
                        name_shobeh = f.name_shobeh,
                        noe_sanad = f.noe_sanad,
                        sh_sanad = f.sh_sanad,
                        tasvieh = f.tasvieh,
                        tbl_khazaneh = null
                    };

                    tbl_hesab_Dtos.Add(d);

                }
                // All DTOs go into one wrapper whose tbl_khazaneh list stays empty.
                lst_hesab_khazaneh.Add(new class_report.hesabWithkhazanehDTO
                {
                    tbl_hesabs = tbl_hesab_Dtos,
                    tbl_khazaneh = tbl_khazaneh_Dtos
                });





                // The same path is passed for both outputs. The backup is written before any row
                // is removed, so if this call throws, the rows stay in place.
                Class_pelvevio.SaveToJsonAndHtml(filePath, filePath, lst_hesab_khazaneh, false);


                // Each removal is saved on its own, so an error midway leaves the earlier rows
                // deleted and the rest stored.
                foreach (var item in hesabF)
                {
                    db.tbl_hesab.Remove(item);
                    db.SaveChanges();
                }
                dgv_sanad1.DataSource = null;

                frm_example.message_delete();

            }
            // This loop runs even when no tbl_hesab rows were found. Each dt_vosul_shodeh row
            // passes its id_yekta_tbl_khazaneh and sanad_kho values to
            // update_tbl_khazaneh_by_id_yekta.
            for (int a = 0; a < dt_vosul_shodeh.Rows.Count; a++)
            {
                Class_pelvevio.update_tbl_khazaneh_by_id_yekta(Convert.ToDecimal(dt_vosul_shodeh.Rows[a]["id_yekta_tbl_khazaneh"]), Convert.ToDecimal(dt_vosul_shodeh.Rows[a]["sanad_kho"]));
            }
        }
    }
}
