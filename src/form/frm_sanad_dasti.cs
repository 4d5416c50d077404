/*
 * Enters, changes or deletes a two-row manual voucher in tbl_hesab: a debit row on one account and
 * a credit row for the same amount on a counterpart account, sharing voucher number, date,
 * description and fiscal year, with noe_sanad 1. The static is_edit flag picks the mode. Load
 * shows only the save or only the edit button, and leaving the voucher-number box either takes a
 * number or, in edit mode, loads the stored debit rows into bs_daramad. When the net flag of the
 * first frm_login._pelvevio entry is set, a tbl_net row records which machine and user hold a
 * voucher number; frm_sanad.delete_contorol_in_net_by_sanad releases it after a save, on exit and
 * on close. Account codes come back from the modal Frm_Search through its static result fields.
 */
using BehComponents;
using Classic.Models;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Classic.form
{
    public partial class frm_sanad_dasti : Form
    {

        /// <summary>
        /// Static, so it is shared by every instance and must be set before the form is created and
        /// shown. Load, the voucher-number Leave handler, save, edit and both code TextChanged
        /// handlers all branch on it.
        /// </summary>
        public static bool is_edit;
        public static decimal id;
        public static decimal sanad;
        #region "Prepration"
        /// <summary>
        /// One context per form instance. Rows added or removed by the handlers stay pending in it
        /// until a SaveChanges call in the same handler.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        public decimal id_yekta_cod = 0;


        public decimal id_yekta_cod_taraf = 0;


        /// <summary>
        /// Resets every input. The amount goes back to "0", which the save and edit checks treat as
        /// no amount entered, and the date goes back to frm_main.start_date.
        /// </summary>
        void clear_form()
        {
            txt_sh_sanad.Clear();
            lbl_name_daramad.ResetText();
            lbl_name_taraf_daramad.ResetText();
            txt_cod_taraf_daramad.ResetText();
            txt_cod_daramad.ResetText();
            txt_sharh.ResetText();
            txt_number.Text = "0";
            txt_sh_sanad.Focus();

            txt_date_sanad.Text = frm_main.start_date;
        }


        #endregion
        public frm_sanad_dasti()
        {
            InitializeComponent();
        }
        #region "Load"
        private void frm_sanad_dasti_Load(object sender, EventArgs e)
        {
            // New-entry mode takes the next voucher number from find_max_sh_sanad_in_tbl_hesab and
            // makes that box read-only, so the user cannot pick a number here.
            if (is_edit == false)
            {
                gpname.Text = "ثبت دستی";
                _btn_edit.Visible = false;

                txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                txt_date_sanad.Text = frm_main.start_date;
                txt_number.Text = "0".Trim();
                txt_sh_sanad.ReadOnly = true;
            }
            // Edit mode hides save and moves the edit button to save's place at the right end of
            // the bottom panel, so one action button shows in either mode.
            if (is_edit == true)
            {
                gpname.Text = "اصلاح ثبت دستی";
                _btn_save.Visible = false;
                Point p = new Point(698, 3);
                _btn_edit.Location = p;
                _btn_edit.Visible = true;

            }
         
        }
        #endregion
        #region Controls
        private void btn_search_daramad_Click(object sender, EventArgs e)
        {
            // id_tbl_mirilor must be set before ShowDialog, because Frm_Search reads it. The
            // result fields are read only after the dialog closes. Assigning the code text raises
            // txt_cod_daramad_TextChanged.
            Frm_Search.id_tbl_mirilor = 100; new Frm_Search().ShowDialog(); txt_cod_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod_daramad.Focus();
        }

        private void btn_search_taraf_daramad_Click(object sender, EventArgs e)
        {
            // Same flow as the debit search, but the result fills the counterpart (credit) code
            // and name label.
            Frm_Search.id_tbl_mirilor = 100; new Frm_Search().ShowDialog(); txt_cod_taraf_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_taraf_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod_taraf_daramad.Focus();
        }
        #endregion
        /// <summary>
        /// Releases this form's tbl_net lock on the shown voucher number, with an empty box passed
        /// as 0, before closing. FormClosed then runs the same release again.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            decimal ali = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(ali);
            ali = 0;

            Close();

        }

        /// <summary>
        /// Enter moves focus to the code box and queues a Tab keystroke, so focus moves past the
        /// read-only code box to the next control in tab order.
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
        /// Same as the debit button, but the key is marked handled before the Tab is queued.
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
        /// Enter in the description jumps straight to the save button.
        /// </summary>
        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_save.Focus();

            }
        }

        /// <summary>
        /// Rewrites the amount through seh_sefr and then seh_noghteh_str on every change. Setting
        /// Text here raises TextChanged again. The save and edit paths strip only commas before
        /// decimal.Parse, so any separator this adds must be a comma for parsing to succeed.
        /// </summary>
        private void txt_number_TextChanged(object sender, EventArgs e)
        {
            txt_number.Text = Class_pelvevio.seh_noghteh_str(Class_pelvevio.seh_sefr(txt_number.Text));
        }

        /// <summary>
        /// Runs only in new-entry mode. The else-if chain means the amount check, then the
        /// fiscal-period date check, must both pass before any row is built.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {

            if (!is_edit)
            {
               
                // The literal "0" is the empty-amount marker set by Load and by each reset.
                if (txt_number.Text == "0")
                {
                    MessageBox.Show("لطفا مقدار ریالی را مشخص فرمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    txt_number.Focus();
                    txt_number.SelectAll(); return;
                }
                else if (Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date_sanad.Text) == false)
                {
                    // Shows a message but does not return; the else-if chain already keeps the
                    // save branch from running.
                    Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date_sanad.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد " + "\n" + "لطفا در وارد نمودن تاریخ دقت فرمائید");
                }
                else
                {
                    if (txt_cod_daramad.Text != string.Empty)
                    {
                        if (txt_cod_taraf_daramad.Text != string.Empty)
                        {

                            // Debit row: the amount goes into mab_bed on the txt_cod_daramad
                            // account. For example, "1,500,000" loses its commas and parses to
                            // 1500000.
                            tbl_hesab q = new tbl_hesab
                            {
                                id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),

                                sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                date_sanad = txt_date_sanad.Text,
                                id_tbl_tafsili_FK = (decimal.Parse(txt_cod_daramad.Text)),
                                des = txt_sharh.Text,
                                mab_bed = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                                mab_bes = 0,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                noe_sanad = 1
                            };

                            db.tbl_hesab.Add(q);

                        }
                        else
                        {
                            // Returning here leaves nothing added to the context, because the
                            // debit row is only created inside the counterpart check.
                            MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب هزینه مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            btn_search_taraf_daramad.Focus();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل هزینه مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        btn_search_daramad.Focus();
                        return;
                    }

                    if (txt_cod_taraf_daramad.Text != string.Empty)
                    {

                        // Credit row with the same parsed amount in mab_bes, so the voucher
                        // balances: debit 1500000 on one account, credit 1500000 on the other.
                        // Edit-mode loading looks for this row at the debit row's id plus one.
                        tbl_hesab q = new tbl_hesab
                        {
                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                            sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                            date_sanad = txt_date_sanad.Text,
                            id_tbl_tafsili_FK = (decimal.Parse(txt_cod_taraf_daramad.Text)),
                            des = txt_sharh.Text,
                            mab_bed = 0,
                            mab_bes = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            noe_sanad = 1


                        };
                        db.tbl_hesab.Add(q);


                    }
                    else
                    {
                        MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        btn_search_taraf_daramad.Focus();
                        return;
                    }

                    // Both rows are written in this single SaveChanges call.
                    db.SaveChanges();
                    frm_example.message_save();


                    // After saving, the lock on the saved number is released before the next
                    // number is fetched for the following voucher.
                    decimal ali = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                    frm_sanad.delete_contorol_in_net_by_sanad(ali);
                    ali = 0;

                    txt_sh_sanad.Clear();
                    // The form stays open for another entry. The number is fetched again rather
                    // than incremented, so it reflects rows saved by other users too.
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
        /// Runs each time focus leaves the voucher-number box. It checks the demo limit, takes or
        /// checks the tbl_net lock when net is on, and in edit mode loads the voucher.
        /// </summary>
        private void txt_sh_sanad_Leave(object sender, EventArgs e)
        {
            // Step added to the highest locked number when the typed number is already held.
            int col = 1;
            if (txt_sh_sanad.Text == string.Empty)
            {
                return;
            }
            else
            {
                if (frm_login.isDemo)
                {
                    // When ISDEMO reports the limit is reached, the form closes straight away, and
                    // FormClosed releases any lock for the shown number.
                    if (Class_pelvevio.ISDEMO(out int allow))
                    {
                        Class_pelvevio.msg_mirilor_info(string.Format(
                           "شما در حال استفاده از نسخه دمو هستید و در این حالت تا {0} سند مالی قابل استفاده است برای استفاده بیشتر باید نسخه اصلی را تهیه کنید  \n شماره تماس : 09000000000 کریمی"
                           , allow));
                        Close();
                        return;
                    }
                }
                // The lock is keyed by fiscal year plus voucher number.
                decimal sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                if (frm_login._pelvevio.FirstOrDefault().net)
                {
                    if (is_edit)
                    {
                        // In edit mode, a held number is refused outright: the holder's machine
                        // and user are shown and focus stays in the box, with no lock taken.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh))
                        {
                            var dgv = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh)
                                            .Select(a => new { a.mashin, a.karbar }).FirstOrDefault();
                            txt_sh_sanad.Focus();
                            Class_pelvevio.msg_mirilor_info("ماشین با نام " + dgv.mashin + "در حال کار با شماره سند " + sh.ToString() + " توسط کاربر  " + dgv.karbar + " می­باشد ");
                            txt_sh_sanad.Text = sh.ToString();
                            txt_sh_sanad.Focus();
                            return;
                        }
                        else
                        {
                            // The user is name_karbar when it is not empty, otherwise the
                            // fiscal-year user code from frm_login.
                            tbl_net n = new tbl_net
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ?
                                Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = sh,
                            };
                            db.tbl_net.Add(n);
                            db.SaveChanges();
                            txt_sh_sanad.Text = sh.ToString();
                        }
                    }
                    else
                    {

                        // In new-entry mode, a held number is not refused. Any existing row
                        // counts, whichever machine wrote it, and the voucher moves past the
                        // highest locked number instead.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh))
                        {
                            var dgv = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh)
                                      .Select(a => new { a.mashin, a.karbar }).FirstOrDefault();
                            if (dgv != null)
                            {
                                Class_pelvevio.msg_mirilor_info("ماشین با نام " + dgv.mashin + "در حال کار با شماره سند " + sh.ToString() + " توسط کاربر  " + dgv.karbar + " می­باشد ");
                            }
                            // Any being true means at least one row matches, so Max is not null
                            // here. For example, with locks 41 and 42 in this year and 42 typed,
                            // sh becomes 43. The gaps below the highest locked number are not
                            // reused.
                            decimal? n = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.sh_sanad).Max();
                            sh = (n + col).Value;
                            tbl_net nt = new tbl_net
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ?
                                        Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = sh,
                            };
                            db.tbl_net.Add(nt);
                            db.SaveChanges();
                            txt_sh_sanad.Text = sh.ToString();
                        }
                        else
                        {
                            // A free number is locked as typed.
                            tbl_net nt = new tbl_net
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ?
                                        Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = sh,
                            };
                            db.tbl_net.Add(nt);
                            db.SaveChanges();
                            txt_sh_sanad.Text = sh.ToString();
                        }
                    }
                }
                if (is_edit)
                {
                    decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;

                    // Collects the debit rows (mab_bed above 0) of this voucher in the current
                    // year. The inner join with tbl_tafsil drops any row whose account has no
                    // tbl_tafsil entry.
                    List<tbl_hesab> daramadList = (from h in db.tbl_hesab
                                                   join t in db.tbl_tafsil on h.id_tbl_tafsili_FK equals t.id_tbl_tafsil
                                                   where h.sh_sanad == sh_sanad
                                                   where h.mab_bed.Value > 0 && h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                                                   select h).ToList();

                    // The credit row's id is taken as the first debit row's id plus one. With no
                    // debit rows, FirstOrDefault gives 0 and the lookup below uses id 0.
                    decimal find_id_taraf_daramad = daramadList.Where(b => b.sh_sanad == sh_sanad)
                                                    .Select(b => b.id_yekta_tbl_hesab + 1).FirstOrDefault();
                    // A nullable with no value prints as an empty string, so no match leaves the
                    // counterpart code blank.
                    decimal? cod_taraf_daramad = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == find_id_taraf_daramad)
                                                 .Select(a => a.id_tbl_tafsili_FK).FirstOrDefault();
                    txt_cod_taraf_daramad.Text = cod_taraf_daramad.ToString();

                    // Counts every noe_sanad 1 row of the voucher, debit and credit, to check that
                    // it has the two-row shape this form writes.
                    List<tbl_hesab> hesabs = db.tbl_hesab.Where(n => n.sh_sanad == sh_sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                             n.noe_sanad == 1).ToList();
                    if (hesabs.Count > 0)
                    {
                        // More than two rows means the voucher was not made by this form's two-row
                        // pattern, so it is sent to the general voucher edit.
                        if (hesabs.Count > 2)
                        {
                            Class_pelvevio.msg_mirilor_info("این شماره سند در قسمت اصلاح سند بایستی اصلاح شود");
                            lbl_name_taraf_daramad.Text = string.Empty;
                            txt_cod_taraf_daramad.Text = string.Empty;
                            txt_sh_sanad.Focus();
                            txt_sh_sanad.SelectAll();
                            return;
                        }
                        // Lower bound for the moien check below, for the current fiscal year.
                        decimal reng_moien_daramad_in_tbl_mirilor = Class_pelvevio.find_reng_moien_in_tbl_mirilor(13, frm_login.id_tbl_sale_mali);
                        tbl_hesab first_hesab = hesabs.Select(a => a).FirstOrDefault();
                        // Only the first row's account is checked against the moien bound from
                        // find_reng_moien_in_tbl_mirilor. A voucher whose account falls below that
                        // bound is refused as not being an expense entry.
                        List<decimal> moien_list = db.tbl_tafsil.Where(n => n.id_tbl_tafsil == first_hesab.id_tbl_tafsili_FK &&
                                                   n.id_tbl_moien_fk >= reng_moien_daramad_in_tbl_mirilor).Select(n => n.id_tbl_moien_fk).ToList();
                        // An empty list gives 0 through FirstOrDefault, so a missing account also
                        // ends in the refusal branch.
                        if (moien_list.FirstOrDefault() > 0)
                        {
                            // EndEdit commits any pending edit before the source is swapped. The
                            // new list feeds the bound boxes: debit code, description, date and
                            // amount. The amount binding never writes back, so typed amounts reach
                            // the database only through the edit handler.
                            bs_daramad.EndEdit();
                            bs_daramad.DataSource = daramadList.Distinct().ToList();
                            // Sets the counterpart code again after rebinding. That box has no
                            // binding, so it does not take a value from bs_daramad.
                            txt_cod_taraf_daramad.Text = cod_taraf_daramad.ToString();
                        }
                        else
                        {
                            MessageBox.Show("شماره سند مورد نظر مربوط به ثبت هزینه نیست لطفا دوباره تلاش نمائید");
                            lbl_name_taraf_daramad.Text = string.Empty;
                            txt_cod_taraf_daramad.Text = string.Empty;
                            txt_sh_sanad.Focus();
                            txt_sh_sanad.SelectAll();
                        }
                    }
                    else
                    {
                        // Shown when no noe_sanad 1 row has this number in the current year.
                        Class_pelvevio.msg_mirilor_info("شماره سند فوق وجود ندارد");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces an existing two-row voucher. It validates both account codes with vojood_darad
        /// and the amount, deletes the old rows, then adds a fresh debit row and credit row the
        /// same way a new save does.
        /// </summary>
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            if (is_edit == true)
            {
                decimal cod_taraf_daramad;
                decimal cod_daramad;
                // An empty code becomes 0, which is then passed to vojood_darad.
                cod_daramad = !string.IsNullOrEmpty(txt_cod_daramad.Text) ? decimal.Parse(txt_cod_daramad.Text) : 0;
                cod_taraf_daramad = !string.IsNullOrEmpty(txt_cod_taraf_daramad.Text) ? decimal.Parse(txt_cod_taraf_daramad.Text) : 0;
                if (Class_pelvevio.vojood_darad(cod_daramad) == false)
                {
                    Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
                    txt_cod_daramad.Focus();
                    return;
                }
                else if (Class_pelvevio.vojood_darad(cod_taraf_daramad) == false)
                {
                    Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
                    txt_cod_taraf_daramad.Focus();
                    return;
                }
                else if (txt_number.Text == "0")
                {
                    Class_pelvevio.rad_alert("لطفا مبلغ را مشخص کنید");
                    return;
                }
                else if (string.IsNullOrEmpty(txt_number.Text))
                {
                    Class_pelvevio.rad_alert("لطفا مبلغ را مشخص کنید");
                    return;
                }
                else if (string.IsNullOrWhiteSpace(txt_number.Text))
                {
                    Class_pelvevio.rad_alert("لطفا مبلغ را مشخص کنید");
                    return;
                }
                else
                {
                    decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;
                    if (sh_sanad != 0)
                    {
                        var data = db.tbl_hesab.Where(a => a.sh_sanad == sh_sanad && a.id_tbl_sale_mali_FK ==
                                 frm_login.id_tbl_sale_mali).Select(a => a.id_yekta_tbl_hesab).ToList();
                        // Only a voucher with exactly two rows in this year is rewritten. Any
                        // other count leaves the handler with no message and no change.
                        if (data.Count() != 0 && data.Count() == 2)
                        {
                            // Each deletion is committed on its own before the replacement rows
                            // are built. The checks below therefore run after the old rows are
                            // already gone from the database.
                            foreach (var tt in data)
                            {

                                db.tbl_hesab.Remove(db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == tt).FirstOrDefault());
                                db.SaveChanges();


                            }

                            if (txt_number.Text == "0")
                            {
                                MessageBox.Show("لطفا مقدار ریالی را مشخص فرمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                txt_number.Focus();
                                txt_number.SelectAll();
                                return;
                            }

                            if (txt_cod_daramad.Text != string.Empty)
                            {
                                if (txt_cod_taraf_daramad.Text != string.Empty)
                                {

                                    // Debit row rebuilt from the form fields, with the amount
                                    // parsed after the commas are removed, as in a new save.
                                    tbl_hesab q = new tbl_hesab
                                    {
                                        id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                        sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                        date_sanad = txt_date_sanad.Text,
                                        id_tbl_tafsili_FK = (decimal.Parse(txt_cod_daramad.Text)),
                                        des = txt_sharh.Text,
                                        mab_bed = (decimal.Parse(txt_number.Text.Replace(",", "").Trim())),
                                        mab_bes = 0,
                                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                        noe_sanad = 1

                                    };
                                    db.tbl_hesab.Add(q);

                                }
                                else
                                {
                                    MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    btn_search_taraf_daramad.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                btn_search_daramad.Focus();
                                return;
                            }

                            if (txt_cod_taraf_daramad.Text != string.Empty)
                            {

                                // As in a new save, txt_cod_daramad keeps the debit and this row
                                // the credit, with the next id, so the load finds it one above the
                                // debit row.
                                tbl_hesab q = new tbl_hesab
                                {
                                    id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                    sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                    date_sanad = txt_date_sanad.Text,
                                    id_tbl_tafsili_FK = (decimal.Parse(txt_cod_taraf_daramad.Text)),
                                    des = txt_sharh.Text,
                                    mab_bed = 0,
                                    mab_bes = (decimal.Parse(txt_number.Text.Replace(",", "").Trim())),
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    noe_sanad = 1


                                };
                                db.tbl_hesab.Add(q);


                            }
                            else
                            {
                                MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                btn_search_taraf_daramad.Focus();
                                return;
                            }

                            // One SaveChanges writes both replacement rows.
                            db.SaveChanges();
                            frm_example.message_update();

                            // Resets for the next entry. This path does not call
                            // delete_contorol_in_net_by_sanad, unlike the new-entry save.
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
            }
        }

        /// <summary>
        /// The local string has the same name as the counterpart label field, so the label itself
        /// can only be reached as this.lbl_name_taraf_daramad inside this handler.
        /// </summary>
        private void txt_cod_daramad_TextChanged(object sender, EventArgs e)
        {
            var lbl_name_taraf_daramad = "";
            // In edit mode, a code that fails to parse (for example, the empty text after
            // ResetText) clears the amount and both name labels.
            if (is_edit)
            {
                try
                {
                    lbl_name_taraf_daramad = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad
                                            (decimal.Parse(txt_cod_daramad.Text));



                }
                catch (Exception)
                {
                    txt_number.ResetText();
                    this.lbl_name_taraf_daramad.ResetText();
                    lbl_name_daramad.ResetText();
                }
            }

            // The local string is filled only in edit mode. In new-entry mode this branch never
            // runs, and the debit name label is set by the search button instead.
            if (txt_cod_daramad.Text != string.Empty && lbl_name_taraf_daramad != string.Empty)
            {
                lbl_name_taraf_daramad = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(decimal.Parse(txt_cod_daramad.Text));

                lbl_name_daramad.Text = lbl_name_taraf_daramad;

            }
        }

        /// <summary>
        /// In edit mode, a code that fails to parse clears the amount and both labels, as in the
        /// debit handler.
        /// </summary>
        private void txt_cod_taraf_daramad_TextChanged(object sender, EventArgs e)
        {
            if (is_edit)
            {
                try
                {
                    lbl_name_taraf_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod_taraf_daramad.Text));

                }
                catch (Exception)
                {
                    txt_number.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    lbl_name_daramad.ResetText();
                }
            }

            // In either mode, a non-empty counterpart code refreshes its name label. An empty code
            // leaves the label as it was.
            if (txt_cod_taraf_daramad.Text != string.Empty)
            {
                lbl_name_taraf_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(decimal.Parse(txt_cod_taraf_daramad.Text));
            }
        }

        /// <summary>
        /// After a Yes confirmation, removes every row of this voucher number in the current fiscal
        /// year, whatever their count, with one SaveChanges.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {
                decimal sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0;
                var item = (from q in db.tbl_hesab where q.sh_sanad == sh_sanad && q.id_tbl_sale_mali_FK ==
                            frm_login.id_tbl_sale_mali select q.id_yekta_tbl_hesab).ToList();
                if (item.Count() != 0)
                {
                    foreach (var item1 in item)
                    {
                        tbl_hesab h = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == item1).FirstOrDefault();

                        db.tbl_hesab.Remove(h);
                    }
                    db.SaveChanges();
                }
                // Edit mode leaves the number box empty for the user to type the next voucher.
                // New-entry mode refills it with the next free number.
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
                // The delete message is shown even when no row matched the number.
                frm_example.message_delete();
            }
        }
        /// <summary>
        /// Enter in the debit code moves on to the counterpart search button.
        /// </summary>
        private void txt_cod_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btn_search_taraf_daramad.Focus();


            }
        }

        /// <summary>
        /// Enter in the counterpart code moves on to the amount.
        /// </summary>
        private void txt_cod_taraf_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_number.Focus();
            }
        }



        /// <summary>
        /// Runs on every close path, including Exit and the demo-limit close, so the lock on the
        /// number still shown is always released. An empty box is passed as 0.
        /// </summary>
        private void frm_sanad_dasti_FormClosed(object sender, FormClosedEventArgs e)
        {

            decimal ali = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(ali);
            ali = 0;
        }
    }
}
