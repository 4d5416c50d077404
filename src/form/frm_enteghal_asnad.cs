/*
 * Copies chosen accounting documents (tbl_hesab rows sharing one sh_sanad) from the logged-in
 * fiscal year into another fiscal year. The user builds lst_entekhabi by pressing Enter in the
 * number-range box, the date-range box or the single-number box; ProcessCmdKey queries the current
 * year and adds the distinct document numbers it finds, and Delete removes the selected one. The
 * save button asks for the target year through a frm_login dialog. It can first replace the target
 * year's tafsil and moien heading rows with copies of the current year's, then copies every listed
 * document's rows under a fresh number. Every query and save goes through the single
 * DatabaseContext in db, and both year ids are read from static fields of frm_login and
 * frm_ekhtettam.
 */
using Classic.Models;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_enteghal_asnad : Form
    {
        public frm_enteghal_asnad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// متغییر دیتابیس
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// شماره سند ابتدای بازه
        /// </summary>
        public decimal az_sanad = 0;
        /// <summary>
        /// شماره سند انتهای بازه
        /// </summary>
        public decimal ta_sanad = 0;

        /// <summary>
        /// Wired to the round exit button, which the Designer also gives the F8 shortcut.
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Txt_ta_date_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once when the form loads. It only shows a warning when the first
        /// frm_login._pelvevio entry has no db_name_m; the form still opens.
        /// </summary>
        private void Frm_enteghal_asnad_Load(object sender, EventArgs e)
        {
            if (frm_login._pelvevio.FirstOrDefault().db_name_m == string.Empty || frm_login._pelvevio.FirstOrDefault().db_name_m == null)
            {
                Class_pelvevio.rad_alert("سال انتخاب شده توسط شما جز سال مالی اصلی است");
                //برای سال مالی که به صورت دستی سال مالی انتقالی اضافه کرده باشند و آدرس پایگاه داده اصلی آن ها در جدول ایمان نباشد
            }
        }

        /// <summary>
        /// Intercepts Enter and Delete before the focused control sees them. Which box has focus
        /// decides which query fills lst_entekhabi. Returning true marks the key as handled, so the
        /// box's own Enter handling does not move focus away.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Range by document number. The list is cleared first, so only this range's
                // results remain.
                if (this.txt_ta_sh_sanad.Focused)
                {
                    if (lst_entekhabi.Items.Count > 0)
                    {
                        lst_entekhabi.Items.Clear();
                    }

                    // A box that does not parse leaves its bound at 0. For example, from "5" and
                    // an empty to-box gives 5..0, which matches nothing. The bounds also stay in
                    // the public az_sanad and ta_sanad fields.
                    decimal.TryParse(this.txt_az_sh_sanad.Text, out az_sanad);
                    decimal.TryParse(this.txt_ta_sh_sanad.Text, out ta_sanad);

                    // Both bounds are inclusive. Each number appears once however many rows share
                    // it. From 5 to 8 lists whichever of 5, 6, 7 and 8 exist in the current year.
                    List<decimal> lst = db.tbl_hesab
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad >= az_sanad && n.sh_sanad <= ta_sanad)
                        .Select(m => m.sh_sanad).Distinct().ToList();
                    if (lst.Count > 0)
                    {
                        foreach (decimal item in lst)
                        {
                            if (!lst_entekhabi.Items.Contains(item))
                            {
                                lst_entekhabi.Items.Add(item);
                            }
                        }
                    }
                    this.txt_ta_sh_sanad.Focus();
                    return true;
                }
                else if (this.txt_ta_date.Focused)
                {
                    // "13__/__/__" is the untouched mask the Designer puts in both date boxes. An
                    // untouched from-date is filled from Class_pelvevio.az_date(); any other text
                    // is reformatted first.
                    if (this.txt_az_date.Text != "13__/__/__")
                    {
                        string tarikh = "";
                        Class_pelvevio.contorol_format_tarikh_new(this.txt_az_date.Text, out tarikh);
                        // A reformatted date must be exactly 10 characters, such as 1402/01/15.
                        // Anything else leaves focus on the bad box and stops before querying.
                        if (tarikh.Length == 10)
                        {
                            this.txt_az_date.Text = tarikh;
                        }
                        else
                        {
                            this.txt_az_date.Focus();
                            return true;
                        }
                    }
                    else
                    {
                        this.txt_az_date.Text = Class_pelvevio.az_date();
                    }

                    // The to-date gets the same treatment, with Class_pelvevio.ta_date() as its
                    // default.
                    if (this.txt_ta_date.Text != "13__/__/__")
                    {
                        string tarikh = "";
                        Class_pelvevio.contorol_format_tarikh_new(this.txt_ta_date.Text, out tarikh);
                        if (tarikh.Length == 10)
                        {
                            this.txt_ta_date.Text = tarikh;
                        }
                        else
                        {
                            this.txt_ta_date.Focus();
                            return true;
                        }
                    }
                    else
                    {
                        this.txt_ta_date.Text = Class_pelvevio.ta_date();
                    }

                    // The dates are compared as strings. Both sides are fixed-width year/month/day
                    // text, so text order matches date order: "1402/01/31" sorts before
                    // "1402/02/01".
                    var lst = db.tbl_hesab
                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali
                        && string.Compare(a.date_sanad, this.txt_az_date.Text) >= 0
                        && string.Compare(a.date_sanad, this.txt_ta_date.Text) <= 0)
                        .Select(a => new { a.sh_sanad }).Distinct().ToList();
                    if (lst.Count > 0)
                    {
                        foreach (var item in lst)
                        {
                            // Contains keeps a number from being listed twice when ranges overlap.
                            if (!lst_entekhabi.Items.Contains(item.sh_sanad))
                            {
                                lst_entekhabi.Items.Add(item.sh_sanad);
                            }
                        }
                    }
                    this.txt_ta_date.Focus();
                    return true;
                }
                else if (this.txt_entekhabi.Focused)// شماره سند به صورت انتخابى
                {
                    decimal sh_sanad = 0;
                    decimal.TryParse(this.txt_entekhabi.Text, out sh_sanad);

                    List<decimal> lst = db.tbl_hesab
                        .Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sh_sanad)
                        .Select(m => m.sh_sanad).Distinct().ToList();
                    if (lst.Count > 0)
                    {
                        foreach (decimal item in lst)
                        {
                            if (!lst_entekhabi.Items.Contains(item))
                            {
                                lst_entekhabi.Items.Add(item);
                            }
                        }
                    }
                    this.txt_entekhabi.Focus();
                    // Selecting the text lets the next number typed replace the previous one.
                    this.txt_entekhabi.SelectAll();
                    return true;
                }
            }

            if (keyData == Keys.Delete)
            {
                if (lst_entekhabi.Focused)
                {
                    // SelectedIndex is -1 when nothing is selected. The key is then swallowed and
                    // nothing is removed.
                    int index = Convert.ToInt32(lst_entekhabi.SelectedIndex.ToString());
                    if (index == -1)
                    {
                        return true;
                    }
                    if (lst_entekhabi.Items.Count > 0)
                    {
                        lst_entekhabi.Items.RemoveAt(index);
                        // After a removal, selection moves to the previous item when more than one
                        // item remains. The key is not consumed here and still goes on to
                        // base.ProcessCmdKey.
                        if (this.lst_entekhabi.Items.Count > 1)
                            this.lst_entekhabi.SelectedIndex = index - 1;
                        lst_entekhabi.Focus();
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The Designer wires both chk_taf and chk_moien to this handler. The message shown depends
        /// only on chk_taf.Checked.
        /// </summary>
        private void Chk_taf_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_taf.Checked)
            {
                Class_pelvevio.rad_alert("دقت کنید که در صورت انتخاب این آیتم اگر سرفصلی را بصورت مجزا در سال مالی مقصد درست کرده اید\nآن را از بین میبرد و دقیقا سرفصل های  دوره مالی جاری را جایگزین دوره مالی مقصد مینماید");
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("  لغو عملیات کپی مجدد سرفصل ها ");
            }
        }

        /// <summary>
        /// Does nothing while the list is empty. Otherwise the order is: pick the target year,
        /// confirm, optionally rebuild tafsil headings, optionally rebuild moien headings, then
        /// copy the documents.
        /// </summary>
        private void _btn_save_Click(object sender, EventArgs e)
        {
            if (lst_entekhabi.Items.Count > 0)
            {
                // ekhtettam is true only while the login dialog is open modally. The target year
                // id is then read from frm_ekhtettam.id_sale_mali_ekhtettam after the dialog
                // closes.
                frm_login.ekhtettam = true;
                new frm_login().ShowDialog();
                frm_login.ekhtettam = false;

                // The target year's name is looked up before the same-year check. It is used only
                // in the messages below.
                string tbl_name_end = db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == frm_ekhtettam.id_sale_mali_ekhtettam).name_sale_mali;
                // The target year must differ from the current one. Otherwise documents would be
                // copied into the year they are read from.
                if (frm_login.id_tbl_sale_mali == frm_ekhtettam.id_sale_mali_ekhtettam)
                {
                    Class_pelvevio.msg_mirilor_info("لطفا دقت کنید شما نباید سال مالی جاری را انتخاب کنید");
                    return;
                }
                if (BehComponents.MessageBoxFarsi.Show("آیا عملیات انتقال انجام شود ؟\n" + " سال مالی مورد نظر " + tbl_name_end, "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The bar runs from 0 to the number of listed documents and advances one step
                    // per document.
                    prog.Minimum = 0;
                    prog.Value = 0;
                    prog.Maximum = 0;
                    prog.Maximum = lst_entekhabi.Items.Count;

                    if (chk_taf.Checked)
                    {
                        if (BehComponents.MessageBoxFarsi.Show("آیا عملیات انتقال سرفصل ها انجام شود؟ با این کار تمامی سرفصل های تفصیلی دوره انتخاب شده توسط شما حذف میشود و دوباره از سال جاری به سال مقصد کپی میشوند\n" + " سال مالی مورد نظر " + tbl_name_end, "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Raw SQL removes every tafsil and tafsil_end row of the target year.
                            // @p0 is the target year id. Nothing here wraps the two deletes and
                            // two inserts in one transaction.
                            int deletedCount1 = db.Database.ExecuteSqlCommand("DELETE FROM tbl_tafsil WHERE id_tbl_sale_mali_FK = @p0", frm_ekhtettam.id_sale_mali_ekhtettam);
                            int deletedCount2 = db.Database.ExecuteSqlCommand("DELETE FROM tbl_tafsil_end WHERE id_tbl_sale_mali_FK = @p0", frm_ekhtettam.id_sale_mali_ekhtettam);

                            if (deletedCount1 > 0 || deletedCount2 > 0)
                            {
                                // The count shown is the tbl_tafsil delete count only. The alert
                                // appears when either table lost rows.
                                Class_pelvevio.rad_alert(string.Format("تعداد سرفصل های حذف شده در سال مالی {0}: \n {1} عدد", tbl_name_end, deletedCount1));
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("سرفصلی وجود نداشت");
                            }

                            // INSERT ... SELECT copies the current year's rows (@p1) and writes
                            // the target year id (@p0) as the year column; all other columns keep
                            // their values. The tbl_tafsil_end insert below works the same way.
                            int insertedCount1 = db.Database.ExecuteSqlCommand(
                                @"
            INSERT INTO tbl_tafsil (id_tbl_moien_fk, id_tbl_tafsil, name, date, _closed, id_tbl_sale_mali_FK)
            SELECT id_tbl_moien_fk, id_tbl_tafsil, name, date, _closed, @p0
            FROM tbl_tafsil WHERE id_tbl_sale_mali_FK = @p1",
                                frm_ekhtettam.id_sale_mali_ekhtettam, frm_login.id_tbl_sale_mali
                            );

                            int insertedCount2 = db.Database.ExecuteSqlCommand(
                                @"
            INSERT INTO tbl_tafsil_end (
                maliyat, BBc, id_tbl_sale_mali_FK, id_tbl_pic_sarfasl_yekta_FK, ActiveCod, CodePosti,
                adress, barcode, darsad_Payeh, email, etebar, id_group_asli, id_tbl_tafkiki_group_FK,
                id_tbl_tafsil_FK, is_Active, mob1, mob2, moshakhasat, naghsh_tejari, noghteh_sefaresh,
                pass, price_khordeh, price_omdeh, price_pakhsh, price_ruz, sh_meli_or_eghtesadi,
                shenaseh, takhfif, tel, tob, vahed1, vahed2, zirvahed
            )
            SELECT 
                maliyat, BBc, @p0, id_tbl_pic_sarfasl_yekta_FK, ActiveCod, CodePosti,
                adress, barcode, darsad_Payeh, email, etebar, id_group_asli, id_tbl_tafkiki_group_FK,
                id_tbl_tafsil_FK, is_Active, mob1, mob2, moshakhasat, naghsh_tejari, noghteh_sefaresh,
                pass, price_khordeh, price_omdeh, price_pakhsh, price_ruz, sh_meli_or_eghtesadi,
                shenaseh, takhfif, tel, tob, vahed1, vahed2, zirvahed
            FROM tbl_tafsil_end WHERE id_tbl_sale_mali_FK = @p1",
                                frm_ekhtettam.id_sale_mali_ekhtettam, frm_login.id_tbl_sale_mali
                            );

                            if (insertedCount1 > 0 || insertedCount2 > 0)
                            {
                                Class_pelvevio.rad_alert(string.Format("تعداد سرفصل های اضافه شده در سال مالی {0}: \n {1} عدد", tbl_name_end, insertedCount1));
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("سرفصلی وجود نداشت");
                            }
                        }
                    }

                    if (chk_moien.Checked)
                    {
                        if (BehComponents.MessageBoxFarsi.Show("آیا عملیات انتقال سرفصل های معین انجام شود؟ با این کار تمامی سرفصل های معین دوره انتخاب شده توسط شما حذف میشود و دوباره از سال جاری به سال مقصد کپی میشوند\n" + " سال مالی مورد نظر " + tbl_name_end, "هشدار", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question, BehComponents.MessageBoxFarsiDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Moien rows go through Entity Framework rather than raw SQL. The
                            // target year's rows are loaded, removed and saved before any copies
                            // are added.
                            var lstdel = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam).ToList();
                            if (lstdel.Any())
                            {
                                foreach (var item in lstdel)
                                {
                                    db.tbl_moien.Remove(item);
                                }
                                db.SaveChanges();
                                Class_pelvevio.rad_alert("تعداد سرفصل های حذف شده در سال مالی" + tbl_name_end + ":\n" + lstdel.Count() + "عدد");
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("سرفصلی وجود نداشت");
                            }

                            // The query runs when enumerated. Each copy keeps id_tbl_moien,
                            // id_tbl_col_fk and name and only changes the year id.
                            var lst = db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                            if (lst.Any())
                            {
                                foreach (var item in lst)
                                {
                                    tbl_moien _moien = new tbl_moien
                                    {
                                        id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                        id_tbl_moien = item.id_tbl_moien,
                                        id_tbl_col_fk = item.id_tbl_col_fk,
                                        name = item.name
                                    };
                                    db.tbl_moien.Add(_moien);
                                }
                                db.SaveChanges();
                                // Count() runs a new query on current-year rows. The copies went
                                // to a different year, so this equals the number just copied.
                                Class_pelvevio.rad_alert("تعداد سرفصل های انتقال داده شده در سال مالی" + tbl_name_end + ":\n" + lst.Count() + "عدد");
                            }
                            else
                            {
                                Class_pelvevio.rad_alert("سرفصلی وجود نداشت");
                            }
                        }
                    }

                    // Each added row takes the value Class_pelvevio returns at that moment. It is read
                    // again after every Add.
                    decimal id_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();

                    // Documents are handled in list order. Each one is saved before the next is
                    // read, so the next number lookup sees it.
                    foreach (var item in lst_entekhabi.Items)
                    {
                        prog.Value++;
                        // The loop runs on the UI thread, so Refresh repaints the bar and the
                        // label between documents.
                        this.Refresh();

                        lbl_des.Text = "در حال انتقال شماره سند  " + item?.ToString();

                        // List items are the decimals added by ProcessCmdKey, so their text parses
                        // back to the same number.
                        decimal sanad = decimal.Parse(item.ToString());
                        var _hesab = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.sh_sanad == sanad);

                        if (_hesab.Any())
                        {
                            decimal max = 0;
                            try
                            {
                                // Every row of one source document gets the same new number, one
                                // past the target year's highest. If the target year's highest
                                // number is 40, the next document becomes 41; after it is saved,
                                // the following one becomes 42. On an empty target year Max
                                // throws, and the catch starts numbering at 1.
                                max = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == frm_ekhtettam.id_sale_mali_ekhtettam).Max(n => n.sh_sanad) + 1;
                            }
                            catch
                            {
                                max = 1;
                            }

                            foreach (var hesab in _hesab)
                            {
                                // Each row keeps its amounts, dates, tafsili link and branch
                                // fields. Only the unique id, document number and year are
                                // replaced, id_tbl_factor_Fk is set to 0 and noe_sanad to 1.
                                tbl_hesab hes = new tbl_hesab
                                {
                                    id_yekta_tbl_hesab = id_tbl_hesab,
                                    sh_sanad = max,
                                    id_tbl_sale_mali_FK = frm_ekhtettam.id_sale_mali_ekhtettam,
                                    id_tbl_factor_Fk = 0,
                                    id_tbl_tafsili_FK = hesab.id_tbl_tafsili_FK,
                                    mab_bed = hesab.mab_bed,
                                    mab_bes = hesab.mab_bes,
                                    mandeh = hesab.mandeh,
                                    des = hesab.des,
                                    date_sanad = hesab.date_sanad,
                                    date_check = hesab.date_check,
                                    cod_karbar = hesab.cod_karbar,
                                    shomare_check = hesab.shomare_check,
                                    cod_taraf = hesab.cod_taraf,
                                    tasvieh = hesab.tasvieh,
                                    id_tbl_faktor_item_FK = hesab.id_tbl_faktor_item_FK,
                                    in_active = hesab.in_active,
                                    cod_shobeh = hesab.cod_shobeh,
                                    cod_tarafinmulticod = hesab.cod_tarafinmulticod,
                                    dar_vajhe_shobeh = hesab.dar_vajhe_shobeh,
                                    des_shobeh = hesab.des_shobeh,
                                    id_tbl_factor_multicod = hesab.id_tbl_factor_multicod,
                                    name_shobeh = hesab.name_shobeh,
                                    noe_sanad = 1
                                };
                                db.tbl_hesab.Add(hes);

                                id_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
                            }
                            // Saved once per document, after all of its rows are added. Numbers
                            // with no rows in the current year are skipped without saving.
                            db.SaveChanges();
                        }
                    }
                    // The figure reported is the size of the list, including any numbers that were
                    // skipped.
                    Class_pelvevio.rad_alert("تعداد اسناد انتقال داده شده به سال مالی  " + tbl_name_end + "\n" + lst_entekhabi.Items.Count);
                    frm_example.message_save();
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لغو عملیات ");
                }
            }
        }
    }
}
