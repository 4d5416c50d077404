/*
 * Saves a weighbridge ticket once the form passes checks on date, fiscal year, codes, amounts,
 * plate number and the party's credit limit, and the user confirms. Depending on two_wazn,
 * first_wazn_khali, first_wazn_por, exist_data_in_temp and is_edit, it stores a first weighing in
 * tbl_temp_baskool or writes a final tbl_baskool_sabt row with a tbl_factor invoice, one
 * tbl_factor_item line and, when noe_baskool_sanad_darad is set, two tbl_hesab rows. Each write is
 * saved before the next one reads its keys, and any pending row is removed last. Form fields,
 * statics on frm_add_wazn, frm_edit_baskool_sabt and frm_sh_factor, and the replaceable db context
 * carry state between the steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_sabt_baskool : Form
    {
        /// <summary>
        /// Every check that fails returns before any database write, so a rejected ticket leaves no
        /// partial rows. Numeric boxes are read with decimal.Parse, which throws a FormatException
        /// on text that is not a number. Nothing in this handler catches it, so such input ends the
        /// click with the exception instead of an alert.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            // tarikh receives the normalised date from contorol_format_tarikh_new and is then
            // copied into the date box.
            string tarikh;
            // The date text is normalised first. Only a 10-character result counts as a valid
            // date; anything else returns with focus on the field.
            Class_pelvevio.contorol_format_tarikh_new(txt_date.Text, out tarikh);
            // The box is overwritten before the length test, so a rejected date is also left
            // showing in its normalised form when focus returns to it.
            txt_date.Text = tarikh;
            // Exactly ten characters is the only accepted length. A result of nine or eleven
            // characters is treated the same as an empty one.
            if (txt_date.Text.Length == 10)
            {
                txt_date.Text = tarikh;
            }
            else
            {
                // Returning here skips the fiscal-year test and every later check. A badly formed
                // date gets no alert, only the focus change.
                txt_date.Focus();
                return;
            }
            // The date must fall inside the fiscal year chosen at login, since every row below is
            // stored under that year.
            if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date.Text))
            {
                // The alert names the rejected date and frm_login.name_tbl_sale_mali, the label of
                // the fiscal year chosen at login.
                Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                txt_date.Focus();
                return;
            }

            // Empty product or party codes become zero, and zero is then rejected by the existence
            // checks.
            decimal cod = Class_pelvevio.contorl_null_text(txt_cod.Text) ? decimal.Parse(txt_cod.Text) : decimal.Zero;
            // The party code is read the same way as the product code. Both are parsed before
            // either is checked, so a non-numeric party code throws even when the product code is
            // the one at fault.
            decimal cod_taraf = Class_pelvevio.contorl_null_text(txt_cod_taraf.Text) ? decimal.Parse(txt_cod_taraf.Text) : decimal.Zero;
            // The product is checked before the party, so when both codes are wrong only the
            // product error is shown and focus lands on txt_cod.
            if (!Class_pelvevio.vojood_darad(cod))
            {
                // The alert starts with frm_login.cod_karbar_tbl_sale_mali, the user code kept
                // from login, followed by the wrong-product text.
                Class_pelvevio.rad_alert("کاربر محترم : " + frm_login.cod_karbar_tbl_sale_mali + "\nکد محصول شما اشتباه میباشد \nلطفا دقت فرمائید");
                txt_cod.Focus();
                return;
            }
            // Reached only when the product code passed. A failure here moves focus to the party
            // box instead.
            if (!Class_pelvevio.vojood_darad(cod_taraf))
            {
                Class_pelvevio.rad_alert("کاربر محترم : " + frm_login.cod_karbar_tbl_sale_mali + "\nکد طرف شما اشتباه میباشد \nلطفا دقت فرمائید");
                txt_cod_taraf.Focus();
                return;
            }
            string sharh;
            sharh = string.Empty;
            // A summary line of plate, driver, weights, product, rate, time, serial and type. It
            // becomes the description of the ticket, the invoice and the ledger rows.
            sharh = "پلاک[" + txt_shomareh_mashin.Text + "]راننده[" + txt__name_ranandeh.Text + "]پر[ " + wazn_por.Text + "]خالص[ " + khales + "]بار[" + txt_name.Text + "]نرخ[ " + Class_pelvevio.seh_noghteh(nerkh_sarfasl) + "]ساعت[" + lbl_time.Text + "]سریال[" + txt_sh_factor.Text + "]نوع[" + noe_baskool + "]";
            // sharh was just assigned a non-empty string, so this block always runs.
            if (sharh != string.Empty)
            {
                // When the description box is visible, the user's text replaces the summary, and
                // an empty box leaves sharh empty. When it is hidden, the summary is written into
                // the box.
                if (txt_sharh.Visible)
                {
                    // The conditional yields the box text in both cases: a non-empty box gives its
                    // text and an empty box gives string.Empty. Only the new single-weighing
                    // branch later replaces an empty sharh with the summary; every other branch
                    // stores the empty text as the description of the ticket, pending row and
                    // invoice.
                    sharh = txt_sharh.Text != string.Empty ? txt_sharh.Text : string.Empty;
                }
                else
                {
                    // The hidden box then holds exactly the text that is stored as the
                    // description.
                    txt_sharh.Text = sharh;
                }
            }

            // Amounts are recalculated before ctrl(), so the checks and the credit test below see
            // current figures.
            mohasebeh();
            // ctrl() runs only after mohasebeh(). A false result ends the handler here with
            // nothing written and no alert raised by this method.
            if (!ctrl())
            {
                return;
            }
            // The plate check comes after ctrl(), so it runs only on a ticket whose other fields
            // have already passed.
            if (!ctrl_sh_mashin())
            {
                return;
            }

            // The credit check uses the party code. A party with no tafsil_end row in this fiscal
            // year, or with a zero or null limit, is never checked.
            decimal id_alarm_etebar = !string.IsNullOrEmpty(txt_cod_taraf.Text) ? decimal.Parse(txt_cod_taraf.Text) : decimal.Zero;
            // The party's current balance is read before the limit is known, so it is fetched even
            // for parties that turn out to have no limit to test.
            decimal mandeh = Class_pelvevio.selected_mandeh_hesab_by_cod_sarfasl(id_alarm_etebar);
            decimal? etebar;
            // The same filter on fiscal year and party code runs twice: here to see whether a row
            // exists, and below to read its etebar.
            if (db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_alarm_etebar) == null)
            {
                // Zero stands for no limit here; the HasValue and nonzero test below then skips
                // the whole credit check.
                etebar = decimal.Zero;
            }
            else
            {
                // etebar is nullable, so a row whose limit column is null also falls through the
                // test below without any check.
                etebar = db.tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == id_alarm_etebar).etebar;
            }
            if (etebar.HasValue && etebar.Value != decimal.Zero)
            {
                // The projected balance adds this ticket's amount to the current balance. For
                // example, a balance of 800 and a ticket of 500 against a limit of 1000 give 1300
                // and a shortfall of 300.
                decimal mandeh_ba_factor = mablagh_kol + mandeh;
                // kasri_etebar is used only in the warning text. It is positive whenever that text
                // can appear, because the warning needs the projected balance to exceed the limit.
                decimal kasri_etebar = mandeh_ba_factor - etebar.Value;
                // The comparison is strict, so reaching the limit exactly is allowed. For example,
                // a balance of 600 plus a ticket of 400 against a limit of 1000 gives 1000, which
                // is not greater than 1000, and the save continues with no prompt.
                if (mandeh_ba_factor > etebar.Value)
                {
                    // When this setting is on, going over the limit blocks the save outright. The
                    // warning prompt below is then never reached.
                    if (frm_login._pelvevio.FirstOrDefault().not_saving_by_alarm_etebar.Value)
                    {
                        // The blocking message names the party from txt_name_taraf and offers no
                        // choice.
                        Class_pelvevio.msg_mirilor_info(" صورتحساب  " + txt_name_taraf.Text + "از حد اعتبار آن گذشته است \n در صورت نیاز با مدیر مالی خود هماهنگ کنید");
                        // alarm_matn gets an English and a Persian text for the same cancel notice
                        // before the return.
                        Class_pelvevio.alarm_matn("Cancel the operation ", "لغو عملیات");
                        return;
                    }
                    // Only with this setting does the user get to choose. With both settings off,
                    // the limit is exceeded silently.
                    if (frm_login._pelvevio.FirstOrDefault().alarm_etebar.Value)
                    {
                        // Only an explicit No cancels; any other result from the dialog lets the
                        // save go on past the limit. The prompt shows the projected balance, the
                        // limit and the shortfall, each formatted by seh_noghteh.
                        if (BehComponents.MessageBoxFarsi.Show("مانده حساب سرفصل " + txt_name_taraf.Text + " با احتساب این فاکتور " + Class_pelvevio.seh_noghteh(mandeh_ba_factor) + " میباشد \nاین در صورتی است که ارزش اعتبار آن " + Class_pelvevio.seh_noghteh(etebar.Value) + " میباشد \nآیا با این شرایط ادامه میدهید ؟کسری اعتبار  [" + Class_pelvevio.seh_noghteh(kasri_etebar) + " ]", "هشدار", (BehComponents.MessageBoxFarsiButtons)4, (BehComponents.MessageBoxFarsiIcon)1, (BehComponents.MessageBoxFarsiDefaultButton)1) == DialogResult.No)
                        {
                            // The not-saved notice is shown, and the handler returns before the
                            // general save confirmation.
                            Class_pelvevio.alarm_matn("Your information was not saved. ", "اطلاعات شما ذخیره نشد");
                            return;
                        }
                    }
                }
            }

            // This is the last point where the user can cancel. Every write below follows this
            // confirmation.
            if (BehComponents.MessageBoxFarsi.Show("آیا اطلاعات ذخیره شود ؟", "ذخیره", (BehComponents.MessageBoxFarsiButtons)4, (BehComponents.MessageBoxFarsiIcon)4, (BehComponents.MessageBoxFarsiDefaultButton)0) != DialogResult.Yes)
            {
                // Declining here returns before the serial is assigned, so a cancelled save leaves
                // sh_factor and the serial box as they were.
                return;
            }

            // Only new tickets set the sh_factor field from the serial box. An edit keeps the
            // value the field already holds, which the edit branches replace with the number of
            // the invoice they rebuild when one is found.
            if (!is_edit)
            {
                // A new ticket keeps a serial typed by the user. An empty, blank or zero serial
                // takes the next number for this weighbridge type.
                if (!string.IsNullOrEmpty(txt_sh_factor.Text) && !string.IsNullOrWhiteSpace(txt_sh_factor.Text) && txt_sh_factor.Text != "0")
                {
                    // A typed serial such as 57 is parsed to 57 and used as the new ticket's
                    // serial.
                    sh_factor = decimal.Parse(txt_sh_factor.Text);
                }
                else
                {
                    // The next serial for noe_baskool goes into the box first and is parsed back,
                    // so the box and sh_factor hold the same number.
                    txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                    sh_factor = decimal.Parse(txt_sh_factor.Text);
                }
            }
            // In single-weighing mode both weights must be present and nonzero. Two-weighing mode
            // checks them per step instead.
            if (!two_wazn)
            {
                // The zero test compares text, so only the exact string "0" is caught; a box
                // holding "00" or "0.0" passes this check.
                if (!Class_pelvevio.contorl_null_text(wazn_khali.Text) || wazn_khali.Text == "0")
                {
                    // The missing-empty-weight alert ends the save before the full weight is
                    // looked at.
                    Class_pelvevio.rad_alert("وزن خالی ندارد");
                    return;
                }
                // The full weight is checked only after the empty weight has passed.
                if (!Class_pelvevio.contorl_null_text(wazn_por.Text) || wazn_por.Text == "0")
                {
                    Class_pelvevio.rad_alert("وزن پر ندارد");
                    return;
                }
            }
            // nerkh_sarfasl is refreshed from the rate box only here, after the summary text and
            // the credit check have already used its earlier value. An empty rate box gives zero.
            nerkh_sarfasl = Class_pelvevio.contorl_null_text(txt_nerkh.Text) ? decimal.Parse(txt_nerkh.Text) : decimal.Zero;
            // A zero or empty total amount stops the save in every mode, including the pending
            // first weighing.
            if (!Class_pelvevio.contorl_null_text(mab_kol.Text) || mab_kol.Text == "0")
            {
                // mab_kol is tested as text like the weights, so only the exact string "0" counts
                // as zero.
                Class_pelvevio.rad_alert("مبلغ ندارد");
                return;
            }
            // The serial may still be empty when editing, since the block above skips edits, so it
            // is filled here too.
            if (string.IsNullOrEmpty(txt_sh_factor.Text) || string.IsNullOrWhiteSpace(txt_sh_factor.Text) || txt_sh_factor.Text == "0")
            {
                // This fills only the box. In edit mode the sh_factor field is not updated from
                // it, while the new tickets built later read txt_sh_factor directly.
                txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
            }
            // The plate number is numeric and part of the pending-row key, so zero is refused.
            sh_mashin = Class_pelvevio.contorl_null_text(txt_shomareh_mashin.Text) ? decimal.Parse(txt_shomareh_mashin.Text) : decimal.Zero;
            // sh_mashin is kept in a field because every lookup and removal of the pending row
            // below filters on it.
            if (sh_mashin == decimal.Zero)
            {
                // The plate message ends the save without moving focus.
                Class_pelvevio.msg_mirilor_info("شماره ماشین را وارد نمائید");
                return;
            }

            // The settlement combo is set from the party's moien. It is 0 when that moien equals
            // the one configured in tbl_mirilor row 5 for this year, and 1 otherwise.
            decimal? reng_moien = db.tbl_mirilor.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_mirilor == 5m).reng_moien_FK;
            // The configured moien is read from the tbl_mirilor row with id 5 in the current
            // fiscal year. When its reng_moien_FK is null, the settlement combo keeps whatever the
            // user chose.
            if (reng_moien.HasValue)
            {
                // The party code is parsed again here, with the same zero fallback as at the
                // start.
                decimal cod_taraf_tasvieh = Class_pelvevio.contorl_null_text(txt_cod_taraf.Text) ? decimal.Parse(txt_cod_taraf.Text) : decimal.Zero;
                // Index 1 is chosen when the party's moien differs from the configured one and
                // index 0 when it matches. Each stored row turns this into noe_tasfieh as
                // SelectedIndex != 0, so a match stores false.
                cmb_tasvieh.SelectedIndex = Class_pelvevio.find_moien_id(cod_taraf_tasvieh) != reng_moien.Value ? 1 : 0;
                // Writing the parsed number back drops leading zeros; a party code typed as "0012"
                // is shown afterwards as "12".
                txt_cod_taraf.Text = cod_taraf_tasvieh.ToString();
            }
            // A nonzero manual weight from frm_add_wazn marks the ticket as entered by hand.
            sabt_dast = frm_add_wazn.wazn_dasti != decimal.Zero;

            // Two-weighing mode. A pending row for this plate turns the current reading into the
            // second weighing; without one, the reading is stored as pending.
            if (two_wazn)
            {
                // first_wazn_khali and first_wazn_por are tested in two separate if statements
                // rather than an if-else, so with both flags set both blocks would run in turn.
                if (first_wazn_khali)
                {
                    // With exist_data_in_temp set this block finishes a pending weighing; without
                    // it, it either updates an edited ticket or records a new first weighing.
                    if (exist_data_in_temp)
                    {
                        // The pending row is matched on fiscal year, plate number, weighbridge
                        // type and the exact date text. A truck whose first weighing was stored
                        // under another date is not found here, and nothing is saved in this
                        // branch.
                        tbl_temp_baskool temp = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                        // When no pending row matches, nothing in this branch runs and the handler
                        // goes on to the print prompt and the list reload.
                        if (temp != null)
                        {
                            // A negative amount means the full weight is below the empty weight.
                            // The ticket is refused before anything is written.
                            if (mablagh_kol < decimal.Zero)
                            {
                                // mablagh_kol is the amount left by mohasebeh(). This negative
                                // test runs before the zero retry, so a negative amount is never
                                // recalculated.
                                Class_pelvevio.rad_alert("وزن پر کمتر از وزن  خالی است");
                                return;
                            }
                            // A zero amount is recalculated up to six times before the save is
                            // given up. This gives mohasebeh() a chance to pick up values that are
                            // not yet set.
                            int tekrar = 0;
                            // The loop runs only while the amount is exactly zero. A nonzero
                            // amount from any of the first five recalculations ends the loop and
                            // lets the save continue; reaching a sixth pass ends the handler with
                            // the zero-amount alert.
                            while (mablagh_kol == decimal.Zero)
                            {
                                tekrar++;
                                mohasebeh();
                                if (tekrar > 5)
                                {
                                    Class_pelvevio.rad_alert("مبلغ وارده صفراست \nلطفا دقت کنید");
                                    return;
                                }
                            }
                            // With a pending row present, an edit updates the stored ticket;
                            // otherwise a new ticket is built from the pending row.
                            if (is_edit)
                            {
                                // A fresh context is opened so that the edited ticket and its
                                // invoices are read from the database rather than from earlier
                                // tracked state.
                                db = new DatabaseContext();
                                // The edited ticket is found by fiscal year, weighbridge type and
                                // frm_edit_baskool_sabt.sh_factor, the serial handed over by the
                                // edit form. If none matches, nothing in this branch is written
                                // and the form is not cleared.
                                tbl_baskool_sabt baskool = db.tbl_baskool_sabt
                                    .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                    .Where(a => a.noe_factor == noe_baskool)
                                    .Where(a => a.sh_factor == frm_edit_baskool_sabt.sh_factor)
                                    .FirstOrDefault();
                                if (baskool != null)
                                {
                                    // In this branch the national code is taken from the form,
                                    // while the stored date is left as it was.
                                    baskool.cod_meli = decimal.Parse(txt_cod_meli.Text);
                                    baskool.cod_taraf = decimal.Parse(txt_cod_taraf.Text);
                                    baskool.name_ranandeh = txt__name_ranandeh.Text;
                                    // The weights come from the text boxes rather than the khali
                                    // and por fields, so they are stored as the user last saw
                                    // them.
                                    baskool.wazn_khali = decimal.Parse(wazn_khali.Text);
                                    baskool.wazn_por = decimal.Parse(wazn_por.Text);
                                    // The net weight is read from txt_wazn_khales as typed or
                                    // shown, not computed here.
                                    baskool.wazn_khales = decimal.Parse(txt_wazn_khales.Text);
                                    baskool.nerkh = decimal.Parse(txt_nerkh.Text);
                                    baskool.adress = sharh;
                                    baskool.cod_kala = decimal.Parse(txt_cod.Text);
                                    // The amount comes from the mab_kol box, which was checked
                                    // earlier to be neither empty nor "0".
                                    baskool.mablagh_khales = decimal.Parse(mab_kol.Text);
                                    // noe_tasfieh is false for combo index 0 and true for any
                                    // other index.
                                    baskool.noe_tasfieh = cmb_tasvieh.SelectedIndex != 0;
                                    baskool.shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text);
                                    baskool.name_ranandeh = txt__name_ranandeh.Text;
                                    // sabt_dasti records whether frm_add_wazn held a manual weight
                                    // when the save began.
                                    baskool.sabt_dasti = sabt_dast;
                                    // The unloading address is written only when beton is set; an
                                    // empty box stores string.Empty. Without beton the stored
                                    // address is left untouched.
                                    if (beton)
                                    {
                                        baskool.Adress_takhlieh = !string.IsNullOrEmpty(txt_Adress_takhlieh.Text) ? txt_Adress_takhlieh.Text : string.Empty;
                                    }
                                    // The ticket is saved before the invoice is rebuilt, because
                                    // the new invoice copies its fields and id from the stored
                                    // ticket.
                                    db.SaveChanges();
                                    // The manual-weight flags are cleared right after the ticket
                                    // is stored, so the next ticket starts as a scale reading.
                                    sabt_dast = false;
                                    frm_add_wazn.wazn_dasti = decimal.Zero;
                                    // A new context is opened after the ticket commit, and the
                                    // invoice queries and deletions below run on it.
                                    db = new DatabaseContext();
                                    // A voucher number is taken and passed through
                                    // control_sh_sanad_in_net before any ledger row is written.
                                    // clear_sh_sanadInNet releases it after both rows are in.
                                    decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                                    // The result of control_sh_sanad_in_net replaces the proposed
                                    // number; it is the one written to both ledger rows and later
                                    // passed to clear_sh_sanadInNet when the type posts.
                                    sanad = control_sh_sanad_in_net(sanad);
                                    // The warehouse invoice number may not have been passed in by
                                    // the edit form. It is then looked up through the ticket id,
                                    // and a result of zero means no linked invoice exists.
                                    if (frm_edit_baskool_sabt.sh_factor_anbar == decimal.Zero)
                                    {
                                        // FirstOrDefault over a sequence of decimals returns zero
                                        // when no invoice is linked, so the hand-over value then
                                        // stays zero.
                                        frm_edit_baskool_sabt.sh_factor_anbar = db.tbl_factor
                                            .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.id_baskool_FK == baskool.id)
                                            .Select(n => n.sh_factor.Value)
                                            .FirstOrDefault();
                                    }
                                    // The old invoice must match the fiscal year, the type, the
                                    // handed-over number and this ticket's id, so an invoice with
                                    // the same number linked to another ticket is left alone.
                                    List<tbl_factor> factors = db.tbl_factor
                                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.sh_factor == frm_edit_baskool_sabt.sh_factor_anbar && n.id_baskool_FK == baskool.id)
                                        .ToList();
                                    // An empty list leads to the alert branch. The replacement
                                    // invoice is created in both cases.
                                    if (factors.Count > 0)
                                    {
                                        // If several invoices match, each is removed, and
                                        // sh_factor ends up holding the number of the last one
                                        // processed.
                                        foreach (tbl_factor recTbl_factor in factors)
                                        {
                                            // The old invoice number is kept before its row is
                                            // removed, so the rebuilt invoice gets the same
                                            // number. A stored zero falls back to the next invoice
                                            // id.
                                            sh_factor = recTbl_factor.sh_factor.Value != decimal.Zero ? recTbl_factor.sh_factor.Value : Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                                            // Removal runs invoice first, then its lines, then its
                                            // ledger rows. Each is saved one at a time, and the
                                            // lines and ledger rows are found by the old invoice's
                                            // id, which stays readable on the removed entity.
                                            db.tbl_factor.Remove(recTbl_factor);
                                            db.SaveChanges();
                                            List<tbl_factor_item> items = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == recTbl_factor.id_tbl_factor).ToList();
                                            foreach (tbl_factor_item old_item in items)
                                            {
                                                db.tbl_factor_item.Remove(old_item);
                                                db.SaveChanges();
                                            }
                                            // Both ledger rows of the old voucher are found
                                            // through id_tbl_factor_Fk and removed one by one. The
                                            // old voucher number is not reused; the rebuilt
                                            // posting uses the number reserved before this loop.
                                            List<tbl_hesab> hesabs = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == recTbl_factor.id_tbl_factor).ToList();
                                            foreach (tbl_hesab old_hesab in hesabs)
                                            {
                                                db.tbl_hesab.Remove(old_hesab);
                                                db.SaveChanges();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A missing invoice only raises an alert. The code still
                                        // goes on to create a new invoice, so editing a ticket
                                        // without one adds one.
                                        Class_pelvevio.rad_alert("شماره " + sh_factor + " از نوع " + lbl_name_form.Text + " وجود ندارد");
                                    }
                                    // The static hand-over value is cleared so that the next edit
                                    // does not reuse this invoice number.
                                    frm_edit_baskool_sabt.sh_factor_anbar = decimal.Zero;
                                    // The rebuilt invoice points back to the ticket through
                                    // id_baskool_FK, which is how later edits find it.
                                    tbl_factor factor = new tbl_factor
                                    {
                                        id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                        cod_visitor = decimal.Zero,
                                        id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                                        system_cod = system_cod,
                                        date_factor = baskool.date,
                                        sh_factor = sh_factor,
                                        noe_faktor_FK = baskool.noe_factor,
                                        takhfifat = decimal.Zero,
                                        haml_kala = decimal.Zero,
                                        karmozd = decimal.Zero,
                                        maliyat = decimal.Zero,
                                        cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                        des_kol = sharh,
                                        des_movaghat = sharh,
                                        des_factor_bedun_sanad = sharh,
                                        id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                                        factor_movaghat = false,
                                        id_baskool_FK = baskool.id
                                    };
                                    // The new invoice id comes from
                                    // find_max_id_tbl_factor_in_tbl_factor, called while the
                                    // object is built and after any old invoice has been deleted.
                                    db.tbl_factor.Add(factor);
                                    // The invoice is saved before its line is built, so the line's
                                    // id_tbl_factor_FK refers to a stored invoice.
                                    db.SaveChanges();
                                    // One invoice line per ticket. The quantity is the net weight
                                    // and the price is the ticket rate, so the line total matches
                                    // the ticket amount.
                                    tbl_factor_item item = new tbl_factor_item
                                    {
                                        id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                                        id_tbl_tafsili_Fk = baskool.cod_kala,
                                        tedad = baskool.wazn_khales,
                                        tedad_joz = decimal.Zero,
                                        nerkh = baskool.nerkh,
                                        mab_takh = decimal.Zero,
                                        maliyat = decimal.Zero,
                                        id_tbl_factor_FK = factor.id_tbl_factor,
                                        des_record = factor.des_kol,
                                        id_tbl_anbar_FK = decimal.Zero,
                                        id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                                    };
                                    // The line's product is the ticket's cod_kala and des_record
                                    // copies the invoice description. For example, wazn_khales
                                    // 15600 at nerkh 2500 gives a line worth 39000000.
                                    db.tbl_factor_item.Add(item);
                                    db.SaveChanges();
                                    // When noe_baskool_sanad_darad is false, no ledger rows are
                                    // written for this ticket and clear_sh_sanadInNet is not
                                    // called.
                                    if (noe_baskool_sanad_darad)
                                    {
                                        // Weighbridge types above 20 debit the party and credit
                                        // system_cod. Lower types do the reverse. Both rows carry
                                        // the same voucher number and the same amount, so the
                                        // voucher balances. For example, mablagh_khales 1200000
                                        // gives mab_bed 1200000 on one side and mab_bes 1200000 on
                                        // the other.
                                        if (noe_baskool > 20)
                                        {
                                            // Party row: the ticket amount goes to mab_bed under
                                            // the party code. Each row gets its own id_yekta from
                                            // find_max_id_yekta_in_tbl_hesab and is saved before
                                            // the next id is requested.
                                            db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                            db.SaveChanges();
                                            // The counter row for system_cod carries the same
                                            // amount in mab_bes, the same voucher number and the
                                            // same invoice id, so a later edit finds and removes
                                            // both rows together.
                                            db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                            db.SaveChanges();
                                        }
                                        else
                                        {
                                            // For types up to 20 the party row is the credit side;
                                            // noe_baskool 20 lands here and 21 in the branch
                                            // above.
                                            db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                            db.SaveChanges();
                                            // system_cod takes the debit side here, again for the
                                            // full ticket amount.
                                            db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                            db.SaveChanges();
                                        }
                                        // The voucher number taken for this save is released once
                                        // its two rows exist.
                                        clear_sh_sanadInNet(sanad);
                                    }
                                    // The pending row is deleted in a new context once the final
                                    // ticket and its postings exist.
                                    db = new DatabaseContext();
                                    // The lookup runs on the fresh context, so the pending row is
                                    // read from the database again rather than taken from the
                                    // instance loaded under the earlier context.
                                    tbl_temp_baskool temp_hazf = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                                    if (temp_hazf != null)
                                    {
                                        db.tbl_temp_baskool.Remove(temp_hazf);
                                    }
                                    // SaveChanges runs even when no pending row was found; it then
                                    // has nothing to write.
                                    db.SaveChanges();
                                    // Edits report through message_update, new final tickets
                                    // through message_save.
                                    frm_example.message_update();
                                    // The weight summary reads the saved ticket, so it shows what
                                    // was stored rather than the raw form text.
                                    Class_pelvevio.rad_alert("شماره ماشین " + baskool.shomareh_mashin + "\n   وزن خالی " + baskool.wazn_khali + "\nوزن پر " + baskool.wazn_por + "وزن خالـص" + baskool.wazn_khales);
                                    // AlarmMandehHesab follows each save in this handler, after
                                    // the ledger rows for the party exist.
                                    AlarmMandehHesab();
                                }
                            }
                            else
                            {
                                // A new final ticket is built from the pending row. The arrival
                                // time (time_v) and the empty weight come from that row, and the
                                // second weighing supplies the full weight and the exit time. For
                                // example, por 30000 and temp.wazn_khali 12000 give wazn_khales
                                // 18000.
                                tbl_baskool_sabt baskool = new tbl_baskool_sabt
                                {
                                    adress = sharh,
                                    cod_meli = decimal.Parse(txt_cod_meli.Text),
                                    cod_taraf = decimal.Parse(txt_cod_taraf.Text),
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    name_ranandeh = txt__name_ranandeh.Text,
                                    noe_factor = noe_baskool,
                                    shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text),
                                    sh_factor = decimal.Parse(txt_sh_factor.Text),
                                    time_v = temp.time_v,
                                    time_kh = lbl_time.Text,
                                    wazn_por = por,
                                    wazn_khali = temp.wazn_khali,
                                    wazn_khales = por - temp.wazn_khali,
                                    mablagh_khales = mablagh_kol,
                                    nerkh = nerkh_sarfasl,
                                    date = txt_date.Text,
                                    cod_kala = decimal.Parse(txt_cod.Text),
                                    noe_tasfieh = cmb_tasvieh.SelectedIndex != 0,
                                    sabt_dasti = sabt_dast,
                                    Adress_takhlieh = beton ? txt_Adress_takhlieh.Text : string.Empty
                                };
                                // The ticket is saved once so that baskool.id exists. It is then
                                // saved again with the figures from the latest mohasebeh() run. So
                                // the stored net weight is khales, not the por - temp.wazn_khali
                                // value set just above.
                                db.tbl_baskool_sabt.Add(baskool);
                                // The first SaveChanges gives the ticket its id, which the invoice
                                // below needs for id_baskool_FK.
                                db.SaveChanges();
                                baskool.time_kh = lbl_time.Text;
                                baskool.wazn_por = por;
                                // khales is the net weight from the last mohasebeh() run,
                                // including any run made by the zero-amount retry.
                                baskool.wazn_khales = khales;
                                baskool.nerkh = nerkh_sarfasl;
                                baskool.mablagh_khales = mablagh_kol;
                                // The second save stores the refreshed figures before the invoice
                                // line copies wazn_khales and nerkh from the ticket.
                                db.SaveChanges();
                                // The invoice number comes from
                                // find_max_sh_factor_by_noe_faktor_FK for this type, a separate
                                // source from the ticket's sh_factor serial.
                                tbl_factor factor = new tbl_factor
                                {
                                    id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                    cod_visitor = decimal.Zero,
                                    id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                                    system_cod = system_cod,
                                    date_factor = baskool.date,
                                    sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_baskool),
                                    noe_faktor_FK = baskool.noe_factor,
                                    takhfifat = decimal.Zero,
                                    haml_kala = decimal.Zero,
                                    karmozd = decimal.Zero,
                                    maliyat = decimal.Zero,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    des_kol = sharh,
                                    des_movaghat = sharh,
                                    des_factor_bedun_sanad = sharh,
                                    id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                                    factor_movaghat = false,
                                    id_baskool_FK = baskool.id
                                };
                                db.tbl_factor.Add(factor);
                                // Saved before the line so the line's id_tbl_factor_FK refers to a
                                // stored invoice.
                                db.SaveChanges();
                                tbl_factor_item item = new tbl_factor_item
                                {
                                    id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                                    id_tbl_tafsili_Fk = baskool.cod_kala,
                                    tedad = baskool.wazn_khales,
                                    tedad_joz = decimal.Zero,
                                    nerkh = baskool.nerkh,
                                    mab_takh = decimal.Zero,
                                    maliyat = decimal.Zero,
                                    id_tbl_factor_FK = factor.id_tbl_factor,
                                    des_record = factor.des_kol,
                                    id_tbl_anbar_FK = decimal.Zero,
                                    id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                                };
                                db.tbl_factor_item.Add(item);
                                db.SaveChanges();
                                // Here the next voucher number is read before the posting flag is
                                // tested, but it goes through control_sh_sanad_in_net and into
                                // ledger rows only when the type posts.
                                decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                                if (noe_baskool_sanad_darad)
                                {
                                    sanad = control_sh_sanad_in_net(sanad);
                                    // Same direction rule as the other branches. Above 20 the
                                    // party is debited and system_cod is credited; otherwise the
                                    // sides swap. Both rows share sanad.
                                    if (noe_baskool > 20)
                                    {
                                        // For noe_baskool above 20 the party is debited with the
                                        // full ticket amount.
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                    }
                                    else
                                    {
                                        // For noe_baskool 20 or below the party row is the credit
                                        // side and system_cod the debit side.
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                    }
                                    // The voucher number is released after its pair of rows.
                                    clear_sh_sanadInNet(sanad);
                                }
                                // The pending row is removed only after the final ticket, invoice
                                // and postings are stored.
                                db = new DatabaseContext();
                                // Opened after all postings, so the removal of the pending row
                                // runs on a context with no other tracked changes.
                                tbl_temp_baskool temp_hazf = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                                if (temp_hazf != null)
                                {
                                    db.tbl_temp_baskool.Remove(temp_hazf);
                                }
                                db.SaveChanges();
                                // message_save reports a new final ticket; the edit path above
                                // uses message_update instead.
                                frm_example.message_save();
                                Class_pelvevio.rad_alert("شماره ماشین " + baskool.shomareh_mashin + "\n   وزن خالی " + baskool.wazn_khali + "\nوزن پر " + baskool.wazn_por + "وزن خالـص" + baskool.wazn_khales);
                                AlarmMandehHesab();
                                // The form is cleared and the next serial is shown, ready for the
                                // next truck.
                                clear_data();
                                txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                            }
                            // Focus returns to the plate box with its text selected, whether or
                            // not a pending row was found, so the next plate can be typed over it.
                            txt_shomareh_mashin.Focus();
                            txt_shomareh_mashin.SelectAll();
                        }
                    }
                    else
                    {
                        // Editing in two-weighing mode with no pending row updates the stored
                        // ticket directly from the form fields.
                        if (is_edit)
                        {
                            db = new DatabaseContext();
                            tbl_baskool_sabt baskool = db.tbl_baskool_sabt
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Where(a => a.noe_factor == noe_baskool)
                                .Where(a => a.sh_factor == frm_edit_baskool_sabt.sh_factor)
                                .FirstOrDefault();
                            if (baskool != null)
                            {
                                // Unlike the pending-row edit, this path copies the date from the
                                // form, so an edit can move the ticket to another date in the
                                // fiscal year; cod_meli is not updated here.
                                baskool.date = txt_date.Text;
                                baskool.cod_taraf = decimal.Parse(txt_cod_taraf.Text);
                                baskool.name_ranandeh = txt__name_ranandeh.Text;
                                baskool.wazn_khali = decimal.Parse(wazn_khali.Text);
                                baskool.wazn_por = decimal.Parse(wazn_por.Text);
                                baskool.wazn_khales = decimal.Parse(txt_wazn_khales.Text);
                                baskool.nerkh = decimal.Parse(txt_nerkh.Text);
                                baskool.adress = sharh;
                                baskool.cod_kala = decimal.Parse(txt_cod.Text);
                                baskool.mablagh_khales = decimal.Parse(mab_kol.Text);
                                baskool.noe_tasfieh = cmb_tasvieh.SelectedIndex != 0;
                                baskool.shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text);
                                baskool.name_ranandeh = txt__name_ranandeh.Text;
                                baskool.sabt_dasti = sabt_dast;
                                if (beton)
                                {
                                    baskool.Adress_takhlieh = !string.IsNullOrEmpty(txt_Adress_takhlieh.Text) ? txt_Adress_takhlieh.Text : string.Empty;
                                }
                                // The ticket is committed first, because the invoice and ledger
                                // rows below read their values from it.
                                db.SaveChanges();
                                // sabt_dast is cleared after the ticket commit, so the stored
                                // sabt_dasti still reflects the state at the start of the save.
                                sabt_dast = false;
                                frm_add_wazn.wazn_dasti = decimal.Zero;
                                db = new DatabaseContext();
                                decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                                // The voucher number is reserved before the invoice search, so it
                                // is taken even when the type does not post to the ledger.
                                sanad = control_sh_sanad_in_net(sanad);
                                // Falls back to the invoice linked to this ticket's id when the
                                // edit form left the number at zero.
                                if (frm_edit_baskool_sabt.sh_factor_anbar == decimal.Zero)
                                {
                                    frm_edit_baskool_sabt.sh_factor_anbar = db.tbl_factor
                                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.id_baskool_FK == baskool.id)
                                        .Select(n => n.sh_factor.Value)
                                        .FirstOrDefault();
                                }
                                // The search again requires this ticket's id, so only its own
                                // invoice is replaced.
                                List<tbl_factor> factors = db.tbl_factor
                                    .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.sh_factor == frm_edit_baskool_sabt.sh_factor_anbar && n.id_baskool_FK == baskool.id)
                                    .ToList();
                                if (factors.Count > 0)
                                {
                                    foreach (tbl_factor recTbl_factor in factors)
                                    {
                                        // The rebuilt invoice reuses this number. Only when the
                                        // old one was zero is a fresh value taken.
                                        sh_factor = recTbl_factor.sh_factor.Value != decimal.Zero ? recTbl_factor.sh_factor.Value : Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                                        // The invoice, its lines and its ledger rows are deleted
                                        // in that order, each with its own SaveChanges.
                                        db.tbl_factor.Remove(recTbl_factor);
                                        db.SaveChanges();
                                        List<tbl_factor_item> items = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == recTbl_factor.id_tbl_factor).ToList();
                                        foreach (tbl_factor_item old_item in items)
                                        {
                                            db.tbl_factor_item.Remove(old_item);
                                            db.SaveChanges();
                                        }
                                        List<tbl_hesab> hesabs = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == recTbl_factor.id_tbl_factor).ToList();
                                        foreach (tbl_hesab old_hesab in hesabs)
                                        {
                                            db.tbl_hesab.Remove(old_hesab);
                                            db.SaveChanges();
                                        }
                                    }
                                    // The hand-over number is cleared and a fresh context is
                                    // opened before the new invoice is added.
                                    frm_edit_baskool_sabt.sh_factor_anbar = decimal.Zero;
                                    // The fresh context is opened only when old invoices were
                                    // deleted; when none were found, the replacement is added on
                                    // the same context.
                                    db = new DatabaseContext();
                                }
                                else
                                {
                                    // Only an alert. A new invoice is still created below.
                                    Class_pelvevio.rad_alert("شماره " + sh_factor + " از نوع " + lbl_name_form.Text + " وجود ندارد");
                                }
                                // The rebuilt invoice keeps sh_factor from the deleted invoice, or
                                // the field's earlier value when none was found, which is also the
                                // number the alert just showed.
                                tbl_factor factor = new tbl_factor
                                {
                                    id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                    cod_visitor = decimal.Zero,
                                    id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                                    system_cod = system_cod,
                                    date_factor = baskool.date,
                                    sh_factor = sh_factor,
                                    noe_faktor_FK = baskool.noe_factor,
                                    takhfifat = decimal.Zero,
                                    haml_kala = decimal.Zero,
                                    karmozd = decimal.Zero,
                                    maliyat = decimal.Zero,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    des_kol = sharh,
                                    des_movaghat = sharh,
                                    des_factor_bedun_sanad = sharh,
                                    id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                                    factor_movaghat = false,
                                    id_baskool_FK = baskool.id
                                };
                                db.tbl_factor.Add(factor);
                                db.SaveChanges();
                                tbl_factor_item item = new tbl_factor_item
                                {
                                    id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                                    id_tbl_tafsili_Fk = baskool.cod_kala,
                                    tedad = baskool.wazn_khales,
                                    tedad_joz = decimal.Zero,
                                    nerkh = baskool.nerkh,
                                    mab_takh = decimal.Zero,
                                    maliyat = decimal.Zero,
                                    id_tbl_factor_FK = factor.id_tbl_factor,
                                    des_record = factor.des_kol,
                                    id_tbl_anbar_FK = decimal.Zero,
                                    id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                                };
                                // One line for the whole ticket, with quantity from the stored net
                                // weight and price from the stored rate.
                                db.tbl_factor_item.Add(item);
                                db.SaveChanges();
                                if (noe_baskool_sanad_darad)
                                {
                                    // Same two-row voucher as elsewhere. The direction is chosen
                                    // by noe_baskool against 20, and the amount is the stored
                                    // mablagh_khales.
                                    if (noe_baskool > 20)
                                    {
                                        // Above 20: party debit, system_cod credit, both for
                                        // mablagh_khales.
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                    }
                                    else
                                    {
                                        // 20 or below: party credit, system_cod debit, both for
                                        // mablagh_khales.
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                    }
                                    clear_sh_sanadInNet(sanad);
                                }
                            }
                            // message_update and AlarmMandehHesab run even when no ticket matched
                            // the edit serial.
                            frm_example.message_update();
                            AlarmMandehHesab();
                        }
                        else
                        {
                            // The first weighing with the empty weight first is stored only as a
                            // pending row. Full weight, net weight and amount stay zero until the
                            // second weighing, and time_kh "0" marks that no exit time exists yet.
                            tbl_temp_baskool temp = new tbl_temp_baskool
                            {
                                adress = sharh,
                                cod_taraf = decimal.Parse(txt_cod_taraf.Text),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                name_ranandeh = txt__name_ranandeh.Text,
                                noe_factor = noe_baskool,
                                shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text),
                                sh_factor = decimal.Parse(txt_sh_factor.Text),
                                time_kh = "0",
                                time_v = lbl_time.Text,
                                wazn_por = decimal.Zero,
                                wazn_khali = khali,
                                wazn_khales = decimal.Zero,
                                mablagh_khales = decimal.Zero,
                                nerkh = nerkh_sarfasl,
                                date = txt_date.Text,
                                cod_kala = decimal.Parse(txt_cod.Text),
                                noe_tasfieh = cmb_tasvieh.SelectedIndex != 0
                            };
                            // The pending row is saved on the current context. No invoice or
                            // ledger row exists for this truck until the second weighing completes
                            // it.
                            db.tbl_temp_baskool.Add(temp);
                            db.SaveChanges();
                            // The save message appears although only a pending row was written.
                            frm_example.message_save();
                            AlarmMandehHesab();
                        }
                        // The form is reset both after an edit and after storing a pending
                        // weighing.
                        clear_data();
                        txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                        txt_shomareh_mashin.Focus();
                        txt_shomareh_mashin.SelectAll();
                    }
                }
                // Handles trucks whose first weighing is the full one. Its structure follows the
                // empty-first block, with the roles of the two weights swapped.
                if (first_wazn_por)
                {
                    if (exist_data_in_temp)
                    {
                        // Matched on the same fiscal year, plate, type and exact date text as the
                        // empty-first lookup.
                        tbl_temp_baskool temp = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                        if (temp != null)
                        {
                            // Same guard: a negative amount means the full reading is lighter than
                            // the empty one.
                            if (mablagh_kol < decimal.Zero)
                            {
                                // The negative-amount guard runs before anything is written, as in
                                // the empty-first block.
                                Class_pelvevio.rad_alert("وزن پر کمتر از وزن  خالی است");
                                return;
                            }
                            // mohasebeh() is retried while the amount stays zero. After the sixth
                            // pass the save is abandoned with an alert.
                            int tekrar = 0;
                            while (mablagh_kol == decimal.Zero)
                            {
                                tekrar++;
                                mohasebeh();
                                if (tekrar > 5)
                                {
                                    Class_pelvevio.rad_alert("مبلغ وارده صفراست \nلطفا دقت کنید");
                                    return;
                                }
                            }
                            // The final ticket combines the pending full weight with the empty
                            // weight now on the scale. The arrival time comes from the pending row
                            // and the exit time is the current label.
                            tbl_baskool_sabt baskool = new tbl_baskool_sabt
                            {
                                adress = sharh,
                                cod_meli = decimal.Parse(txt_cod_meli.Text),
                                cod_taraf = decimal.Parse(txt_cod_taraf.Text),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                name_ranandeh = txt__name_ranandeh.Text,
                                noe_factor = noe_baskool,
                                shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text),
                                sh_factor = decimal.Parse(txt_sh_factor.Text),
                                time_v = temp.time_v,
                                time_kh = lbl_time.Text,
                                wazn_por = temp.wazn_por,
                                wazn_khali = khali,
                                wazn_khales = khali - temp.wazn_por,
                                mablagh_khales = mablagh_kol,
                                nerkh = nerkh_sarfasl,
                                date = txt_date.Text,
                                cod_kala = decimal.Parse(txt_cod.Text),
                                noe_tasfieh = cmb_tasvieh.SelectedIndex != 0,
                                sabt_dasti = sabt_dast,
                                Adress_takhlieh = beton ? txt_Adress_takhlieh.Text : string.Empty
                            };
                            // The first save gives the ticket its id. The lines after it overwrite
                            // the net weight and amount with the figures from the latest
                            // calculation before saving again.
                            db.tbl_baskool_sabt.Add(baskool);
                            // The first save gives the ticket its id for the invoice's
                            // id_baskool_FK.
                            db.SaveChanges();
                            baskool.time_kh = lbl_time.Text;
                            // wazn_khali is set to khali again, and the next line replaces the net
                            // weight with khales from the latest calculation.
                            baskool.wazn_khali = khali;
                            baskool.wazn_khales = khales;
                            baskool.nerkh = nerkh_sarfasl;
                            baskool.mablagh_khales = mablagh_kol;
                            // The second save stores the refreshed figures before the invoice and
                            // its line copy them.
                            db.SaveChanges();
                            // As in the empty-first path, the invoice number is the next one for
                            // this type, not the ticket serial.
                            tbl_factor factor = new tbl_factor
                            {
                                id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                cod_visitor = decimal.Zero,
                                id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                                system_cod = system_cod,
                                date_factor = baskool.date,
                                sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_baskool),
                                noe_faktor_FK = baskool.noe_factor,
                                takhfifat = decimal.Zero,
                                haml_kala = decimal.Zero,
                                karmozd = decimal.Zero,
                                maliyat = decimal.Zero,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                des_kol = sharh,
                                des_movaghat = sharh,
                                des_factor_bedun_sanad = sharh,
                                id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                                factor_movaghat = false,
                                id_baskool_FK = baskool.id
                            };
                            db.tbl_factor.Add(factor);
                            // Stored before the line so the line points at a saved invoice.
                            db.SaveChanges();
                            tbl_factor_item item = new tbl_factor_item
                            {
                                id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                                id_tbl_tafsili_Fk = baskool.cod_kala,
                                tedad = baskool.wazn_khales,
                                tedad_joz = decimal.Zero,
                                nerkh = baskool.nerkh,
                                mab_takh = decimal.Zero,
                                maliyat = decimal.Zero,
                                id_tbl_factor_FK = factor.id_tbl_factor,
                                des_record = factor.des_kol,
                                id_tbl_anbar_FK = decimal.Zero,
                                id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                            };
                            db.tbl_factor_item.Add(item);
                            db.SaveChanges();
                            if (noe_baskool_sanad_darad)
                            {
                                // Here the voucher number is reserved only when the type posts to
                                // the ledger at all.
                                decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                                sanad = control_sh_sanad_in_net(sanad);
                                // Types above 20 debit the party; 20 and below credit it.
                                // system_cod always takes the opposite side for the same amount.
                                if (noe_baskool > 20)
                                {
                                    // Above 20: the party row is the debit side.
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                }
                                else
                                {
                                    // 20 or below: the party row is the credit side and system_cod
                                    // the debit side.
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                }
                                // The voucher number is released only after both ledger rows are
                                // saved.
                                clear_sh_sanadInNet(sanad);
                            }
                            // A fresh context is used for removing the pending row once postings
                            // are stored.
                            db = new DatabaseContext();
                            tbl_temp_baskool temp_hazf = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                            if (temp_hazf != null)
                            {
                                db.tbl_temp_baskool.Remove(temp_hazf);
                            }
                            // SaveChanges is called whether or not the pending row was found.
                            db.SaveChanges();
                            frm_example.message_save();
                            Class_pelvevio.rad_alert("شماره ماشین " + baskool.shomareh_mashin + "\n   وزن خالی " + baskool.wazn_khali + "\nوزن پر " + baskool.wazn_por + "وزن خالـص" + baskool.wazn_khales);
                            AlarmMandehHesab();
                            // After a completed second weighing the form is cleared, the next
                            // serial shown and focus returned to the plate box.
                            clear_data();
                            txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                            txt_shomareh_mashin.Focus();
                            txt_shomareh_mashin.SelectAll();
                        }
                    }
                    else
                    {
                        // With no pending row, an edit updates the stored ticket and rebuilds its
                        // invoice; otherwise the full weight is recorded as a new pending row.
                        if (is_edit)
                        {
                            db = new DatabaseContext();
                            // Same lookup of the edited ticket by fiscal year, type and the serial
                            // handed over by the edit form.
                            tbl_baskool_sabt baskool = db.tbl_baskool_sabt
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Where(a => a.noe_factor == noe_baskool)
                                .Where(a => a.sh_factor == frm_edit_baskool_sabt.sh_factor)
                                .FirstOrDefault();
                            if (baskool != null)
                            {
                                // The date and the other fields are copied from the form; cod_meli
                                // is not among them in this branch.
                                baskool.date = txt_date.Text;
                                baskool.cod_taraf = decimal.Parse(txt_cod_taraf.Text);
                                baskool.name_ranandeh = txt__name_ranandeh.Text;
                                baskool.wazn_khali = decimal.Parse(wazn_khali.Text);
                                baskool.wazn_por = decimal.Parse(wazn_por.Text);
                                baskool.wazn_khales = decimal.Parse(txt_wazn_khales.Text);
                                baskool.nerkh = decimal.Parse(txt_nerkh.Text);
                                baskool.adress = sharh;
                                baskool.cod_kala = decimal.Parse(txt_cod.Text);
                                baskool.mablagh_khales = decimal.Parse(mab_kol.Text);
                                baskool.noe_tasfieh = cmb_tasvieh.SelectedIndex != 0;
                                baskool.shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text);
                                baskool.name_ranandeh = txt__name_ranandeh.Text;
                                baskool.sabt_dasti = sabt_dast;
                                // sabt_dast is cleared just after it is copied into the ticket and
                                // before the commit, so the stored flag still reflects the manual
                                // weight.
                                sabt_dast = false;
                                if (beton)
                                {
                                    baskool.Adress_takhlieh = !string.IsNullOrEmpty(txt_Adress_takhlieh.Text) ? txt_Adress_takhlieh.Text : string.Empty;
                                    // For type 2 with beton set, the reference to the original
                                    // sales invoice is copied to the ticket and then onto the
                                    // rebuilt invoice.
                                    if (noe_baskool == 2)
                                    {
                                        // old_factor_forosh_by_bargashti_ is written only for type
                                        // 2 with beton set. Other tickets keep their stored
                                        // reference, which the rebuilt invoice then copies.
                                        baskool.old_factor_forosh_by_bargashti = old_factor_forosh_by_bargashti_;
                                    }
                                }
                                // The static manual weight is cleared before the commit; the flag
                                // already copied into the ticket is not affected.
                                frm_add_wazn.wazn_dasti = decimal.Zero;
                                // The ticket changes are committed before the linked invoice is
                                // rebuilt from them.
                                db.SaveChanges();
                                // The voucher number is taken and passed through
                                // control_sh_sanad_in_net before the invoice search, on every edit
                                // through this path.
                                decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                                sanad = control_sh_sanad_in_net(sanad);
                                // Same fallback lookup by ticket id when no invoice number was
                                // handed over.
                                if (frm_edit_baskool_sabt.sh_factor_anbar == decimal.Zero)
                                {
                                    // When no number was handed over, the invoice linked to this
                                    // ticket's id supplies it, or zero when none is linked.
                                    frm_edit_baskool_sabt.sh_factor_anbar = db.tbl_factor
                                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.id_baskool_FK == baskool.id)
                                        .Select(n => n.sh_factor.Value)
                                        .FirstOrDefault();
                                }
                                // This search filters on fiscal year, type and the handed-over
                                // number; the ticket id takes part only in the fallback lookup
                                // above.
                                List<tbl_factor> factors = db.tbl_factor
                                    .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.sh_factor == frm_edit_baskool_sabt.sh_factor_anbar)
                                    .ToList();
                                // When nothing matched, the alert shows the number in sh_factor,
                                // and that same number is used for the new invoice.
                                if (factors.Count > 0)
                                {
                                    foreach (tbl_factor recTbl_factor in factors)
                                    {
                                        // The number from the invoice being deleted carries over
                                        // to the replacement created below.
                                        sh_factor = recTbl_factor.sh_factor.Value != decimal.Zero ? recTbl_factor.sh_factor.Value : Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                                        // The invoice row is removed and saved before its lines
                                        // and ledger rows are loaded, each of which is then
                                        // deleted with its own save.
                                        db.tbl_factor.Remove(recTbl_factor);
                                        db.SaveChanges();
                                        List<tbl_factor_item> items = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == recTbl_factor.id_tbl_factor).ToList();
                                        foreach (tbl_factor_item old_item in items)
                                        {
                                            db.tbl_factor_item.Remove(old_item);
                                            db.SaveChanges();
                                        }
                                        List<tbl_hesab> hesabs = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == recTbl_factor.id_tbl_factor).ToList();
                                        foreach (tbl_hesab old_hesab in hesabs)
                                        {
                                            db.tbl_hesab.Remove(old_hesab);
                                            db.SaveChanges();
                                        }
                                    }
                                }
                                else
                                {
                                    // The alert does not stop the save; the replacement invoice is
                                    // created anyway.
                                    Class_pelvevio.rad_alert("شماره " + sh_factor + " از نوع " + lbl_name_form.Text + " وجود ندارد");
                                }
                                // The invoice number passed from the edit form is consumed here,
                                // so it must be zero before the next edit.
                                frm_edit_baskool_sabt.sh_factor_anbar = decimal.Zero;
                                // The replacement invoice also carries
                                // old_factor_forosh_by_bargashti from the ticket, so the reference
                                // stored on the ticket is kept on its invoice.
                                tbl_factor factor = new tbl_factor
                                {
                                    id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                    cod_visitor = decimal.Zero,
                                    id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                                    system_cod = system_cod,
                                    date_factor = baskool.date,
                                    sh_factor = sh_factor,
                                    noe_faktor_FK = baskool.noe_factor,
                                    takhfifat = decimal.Zero,
                                    haml_kala = decimal.Zero,
                                    karmozd = decimal.Zero,
                                    maliyat = decimal.Zero,
                                    cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                    des_kol = sharh,
                                    des_movaghat = sharh,
                                    des_factor_bedun_sanad = sharh,
                                    id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                                    factor_movaghat = false,
                                    id_baskool_FK = baskool.id,
                                    old_factor_forosh_by_bargashti = baskool.old_factor_forosh_by_bargashti
                                };
                                // Stored before the line that refers to it.
                                db.tbl_factor.Add(factor);
                                db.SaveChanges();
                                tbl_factor_item item = new tbl_factor_item
                                {
                                    id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                                    id_tbl_tafsili_Fk = baskool.cod_kala,
                                    tedad = baskool.wazn_khales,
                                    tedad_joz = decimal.Zero,
                                    nerkh = baskool.nerkh,
                                    mab_takh = decimal.Zero,
                                    maliyat = decimal.Zero,
                                    id_tbl_factor_FK = factor.id_tbl_factor,
                                    des_record = factor.des_kol,
                                    id_tbl_anbar_FK = decimal.Zero,
                                    id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                                };
                                db.tbl_factor_item.Add(item);
                                db.SaveChanges();
                                if (noe_baskool_sanad_darad)
                                {
                                    // Posting direction depends only on noe_baskool, with the same
                                    // split at 20 as on every other save path.
                                    if (noe_baskool > 20)
                                    {
                                        // Above 20: the party is debited, system_cod credited in
                                        // the next row.
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                    }
                                    else
                                    {
                                        // 20 or below: the party is credited, system_cod debited
                                        // in the next row.
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                        db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                        db.SaveChanges();
                                    }
                                    // Releases the voucher number reserved above.
                                    clear_sh_sanadInNet(sanad);
                                }
                                // A pending row for the same plate, type and date is removed if
                                // one exists, even though this path did not read it.
                                db = new DatabaseContext();
                                tbl_temp_baskool temp_hazf = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                                if (temp_hazf != null)
                                {
                                    db.tbl_temp_baskool.Remove(temp_hazf);
                                    // Here SaveChanges runs only when a pending row was removed.
                                    db.SaveChanges();
                                }
                                // Edit completion uses message_update, and the weight summary
                                // comes from the stored ticket.
                                frm_example.message_update();
                                Class_pelvevio.rad_alert("شماره ماشین " + baskool.shomareh_mashin + "\n   وزن خالی " + baskool.wazn_khali + "\nوزن پر " + baskool.wazn_por + "وزن خالـص" + baskool.wazn_khales);
                                AlarmMandehHesab();
                            }
                        }
                        else
                        {
                            // The first weighing with the full weight first is stored as pending.
                            // Only por is kept, and the empty weight, net weight and amount wait
                            // for the second weighing.
                            tbl_temp_baskool temp = new tbl_temp_baskool
                            {
                                adress = sharh,
                                cod_taraf = decimal.Parse(txt_cod_taraf.Text),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                name_ranandeh = txt__name_ranandeh.Text,
                                noe_factor = noe_baskool,
                                shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text),
                                sh_factor = decimal.Parse(txt_sh_factor.Text),
                                time_kh = "0",
                                time_v = lbl_time.Text,
                                wazn_por = por,
                                wazn_khali = decimal.Zero,
                                wazn_khales = decimal.Zero,
                                mablagh_khales = decimal.Zero,
                                nerkh = nerkh_sarfasl,
                                date = txt_date.Text,
                                cod_kala = decimal.Parse(txt_cod.Text),
                                noe_tasfieh = cmb_tasvieh.SelectedIndex != 0
                            };
                            // Only the full weight and entry time are kept; time_kh "0" stays
                            // until the second weighing fills in the exit time.
                            db.tbl_temp_baskool.Add(temp);
                            db.SaveChanges();
                            frm_example.message_save();
                            AlarmMandehHesab();
                            // The form is cleared for the next truck once the pending row is
                            // stored.
                            clear_data();
                            txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                            txt_shomareh_mashin.Focus();
                            txt_shomareh_mashin.SelectAll();
                        }
                    }
                }
            }
            else
            {
                // Single-weighing mode with the empty weight first only shows a message; nothing
                // is saved.
                if (first_wazn_khali)
                {
                    // This branch writes nothing. After the message the handler still reaches the
                    // print prompt and the list reload.
                    Class_pelvevio.msg_mirilor_info("شما در حالت یک بار توزین شود و  وزن روی نشاندهنده بعنوان وزن خالیست را در نظر گرفته اید نوع باسکول\n" + noe_baskool);
                }
                // Single weighing saves the final ticket at once, with no pending row.
                if (first_wazn_por)
                {
                    // Editing in single-weighing mode updates the stored ticket and rebuilds its
                    // invoice and ledger rows from the form.
                    if (is_edit)
                    {
                        db = new DatabaseContext();
                        // Same lookup by fiscal year, type and the serial handed over by the edit
                        // form; no match leaves this branch without writes.
                        tbl_baskool_sabt baskool = db.tbl_baskool_sabt
                            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Where(a => a.noe_factor == noe_baskool)
                            .Where(a => a.sh_factor == frm_edit_baskool_sabt.sh_factor)
                            .FirstOrDefault();
                        if (baskool != null)
                        {
                            // The date comes from the form, so the edited ticket and its rebuilt
                            // invoice take the new date.
                            baskool.date = txt_date.Text;
                            baskool.cod_taraf = decimal.Parse(txt_cod_taraf.Text);
                            baskool.name_ranandeh = txt__name_ranandeh.Text;
                            baskool.wazn_khali = decimal.Parse(wazn_khali.Text);
                            baskool.wazn_por = decimal.Parse(wazn_por.Text);
                            baskool.wazn_khales = decimal.Parse(txt_wazn_khales.Text);
                            baskool.nerkh = decimal.Parse(txt_nerkh.Text);
                            baskool.adress = sharh;
                            baskool.cod_kala = decimal.Parse(txt_cod.Text);
                            baskool.mablagh_khales = decimal.Parse(mab_kol.Text);
                            baskool.noe_tasfieh = cmb_tasvieh.SelectedIndex != 0;
                            baskool.shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text);
                            baskool.name_ranandeh = txt__name_ranandeh.Text;
                            baskool.sabt_dasti = sabt_dast;
                            // The flag is cleared just after being copied into the ticket, before
                            // the commit.
                            sabt_dast = false;
                            if (beton)
                            {
                                baskool.Adress_takhlieh = !string.IsNullOrEmpty(txt_Adress_takhlieh.Text) ? txt_Adress_takhlieh.Text : string.Empty;
                                // For type 2 with beton set, the value in
                                // old_factor_forosh_by_bargashti_ replaces the reference stored on
                                // the ticket.
                                if (noe_baskool == 2)
                                {
                                    baskool.old_factor_forosh_by_bargashti = old_factor_forosh_by_bargashti_;
                                }
                            }
                            frm_add_wazn.wazn_dasti = decimal.Zero;
                            // The ticket is stored before its invoice and ledger rows are
                            // regenerated.
                            db.SaveChanges();
                            // The voucher number is reserved on every edit in this mode, before it
                            // is known whether an old invoice exists.
                            decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                            sanad = control_sh_sanad_in_net(sanad);
                            // When the edit form gave no invoice number, the one linked to this
                            // ticket is looked up.
                            if (frm_edit_baskool_sabt.sh_factor_anbar == decimal.Zero)
                            {
                                frm_edit_baskool_sabt.sh_factor_anbar = db.tbl_factor
                                    .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.id_baskool_FK == baskool.id)
                                    .Select(n => n.sh_factor.Value)
                                    .FirstOrDefault();
                            }
                            // As in the full-first edit, the search uses fiscal year, type and
                            // number, without the ticket id.
                            List<tbl_factor> factors = db.tbl_factor
                                .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == noe_baskool && n.sh_factor == frm_edit_baskool_sabt.sh_factor_anbar)
                                .ToList();
                            if (factors.Count > 0)
                            {
                                foreach (tbl_factor recTbl_factor in factors)
                                {
                                    // The number of the deleted invoice is reused for the new one,
                                    // unless it was zero.
                                    sh_factor = recTbl_factor.sh_factor.Value != decimal.Zero ? recTbl_factor.sh_factor.Value : Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor();
                                    db.tbl_factor.Remove(recTbl_factor);
                                    db.SaveChanges();
                                    List<tbl_factor_item> items = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == recTbl_factor.id_tbl_factor).ToList();
                                    foreach (tbl_factor_item old_item in items)
                                    {
                                        db.tbl_factor_item.Remove(old_item);
                                        db.SaveChanges();
                                    }
                                    List<tbl_hesab> hesabs = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == recTbl_factor.id_tbl_factor).ToList();
                                    foreach (tbl_hesab old_hesab in hesabs)
                                    {
                                        db.tbl_hesab.Remove(old_hesab);
                                        db.SaveChanges();
                                    }
                                }
                            }
                            else
                            {
                                // Nothing to delete is reported, but a new invoice is still
                                // written.
                                Class_pelvevio.rad_alert("شماره " + sh_factor + " از نوع " + lbl_name_form.Text + " وجود ندارد");
                            }
                            // The static invoice number is reset so that it does not leak into the
                            // next edit.
                            frm_edit_baskool_sabt.sh_factor_anbar = decimal.Zero;
                            // The replacement invoice keeps the recovered number and copies the
                            // ticket's sales-invoice reference.
                            tbl_factor factor = new tbl_factor
                            {
                                id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                                cod_visitor = decimal.Zero,
                                id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                                system_cod = system_cod,
                                date_factor = baskool.date,
                                sh_factor = sh_factor,
                                noe_faktor_FK = baskool.noe_factor,
                                takhfifat = decimal.Zero,
                                haml_kala = decimal.Zero,
                                karmozd = decimal.Zero,
                                maliyat = decimal.Zero,
                                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                                des_kol = sharh,
                                des_movaghat = sharh,
                                des_factor_bedun_sanad = sharh,
                                id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                                factor_movaghat = false,
                                id_baskool_FK = baskool.id,
                                old_factor_forosh_by_bargashti = baskool.old_factor_forosh_by_bargashti
                            };
                            db.tbl_factor.Add(factor);
                            db.SaveChanges();
                            tbl_factor_item item = new tbl_factor_item
                            {
                                id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                                id_tbl_tafsili_Fk = baskool.cod_kala,
                                tedad = baskool.wazn_khales,
                                tedad_joz = decimal.Zero,
                                nerkh = baskool.nerkh,
                                mab_takh = decimal.Zero,
                                maliyat = decimal.Zero,
                                id_tbl_factor_FK = factor.id_tbl_factor,
                                des_record = factor.des_kol,
                                id_tbl_anbar_FK = decimal.Zero,
                                id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                            };
                            db.tbl_factor_item.Add(item);
                            db.SaveChanges();
                            if (noe_baskool_sanad_darad)
                            {
                                // Same balanced pair of ledger rows. The party side and the
                                // system_cod side swap when noe_baskool is 20 or below.
                                if (noe_baskool > 20)
                                {
                                    // Above 20: party debit first, then system_cod credit.
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                }
                                else
                                {
                                    // 20 or below: party credit first, then system_cod debit.
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                    db.SaveChanges();
                                }
                                // Releases the reserved voucher number after posting.
                                clear_sh_sanadInNet(sanad);
                            }
                            // Any pending row with the same plate, type and date is removed too,
                            // and saved only when one was found.
                            db = new DatabaseContext();
                            tbl_temp_baskool temp_hazf = db.tbl_temp_baskool.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.shomareh_mashin == sh_mashin && n.noe_factor == noe_baskool && n.date == txt_date.Text);
                            if (temp_hazf != null)
                            {
                                db.tbl_temp_baskool.Remove(temp_hazf);
                                db.SaveChanges();
                            }
                            frm_example.message_update();
                            Class_pelvevio.rad_alert("شماره ماشین " + baskool.shomareh_mashin + "\n   وزن خالی " + baskool.wazn_khali + "\nوزن پر " + baskool.wazn_por + "وزن خالـص" + baskool.wazn_khales);
                            AlarmMandehHesab();
                        }
                    }
                    else
                    {
                        // For a new single-weighing ticket, an empty user description falls back
                        // to the generated summary.
                        if (txt_sharh.Visible && sharh == string.Empty)
                        {
                            // The summary is rebuilt with the values current at this point, namely
                            // nerkh_sarfasl as refreshed from the rate box and the serial now in
                            // txt_sh_factor, so it can differ from the summary built at the start.
                            sharh = "پلاک[" + txt_shomareh_mashin.Text + "]راننده[" + txt__name_ranandeh.Text + "]پر[ " + wazn_por.Text + "]خالص[ " + khales + "]بار[" + txt_name.Text + "]نرخ[ " + Class_pelvevio.seh_noghteh(nerkh_sarfasl) + "]ساعت[" + lbl_time.Text + "]سریال[" + txt_sh_factor.Text + "]نوع[" + noe_baskool + "]";
                        }
                        // A single weighing gives entry and exit the same time from lbl_time, and
                        // wazn_khales is por - khali; for example, 25400 and 9800 give 15600. The
                        // sales-invoice reference comes from the static
                        // frm_sh_factor.sh_factor_forosh.
                        tbl_baskool_sabt baskool = new tbl_baskool_sabt
                        {
                            adress = sharh,
                            cod_meli = decimal.Parse(txt_cod_meli.Text),
                            cod_taraf = decimal.Parse(txt_cod_taraf.Text),
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            name_ranandeh = txt__name_ranandeh.Text,
                            noe_factor = noe_baskool,
                            shomareh_mashin = decimal.Parse(txt_shomareh_mashin.Text),
                            sh_factor = decimal.Parse(txt_sh_factor.Text),
                            time_kh = lbl_time.Text,
                            time_v = lbl_time.Text,
                            wazn_por = por,
                            wazn_khali = khali,
                            wazn_khales = por - khali,
                            mablagh_khales = mablagh_kol,
                            nerkh = nerkh_sarfasl,
                            date = txt_date.Text,
                            cod_kala = decimal.Parse(txt_cod.Text),
                            noe_tasfieh = cmb_tasvieh.SelectedIndex != 0,
                            sabt_dasti = sabt_dast,
                            Adress_takhlieh = beton ? txt_Adress_takhlieh.Text : string.Empty,
                            old_factor_forosh_by_bargashti = frm_sh_factor.sh_factor_forosh
                        };
                        db.tbl_baskool_sabt.Add(baskool);
                        // Saved once, with no second refresh, so the stored net weight is por -
                        // khali rather than khales.
                        db.SaveChanges();
                        // The invoice takes the next number for this type, and the ticket's new id
                        // links it back through id_baskool_FK.
                        tbl_factor factor = new tbl_factor
                        {
                            id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(),
                            cod_visitor = decimal.Zero,
                            id_tbl_tafsili_Fk = baskool.cod_taraf.Value,
                            system_cod = system_cod,
                            date_factor = baskool.date,
                            sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe_baskool),
                            noe_faktor_FK = baskool.noe_factor,
                            takhfifat = decimal.Zero,
                            haml_kala = decimal.Zero,
                            karmozd = decimal.Zero,
                            maliyat = decimal.Zero,
                            cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                            des_kol = sharh,
                            des_movaghat = sharh,
                            des_factor_bedun_sanad = sharh,
                            id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK,
                            factor_movaghat = false,
                            id_baskool_FK = baskool.id,
                            old_factor_forosh_by_bargashti = frm_sh_factor.sh_factor_forosh
                        };
                        db.tbl_factor.Add(factor);
                        db.SaveChanges();
                        tbl_factor_item item = new tbl_factor_item
                        {
                            id_tbl_faktor_item = decimal.Parse(Class_pelvevio.find_max_id_tbl_factor_item().ToString()),
                            id_tbl_tafsili_Fk = baskool.cod_kala,
                            tedad = baskool.wazn_khales,
                            tedad_joz = decimal.Zero,
                            nerkh = baskool.nerkh,
                            mab_takh = decimal.Zero,
                            maliyat = decimal.Zero,
                            id_tbl_factor_FK = factor.id_tbl_factor,
                            des_record = factor.des_kol,
                            id_tbl_anbar_FK = decimal.Zero,
                            id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK
                        };
                        db.tbl_factor_item.Add(item);
                        db.SaveChanges();
                        // Only posting types reserve a voucher number here.
                        if (noe_baskool_sanad_darad)
                        {
                            // The voucher number is requested only for types that post ledger
                            // rows.
                            decimal sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
                            sanad = control_sh_sanad_in_net(sanad);
                            // Same posting rule. Types above 20 debit the party and credit
                            // system_cod; 20 and below do the opposite. Both rows use one voucher
                            // number.
                            if (noe_baskool > 20)
                            {
                                // Above 20: the party row takes mab_bed.
                                db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                db.SaveChanges();
                                db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                db.SaveChanges();
                            }
                            else
                            {
                                // 20 or below: the party row takes mab_bes and system_cod takes
                                // mab_bed.
                                db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = baskool.cod_taraf, des = baskool.adress, mab_bes = baskool.mablagh_khales, mab_bed = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                db.SaveChanges();
                                db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sanad, date_sanad = baskool.date, id_tbl_tafsili_FK = system_cod, des = baskool.adress, mab_bed = baskool.mablagh_khales, mab_bes = decimal.Zero, id_tbl_sale_mali_FK = baskool.id_tbl_sale_mali_FK, id_tbl_factor_Fk = factor.id_tbl_factor, cod_karbar = frm_login.cod_karbar_tbl_sale_mali, noe_sanad = decimal.One });
                                db.SaveChanges();
                            }
                            // The voucher number reserved for this ticket is released.
                            clear_sh_sanadInNet(sanad);
                        }
                        // The sales invoice reference is cleared once this ticket and its invoice
                        // hold it.
                        frm_sh_factor.sh_factor_forosh = decimal.Zero;
                        // message_save, then the weight summary read from the stored ticket.
                        frm_example.message_save();
                        Class_pelvevio.rad_alert("شماره ماشین " + baskool.shomareh_mashin + "\n   وزن خالی " + baskool.wazn_khali + "\nوزن پر " + baskool.wazn_por + "وزن خالـص" + baskool.wazn_khales);
                        AlarmMandehHesab();
                        // clear_data() and the next serial prepare the form for another truck;
                        // focus then moves to the plate box.
                        clear_data();
                        txt_sh_factor.Text = max_sh_factor_by_noe_factor(noe_baskool).ToString();
                    }
                    // Reached after both the edit and the new save in this mode.
                    txt_shomareh_mashin.Focus();
                    txt_shomareh_mashin.SelectAll();
                }
            }

            // The print prompt follows every path that reaches here, including those where no
            // branch above saved anything.
            if (BehComponents.MessageBoxFarsi.Show("آیا پرینت این شماره باسکول صادر گردد ؟", "آرین ", (BehComponents.MessageBoxFarsiButtons)4, (BehComponents.MessageBoxFarsiIcon)2, (BehComponents.MessageBoxFarsiDefaultButton)0) == DialogResult.Yes)
            {
                // print_by_class runs only on Yes; any other answer skips printing.
                print_by_class();
            }
            // The manual-weight flags are cleared on every exit through this point.
            sabt_dast = false;
            // The static manual weight on frm_add_wazn is reset here as well, so it cannot carry
            // over into the next ticket even where a branch above did not clear it.
            frm_add_wazn.wazn_dasti = decimal.Zero;
            // The ticket list is reloaded so that it shows this save.
            Fill_Lst_Baskool_Sabt();
        }
    }
}
