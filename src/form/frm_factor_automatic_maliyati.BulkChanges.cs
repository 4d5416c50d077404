/*
 * Bulk maintenance handlers for type-21 invoices in `tbl_factor`, all working through the shared
 * `db` context. One renumbers the invoices of the logged-in financial year by date, one deletes a
 * range of invoice numbers, and one sets invoice dates from a comma-separated text file. Each
 * change is saved record by record, so an error partway leaves the earlier records changed. After
 * renumbering or a date import, `frm_example.message_update` is called.
 */
using BehComponents;
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor_automatic_maliyati : Form
    {
        #region E
        private void buttonX3_Click(object sender, EventArgs e)
        {
            // The default button is the second one (No), so pressing Enter cancels the
            // renumbering.
            if (MessageBoxFarsi.Show(" و آیا تاریخ را ثبت کرده اید  ، آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
            {
                // Only invoices of type 21 in the financial year held by
                // `frm_login.id_tbl_sale_mali` are renumbered.
                List<tbl_factor> s = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == 21).ToList();
                if (s.Count > 0)
                {
                    // Sorting by date, then by the old number, keeps same-day invoices in their
                    // previous relative order.
                    List<tbl_factor> d = s.OrderBy(a => a.date_factor).ThenBy(a => a.sh_factor).ToList();
                    Int32 c = 1;
                    foreach (var item in d)
                    {
                        // Numbers restart at 1 with no gaps. For example, sorted invoices with old
                        // numbers 5, 9 and 12 become 1, 2 and 3.
                        item.sh_factor = c;
                        c++;
                        db.SaveChanges();
                    }
                    c = 1;
                    frm_example.message_update();
                }
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            ary rt = new ary();
            rt.az_shomareh = 0;
            rt.tashomareh = 0;
            // Both range boxes are required. If either is empty, a message is shown, focus moves
            // to `txt1`, and nothing is deleted.
            if (string.IsNullOrEmpty(txt1.Text) || string.IsNullOrEmpty(txt2.Text))
            {
                Class_pelvevio.msg_mirilor_info("لطفا از شماره تا شماره فاکتور را پر کنید");
                txt1.Focus();

                return;
            }
            rt.az_shomareh = decimal.Parse(txt1.Text);
            rt.tashomareh = decimal.Parse(txt2.Text);
            // The range is inclusive at both ends, so 10 and 15 remove invoice numbers 10 through
            // 15. If the start is above the end, no rows match and no message is shown.
            var h = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == 21 && n.sh_factor >= rt.az_shomareh && n.sh_factor <= rt.tashomareh).ToList();
            if (h.Count > 0)
            {
                foreach (var item in h)
                {
                    // Each removal is saved on its own. The reported count is the length of the
                    // list fetched before any deletion.
                    db.tbl_factor.Remove(item);
                    db.SaveChanges();
                }
                Class_pelvevio.msg_mirilor_info(h.Count.ToString() + " عدد فاکتور حذف گردید");
                return;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا فایل مربوط به تاریخ را در مسیر برنامه آماده نموده اید", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                // Each line must have at least three comma-separated fields: invoice number, date
                // text, and financial-year id. The file is read from `Excell_Import` under the
                // application folder.
                var tr = File.ReadAllLines(Application.StartupPath + @"\Excell_Import\date_maliyat.txt")
                    .Select(c =>
                    {
                        string[] cs = c.Split(',');
                        return new Add_Date()
                        {
                            sh_factor = decimal.Parse(cs[0]),
                            date_factor = cs[1],
                            id_tbl_sale_mali_fk = decimal.Parse(cs[2])
                        };
                    }).ToList();

                if (tr.Count > 0)
                {
                    // A second confirmation shows how many lines were read before anything is
                    // changed.
                    if (MessageBoxFarsi.Show("آیا اطمینان به انجام تغییر تاریخ فاکتور ها  را دارید ؟" + "\nتعداد  سطر خوانده شده از اکسل : " + tr.Count.ToString(), "پیغام نگار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                    {
                        Int32 qw = 0;
                        foreach (var item in tr)
                        {
                            arz rt = new arz();
                            rt.item = item;
                            // The year comes from the file line, not from the logged-in year, so
                            // one file can update several years.
                            tbl_factor a = db.tbl_factor.Where(n => n.noe_faktor_FK == 21 && n.sh_factor == rt.item.sh_factor && n.id_tbl_sale_mali_FK == rt.item.id_tbl_sale_mali_fk).FirstOrDefault();
                            if (a != null)
                            {
                                // Only dates exactly 10 characters long are written. Other dates
                                // trigger a message, and that invoice is skipped.
                                if (item.date_factor.Length == 10)
                                {
                                    a.date_factor = item.date_factor;
                                    db.SaveChanges();
                                }
                                else
                                {
                                    Class_pelvevio.msg_mirilor_info("فاکتور شماره " + a.sh_factor.ToString() + " در فایل اکسل فرمت آن اشتباه وارد شده است لطفا آنرا تصیح کنید");
                                }
                            }
                            else
                            {
                                // `qw` counts lines with no matching invoice and is reported once
                                // after the loop.
                                qw++;
                                Class_pelvevio.msg_mirilor_info(" شماره فاکتور " + item.sh_factor + " پیدا نشد \n لطفا آنرا در کاغذ نوشته و بعد اصلاح نمائید !!");
                            }
                        }
                        if (qw != 0)
                        {
                            Class_pelvevio.msg_mirilor_info(qw.ToString() + " عدد فاکتوربدلیل عدم پیدا کردن شماره فاکتور ، ثبت نشد");
                            qw = 0;
                        }
                        frm_example.message_update();

                    }
                    else
                    {
                        Class_pelvevio.msg_mirilor_info("عملیات مربوطه لغو گردید و فاکتور ها تغییر نکرد");
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("فاقد اطلاعات" + "\nمسیر مربوطه را چک کنید و اطلاعات را درست تنظیم نمائید");
                }
            }
        }
        #endregion

        /// <summary>
        /// Designer components are released only when disposing is true, and then the base form's
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
