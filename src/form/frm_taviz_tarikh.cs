/*
 * Lets the user pick a date and writes it to the shared static date field, bounded by the
 * fiscal-period limits from Class_pelvevio. Load seeds the picker from date or from
 * frm_main.start_date. The OK handler normalises the picked text through the hidden
 * dateTimeSelector1 into yyyy/MM/dd and range-checks it. When manual date change is enabled, it
 * also stores the date on the fiscal year's tbl_pelvevio row. It then refreshes
 * frm_main.start_date and the cached frm_login._pelvevio list.
 */
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_taviz_tarikh : Form
    {
        /// <summary>
        /// One context lives for the form's lifetime, so the row loaded in Btn_ok_Click is tracked
        /// and SaveChanges persists its edits.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        #region Constractor

        public frm_taviz_tarikh()
        {
            InitializeComponent();
        }

        #endregion Constractor

        #region Fnction

        PersianCalendar PC = new PersianCalendar();

        #endregion Fnction

        #region Load

        private void frm_taviz_tarikh_Load(object sender, EventArgs e)
        {
            PersianCalender.RightToLeft = RightToLeft.No;

            PersianCalender.RightToLeftLayout = false;

            // A value left in the static date by an earlier use takes priority; otherwise the
            // picker starts at frm_main.start_date.
            if (date != string.Empty)
            {
                PersianCalender.Text = Convert.ToDateTime(date).ToShortDateString();
                PersianCalender.SelectedDateInStringPersian = date;
            }
            else
            {
                PersianCalender.Text = Convert.ToDateTime(frm_main.start_date).ToShortDateString();

                // Seeds date from the picker so it is never empty after Load.
                date = PersianCalender.GetSelectedDateInPersianDateTime().ToShortDateString();
            }

            if (frm_main.taviz_tarikh == true)
            {
                Text = "تعویض تاریخ";
            }
            else
            {
                Text = "تاریخ مورد نظر";

            }


            // In this mode the value seeded above is discarded again, so only a confirmed OK
            // leaves date filled.
            if (frm_main.taviz_tarikh == true)
            {
                date = string.Empty;
            }

            Activate();

            btn_ok.Focus();
        }

        #endregion Load

        #region CLosign

        private void frm_taviz_tarikh_FormClosing(object sender, FormClosingEventArgs e)
        {
            PersianCalender.RightToLeft = RightToLeft.No;

            PersianCalender.RightToLeftLayout = false;
        }

        #endregion CLosign

        #region Veiw

        /// <summary>
        /// Static, so the chosen date outlives this form instance and can be read by other code
        /// after Close.
        /// </summary>
        public static string date = "";

        private void PersianCalender_SelectedDateChanged(DateTime selectedDateTime, BehComponents.PersianDateTime selectedPersianDateTime)
        {
            PersianCalender.RightToLeft = RightToLeft.No;

            PersianCalender.RightToLeftLayout = false;
        }

        private void PersianCalender_Load(object sender, EventArgs e)
        {
        }

        #endregion Veiw

        #region Click

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_ok_Click(object sender, EventArgs e)
        {
            PersianCalender.RightToLeft = RightToLeft.No;

            PersianCalender.RightToLeftLayout = false;

            PersianCalender.Text = Convert.ToDateTime(PersianCalender.Text).ToShortDateString();

            date = Convert.ToDateTime(PersianCalender.Text).ToShortDateString();

            dateTimeSelector1.Text = Convert.ToDateTime(PersianCalender.Text).ToShortDateString();

            // The hidden selector reformats the picked date to a fixed yyyy/MM/dd string, which
            // the numeric comparisons below rely on.
            date = dateTimeSelector1.GetText("yyyy/MM/dd");

            // Stripping slashes turns 1402/01/15 into 14020115. Fixed-width yyyyMMdd numbers order
            // the same way as the dates, given the period limits use the same form.
            decimal d = Convert.ToDecimal(date.Replace("/", ""));

            decimal miladi_taviz_tarikh = Convert.ToDecimal(Class_pelvevio.ta_date().Replace("/", ""));

            decimal miladi_az_tarikh = Convert.ToDecimal(Class_pelvevio.az_date().Replace("/", ""));

            #region Tarikh_timee
            // An out-of-range pick shows a message, resets date to start_date and leaves the form
            // open for another choice.
            if (d > miladi_taviz_tarikh)
            {
                Class_pelvevio.msg_mirilor_info("تاریخ انتخاب شده بزرگتر از تاریخ پایان این دوره مالی است" + "\nشما میتوانید تا حداکثر تاریخ زیر استفاده نمائید" + "\n" + Class_pelvevio.ta_date());

                date = frm_main.start_date;
            }
            else if (d < miladi_az_tarikh)
            {
                Class_pelvevio.msg_mirilor_info("تاریخ انتخاب شده کوچکتر از تاریخ ابتدای این دوره مالی است" + "\nشما میتوانید تا حداقل تاریخ زیر استفاده نمائید" + "\n" + Class_pelvevio.az_date());

                date = frm_main.start_date;
            }
            else
            {
                #region Change Date rooz

                // Only the first cached record decides whether the date is stored; an unchanged
                // date skips the database entirely.
                if (frm_login._pelvevio.FirstOrDefault().taviz_tarikh_dasti == true)
                {

                    if (frm_login._pelvevio.FirstOrDefault().date_rooz != date)
                    {
                        var Pelvevio = db.tbl_pelvevio.Where(t => t.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                        if(Pelvevio != null)
                        {
                            Pelvevio.date_rooz = date;

                            // date_system keeps the start_date in effect before this change, since
                            // start_date is overwritten only afterwards.
                            Pelvevio.date_system = frm_main.start_date;
                        }
                        
                        db.SaveChanges();

                        frm_main.start_date = date;
                        Class_pelvevio.rad_alert("تاریخ نرم افزار شما به تاریخ زیر تغییر کرده است " + "\n" + date);

                        // Re-reading the row and swapping it into the cache lets later reads of
                        // frm_login._pelvevio see the saved date_rooz. Iterating a ToList copy
                        // allows removing from the original list inside the loop.
                        var newiman = db.tbl_pelvevio.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).FirstOrDefault();
                        if (newiman != null)
                        {
                            var oldiman = frm_login._pelvevio.ToList();
                            if (oldiman.Count > 0)
                                foreach (var item in oldiman)
                                {
                                    frm_login._pelvevio.Remove(item);
                                }

                            frm_login._pelvevio.Add(newiman);

                        }
                    }
                }
                #endregion
                // Reached only for an in-range date, whether or not anything was saved.
                Close();
            }
            #endregion Tarikh_timee
        }
        #endregion Click
    }




}
