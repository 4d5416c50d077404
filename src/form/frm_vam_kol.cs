/*
 * Builds an equal-instalment schedule from an amount, a count, a first due date and a month gap,
 * and posts it as one voucher. aghsat produces the schedule both for the preview grid and for
 * saving, so saving does not depend on the preview having been run. Saving checks both accounts
 * and the voucher date, takes one voucher number, and adds one line for the counterparty plus one
 * per instalment, all in a single SaveChanges.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Splits a loan into equal instalments and posts it as one voucher: the whole sum on the
    /// paying or receiving account (bank, cash), and one line per instalment on the loan account
    /// with its due date and number. A loan taken credits the loan account (debits the bank), a
    /// loan given debits it; the last instalment takes what rounding leaves.
    /// </summary>
    public partial class frm_vam_kol : Form
    {
        public frm_vam_kol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Strips thousands separators and spaces; unparsable, empty or null text gives 0.
        /// </summary>
        static decimal adad(string text)
        {
            decimal d;
            return decimal.TryParse((text ?? string.Empty).Replace(",", "").Trim(), out d) ? d : 0;
        }

        /// <summary>(number, due date, amount) of each instalment; months apart from the first date.</summary>
        public static List<Tuple<int, string, decimal>> aghsat(decimal mablagh, int tedad, string date_aval, int fasleh_mah)
        {
            var list = new List<Tuple<int, string, decimal>>();
            // An amount or count of zero or less, or an invalid first date, gives an empty list,
            // which both callers treat as bad input.
            if (mablagh <= 0 || tedad <= 0 || !Class_pelvevio.CheckingDate(date_aval)) return list;
            var pc = new PersianCalendar();
            DateTime aval = Class_pelvevio.ConvertShamsiToMiladi_new(date_aval, TimeSpan.Zero);
            // Every instalment but the last is the floored share, and the last takes the rest, so
            // the lines always sum to mablagh. For example, 1000 over 3 gives 333, 333, 334. An
            // amount smaller than the count, such as 2 over 3, gives 0, 0, 2.
            decimal ghest = Math.Floor(mablagh / tedad);
            for (int i = 0; i < tedad; i++)
            {
                decimal mab = i == tedad - 1 ? mablagh - ghest * (tedad - 1) : ghest;
                // Due dates step in Persian-calendar months from the first date. A gap of zero or
                // less counts as one month, so 3 instalments from a first date with gap 0 fall one
                // month apart.
                list.Add(Tuple.Create(i + 1, Class_pelvevio.MiladiToShamsiNew(pc.AddMonths(aval, i * Math.Max(1, fasleh_mah))), mab));
            }
            return list;
        }

        private void frm_vam_kol_Load(object sender, EventArgs e)
        {
            txt_date_sanad.Text = !string.IsNullOrEmpty(frm_main.start_date) ? frm_main.start_date : Class_pelvevio.MiladiToShamsiNew(DateTime.Now);
            txt_date_aval.Text = txt_date_sanad.Text;
            txt_fasleh.Text = "1";
            // Index 0 is a loan received; _btn_save_Click treats any other index as a loan given.
            cmb_noe.SelectedIndex = 0;
            txt_cod_vam.Focus();
        }

        private void cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            var txt = (TextBox)sender;
            if (adad(txt.Text) == 0)
            {
                new Frm_Search().ShowDialog();
                if (Frm_Search.CodSarfaslDgvFrmSearch != 0) txt.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            }
            // Refreshes the name label at once, because focus stays in the box.
            cod_Leave(sender, e);
        }

        private void cod_Leave(object sender, EventArgs e)
        {
            var txt = (TextBox)sender;
            // Any box other than the loan account updates the counterparty label.
            var lbl = txt == txt_cod_vam ? lbl_vam : lbl_taraf;
            decimal cod = adad(txt.Text);
            lbl.Text = cod != 0 ? Class_pelvevio.name_by_id_in_tbl_tafsili(cod) : string.Empty;
        }

        private void _btn_mohasebeh_Click(object sender, EventArgs e)
        {
            dg_.Rows.Clear();
            // The casts drop fractions, so a count of "2.7" yields 2 instalments.
            foreach (var g in aghsat(adad(txt_mablagh.Text), (int)adad(txt_tedad.Text), txt_date_aval.Text, (int)adad(txt_fasleh.Text)))
                dg_.Rows.Add(g.Item1, g.Item2, g.Item3.ToString("#,0.##"));
            if (dg_.Rows.Count == 0) Class_pelvevio.rad_alert("مبلغ، تعداد اقساط و تاریخ اولین قسط را درست وارد نمائید");
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal cod_vam = adad(txt_cod_vam.Text), cod_taraf = adad(txt_cod_taraf.Text), mablagh = adad(txt_mablagh.Text);
            if (cod_vam == 0 || cod_taraf == 0 || !Class_pelvevio.vojood_darad(cod_vam) || !Class_pelvevio.vojood_darad(cod_taraf))
            {
                Class_pelvevio.rad_alert("لطفا حساب وام و طرف حساب را درست مشخص نمائید");
                txt_cod_vam.Focus();
                return;
            }
            // Recomputed from the boxes, so edits made after the preview are still used.
            var list = aghsat(mablagh, (int)adad(txt_tedad.Text), txt_date_aval.Text, (int)adad(txt_fasleh.Text));
            if (list.Count == 0)
            {
                Class_pelvevio.rad_alert("مبلغ، تعداد اقساط و تاریخ اولین قسط را درست وارد نمائید");
                return;
            }
            string date_sanad = Class_pelvevio.contorol_format_tarikh(txt_date_sanad.Text);
            if (!Class_pelvevio._date_in_doreh_mali_voojood_darad(date_sanad))
            {
                Class_pelvevio.msg_mirilor_info("تاریخ " + txt_date_sanad.Text + "  در بازه دوره مالی " + frm_login.name_tbl_sale_mali + "  نمیباشد ");
                txt_date_sanad.Focus();
                return;
            }
            bool daryafti = cmb_noe.SelectedIndex == 0;
            string sharh = txt_sharh.Text.Trim().Length > 0 ? txt_sharh.Text.Trim() : (daryafti ? "دریافت وام" : "پرداخت وام") + " " + lbl_vam.Text;
            // One number taken before any line is added and shared by every line of this voucher.
            decimal sh_sanad = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
            using (var db = new DatabaseContext())
            {
                // The counterparty line carries the whole amount on one side and the instalment
                // lines together carry it on the other, which keeps the voucher balanced.
                db.tbl_hesab.Add(satr(sh_sanad, date_sanad, cod_taraf, daryafti ? mablagh : 0, daryafti ? 0 : mablagh, sharh, null, null));
                foreach (var g in list)
                    db.tbl_hesab.Add(satr(sh_sanad, date_sanad, cod_vam, daryafti ? 0 : g.Item3, daryafti ? g.Item3 : 0,
                        sharh + " - قسط " + g.Item1 + " از " + list.Count + " سررسید " + g.Item2, g.Item1.ToString(), g.Item2));
                db.SaveChanges();
            }
            Class_pelvevio.msg_mirilor_info("اطلاعات در سند شماره " + sh_sanad + " به درستی ثبت گردید");
            dg_.Rows.Clear();
            // Accounts, dates and description stay filled for the next loan; only amount, count
            // and the preview are cleared.
            txt_mablagh.Clear();
            txt_tedad.Clear();
        }

        /// <summary>
        /// Fills one voucher line. The description is cut to 500 characters, and the cheque number
        /// and date fields hold the instalment number and due date (null for the counterparty
        /// line).
        /// </summary>
        static tbl_hesab satr(decimal sh_sanad, string date_sanad, decimal cod, decimal bed, decimal bes, string des, string shomare, string date_check)
        {
            return new tbl_hesab
            {
                id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
                sh_sanad = sh_sanad,
                date_sanad = date_sanad,
                id_tbl_tafsili_FK = cod,
                mab_bed = bed,
                mab_bes = bes,
                des = des.Length > 500 ? des.Substring(0, 500) : des,
                shomare_check = shomare,
                date_check = date_check,
                cod_karbar = frm_login.cod_karbar_tbl_sale_mali,
                id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali,
                noe_sanad = 1
            };
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Closes without saving; only _btn_save_Click writes anything.
            Close();
        }
    }
}
