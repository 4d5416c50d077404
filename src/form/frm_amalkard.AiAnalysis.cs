/*
 * Handles the menu command that sends the current account-ledger report to an AI service and shows
 * its written analysis. The handler runs a chain of guard checks: demo build, grid data, a valid
 * account code, report rows, internet, central server, and the stored expiry. If no expiry is
 * stored, it can start a four-day trial. It then looks up the code's moien, col and group rows and
 * fetches moien-wide rows for the same date range. These are packed with the grid rows into one
 * DTO, which BuildPrompt and CallAI_API turn into an answer that is shown in a separate form.
 */
using BehComponents;
using Classic.AI.DTOs.rpt_Amalkards;
using Classic.Extentions.DateTimes;
using Classic.Models;
using System;
using System.Data.Entity;
using System.Linq;
using static Classic.class_report;

namespace Classic.form
{
    public partial class frm_amalkard
    {
        /// <summary>
        /// Being async void, this handler returns to the UI loop at each await. Any exception
        /// thrown after an await is not returned to a caller.
        /// </summary>
        private async void تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Demo logins stop here, before any data or network check.
            if (frm_login.isDemo)
            {
                Class_pelvevio.msg_mirilor_info(" این گزارش در نسخه دمو فعال نیست برای فعال سازی تماس بگیرید \n شماره تماس : 09120000000 رضایی");
                return;
            }


            string date_exp = string.Empty;

            // The grid must already hold a generated report, because the analysis reuses the rows
            // shown in it.
            if (dg_amalkard.Rows.Count <= 0)
            {
                Class_pelvevio.msg_mirilor_info("لطفا ابتدا کد را انتخاب کرده و تولید گزارش را بزنید بعد نمایش دیتا در گرید ، دکمه تحلیل را بزنید");
                return;
            }

            if (string.IsNullOrEmpty(txt_cod.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا کد سرفصل را انتخاب کنید");
                txt_cod.Focus();
                txt_cod.SelectAll();
                return;

            }
            else
            {
                // Non-numeric text is treated like a missing code. Only a non-empty value reaches
                // this line.
                decimal cod_value;
                // The text must parse as a decimal and pass the existence check; failing either
                // one gives the same message as an empty box.
                var ve = decimal.TryParse(txt_cod.Text, out cod_value) && Class_pelvevio.vojood_darad(cod_value);
                if (ve.Equals(false))
                {
                    Class_pelvevio.msg_mirilor_info("لطفا کد سرفصل را انتخاب کنید");
                    txt_cod.Focus();
                    txt_cod.SelectAll();
                    return;

                }
            }



            // rpt_amalkard is the form's report list, which later becomes the detail rows of the
            // DTO.
            if (!rpt_amalkard.Any())
            {
                frm_example.message_empty_data();
                return;

            }

            // General connectivity is tested before the central server, so each failure gets its
            // own message.
            if (!Class_pelvevio.ConnectedInternet.IsUrlAvailable())
            {
                Class_pelvevio.rad_alert("لطفا وضعیت اینترنت خود را چک کنید");
                return;

            }

            if (!Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor())
            {
                Class_pelvevio.rad_alert("سرور مرکزی نوا در دسترس نیست لطفا بعدا چک کنید");
                return;

            }



            // An empty or null exp in the company data means the AI module was never activated, so
            // the user is offered a trial.
            if (string.IsNullOrEmpty(Result.Get.Get.tbl_company(false).exp))
            {

                if (MessageBoxFarsi.Show("آیا مایل به دیدن و فعال نمودن این گزارش بصورت دمو هستید؟", frm_login.alert_selected_name_karbar, MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {

                    var now = DateTime.Now;
                    // For example, a click at any time today gives an expiry date four days later,
                    // converted to a Shamsi date string.
                    var afterten = now.Add(TimeSpan.FromDays(4));
                    string date_exp1 = afterten.ToShamsi();

                    // The trial date is encrypted and saved on the company row for the current
                    // fiscal year.
                    var f = db.tbl_company.SingleOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                    db.Entry(f).State = EntityState.Modified;
                    f.exp = new_EncryptString(date_exp1);
                    db.SaveChanges();
                    var reset_com_tbl_company = Classic.Result.Get.Get.tbl_company(true);
                    Class_pelvevio.msg_mirilor_info($"برای شما ماژول هوش مصنوعی بصورت دمو تا تاریخ {date_exp1} فعال شد");

                    f = null;
                    date_exp1 = null;
                }
                else
                {
                    Class_pelvevio.rad_alert("لغو عملیات");
                    return;
                }

            }

            // Reading from the db context picks up a trial date saved just above.
            date_exp = db.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)?.exp;

            if (date_exp == null)
            {

                Class_pelvevio.rad_alert("خطای غیر منطقی با پشتیبان تماس بگیرید");
                return;

            }
            else
            {
                try
                {
                    // Decryption failures and dates rejected by CheckingDate both end with the
                    // same generic alert.
                    date_exp = new_DecryptString(date_exp);

                    if (!Class_pelvevio.CheckingDate(date_exp))
                    {

                        Class_pelvevio.rad_alert("خطای غیر منطقی با پشتیبان تماس بگیرید");
                        return;

                    }
                }
                catch (Exception)
                {
                    Class_pelvevio.rad_alert("خطای غیر منطقی با پشتیبان تماس بگیرید");
                    return;


                }
            }

           // The menu item stays disabled while the awaits below run, so a second click cannot
           // start another analysis; each later return path enables it again.
           تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Enabled = false;
                // This parse already succeeded in the guard above, and no await has run since.
                var cod_tafsil = decimal.Parse(txt_cod.Text);
            var name_tafsil = lbl_name.Text;
            // The moien row is matched by its display name within the current fiscal year, not by
            // id.
            var cod_moien_parent = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name == lbl_moien.Text).Select(n => new { n.id_tbl_moien, n.id_tbl_col_fk }).FirstOrDefault();
            if (cod_moien_parent == null)
            {
                Class_pelvevio.rad_alert("معین این سرفصل یافت نشد");
                تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Enabled = true;
                return;
            }
            
            // mahiyat_hesab is mapped to a label: 0 gives the debit label, 1 the credit label, and
            // any other value the label for both.
            var kol = db.tbl_col.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.name == lbl_kol.Text).Select(n => new { cod_grouh = n.id_tbl_group_FK, cod_kol = n.id_tbl_col, mahiyat = n.mahiyat_hesab == 0 ? "بدهکار" : n.mahiyat_hesab == 1 ? "بستانکار" : "هم بدهکار و هم بستانکار" }).FirstOrDefault();
            // If no matching col row was found, the analysis stops and the button is re-enabled.
            if (kol == null)
            {
                Class_pelvevio.rad_alert("کل این سرفصل یافت نشد");
                تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Enabled = true;
                return;
            }
            var name_grouh = db.tblgroups.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_group == kol.cod_grouh).Select(n => new { name_grouh = n.name }).FirstOrDefault();

                



            // The totals come from the form's text boxes, and an empty box counts as 0.
            var head = new rpt_Amalkard_header_dto()
            {
                az_date = txt_az_date.Text,
                ta_date = txt_ta_date.Text,
                gardesh_bedhkar= string.IsNullOrEmpty(txt_sum_bed.Text) ? 0 : decimal.Parse(txt_sum_bed.Text),
                gardesh_bestankar = string.IsNullOrEmpty(txt_sum_bes.Text) ? 0 : decimal.Parse(txt_sum_bes.Text),
                mandeh = string.IsNullOrEmpty(txt_mandeh.Text) ? 0 : decimal.Parse(txt_mandeh.Text),
                name_kol = lbl_kol.Text,
                name_moien = lbl_moien.Text,
                cod_tafsil = cod_tafsil,
                cod_kol = kol.cod_kol,
                cod_grouh = kol.cod_grouh,
                cod_moien = cod_moien_parent.id_tbl_moien,
                name_grouh = name_grouh.name_grouh,
                name_tafsil= name_tafsil ,
                mahiyat_hesab = kol.mahiyat

            };

            var az_date = txt_az_date.Text;
            var ta_date = txt_ta_date.Text;
            var yearId = frm_login.id_tbl_sale_mali;
            var moienId = cod_moien_parent.id_tbl_moien;
            // This fetches rows for the whole parent moien over the same date range, so the AI can
            // compare this account with its siblings.
            var amalkardByMoien = await GetAmalkardByMoienReportAsync(yearId, moienId, az_date, ta_date, lbl_moien.Text);
            var lst_amalkard_by_moien_exel = amalkardByMoien;

            if (!lst_amalkard_by_moien_exel.Any())
            {
                تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Enabled = true;

                frm_example.message_empty_data();
                return;
            }
            // rpt_amalkard is checked again after the await, just before it is packed into the
            // DTO.
            if (!rpt_amalkard.Any())
            {
                تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Enabled = true;

                frm_example.message_empty_data();
                return;
            }

            var dto = new rpt_Amalkard_dto()
            {
                RptAmalkardHeaderDto = head,
                lst_rpt_Amalkard_Details_dto = this.rpt_amalkard,
                lst_rpt_Amalkard_by_Moien_Dto = lst_amalkard_by_moien_exel
            };

            // The notice is raised before the prompt is built and the service is called, since
            // that step may take a while.
            Class_pelvevio.rad_alert("در حال آماده سازی دیتا این کار با توجه به دیتا ممکن است حتی بیشتر از 20 ثانیه طول بکشد  ");
            var prompt = BuildPrompt(dto);
            // A null or empty answer skips both dialogs and only clears the shared message.
            var answer = await CallAI_API(prompt);

            Class_pelvevio.rad_alert("در حال ارسال دیتا  ");

            if (!string.IsNullOrEmpty(answer))
            {
                // The two date strings are compared as text. A positive result means the session
                // start date sorts after the decrypted expiry, so the answer is withheld.
                if (string.Compare(frm_main.start_date, date_exp) > 0)
                {

                    Class_pelvevio.msg_mirilor_info("مدت اعتبار شما تمام شده برای تمدید مجدد عدد نمایش داده شده را به پشتیبان بدهید");
                    // The number is handed to the dialog through a static field, so it must be set
                    // before the dialog is created.
                    frm_pass_.numer = 130;
                    new frm_pass_().ShowDialog();
                }
                else
                {
                    // _Msg is static, so it is set just before the modal dialog and cleared
                    // afterward to keep old text out of the next opening.
                    frm_rpt_msg_Ai._Msg = answer;
                    new frm_rpt_msg_Ai().ShowDialog();
                    frm_rpt_msg_Ai._Msg = string.Empty;
                }

            }
            else
            {
                frm_rpt_msg_Ai._Msg = string.Empty;

            }

            // This re-enables the menu item on the normal completion path, whatever the outcome of
            // the AI call.
            تحلیلرفتارسرفصلبوسیلههوشمصنوعیToolStripMenuItem.Enabled = true;

        }


    }
}
