using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Xunit;

namespace Classic.Tests
{
    // Forms other forms call (invoice settlement, cheque clearing, the reversing entry, unbalanced
    // vouchers, the pyramid report, tax settings, dated notes), each driven from its caller.
    [Collection("db")]
    public class CalledFormsTests
    {
        const decimal Sandogh = 10010001, Bank = 10020001, Moshtari = 20010001, Kala = 30010001, Kala2 = 30010002, Forosh = 60010001, Hazineh = 70010001;
        /// <summary>The received cheques account of the year's base configuration.</summary>
        const decimal Check = 10201001;

        /// <summary>Answers modal dialogs as Dialogs does, but hands a modal T to the test (after its Load) to fill and confirm.</summary>
        sealed class Modal<T> : IDisposable where T : Form
        {
            readonly Timer timer = new Timer { Interval = 30 };
            readonly HashSet<Form> seen = new HashSet<Form>();
            public readonly List<string> Texts = new List<string>();
            public int Shown;
            public DialogResult Answer = DialogResult.Yes;

            public Modal(Action<T> act = null)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                    {
                        if (f is T t && act != null)
                        {
                            Shown++;
                            t.BeginInvoke((MethodInvoker)(() => { act(t); if (!t.IsDisposed) t.Close(); }));
                            continue;
                        }
                        Texts.Add(string.Join(" ", AllTexts(f)));
                        f.DialogResult = Answer;
                        f.Close();
                    }
                };
                timer.Start();
            }

            // Mono's message box keeps its text in a field.
            static IEnumerable<string> AllTexts(Control c) => new[] { c.Text }
                .Concat(c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(c)))
                .Concat(c.Controls.Cast<Control>().SelectMany(AllTexts));

            // The program leaves the dialogs it shows to the finalizer, where Mono's Form.Dispose fails.
            public void Dispose()
            {
                timer.Dispose();
                foreach (var f in seen.Where(f => !f.IsDisposed)) f.Dispose();
            }
        }

        static void Set(Form f, string name, object text) => Ui.Get<Control>(f, name).Text = text.ToString();
        static string Text(Form f, string name) => Ui.Get<Control>(f, name).Text;

        /// <summary>The texts of Class_pelvevio's short notices left open, closed after reading.</summary>
        static List<string> Toasts()
        {
            var toasts = Application.OpenForms.Cast<Form>().Where(t => t.FormBorderStyle == FormBorderStyle.FixedToolWindow).ToList();
            var texts = toasts.Select(t => string.Join(" ", t.Controls.Cast<Control>().Select(c => c.Text))).ToList();
            toasts.ForEach(t => t.Dispose());
            return texts;
        }

        /// <summary>A year with its chart of accounts (group, heading, ledger, detail) beside the cheque accounts it starts with.</summary>
        static decimal FreshYear(string name = "1403")
        {
            TestDb.Fresh();
            decimal y = Session.Login(name, name + "/01/01", name + "/12/29");
            frm_main.start_date = name + "/02/10";
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                var names = new Dictionary<decimal, string> { { Sandogh, "صندوق" }, { Bank, "بانک" }, { Moshtari, "علی رضایی" }, { Kala, "برنج" }, { Kala2, "روغن" }, { Forosh, "فروش" }, { Hazineh, "هزینه" } };
                foreach (var g in names.Keys.Select(c => Math.Truncate(c / 10000000)).Distinct())
                    db.tblgroups.Add(new tblgroup { id_tbl_group = g, name = "گروه", id_tbl_sale_mali_FK = y });
                foreach (var c in names.Keys.Select(c => Math.Truncate(c / 1000000)).Distinct())
                    db.tbl_col.Add(new tbl_col { id_tbl_col = c, name = "کل", id_tbl_group_FK = Math.Truncate(c / 10), noe_hesab = c >= 60 ? 1 : 0, mahiyat_hesab = 0, id_tbl_sale_mali_FK = y });
                foreach (var m in names.Keys.Select(c => Math.Truncate(c / 10000)).Distinct())
                    db.tbl_moien.Add(new tbl_moien { id_tbl_moien = m, name = "معین", id_tbl_col_fk = Math.Truncate(m / 100), id_tbl_sale_mali_FK = y });
                foreach (var t in names)
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = t.Key, name = t.Value, id_tbl_moien_fk = Math.Truncate(t.Key / 10000), id_tbl_sale_mali_FK = y });
                db.SaveChanges();
            }
            return y;
        }

        /// <summary>A grid table cell as a number, an empty cell as -1.</summary>
        static decimal D(object v) => v is DBNull ? -1 : Convert.ToDecimal(v);

        static T Add<T>(T row) where T : class
        {
            using (var db = new DatabaseContext()) { db.Set<T>().Add(row); db.SaveChanges(); }
            return row;
        }

        static tbl_hesab Line(decimal sh, decimal cod, decimal bed, decimal bes, string check = null) => Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(),
            sh_sanad = sh, date_sanad = "1403/02/01", id_tbl_tafsili_FK = cod, mab_bed = bed, mab_bes = bes, shomare_check = check, date_check = check != null ? "1403/03/01" : null, noe_sanad = 1, id_tbl_sale_mali_FK = Session.Year });

        /// <summary>A cheque of the customer's, received and entered into the treasury by voucher 1.</summary>
        static void ChequeInTreasury()
        {
            var h = Line(1, Check, 5000000, 0, "778899");
            Line(1, Moshtari, 0, 5000000);
            Add(new tbl_khazaneh { id_yekta_tbl_khazaneh = 1, id_yekta_tbl_hesab_FK = h.id_yekta_tbl_hesab, mahiyat_hesab_FK = 1, vosol_shodeh = false, sanad_vorodi = 1, sanad_khoroji = 0, shomare_check = "778899", cod_tar = Moshtari, id_tbl_sale_mali_FK = Session.Year });
        }

        static void Invoice(decimal noe, string date, bool movaghat, params (decimal kala, decimal tedad)[] items)
        {
            var f = Add(new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = Class_pelvevio.find_max_sh_factor_by_noe_faktor_FK(noe), noe_faktor_FK = noe, date_factor = date, id_tbl_tafsili_Fk = Moshtari, factor_movaghat = movaghat, id_tbl_sale_mali_FK = Session.Year });
            foreach (var i in items)
                Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = i.kala, tedad = i.tedad, tedad_joz = 0, nerkh = i.kala == Kala ? 100000 : 50000, id_tbl_sale_mali_FK = Session.Year });
        }

        [Fact]
        public void A_sale_settled_in_cash_by_bank_and_cheque_posts_the_settlement_lines_and_leaves_the_customer_paid()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                db.tbl_setting.Single(n => n.noe_faktor == 21).system_cod = Forosh;
                foreach (var side in new[] { "_in", "_out" })
                    for (int k = 1; k <= 4; k++)
                        db.tbl_setting.Add(new tbl_setting { name_vorodi_or_khoroji = side + k, id_tbl_tafsili_Fk = Hazineh, increase_in_out = k != 1, sanad_darad = true, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            frm_main.lst_tbl_range = new List<tbl_range>();
            frm_factor.noe_faktor = 21;
            frm_factor.is_edit = false;
            frm_factor.sh_factor = 0;
            var form = new frm_factor();
            string mablagh = null;
            using (var d = new Modal<frm_tasveeye>(t =>
            {
                mablagh = Text(t, "lbl_mab_factor");
                Set(t, "txt_cod_sandoogh", Sandogh);
                Set(t, "txt_mab_sandoogh", 100000);
                Set(t, "txt_cod_bank", Bank);
                Set(t, "txt_mab_bank", 50000);
                Ui.Get<DataGridView>(t, "dg_check").Rows.Add(Check, "", "1403/04/15", "556677", "50000");
                Ui.Click(t, "_btn_save_Click");
            }) { Answer = DialogResult.No }) // no print
            {
                form.Show();
                Set(form, "txt_date_factor", "1403/02/01");
                Set(form, "lbl_cod_taraf", Moshtari);
                Set(form, "txt_name_sarfasl", "علی رضایی");
                var dg = Ui.Get<DataGridView>(form, "dg_factor");
                var r = dg.Rows[dg.Rows.Add()];
                r.Cells["dg_id_tbl_tafsili_Fk"].Value = Kala;
                r.Cells["dg_tedad"].Value = 2m;
                r.Cells["dg_nerkh"].Value = 100000m;
                Ui.Call(form, "check_ing_calculate_row_totals"); // the line's totals, as typing it works them out
                Ui.Click(form, "تسویهفاکتورToolStripMenuItem_Click");
                Assert.Equal((1, "200,000"), (d.Shown, mablagh));
                Ui.Get<Control>(form, "_btn_save").Focus();
                Ui.Click(form, "_btn_save_Click");
                Assert.Contains(d.Texts, t => t.Contains("به درستی در سند  1  ثبت شد"));
            }
            form.Dispose();

            var lines = Class_pelvevio.select_tbl_hesab_by_sh_sanad_and_id_sale_mali(1);
            Assert.Equal(100000m, lines.Single(n => n.tasvieh == "5" && n.id_tbl_tafsili_FK == Sandogh).mab_bed);
            Assert.Equal(50000m, lines.Single(n => n.tasvieh == "6" && n.id_tbl_tafsili_FK == Bank).mab_bed);
            var check = lines.Single(n => n.tasvieh == "1" && n.id_tbl_tafsili_FK == Check);
            Assert.Equal((50000m, "556677", "1403/04/15"), (check.mab_bed.Value, check.shomare_check, check.date_check));
            Assert.Equal(0m, Class_pelvevio.mandeh_hesab(Moshtari));
            // The cheque waits in the treasury to be cleared.
            var open = frm_vosol_asnad_daryaftani.check_haye_baz(1, 1).Single();
            Assert.Equal(("556677", 50000m, Moshtari), (open.shomare, open.mab, open.cod_tar));
        }

        [Fact]
        public void The_settlement_refuses_a_cheque_on_a_non_cheque_account_and_asks_before_settling_more_than_the_invoice()
        {
            FreshYear();
            // What frm_factor hands over: the invoice, its party and the settlement so far.
            frm_tasveeye.cod_taraf = Moshtari;
            frm_tasveeye.sh_factor = 7;
            frm_tasveeye.mablagh_khales_factor = 200000;
            frm_tasveeye.t_cod_sandoogh = Sandogh;
            frm_tasveeye.t_mab_sandoogh = 200000;
            frm_tasveeye.tasviyeh_Checks.Clear();
            var form = new frm_tasveeye();
            form.Show();
            Assert.Equal(("200000", "0"), (Text(form, "txt_mab_sandoogh"), Text(form, "lbl_mandeh")));
            var check = Ui.Get<DataGridView>(form, "dg_check");
            check.Rows.Add(Bank, "", "1403/04/15", "556677", "50000");
            using (var d = new Modal<Form> { Answer = DialogResult.No })
            {
                Ui.Click(form, "_btn_save_Click");
                Assert.Contains(Toasts(), t => t.Contains("سرفصل 10020001 سرفصل اسناد (چک) نمیباشد"));
                check.Rows[0].Cells["dg_cod"].Value = Check;
                Ui.Click(form, "_btn_save_Click");
                Assert.Contains(d.Texts, t => t.Contains("از مبلغ فاکتور بیشتر است"));
                Assert.Empty(frm_tasveeye.tasviyeh_Checks);
                d.Answer = DialogResult.Yes;
                Ui.Click(form, "_btn_save_Click");
            }
            Assert.True(form.IsDisposed);
            var ch = Assert.Single(frm_tasveeye.tasviyeh_Checks);
            Assert.Equal((Check, "556677", 50000m, "اسناد دریافتنی"), (ch.cod, ch.shomareh, ch.mab, ch.name));
            Assert.Equal((Sandogh, 200000m, 0m), (frm_tasveeye.t_cod_sandoogh, frm_tasveeye.t_mab_sandoogh, frm_tasveeye.t_cod_bank));
        }

        [Fact]
        public void A_received_cheque_cleared_into_the_bank_leaves_the_treasury_and_moves_its_amount_to_the_bank()
        {
            FreshYear();
            ChequeInTreasury();
            var form = new frm_vosol_asnad_daryaftani();
            form.Show();
            var dg = Ui.Get<DataGridView>(form, "dg_check");
            Assert.Equal(1, dg.Rows.Count);
            dg.Rows[0].Cells["chk_checked"].Value = true;
            using (var d = new Modal<Form>())
            {
                Ui.Click(form, "_btn_save_Click");
                Assert.Contains(Toasts(), t => t.Contains("ابتدا حساب مقصد را مشخص نمائید")); // passing needs the bank
                Set(form, "txt_cod", Bank);
                Ui.Click(form, "_btn_save_Click");
                Assert.Contains(d.Texts, t => t.Contains("سند شماره 2"));
            }
            Assert.Equal(0, dg.Rows.Count);
            form.Dispose();

            using (var db = new DatabaseContext())
                Assert.Equal((true, 2m), (db.tbl_khazaneh.Single().vosol_shodeh.Value, db.tbl_khazaneh.Single().sanad_khoroji.Value));
            Assert.Equal(5000000m, Class_pelvevio.select_tbl_hesab_by_sh_sanad_and_id_sale_mali(2).Single(n => n.id_tbl_tafsili_FK == Bank).mab_bed);
            Assert.Equal((5000000m, 0m), (Class_pelvevio.mandeh_hesab(Bank), Class_pelvevio.mandeh_hesab(Check)));
        }

        [Fact]
        public void A_reversing_entry_from_the_account_range_zeroes_the_accounts_once_the_voucher_is_saved()
        {
            FreshYear();
            Line(1, Sandogh, 700000, 0);
            Line(1, Moshtari, 0, 700000);
            Line(2, Bank, 300000, 0);
            Line(2, Moshtari, 0, 300000);

            frm_main.IsEdit_frm_sanad = false;
            frm_sanad.ShSanadFrmSanad = 0;
            var form = new frm_sanad();
            form.Show();
            Assert.Equal("3", Text(form, "txt_sh_sanad"));
            Ui.Call(form, "txt_tarikh_KeyDown", form, new KeyEventArgs(Keys.Enter)); // the date gives the first line
            var grid = Ui.Get<DataGridView>(form, "dgv_sanad1");
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            using (var d = new Modal<frm_sabt_makus>(m =>
            {
                Set(m, "txt_az_cod", Sandogh);
                Set(m, "txt_ta_cod", 20019999);
                Ui.Click(m, "_btn_save_Click");
            }))
            {
                Ui.Click(form, "ثبتمعکوسماندهحسابToolStripMenuItem_Click");
                Assert.Equal(1, d.Shown);
                Assert.Equal(("1,000,000", "1,000,000"), (Text(form, "lbl_sum_bed_sanad"), Text(form, "lbl_sum_bes_sanad")));
                Ui.Click(form, "btn_sabt_asli_Click");
            }
            form.Dispose();

            var sanad = Class_pelvevio.select_tbl_hesab_by_sh_sanad_and_id_sale_mali(3);
            Assert.Equal(new[] { (Sandogh, 0m, 700000m), (Bank, 0m, 300000m), (Moshtari, 1000000m, 0m) }, sanad.Select(n => (n.id_tbl_tafsili_FK.Value, n.mab_bed ?? 0, n.mab_bes ?? 0)).OrderBy(n => n));
            Assert.All(new[] { Sandogh, Bank, Moshtari }, cod => Assert.Equal(0m, Class_pelvevio.mandeh_hesab(cod)));
        }

        [Fact]
        public void The_search_for_unbalanced_vouchers_lists_only_the_voucher_that_does_not_balance()
        {
            FreshYear();
            Line(1, Sandogh, 700000, 0);
            Line(1, Moshtari, 0, 700000);
            Line(2, Bank, 900000, 0);
            Line(2, Moshtari, 0, 850000);

            var form = new frm_radyabi();
            form.Show();
            var found = new List<string>();
            using (var d = new Modal<frm_list_asnad_dara_ekhtelaf>(l =>
            {
                found.AddRange(Ui.Get<DataGridView>(l, "dg_").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["sh_sanad"].Value + ":" + Convert.ToDecimal(r.Cells["tafavot"].Value).ToString("0")));
                found.Add(Text(l, "lbl_tedad"));
            }))
            {
                Ui.Click(form, "btn_tafavot_asnad_Click");
                Assert.Equal(1, d.Shown);
            }
            form.Dispose();
            Assert.Equal(new[] { "2:50000", "تعداد اسناد : 1" }, found);
        }

        [Fact]
        public void Correcting_the_goods_accounts_keeps_one_closing_row_of_a_code_entered_twice()
        {
            FreshYear();
            const decimal Goods = Session.AzKala; // inside the year's warehouse range
            Add(new tbl_tafsil { id_tbl_tafsil = Goods, name = "شکر", id_tbl_moien_fk = 10501000, id_tbl_sale_mali_FK = Session.Year });
            foreach (var price in new[] { 1500m, 1600m })
                Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Goods, zirvahed = 1, id_group_asli = 1, price_khordeh = price, id_tbl_sale_mali_FK = Session.Year });

            var form = new frm_radyabi();
            form.Show();
            using (new Modal<Form>())
                Ui.Click(form, "ButtonX2_Click");
            form.Dispose();
            Toasts();

            using (var db = new DatabaseContext())
                Assert.Single(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.id_tbl_tafsil_FK == Goods).ToList());
        }

        [Fact]
        public void Unlinking_a_voucher_from_its_invoice_keeps_the_line_when_writing_it_back_fails()
        {
            FreshYear();
            Invoice(21, "1403/02/01", false, (Kala, 1));
            decimal factor;
            using (var db = new DatabaseContext()) factor = db.tbl_factor.Single().id_tbl_factor;
            // The invoice's voucher holds its own line and one typed into it by hand, so the check unlinks the first.
            var linked = Line(1, Moshtari, 100000, 0);
            Line(1, Forosh, 0, 100000);
            using (var db = new DatabaseContext())
            {
                db.tbl_hesab.Find(linked.id_yekta_tbl_hesab).id_tbl_factor_Fk = factor;
                db.SaveChanges();
                db.Database.ExecuteSqlCommand("CREATE TRIGGER no_insert BEFORE INSERT ON tbl_hesab FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'no insert'");
            }

            var form = new frm_radyabi();
            form.Show();
            try
            {
                using (new Modal<Form>()) // yes: unlink
                    Assert.ThrowsAny<Exception>(() => Ui.Click(form, "buttonX4_Click"));
            }
            finally
            {
                using (var db = new DatabaseContext()) db.Database.ExecuteSqlCommand(System.Data.Entity.TransactionalBehavior.DoNotEnsureTransaction, "DROP TRIGGER no_insert");
            }
            form.Dispose();
            Toasts();

            using (var db = new DatabaseContext())
                Assert.Equal(factor, db.tbl_hesab.Find(linked.id_yekta_tbl_hesab)?.id_tbl_factor_Fk);
        }

        [Fact]
        public void The_pyramid_report_loads_each_period_basket_from_final_invoices_of_the_chosen_type()
        {
            FreshYear();
            Invoice(21, "1403/01/15", false, (Kala, 1));
            Invoice(21, "1403/02/03", false, (Kala, 2), (Kala2, 3));
            Invoice(21, "1403/02/05", true, (Kala2, 9));
            Invoice(1, "1403/02/06", false, (Kala2, 7));

            var form = new frm_rpt_herami();
            form.Show();
            Assert.Equal(21m, Convert.ToDecimal(Ui.Get<ComboBox>(form, "cmb_noe_factor").SelectedValue));
            Set(form, "txt_az_date_jari", "1403/02/01");
            Set(form, "txt_ta_date_jari", "1403/02/31");
            Set(form, "txt_az_date_mabna", "1403/01/01");
            Set(form, "txt_ta_date_mabna", "1403/01/31");
            using (new Modal<Form>())
                Ui.Click(form, "_btn_select_Click");
            form.Dispose();

            Assert.Equal(new[] { (Kala, 2m), (Kala2, 3m) }, frm_rpt_herami.factorItemsJari.Select(n => (n.id_tbl_tafsili_Fk, n.tedad.Value)).OrderBy(n => n));
            Assert.Equal(new[] { Kala }, frm_rpt_herami.factorItemsMabna.Select(n => n.id_tbl_tafsili_Fk));
            Assert.Equal(("2024-04-20", "2024-04-19"), (frm_rpt_herami.az_date_jari, frm_rpt_herami.ta_date_mabna));
            Assert.Contains(frm_rpt_herami.lst_tafsils_dto, n => n.sarfasl == Moshtari && n.Name == "علی رضایی");
            var jari = frm_rpt_herami.rpt_herami_public[0];
            Assert.Equal(("350,000", 1, 2, "250.00%"), (jari.Forosh, jari.FactorCount, jari.KalaCount, frm_rpt_herami.rpt_herami_public[2].Forosh));
        }

        [Fact]
        public void Tax_settings_saved_from_the_tax_desk_are_the_year_row_the_desk_reads_back()
        {
            decimal year = FreshYear();
            var desk = new Kartable_Anbar();
            desk.Show();
            using (var d = new Modal<frm_setting_moadiyan>(s =>
            {
                Set(s, "txt_CLIENT_ID", "A1B2C3");
                Set(s, "txt_ApiUrl", "http://127.0.0.1:16500/");
                Set(s, "txt_Privatekey", "-----BEGIN PRIVATE KEY-----");
                Ui.Get<CheckBox>(s, "chk_BaEmza").Checked = true;
                Ui.Click(s, "_btn_save_Click");
            }))
            {
                Ui.Click(desk, "تنظیماتسامانهToolStripMenuItem_Click");
                Assert.Equal(1, d.Shown);
            }
            var read = Ui.Get<tbl_moadiyan>(desk, "_tbl_moadiyan");
            desk.Dispose();

            Assert.Equal(("A1B2C3", "http://127.0.0.1:16500/", "-----BEGIN PRIVATE KEY-----", true, false, year), (read.CLIENT_ID, read.ApiUrl, read.Privatekey, read.BaEmza, read.FakeData, read.id_tbl_sale_mali_FK));
            using (var db = new DatabaseContext())
                Assert.Equal("A1B2C3", db.tbl_moadiyan.Single().CLIENT_ID);
        }

        [Fact]
        public void A_note_saved_for_today_is_raised_as_an_alarm_when_the_main_window_starts()
        {
            string today = Class_pelvevio.MiladiToShamsiNew(DateTime.Now);
            FreshYear(today.Substring(0, 4));
            frm_main.start_date = today;
            var notes = new frm_yaddasht();
            notes.Show();
            Assert.Equal(today, Text(notes, "txt_date"));
            Set(notes, "txt_des", "تماس با بانک درباره وام");
            using (new Modal<Form>())
                Ui.Click(notes, "_btn_save_Click");
            notes.Dispose();

            var main = new frm_main();
            using (new Modal<Form>())
            {
                main.Show();
                Ui.Pump(1500);
            }
            var alarms = Application.OpenForms.Cast<Form>().Where(f => f.Text == "یادآوری " + today).ToList();
            Assert.Contains(alarms, f => f.Controls.Cast<Control>().Any(c => c.Text == "تماس با بانک درباره وام"));
            Toasts();
            main.Dispose();
        }

        /// <summary>The paid cheques account (nature 2) of the year's base configuration.</summary>
        const decimal Pardakhti = 30101001;

        /// <summary>frm_sanad opened to edit voucher sh, as «اصلاح سند» opens it and the number's leave loads it.</summary>
        static frm_sanad Edit(decimal sh)
        {
            frm_main.IsEdit_frm_sanad = true;
            frm_sanad.ShSanadFrmSanad = 0;
            var form = new frm_sanad();
            form.Show();
            Set(form, "txt_sh_sanad", sh);
            Ui.Call(form, "txt_sh_sanad_Leave", form, EventArgs.Empty);
            Set(form, "txt_tarikh", "1403/02/01");
            return form;
        }

        /// <summary>The main save (or, after «حذف کلی سند», the delete) of an edited voucher and the messages it shows.</summary>
        static string SaveEdited(frm_sanad form, bool delete = false)
        {
            using (var d = new Dialogs())
            {
                if (delete)
                    Ui.Click(form, "حذفکلیسندToolStripMenuItem_Click");
                Ui.Click(form, "btn_sabt_asli_Click");
                Ui.Pump(100);
                form.Dispose();
                return string.Join(" | ", d.Texts);
            }
        }

        [Fact]
        public void A_paid_cheque_cleared_in_another_voucher_keeps_its_issue_until_the_clearing_voucher_is_deleted()
        {
            FreshYear();
            frm_login._pelvevio.First().NewSettings = true; // the save with the cheque rules
            Line(1, Hazineh, 400000, 0);
            Line(1, Pardakhti, 0, 400000, "5555");
            Line(2, Pardakhti, 400000, 0, "5555");
            Line(2, Bank, 0, 400000);
            const string refused = "چک بشماره 5555 از قبل در سند2 وصول شد";

            var form = Edit(1);
            var dt = Ui.Get<System.Data.DataTable>(form, "dt_f3");
            dt.Rows[0]["mab_bed"] = 450000m;
            dt.Rows[1]["mab_bes"] = 450000m;
            Assert.Contains(refused, SaveEdited(form));
            Assert.Contains(refused, SaveEdited(Edit(1), delete: true));
            Assert.Equal(new[] { 400000m, 400000m }, Class_pelvevio.select_tbl_hesab_by_sh_sanad_and_id_sale_mali(1).Select(n => n.mab_bed.Value + n.mab_bes.Value));

            // The clearing voucher may go, and with it the issue's hold.
            Assert.DoesNotContain("وصول شد", SaveEdited(Edit(2), delete: true));
            Assert.DoesNotContain("وصول شد", SaveEdited(Edit(1), delete: true));
            Assert.Empty(Class_pelvevio.select_tbl_hesab_by_sh_sanad_and_id_sale_mali(1).Concat(Class_pelvevio.select_tbl_hesab_by_sh_sanad_and_id_sale_mali(2)));
        }

        [Fact]
        public void A_voucher_line_typed_by_a_short_code_with_a_party_gets_its_mirror_line_and_F3_on_an_already_balanced_voucher_adds_nothing()
        {
            FreshYear();
            frm_main.IsEdit_frm_sanad = false;
            frm_sanad.ShSanadFrmSanad = 0;
            Frm_Search.CodSarfaslDgvFrmSearch = Bank; // left by an earlier search
            var form = new frm_sanad();
            var rows = new List<(decimal, decimal, decimal)>();
            var steps = new List<object> { (Action)(() => Ui.Get<Control>(form, "txt_tarikh").Focus()), "{ENTER}" };
            // The cash line by the last digits of its code, a debit of 700,000 and a credit of 0, with the customer as its party.
            steps.AddRange(new[] { "10001{ENTER}", "{ENTER}", "{ENTER}", "sharh{ENTER}", "700000{ENTER}" });
            steps.Add((Action)(() => frm_cod_taraf_record.cod = Moshtari));
            // Then an expense line of 500 and F3 on it, the lines above balancing each other.
            steps.AddRange(new[] { "0{ENTER}", Hazineh + "{ENTER}", "{ENTER}", "{ENTER}", "sharh{ENTER}", "500{ENTER}" });
            steps.Add((Action)(() => Ui.Call(form, "ProcessCmdKey", new Message(), Keys.F3))); // Mono's SendKeys gives F3 as a letter
            steps.Add((Action)(() => rows = Ui.Get<System.Data.DataTable>(form, "dt_f3").Rows.Cast<System.Data.DataRow>().Take(3)
                .Select(r => (D(r["id_tbl_tafsili_FK"]), D(r["mab_bed"]), D(r["mab_bes"]))).ToList()));
            using (new Dialogs())
                WorkingFormsTests.Type(form, steps);
            form.Dispose();
            Assert.Equal(new[] { (Sandogh, 700000m, 0m), (Moshtari, 0m, 700000m), (Hazineh, 0m, 0m) }, rows);
        }

        [Fact]
        public void The_reversing_entry_with_the_cursor_on_a_filled_line_is_added_after_the_voucher_s_lines()
        {
            FreshYear();
            Line(1, Sandogh, 700000, 0);
            Line(1, Moshtari, 0, 700000);

            frm_main.IsEdit_frm_sanad = false;
            frm_sanad.ShSanadFrmSanad = 0;
            var form = new frm_sanad();
            form.Show();
            Ui.Call(form, "txt_tarikh_KeyDown", form, new KeyEventArgs(Keys.Enter));
            var dt = Ui.Get<System.Data.DataTable>(form, "dt_f3");
            dt.Rows[0]["id_tbl_tafsili_FK"] = Hazineh;
            dt.Rows[0]["mab_bed"] = 5000m;
            dt.Rows.Add();
            var grid = Ui.Get<DataGridView>(form, "dgv_sanad1");
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            using (new Modal<frm_sabt_makus>(m =>
            {
                Set(m, "txt_az_cod", Sandogh);
                Set(m, "txt_ta_cod", 20019999);
                Ui.Click(m, "_btn_save_Click");
            }))
                Ui.Click(form, "ثبتمعکوسماندهحسابToolStripMenuItem_Click");
            var rows = dt.Rows.Cast<System.Data.DataRow>().Select(r => (D(r["id_tbl_tafsili_FK"]), D(r["mab_bed"]), D(r["mab_bes"]))).ToList();
            form.Dispose();
            Assert.Equal(new[] { (Hazineh, 5000m, -1m), (Sandogh, -1m, 700000m), (Moshtari, 700000m, -1m), (-1m, -1m, -1m) }, rows);
        }
    }
}
