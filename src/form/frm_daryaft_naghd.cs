/*
 * Records a cash receipt as one accounting document: two tbl_hesab lines with the same document
 * number, date, description and fiscal year, and noe_sanad 1. The account picked in
 * txt_cod_daramad gets the amount as a debit (mab_bed) and the counter account gets it as a credit
 * (mab_bes), so the document balances. Callers set the static is_edit, name_frm and sanad before
 * showing the form. In new mode Load fetches the next document number; in edit mode leaving the
 * number field loads an existing two-line document into the fields and fills id_yekta_cod and
 * id_yekta_cod_taraf, which edit and delete then act on. When networking is on, leaving the number
 * field also writes a tbl_net claim, and save, Exit and closing release it through
 * frm_sanad.delete_contorol_in_net_by_sanad.
 */
using BehComponents;

using Classic.Models;

using DevComponents.DotNetBar;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_daryaft_naghd : Form
    {
        public frm_daryaft_naghd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One context serves the whole form, so rows loaded in _btn_edit_Click are tracked by it
        /// and a later SaveChanges writes the changes made to them; tbl_net claims are saved
        /// through it too.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Static, so the value is shared by every instance and stays in place for the next time
        /// the form opens until a caller changes it; it switches Load, delete, edit and the number
        /// field's Leave handler between new and edit behaviour.
        /// </summary>
        public static bool is_edit = false;
        public static decimal id = 0;
        /// <summary>
        /// Used both as the group panel caption and, through gpname.Text, as the key for the access
        /// check in Load.
        /// </summary>
        public static string name_frm = "";
        /// <summary>
        /// Document number loaded in edit mode; txt_sh_sanad_Leave sets it and _btn_edit_Click
        /// reloads that document's lines by it and the current fiscal year.
        /// </summary>
        public static decimal sanad = 0;
        /// <summary>
        /// Unique id of the loaded document's debit line; it stays 0 until txt_sh_sanad_Leave loads
        /// a document.
        /// </summary>
        public decimal id_yekta_cod = 0;
        /// <summary>
        /// Unique id of the loaded document's other line, the credit on the counter account.
        /// </summary>
        public decimal id_yekta_cod_taraf = 0;
        /// <summary>
        /// Static and updated only when the range lookup in btn_search_daramad_Click gives a
        /// nonzero value, so it keeps the last nonzero range across searches and instances.
        /// </summary>
        public static decimal m_banks = 0;
        /// <summary>
        /// In edit mode the confirmed delete removes both lines of the loaded document from the
        /// database; in new mode it only empties the entry fields and writes nothing.
        /// </summary>
        private void _btn_delete_Click(object sender, EventArgs e)
        {
            if (is_edit)
            {
                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                     MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) == DialogResult.Yes)
                {
                    // SingleOrDefault throws if more than one row shares the unique id; a null
                    // result is skipped below, so a line that is already gone does not stop the
                    // other from being removed.
                    tbl_hesab tb = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod);
                    tbl_hesab tb2 = db.tbl_hesab.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf);
                    if (tb != null)
                        db.tbl_hesab.Remove(tb);
                    if (tb2 != null)
                        db.tbl_hesab.Remove(tb2);
                    // One SaveChanges removes both lines together.
                    db.SaveChanges();
                    // After a delete nothing in this form turns the Edit button back on, so
                    // another document can only be edited after the form is opened again.
                    _btn_edit.Enabled = false;
                    clear_form();
                }
            }
            else
            {
                if (MessageBoxFarsi.Show("آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                    MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning) == DialogResult.Yes)
                {

                    // Unlike clear_form, this reset leaves txt_sh_sanad alone, so the document
                    // number fetched in Load, and any claim on it, stays in place.
                    lbl_name_daramad.ResetText();
                    lbl_name_taraf_daramad.ResetText();
                    txt_cod_taraf_daramad.ResetText();
                    txt_cod_daramad.ResetText();
                    txt_sharh.ResetText();
                    txt_number.Text = "0";
                    txt_sh_sanad.Focus();
                    txt_date_sanad.Text = frm_main.start_date;
                }
            }
        }

        /// <summary>
        /// Full reset used after a delete in edit mode: the number field is emptied as well and
        /// gets focus, so the user can type the next document number to load.
        /// </summary>
        private void clear_form()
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

        /// <summary>
        /// Runs once when the form opens, after InitializeComponent has created the controls.
        /// </summary>
        private void frm_daryaft_naghd_Load(object sender, EventArgs e)
        {
            gpname.Text = name_frm;
            if (!is_edit)
            {
                // In new mode the number comes from the existing documents and the field is made
                // read-only, so the user cannot type a different number.
                txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                txt_date_sanad.Text = frm_main.start_date;
                txt_sh_sanad.ReadOnly = true;
            }
            else
            {
                // Edit mode has no Save; the Edit button moves into the Save button's place.
                _btn_save.Visible = false;
                _btn_edit.Location = _btn_save.Location;
            }
            // The access check uses the caption just set from name_frm; on denial the form closes
            // while it is still loading.
            if (!Class_pelvevio.dastresi(gpname.Text))
            {
                this.Close();
            }

        }

        /// <summary>
        /// Picks the account that receives the money from the tafsil rows, then fills the code box
        /// and name label from the search result.
        /// </summary>
        private void btn_search_daramad_Click(object sender, EventArgs e)
        {
            // The moien range comes from tbl_mirilor row 6. m_banks keeps its previous value when
            // the lookup returns 0.
            decimal m_bank = Class_pelvevio.find_reng_moien_in_tbl_mirilor(6, frm_login.id_tbl_sale_mali);
            if (m_bank != 0)
            {
                m_banks = m_bank;
            }
            // Uses the local m_bank, not m_banks, so a lookup result of 0 filters for moien ids at
            // or below 0, which usually gives an empty list and the alert below.
            var list_moien = db.tbl_tafsil.Where(n => n.id_tbl_moien_fk <= m_bank).ToList();
            if (list_moien.Count != 0)
            {
                Frm_Search carg = new Frm_Search();
                carg.dgv_search.AutoGenerateColumns = false;
                carg.dgv_search.DataSource = list_moien.ToList();
                // The search mode is set after the grid is bound but before ShowDialog, which is
                // when the search form reads it.
                Frm_Search.id_tbl_mirilor = 33;
                carg.ShowDialog();
        
            }
            else
                {
                    Class_pelvevio.rad_alert("لطفا رنج معین صندوق و بانک را در جدول آرین مشخص کنید\nبا قسمت پشتیبانی هماهنگ کنید");
                }
            // The chosen code and name are read from Frm_Search's static fields; a code of 0 means
            // nothing was chosen and both the field and label are emptied.
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
            {
                txt_cod_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            }
            else
            {
                txt_cod_daramad.Text = string.Empty;
                lbl_name_daramad.Text = string.Empty;
            }
            // Focus moves on to the counter-account search, the next step of entry.
            btn_search_taraf_daramad.Focus();
        }

        /// <summary>
        /// Picks the counter account; mode 100 is set before the search form is created, and no
        /// list is bound here, unlike the account search.
        /// </summary>
        private void btn_search_taraf_daramad_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            Frm_Search carg = new Frm_Search();
            carg.ShowDialog();
            if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
            {
                txt_cod_taraf_daramad.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                lbl_name_taraf_daramad.Text = Frm_Search.NameSarfaslDgvFrmSearch;
            }
            else
            {
                txt_cod_taraf_daramad.Text = string.Empty;
                lbl_name_taraf_daramad.Text = string.Empty;
            }
            // After the counter account the amount is the next field to fill.
            txt_number.Focus();
        }

        /// <summary>
        /// An empty amount becomes "0", so the zero check in save and edit catches it; otherwise
        /// the text is formatted again by seh_noghteh_str.
        /// </summary>
        private void txt_number_Leave(object sender, EventArgs e)
        {
            if (txt_number.Text != string.Empty)
            {
                txt_number.Text = Class_pelvevio.seh_noghteh_str(txt_number.Text);
            }
            else
            {
                txt_number.Text = "0";
            }
        }

        /// <summary>
        /// Leaving the description sends focus straight to Save, the last step of entry.
        /// </summary>
        private void txt_sharh_Leave(object sender, EventArgs e)
        {
            _btn_save.Focus();
        }

        /// <summary>
        /// Checks run in this order: the date lies in the fiscal year, the amount is nonzero, both
        /// codes are filled, both codes exist in the accounts; only then are the two lines written.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            bool m_date_sanad = Class_pelvevio._date_in_doreh_mali_voojood_darad(txt_date_sanad.Text);
            if (!m_date_sanad)
            {
                Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date_sanad.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد " +
                    "\nلطفا در وارد نمودن تاریخ دقت فرمائید");
                return;
            }

            // A blank or whitespace amount counts as 0, and a zero amount stops the save with an
            // alert.
            decimal m_number = !string.IsNullOrEmpty(txt_number.Text) && !string.IsNullOrWhiteSpace(txt_number.Text) ? decimal.Parse(txt_number.Text) : 0;
            if (m_number != 0)
            {
                if (Class_pelvevio.contorl_null_text(txt_cod_daramad.Text) && Class_pelvevio.contorl_null_text(txt_cod_taraf_daramad.Text))
                {
                if (Class_pelvevio.vojood_darad(decimal.Parse(txt_cod_daramad.Text)) && Class_pelvevio.vojood_darad(decimal.Parse(txt_cod_taraf_daramad.Text)))
                    {
                        // Debit line on the receiving account: the amount goes to mab_bed and
                        // mab_bes is 0. For an amount shown as "1,500,000" the commas are removed
                        // and 1500000 is stored.
                        tbl_hesab tbl = new tbl_hesab()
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
                        db.tbl_hesab.Add(tbl);
                        // Credit line on the counter account, the mirror of the first: mab_bes
                        // gets the same 1500000 and mab_bed is 0. Each line calls
                        // find_max_id_yekta_in_tbl_hesab separately, and the first line has only
                        // been added to the context, not saved, when the second call runs.
                        tbl_hesab tbl2 = new tbl_hesab()
                        {
                            id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                            sh_sanad = decimal.Parse(txt_sh_sanad.Text),
                            date_sanad = txt_date_sanad.Text,
                            id_tbl_tafsili_FK = decimal.Parse(txt_cod_taraf_daramad.Text),
                            des = txt_sharh.Text,
                            mab_bes = decimal.Parse(txt_number.Text.Replace(",", "").Trim()),
                            mab_bed = 0,
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            noe_sanad = 1
                        };
                        db.tbl_hesab.Add(tbl2);
                        // Both lines are written by one SaveChanges.
                        db.SaveChanges();
                        frm_example.message_save();
                        // The tbl_net claim on the saved number is released before the field is
                        // refilled with the next number for another document.
                        decimal s = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                        frm_sanad.delete_contorol_in_net_by_sanad(s);
                        s = 0;
                        txt_sh_sanad.Clear();
                        txt_sh_sanad.Text = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab().ToString();
                        txt_cod_taraf_daramad.ResetText();
                        txt_cod_daramad.ResetText();
                        txt_sharh.ResetText();
                        txt_number.Text = "0";
                        txt_sh_sanad.Focus();
               }
                else
                {
                    Class_pelvevio.rad_alert("سرفصل های انتخاب شده در سیستم مالی وجود ندارد ، لطفا دقت فرمائید");
                }

                }
                else
                {
                    // Shown when either code is blank; focus returns to the account code.
                    Class_pelvevio.rad_alert("لطفا حساب و طرف حساب سند را مشخص نمائید");
                    txt_cod_daramad.Focus();
                }
            }
            else
            {
                Class_pelvevio.rad_alert("زمانیکه مبلغ خالیست سند ، ذخیره نمیشود");
                txt_number.Focus();
            }
        }

        /// <summary>
        /// The code box is read-only, so only the search fills it; when it is blank, focus is sent
        /// to the search button instead.
        /// </summary>
        private void txt_cod_daramad_Leave(object sender, EventArgs e)
        {
            if (Class_pelvevio.contorl_null_text(txt_cod_daramad.Text))
            {
                Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad(decimal.Parse(txt_cod_daramad.Text));
            }
            else
            {
                btn_search_daramad.Focus();
            }
        }

        /// <summary>
        /// Each change rewrites the text through seh_sefr and seh_noghteh_str. Setting Text here
        /// raises TextChanged again only when the formatted text differs, so the handler repeats
        /// until formatting leaves the text unchanged.
        /// </summary>
        private void txt_number_TextChanged(object sender, EventArgs e)
        {
            txt_number.Text = Class_pelvevio.seh_noghteh_str(Class_pelvevio.seh_sefr(txt_number.Text));
        }

        /// <summary>
        /// Releases the claim on the current number, or on 0 when the field is empty, then closes;
        /// FormClosing then runs the same release again.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            decimal s = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(s);
            s = 0;
            this.Close();
        }

        /// <summary>
        /// Does nothing outside edit mode; in edit mode it checks the fields, then rewrites both
        /// lines of the loaded document.
        /// </summary>
        private void _btn_edit_Click(object sender, EventArgs e)
        {
            if (is_edit)
            {
                // This early stop applies only when all three fields are empty; a single missing
                // code is caught by the existence checks below.
                if (txt_cod_taraf_daramad.Text == string.Empty && txt_cod_daramad.Text == string.Empty && txt_number.Text == string.Empty)
                {
                    Class_pelvevio.rad_alert("لطفا در وارد کردن اطلاعات دقت نمائید");
                    return;
                }
                // An empty code becomes 0 and is then judged by vojood_darad like any other code.
                decimal p = 0, o = 0;
                p = !string.IsNullOrEmpty(txt_cod_daramad.Text) ? decimal.Parse(txt_cod_daramad.Text) : 0;
                o = !string.IsNullOrEmpty(txt_cod_taraf_daramad.Text) ? decimal.Parse(txt_cod_taraf_daramad.Text) : 0;
                if (!Class_pelvevio.vojood_darad(p))
                {
                    Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
                    txt_cod_daramad.Focus();
                    return;
                }

                if (!Class_pelvevio.vojood_darad(o))
                {
                    Class_pelvevio.rad_alert("لطفا کدسرفصل را مشخص کنید");
                    txt_cod_taraf_daramad.Focus();
                    return;
                }

                // Zero, empty and whitespace amounts are each rejected with the same alert.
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
                // The document's lines are read again by number and fiscal year, so changes apply
                // to the rows the context tracks.
                List<tbl_hesab> list = db.tbl_hesab.Where(n => n.sh_sanad == sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                if (list.Count != 0)
                {
                    // The update runs only if the first line read back is the loaded debit line
                    // and, below, has a positive debit; when the debit is not positive nothing is
                    // saved, but the fields are still cleared.
                    if (list.FirstOrDefault().id_yekta_tbl_hesab == id_yekta_cod)
                    {
                        if (list.FirstOrDefault().mab_bed.Value > 0)
                        {
                            // Each SingleOrDefault looks up the line again by its unique id; if a
                            // line with that id is not in the list, the property write throws.
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod).id_tbl_tafsili_FK = txt_cod_daramad.Text != string.Empty ? decimal.Parse(txt_cod_daramad.Text) : 0;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod).mab_bed = txt_number.Text != string.Empty ? decimal.Parse(txt_number.Text) : 0;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod).mab_bes = 0;
                            // A blank date field keeps the date already stored on the first line.
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod).date_sanad = txt_date_sanad.Text != string.Empty ? txt_date_sanad.Text : list.FirstOrDefault().date_sanad;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod).des = txt_sharh.Text != string.Empty ? txt_sharh.Text : "";
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod).id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf).id_tbl_tafsili_FK = txt_cod_taraf_daramad.Text != string.Empty ? decimal.Parse(txt_cod_taraf_daramad.Text) : 0;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf).mab_bed = 0;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf).mab_bes = txt_number.Text != string.Empty ? decimal.Parse(txt_number.Text) : 0;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf).date_sanad = txt_date_sanad.Text != string.Empty ? txt_date_sanad.Text : list.FirstOrDefault().date_sanad;
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf).des = txt_sharh.Text != string.Empty ? txt_sharh.Text : "";
                            list.SingleOrDefault(n => n.id_yekta_tbl_hesab == id_yekta_cod_taraf).id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali;
                            // One SaveChanges writes the new values to both lines.
                            db.SaveChanges();
                            frm_example.message_update();
                        }
                        txt_cod_daramad.ResetText();
                        txt_date_sanad.Text = frm_main.start_date;
                        txt_cod_taraf_daramad.ResetText();
                        lbl_name_taraf_daramad.ResetText();
                        lbl_name_daramad.ResetText();
                        txt_sharh.ResetText();
                        txt_number.ResetText();
                        txt_sh_sanad.Focus();
                        txt_sh_sanad.SelectAll();
                    }
                    else
                    {
                        Class_pelvevio.rad_alert("لطفا در انتخاب سند دقت کنید");
                    }

                }
                else
                {
                    Class_pelvevio.rad_alert("لطفا فقط شماره سند تسویه را وارد نمائید");
                    txt_sh_sanad.Focus();
                }
            }
        }

        /// <summary>
        /// First, when networking is on, it claims the entered document number in tbl_net; then, in
        /// edit mode, it loads that document into the fields.
        /// </summary>
        private void txt_sh_sanad_Leave(object sender, EventArgs e)
        {
            // Step added to the highest claimed number when the entered number is already taken.
            int bye = 1;
            if (txt_sh_sanad.Text == string.Empty)
            {
                return;
            }
            // The empty case has already returned, so the text is parsed here.
            decimal sh = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            // Number claiming happens only when the first _pelvevio row has net set.
            if (frm_login._pelvevio.FirstOrDefault().net == true)
            {
                if (is_edit)
                {
                    // In edit mode an existing claim shows who holds it and stops the load. The
                    // check does not look at mashin, so a claim this machine wrote earlier also
                    // stops here.
                    if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh))
                    {
                        var net = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh).
                    Select(a => new
                    {
                        a.mashin,
                        a.karbar,
                    }).FirstOrDefault();
                        txt_sh_sanad.Focus();
                        Class_pelvevio.msg_mirilor_info("ماشین با نام " + net.mashin + "در حال کار با شماره سند " + sh + " توسط کاربر  " + net.karbar + " میباشد ");
                        txt_sh_sanad.Text = sh.ToString();
                        txt_sh_sanad.Focus();
                        return;
                    }
                    // No claim on this number yet, so this machine records one under the current
                    // user name, or the login's user code when the name is empty.
                    tbl_net ms = new tbl_net()
                    {
                        id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                        mashin = Environment.MachineName,
                        karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                        sh_sanad = sh
                    };
                    db.tbl_net.Add(ms);
                    db.SaveChanges();
                    txt_sh_sanad.Text = sh.ToString();
                }
                else
                {
                    // In new mode a taken number is not refused: the holder is shown and the form
                    // moves to a fresh number.
                    if (db.tbl_net.Any(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh))
                    {
                        var net = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.sh_sanad == sh).
                    Select(a => new
                    {
                        a.mashin,
                        a.karbar,
                    }).FirstOrDefault();

                        if (net != null)
                            Class_pelvevio.msg_mirilor_info("ماشین با نام " + net.mashin + "در حال کار با شماره سند " + sh + " توسط کاربر  " + net.karbar + " میباشد ");
                        // Highest claimed number in this fiscal year plus one: with claims 40, 41
                        // and 45 and an entered 41, sh becomes 46, a claim on 46 is saved and the
                        // field shows 46.
                        var name_ms = db.tbl_net.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Max(a => a.sh_sanad);
                        sh = (decimal)(name_ms + bye);
                        tbl_net ms = new tbl_net()
                        {
                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh
                        };
                        db.tbl_net.Add(ms);
                        db.SaveChanges();
                        txt_sh_sanad.Text = sh.ToString();
                    }
                    else
                    {
                        // The number is free, so it is claimed as entered.
                        tbl_net ms = new tbl_net()
                        {

                            id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                            mashin = Environment.MachineName,
                            karbar = Class_pelvevio.name_karbar() != string.Empty ? Class_pelvevio.name_karbar() : frm_login.cod_karbar_tbl_sale_mali,
                            sh_sanad = sh
                        };
                        db.tbl_net.Add(ms);
                        db.SaveChanges();
                        txt_sh_sanad.Text = sh.ToString();
                    }
                }
            }

            if (is_edit)
            {
                // The number is kept in sanad for _btn_edit_Click; w stays 0 when no line with
                // that number exists in the fiscal year.
                sanad = txt_sh_sanad.Text != string.Empty ? decimal.Parse(txt_sh_sanad.Text) : 0;
                decimal w = db.tbl_hesab.FirstOrDefault(n => n.sh_sanad == sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali) != null ? db.tbl_hesab.FirstOrDefault(n => n.sh_sanad == sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).sh_sanad : 0;
                if (w == 0)
                {
                    Class_pelvevio.rad_alert("شماره سند " + txt_sh_sanad.Text + "در این سال مالی وجود ندارد\nلطفا بیشتر دقت فرمائید");
                    txt_sh_sanad.Focus();
                    return;
                }
                if (sanad != 0)
                {
                    var lst_sanad = db.tbl_hesab.Where(n => n.sh_sanad == sanad && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                    // Only a document with exactly two lines is loaded; any other count gets an
                    // alert.
                    if (lst_sanad.Count == 2)
                    {
                        // The tbl_mirilor rows 5 and 6 must both exist for the current fiscal year.
                        // If either is missing, SingleOrDefault gives null and reading
                        // reng_moien_FK throws.
                        decimal? banks = db.tbl_mirilor.SingleOrDefault(n => n.id_tbl_mirilor == 5 && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).reng_moien_FK;
                        decimal? sanduq = db.tbl_mirilor.SingleOrDefault(n => n.id_tbl_mirilor == 6 && n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).reng_moien_FK;
                        // The first line's moien must equal the range stored in row 5 or row 6,
                        // otherwise the document is not a cash or bank receipt and is refused.
                        decimal sh_moien = Class_pelvevio.find_moien_id(lst_sanad.FirstOrDefault().id_tbl_tafsili_FK.Value);
                        if (sh_moien == sanduq || sh_moien == banks)
                        {
                            // The first line must be the debit; its amount, code, name, date and
                            // description fill the fields, and the amount text is then reformatted
                            // by txt_number_TextChanged.
                            if (lst_sanad.FirstOrDefault().mab_bed.Value > 0)
                            {
                                txt_number.Text = lst_sanad.FirstOrDefault().mab_bed.Value.ToString();
                                txt_cod_daramad.Text = lst_sanad.FirstOrDefault().id_tbl_tafsili_FK.Value.ToString();
                                lbl_name_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(lst_sanad.FirstOrDefault().id_tbl_tafsili_FK.Value);
                                txt_date_sanad.Text = lst_sanad.FirstOrDefault().date_sanad;
                                txt_sharh.Text = lst_sanad.FirstOrDefault().des;
                                id_yekta_cod = lst_sanad.FirstOrDefault().id_yekta_tbl_hesab;
                                // The counter line is the document's other line, whatever id
                                // the counter gave it.
                                id_yekta_cod_taraf = lst_sanad.LastOrDefault().id_yekta_tbl_hesab;
                                // Fills the counter-account code and name from the line whose id
                                // matches id_yekta_cod_taraf.
                                foreach (var item in lst_sanad)
                                {
                                    if (item.id_yekta_tbl_hesab == id_yekta_cod_taraf)
                                    {
                                        txt_cod_taraf_daramad.Text = item.id_tbl_tafsili_FK.Value.ToString();
                                        lbl_name_taraf_daramad.Text = Class_pelvevio.name_by_id_in_tbl_tafsili(item.id_tbl_tafsili_FK.Value);
                                    }
                                }
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("شماره سند انتخاب شده مربوط به تسویه نقد و یا بانک نیست");
                                txt_sh_sanad.Focus();
                            }
                        }

                        else
                        {
                            Class_pelvevio.rad_alert("شماره سند انتخاب شده مربوط به تسویه نقد و یا بانک نیست");
                            txt_sh_sanad.Focus();
                        }
                    }
                    else
                    {
                        Class_pelvevio.rad_alert("لطفا فقط شماره سندی را که مربوطه به تسویه نقد و کارت است را وارد نمائید");
                        txt_sh_sanad.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Enter in the amount box moves focus to the description.
        /// </summary>
        private void txt_number_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txt_sharh.Focus();
            }

        }

        /// <summary>
        /// Runs for every way the form closes: the claim on the number in the field is released,
        /// with 0 used when the field is empty.
        /// </summary>
        private void frm_daryaft_naghd_FormClosing(object sender, FormClosingEventArgs e)
        {
            decimal s = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
            frm_sanad.delete_contorol_in_net_by_sanad(s);
            s = 0;
        }
    }
}
