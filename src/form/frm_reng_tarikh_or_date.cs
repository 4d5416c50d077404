/*
 * Lets the user pick a start and end date, then deletes the scale records, invoices, invoice items
 * and accounting rows in that range once the user confirms. Each date is filled with a default on
 * load and can be typed or chosen in the modal frm_taviz_tarikh dialog. Deletion is limited to the
 * fiscal year held in frm_login.id_tbl_sale_mali and the type held in
 * frm_sabt_baskool.noe_baskool. Range tests compare the date strings, so they hold only when every
 * date has the same fixed-width format: "1399/01/05" sorts before "1399/02/01".
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Ribbon;

namespace Classic.form
{
    /// <summary>
    /// فرمی برای انتخاب بازه تاریخی و حذف اطلاعات انبار و حسابداری مرتبط با آن
    /// </summary>
    public partial class frm_reng_tarikh_or_date : Form
    {
        /// <summary>
        /// Static fields, so the range outlives this form and is shared by every instance. Load
        /// sets them to the defaults and OK overwrites them from the text boxes.
        /// </summary>
        static public string az_date = String.Empty;
        static public string ta_date = String.Empty;

        /// <summary>
        /// One context per form instance, used for every query and removal in Btn_ok_Click.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        /// <summary>
        /// سازنده فرم تاریخ بازه
        /// </summary>
        public frm_reng_tarikh_or_date()
        {
            InitializeComponent();
        }

        /// <summary>
        /// باز کردن فرم انتخاب تاریخ اولیه
        /// </summary>
        private void Btn_az_date_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            // ShowDialog blocks until the picker closes, so the static date read on the next line
            // is the one just chosen.
            new form.frm_taviz_tarikh().ShowDialog();
            txt_az_date.Text = form.frm_taviz_tarikh.date;
        }

        /// <summary>
        /// باز کردن فرم انتخاب تاریخ پایانی
        /// </summary>
        private void Btn_ta_date_Click(object sender, EventArgs e)
        {
            frm_main.taviz_tarikh = false;
            new form.frm_taviz_tarikh().ShowDialog();
            // Same flow as the start date, but the picked value goes into the end-date box.
            txt_ta_date.Text = form.frm_taviz_tarikh.date;
        }
     
        /// <summary>
        /// هدایت به تاریخ پایانی در صورت فشردن کلید اینتر
        /// </summary>
        private void Txt_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the start box jumps straight to the end box.
            if (e.KeyData == Keys.Return)
            {
                txt_ta_date.Focus();
            }
        }

        /// <summary>
        /// حذف اطلاعات باسکول، فاکتور، اقلام فاکتور و حسابداری در بازه انتخاب شده
        /// </summary>
        private void Btn_ok_Click(object sender, EventArgs e)
        {
            // The range is copied before the confirmation, so the static fields hold it even if
            // the user cancels.
            az_date = txt_az_date.Text;
            ta_date = txt_ta_date.Text;

            // Any answer other than Yes cancels and removes nothing.
            if (MessageBoxFarsi.Show(" شما تمامی اطلاعات در این بازه را از بین میبرید \nآیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) != DialogResult.Yes)
            {
                Class_pelvevio.rad_alert("لغو عملیات");
            }
            else
            {
                // Both ends are inclusive: with a range of 1399/01/01 to 1399/01/31, a record
                // dated 1399/01/31 is deleted.
                var rowbask = (from ro in db.tbl_baskool_sabt
                           where ro.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                           && ro.noe_factor == frm_sabt_baskool.noe_baskool
                            && string.Compare(ro.date, az_date) >= 0
                            && string.Compare(ro.date, ta_date) <= 0
                           select ro).ToList();
                if (rowbask.Count > 0)
                {
                    foreach (var item in rowbask)
                    {
                        db.tbl_baskool_sabt.Remove(item);
                        // SaveChanges runs after each removal, so every row is committed on its
                        // own.
                        db.SaveChanges();
                    }
                }
                // Invoices are matched by comparing noe_faktor_FK with the same noe_baskool value
                // used for the scale records.
                var row = (from ro in db.tbl_factor
                           where ro.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                           && ro.noe_faktor_FK == frm_sabt_baskool.noe_baskool
                            && string.Compare(ro.date_factor, az_date) >= 0
                            && string.Compare(ro.date_factor, ta_date) <= 0
                            
                           select ro).ToList();
                if (row.Count > 0)
                {                   
                    foreach (var item in row)
                    {
                            db.tbl_factor.Remove(item);
                            db.SaveChanges();

                            // The items are looked up by the id of the invoice that was just
                            // removed and saved.
                            var factitem = (from ro in db.tbl_factor_item
                                            where ro.id_tbl_factor_FK == item.id_tbl_factor
                                            select ro).ToList();
                                if (factitem.Count > 0)
                                {
                                    foreach (var factit in factitem)
                                    {
                                        db.tbl_factor_item.Remove(factit);
                                        db.SaveChanges();
                                    }
                                    // This message appears once for each invoice that had items,
                                    // not once for the whole range.
                                    Class_pelvevio.rad_alert("تعداد رکورد های پاک شده در انبار \n " + factitem.Count.ToString());
                                }
                                var lst_hesab = (from ro in db.tbl_hesab
                                               where ro.id_tbl_factor_Fk == item.id_tbl_factor
                                               select ro).ToList();
                                if (lst_hesab.Count > 0)
                                {
                                    foreach (var factit in lst_hesab)
                                    {
                                        db.tbl_hesab.Remove(factit);
                                        db.SaveChanges();
                                    }
                                    Class_pelvevio.rad_alert("تعداد رکورد های پاک شده در حسابداری \n " + lst_hesab.Count.ToString());
                                }
                    }
                    // The scale list is refreshed only when invoices were found.
                    frm_sabt_baskool.Fill_Lst_Baskool_Sabt();
                }
                else
                {
                    // Shown whenever no invoices matched, even if scale records were deleted
                    // above.
                    Class_pelvevio.rad_alert(" اطلاعاتی برای حذف در این بازه وجود ندارد");
                }
            }
        }

        /// <summary>
        /// بستن فرم انتخاب بازه
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// بارگذاری اولیه فرم با تاریخ های پیش فرض
        /// </summary>
        private void Frm_reng_tarikh_or_date_Load(object sender, EventArgs e)
        {
            // Each default is fetched twice, once for the static field and once for its text box.
            az_date = Class_pelvevio.az_date();
            ta_date = Class_pelvevio.ta_date();
            txt_az_date.Text = Class_pelvevio.az_date();
            txt_ta_date.Text = Class_pelvevio.ta_date();
        }
    }
}
