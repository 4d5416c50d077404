/*
 * Saves the invoice on the form as a draft: the rows in dg_factor are checked, totals are
 * recalculated, and a tbl_factor header is written with factor_movaghat set, followed by one
 * tbl_factor_item per valid row. The handler relies on form state shared across the partial class
 * (is_edit, movaghat, anbar, bargashti, fid, sh_sanad_in_tbl_hesab and the db context). It also
 * reads static fields on other forms such as frm_login, frm_sh_factor, frm_copy_factor and
 * frm_show_visitor_cod. Any failed check shows a message and returns before anything is written.
 * Once the header is saved, an item failure removes the header again.
 */
using Classic.DTOs.FactorDto.frm_factor;
using Classic.Models;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using BehComponents;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        /// <summary>
        /// Validation runs in a fixed order: edit mode, document lock, fiscal-year date, per-row
        /// checks, then counterparty. Only after all of these does the handler touch the database.
        /// </summary>
        private void Btn_save_movaghat_Click(object sender, EventArgs e)
        {
            //اگر هنگام ویرایش فاکتور کاربر اشتباها روی کلید ذخیره موقت کلیک کند
            if (!CurrentIdEqualByDataBaseId())
            {
                // Nothing is changed when CurrentIdEqualByDataBaseId returns false, not even the
                // movaghat flag.
                return;
            }
            // Commits any cell still being edited, so the values read below include the user's
            // last keystrokes.
            dg_factor.EndEdit();
            if (is_edit)
            {


                // A draft save is refused while is_edit is set; the user gets an info message and
                // the handler returns before any data is touched.
                var msg_mirilor = $" همکار محترم {Class_pelvevio.name_karbar()} \n شما در محیط اصلاح فاکتور مجوز استفاده از ذخیره موقت را ندارید برای ذخیره اطلاعات خود بایستی آنرا قطعی نمائید ";
                Class_pelvevio.msg_mirilor_info(msg_mirilor);
                return;
            }
            // Set before the remaining checks, so later branches see draft mode. It stays true
            // even if one of the checks below returns early.
            movaghat = true;
            //دقت فرمائید که نباید اجازه ثبت سند در سال مالی دیگر را بدهد
            if (contorl_ghofle_sanad())
            {
                return;
            }

            // The invoice date text must fall inside the current fiscal period; otherwise a
            // message is shown and nothing is saved.
            if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date_factor.Text))
            {
                Class_pelvevio.msg_mirilor_info($"تاریخ {txt_date_factor.Text}  در بازه دوره مالی {frm_login.name_tbl_sale_mali}  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                return;
            }
            // Stops one short of Rows.Count, so the grid's last row is never validated. The save
            // loop below uses the same bound.
            for (int i = 0; i < dg_factor.Rows.Count - 1; i++)
            {
                dg_factor.EndEdit();
                // A null or DBNull code becomes zero, which marks the row as empty. Non-numeric
                // text would make decimal.Parse throw here, and nothing in this handler catches
                // it.
                decimal cod = dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value != DBNull.Value && dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value != null ? decimal.Parse(dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value.ToString()) : decimal.Zero;
                if (cod != decimal.Zero)
                {
                    // Only rows that have a code are recalculated, using the value returned by
                    // select_zirvahed for that code. The per-row discount sum is then refreshed.
                    var cod_zirvahed = Class_pelvevio.select_zirvahed(cod);
                    CalculateRowTotal(cod_zirvahed, cod);

                    sum_takhfif_satri();
                }
                if (anbar)
                {
                    decimal cod_anbar;
                    // Cell index 10 holds the warehouse code. An empty cell is written as 0 first,
                    // so the Convert call on the next check always has a value to read.
                    if (dg_factor.Rows[i].Cells[10].Value == null || dg_factor.Rows[i].Cells[10].Value == DBNull.Value)
                    {
                        dg_factor[10, dg_factor.Rows[i].Index].Value = 0;
                    }

                    // A zero warehouse code selects the row, opens that cell for editing and stops
                    // the save, so the user can pick a warehouse right away.
                    if (Convert.ToDecimal(dg_factor.Rows[i].Cells[10].Value.ToString()) == decimal.Zero)
                    {
                        dg_factor.Rows[i].Selected = true;
                        dg_factor.CurrentCell = dg_factor.Rows[i].Cells[10];
                        dg_factor.BeginEdit(true);
                        Class_pelvevio.alarm_matn("No Find ", "لطفا کد انبار را در این سطر انتخاب نمایید");
                        return;
                    }
                    else
                    {
                        cod_anbar = Convert.ToDecimal(dg_factor.Rows[i].Cells[10].Value.ToString());
                        // The warehouse id must exist in tbl_anbarha for the current fiscal year
                        // id; a code from another year is rejected in the same way.
                        if (!db.tbl_anbarha.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_anbar == cod_anbar))
                        {
                            dg_factor.Rows[i].Selected = true;
                            dg_factor.CurrentCell = dg_factor.Rows[i].Cells[10];
                            dg_factor.BeginEdit(true);
                            Class_pelvevio.alarm_matn("No Find ", "کد انتخاب شده در این ردیف در انبار موجود نیست");
                            return;
                        }
                    }


                }
                //اگر تعداد در اصلاح برگشتی مجاز به ورود باشد نباید بیشتر از حد مجاز امکان پذیر باشد
                if (bargashti)
                {
                    // For a return invoice, frm_sh_factor.rpt holds the lines of the chosen sale
                    // invoice. An empty list stops the save with the message in the else branch.
                    if (frm_sh_factor.rpt.Count > 0)
                    {
                        // Every row must reuse a code from the sale invoice. A row with code zero
                        // also fails here unless rpt contains a line with cod_kala 0.
                        if (frm_sh_factor.rpt.All(n => n.cod_kala != cod))
                        {
                            Class_pelvevio.rad_alert("کد انتخابی " + id + " در فاکتور فروش انتخاب شده وجود ندارد");
                            return;
                        }
                        decimal tedad = 0;
                        decimal sum_friem = 0;
                        decimal nerkh = 0;
                        tedad = dg_factor.Rows[i].Cells["dg_tedad"].Value != null && dg_factor.Rows[i].Cells["dg_tedad"].Value != DBNull.Value ? decimal.Parse(dg_factor.Rows[i].Cells["dg_tedad"].Value.ToString()) : decimal.Zero;
                        // A zero or empty quantity skips the limit check, but the price fill below
                        // still runs for that row.
                        if (tedad != decimal.Zero)
                        {
                            //در فاکتور فروش تعدادی از کالای خریداری شده توسط مشتری باز خرید شده است

                            sum_friem = frm_sh_factor.rpt.Where(n => n.cod_kala == cod).Select(n => n.tedad.Value).Sum();//مجموع کالای فروش رفته در فاکتور فروش
                            // The limit is the total quantity sold for this code across all
                            // matching rpt lines. For example, sale lines of 3 and 2 give 5, so a
                            // return quantity of 7 exceeds it.
                            if (tedad > sum_friem)
                            {
                                // If any row in frm_login._pelvevio has
                                // not_insert_in_bargashti_by_ctrl_is_true set, the excess blocks
                                // the save and focuses the quantity cell. Otherwise it is only a
                                // warning and the loop continues.
                                if (frm_login._pelvevio.Any(n => n.not_insert_in_bargashti_by_ctrl_is_true == true))
                                {
                                    Class_pelvevio.rad_alert("   سیستم طوری تنظیم شده که اجازه ثبت ندارید زیرا مقداری که در فاکتور فروش به ثبت رسید  " + Convert.ToInt32(sum_friem) + " میباشد و \n مقدار وارد شده توسط شما " + tedad + " میباشد که نباید از حد مجاز بالاتر باشد \nسرفصل مربوطه :" + id);
                                    dg_factor.Rows[i].Selected = true;
                                    dg_factor.CurrentCell = dg_factor.Rows[i].Cells["dg_tedad"];
                                    dg_factor.BeginEdit(true);
                                    return;

                                }
                                else
                                {
                                    Class_pelvevio.rad_alert("مقداری که در فاکتور فروش به ثبت رسید " + Convert.ToInt32(sum_friem) + " میباشد و \n مقدار وارد شده توسط شما " + tedad + " میباشد که نباید از حد مجاز بالاتر باشد\nکد مربوطه " + id);
                                }
                            }
                        }
                        //قیمت اون شماره کالا که در قسمت اصلاح وارد میشود را بایستی در قیمت برگشت آن کالا وارد کنیم
                        nerkh = frm_sh_factor.rpt.Where(n => n.cod_kala == cod).Select(n => n.price.Value).FirstOrDefault();
                        if (nerkh != decimal.Zero)
                        {
                            // The sale price is written only into an empty price cell, so a price
                            // the user typed is kept.
                            if (dg_factor.Rows[i].Cells["dg_nerkh"].Value == null || dg_factor.Rows[i].Cells["dg_nerkh"].Value == DBNull.Value)
                            {
                                dg_factor.Rows[i].Cells["dg_nerkh"].Value = nerkh;
                            }
                        }
                    }
                    else
                    {
                        Class_pelvevio.rad_alert("مقداری از فاکتور فروش که انتخاب کرده اید پیدا نشد لطفا شماره فاکتور فروش را به دقت انتخاب کنید");
                        return;
                    }
                }
            }
            // Totals are recalculated once more over the whole grid after the per-row fixes above,
            // before the header checks read them.
            dg_factor.EndEdit();
            CalculateAll();
            control_vorodi_ya_khoroji_factor();

            // Both the counterparty code label and its name box must be filled. The code must also
            // exist according to vojood_darad, which receives it parsed as a decimal.
            if (string.IsNullOrWhiteSpace(lbl_cod_taraf.Text) || string.IsNullOrEmpty(txt_name_sarfasl.Text))
            {
                Class_pelvevio.rad_alert("لطفا طرف حساب فاکتور را مشخص نمائید");
                _btn_search.Focus();
            }
            else if (Class_pelvevio.vojood_darad(decimal.Parse(lbl_cod_taraf.Text)) == false)
            {
                Class_pelvevio.rad_alert("کد سرفصل " + lbl_cod_taraf.Text + "در سیستم شما تعریف شده نیست لطفا دقت فرمائید");
                _btn_search.Focus();
            }
            else if (dg_factor.Rows.Count == 0)
            {
                // With movaghat set earlier in this handler, an empty grid clears the previous
                // draft data and resets the form instead of saving.
                if (movaghat == true)
                {
                    deleted_old_data_by_movaghat();
                    txt_name_sarfasl.ResetText();
                    lbl_cod_taraf.ResetText();
                    frm_example.message_save();
                    clear_data_in_factor();
                    dg_factor.Focus();
                }
                else
                {
                    MessageBox.Show("لطفا محتویات فاکتور را مشخص نمائید");
                }
            }
            else if (txt_sh_factor.Focused)
            {
                // When the invoice-number box has focus, this click only sends an Enter keystroke
                // to it and saves nothing.
                SendKeys.Send("{Enter}");
            }
            else
            {
                // The header id comes from return_fid, as in the final save. When editing, the
                // existing voucher number is kept if a header with this number and type exists.
                // Otherwise the next free number is taken. The old rows are then deleted so they
                // can be written again.
                if (is_edit == true)
                {
                    fid = return_fid();



                    var id_factor = Class_pelvevio.select_tbl_factor_by_sh_factor_noe_factor(sh_factor, noe_faktor);
                    if (id_factor != decimal.Zero)
                    {
                        sh_sanad_in_tbl_hesab = db.tbl_hesab.Where(a => a.id_tbl_factor_Fk == id_factor).Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.sh_sanad).FirstOrDefault();

                    }
                    else
                    {
                        sh_sanad_in_tbl_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                    }
                    // The voucher number is read before this call, so the number found at 186 is
                    // the one reused for the rewritten rows.
                    delete_by_sh_sanad_and_noe_factor_in_database();
                }
                else
                {
                    fid = return_fid();
                    sh_sanad_in_tbl_hesab = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                }
                // Empty amount boxes are set to "0" because decimal.Parse on an empty string
                // throws, and these texts are parsed when the header is built.
                if (txt_karmozd.Text == "" || txt_karmozd.Text == null) { txt_karmozd.Text = "0"; }
                if (txt_haml_kala.Text == "" || txt_haml_kala.Text == null) { txt_haml_kala.Text = "0"; }
                if (txt_maliyat.Text == "" || txt_maliyat.Text == null) { txt_maliyat.Text = "0"; }
                if (txt_sum_takhfifat.Text == "" || txt_sum_takhfifat.Text == null) { txt_sum_takhfifat.Text = "0"; }
                // This is a plain string compare, so only the exact text "0" counts as a zero net
                // total.
                if (txt_sum_khales.Text == "0")
                {
                    if (is_edit)
                    {
                        frm_example.message_save();
                        txt_sh_factor.Focus();
                        txt_sh_factor.SelectAll();
                    }
                    else
                    {
                        // A zero-total draft replaces the previous draft data with nothing, clears
                        // the form and returns without inserting a header.
                        if (movaghat == true)
                        {
                            deleted_old_data_by_movaghat();
                            txt_name_sarfasl.ResetText();
                            lbl_cod_taraf.ResetText();
                            frm_example.message_save();
                            clear_data_in_factor();
                            dg_factor.EndEdit();
                            dg_factor.Focus();
                            dg_factor.EndEdit();
                            return;
                        }
                        BehComponents.MessageBoxFarsi.Show("لطفا مقادیر فاکتور را وارد نموده و سپس ذخیره نمائید ", "آرین", MessageBoxFarsiButtons.OK, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1);
                        dg_factor.Focus();
                        return;
                    }
                }
                // The grid holds only its final row, which both loops skip, so there is nothing to
                // save and the handler returns silently.
                if ((dg_factor.Rows.Count - 1) == 0) { return; }

                if (show_visitor)
                {
                    // The visitor code is taken from a static field on frm_show_visitor_cod. Zero
                    // opens that dialog modally and returns, so the user must click save again
                    // after choosing.
                    cod_visitor = frm_show_visitor_cod.cod_visitor;
                    if (cod_visitor == decimal.Zero)
                    {
                        Class_pelvevio.msg_mirilor_info($"لطفا کد ویزیتور را انتخاب نمائید در غیر اینصورت سیستم ذخیره نمیکند");
                        new frm_show_visitor_cod().ShowDialog();
                        return;
                    }
                }


                //so this section run when factor transfered to anotherplace like copy factor
                if (shomareh_maghsad_by_enteghal != decimal.Zero)
                {
                    //first we should delete old factor that created
                    var sh_factor_vared = txt_sh_factor.Text != "0" && txt_sh_factor.Text != string.Empty ? decimal.Parse(txt_sh_factor.Text) : decimal.Zero;
                    // Finds the earlier copy by fiscal year, the type stored in
                    // frm_copy_factor.old_noe_factor, the same date text and the number now in the
                    // text box; "0" or empty gives number zero.
                    var SHenew = db.tbl_factor
                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .Where(a => a.noe_faktor_FK == frm_copy_factor.old_noe_factor && a.date_factor == txt_date_factor.Text)
                        .Where(a => a.sh_factor == sh_factor_vared).FirstOrDefault();
                    if (SHenew != null)
                    {
                        var fid_old = SHenew.id_tbl_factor;
                        // The voucher number is read from this factor's tbl_hesab rows before they
                        // are deleted, so the new save keeps that number.
                        sh_sanad_in_tbl_hesab = db.tbl_hesab.Where(a => a.id_tbl_factor_Fk == fid_old)
                            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Select(a => a.sh_sanad).FirstOrDefault();
                        // The header, its items and its accounting rows are removed in that order,
                        // with SaveChanges after each entity.
                        db.tbl_factor.Remove(SHenew);
                        db.SaveChanges();
                        var factor_item_delete = db.tbl_factor_item
                          .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                          .Where(a => a.id_tbl_factor_FK == fid_old)
                          .ToList();

                        foreach (var item in factor_item_delete)
                        {
                            db.tbl_factor_item.Remove(item);
                            db.SaveChanges();
                        }
                        var hesab_delete = db.tbl_hesab
                       .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                       .Where(a => a.id_tbl_factor_Fk == fid_old)
                       .ToList();

                        foreach (var item in hesab_delete)
                        {
                            db.tbl_hesab.Remove(item);
                            db.SaveChanges();
                        }

                        fid_old = 0;
                    }

                    //so we insert our new factor
                    txt_sh_factor.Text = shomareh_maghsad_by_enteghal.ToString();
                    // system_cod comes from the first setting row for this invoice type; a null
                    // value becomes 0.
                    system_cod = Class_pelvevio.select_tbl_setting(noe_faktor).FirstOrDefault().system_cod ?? 0;
                    // Reset so the next save does not repeat the transfer cleanup.
                    shomareh_maghsad_by_enteghal = 0;

                }



                // Previous draft data is deleted before the new header is inserted, so the same
                // draft is not stored twice.
                deleted_old_data_by_movaghat();
                // Forced to true right before the header is built, so factor_movaghat is always
                // true and des_movaghat always takes txtNote's text.
                movaghat = true;
                // The header uses fid as its key and the amounts from the text boxes prepared
                // above. old_factor_forosh_by_bargashti is the sale invoice number kept on
                // frm_sh_factor.
                var obj = new tbl_factor
                {
                    id_tbl_factor = fid,
                    cod_visitor = cod_visitor,
                    id_tbl_tafsili_Fk = decimal.Parse(lbl_cod_taraf.Text),
                    system_cod = system_cod,
                    date_factor = txt_date_factor.Text,
                    sh_factor = decimal.Parse(txt_sh_factor.Text),
                    noe_faktor_FK = noe_faktor,
                    takhfifat = decimal.Parse(txt_sum_takhfifat.Text.Trim()),
                    haml_kala = decimal.Parse(txt_haml_kala.Text),
                    karmozd = decimal.Parse(txt_karmozd.Text),
                    maliyat = decimal.Parse(txt_maliyat.Text),
                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                    des_kol = frm_des_kol.matn != string.Empty ? frm_des_kol.matn : "",
                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                    factor_movaghat = movaghat,
                    des_movaghat = movaghat ? txtNote.Text : null,
                    old_factor_forosh_by_bargashti = frm_sh_factor.sh_factor_forosh
                };
                // The header is saved before any item, and every item refers to it through fid.
                db.tbl_factor.Add(obj);
                db.SaveChanges();
                //بخش ثبت در data_factor_save_tasviyeh
                data_factor_save_tasviyeh = new data_factor();
                // data_factor_save_tasviyeh is rebuilt for each save, holding this header and its
                // invoice type. The failure path at 465 uses it to remove accounting data.
                data_factor_save_tasviyeh.AddFactor(obj);
                data_factor_save_tasviyeh.SetNoeFactor(noe_faktor);
                // Cleared only after the header has taken the value, so the next invoice starts
                // with no visitor.
                cod_visitor = 0;
                //در این بخش امکان ثبت فاکتور با کالاها و سرفصل های مختلف امکان پذیر میگردد
                for (int i = 0; i < (dg_factor.Rows.Count - 1); i++)
                {
                    // Same parse as the validation loop: a missing code becomes zero, and such
                    // rows get no item.
                    var cod_kala = dg_factor["dg_id_tbl_tafsili_Fk", i].Value != DBNull.Value && dg_factor["dg_id_tbl_tafsili_Fk", i].Value != null ? decimal.Parse(dg_factor["dg_id_tbl_tafsili_Fk", i].Value.ToString()) : decimal.Zero;
                    if (string.IsNullOrWhiteSpace(cod_kala.ToString()))
                    {
                        dg_factor.Rows[i].Cells[0].Value = dg_factor.Focus();
                        return;
                    }
                    if (cod_kala == decimal.Zero)
                    {
                        // A row without a code only moves the current cell to its first column; no
                        // item is written and the loop goes on.
                        dg_factor.CurrentCell = dg_factor[0, dg_factor.Rows[i].Index];
                    }
                    else
                    {
                        var tedad_radif = dg_factor["dg_tedad", i].Value;
                        // A DBNull part-quantity becomes 0. The other cell values are kept raw and
                        // converted when the item is built.
                        var tedad_joz_radif = dg_factor["dg_tedad_joz", i].Value != DBNull.Value ? dg_factor["dg_tedad_joz", i].Value : 0;
                        var nerkh_radif = dg_factor["dg_nerkh", i].Value;
                        var mablagh_radif = dg_factor["dg_mablagh", i].Value;
                        var mab_takh_radif = dg_factor["dg_mab_takh", i].Value;
                        var mab_bad_takh_radif = dg_factor["dg_mab_bad_takh", i].Value;
                        var maliyat_radif = dg_factor["dg_maliyat", i].Value;
                        var mablagh_khales_radif = dg_factor["dg_mablagh_khales", i].Value;
                        string des = "";
                        // The warehouse comes from the row when anbar is set, or else from
                        // id_anbar_firstFactor when anbar_firstFactor is set. Otherwise id_anbar
                        // keeps whatever value it already had.
                        if (anbar)
                        {
                            id_anbar = dg_factor["dg_id_anbar_fk", i].Value;
                        }

                        else if (anbar_firstFactor)
                        {
                            id_anbar = id_anbar_firstFactor;
                        }
                        if (des_record)
                        {

                            des = dg_factor["dg_des_record", i].Value != null ? dg_factor["dg_des_record", i].Value.ToString() : "";
                        }
                        // Each item gets its id from find_max_id_tbl_factor_item, which is called
                        // again for every row because each item is saved before the next lookup.
                        // The value is turned into a decimal through its string form.
                        var id_item_jadid = Class_pelvevio.find_max_id_tbl_factor_item();
                        var id_item_jadid_matn = id_item_jadid.ToString();
                        var id_item_jadid_adad = decimal.Parse(id_item_jadid_matn);
                        try
                        {
                            if (cod_kala != null && Class_pelvevio.vojood_darad(cod_kala))
                            {
                                // A header id of zero means the header cannot carry items, so it
                                // is removed again and the save ends with an error message.
                                if (obj.id_tbl_factor != decimal.Zero)
                                {
                                    if (anbar)
                                    {
                                        // With anbar set, a row warehouse that prints as "0" is
                                        // replaced by frm_search_anbar.id, but only when
                                        // cod_taraf_not_clear and anbar_firstFactor are also set.
                                        if (cod_taraf_not_clear && id_anbar.ToString() == "0")
                                        {
                                            if (anbar_firstFactor)
                                            {
                                                id_anbar = frm_search_anbar.id;//هر کاری میبایست شماره آنرا استفاده نمائیم
                                            }
                                        }
                                    }
                                    // id_tbl_anbar_FK stays 0 unless anbar or anbar_firstFactor is
                                    // set. The quantities and amounts are converted from the raw
                                    // grid values read above.
                                    var factor_item = new tbl_factor_item
                                    {
                                        id_tbl_faktor_item = id_item_jadid_adad,
                                        id_tbl_tafsili_Fk = decimal.Parse(cod_kala.ToString()),
                                        tedad = Convert.ToDecimal(tedad_radif),
                                        tedad_joz = Convert.ToDecimal(tedad_joz_radif),
                                        nerkh = Convert.ToDecimal(nerkh_radif),
                                        mab_takh = Convert.ToDecimal(mab_takh_radif),
                                        maliyat = Convert.ToDecimal(maliyat_radif),
                                        id_tbl_factor_FK = fid,
                                        des_record = des,
                                        id_tbl_anbar_FK = (anbar == true || anbar_firstFactor == true) ? Convert.ToDecimal(id_anbar) : 0,
                                        //تیکیت 13559
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali
                                    };
                                    if (contorl_anbar)//بررسی مانده انبار
                                    {
                                        // With the stock check on, types of 21 and above are saved
                                        // only if the remaining stock covers the whole quantity.
                                        // For example, with 10 in stock and a line of tedad 8 plus
                                        // tedad_joz 3, mandeh_baghi is -1, so the header is removed and
                                        // the save stops.
                                        if (noe_faktor >= 21)
                                        {
                                            // The stock check compares the remaining quantity for
                                            // this code with tedad plus tedad_joz of the row.
                                            decimal mandeh_kala = Class_pelvevio.mandeh_tedadi_kala((decimal)factor_item.id_tbl_tafsili_Fk);
                                            var tedad_satr = factor_item.tedad + factor_item.tedad_joz;
                                            var mandeh_baghi = mandeh_kala - tedad_satr;
                                            if (mandeh_baghi >= 0)
                                            {
                                                db.tbl_factor_item.Add(factor_item);
                                                db.SaveChanges();
                                            }
                                            else
                                            {
                                                var lbl = Class_pelvevio.name_by_id_in_tbl_tafsili((decimal)factor_item.id_tbl_tafsili_Fk).ToString();
                                                Class_pelvevio.msg_mirilor_info($"کالای  {lbl}مانده بالای صفر ندارد");
                                                // Only the header is removed here before the save
                                                // stops. Items from earlier rows were already saved
                                                // one by one.
                                                db.tbl_factor.Remove(obj);
                                                db.SaveChanges();
                                                Class_pelvevio.msg_mirilor_info("ذخیره با اشکال مواجه شده ، لطفا فاکتور را تصیح نمائید");
                                                return;
                                            }
                                        }
                                        // With the stock check on, types 1 to 20 are added without
                                        // checking. Types of zero or below add nothing under this
                                        // flag. In every case continue skips the branches below.
                                        if (noe_faktor > 0 && noe_faktor <= 20)
                                        {
                                            db.tbl_factor_item.Add(factor_item);
                                            db.SaveChanges();
                                        }
                                        continue;
                                    }
                                    // Without the stock check, types of zero or below and types
                                    // above 20 are added here.
                                    if (noe_faktor <= 0 || noe_faktor > 20)
                                    {
                                        db.tbl_factor_item.Add(factor_item);
                                        db.SaveChanges();
                                    }
                                    if (!contorl_anbar)
                                    {
                                        // Without the stock check, types 1 to 20 are added here,
                                        // and continue moves on to the next row.
                                        if (noe_faktor > 0 && noe_faktor <= 20)
                                        {
                                            db.tbl_factor_item.Add(factor_item);
                                            db.SaveChanges();
                                            continue;
                                        }
                                    }
                                    if (noe_faktor > 0 && noe_faktor <= 20)
                                    {
                                        db.tbl_factor_item.Add(factor_item);
                                        db.SaveChanges();
                                    }

                                }
                                else
                                {
                                    // The header is rolled back by removal so no empty invoice
                                    // remains, then the handler ends.
                                    db.tbl_factor.Remove(obj);
                                    db.SaveChanges();

                                    BehComponents.MessageBoxFarsi.Show("در ثبت فاکتور مشکلی روی داده است لطفا دوباره سعی نمائید", "آرین", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Error, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                Class_pelvevio.msg_mirilor_info($"لطفا دقت کنید سرفصل {cod_kala.ToString()}در سر فصل ها وجود ندارد");
                                // An unknown code stops a new invoice and removes its accounting
                                // data through data_factor_save_tasviyeh and the delete call. In
                                // edit mode the loop just moves on to the next row.
                                if (!is_edit)
                                {
                                    data_factor_save_tasviyeh.Removehesab();
                                    delete_by_sh_sanad_and_noe_factor_in_database();
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            // Detaching every Added entry keeps later SaveChanges calls on this
                            // context from trying the failed inserts again.
                            foreach (var en in db.ChangeTracker.Entries().Where(x => x.State == EntityState.Added).ToList())
                            {
                                en.State = EntityState.Detached;
                            }
                            var sh_factor_vared = txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_factor.Text) : decimal.Zero;
                            // Every header of this fiscal year and type with the number in the
                            // text box is removed, and a single SaveChanges commits the removals.
                            // An empty or blank box gives number zero.
                            var factorha_ba_shomareh = db.tbl_factor
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Where(a => a.noe_faktor_FK == noe_faktor)
                                .Where(a => a.sh_factor == sh_factor_vared);
                            if (factorha_ba_shomareh.Count() != 0)
                            {
                                foreach (var item in factorha_ba_shomareh)
                                {
                                    db.tbl_factor.Remove(item);
                                }
                                db.SaveChanges();
                            }

                            BehComponents.MessageBoxFarsi.Show("در ثبت فاکتور مشکلی روی داده است لطفا دوباره سعی نمائید", "آرین", BehComponents.MessageBoxFarsiButtons.OK, BehComponents.MessageBoxFarsiIcon.Error, BehComponents.MessageBoxFarsiDefaultButton.Button1);
                            return;
                        }
                    }
                }
                // Reached after every row has been handled; movaghat is still the true set before
                // the header was built.
                if (movaghat == true)
                {
                    Class_pelvevio.msg_mirilor_info("اطلاعات شما بصورت موقت ذخیره شد");
                    // The default button is the second one, so pressing Enter answers No and
                    // leaves the saved draft on screen.
                    var msg = BehComponents.MessageBoxFarsi.Show("آیا فاکتور موقت جدید صادر شود ؟", "انتخاب؟", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button2);
                    if (msg == DialogResult.Yes)
                    {
                        clear_data_movaghat_ni_factor = true;
                        // Yes prepares a fresh invoice: the next number for this type, the start
                        // date from frm_main, fid 0 and movaghat false.
                        sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_faktor);
                        txt_sh_factor.Text = sh_factor.ToString();
                        txt_date_factor.Text = frm_main.start_date;
                        txt_sh_factor.Focus();
                        fid = 0;
                        //فیلد موقت فاکتور را میبایست بصورت خودکار تبدیل به اطلاعات قطعی بنمائیم
                        movaghat = false;
                    }
                    // After a Yes, this flag clears the grid and is then reset, so a later save
                    // does not clear the form again.
                    if (clear_data_movaghat_ni_factor)
                    {
                        clear_data_movaghat_ni_factor = false;
                        clear_data_in_factor();
                        movaghat = false;
                    }
                }
            }
        }
    }
}
