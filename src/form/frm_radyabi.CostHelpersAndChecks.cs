/*
 * Cross-checks invoice records against account entries and the code table.
 * FillDataByIdFactorAndIdtafsil loads one invoice's data from the in-memory collections
 * tbl_hesabdto, tbl_factor_itemdto and tbl_factordto. It stores the account rows in List_tbl_hesab
 * and the line items in List_tbl_factor_item, filtered by the range az_cod_anbar to ta_cod_anbar,
 * which must already be set. The button handlers query the database for the year in
 * frm_login.id_tbl_sale_mali: two report codes missing from tbl_tafsil, and one clears tbl_net
 * rows.
 */
using Classic.DTOs.ErrorHandle;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        /// <summary>
        /// Picks one of two info messages. A positive ChangeRow is shown with the invoice-type name
        /// and the count after a line feed (char 10). Zero or a negative value gives the other
        /// message, with only the name.
        /// </summary>
        static void Alarm_bad_radyabi(decimal ChangeRow, string Name_Noe_factor)
        {
            if (ChangeRow > 0)
            {
                Class_pelvevio.msg_mirilor_info("تعداد رکورد های بروز شده در فاکتور " + Name_Noe_factor + "برابر است با " + $"{(char)10}{ChangeRow}" + " ردیف");

            }
            else
            {

                Class_pelvevio.msg_mirilor_info("عدم تغییرات در  فاکتور " + Name_Noe_factor);

            }
        }
        /// <summary>
        /// Replaces both form lists with new instances rather than clearing them, so any earlier
        /// reference keeps the old data. Returns true when at least one account row or one line
        /// item is found, and false only if both are empty.
        /// </summary>
        bool FillDataByIdFactorAndIdtafsil(factor_ByHandleError factor)
        {

            List_tbl_hesab = new List<hesab_ByHandleError>();
            List_tbl_hesab.AddRange(List_tbl_Hesab_ByidFactor(factor.id_tbl_factor, factor.id_tbl_tafsili_Fk, factor.noe_faktor_FK));

            List_tbl_factor_item = new List<tbl_factor_item>();
            List_tbl_factor_item.AddRange(List_tbl_factor_itemByidFactor(factor.id_tbl_factor));

            if (List_tbl_hesab.Any() || List_tbl_factor_item.Any())
            {
                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Keeps account rows of the given invoice whose code is inside az_cod_anbar..ta_cod_anbar
        /// inclusive or equals one extra code. For invoice types 21 and 2 the extra code is
        /// cod_hazineh_mavad_masrafi, and for any other type it is id_tbl_tafsili_Fk. Example: type
        /// 2 with range 100..200 keeps rows coded 150 or cod_hazineh_mavad_masrafi, but drops a row
        /// coded to the invoice's own tafsili. Results are ordered by line-item id.
        /// </summary>
        List<hesab_ByHandleError> List_tbl_Hesab_ByidFactor(decimal id_tbl_factor, decimal id_tbl_tafsili_Fk, decimal noe_factor)
        {
            List<hesab_ByHandleError> List_hesabdto = new List<hesab_ByHandleError>();
            if (noe_factor == 21 || noe_factor == 2)
            {
                var list = tbl_hesabdto.Where(a => a.id_tbl_factor_Fk == id_tbl_factor && ((a.id_tbl_tafsili_FK >= az_cod_anbar && a.id_tbl_tafsili_FK <= ta_cod_anbar)
                                                                                || a.id_tbl_tafsili_FK == cod_hazineh_mavad_masrafi)).OrderBy(a => a.id_tbl_faktor_item_FK).ToList();
                List_hesabdto.AddRange(list);
                return List_hesabdto;
            }
            else
            {
                var list = tbl_hesabdto.Where(a => a.id_tbl_factor_Fk == id_tbl_factor && ((a.id_tbl_tafsili_FK >= az_cod_anbar && a.id_tbl_tafsili_FK <= ta_cod_anbar)
                                                                                || a.id_tbl_tafsili_FK == id_tbl_tafsili_Fk)).OrderBy(a => a.id_tbl_faktor_item_FK).ToList();
                List_hesabdto.AddRange(list);
                return List_hesabdto;
            }


        }
        /// <summary>
        /// The join with tbl_factordto drops line items whose invoice is missing from that
        /// collection, so an empty result can come from either side. When tbl_factordto holds one
        /// row for the id, every result shares the same date, and the order falls back to item id.
        /// </summary>
        List<tbl_factor_item> List_tbl_factor_itemByidFactor(decimal id_tbl_factor)
        {
            List<tbl_factor_item> List_tbl_factor_item = new List<tbl_factor_item>();
            var list = (from a in tbl_factor_itemdto.AsEnumerable()
                        join f in tbl_factordto.AsEnumerable() on a.id_tbl_factor_FK equals f.id_tbl_factor
                        where a.id_tbl_factor_FK == id_tbl_factor && a.id_tbl_tafsili_Fk >= az_cod_anbar && a.id_tbl_tafsili_Fk <= ta_cod_anbar
                        orderby f.date_factor, a.id_tbl_faktor_item
                        select a).ToList();
            List_tbl_factor_item.AddRange(list);

            return List_tbl_factor_item;
        }
        private void Btn_havaleh_is_true_Click(object sender, EventArgs e)
        {
            // Saving is handed entirely to InsertData.
            InsertData();
        }



        private void Btn_list_mandeh_manfi_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the report form is closed.
            frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh f = new frm_rpt_lst_mandeh_manfi_by_date_sabt_shodeh();
            f.ShowDialog();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists every account code used in invoice lines of the current fiscal year that has no
        /// matching account within the range from Class_pelvevio. A separate message is shown for
        /// each missing code, so many gaps mean many dialogs.
        /// </summary>
        private void Btn_find_sarfasl_anbar_Click(object sender, EventArgs e)
        {
            using (var cntx = new DatabaseContext())
            {
                // Distinct line-item codes of the selected year. An empty list leads to the else
                // branch, which shows a message and closes the form.
                var list_factor_item_cod_tafsil = cntx.tbl_factor_item.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_tafsili_Fk).Distinct().ToList();
                if (list_factor_item_cod_tafsil.Count > 0)
                {
                    decimal az_cod = 0;
                    decimal ta_cod = 0;
                    az_cod = Class_pelvevio.az_cod_anbar();
                    ta_cod = Class_pelvevio.ta_cod_anbar();
                    WaitingDialog.ShowDialog("چند لحظه ....");
                    // Only tbl_tafsil rows inside the range from Class_pelvevio count as present.
                    // A used code that exists in tbl_tafsil but lies outside that range is still
                    // reported.
                    var list_serfasl_opration = cntx.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id_tbl_tafsil >= az_cod && a.id_tbl_tafsil <= ta_cod).Distinct().ToList();

                    foreach (var cod_sabt_shodeh in list_factor_item_cod_tafsil)
                    {
                        if (!(list_serfasl_opration.Any(n => n.id_tbl_tafsil == cod_sabt_shodeh)))
                        {
                            Class_pelvevio.msg_mirilor_info("سرفصل " + cod_sabt_shodeh + " در لیست سرفصل ها وجود ندارد" + $"{(char)10}" + "لطفا آنرا یادداشت کرده و اصلاح نمایید");
                        }
                    }
                    WaitingDialog.CloseDialog();
                    Class_pelvevio.msg_mirilor_info("کنترل انجام شد");


                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("مشکلی یاقت نشد");
                    Close();
                }
                WaitingDialog.CloseDialog();
                WaitingDialog.CloseDialog();

            }
        }

        /// <summary>
        /// Same check as the handler above, but over distinct codes in tbl_hesab for the selected
        /// year. They are compared against every tbl_tafsil row of that year, with no range limit.
        /// One message is shown per missing code, then a final one. With no account rows at all, a
        /// message is shown and the form closes.
        /// </summary>
        private void Btn_find_sarfasl_acc_Click(object sender, EventArgs e)
        {
            using (var cntx = new DatabaseContext())
            {

                var list_acc_cod_tafsil = cntx.tbl_hesab.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_tafsili_FK).Distinct().ToList();
                if (list_acc_cod_tafsil.Count > 0)
                {
                    WaitingDialog.ShowDialog("چند لحظه ....");

                    var list_serfasl_opration = cntx.tbl_tafsil.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Distinct().ToList();
                    foreach (var cod_sabt_shodeh in list_acc_cod_tafsil)
                    {
                        if (!(list_serfasl_opration.Any(n => n.id_tbl_tafsil == cod_sabt_shodeh)))
                        {
                            Class_pelvevio.msg_mirilor_info("سرفصل " + cod_sabt_shodeh + " در لیست سرفصل ها وجود ندارد" + $"{(char)10}" + "لطفا آنرا یادداشت کرده و اصلاح نمایید");
                        }
                    }
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    WaitingDialog.CloseDialog();
                    Class_pelvevio.msg_mirilor_info("کنترل انجام شد");


                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("مشکلی یاقت نشد");
                    Close();
                }

            }
            WaitingDialog.CloseDialog();
            WaitingDialog.CloseDialog();
            WaitingDialog.CloseDialog();

        }
      

        private void Btn_net_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user answers Yes.
            DialogResult result = BehComponents.MessageBoxFarsi.Show("حتما همه سیستم ها از سند و یا فاکتور خارج شوند و روی یک سیستم از این ردیابی استفاده شود \n آیا اطمینان به انجام این کار را دارید ؟", "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                using (var cntx = new DatabaseContext())
                {
                    // All tbl_net rows of the selected year are loaded and then removed.
                    var list_net = cntx.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    if (list_net.Count > 0)
                    {
                        foreach (var d in list_net)
                        {
                            cntx.tbl_net.Remove(d);
                            // SaveChanges runs inside the loop, so each row is deleted in its own
                            // save. If one save throws, the earlier deletions stay committed and
                            // the count message is never shown.
                            cntx.SaveChanges();
                        }
                        // The count shown is the number of rows loaded, which matches the number
                        // removed when every save succeeds.
                        Class_pelvevio.msg_mirilor_info(" تعداد کنترل های انجام شده" + list_net.Count.ToString() + " عدد " + "\n" +"تغییرات انجام شد ");
                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("فاقد تغییرات");
                    }
                }
            }
        }
    }
}
