/*
 * For invoices of type 21, recalculates the invoice and, when a tax setting is on, rebuilds
 * per-row body records to get an approved amount and a surplus. In edit mode it then reloads the
 * settlement amounts and accounts for the cash box, the bank, three other channels and the cheques
 * from db.tbl_hesab, falling back to rows cached in frm_main. These values are handed to
 * frm_tasveeye, whose dialog can optionally be shown. The results are then copied back into this
 * form's cod_/mab_ fields and tasviyeh_Checks. The frm_tasvieh_is_loaded flag controls whether
 * that copy-back runs.
 */
using BehComponents.Controls;
using Classic.DTOs;
using Classic.DTOs.FactorDto;
using Classic.Models;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors.DateTimeAdv;
using Shared.Messaging.Events.Commands;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text.Json;
using System.Xml.XPath;
using Telerik.WinControls.UI.Docking;
using Classic.Result.Get;
using Stimulsoft.Base.Drawing;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using AutocompleteMenu = AutocompleteMenuNS.AutocompleteMenu;
using Menu = System.Windows.Forms.Menu;
using DataGridView = System.Windows.Forms.DataGridView;
using Application = System.Windows.Forms.Application;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using DataGridViewElementStates = System.Windows.Forms.DataGridViewElementStates;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using Stimulsoft.Base;
using Stimulsoft.Report.Components;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor : System.Windows.Forms.Form
    {
        /// <summary>
        /// With show_frm_tasvieh false, the method only prepares frm_tasveeye and copies back
        /// values if frm_tasvieh_is_loaded was already set; with true it also opens the settlement
        /// dialog modally.
        /// </summary>
        private void tasvieh_by_Edit(bool show_frm_tasvieh = false)//حساب تسویه فاکتور هایی که ورودی اند در این متد محاسبه میشوند
        {
                // Only invoice type 21 is handled; for any other noe_faktor the method does
                // nothing.
                if (noe_faktor == 21)
                {
                    // Both calls run before txt_sum_khales is read, so the net total used below is
                    // read after them.
                    control_vorodi_ya_khoroji_factor();
                    CalculateAll();
                    // An empty box counts as 0; text that is not a number makes decimal.Parse
                    // throw a FormatException.
                    decimal sum_factor = txt_sum_khales.Text.Trim().Length > 0 ? decimal.Parse(txt_sum_khales.Text) : 0;
                    #region moshakhasat
                    // The breakdown runs if any settings record in frm_login._pelvevio has
                    // maliyatsadugh set.
                    bool moshakhasat = frm_login._pelvevio.Any(n => n.maliyatsadugh);
                    if (moshakhasat)
                    {
                        // The list is rebuilt on each call, so rows from an earlier call never add
                        // to the new sum.
                        lst_tbl_factorbodyDto = new List<tbl_factorbodyDto>();
                        for (int i = 0; i < dg_factor.RowCount; i++)
                        {
                            decimal tedad = 0; decimal nerkh = 0; decimal mablagh_nakhales = 0; decimal takhfif = 0; decimal mablagh_bad_az_takhfif = 0; decimal arzesh_afzoodeh = 0; decimal mablagh_bad_az_arzesh_afzoodeh = 0; decimal avarez_tolid = 0; decimal mablagh_bad_az_avarez_tolid = 0;
                            decimal mab_takh = 0;
                            // An empty cell is read as code 0.
                            var cod_kala = Convert.ToDecimal(dg_factor["dg_id_tbl_tafsili_Fk", i].Value ?? 0);
                            tbl_tafsil_end kala = Class_pelvevio.select_tbl_tafsili_end_by_id(cod_kala);
                            // With code 0 the shenaseh is "0", which is too short to pass the next
                            // check, so that row is skipped.
                            string shenaseh = cod_kala != 0 ? kala.shenaseh : "0";
                            // Only rows that vojood_darad accepts and whose shenaseh is longer
                            // than 8 characters are added; other rows add nothing to the approved
                            // amount.
                            if (Class_pelvevio.vojood_darad(cod_kala) && shenaseh.Length > 8)
                            {
                                // The sub-unit code is looked up per row and passed to
                                // CalculateRowTotal before the quantity cell is read.
                                decimal cod_zirvahed = Class_pelvevio.select_zirvahed(cod_kala);
                                this.CalculateRowTotal(cod_zirvahed, cod_kala);
                                tedad = Convert.ToDecimal(dg_factor["dg_tedad", i].Value ?? 0);
                                // The rate comes from the item's price_pakhsh, not from the grid;
                                // a null price gives a rate of 0.
                                nerkh = kala.price_pakhsh ?? 0;
                                mablagh_nakhales = tedad * nerkh;
                                mab_takh = Convert.ToDecimal(dg_factor["dg_mab_takh", i].Value ?? 0);
                                // If any settings record has darsad_har_record, dg_mab_takh is a
                                // percentage: quantity 10 at rate 5000 gives 50000, and mab_takh
                                // 10 gives a discount of 5000.
                                if (frm_login._pelvevio.Any(n => n.darsad_har_record))
                                {
                                    if (mab_takh != 0)
                                        takhfif = mablagh_nakhales > 0 ? (mablagh_nakhales * mab_takh / 100) : 0;
                                }
                                else
                                {
                                    // Otherwise dg_mab_takh is a fixed discount taken as is. In
                                    // both cases the discount stays 0 when the gross amount is not
                                    // positive.
                                    if (mab_takh != 0)
                                        takhfif = mablagh_nakhales > 0 ? (mab_takh) : 0;
                                }
                                // The item's moshakhasat text is parsed as a per-unit levy; empty
                                // or null gives 0, and non-numeric text makes Convert.ToDecimal
                                // throw.
                                string str_avarez_tolid = kala.moshakhasat ?? "";
                                avarez_tolid = str_avarez_tolid != "" ? Convert.ToDecimal(str_avarez_tolid) : 0;
                                var arzesh_afzoodeh_darsad = kala.maliyat ?? 0;
                                // A positive maliyat percentage becomes a fraction, so 9 becomes
                                // 0.09; zero or negative values are used unchanged.
                                if (arzesh_afzoodeh_darsad > 0)
                                {
                                    arzesh_afzoodeh_darsad /= 100;
                                }
                                // Worked example: quantity 10, rate 5000, discount 5000, tax 0.09
                                // and levy 100 give a gross of 50000 and 45000 after discount. Tax
                                // is 4050, leaving 49050, and the levy is 1000, so the final
                                // amount is 50050. Every row gets the warehouse
                                // id_anbar_firstFactor.
                                tbl_factorbodyDto body_factor = new tbl_factorbodyDto()
                                {
                                    cod_kala = cod_kala,
                                    cod_anbar = id_anbar_firstFactor,
                                    tedad = tedad,
                                    nerkh = nerkh,
                                    mablagh_nakhales = tedad * nerkh, //tedad*nerkh
                                    takhfif = takhfif,
                                    mablagh_bad_az_takhfif = (tedad * nerkh) - takhfif, //mab_nakhaleseh - takhfif
                                    arzesh_afzudeh = ((tedad * nerkh) - takhfif) * arzesh_afzoodeh_darsad,//(mablagh_bad_az_takhfif*arzesh_afzoodeh_darsad)
                                    mablagh_bad_az_arzesh_afzudeh = ((tedad * nerkh) - takhfif) + (((tedad * nerkh) - takhfif) * arzesh_afzoodeh_darsad),
                                    avarez_tolid = tedad * avarez_tolid,
                                    mablagh_bad_az_avarez_tolid = ((tedad * nerkh) - takhfif) + (((tedad * nerkh) - takhfif) * arzesh_afzoodeh_darsad) + (tedad * avarez_tolid), //mablagh_bad_az_arzesh_afzoodeh + (tedad*avarez_tolid)
                                };

                                lst_tbl_factorbodyDto.Add(body_factor);
                            }
                        }
                        // If no row qualified, mab_mosavab and mab_mazad are not touched and keep
                        // the values from before.
                        if (lst_tbl_factorbodyDto.Any())
                        {
                            decimal mosavab = 0;
                            mosavab = lst_tbl_factorbodyDto.Sum(n => n.mablagh_bad_az_avarez_tolid);
                            frm_tasveeye.mab_mosavab = mosavab;
                            // The surplus is the net total shown on the invoice minus the computed
                            // amount. For example, 52000 - 50050 = 1950; it goes negative when the
                            // computed amount is larger.
                            frm_tasveeye.mab_mazad = sum_factor - mosavab;
                        }
                    }
                    // This check runs after the breakdown, so mab_mosavab may already be set.
                    // Returning here skips the reload, the hand-over and the dialog.
                    if (sum_factor == 0)
                    {
                        Class_pelvevio.msg_mirilor_info("مبلغ فاکتور شما صفر میباشد ابتدا مقادیری وارد نموده و بعد فرم تسویه را لود نمائید");
                        return;
                    }
                    #endregion
                    // This local shadows the txt_sh_factor text box, which is reached through
                    // this.; an empty box gives invoice number 0.
                    decimal txt_sh_factor = this.txt_sh_factor.Text.Trim().Length > 0 ? decimal.Parse(this.txt_sh_factor.Text) : 0;
                    #region
                    // For an unsaved invoice the reload is skipped and the waybill fields are
                    // cleared.
                    if (is_edit)
                    {
                        #region
                        //بروز رسانی آیتم های تسویه
                        #region
                        if (shomareh_factor != 0)
                        {
                            #region
                            // _hesab is created on demand and gets frm_main's cached rows only if
                            // none of them match this invoice. A match is either a row with the
                            // current fiscal year and id_tbl_factor_multicod equal to fid, or a
                            // row with id_tbl_factor_Fk equal to fid.
                            if (frm_main.tbl_hesab_data_factors.Any())
                            {
                                if (_hesab == null)
                                {
                                    _hesab = new List<tbl_hesab>();
                                }

                                if (!frm_main.tbl_hesab_data_factors.Any(n => (n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                n.id_tbl_factor_multicod == fid) || n.id_tbl_factor_Fk == fid))
                                {
                                    _hesab.AddRange(frm_main.tbl_hesab_data_factors);
                                }
                            }
                            #endregion
                            try
                            {
                                #region
                                // Inside this branch is_edit is true, so id_factor is always fid
                                // and the other operand is never read.
                                var dd = new
                                {
                                    id_factor = is_edit ? fid : data_factor_save_tasviyeh.Factor.id_tbl_factor
                                };
                                // An id of 0 skips the reload and keeps the cod_/mab_ fields and
                                // cheques already held.
                                if (dd.id_factor != 0)
                                {
                                    //sandoogh
                                    var sandogh = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == dd.id_factor && n.tasvieh == "5").SingleOrDefault();
                                    // Convert.ToInt64 rounds the decimal mab_bed to the nearest
                                    // whole number, with halves going to the even value. A null
                                    // mab_bed throws when .Value is read.
                                    mab_sandogh = sandogh != null ? Convert.ToInt64(sandogh.mab_bed.Value) : 0;
                                    cod_sandogh = sandogh != null ? sandogh.id_tbl_tafsili_FK.Value : 0;
                                    // The cached fallback is used only when the database gave 0.
                                    // It takes the first cached row whose tbl_factor_pelvevio_kol
                                    // has sandogh set.
                                    if (mab_sandogh == 0 && _hesab != null && _hesab.Any())
                                    {
                                        var sandogh_other = _hesab.Where(n => n.tbl_factor_pelvevio_kol.sandogh).FirstOrDefault();
                                        mab_sandogh = sandogh_other != null ? Convert.ToInt64(sandogh_other.mab_bed.Value) : 0;
                                        cod_sandogh = sandogh_other != null ? sandogh_other.id_tbl_tafsili_FK.Value : 0;
                                    }

                                    //bank
                                    var bank = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == dd.id_factor && n.tasvieh == "6").SingleOrDefault();
                                    mab_bank = bank != null ? Convert.ToInt64(bank.mab_bed.Value) : 0;
                                    cod_bank = bank != null ? bank.id_tbl_tafsili_FK.Value : 0;
                                    if (mab_bank == 0 && _hesab != null && _hesab.Any())
                                    {
                                        var bank_other = _hesab.Where(n => n.tbl_factor_pelvevio_kol.bank).FirstOrDefault();
                                        mab_bank = bank_other != null ? Convert.ToInt64(bank_other.mab_bed.Value) : 0;
                                        cod_bank = bank_other != null ? bank_other.id_tbl_tafsili_FK.Value : 0;
                                    }

                                    //poshtibani1
                                    var tasviyeh = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == dd.id_factor && n.tasvieh == "100").SingleOrDefault();
                                    cod_sayer = tasviyeh != null ? tasviyeh.id_tbl_tafsili_FK.Value : 0;
                                    mab_sayer = tasviyeh != null ? Convert.ToInt64(tasviyeh.mab_bed.Value) : 0;
                                    if (mab_sayer == 0 && _hesab != null && _hesab.Any())
                                    {
                                        var tasiyeh_other = _hesab.Where(n => n.tbl_factor_pelvevio_kol.tashviyeh).FirstOrDefault();
                                        mab_sayer = tasiyeh_other != null ? Convert.ToInt64(tasiyeh_other.mab_bed.Value) : 0;
                                        cod_sayer = tasiyeh_other != null ? tasiyeh_other.id_tbl_tafsili_FK.Value : 0;
                                    }

                                    //poshtibani2
                                    var tasviyeh2 = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == dd.id_factor && n.tasvieh == "101").SingleOrDefault();
                                    cod_sayer2 = tasviyeh2 != null ? tasviyeh2.id_tbl_tafsili_FK.Value : 0;
                                    mab_sayer2 = tasviyeh2 != null ? Convert.ToInt64(tasviyeh2.mab_bed.Value) : 0;
                                    if (mab_sayer2 == 0 && _hesab != null && _hesab.Any())
                                    {
                                        var tasiyeh_other = _hesab.Where(n => n.tbl_factor_pelvevio_kol.tashviyeh_2).FirstOrDefault();
                                        mab_sayer2 = tasiyeh_other != null ? Convert.ToInt64(tasiyeh_other.mab_bed.Value) : 0;
                                        cod_sayer2 = tasiyeh_other != null ? tasiyeh_other.id_tbl_tafsili_FK.Value : 0;
                                    }

                                    //poshtibani3
                                    var tasviyeh3 = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == dd.id_factor && n.tasvieh == "102").SingleOrDefault();
                                    cod_sayer3 = tasviyeh3 != null ? tasviyeh3.id_tbl_tafsili_FK.Value : 0;
                                    mab_sayer3 = tasviyeh3 != null ? Convert.ToInt64(tasviyeh3.mab_bed.Value) : 0;
                                    if (mab_sayer3 == 0 && _hesab != null && _hesab.Any())
                                    {
                                        var tasiyeh_other = _hesab.Where(n => n.tbl_factor_pelvevio_kol.tashviyeh_3).FirstOrDefault();
                                        mab_sayer3 = tasiyeh_other != null ? Convert.ToInt64(tasiyeh_other.mab_bed.Value) : 0;
                                        cod_sayer3 = tasiyeh_other != null ? tasiyeh_other.id_tbl_tafsili_FK.Value : 0;
                                    }

                                    //chek
                                    var checks = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_Fk == dd.id_factor && n.tasvieh == "1");
                                    if (checks.Any())
                                    {
                                        foreach (var item in checks)
                                        {
                                            // Each stored cheque becomes a tasviyeh_check with its
                                            // account, date text, number and amount rounded to
                                            // Int64. The name is looked up by account code.
                                            tasviyeh_check tch = new tasviyeh_check();
                                            tch.cod = item.id_tbl_tafsili_FK.Value;
                                            tch.date = item.date_check.ToString();
                                            tch.shomareh = item.shomare_check;
                                            tch.mab = Convert.ToInt64(item.mab_bed.Value);
                                            tch.name = Class_pelvevio.name_by_id_in_tbl_tafsili(item.id_tbl_tafsili_FK.Value);
                                            // A cheque is added only when Exists returns false for
                                            // it.
                                            if (!Exists(tch))
                                            {
                                                tasviyeh_Checks.Add(tch);
                                            }
                                        }
                                    }
                                    else if ((checks == null || !checks.Any()) && _hesab != null && _hesab.Any())
                                    {
                                        var checks_other = _hesab.Where(n => n.tbl_factor_pelvevio_kol.cecks_bed == true);
                                        foreach (var item in checks_other)
                                        {
                                            tasviyeh_check tch = new tasviyeh_check();
                                            tch.cod = item.id_tbl_tafsili_FK.Value;
                                            tch.date = item.date_check.ToString();
                                            tch.shomareh = item.shomare_check;
                                            tch.mab = Convert.ToInt64(item.mab_bed.Value);
                                            tch.name = Class_pelvevio.name_by_id_in_tbl_tafsili(item.id_tbl_tafsili_FK.Value);
                                            if (!Exists(tch))
                                            {
                                                tasviyeh_Checks.Add(tch);
                                            }
                                        }
                                    }
                                }
                                #endregion
                            }
                            catch
                            {

                                // Any exception in the reload block lands here. Fields assigned
                                // before the failure keep their new values, and the method goes
                                // on.
                                Class_pelvevio.msg_mirilor_info("ابتدا فاکتور رو ذخیره کنید و بعد از این آیتم استفاده کنید");
                            }
                        }
                        #endregion
                        // The stored invoice is looked up by number and type to fill the waybill
                        // flag and number; if none is found, both are cleared.
                        var factor = Classic.Result.Get.Get.tbl_factor(txt_sh_factor, noe_faktor, false);
                        if (factor != null)
                        {
                            frm_tasveeye.chk_barnameh_frm_tasvieh = factor.barnameh_IsActive ?? false;
                            frm_tasveeye.sh_barnameh_frm_tasvieh = factor.sh_barnameh ?? string.Empty;
                        }
                        else
                        {
                            frm_tasveeye.chk_barnameh_frm_tasvieh = false;
                            frm_tasveeye.sh_barnameh_frm_tasvieh = string.Empty;
                        }
                        #endregion
                    }
                    else
                    {
                        frm_tasveeye.chk_barnameh_frm_tasvieh = false;
                        frm_tasveeye.sh_barnameh_frm_tasvieh = string.Empty;
                    }

                    #region
                    // Cheques are copied to frm_tasveeye only when it holds a different invoice
                    // number. For the same number its own list, possibly edited in the dialog, is
                    // kept.
                    if (frm_tasveeye.sh_factor != txt_sh_factor)
                    {
                        frm_tasveeye.tasviyeh_Checks.Clear();
                        for (int i = 0; i < tasviyeh_Checks.Count; i++)
                        {
                            // Each cheque is copied into a new object, so edits on either list do
                            // not reach the other; shomareh is passed through ToString.
                            tasviyeh_check aghsat = new tasviyeh_check()
                            {
                                cod = tasviyeh_Checks[i].cod,
                                name = tasviyeh_Checks[i].name,
                                date = tasviyeh_Checks[i].date,
                                shomareh = tasviyeh_Checks[i].shomareh.ToString(),
                                mab = tasviyeh_Checks[i].mab
                            };

                            // A copy is added only when Existsinfrm_tasveeye returns false for it.
                            if (!Existsinfrm_tasveeye(aghsat))
                            {
                                frm_tasveeye.tasviyeh_Checks.Add(aghsat);
                            }
                        }
                    }
                    #endregion
                    // An empty party-code label gives 0; a non-numeric one makes decimal.Parse
                    // throw.
                    frm_tasveeye.cod_taraf = lbl_cod_taraf.Text.Trim().Length > 0 ? decimal.Parse(lbl_cod_taraf.Text) : 0;
                    // sh_factor is set after the comparison above, so the next call for the same
                    // invoice skips copying the cheques.
                    frm_tasveeye.sh_factor = txt_sh_factor;
                    frm_tasveeye.mablagh_khales_factor = txt_sum_khales.Text.Trim().Length > 0 ? decimal.Parse(txt_sum_khales.Text) : 0;
                    // In edit mode these are the values reloaded above.
                    frm_tasveeye.t_cod_sandoogh = cod_sandogh;
                    // For a new invoice these are whatever this form already held, for example
                    // values copied back after an earlier dialog.
                    frm_tasveeye.t_mab_sandoogh = mab_sandogh;
                    frm_tasveeye.t_cod_bank = cod_bank;
                    frm_tasveeye.t_mab_bank = mab_bank;
                    frm_tasveeye.t_cod_sayer = cod_sayer;
                    frm_tasveeye.t_cod_sayer2 = cod_sayer2;
                    frm_tasveeye.t_cod_sayer3 = cod_sayer3;
                    frm_tasveeye.t_mab_sayer = mab_sayer;
                    frm_tasveeye.t_mab_sayer2 = mab_sayer2;
                    frm_tasveeye.t_mab_sayer3 = mab_sayer3;

                    if (show_frm_tasvieh)
                    {
                        // EndEdit commits a pending grid edit before the modal dialog opens.
                        dg_factor.EndEdit();
                        // ShowDialog blocks until the settlement dialog closes, so the copy-back
                        // below sees the values it left on frm_tasveeye.
                        new frm_tasveeye().ShowDialog();
                        frm_tasvieh_is_loaded = true;
                    }

                    // The copy-back runs after the dialog just shown, or when the flag was set to
                    // true before this call.
                    if (frm_tasvieh_is_loaded)
                    {
                        cod_sandogh = frm_tasveeye.t_cod_sandoogh;
                        mab_sandogh = frm_tasveeye.t_mab_sandoogh;
                        cod_bank = frm_tasveeye.t_cod_bank;
                        mab_bank = frm_tasveeye.t_mab_bank;
                        cod_sayer = frm_tasveeye.t_cod_sayer;
                        cod_sayer2 = frm_tasveeye.t_cod_sayer2;
                        cod_sayer3 = frm_tasveeye.t_cod_sayer3;
                        mab_sayer = frm_tasveeye.t_mab_sayer;
                        mab_sayer2 = frm_tasveeye.t_mab_sayer2;
                        mab_sayer3 = frm_tasveeye.t_mab_sayer3;
                        // The cheque list is replaced, not merged, so cheques removed in the
                        // dialog are dropped here too.
                        tasviyeh_Checks = new List<tasviyeh_check>();
                        for (int i = 0; i < frm_tasveeye.tasviyeh_Checks.Count; i++)
                        {
                            tasviyeh_check aghsat = new tasviyeh_check()
                            {
                                cod = frm_tasveeye.tasviyeh_Checks[i].cod,
                                name = frm_tasveeye.tasviyeh_Checks[i].name,
                                date = frm_tasveeye.tasviyeh_Checks[i].date,
                                shomareh = frm_tasveeye.tasviyeh_Checks[i].shomareh.ToString(),
                                mab = frm_tasveeye.tasviyeh_Checks[i].mab
                            };

                            // A returned cheque is added only when Exists returns false for it
                            // against the list being rebuilt.
                            if (!Exists(aghsat))
                            {
                                tasviyeh_Checks.Add(aghsat);
                            }
                        }
                        // Clearing the flag means a later call with show_frm_tasvieh false does
                        // not copy the dialog's values back again.
                        frm_tasvieh_is_loaded = false;
                    }

                    #endregion
                }
        }
    }
}
