/*
 * Reprices the stock lines of stored invoices at the average rate for each item up to the invoice
 * date, and rebalances the matching ledger rows so each entry still balances. After a
 * confirmation, form-level lists are loaded once, then each invoice type from FindNoeFactors is
 * processed on its own, oldest invoice first. For each invoice, FillDataByIdFactorAndIdtafsil
 * refills the shared item and ledger lists, and every line whose recomputed amount differs from
 * its ledger row is corrected in a DatabaseContext. Types 24, 21 and 2 differ only in which ledger
 * side is rewritten and which row absorbs the difference.
 */
using Classic.DTOs;
using Classic.DTOs.ErrorHandle;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using Stimulsoft.Report;
using AutocompleteMenuNS;
using System.Windows.Forms;
using PosInterface;
using Classic.Models;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Stimulsoft.Base.Json;
using Telerik.WinControls.Primitives;
using Stimulsoft.Base.Drawing;
using System.Management.Instrumentation;
using Classic.DTOs.Motevasetkharid;
using Stimulsoft.Report.Components;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        /// <summary>
        /// Runs the whole repricing after the user confirms, then reports how many lines changed
        /// for each invoice type. It relies on state shared across the form: ReadData fills
        /// tbl_factordto, lst_tbl_settingDto and tbl_tafsil_end_dto, and each
        /// FillDataByIdFactorAndIdtafsil call is read back through List_tbl_factor_item and
        /// List_tbl_hesab. Any change that is saved goes straight to the database. The closing
        /// completion message appears whenever the user answers Yes, even if CheckIsSuccess fails
        /// and nothing is processed.
        /// </summary>
        private void InsertData()
        {
            // This info message asks the user to take a backup and run the negative-balance trace
            // first. It appears before the confirmation, so it shows even when the user then
            // answers No.
            Class_pelvevio.msg_mirilor_info(" حتما قبل از اجرای این آیتم ، بکاب گرفته و ردیابی خطای مانده منفی را بزنید ");

            // Only a Yes answer continues. Any other answer leaves the method without showing any
            // further message.
            DialogResult result = BehComponents.MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                  // Processing only happens when CheckIsSuccess returns true. When it returns
                  // false, the loop is skipped and only the completion message follows.
                  if (CheckIsSuccess())
                {

                    // Loads the invoice, settings and item-detail collections that the loop below
                    // filters. It runs once per run, not once per invoice type.
                    ReadData();





                    // Each value is an invoice-type code. Only codes 24, 21 and 2 have a repricing
                    // branch below. Any other code that has invoices is opened in a context and
                    // then left unchanged, with no report.
                    decimal[] findNoeFactors = FindNoeFactors();





                    for (int i = 0; i < findNoeFactors.Length; i++)
                    {
                        decimal NoeFactor = findNoeFactors[i];
                        // Cleared for each type, so an item with a bad average rate is reported
                        // once per invoice type rather than once per run.
                        codsarfaslkhataByBaha = new List<codsarfaslkhataByBaha>();


                        // Rebuilt for each type so that it holds only invoices whose noe_faktor_FK
                        // equals the current code.
                        List_tbl_factor = new List<factor_ByHandleError>();
                        
                        // Display name for the type. It is taken from the first settings row whose
                        // noe_faktor matches the code, and it is used in progress, report and
                        // empty-data messages.
                        string name_vorodi_or_khoroji = lst_tbl_settingDto
                               .FirstOrDefault(n => n.noe_faktor == NoeFactor)

                                .name_vorodi_or_khoroji;
                        // Deferred query. It is only evaluated by the Any check and the AddRange
                        // below, against the collection ReadData filled.
                        var gtbl_factordto = tbl_factordto.Where(n => n.noe_faktor_FK == NoeFactor)

                               .OrderBy(n => n.date_factor);

                        if (gtbl_factordto.Any())
                        {

                            // Sorts by date and then by id, so invoices on the same date are
                            // always processed in the same order. Each invoice is repriced only
                            // after every earlier one of this type has been handled.
                            List_tbl_factor.AddRange(gtbl_factordto.OrderBy(n => n.date_factor).ThenBy(n => n.id_tbl_factor));












                            // Counts lines that were saved for the current type only.
                            // Alarm_bad_radyabi receives it once the type's loop ends.
                            decimal countAll = 0;

                            // One context serves every invoice of this type. Tracked rows and
                            // pending states carry over from one line to the next until
                            // SaveChanges or Reload clears them.
                            using (var db = new DatabaseContext())
                            {




                                // For type 24, the item's ledger row is on the credit side
                                // (mab_bes). The difference goes to the debit row of the invoice's
                                // own detail account.
                                if (NoeFactor == 24)
                                {


                                    foreach (var factor in List_tbl_factor)
                                    {

                                        // A false return skips the invoice entirely. After a true
                                        // return, List_tbl_factor_item and List_tbl_hesab are read
                                        // as the current invoice's lines and ledger rows.
                                        if (!FillDataByIdFactorAndIdtafsil(factor))
                                            continue;





                                        // With no lines, nothing is repriced for this invoice and
                                        // the next one starts.
                                        if (List_tbl_factor_item.Any())
                                        {
                                            foreach (var factoritem in List_tbl_factor_item)
                                            {

                                                {

                                                    // Average rate of this item's detail account up to
                                                    // the invoice date. Every amount for the line is
                                                    // computed from it.
                                                    var nerkh_ta_tarikh_id_taf = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new
                                                              (factor.date_factor,
                                                              factoritem.id_tbl_tafsili_Fk.Value);


                                                    // A rate of 1 or less is treated as wrong. The line
                                                    // is still repriced, but at rate 1, so its amount
                                                    // becomes its total unit count.
                                                    if (nerkh_ta_tarikh_id_taf <= 1)
                                                    {
                                                        // Adds the account to the error list and shows the
                                                        // warning only the first time it appears in this
                                                        // invoice type.
                                                        if (codsarfaslkhataByBaha.All(n => n.Id_tafsil != factoritem.id_tbl_tafsili_Fk))
                                                        {
                                                            var codsarfaslkhataByBahafrm = new codsarfaslkhataByBaha
                                                            {
                                                                Id_tafsil = factoritem.id_tbl_tafsili_Fk.Value,
                                                                Idsalemali = frm_login.id_tbl_sale_mali

                                                            };

                                                            codsarfaslkhataByBaha.Add(codsarfaslkhataByBahafrm);
                                                            // Tells the user that this account's average rate is
                                                            // wrong and must be corrected before running the
                                                            // trace again. The loop continues after the message
                                                            // is dismissed.
                                                            Class_pelvevio.msg_mirilor_info($"سرفصل {factoritem.id_tbl_tafsili_Fk} دارای نرخ متوسط اشتباه میباشد" +
                                                                " \nحتما اصلاح شود و دوباره این ردیابی را بعد از اصلاح بزنید"
                                                                );
                                                            ;
                                                        }

                                                        // Only in this branch is the fallback rate also
                                                        // written to the line's nerkh field. It stays an
                                                        // in-memory value unless the line is marked modified
                                                        // and saved below.
                                                        nerkh_ta_tarikh_id_taf = 1;
                                                        factoritem.nerkh = nerkh_ta_tarikh_id_taf;
                                                    }


                                                    // zirvahed is the number of sub-units per main unit
                                                    // for the line's account. It comes from the first
                                                    // matching row in tbl_tafsil_end_dto.
                                                    var zirvahed = tbl_tafsil_end_dto.FirstOrDefault(n => n.id_tbl_tafsil_FK == factoritem.id_tbl_tafsili_Fk).zirvahed;


                                                    // Converts whole units to sub-units before the
                                                    // sub-unit count is added.
                                                    var gaz = factoritem.tedad.Value
                                                        * zirvahed;


                                                    var amar = gaz + factoritem.tedad_joz.Value;
                                                    // Total sub-units times rate, rounded to 5 decimals.
                                                    // For example, tedad 3, zirvahed 12 and tedad_joz 5
                                                    // give 41 sub-units, and at rate 2.5 that is 102.5.
                                                    var mab_nahaee = Math.Round(amar * nerkh_ta_tarikh_id_taf, 5);




                                                    // Ledger row for this line, taken from the cached
                                                    // list. SingleOrDefault throws
                                                    // InvalidOperationException if two rows point to the
                                                    // same line. If no row exists, the line is skipped.
                                                    var findid_yektahesabbyid_tbl_faktor_item
                                                        = List_tbl_hesab
                                                        .SingleOrDefault(n => n.id_tbl_faktor_item_FK == factoritem.id_tbl_faktor_item);



                                                    if (findid_yektahesabbyid_tbl_faktor_item != null)
                                                    {


                                                        // An unchanged amount means nothing to do, so no
                                                        // dialog, save or count happens for this line.
                                                        if (mab_nahaee
                                                            != findid_yektahesabbyid_tbl_faktor_item.mab_bes)
                                                        {

                                                            // Progress dialog showing the type name, invoice
                                                            // date, invoice number and item account.
                                                            WaitingDialog.ShowDialog(
                                                             $"در حال قیمت گذاری مجدد {name_vorodi_or_khoroji}" + "تاریخ فاکتور" + $"{factor.date_factor}" + " \n"
                                                             + $" شماره فاکتور {factor.sh_factor} " + "\nکد کالا" + $" : {factoritem.id_tbl_tafsili_Fk}"
                                                             );






                                                            // Marking the line Modified attaches it to the
                                                            // context, so the next SaveChanges writes its new
                                                            // rate along with the ledger rows.
                                                            factoritem.nerkh = nerkh_ta_tarikh_id_taf;
                                                            db.Entry(factoritem).State = EntityState.Modified;







                                                            // The old credit is kept before overwriting, because
                                                            // the counter row must have exactly this amount
                                                            // taken back out.
                                                            decimal mab_tmp = findid_yektahesabbyid_tbl_faktor_item.mab_bes.Value;
                                                            // Loads the tracked row by its unique key, so the
                                                            // change goes through the context rather than the
                                                            // cached list entry.
                                                            var updateRecordtbl_hesab_Mavad = db.tbl_hesab
                                                                .SingleOrDefault(n => n.id_yekta_tbl_hesab
                                                              == findid_yektahesabbyid_tbl_faktor_item.id_yekta_tbl_hesab);

                                                            updateRecordtbl_hesab_Mavad.mab_bes = mab_nahaee;

                                                            db.Entry(updateRecordtbl_hesab_Mavad).State = EntityState.Modified;



                                                            // After removal, later lookups in the cached list
                                                            // for this invoice can no longer match this row.
                                                            List_tbl_hesab.Remove(findid_yektahesabbyid_tbl_faktor_item);


                                                            // Counter entry: the first cached row of this
                                                            // invoice posted to the invoice's own detail account
                                                            // that has a positive debit.
                                                            var find_cod_taraf = List_tbl_hesab.FirstOrDefault(n =>
                                                            n.id_tbl_factor_Fk == factor.id_tbl_factor
                                                              && n.id_tbl_tafsili_FK == factor.id_tbl_tafsili_Fk
                                                              && n.mab_bed > 0);



                                                            if (find_cod_taraf != null)
                                                            {


                                                                // If the context already tracks this row, EF returns
                                                                // the tracked instance. Adjustments from several
                                                                // lines of one invoice then build up on the same
                                                                // object.
                                                                var updateRecordfind_cod_taraf =
                                                                 db.tbl_hesab
                                                                        .SingleOrDefault(n => n.id_yekta_tbl_hesab
                                                              == find_cod_taraf.id_yekta_tbl_hesab);


                                                                // Takes the old credit back out of the debit, before
                                                                // the new amount is added.
                                                                var updateRecordfind_cod_taraf_tmp =
                                                                updateRecordfind_cod_taraf.mab_bed - mab_tmp

                                                                ;

                                                                updateRecordfind_cod_taraf.mab_bed
                                                                    = updateRecordfind_cod_taraf_tmp;


                                                                // Net effect: new debit = debit − old credit + new
                                                                // credit. For example, debit 500, old 120 and new
                                                                // 150 give 530.
                                                                var updateRecordfind_cod_taraf_nahaee =
                                                                    updateRecordfind_cod_taraf.mab_bed + mab_nahaee;


                                                                updateRecordfind_cod_taraf.mab_bed
                                                                    = updateRecordfind_cod_taraf_nahaee;


                                                                db.Entry(updateRecordfind_cod_taraf).State = EntityState.Modified;






                                                                // Saves only when a counter entry was found.
                                                                // Otherwise the item and credit changes are undone
                                                                // in this context.
                                                                db.SaveChanges();


                                                                // Counted only after SaveChanges returns, so the
                                                                // count covers only repricings that were written.
                                                                countAll++;
                                                            }





                                                            else
                                                            {
                                                                // Reloading restores the credit row's stored values,
                                                                // and detaching the line drops its pending rate
                                                                // change. The next SaveChanges in this context then
                                                                // writes neither of them.
                                                                db.Entry(updateRecordtbl_hesab_Mavad).Reload();
                                                                db.Entry(factoritem).State = EntityState.Detached;
                                                            }

                                                            // Closes the progress dialog and repaints the form
                                                            // before the next line.
                                                            WaitingDialog.CloseDialog();
                                                            this.Refresh();
                                                            WaitingDialog.CloseDialog();
                                                        }


                                                    }












                                                }

                                            }





                                        }




                                    }




                                    // Reports how many lines of this type were saved. It runs even
                                    // when the count is zero.
                                    Alarm_bad_radyabi(countAll, name_vorodi_or_khoroji);
                                }







                                else if (NoeFactor == 21)
                                {


                                    // For type 21, the item's ledger row is on the credit side.
                                    // The difference goes to the invoice's expense row for
                                    // cod_hazineh_mavad_masrafi. The line's nerkh field is not
                                    // written in this branch.
                                    foreach (var factor in List_tbl_factor)
                                    {

                                        // As in the other branches, the cached item and ledger
                                        // lists are only valid for this invoice after a true
                                        // return.
                                        if (!FillDataByIdFactorAndIdtafsil(factor))
                                            continue;



                                        if (List_tbl_factor_item.Any())
                                        {
                                            foreach (var factoritem in List_tbl_factor_item)
                                            {

                                                {

                                                    // Same rate lookup as type 24: the item's average
                                                    // rate up to the invoice date.
                                                    var nerkh_ta_tarikh_id_taf = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new
                                                              (factor.date_factor,
                                                              factoritem.id_tbl_tafsili_Fk.Value);


                                                    // A rate of 1 or less is reported once per type and
                                                    // replaced by 1. Unlike type 24, the line's nerkh is
                                                    // left as it was.
                                                    if (nerkh_ta_tarikh_id_taf <= 1)
                                                    {
                                                        if (codsarfaslkhataByBaha.All(n => n.Id_tafsil != factoritem.id_tbl_tafsili_Fk))
                                                        {
                                                            var codsarfaslkhataByBahafrm = new codsarfaslkhataByBaha
                                                            {
                                                                Id_tafsil = factoritem.id_tbl_tafsili_Fk.Value,
                                                                Idsalemali = frm_login.id_tbl_sale_mali

                                                            };

                                                            codsarfaslkhataByBaha.Add(codsarfaslkhataByBahafrm);
                                                            Class_pelvevio.msg_mirilor_info($"سرفصل {factoritem.id_tbl_tafsili_Fk} دارای نرخ متوسط اشتباه میباشد" +
                                                                " \nحتما اصلاح شود و دوباره این ردیابی را بعد از اصلاح بزنید"
                                                                );
                                                            ;
                                                        }

                                                        nerkh_ta_tarikh_id_taf = 1;
                                                    }


                                                    // Sub-units per main unit for the item, used to turn
                                                    // tedad into sub-units.
                                                    var zirvahed = tbl_tafsil_end_dto.FirstOrDefault(n => n.id_tbl_tafsil_FK == factoritem.id_tbl_tafsili_Fk).zirvahed;


                                                    var gaz = factoritem.tedad.Value
                                                        * zirvahed;


                                                    var amar = gaz + factoritem.tedad_joz.Value;
                                                    // Same formula as type 24: (tedad × zirvahed +
                                                    // tedad_joz) × rate, rounded to 5 decimals.
                                                    var mab_nahaee = Math.Round(amar * nerkh_ta_tarikh_id_taf, 5);




                                                    // The line's ledger row from the cached list. If
                                                    // there is more than one, an exception is thrown; if
                                                    // there is none, the line is skipped.
                                                    var updateRecordtbl_hesab_Mavad
                                                        = List_tbl_hesab
                                                     .SingleOrDefault(n => n.id_tbl_faktor_item_FK == factoritem.id_tbl_faktor_item);



                                                    if (updateRecordtbl_hesab_Mavad != null)
                                                    {


                                                        // Compared with the credit (mab_bes), because in
                                                        // this type the item is credited.
                                                        if (mab_nahaee
                                                            != updateRecordtbl_hesab_Mavad.mab_bes)
                                                        {

                                                            WaitingDialog.ShowDialog(
                                                             $"در حال قیمت گذاری مجدد {name_vorodi_or_khoroji}" + "تاریخ فاکتور" + $"{factor.date_factor}" + " \n"
                                                             + $" شماره فاکتور {factor.sh_factor} " + "\nکد کالا" + $" : {factoritem.id_tbl_tafsili_Fk}"
                                                             );




                                                            // The old credit is saved so the same amount can
                                                            // later be taken off the expense row.
                                                            var mab_mavad_masrafi = updateRecordtbl_hesab_Mavad.mab_bes.Value;

                                                            // Tracked copy of the same ledger row. Writing to it
                                                            // changes the database on save; the cached list
                                                            // entry keeps the old figure.
                                                            var updateRecordtbl_hesab_Kala = db.tbl_hesab
                                                                .SingleOrDefault(n => n.id_yekta_tbl_hesab
                                                              == updateRecordtbl_hesab_Mavad.id_yekta_tbl_hesab);

                                                            updateRecordtbl_hesab_Kala.mab_bes = mab_nahaee;

                                                            db.Entry(updateRecordtbl_hesab_Kala).State = EntityState.Modified;

                                                            // The expense row is the single row of this invoice
                                                            // posted to cod_hazineh_mavad_masrafi that has no
                                                            // invoice-line link. If there are two,
                                                            // SingleOrDefault throws.
                                                            var updateRecordtbl_hesab_Masraf =
                                                                db.tbl_hesab.Where(a => a.id_tbl_factor_Fk == factor.id_tbl_factor)
                                                                .Where(a => a.id_tbl_tafsili_FK == cod_hazineh_mavad_masrafi)
                                                                .Where(a => a.id_tbl_faktor_item_FK == null)
                                                                .SingleOrDefault();

                                                            // Without an expense row the item change is undone
                                                            // and nothing is saved or counted.
                                                            if (updateRecordtbl_hesab_Masraf == null)
                                                            {
                                                                // Reload throws away the new credit so that a later
                                                                // SaveChanges for another line does not save it.
                                                                db.Entry(updateRecordtbl_hesab_Kala).Reload();
                                                                WaitingDialog.CloseDialog();
                                                            }
                                                            if (updateRecordtbl_hesab_Masraf != null)
                                                            {

                                                                // Takes the old credit out of the expense debit. The
                                                                // step below then adds the new one, so the debit
                                                                // shifts by exactly the repricing difference.
                                                                updateRecordtbl_hesab_Masraf.mab_bed =
                                                                    updateRecordtbl_hesab_Masraf.mab_bed - mab_mavad_masrafi;


                                                                updateRecordtbl_hesab_Masraf.mab_bed =
                                                                    updateRecordtbl_hesab_Masraf.mab_bed + mab_nahaee;



                                                                db.Entry(updateRecordtbl_hesab_Masraf).State = EntityState.Modified;
                                                                db.SaveChanges();
                                                                // The count rises only after both rows have been
                                                                // saved together.
                                                                countAll++;


                                                                WaitingDialog.CloseDialog();
                                                                this.Refresh();
                                                                WaitingDialog.CloseDialog();
                                                            }
                                                        }


                                                    }










                                                }




                                            }





                                        }




                                    }




                                    // Reports the saved count for type 21.
                                    Alarm_bad_radyabi(countAll, name_vorodi_or_khoroji);
                                }



                                else if (NoeFactor == 2)
                                {

                                    // For type 2, the sides are swapped: the item's ledger row is
                                    // a debit (mab_bed), and the expense row's credit (mab_bes)
                                    // takes the difference.
                                    foreach (var factor in List_tbl_factor)
                                    {

                                        if (!FillDataByIdFactorAndIdtafsil(factor))
                                            continue;



                                        if (List_tbl_factor_item.Any())
                                        {
                                            foreach (var factoritem in List_tbl_factor_item)
                                            {

                                                {

                                                    // Same average-rate lookup up to the invoice date as
                                                    // in the other branches.
                                                    var nerkh_ta_tarikh_id_taf = class_report.mab_motevaset_har_sarfasl_ta_tarikh_new
                                                              (factor.date_factor,
                                                              factoritem.id_tbl_tafsili_Fk.Value);


                                                    if (nerkh_ta_tarikh_id_taf <= 1)
                                                    {
                                                        if (codsarfaslkhataByBaha.All(n => n.Id_tafsil != factoritem.id_tbl_tafsili_Fk))
                                                        {
                                                            var codsarfaslkhataByBahafrm = new codsarfaslkhataByBaha
                                                            {
                                                                Id_tafsil = factoritem.id_tbl_tafsili_Fk.Value,
                                                                Idsalemali = frm_login.id_tbl_sale_mali

                                                            };

                                                            codsarfaslkhataByBaha.Add(codsarfaslkhataByBahafrm);
                                                            Class_pelvevio.msg_mirilor_info($"سرفصل {factoritem.id_tbl_tafsili_Fk} دارای نرخ متوسط اشتباه میباشد" +
                                                                " \nحتما اصلاح شود و دوباره این ردیابی را بعد از اصلاح بزنید"
                                                                );
                                                            ;
                                                        }

                                                        nerkh_ta_tarikh_id_taf = 1;
                                                    }
                                                    // As in the other branches, the sub-unit factor
                                                    // comes from the first item-detail row for the
                                                    // account.
                                                    var zirvahed = tbl_tafsil_end_dto.FirstOrDefault(n => n.id_tbl_tafsil_FK == factoritem.id_tbl_tafsili_Fk).zirvahed;


                                                    var gaz = factoritem.tedad.Value
                                                        * zirvahed;


                                                    var amar = gaz + factoritem.tedad_joz.Value;
                                                    // Same rounded amount formula. For example, tedad 2,
                                                    // zirvahed 10, tedad_joz 0 and rate 4 give 80.
                                                    var mab_nahaee = Math.Round(amar * nerkh_ta_tarikh_id_taf, 5);




                                                    // Cached ledger row for the line. The line is
                                                    // skipped if none is found.
                                                    var updateRecordtbl_hesab_Mavad
                                                        = List_tbl_hesab
                                                     .SingleOrDefault(n => n.id_tbl_faktor_item_FK == factoritem.id_tbl_faktor_item);



                                                    if (updateRecordtbl_hesab_Mavad != null)
                                                    {


                                                        // Compared with the debit, because in this type the
                                                        // item is debited.
                                                        if (mab_nahaee
                                                            != updateRecordtbl_hesab_Mavad.mab_bed)
                                                        {

                                                            WaitingDialog.ShowDialog(
                                                             $"در حال قیمت گذاری مجدد {name_vorodi_or_khoroji}" + "تاریخ فاکتور" + $"{factor.date_factor}" + " \n"
                                                             + $" شماره فاکتور {factor.sh_factor} " + "\nکد کالا" + $" : {factoritem.id_tbl_tafsili_Fk}"
                                                             );




                                                            // The old debit is kept so the expense credit can be
                                                            // adjusted by the difference only.
                                                            var mab_khod_mavad_masrafi = updateRecordtbl_hesab_Mavad.mab_bed.Value;

                                                            var updateRecordtbl_hesab_Kala = db.tbl_hesab
                                                                .SingleOrDefault(n => n.id_yekta_tbl_hesab
                                                              == updateRecordtbl_hesab_Mavad.id_yekta_tbl_hesab);

                                                            // Writes the new debit on the tracked row, keyed by
                                                            // the cached row's unique id.
                                                            updateRecordtbl_hesab_Kala.mab_bed = mab_nahaee;

                                                            db.Entry(updateRecordtbl_hesab_Kala).State = EntityState.Modified;

                                                            // Same expense-row lookup as type 21: this invoice,
                                                            // account cod_hazineh_mavad_masrafi, no line link.
                                                            var updateRecordtbl_hesab_Masraf =
                                                                db.tbl_hesab.Where(a => a.id_tbl_factor_Fk == factor.id_tbl_factor)
                                                                .Where(a => a.id_tbl_tafsili_FK == cod_hazineh_mavad_masrafi)
                                                                .Where(a => a.id_tbl_faktor_item_FK == null)
                                                                .SingleOrDefault();

                                                            // Without an expense row, the item debit is reverted
                                                            // and nothing is saved or counted for this line.
                                                            if (updateRecordtbl_hesab_Masraf == null)
                                                            {
                                                                db.Entry(updateRecordtbl_hesab_Kala).Reload();
                                                                WaitingDialog.CloseDialog();
                                                            }
                                                            if (updateRecordtbl_hesab_Masraf != null)
                                                            {

                                                                // new credit = credit − old debit + new debit. For
                                                                // example, credit 300, old 80 and new 95 give 315.
                                                                updateRecordtbl_hesab_Masraf.mab_bes =
                                                                    updateRecordtbl_hesab_Masraf.mab_bes - mab_khod_mavad_masrafi;


                                                                updateRecordtbl_hesab_Masraf.mab_bes =
                                                                    updateRecordtbl_hesab_Masraf.mab_bes + mab_nahaee;



                                                                db.Entry(updateRecordtbl_hesab_Masraf).State = EntityState.Modified;
                                                                db.SaveChanges();
                                                                countAll++;


                                                                WaitingDialog.CloseDialog();
                                                                this.Refresh();
                                                                WaitingDialog.CloseDialog();
                                                            }
                                                        }


                                                    }










                                                }




                                            }





                                        }




                                    }




                                    // Reports the saved count for type 2.
                                    Alarm_bad_radyabi(countAll, name_vorodi_or_khoroji);
                                }
                            }
                        }

                        else
                        {
                            // Shown when no invoices of this type exist, naming the code and its
                            // display name. The next type then follows.
                            frm_example.message_empty_data(
                    $"اطلاعاتی هنوز از نوع فاکتور {NoeFactor} \n بنام {name_vorodi_or_khoroji} ثبت نشده است "
                    );
                        }




                    }
                }
                // Completion message shown after any confirmed run, whether or not any types were
                // processed.
                Class_pelvevio.msg_mirilor_info("اتمام عملیات");
            }
        }


   
    }
}
