/*
 * Sends one SMS per mobile number on the company record for the logged-in fiscal period, reporting
 * an invoice deletion through the deletion template in the SMS settings.
 */
using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;


namespace Classic.form
{
    public partial class frm_factor : Form
    {
        public void send_sms_by_factor_deleted()
        {
            // Nothing is sent unless is_edit is set, or when the deletion template is empty.
            if (!is_edit)
                return;
            if (string.IsNullOrEmpty(tbl_sms_setting.FirstOrDefault().template_send_facotor_deleted))
                return;
            using (DatabaseContext db = new DatabaseContext())
            {
                // With no matching company the number becomes "0", which still produces one send.
                var sale_phone = db.tbl_company.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)?.co_mob.ToString() ?? "0";
                // co_mob can hold several comma-separated numbers, and each gets its own message.
                var SalesPhone = sale_phone.Split(',').ToArray();
                foreach (var saleMobile in SalesPhone)
                {
                    var message = string.Empty;
                    var factorName = factor_name;
                    if (factorName.Contains("اصلاح فاکتور"))
                        factorName = factorName.Replace("اصلاح فاکتور ", "").Trim();
                    // Fields are joined with '*' in a fixed order: invoice name, invoice number,
                    // fiscal period name, user name.
                    message = factorName + "*" + sh_factor.ToString() + "*" + frm_login.name_tbl_sale_mali + "*" + frm_login.alert_selected_name_karbar;
                    var template = tbl_sms_setting.FirstOrDefault().template_send_facotor_deleted;
                    class_report.sendAsync(saleMobile, message, txt_date_factor.Text, template, 0, false);
                }
            }
        }

    }
}
