/*
 * Records an expense as a two-line voucher in tbl_hesab: a debit line on the expense account and a
 * credit line on the paying account, both with the same voucher number, date, description, amount,
 * fiscal year and noe_sanad 1. The static is_edit flag picks the mode when the form loads. New
 * mode proposes the next voucher number and saves. Edit mode loads a voucher when focus leaves the
 * number box, and rewrites it through the edit button. When networking is on, leaving the number
 * box reserves that number in tbl_net for this machine, and save, edit, exit and close release it
 * through frm_sanad.delete_contorol_in_net_by_sanad.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using DevComponents.DotNetBar;
using BehComponents;


namespace Classic.form
{
    public partial class frm_sabt_automatic_hazineh : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance and must be set before the form is shown;
        /// Load, save, edit, the number box's Leave handler and both code TextChanged handlers all
        /// branch on it.
        /// </summary>
        public static bool is_edit;
        /// <summary>
        /// Every query and change in the form goes through this one context, so an entity added or
        /// removed in one handler stays pending until the next SaveChanges call, wherever that
        /// happens.
        /// </summary>
        DatabaseContext db = new DatabaseContext();

        public frm_sabt_automatic_hazineh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the mode from is_edit and then runs the access check. The check receives the
        /// panel title set just above, so changing either title text changes what dastresi is asked
        /// about.
        /// </summary>
        private void frm_sabt_automatic_hazineh_Load(object sender, EventArgs e)
        {

            if (is_edit == false)
            {
                gpname.Text = " ثبت هزینه";
                _btn_edit.Visible = false;
                // The proposed number comes from tbl_hesab. It is only reserved in tbl_net later,
                // when focus leaves the number box.
                txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                txt_date_sanad.Text = frm_main.start_date;
                // Assigning the text fires txt_number_TextChanged, which reformats it. Save
                // compares the text against "0" to detect a missing amount.
                txt_number.Text = "0".Trim();
                // In new mode the number cannot be typed over, but the box can still take and lose
                // focus, so its Leave handler still runs and makes the reservation.
                txt_sh_sanad.ReadOnly = true;

            }
            else
            {
                gpname.Text = "اصلاح هزینه";
                _btn_save.Visible = false;
                // Moves the edit button to the save button's position, because the save button is
                // hidden in this mode.
                _btn_edit.Location = new System.Drawing.Point(698, 3);
                _btn_edit.Visible = true;

            }

            // If access is denied the form closes during Load, before the user can act on it.
            if (Class_pelvevio.dastresi(gpname.Text) == false)
            {
                this.Close();
            }


        }

        /// <summary>
        /// Frm_Search reads the static id_tbl_mirilor to decide what to list, so it must be set
        /// before the dialog opens. The result is read back from Frm_Search statics after the modal
        /// dialog returns. The same 13 is passed to find_reng_moien_in_tbl_mirilor in the edit-mode
        /// check of a loaded voucher.
        /// </summary>
        private void btn_search_daramad_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 13;

            Frm_Search ff = new Frm_Search();
            ff.ShowDialog();

            // Setting the code fires txt_cod_daramad_TextChanged, but that handler only looks up
            // the name in edit mode, so the label is also filled directly here for new mode.
            txt_cod_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            lbl_name_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            txt_cod_daramad.Focus();
        }

        /// <summary>
        /// Same flow as the expense search, but with list 100. Setting the code text also fires
        /// txt_cod_taraf_daramad_TextChanged, which fills the label from the code in both modes.
        /// </summary>
        private void btn_search_taraf_daramad_Click(object sender, EventArgs e)
        {

            Frm_Search.id_tbl_mirilor = 100;

        Frm_Search ff = new Frm_Search();
        ff.ShowDialog();

        txt_cod_taraf_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        lbl_name_taraf_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
        txt_cod_taraf_daramad.Focus();
    }

        /// <summary>
        /// Releases this machine's reservation of the shown voucher number and closes. An empty box
        /// maps to 0. Closing also raises FormClosed, which releases the same number again.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {

            decimal _sh_sanad = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(_sh_sanad);

            _sh_sanad = 0;

            this.Close();
        }

        /// <summary>
        /// Enter moves focus to the code box and then sends Tab, so focus lands on the next control
        /// in tab order. Here that is the counterpart search button: the code box has tab index 3
        /// and that button has 4.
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
        /// Same as the expense search button, but it also marks the key as handled. The Tab then
        /// moves on from the counterpart code box (tab index 5) to the amount box (tab index 6).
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

        private void txt_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                _btn_save.Focus();
            }
        }

        private void txt_number_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Normalises the amount with seh_sefr and formats it with seh_noghteh_str. Assigning Text
        /// inside its own TextChanged raises the event again. The loop stops once the formatted
        /// value equals the current text, because setting Text to an unchanged value raises no
        /// event. Save and edit strip ',' before parsing, so the formatted text may carry comma
        /// separators.
        /// </summary>
        private void txt_number_TextChanged(object sender, EventArgs e)
        {
            txt_number.Text = Class_pelvevio.seh_noghteh_str(Class_pelvevio.seh_sefr(txt_number.Text));

        }

        /// <summary>
        /// Acts only in new mode. The checks run in this order: amount not "0", date inside the
        /// current fiscal period, expense code present, counterpart code present. Only after all of
        /// them pass are the debit and credit rows added and saved together.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (is_edit == false)
            {
                if (txt_number.Text == "0")
                {
                    MessageBox.Show("لطفا مقدار ریالی را مشخص فرمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    txt_number.Focus();
                    txt_number.SelectAll();

                }
                else if (Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date_sanad.Text) == false)
                {
                    Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date_sanad.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد \nلطفا در وارد نمودن تاریخ دقت فرمائید");
                    return;
                }
                else
                {

                    // The debit row is added before the counterpart code is checked. The credit
                    // row below is built from the same voucher number, date, description and
                    // amount.
                    if (txt_cod_daramad.Text != string.Empty)
                    {
                        if (txt_cod_taraf_daramad.Text != string.Empty)
                        {
                            var t = new tbl_hesab
                            {
                                id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                date_sanad = txt_date_sanad.Text,
                                id_tbl_tafsili_FK = decimal.Parse(txt_cod_daramad.Text),
                                des = txt_sharh.Text,
                                mab_bed = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                                mab_bes = 0,
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                noe_sanad = 1
                            };

                            db.tbl_hesab.Add(t);

                        }
                        else
                        {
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

                    // The credit side of the pair: same amount, recorded on the counterpart
                    // account chosen through list 100.
                    if (txt_cod_taraf_daramad.Text != string.Empty)
                    {
                        var t = new tbl_hesab
                        {
                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                            sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                            date_sanad = txt_date_sanad.Text,
                            id_tbl_tafsili_FK = decimal.Parse(txt_cod_taraf_daramad.Text),
                            des = txt_sharh.Text,
                            mab_bed = 0,
                            mab_bes = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            noe_sanad = 1
                        };

                        db.tbl_hesab.Add(t);
                    }
                    else
                    {
                        MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        btn_search_taraf_daramad.Focus(); return;
                    }


                    // One SaveChanges commits both rows together.
                    db.SaveChanges();

                    frm_example.message_save();

                    // After saving, the reservation for the saved number is released. The next
                    // number is then proposed, and it gets reserved when focus leaves the number
                    // box again.
                    decimal _sh_sanad = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                    frm_sanad.delete_contorol_in_net_by_sanad(_sh_sanad); _sh_sanad = 0;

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
        /// Handles both modes. It reserves the number in tbl_net when networking is on. In edit
        /// mode it then loads the voucher into the bound fields. An empty box does nothing.
        /// </summary>
        private void txt_sh_sanad_Leave(object sender, EventArgs e)
        {
            // The step added to the highest reserved number when a new voucher must skip past
            // another machine's reservation.
            int cod = 1;

            if (txt_sh_sanad.Text == string.Empty)
            {

            }
            else
            {

                if (frm_login.isDemo)
                {
                    int value;
                    // When ISDEMO reports the limit is reached, it shows the limit it returned and
                    // closes the form before any reservation or load happens.
                    if (Class_pelvevio.ISDEMO(out value))
                    {
                        Class_pelvevio.msg_mirilor_info($"شما در حال استفاده از نسخه دمو هستید و در این حالت تا {value} سند مالی قابل استفاده است برای استفاده بیشتر باید نسخه اصلی را تهیه کنید  \n شماره تماس : 09000000000 پشتیبانی");
                        this.Close();
                        return;
                    }
                }

                // An empty box maps to 0. Non-numeric text would fail in decimal.Parse, although
                // the box is set to accept digits only.
                var cl = new { sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0 };



                // Reservation happens only when the flag on the first _pelvevio row is set.
                // Without it, the form goes straight to the edit-mode load.
                if (frm_login._pelvevio.FirstOrDefault().net)
                {
                    string nam_mashin = Environment.MachineName;
                    if (is_edit)
                    {
                        // In edit mode, a number held by another machine in this fiscal year is
                        // refused. The holder's machine and user are shown, and the handler
                        // returns without loading the voucher.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == cl.sh && n.mashin != nam_mashin))
                        {
                            var mashin = db.tbl_net
                            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Where(a => a.sh_sanad == cl.sh)
                            .Select(a => new { a.mashin, a.karbar })
                            .FirstOrDefault();

                            txt_sh_sanad.Focus();
                            Class_pelvevio.msg_mirilor_info("ماشین با نام " + mashin.mashin + "در حال کار با شماره سند " + cl.sh + " توسط کاربر  " + mashin.karbar + " میباشد ");
                            txt_sh_sanad.Text = cl.sh.ToString();
                            this.txt_sh_sanad.Focus();
                            return;
                        }

                        // Otherwise this machine records its own reservation of the number. If one
                        // already exists for this machine, it is still added again.
                        tbl_net _net = new tbl_net
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = cl.sh,
                        };

                        db.tbl_net.Add(_net);
                        db.SaveChanges();

                        txt_sh_sanad.Text = cl.sh.ToString();
                    }
                    else
                    {
                        // In new mode a number that another machine has reserved is not refused.
                        // The form moves on to the next free one instead.
                        if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == cl.sh && n.mashin != nam_mashin))
                        {
                            var queryResult = db.tbl_net
                            .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                            .Where(a => a.sh_sanad == cl.sh)
                            .Select(a => new { a.mashin, a.karbar })
                            .FirstOrDefault();

                            if (queryResult != null)
                            {
                                Class_pelvevio.msg_mirilor_info($"ماشین با نام {queryResult.mashin}در حال کار با شماره سند {cl.sh} توسط کاربر  {queryResult.karbar} میباشد ");
                            }

                            // The next number is one past the highest reserved in this fiscal
                            // year. For example, if reservations exist for 10 and 12 and the user
                            // typed 12, which is held elsewhere, the maximum is 12, so 13 is
                            // reserved and shown.
                            var sh = db.tbl_net
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                                .Max(a => a.sh_sanad);
                            cl = new { sh = (decimal)(sh + cod) };

                            tbl_net _net = null;
                            _net = new tbl_net
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = cl.sh,
                            };

                            db.tbl_net.Add(_net);
                            db.SaveChanges();

                            txt_sh_sanad.Text = cl.sh.ToString();
                        }
                        else if (!db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == cl.sh))
                        {
                            tbl_net _net = null;
                            _net = new tbl_net
                            {
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                mashin = Environment.MachineName,
                                karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                                sh_sanad = cl.sh,
                            };

                            db.tbl_net.Add(_net);
                            db.SaveChanges();

                            txt_sh_sanad.Text = cl.sh.ToString();
                        }
                    }
                }

                if (is_edit)
                {

                    var fz = new
                    {
                        sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0
                    };

                    // Collects the voucher's debit lines in the current fiscal year. The inner
                    // join with tbl_tafsil keeps only lines whose account exists there.
                    var list_bed = db.tbl_hesab.Join(db.tbl_tafsil, h => h.id_tbl_tafsili_FK, t => t.id_tbl_tafsil, (h, t) => new { h, t })
                        .Where(x => x.h.sh_sanad == fz.sh_sanad)
                        .Where(x => x.h.mab_bed.Value > 0 && x.h.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                        .Select(x => x.h).ToList();

                    // Assumes the credit line's id_yekta is one more than the debit line's, which
                    // matches the order save writes them in. With no debit line, FirstOrDefault
                    // yields 0 and the lookup below searches for id 0.
                    decimal find_id_taraf_daramad = list_bed.Where(b => b.sh_sanad == fz.sh_sanad).Select(b => b.id_yekta_tbl_hesab + 1).FirstOrDefault();

                    var id_taraf_daramad = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == find_id_taraf_daramad).Select(a => a.id_tbl_tafsili_FK).FirstOrDefault();

                    txt_cod_taraf_daramad.Text = id_taraf_daramad.ToString();
                    // Only noe_sanad 1 rows count here, so vouchers written by this form are
                    // recognised. A voucher with more than two such rows is refused and must be
                    // corrected elsewhere.
                    var hesab_list = db.tbl_hesab.Where(n => n.sh_sanad == fz.sh_sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_sanad == 1).ToList();

                    if (hesab_list.Count > 0)
                    {
                        if (hesab_list.Count > 2)
                        {
                            Class_pelvevio.msg_mirilor_info("این شماره سند در قسمت اصلاح سند بایستی اصلاح شود");
                            lbl_name_taraf_daramad.Text = string.Empty;
                            txt_cod_taraf_daramad.Text = string.Empty;
                            txt_sh_sanad.Focus();
                            txt_sh_sanad.SelectAll();
                            return;
                        }

                        var b = new { id = hesab_list.FirstOrDefault() };

                        var reng_moien_daramad_in_tbl_mirilor = Class_pelvevio.find_reng_moien_in_tbl_mirilor(13, frm_login.id_tbl_sale_mali);


                        // The voucher is accepted as an expense only if its first row's account
                        // has a moien at or above the range start found for list 13. An empty
                        // result gives 0 and falls to the rejection branch.
                        var moien_hazineh = db.tbl_tafsil.Where(n => n.id_tbl_tafsil == b.id.id_tbl_tafsili_FK && n.id_tbl_moien_fk >= reng_moien_daramad_in_tbl_mirilor).Select(n => n.id_tbl_moien_fk).ToList().FirstOrDefault();


                        if (moien_hazineh > 0)
                        {
                            // Commits any pending edit on the binding source before its data
                            // source is replaced.
                            bs_daramad.EndEdit();

                            // Rebinding fills date, description, amount and expense code from the
                            // debit line through the designer bindings. Setting the code fires its
                            // TextChanged, which fills the expense name.
                            bs_daramad.DataSource = list_bed.Distinct();

                            txt_cod_taraf_daramad.Text = id_taraf_daramad.ToString();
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
                        Class_pelvevio.msg_mirilor_info("شماره سند فوق وجود ندارد");
                    }
                }

            }

        }

        /// <summary>
        /// Acts only in edit mode. It validates both codes with vojood_darad and requires an amount
        /// that is not "0", empty or blank. It then rewrites the voucher only when exactly two rows
        /// exist for it in the current fiscal year; any other count leaves everything unchanged
        /// without a message.
        /// </summary>
        private void _btn_edit_Click(object sender, EventArgs e)
        {

            if (is_edit == true)
            {
                var fz = new
                {
                    sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0
                };

                // An empty code becomes 0 and is then checked by vojood_darad.
                decimal id_tbl_tafsili_FK_daramad = !string.IsNullOrEmpty(txt_cod_daramad.Text) ? decimal.Parse(txt_cod_daramad.Text) : 0;
                decimal id_tbl_tafsili_FK_taraf_daramad = !string.IsNullOrEmpty(txt_cod_taraf_daramad.Text) ? decimal.Parse(txt_cod_taraf_daramad.Text) : 0;


                if (Class_pelvevio.vojood_darad(id_tbl_tafsili_FK_daramad) == false)
        {
            Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
            txt_cod_daramad.Focus();
            return;
        }
                else if (Class_pelvevio.vojood_darad(id_tbl_tafsili_FK_taraf_daramad) == false)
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

                else if (fz.sh_sanad != 0)
                {

                    var moien_ist = db.tbl_hesab.Where(a => a.sh_sanad == fz.sh_sanad && a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Select(a => a.id_yekta_tbl_hesab).ToList();

                    if (moien_ist.Count() != 0 && moien_ist.Count() == 2)
                    {
                        // Each old row is removed and saved on its own, before the replacement
                        // rows are built.
                        foreach (var item in moien_ist)
                        {
                            var tt = new { tt = item };
                            var del = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == tt.tt).FirstOrDefault();
                            db.tbl_hesab.Remove(del);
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
                                // The replacement pair mirrors the pair save creates: debit on the
                                // expense account and credit on the counterpart account for the
                                // same amount.
                                var t = new tbl_hesab
                                {
                                    id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                    sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                    date_sanad = txt_date_sanad.Text,
                                    id_tbl_tafsili_FK = decimal.Parse(txt_cod_daramad.Text),
                                    des = txt_sharh.Text,
                                    mab_bed = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                                    mab_bes = 0,
                                    id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                    noe_sanad = 1
                                };

                                db.tbl_hesab.Add(t);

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
                            var t = new tbl_hesab
                            {
                                id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                                sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                                date_sanad = txt_date_sanad.Text,
                                id_tbl_tafsili_FK = decimal.Parse(txt_cod_taraf_daramad.Text),
                                des = txt_sharh.Text,
                                mab_bed = 0,
                                mab_bes = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                                noe_sanad = 1
                            };

                            db.tbl_hesab.Add(t);
                        }
                        else
                        {
                            MessageBox.Show("لطفا با زدن اینتر ، نام سرفصل طرف حساب درآمد مربوطه را مشخص نمائید", "آرین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            btn_search_taraf_daramad.Focus(); return;
                        }


                        // The new pair is committed together. Then the reservation for the voucher
                        // number is released and the form resets with the next proposed number.
                        db.SaveChanges();
                        frm_sanad.delete_contorol_in_net_by_sanad(fz.sh_sanad);
                     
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

        }

        /// <summary>
        /// Shows the expense account's name. The lookup only runs in edit mode, so in new mode the
        /// label is filled by the search button instead. In edit mode, text that fails to parse
        /// (for example the empty string after ResetText) lands in the catch, which clears the
        /// amount and both name labels.
        /// </summary>
        private void txt_cod_daramad_TextChanged(object sender, EventArgs e)
        {

            string name_hesab = "";

            if (is_edit == true)
            {
                try
                {
                    name_hesab = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(decimal.Parse(txt_cod_daramad.Text));

                }
                catch
                {
                    txt_number.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    lbl_name_daramad.ResetText();
                }
            }

            // The name is looked up a second time here; the label is set only when the first
            // lookup returned a non-empty name.
            if (txt_cod_daramad.Text != string.Empty && name_hesab != string.Empty)
            {

                name_hesab = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(decimal.Parse(txt_cod_daramad.Text));

                lbl_name_daramad.Text = name_hesab;

            }


        }

        /// <summary>
        /// In edit mode a parse failure clears the amount and both labels. The TryParse below sets
        /// the counterpart name in both modes whenever the code is numeric.
        /// </summary>
        private void txt_cod_taraf_daramad_TextChanged(object sender, EventArgs e)
        {
            if (is_edit == true)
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

            decimal cod_taraf;
            if (decimal.TryParse(txt_cod_taraf_daramad.Text, out cod_taraf))
            {

                lbl_name_taraf_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf);
            }
        }

        /// <summary>
        /// After confirmation, deletes every row of the shown voucher number in the current fiscal
        /// year, whatever its noe_sanad, and commits them with one SaveChanges. The success message
        /// is shown even when no row matched.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار", MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
            {

                var fz = new
                {
                    sh_sanad = txt_sh_sanad.Text.Trim().Length > 0 ? decimal.Parse(txt_sh_sanad.Text.Trim()) : 0
                };

                var True = db.tbl_hesab
                 .Where(q => q.sh_sanad == fz.sh_sanad && q.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                 .Select(q => q.id_yekta_tbl_hesab).ToList();

                if (True.Count() != 0)
                {
                    foreach (var item in True)
                    {
                        var cl = new { item = item };

                        var k = db.tbl_hesab.Where(a => a.id_yekta_tbl_hesab == cl.item).FirstOrDefault();
                        db.tbl_hesab.Remove(k);
                    }
                    db.SaveChanges();
                }


                // Edit mode leaves the number box empty for the next voucher to load. New mode
                // proposes the next number instead.
                if (is_edit == true)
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
        /// Enter in the expense code box moves focus to the counterpart search button.
        /// </summary>
        private void txt_cod_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btn_search_taraf_daramad.Focus();
            }
        }

        /// <summary>
        /// Enter in the counterpart code box moves focus to the amount box.
        /// </summary>
        private void txt_cod_taraf_daramad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_number.Focus();
            }
        }

        /// <summary>
        /// Runs however the form closes. It releases this machine's reservation for whatever number
        /// the box shows at that moment, with an empty box mapping to 0.
        /// </summary>
        private void frm_sabt_automatic_hazineh_FormClosed(object sender, FormClosedEventArgs e)
        {
            decimal _sh_sanad = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(_sh_sanad); _sh_sanad = 0;
        }
    }
}
