/*
 * Validates the rows of the dgv_sanad1 grid and saves them as the sanad whose number is in
 * txt_sh_sanad, all from one click handler. Shared checks run first: zero rows, the lock check,
 * the debit/credit balance, a default date, refusing sanads linked to an invoice in edit mode, and
 * the fiscal-period date. Then the first entry of frm_login._pelvevio picks a path. When its
 * NewSettings is true, rows are checked one by one and control_data decides whether the save went
 * through. Otherwise rows are also copied into a scratch table to catch repeated cheques, and
 * sabt_ghati is called. Both paths delete tbl_hesab rows with noe_sanad 0 for the number, recheck
 * the balance afterwards and reset the form's flags.
 */
using AutocompleteMenuNS;
using BehComponents;
using DevComponents.DotNetBar;
using Classic.DTOs.Sanad;
using PosInterface.Enums;
using PosInterface.Models.Business;
using Shared.Messaging.Contracts;
using Shared.Messaging.Contracts.Commands;
using Shared.Messaging.Contracts.Responses.Sanad;
using Shared.Messaging.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RadToolTip = Telerik.WinControls.UI.RadToolTip;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Works almost entirely through form fields rather than locals: ShSanadFrmSanad,
        /// id_tbl_factor_fk_in_tbl_hesab, id_tafsili_dgv_sanad, mab_bed, mab_bes, cod_taraf,
        /// shomare_check and date_check are overwritten here on every click, so they hold values
        /// from the last row examined when the method returns.
        /// </summary>
        private void btn_sabt_asli_Click(object sender, EventArgs e)
        {
            // lst_res starts each click as an empty list; nothing further down in this method
            // reads it.
            lst_res = new List<SanadDto>();
            // Totals are refreshed before any check so that the balance test and the labels read
            // current grid values.
            sum_bed_and_bes_in_grid();
            // A true result from contrl_satrByZiro ends the click before the lock or balance
            // checks run.
            if (contrl_satrByZiro())
                return;
            // When contorl_ghofle_sanad returns true the branch is empty, so the click ends
            // without saving anything.
            if (contorl_ghofle_sanad())
            {
            }
            else if (!taraz_boodan_bed_and_bes_in_grid())
            {
                // Unbalanced grid: the message says the sanad has a difference, and nothing is
                // written.
                Class_pelvevio.msg_mirilor_info("سند شما دارای تفاوت است");
            }
            else
            {
                // "13__/__/__" is the masked box with no date typed. Then the date is taken from
                // an existing noe_sanad 1 row with the same number in the current fiscal year, or
                // else from frm_main.start_date. Example: with 42 typed and such a row present,
                // its date_sanad is copied in.
                if (txt_tarikh.Text == "13__/__/__")
                {
                    // A blank number becomes 0. Non-numeric text makes decimal.Parse throw a
                    // FormatException.
                    decimal ShSanadFrmSanad = ((txt_sh_sanad).Text.Trim()).Length > 0 ? decimal.Parse((txt_sh_sanad).Text.Trim()) : 0;
                    var dateSanadCheck = db.tbl_hesab.Where(c => c.sh_sanad == ShSanadFrmSanad && c.noe_sanad == 1 && c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(c => new { c.sh_sanad, c.date_sanad }).FirstOrDefault();
                    if (dateSanadCheck != null)
                    {
                        txt_tarikh.Text = dateSanadCheck.date_sanad;
                        txt_tarikh.Focus();
                    }
                    else
                        txt_tarikh.Text = frm_main.start_date;
                }

                // Totals are recomputed now that the date may have changed.
                sum_bed_and_bes_in_grid();
                decimal id_factor_fk = 0;
                // Both "0" and empty text give 0. Otherwise the text is parsed, so "125" gives
                // 125.
                ShSanadFrmSanad = ((txt_sh_sanad).Text != "0"
                                   && (txt_sh_sanad).Text != string.Empty)
                                   ? decimal.Parse((txt_sh_sanad).Text)
                                   : 0;

                // In edit mode, a sanad tied to an invoice is refused here, before any date check
                // or deletion.
                if (IsEdit_frm_sanad)
                {
                    // The out value is the linked invoice id, and 0 means no link.
                    Class_pelvevio.selected_tbl_hesab_by_sh_sanad(ShSanadFrmSanad, out id_factor_fk);

                   // Both branches copy the looked-up id into the field, so a value left over from
                   // an earlier click is replaced by 0 when there is no link.
                   if(id_factor_fk != 0)
                    {
                        id_tbl_factor_fk_in_tbl_hesab = id_factor_fk;
                    }
                    else
                    {
                        id_tbl_factor_fk_in_tbl_hesab = 0;
                    }

                    if (id_tbl_factor_fk_in_tbl_hesab != 0)
                    {
                        var item = db.tbl_factor.Where(a => a.id_tbl_factor == id_tbl_factor_fk_in_tbl_hesab)
                            .Select(a => new { a.noe_faktor_FK, a.sh_factor }).FirstOrDefault();

                        string noeFaktorByType = "";
                        // The type name from the settings lookup is used only when noe_faktor_FK
                        // is nonzero. Otherwise the message text has nothing after "از نوع".
                        if (item.noe_faktor_FK.Value != 0)
                        {
                            noeFaktorByType = " " + Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(item.noe_faktor_FK.Value).FirstOrDefault().name_vorodi_or_khoroji + " ";
                        }

                        // The message names the sanad number, the invoice number and its type, and
                        // says the sanad must be changed or deleted from the warehouse edit menu
                        // rather than from this form.
                        MessageBoxFarsi.Show("شماره سند :" + ShSanadFrmSanad +
                                             " مربوط به فاکتور شماره :" + item.sh_factor +
                                             " از نوع " + noeFaktorByType + "میباشد و باید از منوی اصلاح انبار،اصلاح و یا حذف گردد",
                                             "نمونه", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information);


                        // Totals are refreshed so the labels match the grid before the click ends.
                        sum_bed_and_bes_in_grid();

                        return;
                    }
                }

                // The date must lie inside the current fiscal period. On failure the message names
                // the date and frm_login.name_tbl_sale_mali, and nothing is saved.
                if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_tarikh.Text))
                {
                    Class_pelvevio.msg_mirilor_info("تاریخ " + txt_tarikh.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                    sum_bed_and_bes_in_grid();
                }
                else if (frm_login._pelvevio.FirstOrDefault().NewSettings == true)
                {
                    // NewSettings path. id_factor_sanad receives the invoice link again after the
                    // draft rows below have been removed.
                    decimal id_factor_sanad;
                    id_factor_sanad = 0;
                    ShSanadFrmSanad = ((txt_sh_sanad).Text != "0"
                                   && (txt_sh_sanad).Text != string.Empty)
                                   ? decimal.Parse((txt_sh_sanad).Text)
                                   : 0;
                    // EndEdit commits the cell still being typed so its value is in the grid
                    // before rows are read.
                    dgv_sanad1.EndEdit();
                    // Rows with noe_sanad 0 for this number and fiscal year are deleted before
                    // saving.
                    if (db.tbl_hesab
                            .Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                    && n.sh_sanad == ShSanadFrmSanad
                                    && n.noe_sanad == 0))
                    {
                        // The second Where repeats the sh_sanad filter and leaves the result set
                        // unchanged.
                        var listtbl_hesabToRemove = db.tbl_hesab
                            .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == ShSanadFrmSanad && n.noe_sanad == 0)
                            .Where(a => a.sh_sanad == ShSanadFrmSanad)
                            .Select(a => a)
                            .ToList();

                        if (listtbl_hesabToRemove.Count > 0)
                        {
                            foreach (var i in listtbl_hesabToRemove)
                            {
                                db.tbl_hesab.Remove(i);
                            }
                            // A single SaveChanges commits all the Remove calls together.
                            db.SaveChanges();
                        }

                        // This flag records that draft rows were found and removed. It is cleared
                        // again after a balanced save at the end.
                        is_edit_btn_movaghat = true;
                    }

                    Class_pelvevio.selected_tbl_hesab_by_sh_sanad(ShSanadFrmSanad,out id_factor_sanad);

                    if (id_factor_sanad != 0)
                    {
                        id_tbl_factor_fk_in_tbl_hesab = id_factor_sanad;
                    }
                    else
                    {
                        id_tbl_factor_fk_in_tbl_hesab = 0;
                    }

                    sum_bed_and_bes_in_grid();
                    // Rows.Count - 1 leaves out the grid's new-row placeholder, so this needs at
                    // least one real row. The totals count as equal when the difference label
                    // reads "0" or the two sum labels parse to the same value: 1500 and 1500 give
                    // 0.
                    if (dgv_sanad1.Rows.Count - 1 > 0)
                    {
                        if (lbl_sum_tafavot_sanad.Text == "0"
                            || decimal.Parse(lbl_sum_bed_sanad.Text) - decimal.Parse(lbl_sum_bes_sanad.Text) == 0)
                        {
                            if (IsEdit_frm_sanad)
                            {
                                // This is the same invoice refusal as above. The draft rows
                                // deleted earlier in this path have already been saved away, and
                                // they stay deleted when this returns.
                                if (id_tbl_factor_fk_in_tbl_hesab != 0)
                                {
                                    var item = db.tbl_factor.Where(a => a.id_tbl_factor == id_tbl_factor_fk_in_tbl_hesab)
                            .Select(a => new { a.noe_faktor_FK, a.sh_factor }).FirstOrDefault();

                                    string noeFaktorByType = "";
                                    if (item.noe_faktor_FK.Value != 0)
                                    {
                                        noeFaktorByType = " " + Class_pelvevio.select_name_by_tbl_setting_by_noe_factor(item.noe_faktor_FK.Value).FirstOrDefault().name_vorodi_or_khoroji + " ";
                                    }

                                    MessageBoxFarsi.Show("شماره سند :" + ShSanadFrmSanad +
                                                         " مربوط به فاکتور شماره :" + item.sh_factor +
                                                         " از نوع " + noeFaktorByType + "میباشد و باید از منوی اصلاح انبار،اصلاح و یا حذف گردد",
                                                         "نمونه", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information);


                                    sum_bed_and_bes_in_grid();

                                    return;
                                }
                            }
                        }
                    }

                    // This third parse treats whitespace-only text as 0 as well.
                    ShSanadFrmSanad = (!string.IsNullOrEmpty(txt_sh_sanad.Text)
                               && !string.IsNullOrWhiteSpace(txt_sh_sanad.Text))
                               ? decimal.Parse(txt_sh_sanad.Text)
                               : 0;

                    // A zero number shows a message and saves nothing.
                    if (ShSanadFrmSanad == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("شماره سند نباید صفر باشد");
                    }
                    else
                    {
                        // The loop stops before the last grid row, the new-row placeholder. At the
                        // first failing row it focuses the offending cell and returns, so later
                        // rows are never checked.
                        for (int t = 0; t < dgv_sanad1.RowCount - 1; t++)
                        {


                            dgv_sanad1.EndEdit();
                            // Column 0 holds the tafsili id, and DBNull becomes 0.
                            id_tafsili_dgv_sanad = dgv_sanad1[0, dgv_sanad1.Rows[t].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[0, dgv_sanad1.Rows[t].Index].Value : 0;
                            // A nonzero id that vojood_darad rejects puts that cell into edit mode
                            // and ends the click without a message from this method.
                            if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad) && id_tafsili_dgv_sanad != 0)
                            {
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[t].Cells[0];
                                dgv_sanad1.BeginEdit(true);
                                return;

                            }
                            if (sarfalse_chek(id_tafsili_dgv_sanad))
                            {
                                shomare_check = dgv_sanad1[2, dgv_sanad1.Rows[t].Index].Value.ToString();
                            }
                            else
                            {
                                // For rows that are not cheque headings, a DBNull cheque number
                                // becomes an empty string.
                                shomare_check = dgv_sanad1[2, dgv_sanad1.Rows[t].Index].Value != DBNull.Value ? dgv_sanad1[2, dgv_sanad1.Rows[t].Index].Value.ToString() : string.Empty;
                            }

                            // Both amounts go through ToString and decimal.Parse, and DBNull
                            // becomes 0.
                            mab_bed = dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[t].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[t].Index].Value.ToString()) : 0;
                            mab_bes = dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[t].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[t].Index].Value.ToString()) : 0;
                            // A row with no id and no amounts is skipped before the date checks,
                            // so blank lines between filled rows are allowed.
                            if (id_tafsili_dgv_sanad == 0 && mab_bed == 0 && mab_bes == 0)
                            {
                                continue;
                            }

                            cod_taraf = dgv_sanad1["cod_taraff", dgv_sanad1.Rows[t].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.Rows[t].Index].Value.ToString()) : 0;



                            // Rows under a cheque heading must have a cheque date. Other rows fall
                            // back to frm_main.start_date when the cell is empty.
                            if (sarfalse_chek(id_tafsili_dgv_sanad))//سر فصل چک هست
                            {
                                date_check = dgv_sanad1[1, dgv_sanad1.Rows[t].Index].Value != DBNull.Value ? dgv_sanad1[1, dgv_sanad1.Rows[t].Index].Value.ToString() : string.Empty;

                                if (date_check == string.Empty)
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[t].Cells[1];
                                    dgv_sanad1.BeginEdit(true);
                                    Class_pelvevio.rad_alert("لطفا تاریخ چک را وارد کنید");
                                    return;
                                }
                            }
                            else
                            {
                                date_check = dgv_sanad1[1, dgv_sanad1.Rows[t].Index].Value != System.DBNull.Value ? dgv_sanad1[1, dgv_sanad1.Rows[t].Index].Value.ToString() : frm_main.start_date;
                            }

                            string tarikh = "";
                            // contorol_format_tarikh_new returns the normalized date in tarikh,
                            // which is written back to the date column so the grid holds the
                            // normalized text. A false result stops the click at that cell.
                            if (Class_pelvevio.contorol_format_tarikh_new(date_check, out tarikh))
                            {
                                dgv_sanad1["datecheckDataGridViewTextBoxColumn1", dgv_sanad1.Rows[t].Index].Value = tarikh;
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("لطفا تاریخ را درست ثبت نمائید");
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[t].Cells[1];
                                dgv_sanad1.BeginEdit(true);
                                return;

                            }
                            // A row may carry only one of the two amounts. The message gives the
                            // row number counted from 1, so t = 2 is reported as row 3.
                            if (mab_bed != 0 && mab_bes != 0)
                            {


                                Class_pelvevio.msg_mirilor_info("شما در ردیف " + (t + 1).ToString() + "هم مبلغ بدهکار ثبت کرده اید و هم مبلغ بستانکار");
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[t].Cells[0];
                                dgv_sanad1.BeginEdit(true);
                                return;

                            }
                        }



                        // The save continues only once every row has passed. control_data's result
                        // then decides between the error message and the success steps.
                        if (!control_data())
                        {
                            Class_pelvevio.msg_mirilor_info("اشکال در ذخیره سازی");
                        }
                        else
                        {
                            // In normal mode frm_example.message_save runs. In delete mode
                            // delete_tbl_hesab runs instead.
                            if (IsDelete_frm_sanad == false)
                            {
                                frm_example.message_save();
                            }
                            else
                            {
                                delete_tbl_hesab();
                            }

                            // In delete mode the grid is rebound to dt_f3, and dt_vosul_shodeh is
                            // rebuilt before ClearSabt runs. It gets dt_f3's columns with no rows,
                            // plus the decimal columns id_yekta_tbl_khazaneh and sanad_kho.
                            if (IsDelete_frm_sanad)
                            {
                                dt_vosul_shodeh = new DataTable(); ;

                                dgv_sanad1.DataSource = dt_f3;

                                dt_vosul_shodeh = dt_f3.Clone();
                                dt_vosul_shodeh.Columns.Add("id_yekta_tbl_khazaneh", typeof(decimal));
                                dt_vosul_shodeh.Columns.Add("sanad_kho", typeof(decimal));
                            }
                            ClearSabt();

                            // After ClearSabt the grid is unbound and the delete flag is cleared,
                            // so the next click saves normally.
                            if (IsDelete_frm_sanad)
                            {
                                dgv_sanad1.DataSource = null;
                                IsDelete_frm_sanad = false;
                            }


                            // The balance is checked again after the save. If it fails and any
                            // tbl_hesab rows of any noe_sanad exist for this number and year, the
                            // user is asked whether to delete them. Yes passes the number to
                            // deleted_tbl_hesab_by_sh_sanad, and either answer ends the click.
                            if (!taraz_boodan_bed_and_bes_in_grid())
                            {
                                Class_pelvevio.msg_mirilor_info("سند شما دارای تفاوت است");

                                if (db.tbl_hesab
                                        .Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                   && n.sh_sanad == ShSanadFrmSanad))
                                {
                                    if (MessageBoxFarsi.Show("آیا سند مربوطه حذف شود  ؟", "هشدار",
                                               MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) ==
                                                DialogResult.Yes)
                                    {
                                        Class_pelvevio.deleted_tbl_hesab_by_sh_sanad(
                                        ShSanadFrmSanad
                                        );
                                    }
                                }

                                return;
                            }

                            else
                            {
                                // After a balanced save, delete_contorol_in_net_by_sanad gets the
                                // saved number. Then the number field and flags are reset and the
                                // totals refreshed.
                                is_edit_btn_movaghat = false;
                                delete_contorol_in_net_by_sanad(
                                    ShSanadFrmSanad
                                    );

                                ShSanadFrmSanad = 0;
                                IsRecordDelete = false;
                                IsDelete_frm_sanad = false;

                                sum_bed_and_bes_in_grid();
                            }
                        }
                    }

                }
                else
                {
                    // Older path. Clone copies only dt_f3's columns, so the scratch table starts
                    // empty. Here it collects the rows accepted during this click, and the
                    // duplicate-cheque check reads it.
                    DataTable dt_dgv_sanad1_sabt_ghati;
                    dt_dgv_sanad1_sabt_ghati = new DataTable();

                    dt_dgv_sanad1_sabt_ghati = dt_f3.Clone();

                    // The loop bounds and the first checks match the NewSettings loop. This loop
                    // adds cheque-specific checks, a duplicate test and the draft-row removal.
                    for (int i = 0; i < dgv_sanad1.RowCount - 1; i++)
                    {
                        dgv_sanad1.EndEdit();
                        id_tafsili_dgv_sanad = dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? (decimal)dgv_sanad1[0, dgv_sanad1.Rows[i].Index].Value : 0;
                        if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad) && id_tafsili_dgv_sanad != 0)
                        {
                            dgv_sanad1.CurrentRow.Selected = true;
                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                            dgv_sanad1.BeginEdit(true);
                            return;
                        }
                        if (sarfalse_chek(id_tafsili_dgv_sanad))
                        {
                            shomare_check = dgv_sanad1[2, dgv_sanad1.Rows[i].Index].Value.ToString();
                        }
                        else
                        {
                            shomare_check = dgv_sanad1[2, dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1[2, dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;
                        }

                        mab_bed = dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbedDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;
                        mab_bes = dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["mabbesDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;
                        if (id_tafsili_dgv_sanad == 0 && mab_bed == 0 && mab_bes == 0)
                        {
                            continue;
                        }

                        cod_taraf = dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? decimal.Parse(dgv_sanad1["cod_taraff", dgv_sanad1.Rows[i].Index].Value.ToString()) : 0;



                        if (sarfalse_chek(id_tafsili_dgv_sanad))//سر فصل چک هست
                        {
                            date_check = dgv_sanad1[1, dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1[1, dgv_sanad1.Rows[i].Index].Value.ToString() : string.Empty;

                            if (date_check == string.Empty)
                            {
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[1];
                                dgv_sanad1.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا تاریخ چک را وارد کنید");
                                return;
                            }
                        }
                        else
                        {
                            date_check = dgv_sanad1[1, dgv_sanad1.Rows[i].Index].Value != DBNull.Value ? dgv_sanad1[1, dgv_sanad1.Rows[i].Index].Value.ToString() : frm_main.start_date;
                        }
                        if (mab_bed != 0 && mab_bes != 0)
                        {
                            Class_pelvevio.msg_mirilor_info("شما در ردیف " + (i + 1).ToString() + "هم مبلغ بدهکار ثبت کرده اید و هم مبلغ بستانکار");
                            dgv_sanad1.CurrentRow.Selected = true;
                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                            dgv_sanad1.BeginEdit(true);
                            return;
                        }

                        // For a cheque heading row, a heading code equal to cod_taraf is rejected,
                        // and an empty cheque number stops the click at column 2.
                        if (sarfalse_chek(id_tafsili_dgv_sanad))//سر فصل چک هست
                        {
                            if (id_tafsili_dgv_sanad == cod_taraf)
                            {
                                Class_pelvevio.rad_alert("لطفــــــا دقت کنید کد سرفصل چـــک با کد طرف آن برابر است");

                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                                dgv_sanad1.BeginEdit(true);
                                return;
                            }

                            if (shomare_check == string.Empty || shomare_check == "")
                            {
                                MessageBoxFarsi.Show("نباید شماره چک برای سرفصل انتخاب شده خالی باشد");

                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[2];
                                return;
                            }

                            if (date_check == string.Empty)
                            {
                                MessageBoxFarsi.Show("نباید تاریخ چک برای سرفصل انتخاب شده خالی باشد");

                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[1];
                                return;
                            }
                            // The date is read again from the date column by name. Empty text
                            // falls back to frm_main.start_date before normalizing and writing
                            // back.
                            string vv = dgv_sanad1.Rows[i].Cells["datecheckDataGridViewTextBoxColumn1"].Value.ToString();
                            if (vv == string.Empty)
                            {
                                vv = frm_main.start_date;
                            }
                            string tarikh = "";

                            if (Class_pelvevio.contorol_format_tarikh_new(vv, out tarikh))
                            {
                                dgv_sanad1["datecheckDataGridViewTextBoxColumn1", dgv_sanad1.Rows[i].Index].Value = tarikh;
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("لطفا تاریخ را درست ثبت نمائید");
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[1];
                                dgv_sanad1.BeginEdit(true);
                                return;

                            }
                        }

                        if (sarfalse_chek(id_tafsili_dgv_sanad))
                        {
                            // A false result from contorl_check_new for this heading and cheque
                            // number puts column 0 into edit mode and ends the click.
                            if (!contorl_check_new(id_tafsili_dgv_sanad, shomare_check))
                            {
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.Rows[i].Cells[0];
                                dgv_sanad1.BeginEdit(true);
                                return;
                            }
                        }
                        // Scans the rows already accepted this click for the same tafsili, the
                        // same cheque date and the same cheque number. The test applies only when
                        // tbl_cod_asnad has an entry for that tafsili in the current fiscal year.
                        for (int t = 0; t < dt_dgv_sanad1_sabt_ghati.Rows.Count; t++)
                        {
                            decimal id_tafsili = 0;
                            decimal shmare_check = 0;
                            string tarikh = "";

                            id_tafsili = Convert.ToDecimal(dt_dgv_sanad1_sabt_ghati.Rows[t]["id_tbl_tafsili_FK"]);
                            // The cheque number is compared as text, so an empty number reads as 0
                            // and never reaches Convert.ToDecimal.
                            tarikh = dt_dgv_sanad1_sabt_ghati.Rows[t]["date_check"] != "" ? dt_dgv_sanad1_sabt_ghati.Rows[t]["date_check"].ToString() : string.Empty;
                            shmare_check = dt_dgv_sanad1_sabt_ghati.Rows[t]["shomare_check"].ToString() != "" ? Convert.ToDecimal(dt_dgv_sanad1_sabt_ghati.Rows[t]["shomare_check"]) : 0;

                            if (id_tafsili_dgv_sanad == id_tafsili)
                            {
                                if (db.tbl_cod_asnad.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                               && n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad))
                                {
                                    if (date_check == tarikh)
                                    {
                                        // Setting the shomare_check field itself to "0" also
                                        // changes what the append below stores for this row when
                                        // this branch is reached.
                                        if (shomare_check == "")
                                        {
                                            shomare_check = "0";
                                        }

                                        // Example: an accepted row with tafsili 105 and cheque 300
                                        // and a current row with the same date, tafsili 105 and
                                        // cheque 300 trigger the alert and end the click. Cheque
                                        // 301 passes.
                                        if (Convert.ToDecimal(shomare_check) == shmare_check)
                                        {
                                            Class_pelvevio.rad_alert("شماره چک " + shomare_check + " از قبل در این سند ثبت شد ، لطفا دقت فرمائید");
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        // The accepted row is appended with its six values, so later rows are
                        // compared against it.
                        dt_dgv_sanad1_sabt_ghati.Rows.Add(dt_dgv_sanad1_sabt_ghati.NewRow());
                        int lastRow = dt_dgv_sanad1_sabt_ghati.Rows.Count - 1;
                        dt_dgv_sanad1_sabt_ghati.Rows[lastRow]["id_tbl_tafsili_FK"] = id_tafsili_dgv_sanad;
                        dt_dgv_sanad1_sabt_ghati.Rows[lastRow]["date_check"] = date_check;
                        dt_dgv_sanad1_sabt_ghati.Rows[lastRow]["shomare_check"] = shomare_check;
                        dt_dgv_sanad1_sabt_ghati.Rows[lastRow]["mab_bed"] = mab_bed;
                        dt_dgv_sanad1_sabt_ghati.Rows[lastRow]["mab_bes"] = mab_bes;
                        dt_dgv_sanad1_sabt_ghati.Rows[lastRow]["cod_taraf"] = cod_taraf;



                        // This sits inside the row loop. It deletes the noe_sanad 0 rows on the
                        // first row that gets this far, and later iterations find none. A failure
                        // on a later row therefore returns with the drafts already deleted.
                        if (db.tbl_hesab
                                .Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                        && n.sh_sanad == ShSanadFrmSanad
                                        && n.noe_sanad == 0))
                        {
                            var listtbl_hesabToRemove = db.tbl_hesab
                                .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == ShSanadFrmSanad && n.noe_sanad == 0)
                                .Where(a => a.sh_sanad == ShSanadFrmSanad)
                                .Select(a => a)
                                .ToList();

                            if (listtbl_hesabToRemove.Count > 0)
                            {
                                foreach (var i2 in listtbl_hesabToRemove)
                                {
                                    db.tbl_hesab.Remove(i2);
                                }
                                db.SaveChanges();
                            }

                        }

                    }

                    // sabt_ghati runs only after every row has passed the loop.
                    sabt_ghati();

                    if (IsDelete_frm_sanad)
                    {
                        dgv_sanad1.DataSource = null;
                        IsDelete_frm_sanad = false;
                    }

                    // Handles an imbalance the same way as the NewSettings path: a message, an
                    // optional confirmed deletion by number, then the click ends.
                    if (!taraz_boodan_bed_and_bes_in_grid())
                    {
                        Class_pelvevio.msg_mirilor_info("سند شما دارای تفاوت است");

                        if (db.tbl_hesab
                                        .Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                   && n.sh_sanad == ShSanadFrmSanad))
                        {
                            if (MessageBoxFarsi.Show("آیا سند مربوطه حذف شود  ؟", "هشدار",
                                       MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) ==
                                        DialogResult.Yes)
                            {
                                Class_pelvevio.deleted_tbl_hesab_by_sh_sanad(
                                ShSanadFrmSanad
                                );
                            }
                        }
                        return;
                    }
                    else
                    {
                        decimal sh_sanad_kol;
                        sh_sanad_kol = 0;
                        // Only empty text is treated as 0 here, and "0" parses to 0 anyway.
                        sh_sanad_kol = ((txt_sh_sanad).Text != "") ? decimal.Parse((txt_sh_sanad).Text) : 0;

                        is_edit_btn_movaghat = false;
                        // Clears the flag set when drafts were removed, then passes the saved
                        // number to delete_contorol_in_net_by_sanad before the flags and totals
                        // are reset.
                        delete_contorol_in_net_by_sanad(sh_sanad_kol);

                        sh_sanad_kol = 0;

                        IsRecordDelete = false;
                        IsDelete_frm_sanad = false;

                        sum_bed_and_bes_in_grid();
                    }
                }
            }
        }
    }
}
