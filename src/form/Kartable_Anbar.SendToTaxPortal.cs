/*
 * Sends the invoices selected in the grid to the tax portal through the TaxCollectData library,
 * one API call per invoice row. It is a WinForms click handler. It first checks demo mode, the
 * internet connection and the type, settlement and pattern boxes. It then reads the seller's
 * economic code from the database and requires the saved portal settings in `_tbl_moadiyan`. It
 * initialises `TaxApiService.Instance` with a sandbox or live client id and address. For each
 * selected row it reserves a serial, builds header, body and payment DTOs, sends them, inquires
 * the outcome and stores it. It relies on form state set elsewhere: `dg`, `lst_`, `noe_factor`,
 * `randomSerialDecimal` and the preloaded lists of invoices, items, parties, products and units.
 * Any `return` inside the row loop ends the whole run, and rows already sent stay sent.
 */
using Classic.DTOs.kartable_anbar;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Stimulsoft.Base;
using RestSharp;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Components;
using TaxCollectData.Library.Abstraction;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Content;
using TaxCollectData.Library.Dto.Transfer;
using TaxCollectData.Library.Dto.Properties;
using TaxCollectData.Library.Enums;
using TaxCollectData.Library.Dto;
using System.Threading;
using TaxCollectData.Library.Business;
using NAudio.SoundFont;
using TaxCollectData.Library.Implements;

namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order, and each failed check shows one message and stops. A
        /// failed type, settlement or pattern check also focuses and selects the box that needs
        /// fixing, so the user can retype it at once.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Chooses the sandbox address and client id when true. It is also stored with every
            // result, so sandbox and live submissions of the same invoice are kept apart.
            bool fackeData = false;
            if (frm_login.isDemo)
            {
                Class_pelvevio.msg_mirilor_info(" این گزارش در نسخه دمو فعال نیست برای فعال سازی تماس بگیرید \n شماره تماس : 09120000000 کریمی");
            }
            else if (!class_report.CheckForInternetConnection())
            {
                Class_pelvevio.msg_mirilor_info(" اتصال اینترنت خود را بررسی کنید\nاینترنت شما وصل نیست");
            }
            else if (string.IsNullOrWhiteSpace(txt_Inty.Text))
            {
                Class_pelvevio.msg_mirilor_info(" لطفا نوع صورتحساب خود را مشخص کنید\n");
                txt_Inty.Focus();
                txt_Inty.SelectAll();
            }
            else if (string.IsNullOrWhiteSpace(txt_Setm.Text))
            {
                Class_pelvevio.msg_mirilor_info(" لطفا نوع تسویه (نقد یا نسیه ) خود را مشخص کنید\n");
                txt_Setm.Focus();
                txt_Setm.SelectAll();
            }
            else if (string.IsNullOrWhiteSpace(txt_Inp.Text))
            {
                Class_pelvevio.msg_mirilor_info(" لطفا الگوی صورتحساب خود را مشخص کنید\n");
                txt_Inp.Focus();
                txt_Inp.SelectAll();
            }
            else
            {
                // `tins` receives the seller's economic code, which goes into every header's
                // `Tins`. `sbc` stays null unless the company row has a non-blank `Sbc` value.
                string tins = string.Empty;
                string sbc = null;
                using (DatabaseContext db = new DatabaseContext())
                {
                    // FirstOrDefault returns null when no company row matches this fiscal year,
                    // and that case is treated like a missing economic code.
                    var company = db.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                    if (company?.sh_eghtesadi_or_cod_meli is null)
                    {
                        Class_pelvevio.msg_mirilor_info("شماره اقتصادی  خود را وارد کنید\nشماره اقتصادی فروشنده");
                        return;
                    }
                    // Read only after the null check above, so `company` is known to be non-null
                    // here.
                    tins = company.sh_eghtesadi_or_cod_meli;
                    if (!string.IsNullOrEmpty(company.Sbc) && !string.IsNullOrWhiteSpace(company.Sbc))
                    {
                        sbc = company.Sbc;
                    }
                }
                // `lst_` is checked before the portal settings, so an empty grid source is
                // reported first.
                if (!lst_.Any())
                {
                    frm_example.message_empty_data();
                    return;
                }
                // `_tbl_moadiyan` holds the client ids, API addresses, private key, sandbox flag
                // and signing option that everything below depends on.
                if (_tbl_moadiyan is null)
                {
                    Class_pelvevio.msg_mirilor_info("جدول مربوط به تنظیمات سامانه را تنظیم کنید");
                    return;
                }
                // Non-numeric text in the type or pattern box reads as 0 and is refused by the
                // range checks below; in the settlement box it is refused here.
                int.TryParse(txt_Inty.Text, out int inty);
                int.TryParse(txt_Inp.Text, out int inp);
                // Settlement must parse as an integer, but no range is checked for it. Any integer
                // reaches the header's `Setm` as typed.
                if (!int.TryParse(txt_Setm.Text, out int Setm))
                {
                    Class_pelvevio.msg_mirilor_info(" لطفا نوع تسویه (نقد یا نسیه ) خود را مشخص کنید\n");
                    txt_Setm.Focus();
                    txt_Setm.SelectAll();
                    return;
                }
                // Invoice type must be 1, 2 or 3. For example, "4", or "abc" parsed to 0, is
                // refused here with the box focused.
                if (inty <= 0 || inty > 3)
                {
                    Class_pelvevio.msg_mirilor_info(" نوع صورتحساب اشتباه است \n بایستی بین 1 تا 3 باشد، لطفا درست مشخص کنید ");
                    txt_Inty.Focus();
                    txt_Inty.SelectAll();
                    return;
                }
                // Invoice pattern must be 1 to 7. Later code uses the value itself in two places:
                // 4 reads a `Crn` value, and 3 takes the fee-based item path.
                if (inp <= 0 || inp > 7)
                {
                    Class_pelvevio.msg_mirilor_info(" الگوی صورتحساب اشتباه است \n بایستی بین 1 تا 7 باشد، لطفا درست مشخص کنید ");
                    txt_Inp.Focus();
                    txt_Inp.SelectAll();
                    return;
                }
                // `crn` is declared outside the row loop, so it keeps its last value between rows.
                // It is reassigned only when the pattern is 4.
                string crn = null;
                // `Inv`, `ss` and `pay` are not used further down. Each row builds its own body
                // list, payment list and header.
                TaxCollectData.Library.Dto.Content.InvoiceHeaderDto Inv = new TaxCollectData.Library.Dto.Content.InvoiceHeaderDto();
                TaxCollectData.Library.Dto.Content.InvoiceBodyDto ss = new TaxCollectData.Library.Dto.Content.InvoiceBodyDto();
                List<TaxCollectData.Library.Dto.Content.InvoiceBodyDto> lstBody = new List<TaxCollectData.Library.Dto.Content.InvoiceBodyDto>();
                List<TaxCollectData.Library.Dto.Content.PaymentDto> lstPay = new List<TaxCollectData.Library.Dto.Content.PaymentDto>();
                TaxCollectData.Library.Dto.Content.PaymentDto pay = new TaxCollectData.Library.Dto.Content.PaymentDto();

                var CLIENT_ID = _tbl_moadiyan.CLIENT_ID;
                var CLIENT_ID_Sandbox = _tbl_moadiyan.CLIENT_ID_Sandbox;
                var ApiUrl = _tbl_moadiyan.ApiUrl;
                var ApiUrlSandbox = _tbl_moadiyan.ApiUrlSandbox;
                var Privatekey = _tbl_moadiyan.Privatekey;
                var publick_key = _tbl_moadiyan.publick_key;
                var CertificatePath = _tbl_moadiyan.CertificatePath;
                fackeData = _tbl_moadiyan.FakeData;

                #region CheckData

                // Collects the numbers of the checked rows that have a non-zero invoice number. It
                // serves only to refuse the run when nothing is selected; the send loop below
                // walks all rows again.
                List<decimal> lst_sh_factor = new List<decimal>();
                for (int i = 0; i < dg.ChildRows.Count; i++)
                {
                    // An empty number cell counts as 0. Such a row is then ignored here and
                    // skipped by the send loop.
                    var sh_factors = dg.ChildRows[i].Cells["sh_factor"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["sh_factor"].Value.ToString()) : 0;
                    if ((bool)dg.ChildRows[i].Cells["selected_factor"].Value == true && sh_factors != 0)
                    {
                        //لیست فاکتورهای انتخاب شده 
                        lst_sh_factor.Add(sh_factors);
                    }
                }
                if (lst_sh_factor.Any() == false)
                {
                    Class_pelvevio.msg_mirilor_info("شما فاکتوری را انتخاب نکرده اید");
                    return;
                }
                // The address and client id picked here are used for `Init`, for tax id generation
                // and for every inquiry. A sandbox run therefore never touches the live ids.
                string ApiUrlAddrr = string.Empty;
                if (fackeData)
                {
                    ApiUrlAddrr = _tbl_moadiyan.ApiUrlSandbox;
                    CLIENT_ID = _tbl_moadiyan.CLIENT_ID_Sandbox;
                }
                else
                {
                    ApiUrlAddrr = _tbl_moadiyan.ApiUrl;
                    CLIENT_ID = _tbl_moadiyan.CLIENT_ID;
                }



                #endregion
                // Only the PKCS#8 private-key mode is handled. With the signature-certificate
                // option ticked, the handler shows a message and sends nothing.
                if (_tbl_moadiyan.BaEmza == false)
                {
                    var signatoryConfig = new Pkcs8SignatoryConfig(Privatekey);
                    // Configures the shared API instance with the client id, the key-based signer,
                    // a standalone client type and the chosen address. This happens before the
                    // server-information, token, send and inquiry calls that follow.
                    TaxApiService.Instance.Init(CLIENT_ID, signatoryConfig, new NormalProperties(ClientType.Standalone), ApiUrlAddrr);
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("در تنظیمات تیک گواهی امضا را بردارید");
                    return;
                }





                // Server information and a token are requested once for the whole run, before any
                // invoice is sent.
                var ServerInformation = TaxApiService.Instance.TaxApis.GetServerInformation();
                var token = TaxApiService.Instance.TaxApis.RequestToken();
                // Rows are processed one by one, and each is sent in its own request. A failure
                // partway through leaves the earlier rows submitted and stored.
                for (int i = 0; i < dg.ChildRows.Count; i++)
                {
                    // `ins` (the invoice subject) starts at 1 and becomes 2, 3 or 4 from the
                    // checked radio button. If no button is checked, the row is sent as an
                    // original.
                    int ins = 1;
                    decimal sh_factor = dg.ChildRows[i].Cells["sh_factor"].Value != null ? decimal.Parse(dg.ChildRows[i].Cells["sh_factor"].Value.ToString()) : 0;
                    if (sh_factor == 0)
                        continue;
                    // For pattern 4, `Crn` is taken from `des_kol` of the first preloaded invoice
                    // with the same number.
                    if (inp == 4)
                    {
                        crn = lst_tbl_factor.Where(n => n.sh_factor == sh_factor).Select(n => n.des_kol).FirstOrDefault();
                        if (crn == null)
                            crn = null;
                    }
                    // Reserves a serial for this row. It is one more than the largest stored
                    // serial, for example 1500 gives 1501. If that query throws, the serial falls
                    // back to 1000.
                    long randomSerial = 1000;
                    using (DatabaseContext database = new DatabaseContext())
                    {
                        //خواندن آخرین شماره سریال ذخیره شده
                        try
                        {
                            randomSerial = database.tbl_result_Moadiyan.Max(n => n.randomSerialDecimal) + 1;
                        }
                        catch
                        {
                            randomSerial = 1000;
                        }
                        // A non-zero `randomSerialDecimal` on the form overrides the computed
                        // serial once. It is then zeroed, so later rows go back to the database
                        // maximum.
                        if (randomSerialDecimal != 0)
                        {
                            randomSerial = randomSerialDecimal;
                            randomSerialDecimal = 0;
                        }
                        //جستجو برای پیدا کردن شماره سریال تکراری
                        while (database.tbl_result_Moadiyan.Any(n => n.randomSerialDecimal == randomSerial))
                        {
                            randomSerial++;
                        }
                    }
                    // A time cell without a value falls back to the current time.
                    TimeSpan Time = dg.ChildRows[i].Cells["Time"]?.Value != null ? TimeSpan.Parse(dg.ChildRows[i].Cells["Time"].Value.ToString()) : TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
                    // This conversion only validates the Shamsi date. A null result stops the
                    // whole run, and the value used below comes from `ConvertShamsiToMiladi_new`.
                    DateTime? DateYM = Class_pelvevio.ConvertShamsiToMiladi_new_ctrl(dg.ChildRows[i].Cells["date_factor"].Value.ToString(), Time);
                    if (!DateYM.HasValue)
                    {
                        Class_pelvevio.msg_mirilor_info("اشکال در محاسبه فرمت تاریخ فاکتور");
                        return;
                    }
                    var ds = Class_pelvevio.ConvertShamsiToMiladi_new(dg.ChildRows[i].Cells["date_factor"].Value.ToString(), Time);
                    // `Indatim` is the invoice date, and `Indati2m` is the moment of sending. Both
                    // are converted to Unix milliseconds.
                    var _indatim = new DateTimeOffset(ds).ToUnixTimeMilliseconds();
                    var _indati2m = new DateTimeOffset(DateTime.Now).ToUnixTimeMilliseconds();


                    // The tax id is built from the client id, the serial and the invoice date.
                    string taxId = TaxApiService.Instance.TaxIdGenerator.GenerateTaxId(CLIENT_ID, randomSerial, ds);

                    // Stays null for an original. Corrections, cancellations and returns fill it
                    // with the tax id of the invoice they refer to.
                    string irtaxid = null;
                    if (rd_asli.IsChecked)
                    {
                        ins = 1;
                    }
                    else if (rd_eslahi.IsChecked)
                    {
                        ins = 2;
                    }
                    else if (rd_ebtali.IsChecked)
                    {
                        ins = 3;
                    }
                    else if (rd_bargashti.IsChecked)
                    {
                        ins = 4;
                    }
                    // Invoice number is the serial in upper-case hex, left-padded to ten
                    // characters. For example, 1501 gives 0x5DD, which becomes "00000005DD".
                    var inno = randomSerial.ToString("X").PadLeft(10, '0');
                    List<tbl_factor_item> factor_item_List = new List<tbl_factor_item>();
                    // Unselected rows still reserve a serial and compute dates above, but they are
                    // not built or sent.
                    if ((bool)dg.ChildRows[i].Cells["selected_factor"].Value == true && sh_factor != 0)
                    {
                        #region Send_Detail
                        //اگر اصلاحی یا ابطالی یا برگشتی باشد از فاکتور اصلی می خواند
                        if (ins > 1)
                        {
                            // For subjects 2 to 4, looks up a stored result with this fiscal year
                            // and invoice number, of any kind and either sandbox flag. Its tax id
                            // is then offered in `frm_show_taxid` for confirmation or editing.
                            using (DatabaseContext databaseContext = new DatabaseContext())
                            {
                                var value = databaseContext.tbl_result_Moadiyan.Where(n => 
                                n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali 
                                && n.sh_factor == sh_factor.ToString()).FirstOrDefault();
                                if (value is not null)
                                {
                                    // The tax id travels through the static `_Irtaxid`. The dialog
                                    // reads it, whatever the user leaves there becomes `irtaxid`,
                                    // and the static is then cleared for the next row.
                                    frm_show_taxid._Irtaxid = value.tax_id;

                                    new frm_show_taxid().ShowDialog();
                                    irtaxid = frm_show_taxid._Irtaxid;
                                    frm_show_taxid._Irtaxid = string.Empty;
                                }

                                // A return (subject 4) rebuilds its items as a quantity
                                // difference. It also takes its reference tax id from the stored
                                // result of the kind-21 invoice instead of the dialog value.
                                if (ins == 4)
                                {
                                    decimal sh_bargashti = 0;
                                    // A missing invoice row or old-invoice number leaves
                                    // sh_bargashti at 0.
                                    sh_bargashti = databaseContext.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK.Value == noe_factor && n.sh_factor == sh_factor).FirstOrDefault()?.old_factor_forosh_by_bargashti ?? 0;

                                    // When no old invoice number is recorded, `sh_bargashti` stays
                                    // 0. `factor_item_List` then stays empty, and the return is
                                    // built from an empty body list.
                                    if (sh_bargashti > 0)
                                    {


                                        #region استخراج فاکتوراصلی و برگشتی


                                        tbl_factor factor_asli = new tbl_factor();
                                        tbl_factor factor_bargashti = new tbl_factor();
                                        // `factor_asli` is the invoice on this row, of the current
                                        // kind `noe_factor`. `factor_bargashti` is the kind-21
                                        // invoice whose number is `sh_bargashti`.
                                        factor_asli = databaseContext.tbl_factor.Where(n => n.noe_faktor_FK == noe_factor && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor.Value == sh_factor).FirstOrDefault();
                                        factor_bargashti = databaseContext.tbl_factor.Where(n => n.noe_faktor_FK.Value == 21 && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor.Value == sh_bargashti).FirstOrDefault();
                                        factor_item_List = new List<tbl_factor_item>();
                                        var factor_item_asli = new List<tbl_factor_item>();

                                        if (factor_asli != null)
                                            factor_item_asli.AddRange(databaseContext.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_FK == factor_asli.id_tbl_factor).ToList());

                                        if (factor_bargashti != null)
                                            factor_item_List.AddRange(databaseContext.tbl_factor_item.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_factor_FK == factor_bargashti.id_tbl_factor).ToList());

                                        // Subtracts each matching item's quantity on the row's
                                        // invoice from the kind-21 item with the same product id.
                                        // For example, 5 minus 2 leaves 3, while 5 minus 5 removes
                                        // the item.
                                        if (factor_item_List.Any() && factor_item_asli.Any())
                                        {
                                            foreach (var item_asli in factor_item_asli)
                                            {
                                                // Iterates over a `ToList` copy, so removing an item
                                                // from `factor_item_List` inside the loop does not
                                                // break the enumeration.
                                                foreach (var item in factor_item_List.ToList())
                                                {
                                                    var tafsil_end_ID = item_asli.id_tbl_tafsili_Fk.Value;
                                                    if (tafsil_end_ID == item.id_tbl_tafsili_Fk.Value)
                                                    {
                                                        item.tedad = item.tedad - item_asli.tedad;
                                                        //اگر تعداد تفاضلی مساوی صفر شود آن قلم را حذف می کند
                                                        if (item.tedad == 0)
                                                        {
                                                            factor_item_List.Remove(item);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        #endregion
                                        // The reference tax id is the one stored for the kind-21
                                        // invoice. When no such result exists, the value taken
                                        // from the dialog above is kept.
                                        var res = databaseContext.tbl_result_Moadiyan.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_factor == sh_bargashti.ToString() && n.noe_factor == "21").FirstOrDefault();
                                        {
                                            if (res != null)
                                            {
                                                irtaxid = res.tax_id.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (ins == 1)
                        {
                            using (DatabaseContext databaseContext = new DatabaseContext())
                            {
                                // An original invoice is refused when an original of the same
                                // invoice kind and number is already stored, not failed, for this
                                // fiscal year and the same sandbox flag.
                                if (databaseContext.tbl_result_Moadiyan.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.fakedata == fackeData && n.noe_factor == noe_factor.ToString() && n.sh_factor == sh_factor.ToString() && n.Ins == 1 && n.Status != "FAILED"))
                                {
                                    // Shows the duplicate invoice number and stops the run. Rows
                                    // processed earlier in this click are already sent.
                                    Class_pelvevio.msg_mirilor_info(string.Format("فاکتور شماره {0} اصلی آن قبلا ارسال شده است ، اگر قصد اصلاح یا ابطال یا برگشت آن را دارید از قسمت ارسال فاکتور گزینه مربوطه را انتخاب کنید", sh_factor));
                                    return;
                                }
                            }
                        }
                        //ایجاد فاکتور
                        decimal sh_cod_taraf = decimal.Parse(dg.ChildRows[i].Cells["cod_taraf"].Value.ToString());
                        // The party comes from the preloaded party list by the row's party code.
                        // Without a match, the run stops and asks for the party's person or
                        // company type.
                        var eintity_tafsil = lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == sh_cod_taraf);

                        decimal id_tbl_factor = 0;
                        id_tbl_factor = Convert.ToDecimal(dg.ChildRows[i].Cells["id_tbl_factor"].Value.ToString());

                        string Nationalcode = null;
                        string inb = null;
                        string id = null;
                        if (eintity_tafsil is null)
                        {
                            Class_pelvevio.msg_mirilor_info("لطفا مقدار حقیقی یا حقوقی بودن کد طرف را مشخص کنید");
                            return;
                        }
                        // For party type 1, the buyer code is the national or economic code, or
                        // the `shenaseh` value when that is empty. `Bid` is its first ten
                        // characters. A ten-character code gets "0001" appended for `Tinb`, for
                        // example "1234567890" becomes "12345678900001".
                        if (eintity_tafsil.tob == 1)
                        {
                            Nationalcode = string.IsNullOrEmpty(eintity_tafsil.sh_meli_or_eghtesadi) ? eintity_tafsil.shenaseh : eintity_tafsil.sh_meli_or_eghtesadi;
                            inb = (!string.IsNullOrEmpty(eintity_tafsil.BBc) && eintity_tafsil.BBc != "0") ? eintity_tafsil.BBc : null;
                            if (Nationalcode.Length > 10)
                            {
                                id = Nationalcode.Substring(0, 10);
                            }
                            else
                            {
                                id = Nationalcode;
                            }
                            if (Nationalcode.Length == 10)
                                Nationalcode = Nationalcode + "0001";
                        }
                        else
                        {
                            // For other party types, `Tinb` is `shenaseh`, and `Bid` and `Bbc`
                            // stay null.
                            Nationalcode = eintity_tafsil.shenaseh;
                        }
                        // A stored "0" means no value, so it is sent as null rather than as the
                        // text "0".
                        if (Nationalcode == "0") Nationalcode = null;
                        if (id == "0") id = null;
                        // Items come from the preloaded item list by the row's invoice id. The
                        // return's difference list replaces them only when this list is non-empty.
                        var factor_item_aftab = lst_tbl_factor_item.Where(n => n.id_tbl_factor_FK == id_tbl_factor).ToList();
                        // These accumulators sum the item values into the header totals. `Fee`,
                        // `orl` and the total counters are declared per row, so each invoice
                        // starts from zero.
                        decimal? Fee = null;
                        string orl = null;
                        decimal odr = 0;
                        decimal prdis = 0;
                        decimal tdis = 0;
                        decimal tvam = 0;
                        decimal tbill = 0;
                        decimal taddis = 0;
                        decimal tvop = 0;
                        decimal tax17 = 0;
                        if (factor_item_aftab.Any())
                        {
                            if (ins == 4)
                                factor_item_aftab = factor_item_List;
                            // Per item, the price is quantity times rate, truncated to whole
                            // units. For example, 3 at 1000 gives a price of 3000. With a discount
                            // of 10 percent, the net is 2700. At a 9 percent rate, the VAT is 243
                            // and the item total 2943.
                            foreach (var factorItem in factor_item_aftab)
                            {
                                decimal Am = 0;
                                Am = factorItem.tedad == null ? 0 : factorItem.tedad.Value;
                                decimal Fe = 0;
                                Fe = factorItem.nerkh == null ? 0 : factorItem.nerkh.Value;
                                // `Convert.ToInt64` turns the rate into a whole number. For
                                // example, 1000.4 becomes 1000 before it multiplies the quantity.
                                Fe = Convert.ToInt64(Math.Round(Fe, 5));
                                decimal Pr = 0;
                                Pr = Am * Fe;
                                Pr = Math.Truncate(Pr);
                                prdis += Pr;
                                decimal ta = 0;
                                ta = factorItem.mab_takh == null ? 0 : factorItem.mab_takh.Value;
                                decimal da = 0;
                                if (ta > 0)
                                {
                                    // If any `_pelvevio` entry has `darsad_har_record`, the
                                    // discount field is a percentage of the price. For example, 10
                                    // on 3000 gives 300. Otherwise it is an amount, rounded to
                                    // whole units.
                                    if (frm_login._pelvevio.Any(n => n.darsad_har_record))
                                        da = Math.Round(Pr * ta / 100, 0, MidpointRounding.AwayFromZero);
                                    else
                                        da = Math.Round(ta, 0, MidpointRounding.AwayFromZero);
                                }
                                tdis += da;

                                decimal? cg = null;
                                decimal? sp = null;
                                decimal? bs = null;
                                decimal totalCons = 0;
                                // For pattern 3, the product's `moshakhasat` text decides which
                                // fields get price minus discount: "Consfee", "Spro" or "Bros". A
                                // product marked "Consfee" only, priced 1000 with no discount,
                                // gets a fee of 1000 and a `totalCons` of 1000.
                                if (txt_Inp.Text == "3")
                                {
                                    var tafsil_end = lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_tafsil_FK == factorItem.id_tbl_tafsili_Fk);
                                    string moshakhasat = tafsil_end?.moshakhasat ?? string.Empty;
                                    cg = moshakhasat.Contains("Consfee") ? Pr - da : 0;
                                    sp = moshakhasat.Contains("Spro") ? Pr - da : 0;
                                    bs = moshakhasat.Contains("Bros") ? Pr - da : 0;
                                    totalCons += cg.Value + sp.Value + bs.Value;
                                    totalCons = Math.Round(totalCons, 0, MidpointRounding.AwayFromZero);
                                    // An item with fee amounts is taken back out of `prdis`, so
                                    // the header's `Tprdis` counts only items without them.
                                    if (totalCons > 0)
                                    {
                                        prdis -= Pr;
                                    }
                                }

                                // The amount after discount for pattern 3 is the fee total minus
                                // the discount. When there is no fee total, it is price minus
                                // discount, as in the other patterns.
                                decimal Adis = 0;
                                if (txt_Inp.Text == "3")
                                    Adis = totalCons == 0 ? (Pr + totalCons - da) : (totalCons - da);
                                else
                                    Adis = (Pr - da);
                                Adis = Math.Truncate(Adis);

                                taddis += Adis;
                                decimal vr = 0;
                                vr = factorItem.maliyat == null ? 0 : factorItem.maliyat.Value;
                                decimal vam = 0;
                                // A zero or missing VAT rate leaves `vam` at 0 and adds nothing to
                                // `tvam`.
                                if (vr > 0)
                                {
                                    if (txt_Inp.Text == "3")
                                    {
                                        vam = ((totalCons * vr / 100) + (Pr * vr / 100));
                                    }
                                    else
                                    {

                                        vam = (Adis) * vr / 100;
                                    }
                                    vam = Convert.ToInt64((Math.Round(((Adis) * vr / 100), 0)));
                                    tvam += vam;
                                }

                                decimal tsstam = 0;
                                tsstam = Adis + vam;
                                tbill += tsstam;

                                decimal des_od = 0;

                                // If any `_pelvevio` entry has `maliyatsadugh`, each item carries
                                // a fixed levy label. Its amount comes from the item's
                                // `des_record`, and that amount also builds up `odr`, which
                                // becomes the header's `Todam`.
                                if (frm_login._pelvevio.Any(n => n.maliyatsadugh))
                                {
                                    orl = "عوارض تولید";
                                    des_od = factorItem.des_record != null ? Convert.ToDecimal(factorItem.des_record) : 0;
                                    odr += des_od;
                                }
                                else
                                {
                                    if (txt_Inp.Text == "3")
                                    {
                                        des_od = totalCons * vr / 100;
                                        odr += des_od;
                                        Fee = totalCons * vr / 100;
                                        odr += Fee > 0 ? Fee.Value : 0;
                                    }
                                    else
                                    {
                                        // Outside pattern 3, with the levy flag off, the item has
                                        // no other-levy amount and no label.
                                        Fee = null;
                                        orl = null;
                                        des_od = 0;
                                    }
                                }
                                // Levy and fee amounts are always added to the item total. They
                                // are added to the bill total `tbill` only for pattern 3.
                                if (des_od > 0)
                                {
                                    tsstam = tsstam + des_od;
                                    if (txt_Inp.Text == "3")
                                    {
                                        tbill += des_od;
                                    }
                                }
                                if (Fee > 0)
                                {
                                    tsstam = tsstam + Fee.Value;
                                    if (txt_Inp.Text == "3")
                                    {
                                        tbill += Fee.Value;
                                    }
                                }
                                // Unit name and product id come from the product in the preloaded
                                // party/product list. A product id defaulting to "0" stops the run
                                // with a request to set it.
                                string name_vahed1 = lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == factorItem.id_tbl_tafsili_Fk).vahed1.ToString() ?? "";

                                var Ss_Ssrv = lst_tbl_tafsil_end.FirstOrDefault(n => n.id_tbl_tafsil_FK == factorItem.id_tbl_tafsili_Fk).shenaseh ?? "0";
                                if (Ss_Ssrv == "0")
                                {
                                    Class_pelvevio.msg_mirilor_info(string.Format("لطفا شناسه کالای {0} \n را مشخص نمائید", factorItem.id_tbl_tafsili_Fk));
                                    return;
                                }

                                string mu = string.Empty;
                                // If no unit's name contains the product's unit name,
                                // `FirstOrDefault` returns null and reading `Mu` throws. The catch
                                // then asks for the unit's code in the warehouse unit settings and
                                // stops.
                                try
                                {
                                    mu = lst_tbl_vahed_anbar.FirstOrDefault(n => n.name_vahed.Contains(name_vahed1)).Mu.ToString();
                                }
                                catch
                                {
                                    Class_pelvevio.msg_mirilor_info("لطفا کد مربوط به " + name_vahed1 + " را در مسیر زیر مشخص کنید \n" +
                                        "امکانات / تعریف واحد انبار " + "\n" +
                                        " روی " + name_vahed1 + " بروید و دکمه ویرایش را زده و mu را پر کنید");
                                    return;
                                }
                                // A unit row whose `Mu` text is empty is refused as well.
                                if (!mu.Any())
                                {
                                    Class_pelvevio.msg_mirilor_info("لطفا mu \n" + " را در جدول تنظیمات واحد انبار مشخص کنید");
                                    return;
                                }
                                // `Odr` is sent as 0 while `Odam` carries the levy amount. `Olam`
                                // carries the pattern-3 fee, and both `Odt` and `Olt` carry the
                                // same label.
                                TaxCollectData.Library.Dto.Content.InvoiceBodyDto invoice = new TaxCollectData.Library.Dto.Content.InvoiceBodyDto()
                                {
                                    Adis = Adis,
                                    Am = Am,
                                    Bros = bs,
                                    Bsrn = null,
                                    Cfee = null,
                                    Consfee = cg,
                                    Cut = null,
                                    Dis = da,
                                    Exr = null,
                                    Fee = Fe,
                                    Mu = mu,
                                    Nw = null,
                                    Odam = des_od,
                                    Odr = 0,
                                    Odt = orl,
                                    Olam = Fee,
                                    Olr = null,
                                    Olt = orl,
                                    Prdis = Pr,
                                    pspd = null,
                                    Spro = sp,
                                    Sscv = null,
                                    Ssrv = null,
                                    Sstid = Ss_Ssrv,
                                    Sstt = lst_tbl_tafsil.FirstOrDefault(n => n.id_tbl_tafsil == factorItem.id_tbl_tafsili_Fk).name.ToString(),
                                    Tcpbs = totalCons,
                                    Tsstam = tsstam,
                                    Vam = vam,
                                    Vop = null,
                                    Vra = vr
                                };
                                // For pattern 3, once one body line exists, each later item with
                                // fee amounts is folded into the first line. The sums add up while
                                // the first line's descriptive fields are kept, and no extra
                                // payment entry is added.
                                if (txt_Inp.Text == "3" && totalCons > 0 && lstBody.Count > 0)
                                {
                                    var oldInvoice = lstBody[0];
                                    var newInvoice = new TaxCollectData.Library.Dto.Content.InvoiceBodyDto()
                                    {
                                        Spro = (oldInvoice.Spro ?? 0) + (invoice.Spro ?? 0),
                                        Nw = oldInvoice.Nw,
                                        Adis = (oldInvoice.Adis ?? 0) + (invoice.Adis ?? 0),
                                        Am = oldInvoice.Am,
                                        Bros = (oldInvoice.Bros ?? 0) + (invoice.Bros ?? 0),
                                        Bsrn = oldInvoice.Bsrn,
                                        Cfee = oldInvoice.Cfee,
                                        Consfee = (oldInvoice.Consfee ?? 0) + (invoice.Consfee ?? 0),
                                        Cop = oldInvoice.Cop,
                                        Cut = oldInvoice.Cut,
                                        Dis = (oldInvoice.Dis ?? 0) + (invoice.Dis ?? 0),
                                        Exr = oldInvoice.Exr,
                                        Fee = oldInvoice.Fee,
                                        Mu = oldInvoice.Mu,
                                        Odam = (oldInvoice.Odam ?? 0) + (invoice.Odam ?? 0),
                                        Odr = oldInvoice.Odr,
                                        Odt = oldInvoice.Odt,
                                        Olam = (oldInvoice.Olam ?? 0) + (invoice.Olam ?? 0),
                                        Olr = oldInvoice.Olr,
                                        Olt = oldInvoice.Olt,
                                        Prdis = oldInvoice.Prdis,
                                        Sscv = oldInvoice.Sscv,
                                        Ssrv = oldInvoice.Ssrv,
                                        Sstid = oldInvoice.Sstid,
                                        Sstt = oldInvoice.Sstt,
                                        Tcpbs = (oldInvoice.Tcpbs ?? 0) + (invoice.Tcpbs ?? 0),
                                        Tsstam = (oldInvoice.Tsstam ?? 0) + (invoice.Tsstam ?? 0),
                                        Vam = (oldInvoice.Vam ?? 0) + (invoice.Vam ?? 0),
                                        Vop = oldInvoice.Vop,
                                        Vra = oldInvoice.Vra,
                                        pspd = oldInvoice.pspd
                                    };
                                    lstBody[0] = newInvoice;
                                }
                                else
                                {
                                    // Each new body line gets an empty payment entry, so the body
                                    // and payment lists grow together. Folded pattern-3 items are
                                    // the exception.
                                    lstBody.Add(invoice);
                                    TaxCollectData.Library.Dto.Content.PaymentDto payment = new TaxCollectData.Library.Dto.Content.PaymentDto();
                                    lstPay.Add(payment);
                                }
                            }
                        }
                        // ثبت فاکتور جدید
                        TaxCollectData.Library.Dto.Content.InvoiceHeaderDto invoiceHeader = new TaxCollectData.Library.Dto.Content.InvoiceHeaderDto()
                        {
                            Taxid = taxId,
                            Indati2m = _indati2m,
                            Inno = inno,
                            Irtaxid = irtaxid,
                            Inp = inp,
                            Ins = ins,
                            Inty = inty,
                            Sbc = sbc,
                            Tins = tins,
                            Tob = eintity_tafsil.tob > 0 ? eintity_tafsil.tob : 1,
                            Tinb = Nationalcode,
                            Bbc = inb,
                            Bid = id,
                            Bpc = eintity_tafsil.CodePosti != "" ? eintity_tafsil.CodePosti : null,
                            Tprdis = prdis,
                            Tdis = tdis,
                            Tvam = tvam,
                            Todam = odr,
                            Tbill = taddis + tvam + odr,
                            Crn = crn,
                            Setm = Setm,
                            Cap = tbill,
                            Insp = tbill,
                            Tvop = tvop,
                            Tax17 = tax17,
                            Indatim = _indatim,
                            Tadis = taddis
                        };
                        // Each row becomes a one-invoice list holding the body and payment lists
                        // built above.
                        var inVoice = new List<TaxCollectData.Library.Dto.Content.InvoiceDto>()
                    {
                        new TaxCollectData.Library.Dto.Content.InvoiceDto()
                        {
                            Body = lstBody,
                            Header = invoiceHeader,
                            Payments = lstPay
                        }
                    };
                        // برای ارسال  
                        if (inVoice.Any())
                        {
                            // New lists replace the fields for the next row. `inVoice` still holds
                            // references to the old lists, so this row's content is not lost.
                            lstBody = new List<TaxCollectData.Library.Dto.Content.InvoiceBodyDto>();
                            lstPay = new List<TaxCollectData.Library.Dto.Content.PaymentDto>();
                            invoiceHeader = null;
                            // A false result from `check_if_exist_shenaseh_kala` stops the run
                            // before this row is sent.
                            if (!check_if_exist_shenaseh_kala(inVoice))
                            {
                                return;
                            }
                            // Sending is preceded by a one-second pause. The inquiry runs only
                            // after a further two-second pause.
                            Thread.Sleep(1000);
                            var invoiceResponse = TaxApiService.Instance.TaxApis.SendInvoices(inVoice);
                            Thread.Sleep(2000);
                            // Only the first packet result is read. Its `Uid` and
                            // `ReferenceNumber` identify this invoice for the inquiries and the
                            // stored record.
                            var paacketResp = invoiceResponse.Body.Result.First();
                            var uid = paacketResp.Uid;
                            var DataMessage = paacketResp.ReferenceNumber;
                            var uidAndFiscalId = new UidAndFiscalId(uid, CLIENT_ID);
                            var xx = TaxApiService.Instance.TaxApis.InquiryByUidAndFiscalId(new List<UidAndFiscalId> { uidAndFiscalId });

                            var uidAndFiscalIdd = new UidAndFiscalId(uid, CLIENT_ID);
                            // The inquiry is by uid and the client id in use, sandbox or live.
                            var results = TaxApiService.Instance.TaxApis.InquiryByUidAndFiscalId(new List<UidAndFiscalId> { uidAndFiscalIdd });

                            using (DatabaseContext db = new DatabaseContext())
                            {
                                // اگر با uid نتیجه ای بدست نیامد بر اساس شماره پیگیری جستجو کند
                                if (!results.Any(n => n.Data != null))
                                {
                                    results = TaxApiService.Instance.TaxApis.InquiryByReferenceId(new List<string>() { DataMessage });
                                }

                                foreach (var result in results)
                                {
                                    // Each result stores its status with the serial, tax id,
                                    // subject, invoice number and sandbox flag. Those stored
                                    // serials are what later rows and runs step past. Errors and
                                    // warnings from the same result are recorded under this
                                    // invoice number and tax id.
                                    save_in_tbl_result_moadian(result.Status, DataMessage, uid, sh_factor.ToString(), fackeData, randomSerial, taxId, ins, inno, _indati2m, irtaxid);
                                    json_information_error(result, sh_factor, taxId);
                                    json_information_warning(result, sh_factor, taxId);
                                }
                            }
                            // Shown once per sent row. It asks for an inquiry after sending, since
                            // the stored status is only what the inquiry returned a few seconds
                            // after submission.
                            Class_pelvevio.rad_alert("اطلاعات ارسال شد ...!!! لطفا بعد از ارسال استعلام بگیرید ");

                        }
                        #endregion
                    }
                }
            }
        }
    }
}
