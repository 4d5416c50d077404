/*
 * Loads the invoice's settlement from the public statics into five code/amount rows and a cheque
 * grid, and keeps the total and the remainder current while the user edits. Every amount box,
 * cheque edit or row removal ends in jam, which sums the boxes and the cheque grid against the
 * invoice total. Confirming checks each row, then writes codes, amounts, cheques and the waybill
 * state back into the same statics. Closing any other way leaves them as they were.
 */
using Classic.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TextBoxtest;

namespace Classic.form
{
    /// <summary>
    /// How an invoice is settled: cash, bank, three other accounts and cheques. frm_factor hands
    /// the invoice and the current settlement over in these statics, shows the form and reads
    /// them back to post the settlement lines with the invoice. Confirming writes the boxes back;
    /// closing without it leaves the statics as they came. Empty codes take the year's defaults
    /// (tbl_tasvieh, read at login).
    /// </summary>
    public partial class frm_tasveeye : Form
    {
        public static decimal cod_taraf = 0;
        public static decimal sh_factor = 0;
        public static decimal mablagh_khales_factor = 0;
        public static decimal mab_mosavab = 0;
        public static decimal mab_mazad = 0;
        public static decimal t_cod_sandoogh = 0, t_mab_sandoogh = 0;
        public static decimal t_cod_bank = 0, t_mab_bank = 0;
        public static decimal t_cod_sayer = 0, t_mab_sayer = 0;
        public static decimal t_cod_sayer2 = 0, t_mab_sayer2 = 0;
        public static decimal t_cod_sayer3 = 0, t_mab_sayer3 = 0;
        public static bool chk_barnameh_frm_tasvieh = false;
        public static string sh_barnameh_frm_tasvieh = string.Empty;
        public static List<tasviyeh_check> tasviyeh_Checks = new List<tasviyeh_check>();

        /// <summary>
        /// Parallel arrays indexed 0 cash, 1 bank, 2..4 the other accounts; handlers find a row
        /// with Array.IndexOf on codha, and btn_mandeh_naghd_Click relies on index 0 being the cash
        /// box.
        /// </summary>
        TxtProNet[] codha, mabha;
        DevComponents.DotNetBar.LabelX[] namha;

        public frm_tasveeye()
        {
            InitializeComponent();
            codha = new[] { txt_cod_sandoogh, txt_cod_bank, txt_cod_sayer, txt_cod_sayer2, txt_cod_sayer3 };
            mabha = new[] { txt_mab_sandoogh, txt_mab_bank, txt_mab_sayer, txt_mab_sayer2, txt_mab_sayer3 };
            namha = new[] { lbl_sandoogh, lbl_bank, lbl_sayer, lbl_sayer2, lbl_sayer3 };
        }

        /// <summary>
        /// Strips thousands separators and spaces, and turns anything unparsable, empty or null
        /// into 0. For example "1,250.5" gives 1250.5 and "abc" gives 0, so a blank box counts as
        /// zero everywhere.
        /// </summary>
        static decimal adad(string text)
        {
            decimal d;
            return decimal.TryParse((text ?? string.Empty).Replace(",", "").Trim(), out d) ? d : 0;
        }

        private void frm_tasveeye_Load(object sender, EventArgs e)
        {
            var pish_farz = frm_login.tbl_tasvieh != null ? frm_login.tbl_tasvieh.FirstOrDefault() : null;
            decimal[] cod = { t_cod_sandoogh, t_cod_bank, t_cod_sayer, t_cod_sayer2, t_cod_sayer3 };
            decimal[] mab = { t_mab_sandoogh, t_mab_bank, t_mab_sayer, t_mab_sayer2, t_mab_sayer3 };
            decimal?[] cod_pish_farz = { pish_farz?.cod_sandogh, pish_farz?.cod_bank, pish_farz?.cod_sayer1, pish_farz?.cod_sayer2, pish_farz?.cod_sayer3 };
            for (int i = 0; i < codha.Length; i++)
            {
                // A stored code wins; only a zero code falls back to the year's default for that
                // row, and with no defaults row it stays empty.
                decimal c = cod[i] != 0 ? cod[i] : cod_pish_farz[i] ?? 0;
                codha[i].Text = c != 0 ? c.ToString() : string.Empty;
                namha[i].Text = c != 0 ? Class_pelvevio.name_by_id_in_tbl_tafsili(c) : string.Empty;
                // Amounts always show, so an unused row reads "0" rather than blank.
                mabha[i].Text = mab[i].ToString("0.##");
            }
            dg_check.Rows.Clear();
            foreach (var ch in tasviyeh_Checks)
                dg_check.Rows.Add(ch.cod, ch.name, ch.date, ch.shomareh, ch.mab.ToString("0.##"));

            lbl_sh_factor.Text = sh_factor.ToString();
            lbl_taraf.Text = cod_taraf != 0 ? cod_taraf + " - " + Class_pelvevio.name_by_id_in_tbl_tafsili(cod_taraf) : string.Empty;
            lbl_mab_factor.Text = Class_pelvevio.seh_noghteh(mablagh_khales_factor);
            bool sadugh = frm_login._pelvevio.Any(n => n.maliyatsadugh);
            lbl_t_mosavab.Visible = lbl_mab_mosavab.Visible = lbl_t_mazad.Visible = lbl_mab_mazad.Visible = sadugh;
            lbl_mab_mosavab.Text = Class_pelvevio.seh_noghteh(mab_mosavab);
            lbl_mab_mazad.Text = Class_pelvevio.seh_noghteh(mab_mazad);
            chk_barnameh.Checked = chk_barnameh_frm_tasvieh;
            txt_barnameh.Text = sh_barnameh_frm_tasvieh;
            txt_barnameh.Enabled = chk_barnameh.Checked;
            // Setting the amount boxes above already fired mab_TextChanged, so this call only
            // makes sure the totals reflect the cheque rows loaded after them.
            jam();
            // selected_item of the defaults: 1 cash, 2 bank, 3..5 the other accounts.
            int f = (pish_farz?.selected_item ?? 1) - 1;
            ActiveControl = mabha[f >= 0 && f < mabha.Length ? f : 0];
        }

        decimal jam_check()
        {
            // Skips the grid's blank new-entry row and reads unparsable amounts as 0.
            return dg_check.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Sum(r => adad(Convert.ToString(r.Cells["dg_mab"].Value)));
        }

        private void jam()
        {
            // The remainder goes negative when the settlement exceeds the invoice. For example,
            // with an invoice of 1000, boxes totalling 600 and one cheque of 500, the total is
            // 1100 and the remainder is -100.
            decimal jam_kol = mabha.Sum(t => adad(t.Text)) + jam_check();
            lbl_jam.Text = Class_pelvevio.seh_noghteh(jam_kol);
            lbl_mandeh.Text = Class_pelvevio.seh_noghteh(mablagh_khales_factor - jam_kol);
        }

        private void mab_TextChanged(object sender, EventArgs e)
        {
            jam();
        }

        private void cod_KeyDown(object sender, KeyEventArgs e)
        {
            // EnterToTab is off for the code boxes, so Enter is handled only here.
            if (e.KeyData != Keys.Return) return;
            var txt = (TxtProNet)sender;
            // An empty or zero code opens the account search. A cancelled search leaves the box as
            // it was, and focus still moves to the same row's amount box.
            if (adad(txt.Text) == 0)
            {
                new Frm_Search().ShowDialog();
                if (Frm_Search.CodSarfaslDgvFrmSearch != 0)
                    txt.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            }
            int i = Array.IndexOf(codha, txt);
            mabha[i].Focus();
        }

        private void cod_Leave(object sender, EventArgs e)
        {
            var txt = (TxtProNet)sender;
            int i = Array.IndexOf(codha, txt);
            decimal c = adad(txt.Text);
            namha[i].Text = c != 0 ? Class_pelvevio.name_by_id_in_tbl_tafsili(c) : string.Empty;
            // Only warns; leaving the box is not blocked, and _btn_save_Click checks the code
            // again.
            if (c != 0 && !Class_pelvevio.vojood_darad(c))
                Class_pelvevio.rad_alert("کد انتخابی شما در سرفصل ها وجود ندارد ");
        }

        private void dg_check_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var row = dg_check.Rows[e.RowIndex];
            if (e.ColumnIndex == dg_cod.Index)
            {
                decimal c = adad(Convert.ToString(row.Cells["dg_cod"].Value));
                row.Cells["dg_name"].Value = c != 0 ? Class_pelvevio.name_by_id_in_tbl_tafsili(c) : string.Empty;
            }
            else if (e.ColumnIndex == dg_date.Index)
            {
                string t;
                if (Class_pelvevio.contorol_format_tarikh_new(Convert.ToString(row.Cells["dg_date"].Value), out t))
                    row.Cells["dg_date"].Value = t;
            }
            // Runs after every column, so an edited cheque amount updates the totals too.
            jam();
        }

        private void dg_check_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so header clicks and other columns are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != dg_cod.Index) return;
            new Frm_Search().ShowDialog();
            if (Frm_Search.CodSarfaslDgvFrmSearch == 0) return;
            dg_check.Rows[e.RowIndex].Cells["dg_cod"].Value = Frm_Search.CodSarfaslDgvFrmSearch;
            dg_check.Rows[e.RowIndex].Cells["dg_name"].Value = Frm_Search.NameSarfaslDgvFrmSearch;
        }

        private void dg_check_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // jam writes to lbl_jam, so this skips the recalculation while that label has not been
            // created yet.
            if (lbl_jam != null) jam();
        }

        private void chk_barnameh_CheckedChanged(object sender, EventArgs e)
        {
            txt_barnameh.Enabled = chk_barnameh.Checked;
        }

        private void btn_mandeh_naghd_Click(object sender, EventArgs e)
        {
            // Puts into cash whatever the bank, other accounts and cheques leave unpaid, never
            // less than 0. For example, an invoice of 1000 with bank 300 and cheques 500 sets cash
            // to 200; if those came to 1200, cash becomes 0.
            decimal mandeh = mablagh_khales_factor - (mabha.Skip(1).Sum(t => adad(t.Text)) + jam_check());
            txt_mab_sandoogh.Text = (mandeh > 0 ? mandeh : 0).ToString("0.##");
        }

        /// <summary>Reads the cheque rows, or shows what is wrong and returns null.</summary>
        List<tasviyeh_check> check_ha()
        {
            var list = new List<tasviyeh_check>();
            foreach (DataGridViewRow r in dg_check.Rows)
            {
                if (r.IsNewRow) continue;
                var ch = new tasviyeh_check
                {
                    cod = adad(Convert.ToString(r.Cells["dg_cod"].Value)),
                    name = Convert.ToString(r.Cells["dg_name"].Value),
                    date = Class_pelvevio.contorol_format_tarikh(Convert.ToString(r.Cells["dg_date"].Value)),
                    shomareh = Convert.ToString(r.Cells["dg_shomareh"].Value).Trim(),
                    mab = adad(Convert.ToString(r.Cells["dg_mab"].Value))
                };
                // A row with no code, no amount and no number is treated as empty and ignored, not
                // as an error.
                if (ch.cod == 0 && ch.mab == 0 && ch.shomareh.Length == 0) continue;
                string khata = null;
                if (!Class_pelvevio.vojood_darad(ch.cod)) khata = "کد چک " + ch.cod + " در سرفصل ها وجود ندارد";
                else if (!Class_pelvevio.cod_sarfasl_check_ast(ch.cod)) khata = "سرفصل " + ch.cod + " سرفصل اسناد (چک) نمیباشد";
                else if (ch.shomareh.Length == 0) khata = "شماره چک را وارد نمائید";
                else if (!Class_pelvevio.CheckingDate(ch.date)) khata = "تاریخ چک شماره " + ch.shomareh + " را درست وارد نمائید";
                else if (ch.mab <= 0) khata = "مبلغ چک شماره " + ch.shomareh + " را وارد نمائید";
                else if (list.Any(n => n.cod == ch.cod && n.shomareh == ch.shomareh)) khata = "شماره چک " + ch.shomareh + " تکراری است";
                // Checks run in order and only the first failure is reported. A duplicate means
                // the same code and number as an earlier accepted row in this grid.
                if (khata != null)
                {
                    Class_pelvevio.rad_alert(khata);
                    // Selects the offending row so the user lands on it after the alert.
                    dg_check.CurrentCell = r.Cells[0];
                    return null;
                }
                // A row whose name cell is empty gets its name from its code.
                if (string.IsNullOrEmpty(ch.name)) ch.name = Class_pelvevio.name_by_id_in_tbl_tafsili(ch.cod);
                list.Add(ch);
            }
            return list;
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so a value typed but not yet left counts in the
            // checks below.
            dg_check.EndEdit();
            var cod = codha.Select(t => adad(t.Text)).ToArray();
            var mab = mabha.Select(t => adad(t.Text)).ToArray();
            for (int i = 0; i < cod.Length; i++)
            {
                // A negative amount fails, and a non-zero amount needs a code that exists. A zero
                // amount passes whatever its code holds.
                if (mab[i] < 0 || (mab[i] != 0 && (cod[i] == 0 || !Class_pelvevio.vojood_darad(cod[i]))))
                {
                    Class_pelvevio.rad_alert("لطفا حساب و مبلغ " + namha_onvan[i] + " را درست مشخص نمائید");
                    codha[i].Focus();
                    return;
                }
            }
            var checks = check_ha();
            if (checks == null) return;
            // Only overpayment asks for confirmation; a total below the invoice is accepted
            // without a prompt.
            decimal jam_kol = mab.Sum() + checks.Sum(n => n.mab);
            if (jam_kol > mablagh_khales_factor &&
                !Class_pelvevio.msg_mirilor_warning("جمع تسویه (" + Class_pelvevio.seh_noghteh(jam_kol) + ") از مبلغ فاکتور بیشتر است، ادامه میدهید ؟", true))
                return;

            // A row with zero amount stores code 0, so a default code left on an unused row is not
            // kept.
            t_cod_sandoogh = mab[0] != 0 ? cod[0] : 0; t_mab_sandoogh = mab[0];
            t_cod_bank = mab[1] != 0 ? cod[1] : 0; t_mab_bank = mab[1];
            t_cod_sayer = mab[2] != 0 ? cod[2] : 0; t_mab_sayer = mab[2];
            t_cod_sayer2 = mab[3] != 0 ? cod[3] : 0; t_mab_sayer2 = mab[3];
            t_cod_sayer3 = mab[4] != 0 ? cod[4] : 0; t_mab_sayer3 = mab[4];
            // Refills the same list instance in place, so a reference held by the caller sees the
            // new cheques.
            tasviyeh_Checks.Clear();
            tasviyeh_Checks.AddRange(checks);
            chk_barnameh_frm_tasvieh = chk_barnameh.Checked;
            // The waybill number is kept only while the box is checked; unchecking clears it.
            sh_barnameh_frm_tasvieh = chk_barnameh.Checked ? txt_barnameh.Text.Trim() : string.Empty;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Row titles for the validation message, in the same order as codha.
        /// </summary>
        static readonly string[] namha_onvan = { "صندوق", "بانک", "سایر 1", "سایر 2", "سایر 3" };

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            // Writes nothing back, so the statics keep the values they had when the form opened.
            Close();
        }
    }
}
