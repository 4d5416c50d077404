/*
 * Runs a data-entry form that stores one row per file number in tbl_mayeneh, limited to the
 * financial year in frm_login.id_tbl_sale_mali. Each row holds a name, mobile, car type, chosen
 * period, flags and a follow-up date. One DatabaseContext lives as long as the form and serves
 * every lookup, save, delete and navigation. Picking a period in cmb_ sets strToday and, through
 * date_peigiri, derives the follow-up date from txt_date; _btn_save writes only while strToday
 * holds ten characters and clears it afterwards. Leaving txt_document, or pressing back or next,
 * loads a stored row into the same controls the save handler reads.
 */
using AutocompleteMenuNS;
using BehComponents;
using Classic.Models;
using Classic.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_add_mayeneh : Form
    {
        public frm_add_mayeneh()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared context for the whole form; rows removed or added here are tracked until
        /// SaveChanges, so every handler sees the same change tracker.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Follow-up date as "yyyy/MM/dd"; _btn_save writes a row only when this is exactly 10
        /// characters long and resets it to empty after each save attempt.
        /// </summary>
        string strToday = "";

        PersianCalendar PC = new PersianCalendar();
        /// <summary>
        /// Rebuilt by access_permision from the user's login rows; one entry per row, with a
        /// missing state counted as granted.
        /// </summary>
        List<class_report.access_permision> lst_access_permisions = new List<class_report.access_permision>();

        #region Events

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            decimal number_id = 0;
            // An empty file-number box gives 0; text that is not a number makes decimal.Parse
            // throw.
            number_id = txt_document.Text != string.Empty ? decimal.Parse(txt_document.Text) : 0;
            var datas = MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "حذف", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question);
            if (datas == DialogResult.Yes)
            {
                // Deletion is limited to the current financial year, so the same id stored under
                // another year is left alone.
                var dat = db.tbl_mayeneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id == number_id).FirstOrDefault();
                if (dat != null)
                {
                    db.tbl_mayeneh.Remove(dat);
                    db.SaveChanges();
                }
                // The fields are reset even when no row matched, but txt_document keeps its number
                // so the user stays on that file.
                chk_.Checked = false;
                txt_date.Text = frm_main.start_date;
                txt_des.ResetText();
                txt_tel.ResetText();
                txt_car.ResetText();
                txt_name.ResetText();
                txt_family.ResetText();
                // Index 2 is the yearly entry; setting it raises Cmb__SelectedIndexChanged, which
                // recomputes strToday and the follow-up date.
                cmb_.SelectedIndex = 2;
                txt_name.Focus();
                frm_example.message_delete();
            }
        }
        
        private void Frm_add_mayeneh_Load(object sender, EventArgs e)
        {
            // The entry date must be set before cmb_ changes, because the SelectedIndexChanged
            // handler reads txt_date to build the follow-up date.
            txt_date.Text = frm_main.start_date;
            cmb_.SelectedIndex = 2;
            // Starts a new record on the next number after the year's highest id, or on 1 when
            // find_max_id falls back.
            txt_document.Text = find_max_id();
            access_permision(frm_login.cod_karbar_tbl_sale_mali);
            // complet is async void and is not awaited, so the form shows before the car-type
            // suggestions arrive.
            complet();
        }

        public async void complet()
        {
            // Collects each distinct car type already stored for this year so txt_car can suggest
            // earlier entries.
            string[] datax1 = await db.tbl_mayeneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.noe_car).Distinct().ToArrayAsync();
            txt_car.AutoCompleteCustomSource.AddRange(datax1);
            txt_car.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txt_car.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            //تایید تلفن همراه کاربر
            if ((String.IsNullOrEmpty(txt_tel.Text)) && (String.IsNullOrWhiteSpace(txt_tel.Text)))
            {
                Class_pelvevio.msg_mirilor_info("لطفا تلفن همراه را وارد نمائید");
                txt_tel.Focus();
                return;

            }
            else if (txt_tel.Text.Length != 11)
            {
                Class_pelvevio.msg_mirilor_info(" تلفن همراه معتبر نمیباشد");
                txt_tel.Focus();
                return;
            }
            //تایید نام کاربر
            if ((String.IsNullOrEmpty(txt_name.Text)) && (String.IsNullOrWhiteSpace(txt_name.Text)))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نام را وارد نمائید");
                txt_name.Focus();
                return;

            }
            //نوع خودرو

            if ((String.IsNullOrEmpty(txt_car.Text)) && (String.IsNullOrWhiteSpace(txt_car.Text)))
            {
                Class_pelvevio.msg_mirilor_info("لطفا نوع خودرو را مشخص نمائید");
                txt_car.Focus();
                return;

            }


            // The duplicate-phone lookup spans all financial years, unlike the id lookups, which
            // are filtered by year.
            tbl_mayeneh dar_mayeneh = db.tbl_mayeneh.Where(n => n.mob == txt_tel.Text).Select(m => m).FirstOrDefault();

            if (dar_mayeneh != null)
            {
                Class_pelvevio.msg_mirilor_info(" تلفن ثبت شده تکراری میباشد ");
                // Answering No returns to the phone box; any other answer lets the save continue
                // with the repeated number.
                var datas = MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "حذف", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question);
                if (datas == DialogResult.No)
                {
                    txt_tel.Focus();
                    return;
                }
            }

            // An underscore means the "13__/__/__" mask was not fully typed, so the date is
            // rejected before the format check.
            if (txt_date_peygiri.Text.Contains("_"))
            {
                Class_pelvevio.msg_mirilor_info("اشتباه در ثبت تاریخ ");
                txt_date_peygiri.Focus();
                return;
            }
            string tarikh_fa;
            //تاریخ پیکینری بردسی گردد
            if (Class_pelvevio.contorol_format_tarikh_new(txt_date_peygiri.Text, out tarikh_fa))
            {
                txt_date_peygiri.Text = tarikh_fa;
                strToday = tarikh_fa;
                _btn_save.Focus();
            }

            decimal sh_parvandeh = 0;
            // File number 0, from an empty box, sends control to the else branch, which asks for a
            // non-zero number.
            sh_parvandeh = txt_document.Text != string.Empty ? decimal.Parse(txt_document.Text) : 0;

            if (sh_parvandeh != 0)
            {
                // An existing file is edited by removing the stored row and adding a new one with
                // the same id, so the file number stays the key. The row is removed only when the
                // new one is written below.
                if (strToday.Length == 10 && db.tbl_mayeneh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id == sh_parvandeh))
                {
                    var dat = db.tbl_mayeneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id == sh_parvandeh).FirstOrDefault();
                    if (dat != null)
                    {
                        db.tbl_mayeneh.Remove(dat);
                        db.SaveChanges();
                    }
                }
                // Without a 10-character strToday nothing is written and no message is shown; the
                // user has to pick a period or re-enter the follow-up date before the next save.
                if (strToday.Length == 10)
                {
                    tbl_mayeneh m = new tbl_mayeneh()
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        name = txt_name.Text,
                        cng = chk_CNG.Checked,
                        date = txt_date.Text,
                        des = txt_des.Text,
                        mob = txt_tel.Text,
                        noe_car = txt_car.Text,
                        period = cmb_.Text,
                        time = analogClockControl1.Value.ToShortTimeString(),
                        vip = chk_.Checked,
                        date_peygiri = txt_date_peygiri.Text,
                        id = sh_parvandeh,
                    };
                    db.tbl_mayeneh.Add(m);
                    db.SaveChanges();
                    Class_pelvevio.msg_mirilor_info("تاریخ پیگیری" + strToday + "\nاطلاعات با موفقیت ذخیره شد");
                    decimal sh_parvandeh_sabt_shodeh = 0;
                    sh_parvandeh_sabt_shodeh = txt_document.Text != string.Empty ? decimal.Parse(txt_document.Text) : 0;
                    txt_document.Text = "";
                    // The next number is the saved number plus one, not a fresh find_max_id
                    // lookup; saving file 7 moves the box to 8 even if 8 already exists.
                    txt_document.Text = (sh_parvandeh_sabt_shodeh + 1).ToString();
                    cmb_.SelectedIndex = 2;
                    chk_.Checked = false;
                    chk_CNG.Checked = false;
                    txt_date.Text = frm_main.start_date;
                    txt_des.Text = "";
                    txt_tel.Text = "";
                    txt_car.Text = "";
                    txt_name.Text = "";
                    txt_name.Focus();
                    // Clearing strToday forces the next record to get a follow-up date again
                    // through the combo or the date box.
                    strToday = "";

                }
                else
                {
                    strToday = "";
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("شماره پرونده نباید صفر باشد لطفا آنرا تغییر دهید");
                txt_document.Focus();
                return;
            }
        }

        protected string find_max_id()
        {
            string ss = string.Empty;
            try
            {
                // Max is taken only over this year's ids; with no rows for the year the query
                // throws and the catch below supplies the first number.
                decimal data = db.tbl_mayeneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id).Max();
                // For example, a highest id of 41 gives "42".
                ss = (data + 1).ToString();
            }
            catch
            {
                ss = "1";
            }
            return ss;
        }

        private void Txt_document_Leave(object sender, EventArgs e)
        {
            decimal number_id = 0;
            number_id = txt_document.Text != string.Empty ? decimal.Parse(txt_document.Text) : 0;
            // Runs on every exit from the number box, including after navigation has filled it.
            if (db.tbl_mayeneh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id == number_id))
            {
                DialogResult data = MessageBoxFarsi.Show("آیا اطلاعات مربوط به این پرونده نمایش داده شود ؟", "نمایش ثبت قبلی", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question);
                if (data == DialogResult.Yes)
                {
                    var dat = db.tbl_mayeneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id == number_id).FirstOrDefault();
                    if (dat != null)
                    {
                        txt_name.Text = dat.name;
                        txt_date.Text = dat.date;
                        txt_car.Text = dat.noe_car;
                        txt_des.Text = dat.des;
                        txt_tel.Text = dat.mob;
                        txt_date_peygiri.Text = dat.date_peygiri;
                        if (dat.vip == true) { chk_.Checked = true; } else { chk_.Checked = false; }
                        if (dat.cng == true) { chk_CNG.Checked = true; } else { chk_CNG.Checked = false; }
                        // The period is restored by its text, which selects the matching combo
                        // entry and fires the period handler.
                        cmb_.Text = dat.period;
                    }
                }
                else
                {
                    // Declining the prompt abandons the typed number and moves to the next free
                    // one, so an existing record is not silently overwritten.
                    txt_document.Text = find_max_id();
                    txt_name.Focus();
                }
            }


        }
        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu exit reuses the button handler, which closes the form.
            Btn_Exit__Click(null, null);
        }

        private void ذخیرهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Access is checked again at click time, in addition to the menu item's visibility set
            // during load.
            if (!Class_pelvevio.dastresi("گزارش معاینه فنی")) { return; }
            // The report form opens modally, so this form waits until it is closed.
            frm_rpt_mayeneh f_rpt_mayeneh = new frm_rpt_mayeneh();
            f_rpt_mayeneh.ShowDialog();
        }

        private void access_permision(string cod_karbar)
        {
            lst_access_permisions = new List<class_report.access_permision>();
            class_report.access_permision access_permision = new class_report.access_permision();
            var login = db.tbl_login.Where(a => a.username == cod_karbar).ToList();
            if (login.Count > 0)
            {
                foreach (var item in login)
                {
                    access_permision = new class_report.access_permision();
                    access_permision.access_name = item.access_name;
                    // A null access_state counts as granted, so the right is removed only by an
                    // explicit false.
                    access_permision.access_state = item.access_state.HasValue ? item.access_state.Value : true;
                    lst_access_permisions.Add(access_permision);




                    switch (item.access_name)
                    {
                        case "گزارش معاینه فنی":
                            // Only the report access name changes the UI; other access names are
                            // recorded in the list without affecting this form.
                            ذخیرهToolStripMenuItem.Visible = item.access_state.HasValue ? item.access_state.Value : true;
                            break;


                    }
                }

            }
        }

       

        private void Cmb__SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_.SelectedIndex == 0)
            {
                // Adds three months to today's Persian date and appends the time, which the
                // Substring below cuts off; month 5, day 10 gives "yyyy/08/10".
                strToday = PC.GetYear(DateTime.Now).ToString("0000") + "/" + (PC.GetMonth(DateTime.Now) + 3).ToString("00") + "/" + (PC.GetDayOfMonth(DateTime.Now)).ToString("00") + "  " + DateTime.Now.ToShortTimeString();

            }
            if (cmb_.SelectedIndex == 1)
            {
                strToday = PC.GetYear(DateTime.Now).ToString("0000") + "/" + (PC.GetMonth(DateTime.Now) + 6).ToString("00") + "/" + (PC.GetDayOfMonth(DateTime.Now)).ToString("00") + "  " + DateTime.Now.ToShortTimeString();

            }
            if (cmb_.SelectedIndex == 2)
            {
                // The yearly option keeps today's month and day and adds one to the year.
                strToday = (PC.GetYear(DateTime.Now) + 1).ToString("0000") + "/" + PC.GetMonth(DateTime.Now).ToString("00") + "/" + PC.GetDayOfMonth(DateTime.Now).ToString("00") + "  " + DateTime.Now.ToShortTimeString();
            }
            // Keeps only the "yyyy/MM/dd" part, which is the 10-character form that _btn_save
            // requires.
            string datae = strToday.Substring(0, 10);
            strToday = datae;
            // Its return value is ignored; the call matters because it writes txt_date_peygiri
            // from txt_date and the selected period.
            date_peigiri();
        }

        private void Txt_date_peygiri_Leave(object sender, EventArgs e)
        {//تاریخ پیکینری بردسی گردد
            // Focus is forced back to the box until the mask is fully typed and the format check
            // passes.
            if (txt_date_peygiri.Text.Contains("_"))
            {
                Class_pelvevio.msg_mirilor_info("اشتباه در ثبت تاریخ ");
                txt_date_peygiri.Focus();
                return;
            }
            string tarikh_fa;
            if (Class_pelvevio.contorol_format_tarikh_new(txt_date_peygiri.Text, out tarikh_fa))
            {
                txt_date_peygiri.Text = tarikh_fa;
                // A valid manual date becomes strToday, so it overrides the value derived from the
                // period combo.
                strToday = tarikh_fa;
                _btn_save.Focus();
            }
            else
            {
                txt_date_peygiri.Focus();
                return;
            }

        }

        private void Txt_document_KeyDown(object sender, KeyEventArgs e)
        {
            // Each KeyDown handler below forwards Enter to the next field, which fixes the order
            // number, name, period, VIP, CNG, notes, follow-up date.
            if (e.KeyData == Keys.Enter)
            {
                txt_name.Focus();
            }
        }

        private void Cmb__KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                chk_.Focus();
            }
        }

        private void Chk__KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                chk_CNG.Focus();
            }
        }

        private void Txt_des_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_date_peygiri.Focus();
            }
        }

        private void Txt_tel_Leave(object sender, EventArgs e)
        {
            try
            {
                // A box shorter than two characters makes Substring throw; the empty catch below
                // swallows it, so an empty phone passes here and is caught only by the save check.
                string s = txt_tel.Text.Substring(0, 2);
                if (s != "09")
                {
                    Class_pelvevio.msg_mirilor_info("لطفا شماره موبایل را درست تایپ نمائید");
                    txt_tel.Focus();
                    return;

                }
                else if (txt_tel.Text.Length != 11)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا شماره موبایل را درست تایپ نمائید");
                    txt_tel.Focus();
                    return;
                }

                string cehck_tel = txt_tel.Text != string.Empty ? txt_tel.Text : string.Empty;
                if (cehck_tel != string.Empty)
                {
                    if (cehck_tel.Length == 11)
                    {
                        //تایید تکرار تلفن همراه

                        if (db.tbl_mayeneh.Any(n => n.mob == cehck_tel))
                        {//اطلاعات تکراری
                            var a = db.tbl_mayeneh.Where(n => n.mob == cehck_tel).Select(m => m).FirstOrDefault();
                            if (a != null)
                            {
                                // Looks up the financial-year name of the matching row to show it
                                // in the prompt.
                                var year = Class_pelvevio.selecte_tbl_sale_mali_by_id(a.id_tbl_sale_mali_FK).FirstOrDefault().name_sale_mali;
                                // The default button is the second one (No), so pressing Enter
                                // discards the entry.
                                if (MessageBoxFarsi.Show(" این شماره از قبل به نام  " + a.name + " و در پرونده به شماره " + a.id_tbl_mayeneh  + " ودر سال مالی " + year + " ثبت شده است آیا همچنان  ادامه میدهید ؟", "تکرار تلفن", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button2) == DialogResult.No)
                                {
                                    // Declining starts a fresh record on the next free number, the
                                    // same reset that _btn_add performs.
                                    txt_document.ResetText();
                                    txt_document.Text = find_max_id();
                                    cmb_.SelectedIndex = 2;
                                    chk_.Checked = false;
                                    chk_CNG.Checked = false;
                                    txt_date.Text = frm_main.start_date;
                                    txt_des.ResetText();
                                    txt_tel.ResetText();
                                    txt_car.ResetText();
                                    txt_name.ResetText();
                                    txt_name.Focus();
                                    txt_name.SelectAll();
                                    return;
                                }
                            }

                        }
                    }
                }
            }
            catch { }
        }

        private void Txt_name_Leave(object sender, EventArgs e)
        {
            // Each time focus leaves the name box, the phone box is overwritten with the "09"
            // prefix that Txt_tel_Leave expects.
            txt_tel.Text = "09";
            // Moves the caret to the end of the prefix so typing continues after "09".
            SendKeys.Send("{end}");
        }

        private void Txt_document_TextChanged(object sender, EventArgs e)
        {
        }

        private void Chk_CNG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_des.Focus();
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {

            decimal sh_parvandeh = 0;
            // Convert.ToDecimal throws on non-numeric text; an empty box gives 0, and the step
            // below then does nothing.
            sh_parvandeh = txt_document.Text.Trim().Length > 0 ? Convert.ToDecimal(txt_document.Text.Trim()) : 0;
            decimal max_number_mah = 0;
            try
            {
                // This bound covers every financial year, whereas the walk below looks only at the
                // current year's rows.
                max_number_mah = db.tbl_mayeneh.Max(n => n.id);
            }
            catch
            {
                max_number_mah = 0;
            }

            if (sh_parvandeh - 1 > max_number_mah)
            {
                Class_pelvevio.rad_alert(string.Format("بزرگترین پرونده به شماره {0} میباشد لطفا دقت کنید", max_number_mah));
                return;
            }
            // Walks down one number at a time until a row of the current year exists; from 10 with
            // rows 8 and 5, the result is 8.
            if (sh_parvandeh > 1)
            {
                sh_parvandeh = sh_parvandeh - 1;
                while (db.tbl_mayeneh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id == sh_parvandeh) == false)
                {
                    sh_parvandeh = sh_parvandeh - 1;
                    if (sh_parvandeh <= 0)
                    {
                        // When nothing lower exists the walk stops at 0, and fill(0) finds no row
                        // and resets the form to a new record.
                        break;
                    }
                }
                fill(sh_parvandeh);
            }

        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            decimal sh_parvandeh = 0;
            sh_parvandeh = txt_document.Text.Trim().Length > 0 ? Convert.ToDecimal(txt_document.Text.Trim()) : 0;

            sh_parvandeh = sh_parvandeh + 1;

            decimal max_number_mah = 0;
            try
            {
                // The upper bound here is per year, and that row exists, so the loop below stops
                // at the latest when it reaches it.
                max_number_mah = db.tbl_mayeneh.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(n => n.id);
            }
            catch
            {
                max_number_mah = 0;
            }

            if (sh_parvandeh <= max_number_mah)
            {
                // Skips missing numbers upward; from 5 with rows 6 missing and 7 present, it lands
                // on 7.
                while (db.tbl_mayeneh.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id == sh_parvandeh) == false)
                {
                    sh_parvandeh = sh_parvandeh + 1;
                }
                fill(sh_parvandeh);
            }
            else
            {
                // Shown when the number after the current one is past the year's highest id.
                Class_pelvevio.msg_mirilor_info("شماره پرونده فوق وجود ندارد");
            }
        }
        private void fill(decimal sh_parvandeh)
        {

            // Loads the row with that file number in the current year; the else branch turns the
            // form into a new-record screen.
            var dar_account = db.tbl_mayeneh.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.id == sh_parvandeh).FirstOrDefault();
            if (dar_account != null)
            {
                txt_name.Text = dar_account.name;
                chk_CNG.Checked = dar_account.cng == true;
                txt_date.Text = dar_account.date;
                txt_des.Text = dar_account.des;
                txt_tel.Text = dar_account.mob;
                txt_car.Text = dar_account.noe_car;
                cmb_.Text = dar_account.period;
                chk_.Checked = dar_account.vip == true;
                txt_date_peygiri.Text = dar_account.date_peygiri;
                // Writing the number back makes the box match the row, which matters when the back
                // or next walk skipped over gaps.
                txt_document.Text = dar_account.id.ToString();
            }
            else
            {
                txt_name.Text = string.Empty;
                chk_CNG.Checked = false;
                txt_date.Text = frm_main.start_date;
                txt_des.Text = string.Empty;
                txt_tel.Text = string.Empty;
                txt_car.Text = string.Empty;
                // The combo is set to the yearly entry before the checks below, so the yearly
                // branch is the one that sets strToday.
                cmb_.SelectedIndex = 2;
                chk_.Checked = false;
                if (cmb_.SelectedIndex == 0)
                {
                    strToday = PC.GetYear(DateTime.Now).ToString("0000") + '/' + (PC.GetMonth(DateTime.Now) + 3).ToString("00") + '/' + PC.GetDayOfMonth(DateTime.Now).ToString("00") + "  " + DateTime.Now.ToShortTimeString();

                }
                if (cmb_.SelectedIndex == 1)
                {
                    strToday = PC.GetYear(DateTime.Now).ToString("0000") + '/' + (PC.GetMonth(DateTime.Now) + 6).ToString("00") + '/' + PC.GetDayOfMonth(DateTime.Now).ToString("00") + "  " + DateTime.Now.ToShortTimeString();

                }
                if (cmb_.SelectedIndex == 2)
                {
                    strToday = (PC.GetYear(DateTime.Now) + 1).ToString("0000") + '/' + PC.GetMonth(DateTime.Now).ToString("00") + '/' + PC.GetDayOfMonth(DateTime.Now).ToString("00") + "  " + DateTime.Now.ToShortTimeString();
                }
                string date_pay = strToday.Substring(0, 10);
                strToday = date_pay;
                // The follow-up date becomes today's Persian date one year on, cut to
                // "yyyy/MM/dd".
                txt_date_peygiri.Text = strToday;
                // The number moves to the next free id, so a later save creates a new row instead
                // of editing one.
                txt_document.Text = find_max_id();
                
            }
        }
        private string date_peigiri()
        {
            string date = txt_date.Text;
            string mah_tmp = "0";
            string sal_tmp = "0";
            string rooz_tmp = "0";
            int mah_ch = 0;
            int sal_ch = 0;

            // Works only on a full "yyyy/MM/dd" entry date; otherwise the function returns the
            // entry date and leaves the follow-up box unchanged.
            if (txt_date.Text.Length == 10)
            {
                sal_tmp = Class_pelvevio.splite_date(date, "sal");
                mah_tmp = Class_pelvevio.splite_date(date, "mah");
                rooz_tmp = Class_pelvevio.splite_date(date, "rooz");
                // Months 1 to 6 get the day-31 adjustment for three- and six-month periods; months
                // 7 to 12 keep the day as it is.
                if (int.Parse(mah_tmp) <= 6)
                {
                    //سالانه
                    if (cmb_.SelectedIndex == 2)
                    {
                        //سال بعد
                        sal_ch = int.Parse(sal_tmp) + 1;
                        sal_tmp = sal_ch.ToString();
                        txt_date_peygiri.Text = sal_tmp + "/" + mah_tmp + "/" + rooz_tmp;
                        return txt_date_peygiri.Text;
                    }
                    else if (cmb_.SelectedIndex == 1)
                    {
                        //شش ماه بعد
                        mah_ch = int.Parse(mah_tmp) + 6;
                        // Month overflow wraps into the next year; only reachable for months 7 and
                        // up, since months up to 6 plus 6 stay at most 12.
                        if (mah_ch <= 12)
                        {
                            mah_tmp = (mah_ch).ToString("00");
                        }
                        else
                        {
                            mah_tmp = (mah_ch - 12).ToString("00");
                            sal_tmp = (Convert.ToInt32(sal_tmp) + 1).ToString("0000");
                        }

                        if (rooz_tmp == "31")
                        {
                            // Month 4, day 31 with six months gives month 10, day 30.
                            rooz_tmp = "30";
                        }
                        txt_date_peygiri.Text = sal_tmp + "/" + mah_tmp + "/" + rooz_tmp;
                        return txt_date_peygiri.Text;
                    }
                    else if (cmb_.SelectedIndex == 0)
                    {
                        //سه ماهه
                        mah_ch = int.Parse(mah_tmp) + 3;

                        if (mah_ch <= 12)
                        {
                            mah_tmp = (mah_ch).ToString("00");
                        }
                        else
                        {
                            mah_tmp = (mah_ch - 12).ToString("00");
                            sal_tmp = (Convert.ToInt32(sal_tmp) + 1).ToString("0000");
                        }
                        if (rooz_tmp == "31")
                        {
                            rooz_tmp = "30";
                        }
                        txt_date_peygiri.Text = sal_tmp + "/" + mah_tmp + "/" + rooz_tmp;
                        return txt_date_peygiri.Text;
                    }
                }
                else// mah_tmp > 6
                {//سالانه
                    if (cmb_.SelectedIndex == 2)
                    {
                        //سال بعد
                        sal_ch = int.Parse(sal_tmp) + 1;
                        // The yearly period adds one to the year and keeps month and day text
                        // unchanged, for example month 09, day 15 stays 09/15.
                        sal_tmp = sal_ch.ToString();
                        txt_date_peygiri.Text = sal_tmp + "/" + mah_tmp + "/" + rooz_tmp;
                        return txt_date_peygiri.Text;
                    }
                    else if (cmb_.SelectedIndex == 1)
                    {
                        //شش ماه بعد
                        mah_ch = int.Parse(mah_tmp) + 6;
                        if (mah_ch <= 12)
                        {
                            mah_tmp = (mah_ch).ToString("00");
                        }
                        else
                        {
                            // Month 9 plus 6 is 15, which becomes month 03 of the next year, with
                            // the year padded to four digits.
                            mah_tmp = (mah_ch - 12).ToString("00");
                            sal_tmp = (Convert.ToInt32(sal_tmp) + 1).ToString("0000");
                        }

                        txt_date_peygiri.Text = sal_tmp + "/" + mah_tmp + "/" + rooz_tmp;
                        return txt_date_peygiri.Text;
                    }
                    else if (cmb_.SelectedIndex == 0)
                    {
                        //سه ماهه
                        mah_ch = int.Parse(mah_tmp) + 3;

                        if (mah_ch <= 12)
                        {
                            mah_tmp = (mah_ch).ToString("00");
                        }
                        else
                        {
                            // Month 11 plus 3 is 14, which becomes month 02 and moves the year
                            // forward by one.
                            mah_tmp = (mah_ch - 12).ToString("00");
                            sal_tmp = (Convert.ToInt32(sal_tmp) + 1).ToString("0000");
                        }
                        txt_date_peygiri.Text = sal_tmp + "/" + mah_tmp + "/" + rooz_tmp;
                        return txt_date_peygiri.Text;
                    }
                }

            }
            // Reached when the entry date is not 10 characters or no period is selected; the entry
            // date itself is returned.
            return date;

        }

        private void _btn_add_Click(object sender, EventArgs e)
        {
            txt_document.ResetText();
            // Setting the combo to 2 also recomputes strToday and the follow-up date from the
            // reset entry date, so a new record can be saved straight away.
            txt_document.Text = find_max_id(); cmb_.SelectedIndex = 2;
            chk_.Checked = false;
            chk_CNG.Checked = false;
            txt_date.Text = frm_main.start_date;
            txt_des.ResetText();
            txt_tel.ResetText();
            txt_car.ResetText();
            txt_name.ResetText();
            txt_name.Focus();
        }

      
        private void analogClockControl1_ValueChanged(object sender, EventArgs e)
        {

            // Repaints the whole form on each clock value change so the analog clock redraws.
            this.Refresh();
        }
        #endregion
    }
}
