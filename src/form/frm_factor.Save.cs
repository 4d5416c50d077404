/*
 * Saves the invoice shown on frm_factor. The save handler checks the form, the party and each grid
 * row, then builds a tbl_factor header, its tbl_factor_item rows and its tbl_hesab entries inside
 * a data_factor batch, and writes them through db. Control runs in stages: header checks, a
 * validation pass over the grid, number and id selection, the header build and optional SMS, a
 * second grid pass that builds items, entry building by invoice type and settings, a fee loop, and
 * finally the database replace. Stored rows that share the invoice id are removed before the new
 * ones are added, with SaveChanges between removal and re-adding. Form fields such as is_edit,
 * fid, id_anbar and sh_sanad_in_tbl_hesab, along with static fields of other forms, carry state
 * between these stages and between saves; a type 5 save can also generate a type 24 slip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using Classic.Result;
using Classic.Result.Get;
using Telerik.WinControls.UI;
using Classic.DTOs.FactorDto;
namespace Classic.form
{
    public partial class frm_factor : Form
    {
        /// <summary>
        /// Runs the whole save on a button click. Every stop is a plain return after a message, so
        /// the caller gets no result, and how much is already written depends on how far the method
        /// got. Checks before the second grid pass return before the header is built. Later stops
        /// can come after the edit-path deletions or after database writes.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Type number for the slip header built after a type 5 save. It is also passed to
            // find_max_sh_factor_by_noe_faktor_FK, so the slip takes the next number among earlier
            // slips of that type.
            const int hvlh_havale_anbar = 24;

            // Batch for this save. It is created only after every check before the header build
            // has passed. It then collects the header, items and entries, and the storing code and
            // the final net release read its Factor.
            Classic.DTOs.FactorDto.frm_factor.data_factor data_factor = null;
            // Later given the same header object as _factor, so code after the header build reads
            // id_tbl_factor, date_factor, system_cod and the other header fields through this
            // variable.
            tbl_factor tbl_factor = null;

            // Enter in the number box is forwarded as a key press so the number is loaded first,
            // not saved.
            if (txt_sh_factor.Focused)
            {
                // Only the number box is tested for focus. In that case the handler returns before
                // any flag, total or field changes, and the key press goes to whatever the box
                // does with Enter.
                SendKeys.Send("{Enter}");
                return;
            }
            else if (is_deleted == false)
                if (dg_factor.Rows.Count == 1)
                {
                    // Reached only when is_deleted is false. A grid with one row holds just the
                    // trailing entry row that both grid loops stop before, so there would be no
                    // items to save.
                    Class_pelvevio.rad_alert("لطفا مقادیر فاکتور را مشخص نمائید");
                    return;
                }

            // A false result ends the save before movaghat and is_deleted are cleared, and before
            // any dialog or calculation runs.
            if (CurrentIdEqualByDataBaseId() == false) return;

            // Both flags are cleared for every save that passes the id check. Because movaghat is
            // false when the header is built, factor_movaghat is stored as false and des_movaghat
            // as null.
            movaghat = false;
            is_deleted = false;
            // With date_tasvieh on, the current date text goes to frm_date_tasvieh through
            // date_factor_jari, and the dialog is shown modally. The header built later copies
            // str_date_tasvieh and then clears it.
            if (date_tasvieh)
            {
                date_factor_jari = txt_date_factor.Text;
                frm_date_tasvieh frm = new frm_date_tasvieh();
                frm.ShowDialog();
            }

            // Ends any pending cell edit before totals are computed, so the last typed value
            // counts.
            dg_factor.EndEdit();
            // This first calculation feeds the locked-document check, the fiscal-year check and
            // the credit check below. Totals are calculated again after
            // check_ing_calculate_row_totals further down.
            CalculateAll();

            // Stops when contorl_ghofle_sanad returns true.
            if (contorl_ghofle_sanad()) return;

           
            // The invoice date must fall inside the current fiscal year.
            if (Class_pelvevio._date_in_doreh_mali_voojood_darad
                    (txt_date_factor.Text) == false)
            {
                // The message shows the entered date and frm_login.name_tbl_sale_mali. Returning
                // here leaves the form as typed; only the cleared flags and the earlier
                // calculation have changed.
                Class_pelvevio.msg_mirilor_info
                    ("تاریخ "+ txt_date_factor.Text + 
                     "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali +
                     "  نمیباشد " + "\n" + "لطفا در وارد نمودن تاریخ دقت فرمائید");
                return;
            }

            // The credit limit check runs only for type 21 and only when the party has a non-zero
            // limit.
            if (noe_faktor == 21)
            {
                // cod_sarfasl_sanadmali is the party code, mandeh_sarfasl is the stored balance
                // for that code, and mandeh_margozar is this invoice's net total. The check adds
                // the last two.
                decimal cod_sarfasl_sanadmali;
                decimal mandeh_sarfasl;
                decimal mandeh_margozar=decimal.Zero;

                // An empty code label becomes 0. Any other text goes through decimal.Parse, which
                // throws on text that is not a number, because nothing in this method catches it
                // at this point.
                cod_sarfasl_sanadmali = lbl_cod_taraf.Text == string.Empty ? decimal.Zero : decimal.Parse(lbl_cod_taraf.Text);
                // The net total text is parsed the same way, so a blank box counts as 0 and the
                // invoice then adds nothing to the balance in the sum below.
                mandeh_margozar = txt_sum_khales.Text == string.Empty ? decimal.Zero : decimal.Parse(txt_sum_khales.Text);
                mandeh_sarfasl = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(cod_sarfasl_sanadmali);

                // The party's tbl_tafsil_end row supplies etebar. No row, a null etebar or an
                // etebar of 0 each skip the check, so a zero limit means no limit at all.
                tbl_tafsil_end _sarfaslsanadmali = Class_pelvevio.select_tbl_tafsili_end_by_id(cod_sarfasl_sanadmali);

                if (_sarfaslsanadmali != null && _sarfaslsanadmali.etebar != null && _sarfaslsanadmali.etebar!=0)
                {
                    decimal kasr_etebar = decimal.Zero;
                    decimal mande_modareseh=decimal.Zero;
                    // Worked number: balance 800 plus this invoice 300 gives 1100. Against a limit
                    // of 1000 this exceeds it, with a shortfall of 1100 - 1000 = 100. The first
                    // setting blocks the save outright. The second asks the user, with No as the
                    // default.
                    kasr_etebar = mandeh_margozar + mandeh_sarfasl;
                    // mande_modareseh is computed for every party that has a limit, but it is only
                    // shown in the prompt. Example: 800 + 300 − 1000 = 100.
                    mande_modareseh = (mandeh_margozar + mandeh_sarfasl) - (decimal) _sarfaslsanadmali.etebar;
                    if (kasr_etebar > _sarfaslsanadmali.etebar)
                    {
                        // Only the first row of frm_login._pelvevio is read here. The blocking
                        // setting is tested before the prompting one and returns, so when both are
                        // on the user is never asked.
                        if(frm_login._pelvevio.FirstOrDefault().not_saving_by_alarm_etebar == true)
                        {
                            Class_pelvevio.msg_mirilor_info(" صورتحساب  "+txt_name_sarfasl.Text+"از حد اعتبار آن گذشته است \n در صورت نیاز با مدیر مالی خود هماهنگ کنید");
                            Class_pelvevio.alarm_matn("Cancel the operation ", "لغو عملیات");
                            return;
                        }

                        // When neither setting is on, an exceeded limit has no effect and the save
                        // continues without any message.
                        if (frm_login._pelvevio.FirstOrDefault().alarm_etebar == true)
                        {
                            DialogResult MyDialogResult;

                            // The prompt shows the combined balance and etebar in seh_noghteh
                            // format, with the shortfall in brackets. Button2 is the default, so
                            // pressing Enter answers No.
                            MyDialogResult = MessageBoxFarsi.Show(
                                "مانده حساب سرفصل "+txt_name_sarfasl.Text + " با احتساب این فاکتور " +
                                Class_pelvevio.seh_noghteh(kasr_etebar) + " میباشد " + "\n" +
                                "این در صورتی است که ارزش اعتبار آن " + Class_pelvevio.seh_noghteh( (decimal)_sarfaslsanadmali.etebar) +
                                " میباشد " + "\n" + "آیا با این شرایط ادامه میدهید ؟کسری اعتبار  [" + Class_pelvevio.seh_noghteh(mande_modareseh) +" ]", "هشدار",
                                MessageBoxFarsiButtons.YesNo,
                                MessageBoxFarsiIcon.Question,
                                MessageBoxFarsiDefaultButton.Button2);

                            if (MyDialogResult == DialogResult.No)
                            {
                                Class_pelvevio.alarm_matn("Your information was not saved. ", "اطلاعات شما ذخیره نشد");
                                return;
                            }
                        }
                    }
                }
            }

            // Row totals are recalculated, the grid edit is ended again and all totals are summed
            // once more before the party and row checks, so those checks see the newest figures.
            check_ing_calculate_row_totals();
            dg_factor.EndEdit();
            {
                // The braces opened just above start a plain scope that holds the rest of the save
                // up to the print prompt. It always runs unless an earlier return fired.
                CalculateAll();

                // Runs once per save, after the second totals calculation and before the party is
                // checked.
                control_vorodi_ya_khoroji_factor();

                // A party code and a party name are both required, and the code must exist among
                // the ledger accounts.
                if (string.IsNullOrWhiteSpace(lbl_cod_taraf.Text) || string.IsNullOrEmpty(txt_name_sarfasl.Text))
                {
                    Class_pelvevio.rad_alert("لطفا طرف حساب فاکتور را مشخص نمائید");
                    _btn_search.Focus();
                    return;
                }

                // vojood_darad receives the parsed party code. The blank test above means the text
                // is not empty here, but text that is not a number still makes decimal.Parse
                // throw.
                if (Class_pelvevio.vojood_darad(decimal.Parse(lbl_cod_taraf.Text)) == false)
                {
                    Class_pelvevio.rad_alert("کد سرفصل "+lbl_cod_taraf.Text +"در سیستم شما تعریف شده نیست لطفا دقت فرمائید");
                    _btn_search.Focus();
                    return;
                }


                // A row count of 0 stops here. A count of 1 passes this test, but the loop below
                // then visits no rows because it stops one short of the count.
                if (dg_factor.Rows.Count == 0)
                {
                    MessageBox.Show("لطفا محتویات فاکتور را مشخص نمائید");
                    return;
                }

                // The upper bound leaves out the trailing blank grid row. Rows with no item code
                // are skipped, not rejected.
                for (int dg = 0; dg < dg_factor.Rows.Count - 1; dg++)
                {
                    // dgid is the row's item code boxed as a decimal, or a boxed 0 for a null or
                    // DBNull cell. Text that is not a number makes decimal.Parse throw.
                    object dgid = (dg_factor["dg_id_tbl_tafsili_Fk", dg].Value != DBNull.Value && dg_factor["dg_id_tbl_tafsili_Fk", dg].Value != null) ? decimal.Parse(dg_factor["dg_id_tbl_tafsili_Fk", dg].Value.ToString()) : 0;

                    if (string.IsNullOrWhiteSpace(dgid.ToString()))
                    {
                        dg_factor.Rows[dg].Cells[0].Value = dg_factor.Focus();
                        continue;
                    }

                    // A code of 0 moves the current cell to the row's first column and passes the
                    // row over without the quantity, stock and warehouse checks, so such rows
                    // never stop the save.
                    if ((decimal)dgid == 0)
                    {
                        dg_factor.CurrentCell = dg_factor[0, dg_factor.Rows[dg].Index];
                        continue;
                    }

                    // An empty quantity cell is set to 0, so the next check flags it and puts the
                    // cursor on that row for editing.
                    if ((dg_factor.Rows[dg].Cells[2].Value != null && dg_factor.Rows[dg].Cells[2].Value != DBNull.Value) ==
                        false || dg_factor.Rows[dg].Cells[2].Value == "")
                    {
                        dg_factor[2, dg_factor.Rows[dg].Index].Value = 0;
                    }



                    // Convert.ToDecimal reads the cell's text, so a quantity that is not a number
                    // throws rather than being reported. A zero quantity selects the row, opens
                    // cell 2 for editing and returns.
                    if (dg_factor.Rows[dg] == null || Convert.ToDecimal(dg_factor.Rows[dg].Cells[2].Value.ToString()) == 0)
                    {
                        dg_factor.Rows[dg].Selected = true;
                        dg_factor.CurrentCell = dg_factor.Rows[dg].Cells[2];
                        dg_factor.BeginEdit(true);
                        Class_pelvevio.alarm_matn("No Find ", "لطفا تعداد را در این سطر مشخص نمایید");
                        return;
                    }

                    // contorl_anbar gates only the stock check. The warehouse check further down
                    // is gated by the separate anbar flag.
                    if (contorl_anbar)
                    {

                        // The stock check applies only to types 21 and above, and only when the
                        // stock control setting is on.
                        if (noe_faktor >= 21)
                        {
                            // Whole and part quantities come from dg_tedad and dg_tedad_joz. Null,
                            // DBNull or blank cells count as 0, and the text is trimmed before
                            // parsing.
                            var colTedad = dg_factor["dg_tedad", dg].Value;
                            var coljoz = dg_factor["dg_tedad_joz", dg].Value;

                            var Ccolt = (colTedad != null && colTedad != DBNull.Value &&
                                   !string.IsNullOrWhiteSpace(colTedad.ToString()))
                                  ? decimal.Parse(colTedad.ToString().Trim())
                                  : 0;
                            var Ccolj = (coljoz != null && coljoz != DBNull.Value &&
                                    !string.IsNullOrWhiteSpace(coljoz.ToString()))
                                   ? decimal.Parse(coljoz.ToString().Trim())
                                   : 0;

                            // The item name is used only in the message shown when the balance
                            // would go negative.
                            var Dcolname = dg_factor["dg_name_tbl_tafsili_Fk", dg].Value;
                            var name_tarafdg =
                                (Dcolname != null && Dcolname != DBNull.Value &&
                                    !string.IsNullOrWhiteSpace(Dcolname.ToString())) ? Dcolname.ToString().Trim() : "";

                            // Both snapshot values stay 0 unless is_edit is true. On a new invoice
                            // every row therefore counts as a changed item and takes the first
                            // branch of the stock check.
                            decimal id_tafsili_vakeshi = 0;
                            decimal tedad_vakeshi =0;
                            // del_dgid_fill is the same item code as dgid, read by column name.
                            // Comparing it with the snapshot code tells whether this row still
                            // holds the item it was loaded with.
                            var del_dgid_fill =    dg_factor.Rows[dg].Cells["dg_id_tbl_tafsili_Fk"].Value != DBNull.Value && dg_factor.Rows[dg].Cells["dg_id_tbl_tafsili_Fk"].Value != null ? Convert.ToDecimal(dg_factor.Rows[dg].Cells["dg_id_tbl_tafsili_Fk"].Value.ToString()) : 0;

                            // The snapshot table may hold fewer rows than the grid. Reading a
                            // missing index throws, and the catch then appends a zero row. The
                            // finally block re-reads the row, so both values are zero for a newly
                            // added line.
                            try
                            {
                                if (is_edit)
                                {
                                    if (vakeshi_dt.Rows[dg] != null)
                                    {
                                        id_tafsili_vakeshi = Convert.ToDecimal(vakeshi_dt.Rows[dg]["id_tbl_tafsili_Fk"].ToString());
                                        tedad_vakeshi = Convert.ToDecimal(vakeshi_dt.Rows[dg]["tedad"].ToString());
                                    }
                                }
                            }
                            catch
                            {
                                if (is_edit)
                                {
                                    // The new row is added at the end of vakeshi_dt and then
                                    // addressed by index dg. Its two columns are set to 0 so the
                                    // finally block can read them.
                                    vakeshi_dt.Rows.Add(vakeshi_dt.NewRow());
                                    vakeshi_dt.Rows[dg]["id_tbl_tafsili_Fk"] = 0;
                                    vakeshi_dt.Rows[dg]["tedad"] = 0;
                                }
                            }
                            finally
                            {
                                if (is_edit) {
                                    if (vakeshi_dt.Rows[dg] != null)
                                    {
                                        id_tafsili_vakeshi = Convert.ToDecimal(vakeshi_dt.Rows[dg]["id_tbl_tafsili_Fk"].ToString());
                                        tedad_vakeshi = Convert.ToDecimal(vakeshi_dt.Rows[dg]["tedad"].ToString());
                                    }
                                }
                            }

                            // Worked number for a changed or new item: balance 10, whole 3, part
                            // 2. That leaves 10 - (3 + 2) = 5, which passes. A result below zero
                            // stops the save.
                            if (del_dgid_fill != id_tafsili_vakeshi)
                            {  
                                decimal mand_tedadi_kala = 0;
                                // This branch asks for the balance as of the invoice date through
                                // mandeh_tedadi_kala_ta_date, then subtracts whole plus part
                                // quantity. The unchanged-item branch calls mandeh_tedadi_kala
                                // without a date.
                                mand_tedadi_kala = Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_date_factor.Text, (decimal) dgid);
                                if (mand_tedadi_kala - (Ccolt + Ccolj) < 0)
                                {
                                    Class_pelvevio.msg_mirilor_info("کالای " + name_tarafdg + " با توجه به مانده وارد شده منفی میشود");
                                    return;
                                }
                            }
                            else
                            {
                                // Worked number for the same item: loaded quantity 4, now 6, part
                                // 0. The growth is |4 - 6| = 2, and it is checked against the
                                // current balance. When the quantity drops or stays the same, no
                                // check runs.
                                if (tedad_vakeshi != Ccolt)
                                {
                                    if (tedad_vakeshi < Ccolt)
                                    {

                                        // Example with a part quantity: loaded 4, now whole 5 and
                                        // part 1, gives |4 − 6| = 2. That 2 must not exceed the
                                        // balance.
                                        decimal tedadjadid =
                                            Math.Abs(tedad_vakeshi - (Ccolt + Ccolj));
                                        decimal mand_tedadi_kala = 0;
                                        mand_tedadi_kala = Class_pelvevio.mandeh_tedadi_kala((decimal) dgid);

                                        if (mand_tedadi_kala - tedadjadid < 0)
                                        {
                                            Class_pelvevio.msg_mirilor_info("کالای " + name_tarafdg +
                                                                      " با توجه به مانده وارد شده منفی میشود");
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }





                    // Every row must name a warehouse that exists among the defined warehouses.
                    if (anbar)
                    {
                        // Cells[10] is read by position. A null cell counts as 0 and then fails
                        // the existence test unless a warehouse has id 0.
                        decimal cod_anbar;

                        cod_anbar = dg_factor.Rows[dg].Cells[10].Value != null ? Convert.ToDecimal(dg_factor.Rows[dg].Cells[10].Value.ToString()) : 0;
                        // The warehouse list is fetched through GetAll.tbl_anbarha(false) for
                        // every row, and each lookup matches on id_tbl_anbar.
                        if (Classic.Result.GetAll.GetAll.tbl_anbarha(false)
                                .Any(n => n.id_tbl_anbar == cod_anbar) == false)
                        {
                            dg_factor.Rows[dg].Selected = true;
                            dg_factor.CurrentCell = dg_factor.Rows[dg].Cells[10];
                            dg_factor.BeginEdit(true);
                            Class_pelvevio.alarm_matn("No Find ", "کد انتخاب شده در این ردیف در انبار موجود نیست");
                            return;
                        }
                        // This fill runs after the existence test has already read a null cell as
                        // 0, so it only changes what the cell holds.
                        if (dg_factor.Rows[dg].Cells[10].Value == null)
                        {
                            dg_factor[10, dg_factor.Rows[dg].Index].Value = 0;
                        }



                        if (dg_factor.Rows[dg] == null && Convert.ToDecimal(dg_factor.Rows[dg].Cells[10].Value.ToString()) == 0)
                        {
                            dg_factor.Rows[dg].Selected = true;
                            dg_factor.CurrentCell = dg_factor.Rows[dg].Cells[10];
                            dg_factor.BeginEdit(true);
                            Class_pelvevio.alarm_matn("No Find ", "لطفا کد انبار را در این سطر انتخاب نمایید");
                            return;
                        }




                        // When the party is kept between invoices and the row has warehouse "0",
                        // the warehouse picked in the search form is used instead.
                        id_anbar = dg_factor["dg_id_anbar_fk", dg].Value;
                        {
                            // id_anbar is a form field, not a local, so after this loop it holds
                            // the last processed row's value; the second pass sets it again for
                            // each row before that row's item is built. Three conditions must hold
                            // for frm_search_anbar.id to replace the row value:
                            // cod_taraf_not_clear, a cell whose text is "0", and
                            // anbar_firstFactor.
                            if (cod_taraf_not_clear == true && id_anbar.ToString() == "0")
                                if (anbar_firstFactor == true)
                                {
                                    id_anbar = frm_search_anbar.id;
                                }
                        }
                    }
                    else
                    {
                        // Without per-row warehouses, every item takes the first invoice's
                        // warehouse.
                        if (anbar_firstFactor == true)
                        {
                            // With both anbar and anbar_firstFactor off, id_anbar keeps whatever
                            // value it had before. In that case items store 0 as their warehouse
                            // anyway.
                            id_anbar = id_anbar_firstFactor;
                        }
                    }
                }

                // Runs once after the validation pass and before the visitor check.
                Active_cod_Eshterak();

                // With visitors shown, a visitor code is required. A zero code opens the picker
                // and stops the save.
                if (show_visitor)
                {
                    // cod_visitor is taken from the static field of frm_show_visitor_cod, so a
                    // code chosen in an earlier dialog stays in effect until something changes it
                    // there.
                    cod_visitor = frm_show_visitor_cod.cod_visitor;

                    if (cod_visitor == 0)
                    {
                        Class_pelvevio.msg_mirilor_info(
                            "لطفا کد ویزیتور را انتخاب نمائید در غیر اینصورت سیستم ذخیره نمیکند");
                        // The picker is shown modally, but the save still returns afterwards. The
                        // user must press save again for the chosen code to be read.
                        frm_show_visitor_cod frm = new frm_show_visitor_cod();
                        frm.ShowDialog();
                        return;
                    }
                }


                if (is_edit)
                {

                    // Starting at 0 lets the branch below choose between the invoice's existing
                    // number and a new maximum.
                    sh_sanad_in_tbl_hesab = 0;

                    // return_fid supplies the id of the edited invoice. A zero id stops the save
                    // before any stored row is touched.
                    fid = return_fid();
                    // A zero id means no invoice id could be assigned, and the save stops before
                    // anything is deleted.
                    if (fid == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("خطا در ثبت داده");
                        return;
                    }
                    // Clears the held entries and the stored voucher of the invoice being edited
                    // before they are rebuilt below.
                    deleted_by_fid_in_frm_maintbl_hesab_data_factors();



                    if (tbl_setting_by_noe_factor_in_sale_mali.sanad_darad.Value)
                    {
                        // When editing, the invoice keeps its existing voucher number if it has
                        // one in this fiscal year. Otherwise it gets a new maximum.
                        var _hesabtamirgah =db.tbl_hesab.FirstOrDefault(
                           n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == fid);
                        if (_hesabtamirgah != null)
                        {
                            sh_sanad_in_tbl_hesab = _hesabtamirgah.sh_sanad;
                        }
                        else
                        {
                            sh_sanad_in_tbl_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                        }
                    }
                    else
                    {
                        // Without sanad_darad on the per-type setting, even an edited invoice
                        // takes a new maximum number.
                        sh_sanad_in_tbl_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                    }
                    // Runs on every edit with a non-zero id. It runs after the number is chosen
                    // and before the fee boxes and net total are checked, so any later return in
                    // this save comes after it.
                    delete_by_sh_sanad_and_noe_factor_in_database();
                }
                else
                {
                    // A new invoice takes fid from return_fid and a fresh maximum number. Nothing
                    // stored is deleted on this path at this point.
                    fid = return_fid();
                    sh_sanad_in_tbl_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                }

               
                // Empty fee, freight, tax and discount boxes are set to "0" so the later
                // decimal.Parse calls do not throw.
                if ((txt_karmozd.Text == "") || txt_karmozd.Text == null)
                {
                    txt_karmozd.Text = "0";
                }

                if ((txt_haml_kala.Text == "") || txt_haml_kala.Text == null)
                {
                    txt_haml_kala.Text = "0";
                }

                if ((txt_maliyat.Text == "") || txt_maliyat.Text == null)
                {
                    txt_maliyat.Text = "0";
                }

                if ((txt_sum_takhfifat.Text == "") || txt_sum_takhfifat.Text == null)
                {
                    txt_sum_takhfifat.Text = "0";
                }

                // A zero net total on an edit only shows the save message and resets the form. On
                // a new invoice it asks for values and stops.
                if (txt_sum_khales.Text == "0")
                {
                    // Both the edit and the new path return here without building a header. The
                    // edit path also clears the form and selects the number box.
                    if (is_edit == true)
                    {
                        frm_example.message_save();
                        clear_data_in_factor();
                        txt_sh_factor.Focus();
                        txt_sh_factor.SelectAll();
                        return;
                    }

                    BehComponents.MessageBoxFarsi.Show("لطفا مقادیر فاکتور را وارد نموده و سپس ذخیره نمائید ", "آرین",
                        MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information, MessageBoxFarsiDefaultButton.Button1);
                    dg_factor.Focus();
                    return;
                }


                // Runs after the net total is known to be non-zero and before the counter and
                // header are built.
                deleted_old_data_by_movaghat();

                // With the counter setting on, type 21 gets the next weighbridge number for the
                // start date: the highest so far plus 1. An empty set or a failed query gives 1.
                // The number also replaces the description text.
                var count_factor = frm_login._pelvevio.FirstOrDefault().counter;
                // shomareh_baskool stays 0 unless both the counter setting and type 21 apply.
                decimal shomareh_baskool = 0;
                if (count_factor && noe_faktor == 21)
                {
                    try
                    {
                        // Only id_baskool_FK values with the same fiscal year, type 21 and
                        // frm_main.start_date count, so the counter restarts for each start date.
                        // Example: stored values 4 and 7 give 8.
                        shomareh_baskool =
                            Convert.ToDecimal(db.tbl_factor
                                    .Where(n =>
                                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                      n.date_factor == frm_main.start_date &&
                                      n.noe_faktor_FK == 21)
                                    .Select(n => n.id_baskool_FK)
                                    .Max()) + 1;
                    }
                    catch
                    {
                        shomareh_baskool = 1;
                    }


                }


               
                // A fresh batch for each save, so no header, item or entry from an earlier save
                // can be stored again.
                data_factor = new Classic.DTOs.FactorDto.frm_factor.data_factor();
                movaghat = false;
                // With the counter on, frm_des_kol.matn is overwritten for every type. For types
                // other than 21 shomareh_baskool is 0, so matn becomes "0".
                if (count_factor)
                {
                    frm_des_kol.matn = (shomareh_baskool).ToString();
                }
                // The header copies parsed form fields. The four fee boxes were set to "0" when
                // blank, so their parses succeed, but txt_sh_factor and lbl_cod_taraf must already
                // hold numbers. des_kol takes the counter number when the counter is on, and
                // otherwise frm_des_kol.matn.
                tbl_factor _factor = new tbl_factor()
                {
                    id_tbl_factor = fid
                    ,
                    cod_visitor = cod_visitor
                    ,
                    id_tbl_tafsili_Fk = decimal.Parse(lbl_cod_taraf.Text)
                    ,
                    system_cod = system_cod
                    ,
                    date_factor = txt_date_factor.Text
                    ,
                    sh_factor = decimal.Parse(txt_sh_factor.Text)
                    ,
                    noe_faktor_FK = noe_faktor
                    ,
                    takhfifat = decimal.Parse(txt_sum_takhfifat.Text.Trim())
                    ,
                    haml_kala = decimal.Parse(txt_haml_kala.Text)
                    ,
                    karmozd = decimal.Parse(txt_karmozd.Text)
                    ,
                    maliyat = decimal.Parse(txt_maliyat.Text)
                    ,
                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                    ,
                    des_kol = count_factor == false ? frm_des_kol.matn != string.Empty ? frm_des_kol.matn : "" : (shomareh_baskool).ToString()
                    ,
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                    ,
                    factor_movaghat = movaghat,
                    des_movaghat =  movaghat ? txtNote.Text : null,
                    old_factor_forosh_by_bargashti = frm_sh_factor.sh_factor_forosh,
                    des_factor_bedun_sanad = txtNote.Text,
                    id_baskool_FK = count_factor ? shomareh_baskool:0,
                    barnameh_IsActive = chk_barname,
                    shomareh_tolid = sh_tolid,
                    DesFactor = _desFactor
                };

                // tbl_factor and _factor now refer to the same object. The waybill number and
                // settlement date set through tbl_factor therefore appear on the header passed to
                // AddFactor.
                tbl_factor = _factor;


                if (barnameh != string.Empty)
                {
                    tbl_factor.sh_barnameh = barnameh;
                }

                // One-shot values for waybill, note and settlement date are reset here so they do
                // not carry over to the next invoice.
                barnameh = string.Empty;
                chk_barname = false;
                _desFactor = null;
                // str_date_tasvieh is copied and cleared only when date_tasvieh is on. Otherwise
                // it keeps its value into a later save.
                if (date_tasvieh)
                {
                    tbl_factor.date_tasvieh = str_date_tasvieh;
                    str_date_tasvieh = string.Empty;
                }

                // The header enters the batch before any item. The item pass reads
                // tbl_factor.id_tbl_factor, and the entry code reads data_factor.Factor.
                data_factor.AddFactor(tbl_factor);
                data_factor.SetNoeFactor((decimal) tbl_factor.noe_faktor_FK);
                // noe_faktor_FK was set from noe_faktor, so this assignment leaves noe_faktor
                // unchanged.
                noe_faktor = (decimal)tbl_factor.noe_faktor_FK;


                // The SMS block runs before the items are built and before anything is written to
                // db. It applies only to type 21, and only when active_sms is on in the first
                // settings row.
                if (frm_login._pelvevio.FirstOrDefault().active_sms)
                {
                    if (noe_faktor == 21)
                    {
                        tbl_tafsil_end _tafsil_end =
                            Class_pelvevio.select_tbl_tafsili_end_by_id(
                                tbl_factor.id_tbl_tafsili_Fk);
                        // A missing party row or a null mob1 gives "0", which leads to the
                        // no-mobile alert below.
                        string mobile = _tafsil_end != null && _tafsil_end.mob1 != null
                            ? _tafsil_end.mob1.ToString()
                            : 0.ToString();
                        // A message is sent only to an 11-digit number that starts with "09".
                        // Other numbers get a hint on the expected format.
                        if (mobile != "0" && mobile.Length == 11)
                        {
                            // The length test above guarantees eleven characters, so Substring(0,
                            // 2) cannot go out of range.
                            if (mobile.ToString().Substring(0, 2) == "09")
                            {
                                // tbl_sms_setting must be non-null, and its first element supplies
                                // description_in_mab_factor and send_mandeh_kol_in_forosh_sms. A
                                // null collection only shows an alert, and the save continues.
                                if (tbl_sms_setting != null)
                                {
                                    string matn = string.Empty;
                                    if (
                                   !string.IsNullOrEmpty(tbl_sms_setting.FirstOrDefault().description_in_mab_factor)
                                   )
                                    {
                                        matn = matn = Class_pelvevio.seh_noghteh_str(txt_sum_khales.Text);
                                    }
                                    else
                                    {
                                        matn = Class_pelvevio.seh_noghteh_str(txt_sum_khales.Text);
                                    }

                                    // اضافه کردن میزان موجودی کل در متن پیامک
                                    if (tbl_sms_setting.FirstOrDefault().send_mandeh_kol_in_forosh_sms.HasValue &&
                                        tbl_sms_setting.FirstOrDefault().send_mandeh_kol_in_forosh_sms.GetValueOrDefault())
                                    {
                                        // The party's balance from
                                        // selected_mandeh_hesab_koli_by_cod_sarfasl plus this
                                        // invoice's net total is appended after a "*". Example:
                                        // balance 5000 and net 1200 append 6200 in seh_noghteh
                                        // format.
                                        decimal _cod_sarfasl_peygiri_sms = decimal.Parse(lbl_cod_taraf.Text);
                                        decimal _mande_kol_Sarfasl = decimal.Zero;
                                        _mande_kol_Sarfasl = Class_pelvevio.selected_mandeh_hesab_koli_by_cod_sarfasl(
                                                _cod_sarfasl_peygiri_sms);
                                        _mande_kol_Sarfasl = _mande_kol_Sarfasl +
                                                              decimal.Parse(txt_sum_khales.Text);
                                        matn = matn + "*" +
                                               Class_pelvevio.seh_noghteh(_mande_kol_Sarfasl);
                                    }


                                    // send_co_name_in_end_sms appends the result of
                                    // Class_pelvevio.Co() after another "*", so the text can hold
                                    // up to three parts.
                                    if (send_co_name_in_end_sms == true)
                                    {
                                        string Co_name = Class_pelvevio.Co();
                                        matn = matn + "*" + Co_name;
                                    }

                                    // The template is read from GetTblSmsSetting each time this
                                    // block runs and is passed to sendAsync unchanged.
                                    string name_tbl_sms =
                                        Class_pelvevio.GetTblSmsSetting().template;

                                    // Automatic sending and sending after confirmation are
                                    // separate settings. With both on, the confirmation can send a
                                    // second message.
                                    if (
                                    send_sms_automatic)
                                    {

                                        // Each call passes the number, the text, the invoice date
                                        // and the template, with 0 and true as fixed final
                                        // arguments. The call is not awaited here.
                                        class_report.sendAsync(mobile, matn,
                                       tbl_factor.date_factor,
                                       name_tbl_sms, 0, true);
                                    }

                                    if (send_sms_by_taeid)
                                    {
                                        if (MessageBoxFarsi.Show("آیا پیامک ارسال شود ؟", "ارسال",
                                              MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            class_report.sendAsync(mobile, matn,
                                                tbl_factor.date_factor,
                                                name_tbl_sms, 0, true);
                                        }
                                    }
                                }
                                else
                                {
                                    Class_pelvevio.rad_alert("جدول تنظیمات مربوط به پیامک را تنظیم نمائید");
                                }
                            }
                            else
                            {
                                // A full-length number that does not start with "09" only shows
                                // this alert, and the save continues.
                                Class_pelvevio.rad_alert(
                                    "دقت کنید موبایل بصورت زیر تعریف شود" +
                                    "\n" +
                                    "شماره گیرنده پیام (برای مثال 09122222222) در ایجاد سرفصل- قسمت جزئیات سرفصل - فیلد موبایل تعریف میشود");
                            }
                        }

                        else
                        {
                            Class_pelvevio.rad_alert("فاقد موبایل");
                        }
                    }
                }


                // cod_visitor is reset after the header copied it, so the next invoice starts
                // without a visitor. The type 5 slip built later in this save also gets 0.
                cod_visitor = 0;
                // id_factor_item is given a new value from the batch for each row, just before
                // that row's item is built.
                decimal id_factor_item = 0;

                // Second pass over the same rows. The first pass only validated; this one builds
                // the items.
                for (int dg = 0; dg < dg_factor.Rows.Count - 1; dg++)
                {
                    // The second pass uses the same skip rules as the first, so it visits the same
                    // rows that were validated.
                    object dgid = (dg_factor["dg_id_tbl_tafsili_Fk", dg].Value != DBNull.Value && dg_factor["dg_id_tbl_tafsili_Fk", dg].Value != null) ? decimal.Parse(dg_factor["dg_id_tbl_tafsili_Fk", dg].Value.ToString()) : 0;
                    if (string.IsNullOrWhiteSpace(dgid.ToString()))
                    {
                        dg_factor.Rows[dg].Cells[0].Value = dg_factor.Focus();
                        continue;
                    }

                    if ((decimal)dgid == 0)
                    {
                        dg_factor.CurrentCell = dg_factor[0, dg_factor.Rows[dg].Index];
                        continue;
                    }

                    object dgtedad = dg_factor["dg_tedad", dg].Value;
                    // dgtedadj becomes 0 only for DBNull; a null cell stays null, and
                    // Convert.ToDecimal later reads that as 0. dgtedad, dgnerkh, dgmabtakh and
                    // dgmaliyat are taken as they are and converted when the item is built.
                    object dgtedadj = (dg_factor["dg_tedad_joz", dg].Value != DBNull.Value) ? dg_factor["dg_tedad_joz", dg].Value : 0;
                    object dgnerkh = dg_factor["dg_nerkh", dg].Value;
                    object dgmablagh = dg_factor["dg_mablagh", dg].Value;
                    object dgmabtakh = dg_factor["dg_mab_takh", dg].Value;
                    object dgmabbadtakh = dg_factor["dg_mab_bad_takh", dg].Value;
                    object dgmaliyat = dg_factor["dg_maliyat", dg].Value;
                    object dgmablaghkhales = dg_factor["dg_mablagh_khales", dg].Value;

                    string des_satr = "";



                    // For a return, each item must appear on the chosen sale invoice. If it is not
                    // found, the save stops.
                    if (bargashti == true)
                    {
                        // frm_sh_factor.rpt is read through the class and holds the lines of the
                        // sale invoice picked in that form. An empty list stops the save with a
                        // message.
                        if (frm_sh_factor.rpt.Any())
                        {
                            // All with an inequality is true only when no sale line has this item
                            // code.
                            if (frm_sh_factor.rpt.All(n => n.cod_kala != (decimal) dgid))
                            {
                                Class_pelvevio.rad_alert("کد انتخابی " + id + " در فاکتور فروش انتخاب شده وجود ندارد");
                                return;
                            }
                            else
                            {

                                decimal tedad_satr = 0;
                                decimal tedad_forosh = 0;
                                decimal nerkh_forosh = 0;
                                tedad_satr = dg_factor.Rows[dg].Cells["dg_tedad"].Value != null
                                    ? decimal.Parse(dg_factor.Rows[dg].Cells["dg_tedad"].Value.ToString())
                                    : 0;

                                if (tedad_satr != 0)
                                {
                                    // tedad_forosh sums tedad over every sale line with this code,
                                    // so an item split across lines is compared as one total.
                                    // Example: lines of 3 and 2 allow returning up to 5.
                                    tedad_forosh = frm_sh_factor.rpt.Where(n => n.cod_kala == (decimal) dgid)
                                        .Sum(n => (decimal) n.tedad);

                                    // A return quantity above the sold quantity is blocked when
                                    // the not_insert_in_bargashti setting is on. Otherwise it is
                                    // only reported.
                                    if (tedad_satr > tedad_forosh)
                                    {
                                        // Any runs over all _pelvevio rows, so any row with
                                        // not_insert_in_bargashti_by_ctrl_is_true blocks the save.
                                        // This differs from the settings read with FirstOrDefault
                                        // elsewhere.
                                        if (frm_login._pelvevio.Any(n => n.not_insert_in_bargashti_by_ctrl_is_true))
                                        {
                                            Class_pelvevio.rad_alert("   سیستم طوری تنظیم شده که اجازه ثبت ندارید زیرا مقداری که در فاکتور فروش به ثبت رسید  "
                                                                 + Convert.ToInt32(tedad_forosh) + " میباشد و " + "\n" +
                                                                 " مقدار وارد شده توسط شما " + tedad_satr
                                                                 + " میباشد که نباید از حد مجاز بالاتر باشد " +
                                                                 "\n" + "سرفصل مربوطه :" + id);
                                            dg_factor.Rows[dg].Selected = true;
                                            dg_factor.CurrentCell = dg_factor.Rows[dg].Cells["dg_tedad"];
                                            dg_factor.BeginEdit(true);
                                            return;
                                        }
                                        else
                                        {
                                            // Convert.ToInt32 rounds the sold quantity to the
                                            // nearest integer for display only. The comparison
                                            // above used the decimal value.
                                            Class_pelvevio.rad_alert("مقداری که در فاکتور فروش به ثبت رسید " +
                                                                 Convert.ToInt32(tedad_forosh) + " میباشد و " + "\n" +
                                                                 " مقدار وارد شده توسط شما " + tedad_satr
                                                                 + " میباشد که نباید از حد مجاز بالاتر باشد" +
                                                                 "\n" + "کد مربوطه " + id);
                                        }
                                    }
                                }

                                // The price comes from the first sale line with this code. When no
                                // price is found, the 0 leaves the rate cell as it is.
                                nerkh_forosh = frm_sh_factor.rpt.Where(n => n.cod_kala == (decimal) dgid)
                                    .Select(n => (decimal) n.price).FirstOrDefault();

                                // An empty rate is filled from the sale invoice's price for that
                                // item.
                                if (nerkh_forosh != 0)
                                {
                                    if (dg_factor.Rows[dg].Cells["dg_nerkh"].Value == null || dg_factor.Rows[dg].Cells["dg_nerkh"].Value == DBNull.Value)
                                    {
                                        dg_factor.Rows[dg].Cells["dg_nerkh"].Value = nerkh_forosh;
                                    }
                                }
                            }
                        }
                        else
                        {
                            Class_pelvevio.rad_alert(
                                "مقداری از فاکتور فروش که انتخاب کرده اید پیدا نشد لطفا شماره فاکتور فروش را به دقت انتخاب کنید");
                            return;
                        }
                    }


                    // The first pass's warehouse checks run again here because this pass must also
                    // set id_anbar for the row, and the item built below reads it.
                    if (anbar)
                    {
                        decimal cod_anbar;

                        cod_anbar = dg_factor.Rows[dg].Cells[10].Value != null ? Convert.ToDecimal(dg_factor.Rows[dg].Cells[10].Value.ToString()) : 0;
                        if (Classic.Result.GetAll.GetAll.tbl_anbarha(false)
                                .Any(n => n.id_tbl_anbar == cod_anbar) == false)
                        {
                            dg_factor.Rows[dg].Selected = true;
                            dg_factor.CurrentCell = dg_factor.Rows[dg].Cells[10];
                            dg_factor.BeginEdit(true);
                            Class_pelvevio.alarm_matn("No Find ", "کد انتخاب شده در این ردیف در انبار موجود نیست");
                            return;
                        }

                        if (dg_factor.Rows[dg].Cells[10].Value == null)
                        {
                            dg_factor[10, dg_factor.Rows[dg].Index].Value = 0;
                        }



                        if (dg_factor.Rows[dg] == null && Convert.ToDecimal(dg_factor.Rows[dg].Cells[10].Value.ToString()) == 0)
                        {
                            dg_factor.Rows[dg].Selected = true;
                            dg_factor.CurrentCell = dg_factor.Rows[dg].Cells[10];
                            dg_factor.BeginEdit(true);
                            Class_pelvevio.alarm_matn("No Find ", "لطفا کد انبار را در این سطر انتخاب نمایید");
                            return;
                        }




                        id_anbar = dg_factor["dg_id_anbar_fk", dg].Value;
                        {
                            if (cod_taraf_not_clear == true && id_anbar.ToString() == "0")
                                if (anbar_firstFactor == true)
                                {
                                    id_anbar = frm_search_anbar.id;
                                }
                        }
                    }
                    else
                    {
                        if (anbar_firstFactor == true)
                        {
                            id_anbar = id_anbar_firstFactor;
                        }
                    }

                    // des_satr is filled only when des_record is on. A null cell gives an empty
                    // string.
                    if (des_record)
                    {
                        des_satr = dg_factor["dg_des_record", dg].Value != null
                            ? dg_factor["dg_des_record", dg].Value.ToString()
                            : "";
                    }


                    // Recomputes this row's totals with its sub-unit count before the cell values
                    // are copied.
                    decimal vrs = Class_pelvevio.select_zirvahed((decimal)dgid);
                    CalculateRowTotal(vrs, (decimal)dgid);

                    // sum_takhfif_satri runs after the row total is recomputed, once for each row
                    // that is not skipped.
                    sum_takhfif_satri();



                    // The item id comes from the batch's running maximum, so ids stay unique
                    // within this save.
                    id_factor_item = data_factor.max_id_tbl_factor_item();
                    // The try covers the existence check and the item build. Any exception jumps
                    // to the catch, which looks for a stored header with the same number, type and
                    // fiscal year.
                    try
                    {
                        // dgid is never null here, so the outcome rests on vojood_darad. An
                        // unknown code goes to the else branch.
                        if (dgid != null && Class_pelvevio.vojood_darad((decimal)dgid))
                        {
                            // tbl_factor.id_tbl_factor holds fid, so items are built only when
                            // that id is non-zero.
                            if (tbl_factor.id_tbl_factor != 0)
                            {


                                if (tbl_factor.id_tbl_factor != 0)
                                {
                                    // Convert.ToDecimal turns a null cell object into 0 and throws
                                    // on text that is not a number, which sends control to the
                                    // catch. The warehouse stored is id_anbar only when anbar or
                                    // anbar_firstFactor is on.
                                    tbl_factor_item _factor_item = new tbl_factor_item()
                                    {
                                        id_tbl_faktor_item = id_factor_item
                                        ,
                                        id_tbl_tafsili_Fk = decimal.Parse(dgid.ToString())
                                        ,
                                        tedad = Convert.ToDecimal(dgtedad),
                                        tedad_joz = Convert.ToDecimal(dgtedadj)
                                        ,
                                        nerkh =
                                            Convert.ToDecimal(dgnerkh)
                                        ,
                                        mab_takh = Convert.ToDecimal(dgmabtakh)
                                        ,
                                        maliyat = Convert.ToDecimal(dgmaliyat)
                                        ,
                                        id_tbl_factor_FK = fid
                                        ,
                                        des_record = des_satr
                                        ,
                                        id_tbl_anbar_FK = (anbar == true || anbar_firstFactor == true)
                                            ? Convert.ToDecimal(id_anbar)
                                            : 0
                                        ,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                    };


                                    // When hash_data is set, per-item levies are stored.
                                    // avarez_behdasht = the item's discount field × quantity, and
                                    // avarez_tolid = its moshakhasat value × quantity. Example: 2
                                    // and 0.5 with quantity 10 give 20 and 5.
                                    if (frm_login._pelvevio.FirstOrDefault().hash_data != null &&
                                        !string.IsNullOrEmpty(frm_login._pelvevio.FirstOrDefault().hash_data) &&
                                        !string.IsNullOrWhiteSpace(frm_login._pelvevio.FirstOrDefault().hash_data))
                                    {

                                        decimal avarez_mould_mashrof = 0;
                                        decimal takhfifat_mould_avaleh =0;
                                        decimal avarez_moafiat_behdashti = 0;
                                        decimal avarez_meghdar= 0;
                                        decimal avarez_nerkh = 0;

                                        // The item's tbl_tafsil_end row is fetched by code. Its
                                        // maliyat and takhfif are read with .Value, so a missing
                                        // row or a null value throws into the catch below.
                                        tbl_tafsil_end tafsil_end = Class_pelvevio.select_tbl_tafsili_end_by_id(_factor_item.id_tbl_tafsili_Fk.Value);

                                        avarez_mould_mashrof = tafsil_end.maliyat.Value;
                                        takhfifat_mould_avaleh =tafsil_end.takhfif.Value;
                                        // moshakhasat must parse as a decimal when it is not
                                        // empty.
                                        avarez_moafiat_behdashti =
                                            tafsil_end.moshakhasat != null && tafsil_end.moshakhasat != string.Empty
                                                ? decimal.Parse(tafsil_end.moshakhasat.ToString())
                                                : 0;
                                        avarez_nerkh= _factor_item.nerkh.Value;
                                        avarez_meghdar  = _factor_item.tedad.Value;

                                        decimal omade_avarez_mashrof = 0;
                                        omade_avarez_mashrof = avarez_nerkh * avarez_meghdar * avarez_mould_mashrof / 100;

                                        _factor_item.avarez_behdasht = takhfifat_mould_avaleh * _factor_item.tedad;
                                        _factor_item.avarez_tolid = avarez_moafiat_behdashti * _factor_item.tedad;

                                       
                                    }



                                    // Items enter the batch in grid order, and the entry code
                                    // later walks data_factor.FactorItems in that same order.
                                    data_factor.AddFactorItem(_factor_item);
                                }
                                else
                                {
                                    data_factor.RemoveFactor(tbl_factor);
                                    BehComponents.MessageBoxFarsi.Show(
                                        "در ثبت فاکتور مشکلی روی داده است لطفا دوباره سعی نمائید",
                                        "آرین",
                                        MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Question,
                                        MessageBoxFarsiDefaultButton.Button1);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // The message shows the unknown code before the edit test below
                            // decides whether to stop.
                            Class_pelvevio.msg_mirilor_info("لطفا دقت کنید سرفصل " + dgid +
                                                      "در سر فصل ها وجود ندارد");
                            // An unknown item code on a new invoice removes the stored voucher and
                            // stops. On an edit, the row is reported and skipped.
                            if (is_edit == false)
                            {
                                delete_by_sh_sanad_and_noe_factor_in_database();
                                return;
                            }
                        }
                    }
                    catch
                    {
                        // The number box is parsed again, and an empty box gives 0.
                        decimal sh_factor4 = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : 0;
                        var GetShFactor = db.tbl_factor.Where(n =>
                               n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor)
                            .Where(a => a.sh_factor == sh_factor4)
                            .FirstOrDefault();

                        if (GetShFactor != null)
                        {
                     
                            // RemoveFactor receives the stored header found in db, not the one
                            // built in this save. When no stored header matches, the exception is
                            // absorbed and the loop continues with the next row.
                            data_factor.RemoveFactor(GetShFactor);
                            BehComponents.MessageBoxFarsi.Show(
                                "در ثبت فاکتور مشکلی روی داده است لطفا دوباره سعی نمائید",
                                "آرین",
                                MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Question,
                                MessageBoxFarsiDefaultButton.Button1);
                            return;
                        }
                    }
                }

                if (movaghat)
                {
                    return;
                }

                // Return state and the selected sale invoice are cleared once the items have been
                // read from them.
                if (bargashti == true)
                {
                    bargashti = false;
                    if (frm_sh_factor.rpt.Any())
                    {
                        frm_sh_factor.rpt.Clear();
                    }

                    // sh_factor_forosh is reset after the header copied it into
                    // old_factor_forosh_by_bargashti, so the next return starts without a chosen
                    // sale invoice.
                    frm_sh_factor.sh_factor_forosh = 0;
                }

                // sanad_darad copies the per-type setting and picks which of the two storing
                // branches below runs.
                if (tbl_setting_by_noe_factor_in_sale_mali.sanad_darad.Value)
                {
                    sanad_darad = true;
                }
                else
                {
                    sanad_darad = false;
                }

                // When the maliyatsadugh setting is on, tasvieh_by_Edit runs with false before the
                // voucher is built.
                if (frm_login._pelvevio.Any(n => n.maliyatsadugh == true))
                {
                    tasvieh_by_Edit(false);
                }


                // With sanad_darad, entries are built and stored along with the header. Without
                // it, the else branch only replaces the header and items.
                if (sanad_darad)
                {
                    if (sh_sanad_in_tbl_hesab == 0)
                    {
                        // A zero number here means none was found earlier, so the batch's own
                        // maximum is used.
                        sh_sanad_in_tbl_hesab = data_factor.max_sh_sanad_tbl_hesab();
                    }
                    // The reservation loop applies only to new invoices with net_contrl on. An
                    // edit keeps the number chosen earlier.
                    if (net_contrl)
                    {
                        if (is_edit == false)
                        {
                            // Advances the voucher number until it is unused in both the ledger
                            // and the net reservation table. The reservation is then saved at once
                            // so another machine cannot take the same number before this save
                            // ends.
                            while (db.tbl_hesab.Any(n =>
                                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                    n.sh_sanad == sh_sanad_in_tbl_hesab) == true || db.tbl_net.Any(n =>
                                   n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                   n.sh_sanad == sh_sanad_in_tbl_hesab) == true)
                            {
                                // Example: with 100 and 101 used in tbl_hesab and 102 held in
                                // tbl_net, a start of 100 stops at 103.
                                sh_sanad_in_tbl_hesab++;
                            }


                            tbl_net _Net = new tbl_net();
                            _Net.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _Net.mashin = System.Environment.MachineName;
                            // karbar takes name_karbar() when it is not empty, otherwise
                            // cod_karbar_tbl_sale_mali. The machine name comes from
                            // Environment.MachineName.
                            _Net.karbar = Class_pelvevio.name_karbar() != string.Empty
                                ? Class_pelvevio.name_karbar()
                                : frm_login.cod_karbar_tbl_sale_mali;
                            _Net.sh_sanad = sh_sanad_in_tbl_hesab;

                            db.tbl_net.Add(_Net);
                            db.SaveChanges();
                        }
                    }

                    tbl_hesab _hesab;
                    // Types above 20 put the party on the debit side. The else branch puts it on
                    // the credit side, and every later entry there mirrors this one.
                    if (noe_faktor > 20)
                    {
                        _hesab = new tbl_hesab();
                        // Entry ids come from data_factor.max_id_tbl_hesab(), the same running
                        // maximum used by every entry in this batch. ChangeID_Yekta_hesab is
                        // applied before they are stored.
                        _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                        _hesab.sh_sanad = sh_sanad_in_tbl_hesab;
                        _hesab.date_sanad = txt_date_factor.Text;
                        _hesab.id_tbl_tafsili_FK = tbl_factor.id_tbl_tafsili_Fk;
                        _hesab.des = txtNote.Text;
                        // The amount is the gross total in txt_mablagh_nakhales, and a blank box
                        // gives 0.
                        _hesab.mab_bed = txt_mablagh_nakhales.Text.Trim().Length > 0
                            ? Convert.ToDecimal(txt_mablagh_nakhales.Text)
                            : 0;
                        _hesab.mab_bes = 0;
                        _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                        _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                        // Every entry built in this method sets noe_sanad to 1.
                        _hesab.noe_sanad = 1;
                        // _hesab_asli keeps a reference to the party entry after _hesab is reused
                        // for other entries, so later code can read and change the party amount
                        // through it.
                        tbl_hesab _hesab_asli = _hesab;

                        if (noe_faktor == 30 || noe_faktor == 31)
                        {
                            // For types 30 and 31, the amount is divided by 1000 and rounded to an
                            // integer. Convert.ToInt64 rounds half to even. Examples: 2,500,000
                            // becomes 2500, 1,500 becomes 2, and 400 becomes 0.
                            _hesab.mab_bed = ((_hesab.mab_bed ?? 0) / 1000 == 0 ? 0 : Convert.ToInt64((_hesab.mab_bed ?? 0) / 1000));
                        }

                        // A zero debit keeps the party entry out of the batch, but _hesab_asli
                        // still drives the balancing entries computed below.
                        if (_hesab.mab_bed != 0)
                        {
                            data_factor.AddHesab(_hesab);
                        }


                        // mogoodi_kala switches to one entry per item, valued at cost. Without it,
                        // one opposite entry goes to system_cod.
                        if (mogoodi_kala)
                        {
                            decimal pc = 0;
                            decimal sum_daramad1 = 0;
                            foreach (var item in data_factor.FactorItems)
                            {
                                // height is the sub-unit count that converts whole units into part
                                // units in the value formula below.
                                decimal height = Class_pelvevio.select_zirvahed(item.id_tbl_tafsili_Fk.Value);

                          

                                // This branch reads miyangin_mozon through
                                // Result.Get.Get.tbl_pelvevio(false), while other blocks read it
                                // from the first frm_login._pelvevio row.
                                if (Result.Get.Get.tbl_pelvevio(false).miyangin_mozon)
                                {
                                    // Unit cost is the weighted average up to the invoice date. A
                                    // zero result falls back to 1, so an item with no cost history
                                    // is valued at 1 per unit.
                                    pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) : 1;
                                }
                                else
                                {
                                    // In non-weighted mode, the average cost is capped by the
                                    // value returned by mandeh_akharin_harcod_ta_date. Example:
                                    // average 120 and that value 110 give a unit cost of 110. A
                                    // zero from either call becomes 1.
                                    pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) : 1;
                                    decimal _mandeh_akharin_harcod_ta_date_ = class_report.mandeh_akharin_harcod_ta_date(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0 ? class_report.mandeh_akharin_harcod_ta_date(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) : 1;
                                    if (pc > _mandeh_akharin_harcod_ta_date_)
                                        pc = _mandeh_akharin_harcod_ta_date_;
                                }


                                // Each item gets its own credit entry. It is linked back through
                                // id_tbl_faktor_item_FK and shares the party entry's number and
                                // date.
                                _hesab = new tbl_hesab();
                                _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                _hesab.id_tbl_tafsili_FK = item.id_tbl_tafsili_Fk.Value;
                                _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                _hesab.date_sanad = _hesab_asli.date_sanad;
                                _hesab.des = txtNote.Text.Trim();
                                _hesab.mab_bed = 0;
                                // Item value = (whole units × sub-units per unit + part units) ×
                                // unit cost, rounded to 5 places. Example: 2 × 12 + 5 = 29 units
                                // at 100 gives 2900.
                                _hesab.mab_bes = Math.Round(((Convert.ToDecimal(item.tedad) * height) + Convert.ToDecimal(item.tedad_joz)) * pc, 5);
                                // These item entries take the fiscal year and user from Const_app,
                                // while the party entry took them from frm_login.
                                _hesab.id_tbl_sale_mali_FK = Result.ConstData.Const_app.id_sale_mali;
                                _hesab.cod_karbar = Result.ConstData.Const_app.cod_karbar_tbl_sale_mali;
                                _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                _hesab.noe_sanad = 1; ;
                                _hesab.id_tbl_faktor_item_FK = item.id_tbl_faktor_item;

                                // For types 30 and 31, each item credit gets the same /1000
                                // scaling as the party debit. Example: 2,500,000 becomes 2500.
                                if (noe_faktor == 30 || noe_faktor == 31)
                                {
                                    _hesab.mab_bes = ((_hesab.mab_bes ?? 0) / 1000 == 0 ? 0 : Convert.ToInt64((_hesab.mab_bes ?? 0) / 1000));
                                }
                                if (noe_faktor == 2 && frm_login._pelvevio.FirstOrDefault().beton)
                                {
                                    _hesab_asli.mab_bed = ((_hesab_asli.mab_bed ?? 0) / 1000 == 0 ? 0 : Convert.ToInt64((_hesab_asli.mab_bed ?? 0) / 1000));
                                }
                                // sum_daramad1 adds every item credit, including zero ones that
                                // stay out of the batch.
                                sum_daramad1 = sum_daramad1 + (decimal)_hesab.mab_bes;

                                if (_hesab.mab_bes != 0)
                                {
                                    data_factor.AddHesab(_hesab);
                                }

                            }


               

                            // For type 24 with stock accounting, the party debit is replaced by
                            // the sum of item credits. This keeps the voucher equal on both sides.
                            if (noe_faktor == 24 && mogoodi_kala)
                            {
                                _hesab_asli.mab_bed = sum_daramad1;
                                data_factor.AddHesab(_hesab_asli);
                            }

                            // Any gap between the party debit and the item credits is booked to
                            // cod_sayer_daramad on the side that balances the voucher. Example:
                            // debit 1000 and items 900 give a credit of 100. Items of 1100 would
                            // give a debit of 100.
                            if (_hesab_asli.mab_bed - sum_daramad1 > 0)
                            {
                                // cod_sayer_daramad is a form field naming the account that takes
                                // the gap.
                                _hesab = new tbl_hesab();
                                _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                _hesab.id_tbl_tafsili_FK = cod_sayer_daramad;
                                _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                _hesab.date_sanad = _hesab_asli.date_sanad;
                                _hesab.des = txtNote.Text.Trim();
                                _hesab.mab_bed = 0;
                                _hesab.mab_bes = Math.Abs((decimal)(_hesab_asli.mab_bed - sum_daramad1));
                                _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                _hesab.noe_sanad = 1; ;

                                if (_hesab.mab_bes != 0)
                                {
                                    data_factor.AddHesab(_hesab);
                                }
                            }
                            else if (_hesab_asli.mab_bed - sum_daramad1 < 0)
                            {
                                _hesab = new tbl_hesab();
                                _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                _hesab.id_tbl_tafsili_FK = cod_sayer_daramad;
                                _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                _hesab.date_sanad = _hesab_asli.date_sanad;
                                _hesab.des = txtNote.Text.Trim();
                                _hesab.mab_bed = Math.Abs((decimal)(_hesab_asli.mab_bed - sum_daramad1));
                                _hesab.mab_bes = 0;
                                _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                _hesab.noe_sanad = 1; ;

                                if (_hesab.mab_bed != 0)
                                {
                                    data_factor.AddHesab(_hesab);
                                }
                            }
                        }
                        else
                        {
                            // Without stock accounting, the full party amount goes to the
                            // system_cod account on the opposite side as a single entry.
                            _hesab = new tbl_hesab();
                            _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                            _hesab.id_tbl_tafsili_FK = tbl_factor.system_cod;
                            _hesab.sh_sanad = _hesab_asli.sh_sanad;
                            _hesab.date_sanad = _hesab_asli.date_sanad;
                            _hesab.des = txtNote.Text.Trim();
                            _hesab.mab_bed = 0;
                            // The credit copies the party debit after any /1000 scaling, so the
                            // two entries are equal. Example: 1,200,000 for type 30 gives 1200 on
                            // both sides.
                            _hesab.mab_bes = _hesab_asli.mab_bed;
                            _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                            _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                            _hesab.noe_sanad = 1; ;

                            if (_hesab.mab_bes != 0)
                            {
                                data_factor.AddHesab(_hesab);
                            }
                            // Raw material sale: each grid item whose code lies within the
                            // configured from/to range is credited at average cost. The total goes
                            // as a debit to the configured consumed-materials cost account.
                            if (frm_login._pelvevio.FirstOrDefault().forosh_mavad_avaleh == true)
                            {
                                decimal az_cod_mavad_aslie = 0;
                                decimal ta_cod_mavad_aslie = 0;

                                // Both bounds must be non-zero for the range to be used, and the
                                // range test includes both ends. Example: bounds 1000 and 1999
                                // take codes 1000 through 1999.
                                az_cod_mavad_aslie = frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value;
                                ta_cod_mavad_aslie = frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value;

                                if (noe_faktor == 21)
                                {
                                    if (frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value != 0 && frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value != 0)
                                    {
                                        decimal kala_id = 0;
                                        decimal pc = 0;
                                        decimal jam_kol = 0;
                                        // The upper bound leaves out the grid's last row, the
                                        // blank row for new entry.
                                        for (int i = 0; i < dg_factor.RowCount - 1; i++)
                                        {
                                            // This loop reads the grid cells directly instead of
                                            // data_factor.FactorItems. A DBNull code cell becomes
                                            // 0, which passes the range test only if the range
                                            // covers 0.
                                            kala_id = dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value != DBNull.Value ? decimal.Parse(dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value.ToString()) : 0;
                                            if (Class_pelvevio.vojood_darad(kala_id) == true && kala_id >= az_cod_mavad_aslie && kala_id <= ta_cod_mavad_aslie)
                                            {
                                                object colTedad = dg_factor["dg_tedad", i].Value != DBNull.Value ? dg_factor["dg_tedad", i].Value : 0;
                                                object coljoz = dg_factor["dg_tedad_joz", i].Value != DBNull.Value ? dg_factor["dg_tedad_joz", i].Value : 0;
                                                decimal w1 = Class_pelvevio.select_zirvahed(kala_id);

                                                if (kala_id != 0)
                                                {

                                                    if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
                                                    {
                                                        // Unlike the item valuation above, the non-weighted
                                                        // mode here does not cap the average with
                                                        // mandeh_akharin_harcod_ta_date.
                                                        pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, kala_id) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, kala_id) : 1;
                                                    }
                                                    else
                                                    {
                                                        pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, kala_id) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, kala_id) : 1;
                                                    }

                                                    _hesab = new tbl_hesab();
                                                    _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                                    _hesab.id_tbl_tafsili_FK = kala_id;
                                                    _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                                    _hesab.date_sanad = _hesab_asli.date_sanad;
                                                    _hesab.des = txtNote.Text.Trim();
                                                    _hesab.mab_bed = 0;
                                                    // Example: 2 whole units at 12 per unit plus 5
                                                    // parts, at cost 10, gives (24 + 5) × 10 = 290. This
                                                    // amount is not rounded, unlike the item entries.
                                                    _hesab.mab_bes = (Convert.ToDecimal(colTedad) * w1 + Convert.ToDecimal(coljoz)) * pc;
                                                    _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                                    _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                                    _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                                    _hesab.noe_sanad = 1;

                                                    // jam_kol collects every material credit, so one
                                                    // matching cost debit can be built after the loop.
                                                    jam_kol = jam_kol + (decimal)_hesab.mab_bes;

                                                    if (_hesab.mab_bes != 0)
                                                    {
                                                        data_factor.AddHesab(_hesab);
                                                    }
                                                }
                                            }
                                        }

                                        decimal mavad_masrafi_cod_tanzim_shode_int = 0;
                                        //کد مواد مصرفی که در تنظیمات سیستم ایمان قرار است هزینه مواد مصرفی برای آن تنظیم شود
                                        if (Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().cod_hazineh_mavad_masrafi != null)
                                        {
                                            // The cost code is read from
                                            // selected_tbl_pelvevio_by_id_sale_mali(), not from
                                            // frm_login._pelvevio, and it must exist as an
                                            // account.
                                            mavad_masrafi_cod_tanzim_shode_int = (decimal)Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().cod_hazineh_mavad_masrafi;
                                            if (Class_pelvevio.vojood_darad(mavad_masrafi_cod_tanzim_shode_int) == true)
                                            {
                                                // A zero total adds no cost entry. This keeps the
                                                // voucher from gaining an empty debit line.
                                                if (jam_kol != 0)
                                                {
                                                    //  شماره وسته جدید که بدهکار خواهد شد
                                                    _hesab = new tbl_hesab();
                                                    _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                                    _hesab.id_tbl_tafsili_FK = mavad_masrafi_cod_tanzim_shode_int;
                                                    _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                                    _hesab.date_sanad = _hesab_asli.date_sanad;
                                                    _hesab.des = txtNote.Text.Trim();
                                                    _hesab.mab_bed = jam_kol;
                                                    _hesab.mab_bes = 0;
                                                    _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                                    _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                                    _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                                    _hesab.noe_sanad = 1;


                                                    if (_hesab.mab_bed != 0)
                                                    {
                                                        data_factor.AddHesab(_hesab);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // An unknown cost code only shows a message. Unlike
                                                // the missing-code branch below, the entries
                                                // collected so far stay in the batch.
                                                Class_pelvevio.msg_mirilor_info("کد هزینه مواد مصرفی در جدول ایمان در سرفصل ها وجود ندارد لطفا با کارشناس مربوط هماهنگ کنید");
                                            }
                                        }
                                        else
                                        {
                                            Class_pelvevio.msg_mirilor_info(" لطفا کد هزینه مواد مصرفی را در جدول ایمان با هماهنگی کارشناس پشتیبانی انجام دهید");
                                            // Without a configured cost code, all voucher entries
                                            // collected so far are dropped.
                                            data_factor.Removehesab();
                                        }
                                    }
                                    else
                                    {
                                        Class_pelvevio.msg_mirilor_info(
                                            "با توجه به اینکه سیستم شما در حالتی تنظیم شده که در صورت فروش مواد اولیه "
                                            + "\n" +
                                            "در فاکتور فروش آرتیکل های هزینه مواد مصرفی بدهکار و موجودی مواد بستانکار شود بایستی شروع و پایان کد مواد اولیه خود را در جدول ایمان تنظیم نمائید");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Types 20 and below credit the party with the gross amount. The
                        // system-side and item entries below take the debit side.
                        _hesab = new tbl_hesab();
                        _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                        _hesab.sh_sanad = sh_sanad_in_tbl_hesab;
                        _hesab.date_sanad = txt_date_factor.Text;
                        _hesab.id_tbl_tafsili_FK = tbl_factor.id_tbl_tafsili_Fk;
                        _hesab.des = txtNote.Text;

                        _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                        _hesab.mab_bed = 0;
                        _hesab.mab_bes = txt_mablagh_nakhales.Text.Trim().Length > 0
                            ? Convert.ToDecimal(txt_mablagh_nakhales.Text)
                            : 0;
                        _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                        _hesab.noe_sanad = 1;
                        tbl_hesab _hesab_asli = _hesab;

                        if (noe_faktor == 11 || noe_faktor == 12)
                        {
                            // For types 11 and 12, the credit is divided by 1000 and rounded to an
                            // integer. 2,500,000 becomes 2500.
                            _hesab.mab_bes = ((_hesab.mab_bes ?? 0) / 1000 == 0 ? 0 : Convert.ToInt64((_hesab.mab_bes ?? 0) / 1000));
                        }
                        // For type 2 with beton on, the party credit is scaled by the same /1000
                        // rule.
                        if (noe_faktor == 2 && frm_login._pelvevio.FirstOrDefault().beton)
                        {
                            _hesab.mab_bes = ((_hesab.mab_bes ?? 0) / 1000 == 0 ? 0 : Convert.ToInt64((_hesab.mab_bes ?? 0) / 1000));
                        }
                        // A zero party credit removes the stored voucher for this number and drops
                        // the invoice header from the batch.
                        if (_hesab.mab_bes != 0)
                        {
                            data_factor.AddHesab(_hesab);
                        }
                        else
                        {

                            delete_by_sh_sanad_and_noe_factor_in_database();
                            data_factor.RemoveFactor(tbl_factor);
                        }

                        if (mogoodi_kala)
                        {
                            decimal pc = 0;
                            decimal sum_daramad1 = 0;
                            foreach (var item in data_factor.FactorItems)
                            {
                                decimal height = Class_pelvevio.select_zirvahed(item.id_tbl_tafsili_Fk.Value);
                                // Items with code 0, or with a code that vojood_darad does not
                                // find, get no entry and add nothing to sum_daramad1.
                                if (item.id_tbl_tafsili_Fk.Value != 0)
                                {
                                    if (Class_pelvevio.vojood_darad(item.id_tbl_tafsili_Fk.Value))
                                    {
                                        // The valuation choice reads the batch header's type,
                                        // which equals noe_faktor for this save.
                                        if (data_factor.Factor.noe_faktor_FK == 2)//اگر فاکتور خرید است
                                        {
                                            if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
                                            {
                                                pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0 ?
                                                     class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) : 1;   //میانگین موزون خریدهای یک کالا نسبت به کل موجودی
                                            }
                                            else
                                            {
                                                pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) : 1;
                                                decimal _mandeh_akharin_harcod_ta_date_ = class_report.mandeh_akharin_harcod_ta_date(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0 ? class_report.mandeh_akharin_harcod_ta_date(txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) : 1;   // اخرین خرید هر کالا نسبت به موجودی کالا
                                                if (pc > _mandeh_akharin_harcod_ta_date_)
                                                    pc = _mandeh_akharin_harcod_ta_date_;
                                            }
                                        }
                                        else
                                        {
                                            // For invoice types other than 2, items are valued at
                                            // their own line rate rather than at average cost.
                                            pc = (decimal)item.nerkh;
                                        }






                                        _hesab = new tbl_hesab();
                                        _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                        _hesab.id_tbl_tafsili_FK = item.id_tbl_tafsili_Fk.Value;
                                        _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                        _hesab.date_sanad = _hesab_asli.date_sanad;
                                        _hesab.des = txtNote.Text.Trim();
                                        // Same value formula as the credit side for higher types,
                                        // posted here as a debit. Example: 2 × 12 + 5 = 29 units
                                        // at 100 gives 2900.
                                        _hesab.mab_bed = Math.Round(((Convert.ToDecimal(item.tedad) * height) + Convert.ToDecimal(item.tedad_joz)) * pc, 5);//ارزش
                                        _hesab.mab_bes = 0;
                                        _hesab.id_tbl_sale_mali_FK = Result.ConstData.Const_app.id_sale_mali;
                                        _hesab.cod_karbar = Result.ConstData.Const_app.cod_karbar_tbl_sale_mali;
                                        _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                        _hesab.noe_sanad = 1;
                                        _hesab.id_tbl_faktor_item_FK = item.id_tbl_faktor_item;

                                        sum_daramad1 = sum_daramad1 + (decimal)_hesab.mab_bed;

                                        if (noe_faktor == 11 || noe_faktor == 12)
                                        {
                                            _hesab.mab_bed = ((_hesab.mab_bed ?? 0) / 1000 == 0 ? 0 : Convert.ToInt64((_hesab.mab_bed ?? 0) / 1000));
                                        }

                                        if (_hesab.mab_bed != 0)
                                        {
                                            data_factor.AddHesab(_hesab);
                                        }
                                    }
                                }



                            }

                            // With stock accounting, the party credit becomes the summed item
                            // value taken before the /1000 scaling. The voucher then matches the
                            // stored item debits only when no scaling applied.
                            _hesab_asli.mab_bes = sum_daramad1;
                        }
                        else
                        {
                            _hesab = new tbl_hesab();
                            _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                            _hesab.id_tbl_tafsili_FK = tbl_factor.system_cod;
                            _hesab.sh_sanad = _hesab_asli.sh_sanad;
                            _hesab.date_sanad = _hesab_asli.date_sanad;
                            _hesab.des = txtNote.Text.Trim();
                            _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                            // The debit equals the party credit after any /1000 scaling above.
                            _hesab.mab_bed = _hesab_asli.mab_bes;
                            _hesab.mab_bes = 0;
                            _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                            _hesab.noe_sanad = 1;

                            // A zero system-side debit removes the stored voucher and drops all
                            // collected entries.
                            if (_hesab.mab_bed != 0)
                            {
                                data_factor.AddHesab(_hesab);
                            }
                            else
                            {
                                delete_by_sh_sanad_and_noe_factor_in_database();
                                data_factor.Removehesab();
                            }

                            if (frm_login._pelvevio.FirstOrDefault().forosh_mavad_avaleh == true)
                            {
                                decimal az_cod_mavad_aslie = 0;
                                decimal ta_cod_mavad_aslie = 0;

                                az_cod_mavad_aslie = frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value;
                                ta_cod_mavad_aslie = frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value;

                                // Here the raw-material block applies to type 2 and reverses the
                                // sides of the type 21 block: materials are debited and the cost
                                // account is credited.
                                if (noe_faktor == 2)
                                {
                                    if (frm_login._pelvevio.FirstOrDefault().az_cod_mavad.Value != 0 && frm_login._pelvevio.FirstOrDefault().ta_cod_mavad.Value != 0)
                                    {
                                        decimal kala_id = 0;
                                        decimal pc = 0;
                                        decimal jam_kol = 0;
                                        // Like the type 21 block, this reads grid cells directly
                                        // and stops before the trailing entry row.
                                        for (int i = 0; i < dg_factor.RowCount - 1; i++)
                                        {
                                            kala_id = dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value != DBNull.Value ? decimal.Parse(dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value.ToString()) : 0;
                                            if (Class_pelvevio.vojood_darad(kala_id) == true && kala_id >= az_cod_mavad_aslie && kala_id <= ta_cod_mavad_aslie)
                                            {
                                                object colTedad = dg_factor["dg_tedad", i].Value != DBNull.Value ? dg_factor["dg_tedad", i].Value : 0;
                                                object coljoz = dg_factor["dg_tedad_joz", i].Value != DBNull.Value ? dg_factor["dg_tedad_joz", i].Value : 0;
                                                decimal w1 = Class_pelvevio.select_zirvahed(kala_id);

                                                if (kala_id != 0)
                                                {

                                                    if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
                                                    {
                                                        pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, kala_id) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, kala_id) : 1;
                                                    }
                                                    else
                                                    {
                                                        pc = class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, kala_id) != 0 ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, kala_id) : 1;
                                                    }

                                                    _hesab = new tbl_hesab();
                                                    _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                                    _hesab.id_tbl_tafsili_FK = kala_id;
                                                    _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                                    _hesab.date_sanad = _hesab_asli.date_sanad;
                                                    _hesab.des = txtNote.Text.Trim();
                                                    _hesab.mab_bed = (Convert.ToDecimal(colTedad) * w1 + Convert.ToDecimal(coljoz)) * pc;
                                                    _hesab.mab_bes = 0;
                                                    _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                                    _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                                    _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                                    _hesab.noe_sanad = 1;

                                                    jam_kol = jam_kol + (decimal)_hesab.mab_bed;

                                                    if (_hesab.mab_bed != 0)
                                                    {
                                                        data_factor.AddHesab(_hesab);
                                                    }

                                                }
                                            }
                                        }

                                        decimal mavad_masrafi_cod_tanzim_shode_int = 0;
                                        //کد مواد مصرفی که در تنظیمات سیستم ایمان قرار است هزینه مواد مصرفی برای آن تنظیم شود
                                        if (Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().cod_hazineh_mavad_masrafi != null)
                                        {
                                            mavad_masrafi_cod_tanzim_shode_int = (decimal)Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().cod_hazineh_mavad_masrafi;
                                            if (Class_pelvevio.vojood_darad(mavad_masrafi_cod_tanzim_shode_int) == true)
                                            {
                                                // This entry is built even when jam_kol is 0. The
                                                // zero test below then keeps it out of the batch.
                                                _hesab = new tbl_hesab();
                                                _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                                _hesab.id_tbl_tafsili_FK = mavad_masrafi_cod_tanzim_shode_int;
                                                _hesab.sh_sanad = _hesab_asli.sh_sanad;
                                                _hesab.date_sanad = _hesab_asli.date_sanad;
                                                _hesab.des = txtNote.Text.Trim();
                                                _hesab.mab_bed = 0;
                                                _hesab.mab_bes = jam_kol;
                                                _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                                _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                                                _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                                _hesab.noe_sanad = 1;


                                                if (_hesab.mab_bes != 0)
                                                {
                                                    data_factor.AddHesab(_hesab);
                                                }
                                            }
                                            else
                                            {
                                                Class_pelvevio.msg_mirilor_info("کد هزینه مواد مصرفی در جدول ایمان در سرفصل ها وجود ندارد لطفا با کارشناس مربوط هماهنگ کنید");
                                                // Both failure branches here drop all collected
                                                // entries. The type 21 block drops them only when
                                                // the code is missing.
                                                data_factor.Removehesab();
                                            }
                                        }
                                        else
                                        {
                                            Class_pelvevio.msg_mirilor_info(" لطفا کد هزینه مواد مصرفی را در جدول ایمان با هماهنگی کارشناس پشتیبانی انجام دهید");
                                            data_factor.Removehesab();
                                        }

                                    }
                                    else
                                    {
                                        Class_pelvevio.msg_mirilor_info(
                                            "با توجه به اینکه سیستم شما در حالتی تنظیم شده که در صورت فروش مواد اولیه "
                                            + "\n" +
                                            "در فاکتور فروش آرتیکل های هزینه مواد مصرفی بدهکار و موجودی مواد بستانکار شود بایستی شروع و پایان کد مواد اولیه خود را در جدول ایمان تنظیم نمائید");
                                    }
                                }
                            }
                        }
                    }


                    // temp_outPut, _forosh1, bed, _bed and _bes carry each fee pass's result to
                    // the entry pair built at the end of the loop body.
                    string temp_outPut = "";
                    decimal _forosh1 = 0;
                    decimal bed = 0;
                    decimal _bed = 0;
                    decimal _bes = 0;
                    decimal _mablagh;



                    // A net amount of zero or less stops the save before any data is written, even
                    // when voucher entries are already prepared.
                    _mablagh = txt_mablagh_nakhales.Text != string.Empty ? decimal.Parse(txt_mablagh_nakhales.Text) : 0;
                    if (_mablagh <= 0)
                    {
                        Class_pelvevio.msg_mirilor_info("لطفا در وارد کردن اطلاعات دقت فرمائید میزان ریالی فاکتور شما برابر با " + Class_pelvevio.seh_noghteh(_mablagh) + " میباشد ");
                        return;
                    }


                    // ctrl is either 4 or 6. This test is Any over all rows with only a null
                    // check, while the item levies used the first row with empty and whitespace
                    // checks.
                    int ctrl = 4;
                    if (frm_login._pelvevio.Any(n => n.hash_data != null))
                    {
                        ctrl = 6;
                    }

                    // Runs four passes for discount, freight, fee and tax. When any hash_data is
                    // set it runs two more, for the per-item levies. Each pass that has a non-zero
                    // amount adds one pair of balanced entries.
                    for (int i = 0; i < ctrl; i++)
                    {
                        // Types above 20 read the _out setting rows and out flags. Other types
                        // read the _in rows and in flags.
                        if (noe_faktor > 20)
                        {
                            if (i == 0) //هزینه تخفیفات
                            {
                                // A false sanad_darad flag for the row skips the pass with
                                // continue, so it produces neither entries nor a label.
                                if (out1_sanad_darad == false) continue;

                                temp_outPut = "_out1";
                                // A blank box gives 0, which the zero test after the branches
                                // turns into no entries. Text that is not a number makes
                                // decimal.Parse throw.
                                _forosh1 = ((txt_sum_takhfifat.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_sum_takhfifat.Text)
                                    : 0;
                                // The kasr_va_ezafeh flag on the matching setting row decides
                                // which side gets the amount. The increase flag then picks the
                                // side within each case. The same pattern repeats for every fee
                                // row in both directions, but the branch pairings differ per row.
                                // Check the pairing of each row on its own before reusing it.
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // For _out1 with kasr_va_ezafeh set, an increase debits the
                                    // setting account and credits the party, and a decrease does
                                    // the reverse. Without the flag the two cases swap.
                                    if (out1_increase)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                                else
                                {
                                    if (out1_increase)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                            }
                            else if (i == 1) //حمل کالا
                            {
                                if (out2_sanad_darad == false) continue;

                                temp_outPut = "_out2";
                                _forosh1 = ((txt_haml_kala.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_haml_kala.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // For _out2 with kasr_va_ezafeh set, an increase credits the
                                    // setting account and debits the party, and a decrease does
                                    // the reverse. Without the flag they swap. This is the
                                    // opposite pairing to _out1.
                                    if (out2_increase)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                                else
                                {
                                    if (out2_increase)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                            }
                            else if (i == 2) //کارمزد
                            {
                                if (out3_sanad_darad == false) continue;

                                temp_outPut = "_out3";
                                _forosh1 = ((txt_karmozd.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_karmozd.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // _out3 uses the same pairing as _out2: with the flag, an
                                    // increase debits the party and credits the setting account.
                                    if (out3_increase)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                                else
                                {
                                    if (out3_increase)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                            }
                            else if (i == 3) //مالیات
                            {
                                if (out4_sanad_darad == false) continue;

                                temp_outPut = "_out4";
                                _forosh1 = ((txt_maliyat.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_maliyat.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // _out4 uses the same pairing as _out1: with the flag, an
                                    // increase debits the setting account and credits the party.
                                    if (out4_increase == true)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                                else
                                {
                                    if (out4_increase == true)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                            }
                            else if (i == 4)
                            {
                                // The _out5 levy pass runs only when some _pelvevio row has
                                // maliyatsadugh on.
                                if (frm_login._pelvevio.Any(n => n.maliyatsadugh))
                                {
                                    if (out5_sanad_darad == false) continue;

                                    temp_outPut = "_out5";

                                    // The levy rows sum avarez_behdasht or avarez_tolid over the
                                    // items already stored in the database for this invoice id,
                                    // not over the items in this batch.
                                    var mjav = db.tbl_factor_item
                                         .Any(n => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor) ?
                                         db.tbl_factor_item.Where(
                                            n => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor)
                                        .Sum(n => n.avarez_behdasht.Value) : 0;
                                    _forosh1 = mjav;


                                    if (
                                        lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                   n.name_vorodi_or_khoroji == temp_outPut)
                                            .Any(n => n.kasr_va_ezafeh == true))
                                    {
                                        // _out5 follows the _out1 pairing: with the flag, an
                                        // increase debits the setting account and credits the
                                        // party.
                                        if (out5_increase == true)
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                        else
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                    }
                                    else
                                    {
                                        if (out5_increase == true)
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                        else
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                    }
                                }
                            }
                            else if (i == 5)
                            {
                                if (frm_login._pelvevio.Any(n => n.maliyatsadugh))
                                {
                                    // _out6 also needs maliyatsadugh, sums avarez_tolid from
                                    // stored items, and follows the _out1 pairing.
                                    if (out6_sanad_darad == false) continue;
                                    temp_outPut = "_out6";
                                    var mjav =
                                        db.tbl_factor_item.Any(
                                            n => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor)
                                            ?
                                            db.tbl_factor_item.Where(
                                                n => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor)
                                                .Sum(n => n.avarez_tolid.Value)
                                            : 0;

                                    _forosh1 = mjav;

                                    if (
                                        lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                   n.name_vorodi_or_khoroji == temp_outPut)
                                            .Any(n => n.kasr_va_ezafeh == true))
                                    {
                                        if (out6_increase == true)
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                        else
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                    }
                                    else
                                    {
                                        if (out6_increase == true)
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                        else
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                    }
                                }
                            }
                        }

                        else
                        {
                            if (i == 0) //هزینه تخفیفات
                            {
                                if (in1_sanad_darad == false) continue;

                                temp_outPut = "_in1";
                                _forosh1 = ((txt_sum_takhfifat.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_sum_takhfifat.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // For _in1 with kasr_va_ezafeh set, an increase credits the
                                    // setting account and debits the party. Without the flag the
                                    // cases swap. This matches _out2, not _out1.
                                    if (in1_increase)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                                else
                                {
                                    if (in1_increase)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                            }
                            else if (i == 1) //حمل کالا
                            {
                                if (in2_sanad_darad == false) continue;

                                temp_outPut = "_in2";
                                _forosh1 = ((txt_haml_kala.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_haml_kala.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // _in2 follows the _out1 pairing: with the flag, an increase
                                    // debits the setting account and credits the party.
                                    if (in2_increase)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                                else
                                {
                                    if (in2_increase)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                            }
                            else if (i == 2) //کارمزد
                            {
                                if (in3_sanad_darad == false) continue;

                                temp_outPut = "_in3";
                                _forosh1 = ((txt_karmozd.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_karmozd.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // _in3 also follows the _out1 pairing.
                                    if (in3_increase)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                                else
                                {
                                    if (in3_increase)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                            }
                            else if (i == 3) //مالیات
                            {
                                if (in4_sanad_darad == false) continue;

                                temp_outPut = "_in4";
                                _forosh1 = ((txt_maliyat.Text).Trim().Length > 0)
                                    ? decimal.Parse(txt_maliyat.Text)
                                    : 0;
                                if (
                                    lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                        .Any(n => n.kasr_va_ezafeh == true))
                                {
                                    // _in4 follows the _out2 pairing: with the flag, an increase
                                    // credits the setting account and debits the party.
                                    if (in4_increase == true)
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                    else
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                }
                                else
                                {
                                    if (in4_increase == true)
                                    {
                                        bed = _forosh1;
                                        _bed = 0;
                                        _bes = _forosh1;
                                    }
                                    else
                                    {
                                        bed = 0;
                                        _bed = _forosh1;
                                        _bes = 0;
                                    }
                                }
                            }else if (i == 4)
                            {
                                // The _in levy passes need a row with maliyatsadugh on and a
                                // non-null hash_data, a stricter test than the _out passes use.
                                if (frm_login._pelvevio.Any(n => n.maliyatsadugh == true && n.hash_data != null))
                                {
                                    if (in5_sanad_darad == false) continue;

                                    temp_outPut = "_in5";

                                    var mjav =
                                        db.tbl_factor_item.Any(
                                            n => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor)
                                            ?
                                            db.tbl_factor_item.Where(
                                                n => n.id_tbl_factor_FK == tbl_factor.id_tbl_factor)
                                                .Sum(n => n.avarez_behdasht.Value)
                                            : 0;

                                    _forosh1 = mjav;
                                    if (
                                        lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                   n.name_vorodi_or_khoroji == temp_outPut)
                                            .Any(n => n.kasr_va_ezafeh == true))
                                    {
                                        // _in5 sums avarez_behdasht from stored items and follows
                                        // the _out2 pairing.
                                        if (in5_increase == true)
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                        else
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                    }
                                    else
                                    {
                                        if (in5_increase == true)
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                        else
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                    }
                                }
                            }
                            else if (i == 5)
                            {
                                if (frm_login._pelvevio.Any(n => n.maliyatsadugh == true && n.hash_data != null))
                                {
                                    if (in6_sanad_darad == false) continue;

                                    temp_outPut = "_in6";

                                    // Sums avarez_tolid over the items in this batch.
                                    var mjav =
                                        data_factor.FactorItems.Any(
                                            n => n.avarez_tolid != null)
                                            ?
                                          (data_factor.FactorItems.Where(
                                            n => n.avarez_tolid != null )
                                            .Sum(n => n.avarez_tolid.Value))
                                            : 0;

                                    _forosh1 = mjav; 
                                    if (
                                        lst_tbl_setting.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name_vorodi_or_khoroji == temp_outPut)
                                            .Any(n => n.kasr_va_ezafeh == true))
                                    {
                                        // _in6 also follows the _out2 pairing.
                                        if (in6_increase == true)
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                        else
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                    }
                                    else
                                    {
                                        if (in6_increase == true)
                                        {
                                            bed = _forosh1;
                                            _bed = 0;
                                            _bes = _forosh1;
                                        }
                                        else
                                        {
                                            bed = 0;
                                            _bed = _forosh1;
                                            _bes = 0;
                                        }
                                    }
                                }
                            }
                        }


                        // A zero amount produces no entries. This keeps zero-value ledger lines
                        // out of the voucher.
                        if (_forosh1 == 0) continue;
                        string gheyrCod_aslisat = "";

                        // The entry label comes from the caption next to each fee box, without its
                        // colon. The default discount caption maps to a short label.
                        if (i == 0)
                            gheyrCod_aslisat = lbl_1.Text == "جمع تخفیفات  :"
                                ? "تخفیفات"
                                : lbl_1.Text.Trim();
                        else if (i == 1)
                            gheyrCod_aslisat = lbl_2.Text.Contains(":") ? lbl_2.Text.Replace(":", "").Trim() : lbl_2.Text;
                        else if (i == 2)
                            gheyrCod_aslisat = lbl_3.Text.Contains(":") ? lbl_3.Text.Replace(":", "").Trim() : lbl_3.Text;
                        else if (i == 3)
                            gheyrCod_aslisat = lbl_4.Text.Contains(":") ? lbl_4.Text.Replace(":", "").Trim() : lbl_4.Text;
                        bool txtsarsatrmoien = false;
                        // Levy rows, when hash_data is set, use the name of their configured
                        // account as the label. The party entry then carries that label alone.
                        if (frm_login._pelvevio.Any(n => n.hash_data != null))
                        {
                            if (temp_outPut == "_out5" || temp_outPut == "_out6" ||
                                temp_outPut == "_in5" || temp_outPut == "_in6")
                            {
                                txtsarsatrmoien = true;
                              decimal   _syc = Class_pelvevio.select_tbl_setting_by_name_vorodi_or_khoroji(temp_outPut)
                                   .FirstOrDefault().system_cod.Value;
                                string name_sarfasl_moein = Class_pelvevio.name_by_id_in_tbl_tafsili(_syc);
                                gheyrCod_aslisat = " بابت " +name_sarfasl_moein;
                            }
                        }
                        // Example: a caption "Freight :" gives "Freight". A label that is still
                        // empty after this falls back to the note text.
                        if (gheyrCod_aslisat == "") gheyrCod_aslisat = txtNote.Text;

                        // The first entry of the pair goes to the account configured for this
                        // row's setting. It is debited bed and credited _bed. The second entry
                        // goes to the invoice party and is debited _bed, credited _bes. With bed =
                        // _bes = x and _bed = 0, the setting account is debited x and the party
                        // credited x. With _bed = x and the others 0, the sides swap. Both pairs
                        // balance.
                        _hesab = new tbl_hesab();
                        _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                        // The setting account is looked up by temp_outPut, the same key used to
                        // read kasr_va_ezafeh from lst_tbl_setting. The first matching row is
                        // used.
                        _hesab.id_tbl_tafsili_FK =
                            Class_pelvevio.select_tbl_setting_by_name_vorodi_or_khoroji(temp_outPut).FirstOrDefault()
                                .system_cod;
                        // Both entries of the pair take sh_sanad_in_tbl_hesab and the header's
                        // date, not _hesab_asli's fields.
                        _hesab.sh_sanad = sh_sanad_in_tbl_hesab;
                        _hesab.date_sanad = tbl_factor.date_factor;
                        // The description joins the label, the invoice number and the party name.
                        _hesab.des = "ثبت " + gheyrCod_aslisat + " بابت شماره فاکتور " + txt_sh_factor.Text +
                                     " نام طرف حساب " + txt_name_sarfasl.Text;
                        _hesab.mab_bed = bed;
                        _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                        _hesab.mab_bes = _bed;
                        _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                        _hesab.noe_sanad = 1;

                        data_factor.AddHesab(_hesab);


                        _hesab = new tbl_hesab();
                        _hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                        // The party code label is read again here, and a blank label gives 0.
                        _hesab.id_tbl_tafsili_FK = (lbl_cod_taraf.Text.Trim().Length > 0)
                            ? Convert.ToDecimal(lbl_cod_taraf.Text)
                            : 0;
                        _hesab.sh_sanad = sh_sanad_in_tbl_hesab;
                        _hesab.date_sanad = tbl_factor.date_factor;
                        _hesab.des = txtsarsatrmoien == true ? gheyrCod_aslisat :
                        "ثبت " + gheyrCod_aslisat + " بابت شماره فاکتور " + txt_sh_factor.Text + " نام طرف حساب " +
                        txt_name_sarfasl.Text;
                        _hesab.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                        _hesab.mab_bed = _bed;
                        _hesab.mab_bes = _bes;
                        _hesab.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                        _hesab.id_tbl_factor_Fk = tbl_factor.id_tbl_factor;
                        _hesab.noe_sanad = 1;

                        data_factor.AddHesab(_hesab);

                        if (is_edit)
                        {
                            // On an edit, an empty item cell in the current grid row asks for
                            // confirmation and can drop the invoice from this batch.
                            var denormalize = dg_factor.CurrentRow.Cells["dg_id_tbl_tafsili_Fk"].Value;

                            if (denormalize == null)
                            {
                                DialogResult mydialogresult;

                                mydialogresult = MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                                    MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question,
                                    MessageBoxFarsiDefaultButton.Button1);
                                // Yes removes the batch header. The storing code below checks
                                // data_factor.Factor for null and then stores nothing.
                                if (mydialogresult == DialogResult.Yes)
                                    data_factor.RemoveFactor(data_factor.Factor);
                            }
                        }
                    }




                    // Settlement entries are kept in a separate batch. It starts from the main
                    // batch's next id so the ids do not collide.
                    data_factor_save_tasviyeh = new Classic.DTOs.FactorDto.frm_factor.data_factor();
                    // A positive Id_Yekta_tbl_hesab on the main batch moves the settlement batch's
                    // counter past it. At 0 the new batch keeps its own start.
                    if (data_factor.Id_Yekta_tbl_hesab>0)
                    {
                        data_factor_save_tasviyeh.Id_Yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                    }

                    // The settlement batch gets the same header object and type before
                    // save_tasviyeh runs. Its entries are stored in the same SaveChanges as the
                    // main entries further down.
                    data_factor_save_tasviyeh.AddFactor(data_factor.Factor);
                    data_factor_save_tasviyeh.SetNoeFactor(data_factor.noe_factor);

                    save_tasviyeh();



                    // A null header skips every removal and write in this block.
                    if (data_factor.Factor != null)
                    {
                        if(db.tbl_hesab.Any(n=>n.id_tbl_factor_Fk== data_factor.Factor.id_tbl_factor)==true)
                        {
                            // Keeps a copy of the old voucher entries in frm_main before they are
                            // deleted, and adds them only once per invoice.
                            if(frm_main.tbl_hesab_data_factors.Any(n=>n.id_tbl_factor_Fk == data_factor.Factor.id_tbl_factor)==false)
                            {
                                frm_main.tbl_hesab_data_factors.AddRange(db.tbl_hesab.Where(n =>
                             n.id_tbl_factor_Fk == data_factor.Factor.id_tbl_factor).ToList());
                            }
                           

                            // Old entries, items and the header with this id are removed first.
                            // The header is then saved before the new header is added. Re-adding a
                            // row with the same key while the old one is still tracked would make
                            // Entity Framework reject it.
                            db.tbl_hesab.RemoveRange(db.tbl_hesab.Where(n =>
                              n.id_tbl_factor_Fk == data_factor.Factor.id_tbl_factor).ToList().Where(n => data_factor_save_tasviyeh._tbl_hesab?.Contains(n) != true));
                        }
                        // The tbl_hesab removal above leaves out any row held in
                        // data_factor_save_tasviyeh._tbl_hesab; when that list is null, nothing is
                        // left out. Items with this id are queued for removal next.
                        if (db.tbl_factor_item.Any(n =>
                              n.id_tbl_factor_FK == data_factor.Factor.id_tbl_factor) == true)
                        {
                                db.tbl_factor_item.RemoveRange(db.tbl_factor_item.Where(n =>
                                      n.id_tbl_factor_FK == data_factor.Factor.id_tbl_factor));
                        }


                        // The header is matched on fiscal year and id. Its removal is saved at
                        // once, and that SaveChanges also commits the entry and item removals
                        // queued above.
                        if (
                            db.tbl_factor.Any(n =>
                                    n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                   n.id_tbl_factor == data_factor.Factor.id_tbl_factor) == true)
                        {
                            db.tbl_factor.Remove(db.tbl_factor.Where(n =>
                                 n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                n.id_tbl_factor == data_factor.Factor.id_tbl_factor).FirstOrDefault());
                            db.SaveChanges();
                        }

                        // The header is saved on its own before items and entries are added. Those
                        // rows reference its id.
                        db.tbl_factor.Add(data_factor.Factor);
                        // After this write the header exists in db, even if a later step fails or
                        // returns.
                        db.SaveChanges();

                        // With no item list, nothing is stored beyond the header.
                        if (data_factor.FactorItems == null)
                        {
                            return;
                        }

                        // Items are only queued here. The SaveChanges at the end of this block
                        // writes them together with the entries.
                        db.tbl_factor_item.AddRange(data_factor.FactorItems);

                        decimal maliyat = 0;
                        decimal r = 0;

                        // Blank or whitespace tax and discount boxes give 0 before both values go
                        // to AddSumFactor.
                        maliyat = String.IsNullOrEmpty(txt_maliyat.Text) || String.IsNullOrWhiteSpace(txt_maliyat.Text) ? 0 : Convert.ToDecimal(txt_maliyat.Text);
                        r = String.IsNullOrEmpty(txt_sum_takhfifat.Text) || String.IsNullOrWhiteSpace(txt_sum_takhfifat.Text) ? 0 : Convert.ToDecimal(txt_sum_takhfifat.Text);

                        data_factor.AddSumFactor(maliyat, r);


                        // In grouped mode, entries are collapsed to one line per account. Debits
                        // and credits are each rounded to 5 places, and only the net goes on the
                        // larger side. Example: debits 500, credits 300 give one line with debit
                        // 200 and credit 0. The other fields are copied from the first entry of
                        // the group.
                        if (frm_login._pelvevio.Any(n => n.group == true))
                        {
                            // The grouping is a deferred query. c.Any() below enumerates it only
                            // to test for at least one account.
                            var c = data_factor._tbl_hesab.GroupBy(a => a.id_tbl_tafsili_FK).Select(res => new { res, mabbed = Math.Round(res.Sum(n => n.mab_bed.Value), 5) })
                                .Select(a => new { a, mabbes = Math.Round(a.res.Sum(n => n.mab_bes.Value), 5) })
                                .Select(a => new { a, _m = Math.Abs(a.a.mabbed - a.mabbes) }).Select(a => new tbl_hesab
                                {
                                    id_tbl_tafsili_FK = a.a.a.res.Key,
                                    cod_karbar = a.a.a.res.FirstOrDefault().cod_karbar,
                                    cod_shobeh = a.a.a.res.FirstOrDefault().cod_shobeh,
                                    cod_taraf = a.a.a.res.FirstOrDefault().cod_taraf,
                                    cod_tarafinmulticod = a.a.a.res.FirstOrDefault().cod_tarafinmulticod,
                                    dar_vajhe_shobeh = a.a.a.res.FirstOrDefault().dar_vajhe_shobeh,
                                    date_check = a.a.a.res.FirstOrDefault().date_check,
                                    date_rooz_jari = a.a.a.res.FirstOrDefault().date_rooz_jari,
                                    date_sanad = a.a.a.res.FirstOrDefault().date_sanad,
                                    des = a.a.a.res.FirstOrDefault().des,
                                    des_shobeh = a.a.a.res.FirstOrDefault().des_shobeh,
                                    id_tbl_factor_Fk = a.a.a.res.FirstOrDefault().id_tbl_factor_Fk,
                                    id_tbl_factor_multicod = a.a.a.res.FirstOrDefault().id_tbl_factor_multicod,
                                    id_tbl_faktor_item_FK = a.a.a.res.FirstOrDefault().id_tbl_faktor_item_FK,
                                    id_tbl_sale_mali_FK = a.a.a.res.FirstOrDefault().id_tbl_sale_mali_FK,
                                    id_yekta_tbl_hesab = a.a.a.res.FirstOrDefault().id_yekta_tbl_hesab,
                                    in_active = a.a.a.res.FirstOrDefault().in_active,
                                    mab_bed = a.a.a.mabbed > a.a.mabbes ? a._m : 0,
                                    mab_bes = a.a.mabbes > a.a.a.mabbed ? a._m : 0,
                                    mandeh = a.a.a.res.FirstOrDefault().mandeh,
                                    name_shobeh = a.a.a.res.FirstOrDefault().name_shobeh,
                                    noe_sanad = a.a.a.res.FirstOrDefault().noe_sanad,
                                    sh_sanad = a.a.a.res.FirstOrDefault().sh_sanad,
                                    shomare_check = a.a.a.res.FirstOrDefault().shomare_check,
                                    tasvieh = a.a.a.res.FirstOrDefault().tasvieh
                                });


                            // When stock accounting is on, the ungrouped entries are stored even
                            // in grouped mode. The grouped result only decides whether anything is
                            // stored at all.
                            if (c.Any())
                            {
                                if (mogoodi_kala)
                                {
                                    // ChangeID_Yekta_hesab is applied to the list just before it
                                    // is queued with AddRange.
                                    ChangeID_Yekta_hesab(data_factor._tbl_hesab);
                                    db.tbl_hesab.AddRange(data_factor._tbl_hesab);
                                }
                                else
                                {
                                    // The grouped query is materialized once, so the list passed
                                    // to ChangeID_Yekta_hesab is the same list that is added.
                                    var hesab_grouped = c.ToList();
                                    ChangeID_Yekta_hesab(hesab_grouped);
                                    db.tbl_hesab.AddRange(hesab_grouped);
                                }
                            }

                        }
                        else
                        {
                            ChangeID_Yekta_hesab(data_factor._tbl_hesab);
                            db.tbl_hesab.AddRange(data_factor._tbl_hesab);
                        }


                        // Settlement entries are stored only when save_tasviyeh left a non-null
                        // list, and grouping follows the same group setting as the main entries.
                        if (data_factor_save_tasviyeh._tbl_hesab != null)
                        {
                            if (frm_login._pelvevio.Any(n => n.group == true))
                            {
                                var c = data_factor_save_tasviyeh._tbl_hesab.GroupBy(a => a.id_tbl_tafsili_FK).Select(res => new { res, mabbed = Math.Round(res.Sum(n => (decimal)n.mab_bed), 5) })
                                    .Select(a => new { a, mabbes = Math.Round(a.res.Sum(n => (decimal)n.mab_bes), 5) })
                                    .Select(a => new { a, _m = Math.Abs(a.a.mabbed - a.mabbes) }).Select(a => new tbl_hesab
                                    {
                                        id_tbl_tafsili_FK = a.a.a.res.Key,
                                        cod_karbar = a.a.a.res.FirstOrDefault().cod_karbar,
                                        cod_shobeh = a.a.a.res.FirstOrDefault().cod_shobeh,
                                        cod_taraf = a.a.a.res.FirstOrDefault().cod_taraf,
                                        cod_tarafinmulticod = a.a.a.res.FirstOrDefault().cod_tarafinmulticod,
                                        dar_vajhe_shobeh = a.a.a.res.FirstOrDefault().dar_vajhe_shobeh,
                                        date_check = a.a.a.res.FirstOrDefault().date_check,
                                        date_rooz_jari = a.a.a.res.FirstOrDefault().date_rooz_jari,
                                        date_sanad = a.a.a.res.FirstOrDefault().date_sanad,
                                        des = a.a.a.res.FirstOrDefault().des,
                                        des_shobeh = a.a.a.res.FirstOrDefault().des_shobeh,
                                        id_tbl_factor_Fk = a.a.a.res.FirstOrDefault().id_tbl_factor_Fk,
                                        id_tbl_factor_multicod = a.a.a.res.FirstOrDefault().id_tbl_factor_multicod,
                                        id_tbl_faktor_item_FK = a.a.a.res.FirstOrDefault().id_tbl_faktor_item_FK,
                                        id_tbl_sale_mali_FK = a.a.a.res.FirstOrDefault().id_tbl_sale_mali_FK,
                                        id_yekta_tbl_hesab = a.a.a.res.FirstOrDefault().id_yekta_tbl_hesab,
                                        in_active = a.a.a.res.FirstOrDefault().in_active,
                                        mab_bed = a.a.a.mabbed > a.a.mabbes ? a._m : 0,
                                        mab_bes = a.a.mabbes > a.a.a.mabbed ? a._m : 0,
                                        mandeh = a.a.a.res.FirstOrDefault().mandeh,
                                        name_shobeh = a.a.a.res.FirstOrDefault().name_shobeh,
                                        noe_sanad = a.a.a.res.FirstOrDefault().noe_sanad,
                                        sh_sanad = a.a.a.res.FirstOrDefault().sh_sanad,
                                        shomare_check = a.a.a.res.FirstOrDefault().shomare_check,
                                        tasvieh = a.a.a.res.FirstOrDefault().tasvieh
                                    });

                                if (c.Any())
                                {
                                    ChangeID_Yekta_hesab(c.ToList());
                                    db.tbl_hesab.AddRange(c);
                                }

                            }
                            else
                            {
                                ChangeID_Yekta_hesab(data_factor_save_tasviyeh._tbl_hesab);
                                // Only entries that Entity Framework reports as Detached are
                                // added. Entries db already tracks are left as they are.
                                db.tbl_hesab.AddRange(data_factor_save_tasviyeh._tbl_hesab.Where(n => db.Entry(n).State == System.Data.Entity.EntityState.Detached));
                            }
                        }

                        // One SaveChanges writes the items, the main entries and the settlement
                        // entries.
                        db.SaveChanges();
                    }


                    // Multi-party invoices open a dialog that adds extra party entries. Its static
                    // fields are filled before the dialog opens and reset after it closes, so no
                    // value leaks into the next invoice.
                    if (frm_login._pelvevio.FirstOrDefault().show_MultiCodTaraf)
                    {
                        // The dialog opens only when tbl_multicod_taraf_in_factors has rows for
                        // this fiscal year and type.
                        if (db.tbl_multicod_taraf_in_factors.Any(n =>
                              n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_faktor))
                        {
                            frm_show_MultiCodTaraf.date_factor_jari = txt_date_factor.Text;
                            // factor_name is passed with one fixed substring removed.
                            frm_show_MultiCodTaraf.factor_name = factor_name.Replace("اصلاح فاکتور", "");
                            frm_show_MultiCodTaraf.shomareh_factor = txt_sh_factor.Text;
                            frm_show_MultiCodTaraf.id_tbl_factor_multicod = tbl_factor.id_tbl_factor;
                            frm_show_MultiCodTaraf.sh_sanad = sh_sanad_in_tbl_hesab;
                            frm_show_MultiCodTaraf.noe_factor = noe_faktor;
                            frm_show_MultiCodTaraf.cod_taraf_factor = !string.IsNullOrEmpty(lbl_cod_taraf.Text) ? decimal.Parse(lbl_cod_taraf.Text) : 0;
                            // The dialog gets a new batch holding the same header and type.
                            // Entries it adds to that batch are read back once the modal dialog
                            // closes.
                            frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf = new Classic.DTOs.FactorDto.frm_factor.data_factor();
                            frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf.AddFactor(data_factor.Factor);
                            frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf.SetNoeFactor(data_factor.noe_factor);
                            frm_show_MultiCodTaraf frm = new frm_show_MultiCodTaraf();

                            frm.ShowDialog();

                            if (frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf._tbl_hesab != null &&
                                frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf._tbl_hesab.Any())
                            {
                               

                                if (frm_login._pelvevio.Any(n => n.group == true))
                                {

                                    var c = frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf._tbl_hesab.GroupBy(a => a.id_tbl_tafsili_FK)
                                        .Select(res => new { res, mabbed=Math.Round(res.Sum(n=> n.mab_bed.Value) , 5) })
                                        .Select(a => new { a, mabbes= Math.Round(a.res.Sum(n => n.mab_bes.Value),5) })
                                        .Select(a => new { a,_m= Math.Abs(a.a.mabbed - a.mabbes) }).Select(a => new tbl_hesab
                                        {
                                            id_tbl_tafsili_FK = a.a.a.res.Key,
                                            cod_karbar = a.a.a.res.FirstOrDefault().cod_karbar,
                                            cod_shobeh = a.a.a.res.FirstOrDefault().cod_shobeh,
                                            cod_taraf = a.a.a.res.FirstOrDefault().cod_taraf,
                                            cod_tarafinmulticod = a.a.a.res.FirstOrDefault().cod_tarafinmulticod,
                                            dar_vajhe_shobeh = a.a.a.res.FirstOrDefault().dar_vajhe_shobeh,
                                            date_check = a.a.a.res.FirstOrDefault().date_check,
                                            date_rooz_jari = a.a.a.res.FirstOrDefault().date_rooz_jari,
                                            date_sanad = a.a.a.res.FirstOrDefault().date_sanad,
                                            des = a.a.a.res.FirstOrDefault().des,
                                            des_shobeh = a.a.a.res.FirstOrDefault().des_shobeh,
                                            id_tbl_factor_Fk = a.a.a.res.FirstOrDefault().id_tbl_factor_Fk,
                                            id_tbl_factor_multicod = a.a.a.res.FirstOrDefault().id_tbl_factor_multicod,
                                            id_tbl_faktor_item_FK = a.a.a.res.FirstOrDefault().id_tbl_faktor_item_FK,
                                            id_tbl_sale_mali_FK = a.a.a.res.FirstOrDefault().id_tbl_sale_mali_FK,
                                            id_yekta_tbl_hesab = a.a.a.res.FirstOrDefault().id_yekta_tbl_hesab,
                                            in_active = a.a.a.res.FirstOrDefault().in_active,
                                            mab_bed = (a.a.a.mabbed > a.a.mabbes && a._m != 0) ? a._m : 0,
                                            mab_bes = (a.a.mabbes > a.a.a.mabbed && a._m != 0) ? a._m : 0,
                                            mandeh = a.a.a.res.FirstOrDefault().mandeh,
                                            name_shobeh = a.a.a.res.FirstOrDefault().name_shobeh,
                                            noe_sanad = a.a.a.res.FirstOrDefault().noe_sanad,
                                            sh_sanad = a.a.a.res.FirstOrDefault().sh_sanad,
                                            shomare_check = a.a.a.res.FirstOrDefault().shomare_check,
                                            tasvieh = a.a.a.res.FirstOrDefault().tasvieh
                                        });

                                    if (c.Any())
                                    {
                                        ChangeID_Yekta_hesab(c.ToList());
                                        db.tbl_hesab.AddRange(c);
                                    }

                                }
                                else
                                {
                                    ChangeID_Yekta_hesab(frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf._tbl_hesab);
                                    db.tbl_hesab.AddRange(frm_show_MultiCodTaraf.data_factor_show_multi_cod_taraf._tbl_hesab);
                                }

                                // Saved only when the dialog left at least one entry.
                                db.SaveChanges();
                            }

                            frm_show_MultiCodTaraf.date_factor_jari = string.Empty;
                            frm_show_MultiCodTaraf.shomareh_factor = string.Empty;
                            frm_show_MultiCodTaraf.factor_name = string.Empty;
                            frm_show_MultiCodTaraf.sh_sanad = 0;
                            frm_show_MultiCodTaraf.id_tbl_factor_multicod = 0;
                            frm_show_MultiCodTaraf.noe_factor = 0;
                            frm_show_MultiCodTaraf.cod_taraf_factor = 0;
                        }
                    }

                    // The number shown is sh_sanad_in_tbl_hesab, after any advance made for the
                    // net reservation.
                    MessageBoxFarsi.Show(
                        " اطلاعات فاکتور به درستی در سند  " + sh_sanad_in_tbl_hesab +
                        "  ثبت شد",
                        "ثبت فاکتور", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information);
                }
                else
                {
                    // Without a voucher, only the invoice and its items are replaced. Old rows are
                    // deleted and saved before the new ones are added.
                    if (data_factor.Factor != null)
                    {
                        // Stored tbl_hesab rows of the invoice are removed on this path as well.
                        if (db.tbl_hesab.Any(n =>
                            n.id_tbl_factor_Fk == data_factor.Factor.id_tbl_factor) == true)
                        {
                            db.tbl_hesab.RemoveRange(db.tbl_hesab.Where(n =>
                          n.id_tbl_factor_Fk == data_factor.Factor.id_tbl_factor));
                        }
                        if (db.tbl_factor_item.Any(n =>
                                n.id_tbl_factor_FK == data_factor.Factor.id_tbl_factor) == true)
                        {
                            db.tbl_factor_item.RemoveRange(db.tbl_factor_item.Where(n =>
                                  n.id_tbl_factor_FK == data_factor.Factor.id_tbl_factor));
                        }
                        if (
                       db.tbl_factor.Any(n =>
                         n.id_tbl_factor == data_factor.Factor.id_tbl_factor) == true)
                        {
                            db.tbl_factor.Remove(db.tbl_factor.Where(n =>
                            n.id_tbl_factor == data_factor.Factor.id_tbl_factor).FirstOrDefault());

                        }
                        
                        // The removals are committed before the new header is added.
                        db.SaveChanges();

                        db.tbl_factor.Add(data_factor.Factor);

                        // The header, the items and any entries are written together by the
                        // SaveChanges at the end of this branch.
                        db.tbl_factor_item.AddRange(data_factor.FactorItems);

                        if (data_factor._tbl_hesab != null)
                        {
                            if (frm_login._pelvevio.Any(n => n.group == true))
                            {
                                var c = data_factor._tbl_hesab.GroupBy(a => a.id_tbl_tafsili_FK)
                                    .Select(res => new { res, mabbed = Math.Round(res.Sum(n => n.mab_bed.Value), 5) })
                                    .Select(a => new { a, mabbes = Math.Round(a.res.Sum(n => n.mab_bes.Value), 5) })
                                    .Select(a => new { a, _m = Math.Abs(a.a.mabbed - a.mabbes) })
                                    .Select(a => new tbl_hesab
                                    {
                                        id_tbl_tafsili_FK = a.a.a.res.Key,
                                        cod_karbar = a.a.a.res.FirstOrDefault().cod_karbar,
                                        cod_shobeh = a.a.a.res.FirstOrDefault().cod_shobeh,
                                        cod_taraf = a.a.a.res.FirstOrDefault().cod_taraf,
                                        cod_tarafinmulticod = a.a.a.res.FirstOrDefault().cod_tarafinmulticod,
                                        dar_vajhe_shobeh = a.a.a.res.FirstOrDefault().dar_vajhe_shobeh,
                                        date_check = a.a.a.res.FirstOrDefault().date_check,
                                        date_rooz_jari = a.a.a.res.FirstOrDefault().date_rooz_jari,
                                        date_sanad = a.a.a.res.FirstOrDefault().date_sanad,
                                        des = a.a.a.res.FirstOrDefault().des,
                                        des_shobeh = a.a.a.res.FirstOrDefault().des_shobeh,
                                        id_tbl_factor_Fk = a.a.a.res.FirstOrDefault().id_tbl_factor_Fk,
                                        id_tbl_factor_multicod = a.a.a.res.FirstOrDefault().id_tbl_factor_multicod,
                                        id_tbl_faktor_item_FK = a.a.a.res.FirstOrDefault().id_tbl_faktor_item_FK,
                                        id_tbl_sale_mali_FK = a.a.a.res.FirstOrDefault().id_tbl_sale_mali_FK,
                                        id_yekta_tbl_hesab = a.a.a.res.FirstOrDefault().id_yekta_tbl_hesab,
                                        in_active = a.a.a.res.FirstOrDefault().in_active,
                                        mab_bed = a.a.a.mabbed > a.a.mabbes ? a._m : 0,
                                        mab_bes = a.a.mabbes > a.a.a.mabbed ? a._m : 0,
                                        mandeh = a.a.a.res.FirstOrDefault().mandeh,
                                        name_shobeh = a.a.a.res.FirstOrDefault().name_shobeh,
                                        noe_sanad = a.a.a.res.FirstOrDefault().noe_sanad,
                                        sh_sanad = a.a.a.res.FirstOrDefault().sh_sanad,
                                        shomare_check = a.a.a.res.FirstOrDefault().shomare_check,
                                        tasvieh = a.a.a.res.FirstOrDefault().tasvieh
                                    });

                                if (c.Any())
                                {

                                    if (mogoodi_kala)
                                    {
                                        ChangeID_Yekta_hesab(data_factor._tbl_hesab);
                                        db.tbl_hesab.AddRange(data_factor._tbl_hesab);
                                    }
                                    else
                                    {
                                        ChangeID_Yekta_hesab(c.ToList());
                                        db.tbl_hesab.AddRange(c);
                                    }

                                }
                            }
                            else
                            {
                                // Each entry gets a fresh id from the batch maximum before
                                // ChangeID_Yekta_hesab runs over them.
                                foreach (var tbl_hesab in data_factor._tbl_hesab)
                                {
                                    // On this path only, ids are reassigned from the batch maximum
                                    // before ChangeID_Yekta_hesab runs.
                                    tbl_hesab.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                }
                                ChangeID_Yekta_hesab(data_factor._tbl_hesab);
                                db.tbl_hesab.AddRange(data_factor._tbl_hesab);
                            }
                        }

                        db.SaveChanges();
                    }

                    MessageBoxFarsi.Show(
                        " اطلاعات فاکتور به درستی ثبت شد",
                        "ثبت فاکتور", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Information);
                }

                // Production report (type 5): can issue a warehouse slip of type 24 that consumes
                // each product's materials by its formula.
                if (noe_faktor == 5)
                {
                    // az_cod_anbar and ta_cod_anbar bound which tbl_tafsil_end rows are loaded for
                    // the sub-unit lookup in the loop below.
                    decimal az_cod_anbar = Class_pelvevio.az_cod_anbar();
                    decimal ta_cod_anbar = Class_pelvevio.ta_cod_anbar();

                    // list_part holds every formula row of the fiscal year. Each product's
                    // materials are picked from it by cod_mahool.
                    var list_part = db.tbl_part.Where(n =>
                       n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();

                    var list_tafsilEnd = db.tbl_tafsil_end.Where(n =>
                       n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                     (n.id_tbl_tafsil_FK >= az_cod_anbar &&
                      n.id_tbl_tafsil_FK <= ta_cod_anbar)).ToList();

                    // With no formula rows at all, no prompt appears and no slip is built.
                    if (list_part.Any())
                    {
                        decimal? cod_hazineh_mavad_masrafi = Class_pelvevio.selected_tbl_pelvevio_by_id_sale_mali().cod_hazineh_mavad_masrafi;

                        // A consumed-materials cost account is required. Without it, the save ends
                        // here after the invoice is already stored.
                        if (cod_hazineh_mavad_masrafi == null || cod_hazineh_mavad_masrafi == 0)
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا کد هزینه مواد مصرفی را مشخص نمائید");
                            return;
                        }

                        DialogResult mydialogresult;

                        // Button1, Yes, is the default answer.
                        mydialogresult = MessageBoxFarsi.Show("آیا ثبت حواله انبار صورت بگیرد؟",
                            "آریـــن",
                            MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Information,
                            MessageBoxFarsiDefaultButton.Button1);
                        if (mydialogresult == DialogResult.Yes)
                        {
                            // The report number, 0 when blank, becomes the slip's shomareh_tolid.
                            // That field links the slip to the report on later edits.
                            decimal _sh_factorgozareshtolid =
                                txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : 0;

                            Classic.DTOs.FactorDto.frm_factor.data_factor insert_havaleh = new Classic.DTOs.FactorDto.frm_factor.data_factor();
                            // The slip gets a new invoice id and the next slip number. Its party
                            // is the consumed-materials cost account.
                            fid = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                            decimal sh_factor_havaleh_anbar = 0;
                            sh_factor_havaleh_anbar = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(hvlh_havale_anbar);

                            // The slip copies the report's date, fees, system_cod and description,
                            // but has its own id, number, type and party. cod_visitor was reset to
                            // 0 earlier in this save, so the slip has no visitor.
                            _factor = new tbl_factor()
                            {
                                id_tbl_factor = fid
                                ,
                                cod_visitor = cod_visitor
                                ,
                                id_tbl_tafsili_Fk = cod_hazineh_mavad_masrafi.Value
                                ,
                                system_cod = system_cod
                                ,
                                date_factor = txt_date_factor.Text
                                ,
                                sh_factor = sh_factor_havaleh_anbar
                                ,
                                noe_faktor_FK = hvlh_havale_anbar
                                ,
                                takhfifat = decimal.Parse(txt_sum_takhfifat.Text.Trim())
                                ,
                                haml_kala = decimal.Parse(txt_haml_kala.Text)
                                ,
                                karmozd = decimal.Parse(txt_karmozd.Text)
                                ,
                                maliyat = decimal.Parse(txt_maliyat.Text)
                                ,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali
                                ,
                                des_kol = frm_des_kol.matn != string.Empty
                                    ? frm_des_kol.matn
                                    : ""
                                ,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,

                                //جدول برنامه تولید و فاکتور گزارش تولید شماره زیر با هم یکی است
                                shomareh_tolid = _sh_factorgozareshtolid,
                                des_factor_bedun_sanad = data_factor.Factor.des_factor_bedun_sanad

                            };

                            insert_havaleh.AddFactor(_factor);
                            insert_havaleh.SetNoeFactor((decimal)_factor.noe_faktor_FK);

                           // selected_sh_sanad starts as a fresh maximum and can be replaced by an
                           // old slip's number on an edit. sanadpart_list follows it for the final
                           // message.
                           decimal selected_sh_sanad = 
                                Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();

                            sanadpart_list = selected_sh_sanad;
                            List<decimal> id_tafsili_hesab_inserted = new List<decimal>();
                            tbl_hesab _hesab_havaleh;

                            // Walks the report's grid rows with the same skip rules as the item
                            // pass, building slip items from each product's formula.
                            for (int dg = 0; dg < dg_factor.RowCount - 1; dg++)
                            {
                                decimal cod_mahsool;
                                object dgid = (dg_factor["dg_id_tbl_tafsili_Fk", dg].Value != DBNull.Value && dg_factor["dg_id_tbl_tafsili_Fk", dg].Value != null) ? decimal.Parse(dg_factor["dg_id_tbl_tafsili_Fk", dg].Value.ToString()) : 0;
                                object colTedad = dg_factor["dg_tedad", dg].Value;
                                object coljoz = dg_factor["dg_tedad_joz", dg].Value != DBNull.Value ? dg_factor["dg_tedad_joz", dg].Value : 0;
                                if (string.IsNullOrWhiteSpace(dgid.ToString()))
                                {
                                    dg_factor.Rows[dg].Cells[0].Value = dg_factor.Focus();
                                    continue;
                                }

                                if ((decimal)dgid == 0)
                                {
                                    dg_factor.CurrentCell = dg_factor[0, dg_factor.Rows[dg].Index];
                                    continue;
                                }



                                // cod_mahsool is the product code used to find its formula rows
                                // and its name.
                                cod_mahsool = (decimal)dgid;
                                // The sub-unit value defaults to 1 when none is set.
                                var zirvahed2 = list_tafsilEnd.FirstOrDefault(n =>
                                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                        n.id_tbl_tafsil_FK == cod_mahsool).zirvahed ??
                                                        1;


                                // partList holds the formula rows whose cod_mahool is this
                                // product. Each row gives a material code in cod_mavad and a
                                // per-unit quantity in tedad.
                                var partList =
                                    list_part.Where(
                                            a =>
                                                a.cod_mahool == cod_mahsool)
                                        .ToList();

                                if (partList.Any())
                                {
                                    foreach (var item in partList)
                                    {
                                        decimal _mab_motevaset;
                                        _mab_motevaset = 0;

                                        if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
                                        {
                                            decimal _mab_motevaset_new_ =
                                                class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(
                                                    txt_date_factor.Text, item.cod_mavad.Value) != 0
                                                    ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(
                                                        txt_date_factor.Text, item.cod_mavad.Value)
                                                    : 1;

                                            _mab_motevaset = _mab_motevaset_new_;
                                        }
                                        else
                                        {
                                            decimal _mab_motevaset_new_ =
                                                class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text,
                                                    item.cod_mavad.Value) != 0
                                                    ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(
                                                        txt_date_factor.Text, item.cod_mavad.Value)
                                                    : 1;

                                            _mab_motevaset = _mab_motevaset_new_;
                                        }
                                        // A cost of 1 is the fallback for a missing average. It is
                                        // reported so the rate can be corrected and the invoice
                                        // saved again.
                                        if (_mab_motevaset == 1)
                                            Class_pelvevio.msg_mirilor_info("سرفصل " + item.cod_mavad.Value +
                                                                      "دارای نرخ اشتباه میباشد لطفا آن را درست نمائید و دوباره فاکتور را ذخیره کنید");

                                        // name_kala goes into each item's description along with
                                        // the slip and report numbers.
                                        string name_kala = Class_pelvevio.name_by_id_in_tbl_tafsili(cod_mahsool);


                                        tbl_factor_item _factor_item = new tbl_factor_item();
                                        // Slip item ids come from the report batch data_factor, so
                                        // they continue after the report's own item ids.
                                        _factor_item.id_tbl_faktor_item = data_factor.max_id_tbl_factor_item();
                                        _factor_item.id_tbl_tafsili_Fk = item.cod_mavad;
                                        // Material quantity = product quantity × formula quantity.
                                        // Example: 10 units at 0.5 per unit gives 5.
                                        _factor_item.tedad =
                                            (Convert.ToDecimal(colTedad) * item.tedad);
                                        // The part quantity scales the same way. Example: 4 parts
                                        // at 0.5 gives 2.
                                        _factor_item.tedad_joz =
                                            (Convert.ToDecimal(coljoz) * item.tedad);
                                        _factor_item.nerkh = _mab_motevaset;
                                        _factor_item.mab_takh = 0;
                                        _factor_item.maliyat = 0;
                                        // Slip items point to the slip header, not to the report.
                                        _factor_item.id_tbl_factor_FK = _factor.id_tbl_factor;

                                        _factor_item.des_record =
                                            "  حواله انبار" + _factor.sh_factor +
                                            " و گزارش تولید" + txt_sh_factor.Text +
                                            " کد محصول  " + cod_mahsool + " نام محصول " +
                                            name_kala;
                                        // id_anbar holds the value set for the last row of the
                                        // item pass.
                                        _factor_item.id_tbl_anbar_FK =
                                            (anbar == true || anbar_firstFactor == true)
                                                ? Convert.ToDecimal(id_anbar)
                                                : 0;
                                        _factor_item.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                        insert_havaleh.AddFactorItem(_factor_item);
                                    }

                                    // The type 24 setting is looked up again for every product
                                    // row.
                                    var selected_setting = lst_tbl_setting.FirstOrDefault(n =>
                                        n.noe_faktor == 24);

                                    // Slip voucher entries are built only when the type 24 setting
                                    // has both sanad_darad and type_noe_sanad on.
                                    if (selected_setting.sanad_darad == true)
                                    {
                                        if (selected_setting.type_noe_sanad == true)
                                        {
                                            string name_tblTafsilEnd = Class_pelvevio.name_by_id_in_tbl_tafsili(cod_mahsool) ?? "";
                                            decimal mab_motevaset_mavad = 0;

                                            // On an edit, earlier slips tied to this report number
                                            // are removed. Their voucher number is reused for the
                                            // new slip, so the slip keeps its voucher.
                                            if (is_edit == true)
                                            {
                                                List<tbl_factor> list_factor;

                                                // Earlier slips are matched by shomareh_tolid equal
                                                // to the report's sh_factor, within the same fiscal
                                                // year.
                                                list_factor = db.tbl_factor.Where(n =>
                                                   n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                   n.shomareh_tolid == data_factor.Factor.sh_factor).ToList();


                                                if (list_factor.Any())
                                                {
                                                    foreach (var _fac in list_factor)
                                                    {
                                                        tbl_factor Old_Havale_factor = _fac;

                                                        // Change_sh_factor gives the new slip the old slip's
                                                        // number. With several old slips, the last one
                                                        // processed wins.
                                                        insert_havaleh.Change_sh_factor((decimal)Old_Havale_factor.sh_factor);

                                                        var _hesab_sanad =
                                                          db.tbl_hesab.Where(n =>
                                                            n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                             n.id_tbl_factor_Fk == Old_Havale_factor.id_tbl_factor);

                                                        if (_hesab_sanad.Any() == true)
                                                        {
                                                            foreach (var his in _hesab_sanad)
                                                            {
                                                                // The last entry read sets selected_sh_sanad, so the
                                                                // new entries reuse that number.
                                                                selected_sh_sanad = his.sh_sanad;
                                                                sanadpart_list = his.sh_sanad;
                                                                db.tbl_hesab.Remove(his);
                                                            }
                                                        }
                                                    }

                                                    // The old headers are queued for removal and written
                                                    // by a later SaveChanges.
                                                    db.tbl_factor.RemoveRange(list_factor);
                                                }
                                            }

                                            foreach (var item in insert_havaleh.FactorItems)
                                            {
                                                // Tracks item ids already posted, because this loop
                                                // runs again for every product row over the same
                                                // growing item list.
                                                if (id_tafsili_hesab_inserted.Any(n => n == item.id_tbl_faktor_item)) continue;

                                                if (Classic.Result.Get.Get.tbl_pelvevio(false).miyangin_mozon)
                                                {
                                                    decimal _mab_motevaset_new_ =
                                                      class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(
                                                          txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0
                                                          ? class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(
                                                              txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value)
                                                          : 1;

                                                    mab_motevaset_mavad = _mab_motevaset_new_;
                                                }
                                                else
                                                {
                                                    decimal _mab_motevaset_new_ =
                                                        class_report.mab_motevaset_har_sarfasl_ta_tarikh(
                                                            txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0
                                                            ? class_report.mab_motevaset_har_sarfasl_ta_tarikh(
                                                                txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value)
                                                            : 1;

                                                    decimal _mab_motevaset_new_mande =
                                                        class_report.mandeh_akharin_harcod_ta_date(
                                                            txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value) != 0
                                                            ? class_report.mandeh_akharin_harcod_ta_date(
                                                                txt_date_factor.Text, item.id_tbl_tafsili_Fk.Value)
                                                            : 1;

                                                    mab_motevaset_mavad = _mab_motevaset_new_;
                                                    if (mab_motevaset_mavad > _mab_motevaset_new_mande)
                                                    {
                                                        mab_motevaset_mavad = _mab_motevaset_new_mande;
                                                    }
                                                }



                                                if (!id_tafsili_hesab_inserted.Any(n => n == item.id_tbl_faktor_item))
                                                {
                                                    _hesab_havaleh = new tbl_hesab();
                                                    // Entry ids come from the report batch's running
                                                    // maximum, as with the slip items.
                                                    _hesab_havaleh.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                                                    _hesab_havaleh.sh_sanad = selected_sh_sanad;
                                                    _hesab_havaleh.date_sanad = txt_date_factor.Text;
                                                    _hesab_havaleh.id_tbl_tafsili_FK = item.id_tbl_tafsili_Fk;
                                                    _hesab_havaleh.des = " مصرف مواد طی حواله انبار" + _factor.sh_factor +
                                                                 " و گزارش تولید" + txt_sh_factor.Text +
                                                                 " کد محصول  " + cod_mahsool + " نام محصول " +
                                                                 name_tblTafsilEnd;

                                                    _hesab_havaleh.mab_bed = 0;
                                                    // Material credit = quantity × unit cost, rounded to
                                                    // 5 places. Zero amounts are not posted.
                                                    _hesab_havaleh.mab_bes = (item.tedad * mab_motevaset_mavad);
                                                    _hesab_havaleh.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                                                    _hesab_havaleh.id_tbl_factor_Fk = _factor.id_tbl_factor;
                                                    _hesab_havaleh.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                                                    _hesab_havaleh.noe_sanad = 1;
                                                    _hesab_havaleh.id_tbl_faktor_item_FK = item.id_tbl_faktor_item;


                                                    if (_hesab_havaleh.mab_bes != 0)
                                                    {
                                                        _hesab_havaleh.mab_bes = Math.Round(_hesab_havaleh.mab_bes.Value, 5);
                                                        insert_havaleh.AddHesab(_hesab_havaleh);
                                                        id_tafsili_hesab_inserted.Add(item.id_tbl_faktor_item);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }//کد ها دارای فرمول تولید
                                else
                                {
                                    //هزینه مواد مصرفی ایجاد نمیشود چون سرفصلی که انتخاب کرده آید دارای فرمول نمیباشد
                                    Class_pelvevio.msg_mirilor_info(
                                        "کد " + cod_mahsool +
                                        " دارای فرمول تولید نمیباشد \nهزینه مواد مصرفی این سرفصل ایجاد نشده است");
                                }
                            }

                            _hesab_havaleh = new tbl_hesab();
                            _hesab_havaleh.id_yekta_tbl_hesab = data_factor.max_id_tbl_hesab();
                            _hesab_havaleh.sh_sanad = selected_sh_sanad;
                            _hesab_havaleh.date_sanad = txt_date_factor.Text;
                            // The debit goes to _factor.id_tbl_tafsili_Fk, which is the cost
                            // account set as the slip's party.
                            _hesab_havaleh.id_tbl_tafsili_FK = _factor.id_tbl_tafsili_Fk;
                            _hesab_havaleh.des = " مصرف مواد طی حواله انبار" + _factor.sh_factor +
                                      " و گزارش تولید" + txt_sh_factor.Text;

                            // One debit to the cost account equal to all material credits, so the
                            // slip voucher balances. Example: credits 300 and 200 give a debit of
                            // 500.
                            _hesab_havaleh.mab_bed =
                                insert_havaleh._tbl_hesab.Sum(n => (decimal)n.mab_bes);
                            _hesab_havaleh.mab_bes = 0;
                            _hesab_havaleh.id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            _hesab_havaleh.id_tbl_factor_Fk = _factor.id_tbl_factor;
                            _hesab_havaleh.cod_karbar = frm_login.cod_karbar_tbl_sale_mali;
                            _hesab_havaleh.noe_sanad = 1;

                            // This debit is added even when the material credits sum to 0.
                            insert_havaleh.AddHesab(_hesab_havaleh);

                            if (
                                    insert_havaleh.Factor !=
                                    null)
                            {
                                // Any stored slip with this id is replaced. Its old rows are
                                // removed and saved before the new ones are added.
                                if (
                                     db.tbl_hesab.Any(n =>
                                     n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                     n.id_tbl_factor_Fk == insert_havaleh.Factor.id_tbl_factor)==true)
                                {
                                    db.tbl_hesab.RemoveRange(db.tbl_hesab.Where(n =>
                                         n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                         n.id_tbl_factor_Fk == insert_havaleh.Factor.id_tbl_factor));
                                }

                                if (
                                     db.tbl_factor_item.Any(n =>
                                     n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                     n.id_tbl_factor_FK == insert_havaleh.Factor.id_tbl_factor)==true)
                                {
                                    db.tbl_factor_item.RemoveRange(db.tbl_factor_item.Where(n =>
                                         n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                         n.id_tbl_factor_FK == insert_havaleh.Factor.id_tbl_factor));
                                }

                                if (
                                       db.tbl_factor.Any(n =>
                                        n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                       n.id_tbl_factor == insert_havaleh.Factor.id_tbl_factor) == true)
                                {
                                    db.tbl_factor.Remove(db.tbl_factor.Where(n =>
                                      n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                      n.id_tbl_factor == insert_havaleh.Factor.id_tbl_factor).FirstOrDefault());

                                    // Saved only when an old slip header exists. Otherwise the
                                    // queued removals are written by the final SaveChanges below.
                                    db.SaveChanges();
                                }

                                db.tbl_factor.Add(insert_havaleh.Factor);
                                db.tbl_factor_item.AddRange(insert_havaleh.FactorItems);
                                ChangeID_Yekta_hesab(insert_havaleh._tbl_hesab);
                                db.tbl_hesab.AddRange(insert_havaleh._tbl_hesab);
                                // One SaveChanges writes the slip header, items and entries.
                                db.SaveChanges();
                            }

                            Class_pelvevio.msg_mirilor_info("حواله تولید مورد نظر در شماره " + _factor.sh_factor +
                                                      " صادر گردید" +
                                                      "\n" + "سند مربوط به حواله :" + sanadpart_list);

                            // Reset so the next save does not start with an old number.
                            sanadpart_list = 0;
                        }
                    }
                }

                // On a new invoice, the net reservation held for it is released.
                if (is_edit == false) delete_contorol_in_net_by_factor();
                // fid is cleared so the next save does not start with this invoice's id.
                fid = 0;
                DialogResult my;

                // Button1, Yes, is the default. print_by_class runs only after everything above
                // has been stored.
                my = MessageBoxFarsi.Show("آیا پرینت این شماره فاکتور صادر گردد ؟", "آرین ",
                    MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1);

                if (my == DialogResult.Yes)
                {
                    print_by_class();
                }
            }

            // After a new invoice, the form resets to the next number and the start date. When the
            // party is kept, focus goes to the grid. If that number is already reserved on the
            // network, focus goes back to the number box instead.
            if (is_edit == false)
            {
                // The form is cleared, and the next number for the same type is fetched and shown
                // with frm_main.start_date.
                clear_data_in_factor();
                sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_faktor);
                txt_sh_factor.Text = sh_factor.ToString();
                txt_date_factor.Text = frm_main.start_date;

                if (cod_taraf_not_clear)
                {
                    // The reservation check runs only when the party is kept.
                    if (ctrl_sh_factor_in_net_IsExist())
                    {
                        txt_sh_factor.Focus();
                        txt_sh_factor.SelectAll();
                        return;
                    }

                    dg_factor.Focus();
                    dg_factor.EndEdit();
                    // SendKeys posts a Tab after the grid gets focus, which moves to the next
                    // cell; focus is then set on the grid again.
                    SendKeys.Send("{tab}");
                    dg_factor.Focus();
                }
                else
                {
                    txt_sh_factor.Focus();
                }
            }

            // Frm_Search.mahdodeh_anbar is a static flag, cleared after every save that reaches
            // this point, edits included.
            Frm_Search.mahdodeh_anbar = false;
            if (net_contrl)
            {
                // Releases the net reservation that belongs to this invoice once the save has run.
                tbl_net _tbl_net = db.tbl_net.FirstOrDefault(n => n.id_yekta_tbl_factor == data_factor.Factor.id_tbl_factor);

                if (_tbl_net != null)
                {
                    db.tbl_net.Remove(_tbl_net);
                    db.SaveChanges();
                }
            }

            // This runs after the branch above, so the number box ends up focused and selected.
            txt_sh_factor.Focus();
            txt_sh_factor.SelectAll();
        }
    }
}
