/*
 * Records an income voucher as two tbl_hesab rows that share one document number: a credit row
 * (mab_bes) for the income account code and a debit row (mab_bed) for the counter account code,
 * both for the same amount. The static is_edit flag chooses the mode. In new mode the next number
 * is proposed and the save button writes the rows. In edit mode the user types an existing number;
 * leaving that box loads the rows through bs_daramad, and the edit button deletes and rewrites
 * them. When the network flag is on, leaving the number box reserves that number in tbl_net for
 * this machine, and exit, close, save and edit release it through
 * frm_sanad.delete_contorol_in_net_by_sanad.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using BehComponents;


namespace Classic.form
{
    public partial class frm_sabt_automatic_daramad : Form
    {
        #region Prombale
        /// <summary>
        /// Static, so the caller must set it before the form is created, and it keeps its value
        /// across later instances until it is set again. Load, save, edit, the number-box Leave
        /// handler, both code TextChanged handlers and delete all branch on it.
        /// </summary>
        public static bool is_edit;
        /// <summary>
        /// One context for the form's whole life. Every handler adds, removes and saves through it,
        /// so entities loaded by one handler stay tracked when the next one runs.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        #endregion
        #region if
        public frm_sabt_automatic_daramad()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// New mode hides the edit button, fills the number from find_max_sh_sanad_in_tbl_hesab and
        /// the date from frm_main.start_date, sets the amount to "0", and makes the number
        /// read-only so it cannot be typed over. Edit mode hides save and moves the edit button
        /// into save's slot at (777, 1). It leaves the number box editable so an existing number
        /// can be typed.
        /// </summary>
        private void frm_sabt_automatic_daramad_Load(object sender, EventArgs e)
        {
            if (!is_edit)
            {
                gp_name.Text = "                                                                                                                               ثبت درآمد";
                _btn_edit.Visible = false;
                txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                txt_date_sanad.Text = frm_main.start_date;
                txt_number.Text = "0".Trim();
                txt_sh_sanad.ReadOnly = true;
            }
            else
            {
                gp_name.Text = "                                                                                                                              اصلاح درآمد";
                _btn_save.Visible = false;
                _btn_edit.Location = new Point(777, 1);
                _btn_edit.Visible = true;
            }
            // The title text that was just set is what gets passed to dastresi, so changing either
            // title string changes what is checked. When the check returns false the form closes
            // right after loading.
            if (Class_pelvevio.dastresi(gp_name.Text) == false)
                Close();

        }

        #region Coes

        /// <summary>
        /// The search form is configured through the static id_tbl_mirilor before it opens. Its
        /// result is read back from the static CodSarfaslDgvFrmSearch and NameSarfaslDgvFrmSearch
        /// after ShowDialog returns, so whatever those hold is copied even if nothing was picked.
        /// Writing the code box raises txt_cod_daramad_TextChanged.
        /// </summary>
        private void btn_search_daramad_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 12;
            var frm = new Frm_Search();
            frm.ShowDialog();
            txt_cod_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod_daramad.Focus();
        }
        /// <summary>
        /// Same pattern as the income search, with 100 in id_tbl_mirilor. The result goes to the
        /// counter account box, whose TextChanged handler then looks the name up again.
        /// </summary>
        private void btn_search_taraf_daramad_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            var frm = new Frm_Search();
            frm.ShowDialog();
            txt_cod_taraf_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_taraf_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod_taraf_daramad.Focus();
        }
        /// <summary>
        /// Releases the reservation for the number in the box, using 0 when it is empty, then
        /// closes. The FormClosed handler performs the same release again.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            decimal find_sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(find_sh);
            find_sh = 0;
            Close();
        }

        /// <summary>
        /// Enter puts focus on the read-only code box and then sends Tab, so focus moves on to the
        /// control after it in tab order rather than staying on the button.
        /// </summary>
        private void btn_search_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_cod_daramad.Focus();
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Same as the income search button, but it also marks the key handled before sending Tab.
        /// </summary>
        private void btn_search_taraf_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_cod_taraf_daramad.Focus();
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Enter in the multiline description jumps straight to the save button, so Enter is not
        /// used for a new line here.
        /// </summary>
        private void txtProNet5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_save.Focus();
            }
        }
        /// <summary>
        /// Enter moves focus on to the exit button, following the save-to-delete-to-exit keyboard
        /// chain.
        /// </summary>
        private void _btn_delete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                Btn_Exit_.Focus();
            }
        }
        /// <summary>
        /// Enter moves focus from save to delete instead of pressing save; the click handles
        /// saving.
        /// </summary>
        private void _btn_save_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_delete.Focus();
            }
        }
        private void txt_number_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The text is passed through seh_sefr and then seh_noghteh_str, and the result is written
        /// back. Assigning Text raises this handler again, so the two steps are applied to their
        /// own output. Save and edit strip "," before decimal.Parse, and they compare the raw text
        /// against "0" to detect a missing amount.
        /// </summary>
        private void txt_number_TextChanged(object sender, EventArgs e)
        {
            txt_number.Text = Class_pelvevio.seh_noghteh_str(Class_pelvevio.seh_sefr(txt_number.Text));
        }

        /// <summary>
        /// Checks run in this order: date inside the fiscal period, amount not "0", then, only in
        /// new mode, the income code and the counter code. Both rows are added to the context
        /// before the single SaveChanges, so a failed check adds nothing. Example: "1,250,000"
        /// becomes 1250000, giving a credit row with mab_bes 1250000 and a debit row with mab_bed
        /// 1250000. In edit mode this handler does nothing after the two shared checks.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date_sanad.Text))
            {
                Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date_sanad.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                return;
            }
            if (txt_number.Text == "0")
            {
                MessageBox.Show("لطفا مقدار ریالی را مشخص فرمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_number.Focus();
                txt_number.SelectAll();
                return;
            }
            if (!is_edit)
            {
                if (txt_cod_daramad.Text != string.Empty)
                {
                    if (txt_cod_taraf_daramad.Text != string.Empty)
                    {
                        // noe_sanad is set to 1 on both rows; the edit lookup in
                        // txt_sh_sanad_Leave loads only rows with noe_sanad 1.
                        var hesab_daramad = new tbl_hesab
                        {
                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                            sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                            date_sanad = txt_date_sanad.Text,
                            id_tbl_tafsili_FK = decimal.Parse(txt_cod_daramad.Text),
                            mab_bed = 0,
                            mab_bes = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                            des = txt_sharh.Text,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            noe_sanad = 1
                        };
                        db.tbl_hesab.Add(hesab_daramad);
                    }
                    else
                    {
                        MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btn_search_taraf_daramad.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btn_search_daramad.Focus();
                    return;
                }

                if (txt_cod_taraf_daramad.Text != string.Empty)
                {
                    var hesab_taraf_daramad = new tbl_hesab()
                    {
                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                        sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                        date_sanad = txt_date_sanad.Text,
                        id_tbl_tafsili_FK = decimal.Parse(txt_cod_taraf_daramad.Text),
                        mab_bed = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                        mab_bes = 0,
                        des = txt_sharh.Text,
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        noe_sanad = 1

                    };
                    db.tbl_hesab.Add(hesab_taraf_daramad);
                }
                else
                {
                    MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btn_search_taraf_daramad.Focus();
                    return;
                }
                // A single call writes both rows of the voucher together.
                db.SaveChanges();

                #region delete_net
                // Releases this machine's reservation for the saved number, or for 0 when the box
                // is empty.
                decimal find_sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                frm_sanad.delete_contorol_in_net_by_sanad(find_sh);
                find_sh = 0;
                #endregion


                // Resets the form for the next voucher: a fresh number from
                // find_max_sh_sanad_in_tbl_hesab, cleared codes and description, and amount "0".
                // The name labels are not cleared here; in new mode an empty code box leaves them
                // unchanged.
                frm_example.message_save();
                txt_sh_sanad.Clear();
                txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                txt_cod_taraf_daramad.ResetText();
                txt_cod_daramad.ResetText();
                txt_sharh.ResetText();
                txt_number.Text = "0";
                txt_sh_sanad.Focus();
            }
        }




        #endregion
        private void txt_sh_sanad_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs in this order: an empty box does nothing; in demo mode a true result from ISDEMO
        /// shows the num_rec limit and closes the form; then the tbl_net reservation when the first
        /// _pelvevio row has net set; then, in edit mode only, the stored voucher is loaded.
        /// </summary>
        private void txt_sh_sanad_Leave(object sender, EventArgs e)
        {
            short cod = 1;
            if (txt_sh_sanad.Text == string.Empty) { }
            else
            {
                if (frm_login.isDemo == true)//نسخه دمو
                {
                    if (Class_pelvevio.ISDEMO(out int num_rec) == true)
                    {
                        Class_pelvevio.msg_mirilor_info(string.Format("شما در حال استفاده از نسخه دمو هستید و در این حالت تا {0} سند مالی قابل استفاده است برای استفاده بیشتر باید نسخه اصلی را تهیه کنید  \n" + " شماره تماس : 09000000000 نمونه", num_rec)
);
                        Close();
                        return;
                    }

                }
                #region PlusLastNumber_net



                // An empty box cannot reach this point, so the number is parsed from the typed
                // text.
                decimal sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                if (frm_login._pelvevio.FirstOrDefault().net)
                {
                    // Reservation rows are owned by machine name, so two sessions on the same
                    // machine count as one holder.
                    string mashin = Environment.MachineName;
                    if (is_edit)
                    {
                        // In edit mode a number reserved by another machine blocks editing. The number
                        // stays in the box and nothing is reserved.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh && n.mashin != mashin))
                        {
                            var ax = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh).Select(a => new { mashin = a.mashin, karbar = a.karbar }).FirstOrDefault();
                            txt_sh_sanad.Focus();
                            Class_pelvevio.msg_mirilor_info("ماشین با نام " + ax.mashin + $"در حال کار با شماره سند {sh}" + " توسط کاربر  " + ax.karbar + " میباشد ");
                            txt_sh_sanad.Text = sh.ToString();
                            txt_sh_sanad.Focus();
                            return;
                        }
                        else if (!db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh))
                        {
                            // karbar uses name_karbar() when it is not empty, and
                            // cod_karbar_tbl_sale_mali otherwise. If this machine already holds
                            // the number, neither branch runs and no duplicate row is added.
                            tbl_net net = new tbl_net { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali, mashin = Environment.MachineName, karbar = Class_pelvevio.name_karbar() != String.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali, sh_sanad = sh };
                            db.tbl_net.Add(net);
                            db.SaveChanges();
                            txt_sh_sanad.Text = sh.ToString();
                        }

                    }
                    else
                    {

                        // In new mode a number reserved by another machine is not shared. The
                        // holder is shown and this form takes the next number instead.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh && n.mashin != mashin))
                        {
                            var del = (from a in db.tbl_net
                                       where a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                       where a.sh_sanad == sh

                                       select new { mashin = a.mashin, karbar = a.karbar }
                           ).FirstOrDefault();
                            if (del != null)
                            {
                                Class_pelvevio.msg_mirilor_info("ماشین با نام " + del.mashin + $"در حال کار با شماره سند {sh}" + " توسط کاربر  " + del.karbar + " میباشد ");
                            }
                            // The replacement number is the highest sh_sanad reserved in tbl_net
                            // for this fiscal year plus cod. Example: reservations 40 and 41, with
                            // 41 held elsewhere, and the user leaves 41; then 42 is reserved and
                            // shown. Max returns a nullable value, hence .Value.
                            sh = db.tbl_net.Where(s => s.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(a => a.sh_sanad).Value + cod;
                            tbl_net net = new tbl_net { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali, mashin = Environment.MachineName, karbar = Class_pelvevio.name_karbar() != String.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali, sh_sanad = sh };
                            db.tbl_net.Add(net);
                            db.SaveChanges();
                            txt_sh_sanad.Text = sh.ToString();
                        }
                        else if (!db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh))
                        {
                            tbl_net net = new tbl_net { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali, mashin = Environment.MachineName, karbar = Class_pelvevio.name_karbar() != String.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali, sh_sanad = sh };
                            db.tbl_net.Add(net);
                            db.SaveChanges();
                            txt_sh_sanad.Text = sh.ToString();
                        }
                    }
                }
                #endregion
                #region TextChanged
                // The counter account is found by taking the credit row (mab_bes > 0) joined to
                // tbl_tafsil and reading the row whose id_yekta is one higher. Example: credit row
                // id 500 leads to row 501, whose id_tbl_tafsili_FK goes into the counter box. When
                // no credit row matches, the lookup uses id 0.
                if (is_edit)
                {
                    decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;
                    decimal find_id_taraf_daramad = db.tbl_hesab.Join(db.tbl_tafsil, h => h.id_tbl_tafsili_FK, t => t.id_tbl_tafsil, (h, t) => new { h, t }).Where(h => h.h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && h.h.mab_bes > 0 && h.h.sh_sanad == sh_sanad).Select(h => h.h.id_yekta_tbl_hesab + 1).ToList().FirstOrDefault();
                    txt_cod_taraf_daramad.Text = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == find_id_taraf_daramad).Select(a=>a.id_tbl_tafsili_FK).FirstOrDefault().ToString();
                    // Only rows with noe_sanad 1 for this number and fiscal year are loaded. Zero
                    // rows reports a missing number, more than two rows is refused, and one or two
                    // rows go on to the account range check.
                    var hesab_list = db.tbl_hesab.Where(n => n.sh_sanad == sh_sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_sanad == 1).ToList();
                    if (hesab_list.Count > 0)
                    {
                        if (hesab_list.Count > 2)
                        {

                            Class_pelvevio.msg_mirilor_info("این شماره سند در قسمت اصلاح سند بایستی اصلاح شود");
                            lbl_name_taraf_daramad.Text = string.Empty;
                            txt_cod_taraf_daramad.Text = string.Empty;
                            txt_sh_sanad.Focus();
                            txt_sh_sanad.SelectAll();
                        }
                        else
                        {
                            // The range for the first row's detail account runs from the value
                            // returned for 12 up to its first two digits followed by "999999".
                            // Example: 41000000 gives the upper bound 41999999. That value must
                            // have at least two characters for Substring to work.
                            decimal reng_moien_daramad_in_tbl_mirilor = Class_pelvevio.find_reng_moien_in_tbl_mirilor(12, frm_login.id_tbl_sale_mali);
                            // Only the first row of the list is tested against the range, in
                            // whatever order the query returned the rows.
                            tbl_hesab id = hesab_list.Select(a => a).FirstOrDefault();
                            string ta_reng_matn = reng_moien_daramad_in_tbl_mirilor.ToString().Substring(0, 2) + "999999";
                            decimal ta_reng = decimal.Parse(ta_reng_matn);
                            var lst_moien_daramad = db.tbl_tafsil.Where(n => n.id_tbl_tafsil == id.id_tbl_tafsili_FK && n.id_tbl_moien_fk >= reng_moien_daramad_in_tbl_mirilor && n.id_tbl_moien_fk <= ta_reng).Select(n => n.id_tbl_moien_fk).ToList();
                            if (lst_moien_daramad.FirstOrDefault() > 0)
                            {
                                // Pending edits on the current source are committed before the
                                // source is swapped. The boxes bound to des, date_sanad,
                                // id_tbl_tafsili_FK and mab_bes then show the credit row. Filling
                                // txt_cod_daramad this way raises its TextChanged handler, which
                                // sets the income name label.
                                this.bs_daramad.EndEdit();
                                this.bs_daramad.DataSource = hesab_list.Where(a => a.mab_bes > 0).Distinct();
                                // The counter code is written again after the rebinding, using the
                                // same id_yekta + 1 lookup as above.
                                txt_cod_taraf_daramad.Text = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == find_id_taraf_daramad).Select(a => a.id_tbl_tafsili_FK).FirstOrDefault().ToString();
                            }
                            else
                            {
                                // When the first row's detail account falls outside the range, the
                                // counter fields are cleared and focus returns to the number box
                                // for another try.
                                MessageBox.Show("شماره سند مورد نظر مربوط به ثبت هزینه نیست لطفا دوباره تلاش نمائید");
                                lbl_name_taraf_daramad.Text = string.Empty;
                                txt_cod_taraf_daramad.Text = string.Empty;
                                txt_sh_sanad.Focus();
                                txt_sh_sanad.SelectAll();
                            }
                            
                        }
                    }                    
                    else  { Class_pelvevio.msg_mirilor_info("شماره سند فوق وجود ندارد"); }
                }
            }
            #endregion
        }
        /// <summary>
        /// Empty code boxes count as 0 and are then judged by vojood_darad. The amount is refused
        /// when it is "0", empty or whitespace. After these checks, every tbl_hesab row with this
        /// number in the fiscal year is removed, not only rows with noe_sanad 1, and the credit and
        /// debit rows are rebuilt as in save. If no rows exist for the number, nothing happens and
        /// no message is shown.
        /// </summary>
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            if (is_edit)
            {
                decimal cod_daramad, cod_taraf;
                cod_taraf = 0; cod_daramad = 0;

                cod_daramad = !string.IsNullOrEmpty(txt_cod_daramad.Text) ? decimal.Parse(txt_cod_daramad.Text) : 0;
                cod_taraf = !string.IsNullOrEmpty(txt_cod_taraf_daramad.Text) ? decimal.Parse(txt_cod_taraf_daramad.Text) : 0;
                if (!Class_pelvevio.vojood_darad(cod_daramad))
                {
                    Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
                    txt_cod_daramad.Focus();
                    return;
                }
                if (!Class_pelvevio.vojood_darad(cod_taraf))
                {
                    Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
                    txt_cod_taraf_daramad.Focus();
                    return;
                }
                if (txt_number.Text == "0")
                {
                    Class_pelvevio.rad_alert("لطفا مبلغ را مشخص کنید");
                    return;
                }
                if (string.IsNullOrEmpty(txt_number.Text))
                {
                    Class_pelvevio.rad_alert("لطفا مبلغ را مشخص کنید");
                    return;

                }
                if (string.IsNullOrWhiteSpace(txt_number.Text))
                {
                    Class_pelvevio.rad_alert("لطفا مبلغ را مشخص کنید");
                    return;

                }
                decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;

                // ToList runs the query before the loop, so removing rows does not change the
                // sequence being iterated.
                var id_satrha = db.tbl_hesab.Where(a =>
                            a.sh_sanad == sh_sanad
                            && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(a => a.id_yekta_tbl_hesab)
                    .ToList();
                if (id_satrha.Count() > 0)
                {
                    // Each row is fetched again by its id, removed, and saved on its own call.
                    foreach (var item in id_satrha)
                    {
                        var id_satr = item;
                        db.tbl_hesab.Remove(
                            db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == id_satr).FirstOrDefault());
                        db.SaveChanges();
                    }

                    if (txt_number.Text == "0")
                    {
                        MessageBox.Show("لطفا مقدار ریالی را مشخص فرمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_number.Focus();
                        txt_number.SelectAll();
                        return;
                    }



                    if (txt_cod_daramad.Text != string.Empty)
                    {
                        if (txt_cod_taraf_daramad.Text != string.Empty)
                        {
                            var hesab_daramad = new tbl_hesab
                            {
                                id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                date_sanad = txt_date_sanad.Text,
                                id_tbl_tafsili_FK = decimal.Parse(txt_cod_daramad.Text),
                                mab_bed = 0,
                                mab_bes = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                                des = txt_sharh.Text,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                noe_sanad = 1
                            };
                            db.tbl_hesab.Add(hesab_daramad);
                        }
                        else
                        {
                            MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btn_search_taraf_daramad.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btn_search_daramad.Focus();
                        return;
                    }

                    if (txt_cod_taraf_daramad.Text != string.Empty)
                    {
                        // Each call takes the next id, so the debit line's id is one above the
                        // credit line's id, the layout that txt_sh_sanad_Leave reads back to find
                        // the counter account.
                        var hesab_taraf_daramad = new tbl_hesab()
                        {
                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                            sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                            date_sanad = txt_date_sanad.Text,
                            id_tbl_tafsili_FK = decimal.Parse(txt_cod_taraf_daramad.Text),
                            mab_bed = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                            mab_bes = 0,
                            des = txt_sharh.Text,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            noe_sanad = 1

                        };
                        db.tbl_hesab.Add(hesab_taraf_daramad);
                    }
                    else
                    {
                        MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btn_search_taraf_daramad.Focus();
                        return;
                    }
                    // Saves the two new rows, then releases the reservation using the number
                    // parsed before the deletion.
                    db.SaveChanges();
                    frm_sanad.delete_contorol_in_net_by_sanad(sh_sanad);
                    frm_example.message_update();
                    txt_sh_sanad.Clear();
                    txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                    txt_cod_taraf_daramad.ResetText();
                    txt_cod_daramad.ResetText();
                    txt_sharh.ResetText();
                    txt_number.Text = "0";
                    txt_sh_sanad.Focus();
                }
            }
        }

        /// <summary>
        /// In edit mode the name is fetched inside try; a text that cannot be parsed, such as the
        /// empty text left by ResetText, clears the amount and both name labels. In new mode st
        /// stays empty, so the label is never set here and comes from the search result instead.
        /// </summary>
        private void txt_cod_daramad_TextChanged(object sender, EventArgs e)
        {
            string st = "";
            if (is_edit)
            {
                try
                {
                    st = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(decimal.Parse(txt_cod_daramad.Text));

                }
                catch
                {
                    txt_number.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    lbl_name_daramad.ResetText();

                }
            }
            if (txt_cod_daramad.Text != string.Empty && st != string.Empty)
            {

                // The name is fetched a second time and only then shown, so a successful edit-mode
                // change queries the account twice.
                st = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(decimal.Parse(txt_cod_daramad.Text));
                lbl_name_daramad.Text = st;
            }
        }

        /// <summary>
        /// Unlike the income handler, the label is set in both modes whenever the text is
        /// non-empty. In edit mode an empty text fails to parse and clears the amount and both
        /// labels.
        /// </summary>
        private void txt_cod_taraf_daramad_TextChanged(object sender, EventArgs e)
        {
            if (is_edit)
            {
                try
                {
                    lbl_name_taraf_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod_taraf_daramad.Text));

                }
                catch
                {
                    txt_number.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    lbl_name_daramad.ResetText();

                }
            }
            if (txt_cod_taraf_daramad.Text != string.Empty)
            {
                lbl_name_taraf_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod_taraf_daramad.Text));
            }
        }

        private void txt_cod_daramad_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a Yes answer, every row with this number in the fiscal year is removed in one
        /// SaveChanges, whatever its noe_sanad. The delete message is shown even when no rows
        /// matched. Edit mode leaves the number box empty for the next lookup; new mode proposes
        /// the next number from find_max_sh_sanad_in_tbl_hesab.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;

                var id_satrha = db.tbl_hesab.Where(q => q.sh_sanad == sh_sanad && q.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(q => q.id_yekta_tbl_hesab);
                if (id_satrha.Any())
                {
                    foreach (var item in id_satrha)
                    {
                        db.tbl_hesab.Remove(db.tbl_hesab.Where(k => k.id_yekta_tbl_hesab == item).FirstOrDefault());
                    }
                    db.SaveChanges();
                }


                if (is_edit)
                {
                    txt_sh_sanad.Clear();
                    txt_sh_sanad.Focus();
                    lbl_name_daramad.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    txt_cod_taraf_daramad.ResetText();
                    txt_cod_daramad.ResetText();
                    txt_sharh.ResetText();
                    txt_number.Text = "0";
                    txt_sh_sanad.Focus();
                }
                else
                {
                    lbl_name_daramad.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    txt_sh_sanad.Clear();
                    txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                    txt_cod_taraf_daramad.ResetText();
                    txt_cod_daramad.ResetText();
                    txt_sharh.ResetText();
                    txt_number.Text = "0";
                    txt_sh_sanad.Focus();
                }
                frm_example.message_delete();
            }
        }

        /// <summary>
        /// Releases the reservation for whatever number is left in the box, or for 0 when it is
        /// empty, whichever way the form was closed.
        /// </summary>
        private void frm_sabt_automatic_daramad_FormClosed(object sender, FormClosedEventArgs e)
        {
            decimal find_sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(find_sh);
            find_sh = 0;
        }
    }
}
