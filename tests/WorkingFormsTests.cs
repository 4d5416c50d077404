/*
 * Drives the program's working forms end to end against a fresh test database. Each test builds a
 * year and its chart of accounts, saves vouchers or invoices by typing into frm_sanad and
 * frm_factor, then opens a report or closing form and checks its grid, its preview or the stored
 * rows. FreshYear runs first in every test, and InvoiceSettings follows it wherever invoices post
 * to the ledger. Type is the shared driver: it queues keys and click actions and runs one per
 * timer tick inside Application.Run. Forms read static fields such as frm_factor.noe_faktor and
 * frm_ekhtettam.id_sale_mali_ekhtettam, so tests set these before opening a form and reset the
 * flags they leave set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Xunit;

namespace Classic.Tests
{
    // The main working forms as frm_main opens them: invoices, vouchers, the trial
    // balance, the closing, the account ledger and profit and loss.
    [Collection("db")]
    public class WorkingFormsTests
    {
        /// <summary>
        /// Detail-account codes whose leading digits carry their parents. FreshYear takes code /
        /// 10,000,000 as the group, code / 1,000,000 as the heading and code / 10,000 as the
        /// ledger, so Cash 10010001 sits in group 1, heading 10 and ledger 1001. The goods codes
        /// come from Session.AzKala and go through the same truncations.
        /// </summary>
        const decimal Cash = 10010001, Customer = 20010001, Supplier = 20020001, Kala1 = Session.AzKala, Kala2 = Session.AzKala + 1,
            Capital = 40010001, Sales = 60010001, Purchases = 61010001, Expense = 70020001;
        /// <summary>The current profit and loss of the year's base configuration (its profit and loss heading).</summary>
        const decimal CurrentPL = 50201001;

        /// <summary>A fresh year with its chart of accounts (group → heading → ledger → detail), as frm_sarfasl stores it.</summary>
        static void FreshYear()
        {
            TestDb.Fresh();
            // The login after the reset returns the new year's id, and every chart row added below
            // carries it as id_tbl_sale_mali_FK.
            decimal year = Session.Login();
            // What frm_main's load leaves for a user without ranges: the work date and the user's account ranges.
            frm_main.start_date = "1403/02/01";
            frm_main.lst_tbl_range = new List<tbl_range>();
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                var names = new Dictionary<decimal, string> { { Cash, "صندوق" }, { Customer, "مشتری" }, { Supplier, "فروشنده" }, { Kala1, "برنج" },
                    { Kala2, "روغن" }, { Capital, "سرمایه" }, { Sales, "فروش" }, { Purchases, "خرید" }, { Expense, "هزینه اجاره" } };
                // Distinct adds each group only once: Cash truncates to group 1, while Customer
                // 20010001 and Supplier 20020001 both truncate to group 2 and share one row.
                foreach (var g in names.Keys.Select(c => Math.Truncate(c / 10000000)).Distinct())
                    db.tblgroups.Add(new tblgroup { id_tbl_group = g, name = "گروه " + g, id_tbl_sale_mali_FK = year });
                // Headings are the first two digits and point at group heading / 10, so 20 points
                // at 2. noe_hesab is 1 for headings 60 and above (Sales 60, Purchases 61, Expense
                // 70) and 0 for the rest.
                foreach (var c in names.Keys.Select(c => Math.Truncate(c / 1000000)).Distinct())
                    db.tbl_col.Add(new tbl_col { id_tbl_col = c, name = "کل " + c, id_tbl_group_FK = Math.Truncate(c / 10), noe_hesab = c >= 60 ? 1 : 0, mahiyat_hesab = 0, id_tbl_sale_mali_FK = year });
                // Ledgers are the first four digits, and each points at heading ledger / 100. For
                // example, Customer 20010001 gives 2001 under 20, and Supplier gives 2002 under
                // 20.
                foreach (var m in names.Keys.Select(c => Math.Truncate(c / 10000)).Distinct())
                    db.tbl_moien.Add(new tbl_moien { id_tbl_moien = m, name = "معین " + m, id_tbl_col_fk = Math.Truncate(m / 100), id_tbl_sale_mali_FK = year });
                // Only the detail accounts take their names from the dictionary; each parent's
                // name is built from its number.
                foreach (var t in names)
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = t.Key, name = t.Value, id_tbl_moien_fk = Math.Truncate(t.Key / 10000), id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Each invoice type's ledger account (tbl_setting.system_cod), as frm_tanzimat_system stores it, and the goods'
        /// retail prices, as frm_tafsili_detail stores them.
        /// </summary>
        static void InvoiceSettings()
        {
            using (var db = new DatabaseContext())
            {
                // Only this year's rows that have an invoice type are changed. Type 21 posts to
                // Sales, type 1 to Purchases, and every other type gets a null account. ToList
                // runs the query once, before the loop changes the rows.
                foreach (var t in db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.noe_faktor != null).ToList())
                    t.system_cod = t.noe_faktor == 21 ? Sales : t.noe_faktor == 1 ? Purchases : (decimal?)null;
                // Only the retail prices are set (150,000 for Kala1 and 60,000 for Kala2), with
                // the other price levels at zero. A sale typed through SaveInvoice is offered
                // these prices.
                foreach (var k in new[] { (Kala1, 150000m), (Kala2, 60000m) })
                    db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = k.Item1, price_khordeh = k.Item2, price_omdeh = 0, price_pakhsh = 0, zirvahed = 1, is_Active = true, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Runs the form in a message loop of its own, as the program runs its forms in frm_main's, and takes the steps
        /// a user takes, one at a time: keys (the text, then each {KEY}, typed apart) reach the focused control through
        /// the form's key handling (ProcessCmdKey, the grid's keys) before the next step; an Action stands for a click.
        /// The form is closed after the last step.
        /// </summary>
        internal static void Type(Form f, IEnumerable<object> steps)
        {
            // Each string step is split on its {KEY} tokens, and the tokens are kept because the
            // pattern is a capture group; the empty pieces are dropped. So "4{ENTER}" becomes "4"
            // and "{ENTER}", and "{ENTER}{ENTER}" becomes two "{ENTER}" steps. An Action passes
            // through as one step.
            var queue = new Queue<object>(steps.SelectMany(k => k is string keys
                ? System.Text.RegularExpressions.Regex.Split(keys, "({[^}]+})").Where(x => x != "") : new[] { k }.AsEnumerable()));
            // The 300 ms gap lets the form handle one key, with whatever lookup or dialog that key
            // starts, before the next key is sent.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The timer is stopped while the step runs, so a step that opens a modal dialog or
                // pumps messages cannot receive another tick and run the next step inside it.
                timer.Stop();
                // Closing the form ends Application.Run below, which hands control back to the
                // caller.
                if (queue.Count == 0) { f.Close(); return; }
                var step = queue.Dequeue();
                // SendKeys.Send delivers to whichever control has the focus, so the click actions
                // put the focus where the following keys must land.
                if (step is Action click) click(); else SendKeys.Send((string)step);
                timer.Start();
            };
            // The timer starts on Shown rather than before Application.Run, so the first step runs
            // only after the form's Load has finished and the form is visible.
            f.Shown += (s, e) => timer.Start();
            Application.Run(f);
            timer.Dispose();
        }

        /// <summary>
        /// Types an invoice into frm_factor, opened as frm_main opens it, and saves it: the party in the header, then
        /// each line's goods code, count and (on a purchase) price into the grid; the form fills in the names, and on a
        /// sale offers the goods' prices (frm_nerkh), of which Enter takes the first and puts it in the line.
        /// </summary>
        internal static List<string> SaveInvoice(decimal noe, decimal party, params (decimal kala, decimal tedad, decimal nerkh)[] items) => SaveInvoice(noe, party, "", items);

        /// <summary>The same, with each line's discount (takh) typed into its cell.</summary>
        internal static List<string> SaveInvoice(decimal noe, decimal party, string takh, params (decimal kala, decimal tedad, decimal nerkh)[] items)
        {
            // These statics are shared by every frm_factor, so they are set before the form is
            // constructed: a new invoice of type noe, not an edit, with no number yet. If they
            // were left as they are, values from an earlier call would carry into this one.
            frm_factor.noe_faktor = noe;
            frm_factor.is_edit = false;
            frm_factor.sh_factor = 0;
            var f = new frm_factor();
            var texts = new List<string>();
            var steps = new List<object>
            {
                (Action)(() =>
                {
                    // The header is filled in directly rather than typed: the date, the party's
                    // code and the name looked up for that code. Focus then goes to the search
                    // button, so the Tab below leaves it for the grid.
                    Ui.Get<Control>(f, "txt_date_factor").Text = "1403/02/01";
                    Ui.Get<Control>(f, "lbl_cod_taraf").Text = party.ToString();
                    Ui.Get<Control>(f, "txt_name_sarfasl").Text = Class_pelvevio.name_by_id_in_tbl_tafsili(party);
                    Ui.Get<Control>(f, "_btn_search").Focus();
                }),
                "{TAB}", // the party chosen, Tab goes on to the grid
            };
            // For each line the steps are the goods code, the count, then either two Enters that
            // accept the offered price (on a sale, type 21 and above) or the typed price (on a
            // purchase). With an empty takh, the last step is three bare Enters. For Kala1 × 4 on
            // a sale, the keys are "code{ENTER}", "4{ENTER}", "{ENTER}{ENTER}" and
            // "{ENTER}{ENTER}{ENTER}".
            foreach (var it in items)
                steps.AddRange(new[] { it.kala + "{ENTER}", it.tedad + "{ENTER}", noe >= 21 ? "{ENTER}{ENTER}" : it.nerkh + "{ENTER}",
                    takh + "{ENTER}{ENTER}{ENTER}" }); // (discount, tax, net amount: on to the next line)
            steps.Add((Action)(() =>
            {
                // Dialogs is given No as its answer, which declines the print offer. The texts it
                // records while it is open are the invoice's messages.
                using (var d = new Dialogs { Answer = DialogResult.No }) // no print
                {
                    Ui.Get<Control>(f, "_btn_save").Focus(); // a click takes the focus
                    Ui.Click(f, "_btn_save_Click");
                    // Pumping lets the messages queued by the save be handled before the recorded
                    // texts are read.
                    Ui.Pump(100);
                    // The texts are taken inside the using block, before Dialogs is disposed.
                    texts = d.Texts;
                }
            }));
            Type(f, steps);
            f.Dispose();
            // The list is empty if the save step never ran, since texts starts as a new empty
            // list.
            return texts;
        }

        /// <summary>
        /// The year filter runs in the database query; the caller's predicate then runs in memory
        /// on the loaded rows, so it can be any C# condition.
        /// </summary>
        static List<tbl_hesab> Lines(Func<tbl_hesab, bool> which)
        {
            using (var db = new DatabaseContext())
                return db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == Session.Year).ToList().Where(which).ToList();
        }

        /// <summary>Types a voucher into frm_sanad's grid and saves it with the main save, as the user does.</summary>
        static decimal SaveVoucher(params (decimal cod, decimal bed, decimal bes)[] rows)
        {
            // frm_sanad's static state is reset before each form is built: a new voucher, not an
            // edit, with number 0.
            frm_main.IsEdit_frm_sanad = false;
            frm_sanad.ShSanadFrmSanad = 0;
            var f = new frm_sanad();
            decimal sh = 0;
            // Enter on the date gives the grid its first line; each line then takes its heading, no cheque date or
            // number, a description, the debit and the credit.
            var steps = new List<object> { (Action)(() => Ui.Get<Control>(f, "txt_tarikh").Focus()), "{ENTER}" };
            // Each row becomes six Enter-terminated fields in the grid's column order, and a zero
            // amount is left blank. For example, (Cash, 500000, 0) gives the code, two bare
            // Enters, "sharh", "500000" and a bare Enter for the credit.
            foreach (var r in rows)
                steps.AddRange(new[] { r.cod.ToString(), "", "", "sharh", r.bed != 0 ? r.bed.ToString() : "", r.bes != 0 ? r.bes.ToString() : "" }
                    .Select(c => c + "{ENTER}"));
            steps.Add((Action)(() =>
            {
                using (new Dialogs())
                {
                    // The number is read from the box before the save, so the returned value is
                    // the one the form proposed for this voucher.
                    sh = decimal.Parse(Ui.Get<Control>(f, "txt_sh_sanad").Text);
                    Ui.Click(f, "btn_sabt_asli_Click");
                    Ui.Pump(100);
                }
            }));
            Type(f, steps);
            f.Dispose();
            return sh;
        }

        /// <summary>
        /// The first voucher on an empty year gets number 1. find_max_sh_sanad_in_tbl_hesab then
        /// gives 2, and the second voucher must be saved under exactly that number.
        /// </summary>
        [Fact]
        public void A_two_line_voucher_saved_by_frm_sanad_is_balanced_and_takes_the_next_number()
        {
            FreshYear();
            Assert.Equal(1m, SaveVoucher((Cash, 500000, 0), (Capital, 0, 500000)));
            decimal next = Class_pelvevio.find_max_sh_sanad_in_tbl_hesab();
            Assert.Equal(2m, next);
            Assert.Equal(next, SaveVoucher((Expense, 120000, 0), (Cash, 0, 120000)));

            var lines = Lines(n => n.sh_sanad == next);
            Assert.Equal(2, lines.Count);
            // The second voucher's debits and credits must match, at 120,000 on each side.
            Assert.Equal(lines.Sum(n => n.mab_bed), lines.Sum(n => n.mab_bes));
            Assert.Equal(120000m, lines.Single(n => n.id_tbl_tafsili_FK == Expense).mab_bed);
            Assert.All(lines, n => Assert.Equal(1m, n.noe_sanad));
        }

        /// <summary>
        /// Vouchers of 500,000 (Cash against Capital) and 120,000 (Expense against Cash) give three
        /// accounts in the detail-level trial balance, and the printed preview must list the same
        /// three.
        /// </summary>
        [Fact]
        public void frm_taraz_balances_the_vouchers_per_account_and_prints_them()
        {
            FreshYear();
            SaveVoucher((Cash, 500000, 0), (Capital, 0, 500000));
            SaveVoucher((Expense, 120000, 0), (Cash, 0, 120000));

            var f = new frm_taraz();
            f.Show();
            // The detail level is picked before the select, so the rows are read by detail code.
            Ui.Get<Telerik.WinControls.UI.RadRadioButton>(f, "rad_tafsil").IsChecked = true;
            Ui.Click(f, "_btn_select_Click");
            var grid = Ui.Get<Telerik.WinControls.UI.RadGridView>(f, "dg_taraz_az");
            // ToDictionary throws on a repeated code, so building it also checks that each account
            // appears only once.
            var rows = grid.Rows.ToDictionary(r => (decimal)r.Cells["cod"].Value, r => ((decimal)r.Cells["bed"].Value, (decimal)r.Cells["bes"].Value));

            // Its print previews the trial balance from its template with the same accounts.
            Ui.Click(f, "_btn_print_Click");
            // Single fails if the print opened no viewer or more than one.
            var preview = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Name == "StiViewerForm");
            Assert.StartsWith("تراز آزمایشی", preview.Text);
            // The new-row placeholder is left out of the count, leaving one row per account.
            Assert.Equal(3, Ui.Get<DataGridView>(preview, "Grid").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            preview.Dispose();
            f.Dispose();

            // Cash has 500,000 debit from voucher 1 and 120,000 credit from voucher 2; the two
            // totals are shown apart, not netted.
            Assert.Equal((500000m, 120000m), rows[Cash]);
            Assert.Equal((0m, 500000m), rows[Capital]);
            Assert.Equal((120000m, 0m), rows[Expense]);
            Assert.Equal(3, rows.Count);
        }

        /// <summary>
        /// Three vouchers touch Cash: +500,000, −120,000 and +30,000. The running balance by
        /// voucher number therefore reads 500,000, 380,000 and 410,000, and the balance box ends at
        /// 410,000 with thousands separators.
        /// </summary>
        [Fact]
        public void frm_amalkard_lists_the_account_rows_with_a_running_balance()
        {
            FreshYear();
            SaveVoucher((Cash, 500000, 0), (Capital, 0, 500000));
            SaveVoucher((Expense, 120000, 0), (Cash, 0, 120000));
            SaveVoucher((Cash, 30000, 0), (Capital, 0, 30000));

            frm_amalkard.id = 0;
            var f = new frm_amalkard();
            f.Show();
            Ui.Get<Control>(f, "txt_cod").Text = Cash.ToString();
            Ui.Click(f, "_btn_select_Click");
            var rows = Ui.Get<DataGridView>(f, "dg_amalkard").Rows.Cast<DataGridViewRow>()
                .Select(r => ((decimal)r.Cells["dg_sh_sanad"].Value, (decimal)r.Cells["dg_m"].Value)).ToList();
            string mandeh = Ui.Get<Control>(f, "txt_mandeh").Text;
            f.Dispose();

            Assert.Equal(new[] { (1m, 500000m), (2m, 380000m), (3m, 410000m) }, rows);
            Assert.Equal("410,000", mandeh);
        }

        /// <summary>
        /// A purchase of 10 Kala1 and 5 Kala2 stocks the goods. A sale of 4 × 150,000 + 2 × 60,000
        /// = 720,000 must then post balanced lines, with 720,000 net debit on Customer and 720,000
        /// net credit on Sales, and leave 6 and 3 in stock.
        /// </summary>
        [Fact]
        public void A_sale_of_two_items_saved_by_frm_factor_posts_balanced_ledger_lines_and_lowers_stock()
        {
            FreshYear();
            InvoiceSettings();
            // The purchase (type 1, prices typed) comes first, so the sale has stock to draw from.
            SaveInvoice(1, Supplier, (Kala1, 10, 100000), (Kala2, 5, 40000));
            Assert.Equal(10m, Class_pelvevio.mandeh_tedadi_kala(Kala1));

            var texts = SaveInvoice(21, Customer, (Kala1, 4, 150000), (Kala2, 2, 60000));

            decimal id;
            using (var db = new DatabaseContext())
                id = db.tbl_factor.Single(n => n.noe_faktor_FK == 21).id_tbl_factor;
            var lines = Lines(n => n.id_tbl_factor_Fk == id);
            Assert.Contains(texts, t => t.Contains("ثبت شد"));
            Assert.Equal(lines.Sum(n => n.mab_bed ?? 0), lines.Sum(n => n.mab_bes ?? 0));
            // Each account's total is debit minus credit, with null amounts counted as zero.
            Assert.Equal(720000m, lines.Where(n => n.id_tbl_tafsili_FK == Customer).Sum(n => (n.mab_bed ?? 0) - (n.mab_bes ?? 0)));
            Assert.Equal(-720000m, lines.Where(n => n.id_tbl_tafsili_FK == Sales).Sum(n => (n.mab_bed ?? 0) - (n.mab_bes ?? 0)));
            Assert.Equal(6m, Class_pelvevio.mandeh_tedadi_kala(Kala1));
            Assert.Equal(3m, Class_pelvevio.mandeh_tedadi_kala(Kala2));
        }

        /// <summary>
        /// Two 1403 sales with 10% line discounts, one of both goods and one of Kala2 alone, are
        /// copied into 1404. The copies keep numbers 1 and 2, and the second copy's voucher must
        /// have as many lines as the original's.
        /// </summary>
        [Fact]
        public void frm_enteghal_factor_copies_the_chosen_sales_into_the_picked_year_rebuilding_each_voucher_from_its_own_goods_without_tax_id()
        {
            FreshYear();
            InvoiceSettings();
            // A login with a year name and dates creates 1404 and returns its id. The
            // Session.Login() below makes source current again, so the sales are saved in 1403, as
            // the assertions on source require.
            decimal source = Session.Year, target = Session.Login("1404", "1404/01/01", "1404/12/29");
            using (var db = new DatabaseContext())
            {
                // 1403 with maliyatsadugh and per-line percentage discounts, as frm_tanzimat_system stores them (with the
                // _out6 row it adds, a copy of _out4); rice has a tax id, oil none.
                var p = db.tbl_pelvevio.Single(n => n.id_tbl_sale_mali_FK == source);
                p.maliyatsadugh = p.darsad_har_record = true;
                var out4 = db.tbl_setting.Single(n => n.id_tbl_sale_mali_FK == source && n.name_vorodi_or_khoroji == "_out4");
                db.tbl_setting.Add(new tbl_setting { name_vorodi_or_khoroji = "_out6", system_cod = out4.system_cod, increase_in_out = out4.increase_in_out, kasr_va_ezafeh = out4.kasr_va_ezafeh, sanad_darad = out4.sanad_darad, id_tbl_sale_mali_FK = source });
                foreach (var k in db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == source && (n.id_tbl_tafsil_FK == Kala1 || n.id_tbl_tafsil_FK == Kala2)).ToList())
                    k.shenaseh = k.id_tbl_tafsil_FK == Kala1 ? "2330001234567" : "";
                // 1404 has oil at 70,000 and 10% tax, and no rice.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Kala2, price_khordeh = 70000, maliyat = 10, zirvahed = 1, is_Active = true, id_tbl_sale_mali_FK = target });
                db.SaveChanges();
            }
            Session.Login();
            // The price 0 passed for each line is not typed, since a sale takes the offered price
            // with Enter; only the discount 10 is typed on each line.
            SaveInvoice(21, Customer, "10", (Kala1, 2, 0), (Kala2, 3, 0)); // 10% off each line
            SaveInvoice(21, Customer, "10", (Kala2, 2, 0));

            // Sales 1 to 2 listed by number, their vouchers too, 1404 picked in the login it opens (its «ورود», behind
            // the activation check, leaves the year's id) and the questions answered yes.
            var f = new frm_enteghal_factor();
            Type(f, new object[]
            {
                (Action)(() =>
                {
                    Ui.Get<ComboBox>(f, "comboBoxEx1").SelectedItem = Session.InvoiceTypes[21];
                    Ui.Get<DevComponents.DotNetBar.Controls.CheckBoxX>(f, "chk_").Checked = true;
                    Ui.Get<Control>(f, "txt_az_sh_sanad").Text = "1";
                    Ui.Get<Control>(f, "txt_ta_sh_sanad").Text = "2";
                    // Enter on the to-number box is what lists the sales, so the focus is put
                    // there last.
                    Ui.Get<Control>(f, "txt_ta_sh_sanad").Focus();
                }),
                "{ENTER}",
                (Action)(() =>
                {
                    // Drive runs for each modal form the save opens. Only the login is answered
                    // here, by storing target in the static field the year is read from.
                    using (new Modals { Drive = d => { if (d is frm_login) frm_ekhtettam.id_sale_mali_ekhtettam = target; } })
                        Ui.Click(f, "_btn_save_Click");
                }),
            });
            f.Dispose();

            using (var db = new DatabaseContext())
            {
                var copies = db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == target).OrderBy(n => n.sh_factor).ToList();
                // Numbers start again at 1 in the target year, in the same order as the originals.
                Assert.Equal(new[] { 1m, 2m }, copies.Select(n => n.sh_factor.Value));
                decimal first = copies[0].id_tbl_factor, second = copies[1].id_tbl_factor;
                // The 1403 voucher of sale 2 supplies the line count its copy must match.
                decimal from = db.tbl_factor.Single(n => n.id_tbl_sale_mali_FK == source && n.sh_factor == 2).id_tbl_factor;
                // Rice, with no price in 1404, keeps its rate; oil, without a tax id, is held back.
                Assert.Equal(new[] { (Kala1, 150000m) }, db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == first).ToList().Select(n => (n.id_tbl_tafsili_Fk.Value, n.nerkh.Value)));
                // The second sale's voucher is rebuilt from its own oil only, a line for each of its lines: the customer's
                // debit is the 1404 tax on 2 × 70,000 less 10%.
                var lines = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == second).ToList();
                Assert.Equal(db.tbl_hesab.Count(n => n.id_tbl_factor_Fk == from), lines.Count);
                // 2 × 70,000 = 140,000, less 10% is 126,000, and 10% tax on 126,000 is 12,600.
                Assert.Equal(12600m, lines.Single(n => n.id_tbl_tafsili_FK == Customer && n.mab_bed > 0).mab_bed);
            }
        }

        /// <summary>
        /// The product is filed under ledger 3001, and its two parts, with counts 3 and 2, are
        /// typed into the grid and must be stored as two tbl_part rows.
        /// </summary>
        [Fact]
        public void A_bill_of_materials_typed_into_frm_part_list_is_saved_with_its_parts()
        {
            FreshYear();
            const decimal Product = 30010003;
            using (var db = new DatabaseContext())
            {
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Product, name = "شکر", id_tbl_moien_fk = 3001, C_closed = false, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            var f = new frm_part_list();
            var grid = Ui.Get<DataGridView>(f, "dg_");
            Type(f, new object[]
            {
                (Action)(() => Ui.Get<Control>(f, "txt_cod_kala").Focus()),
                Product + "{ENTER}",                                               // the product: its parts are bound
                (Action)(() => { grid.Focus(); grid.CurrentCell = grid[0, 0]; }), // a click on the first code cell
                Kala1 + "{ENTER}", "3{ENTER}", Kala2 + "{ENTER}", "2{ENTER}",
                (Action)(() =>
                {
                    using (new Dialogs { Answer = DialogResult.No }) // no print
                        Ui.Click(f, "_btn_save_Click");
                }),
            });
            f.Dispose();

            using (var db = new DatabaseContext())
            {
                var parts = db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.cod_mahool == Product).ToList();
                // The rows are ordered by goods code so the comparison does not depend on storage
                // order; Kala2 is Kala1 + 1.
                Assert.Equal(new[] { (Kala1, 3m), (Kala2, 2m) }, parts.OrderBy(n => n.cod_mavad).Select(n => (n.cod_mavad.Value, n.tedad.Value)));
            }
        }

        /// <summary>
        /// One part is already stored. Reopening the product binds it, and the part typed on the
        /// next row must be added without the stored one being lost or doubled.
        /// </summary>
        [Fact]
        public void A_stored_bill_of_materials_reopened_in_frm_part_list_takes_another_part()
        {
            FreshYear();
            const decimal Product = 30010003;
            using (var db = new DatabaseContext())
            {
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Product, name = "شکر", id_tbl_moien_fk = 3001, C_closed = false, id_tbl_sale_mali_FK = Session.Year });
                db.tbl_part.Add(new tbl_part { cod_mavad = Kala1, cod_mahool = Product, tedad = 3, sh_sanad = 1, date = "1403/02/10", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            var f = new frm_part_list();
            var grid = Ui.Get<DataGridView>(f, "dg_");
            Type(f, new object[]
            {
                (Action)(() => Ui.Get<Control>(f, "txt_cod_kala").Focus()),
                Product + "{ENTER}",                                               // the stored list is bound
                (Action)(() => { grid.Focus(); grid.CurrentCell = grid[0, 1]; }), // a click on the code cell below it
                Kala2 + "{ENTER}", "2{ENTER}",
                (Action)(() =>
                {
                    using (new Dialogs { Answer = DialogResult.No }) // no print
                        Ui.Click(f, "_btn_save_Click");
                }),
            });
            f.Dispose();

            using (var db = new DatabaseContext())
            {
                var parts = db.tbl_part.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.cod_mahool == Product).ToList();
                // Exactly two rows must remain: the stored 3 of Kala1, kept once, and the new 2 of
                // Kala2.
                Assert.Equal(new[] { (Kala1, 3m), (Kala2, 2m) }, parts.OrderBy(n => n.cod_mavad).Select(n => (n.cod_mavad.Value, n.tedad.Value)));
            }
        }

        /// <summary>
        /// A file is saved, shown again, given an impossible follow-up date (month 13, day 40) and
        /// saved again. Only the first save's row may be in the table.
        /// </summary>
        [Fact]
        public void A_stored_inspection_file_reopened_in_frm_add_mayeneh_and_saved_with_a_wrong_follow_up_date_stays_stored()
        {
            FreshYear();
            var f = new frm_add_mayeneh();
            using (new Dialogs()) // yes: the mobile is the file's own
            {
                f.Show();
                Ui.Get<Control>(f, "txt_name").Text = "علی رضایی";
                Ui.Get<Control>(f, "txt_tel").Text = "09121111111";
                Ui.Get<Control>(f, "txt_car").Text = "پراید";
                Ui.Click(f, "_btn_save_Click"); // file 1; the form moves on to file 2
                Ui.Click(f, "btn_back_Click");  // file 1 shown again
                Ui.Get<Control>(f, "txt_date_peygiri").Text = "1404/13/40";
                Ui.Click(f, "_btn_save_Click");
            }
            f.Dispose();
            using (var db = new DatabaseContext())
                Assert.Equal(new[] { (1m, "علی رضایی") }, db.tbl_mayeneh.ToList().Select(n => (n.id, n.name)));
        }

        /// <summary>
        /// Purchases come to 10 × 100,000 + 5 × 40,000 = 1,200,000 and sales to 720,000. Closing
        /// stock at cost is 720,000, cost of goods sold is 1,200,000 − 720,000 = 480,000, and gross
        /// profit is 720,000 − 480,000 = 240,000.
        /// </summary>
        [Fact]
        public void frm_sood_va_ziyan_shows_the_gross_profit_of_a_sale_against_its_purchase()
        {
            FreshYear();
            InvoiceSettings();
            using (var db = new DatabaseContext())
            {
                // frm_setting_sood: sales and purchases headings.
                db.tbl_setting_soods.Add(new tbl_setting_sood { id_tbl_setting_sood = 1, cod_col = 60, tanzimat = 1, id_tbl_sale_mali_FK = Session.Year });
                db.tbl_setting_soods.Add(new tbl_setting_sood { id_tbl_setting_sood = 2, cod_col = 61, tanzimat = 4, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            SaveInvoice(1, Supplier, (Kala1, 10, 100000), (Kala2, 5, 40000));
            SaveInvoice(21, Customer, (Kala1, 4, 150000), (Kala2, 2, 60000));

            var f = new frm_sood_va_ziyan();
            f.Show();
            Ui.Click(f, "_btn_select_Click");
            // The report is taken as the last open form, and it holds a single text box of
            // "caption: amount" lines.
            var viewer = Application.OpenForms.Cast<Form>().Last();
            var lines = viewer.Controls.OfType<TextBox>().Single().Lines.ToList();
            viewer.Dispose();
            f.Dispose();
            // Amount parses the text after the first ": ", allowing thousands separators and a
            // sign. At returns the index of the first line starting with the caption and ": ", or
            // −1.
            decimal Amount(int i) => decimal.Parse(lines[i].Substring(lines[i].IndexOf(": ") + 2), System.Globalization.NumberStyles.Number);
            int At(string caption) => lines.FindIndex(l => l.StartsWith(caption + ": "));

            // Sales come out as a credit, hence negative.
            Assert.Equal(-720000m, Amount(At("فروش ناخالص")));
            Assert.Equal(1200000m, Amount(At("خرید ناخالص")));
            Assert.Equal(720000m, Amount(At("موجودی پایان دوره"))); // 6 × 100,000 + 3 × 40,000 at cost
            Assert.Equal(480000m, Amount(At("بهای تمام شده کالای فروش رفته")));
            Assert.Equal("سود (زیان) ناخالص: سود ناویژه", lines[At("سود (زیان) ناخالص")]);
            // The gross-profit line carries a word rather than a number, so the amount is read
            // from the next line, and Abs drops its sign.
            Assert.Equal(240000m, Math.Abs(Amount(At("سود (زیان) ناخالص") + 1)));
        }

        /// <summary>
        /// Sales 500,000 and Expense 120,000 are closed into voucher 3 with three lines. Both
        /// accounts go to zero, CurrentPL gets −500,000 + 120,000 = −380,000, and Cash keeps
        /// 500,000 − 120,000 = 380,000.
        /// </summary>
        [Fact]
        public void frm_ekhtettam_closes_the_temporary_accounts_into_current_profit_and_loss()
        {
            FreshYear();
            SaveVoucher((Cash, 500000, 0), (Sales, 0, 500000));
            SaveVoucher((Expense, 120000, 0), (Cash, 0, 120000));

            var f = new frm_ekhtettam();
            using (var d = new Dialogs())
            {
                f.Show();
                Ui.Click(f, "buttonX1_Click_1"); // balances of the temporary accounts
                Assert.Equal(3, Ui.Get<DataGridView>(f, "dg_mandeh_movaghat").Rows.Count); // two and the new row
                Ui.Click(f, "buttonX3_Click");   // close them
                Ui.Pump(100);
                f.Dispose();
                // The closing voucher takes number 3 because vouchers 1 and 2 already exist.
                Assert.Contains(d.Texts, t => t.Contains("در سند شماره  3 ذخیره شد"));
            }

            Assert.Equal(0m, Class_pelvevio.mandeh_hesab(Sales));
            Assert.Equal(0m, Class_pelvevio.mandeh_hesab(Expense));
            Assert.Equal(-380000m, Class_pelvevio.mandeh_hesab(CurrentPL));
            Assert.Equal(380000m, Class_pelvevio.mandeh_hesab(Cash));
            var closing = Lines(n => n.sh_sanad == 3);
            // There is one closing line each for Sales, Expense and CurrentPL, and they must
            // balance.
            Assert.Equal(3, closing.Count);
            Assert.Equal(closing.Sum(n => n.mab_bed), closing.Sum(n => n.mab_bes));
        }

        /// <summary>
        /// A transfer is saved, shown again by its number, given a second line with goods but no
        /// count, and confirmed. The stored rows must stay as the first save left them.
        /// </summary>
        [Fact]
        public void A_warehouse_transfer_shown_again_and_confirmed_with_a_line_missing_its_count_stays_as_saved()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                // A second warehouse, code 2, gives the transfer a destination that can be named.
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 2, name_anbar = "انبار فروشگاه", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            var f = new frm_enteghal_anbar();
            using (new Dialogs()) // yes: show the saved transfer
            {
                f.Show();
                // The form's line table is reached by name, and its rows are set directly rather
                // than typed into the grid.
                var dt = Ui.Get<DataTable>(f, "dt");
                // The warehouses by name, each resolved to its code, and one line of goods with its count.
                Ui.Get<Control>(f, "txt_mabda").Text = "انبار مرکزی";
                Ui.Get<Control>(f, "txt_maghsad").Text = "انبار فروشگاه";
                dt.Rows[0]["cod_kala"] = Kala1;
                dt.Rows[0]["tedad"] = 5;
                Ui.Click(f, "Btn_ok_Click");
                // After the save, the number box moves on to the next transfer number.
                Assert.Equal("2", Ui.Get<Control>(f, "txt_sh_factor").Text);

                // Number 1 typed into the box and shown; a new line gets its goods and no count.
                Ui.Get<Control>(f, "txt_sh_factor").Text = "1";
                // Calling the Leave handler is what loads the number typed into the box.
                Ui.Call(f, "Txt_sh_factor_Leave", f, EventArgs.Empty);
                // Transfer 1 comes back with its single line.
                Assert.Equal(1, dt.Rows.Count);
                dt.Rows.Add(dt.NewRow());
                dt.Rows[1]["cod_kala"] = Kala2;
                Ui.Click(f, "Btn_ok_Click");
                f.Dispose();
            }
            using (var db = new DatabaseContext())
            {
                // Two tbl_sefaresh rows under number 1, and two invoices of types 4 or 23, are the
                // counts left by the first save.
                Assert.Equal(2, db.tbl_sefaresh.Count(n => n.id_tbl_sale_mali_FK == Session.Year && n.sh_factor == 1));
                Assert.Equal(2, db.tbl_factor.Count(n => n.id_tbl_sale_mali_FK == Session.Year && (n.noe_faktor_FK == 4 || n.noe_faktor_FK == 23)));
            }
        }

        /// <summary>
        /// Once the year's tanzimat 9 rows are removed, the close must show no saved message, leave
        /// no voucher 3 and leave Sales at its −500,000 balance.
        /// </summary>
        [Fact]
        public void frm_ekhtettam_leaves_no_closing_voucher_while_no_profit_and_loss_is_set()
        {
            FreshYear();
            SaveVoucher((Cash, 500000, 0), (Sales, 0, 500000));
            SaveVoucher((Expense, 120000, 0), (Cash, 0, 120000));
            using (var db = new DatabaseContext())
            {
                db.tbl_setting_soods.RemoveRange(db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.tanzimat == 9));
                db.SaveChanges();
            }

            var f = new frm_ekhtettam();
            using (var d = new Dialogs())
            {
                f.Show();
                Ui.Click(f, "buttonX1_Click_1");
                Ui.Click(f, "buttonX3_Click");
                Ui.Pump(100);
                f.Dispose();
                Assert.DoesNotContain(d.Texts, t => t.Contains("ذخیره شد"));
            }

            Assert.Empty(Lines(n => n.sh_sanad == 3));
            Assert.Equal(-500000m, Class_pelvevio.mandeh_hesab(Sales));
        }

        /// <summary>
        /// Picking the open year is refused with a message. A second press, whose login sets
        /// nothing, must then show no message at all.
        /// </summary>
        [Fact]
        public void frm_ekhtettam_refused_the_current_year_closes_into_no_year_when_the_login_is_next_left_without_a_pick()
        {
            FreshYear();
            var f = new frm_ekhtettam();
            f.Show();
            using (var m = new Modals { Drive = d => { if (d is frm_login) frm_ekhtettam.id_sale_mali_ekhtettam = Session.Year; } })
            {
                Ui.Click(f, "buttonX5_Click"); // the year that is open picked
                Assert.Contains(m.Texts, t => t.Contains("با سال مالی جاری برابر است"));
            }
            using (var m = new Modals())
            {
                Ui.Click(f, "buttonX5_Click"); // the login closed without a pick
                Assert.Empty(m.Texts);
            }
            f.Dispose();
            // frm_login.ekhtettam is static, so it is cleared here and later tests start with it
            // false.
            frm_login.ekhtettam = false;
        }

        /// <summary>
        /// Picking the open year is refused with its message. A second press whose login sets
        /// nothing must then ask for a year.
        /// </summary>
        [Fact]
        public void frm_ekhtettam_stock_transfer_refused_the_current_year_asks_for_a_year_when_the_login_is_next_left_without_a_pick()
        {
            FreshYear();
            var f = new frm_ekhtettam();
            f.Show();
            using (var m = new Modals { Drive = d => { if (d is frm_login) frm_ekhtettam.id_sale_mali_ekhtettam = Session.Year; } })
            {
                Ui.Click(f, "btn_enteghal_anbar_Click"); // the year that is open picked
                Assert.Contains(m.Texts, t => t.Contains("برابر سال مالی جاریست"));
            }
            using (var m = new Modals())
            {
                Ui.Click(f, "btn_enteghal_anbar_Click"); // the login closed without a pick
                Assert.Contains(m.Texts, t => t.Contains("سال مالی مورد نظر جهت انتقال را انتخاب کنید"));
            }
            f.Dispose();
            frm_login.ekhtettam = false;
        }

        [Fact]
        public void frm_ekhtettam_stock_transfer_opens_the_new_year_with_the_invoice_type_account_picked_in_its_dialog()
        {
            FreshYear();
            // target is created, then Session.Login() makes the first year current again before
            // the form opens.
            decimal target = Session.Login("1404", "1404/01/01", "1404/12/29");
            Session.Login();
            var f = new frm_ekhtettam();
            f.Show();
            // 1404 picked in the login, then the opening-stock type (its ledger account 10502001) and number 1.
            using (new Modals
            {
                Drive = d =>
                {
                    if (d is frm_login) frm_ekhtettam.id_sale_mali_ekhtettam = target;
                    if (d is frm_noe_factor)
                    {
                        var g = Ui.Get<DataGridView>(d, "dg_noe_factor");
                        // The row whose noe_faktor is 3 becomes current, and the dialog's select
                        // then takes it.
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToDecimal(r.Cells["noe_faktor"].Value) == 3).Cells[0];
                        Ui.Click(d, "_btn_select_Click");
                    }
                }
            })
                Ui.Click(f, "btn_enteghal_anbar_Click");
            f.Dispose();
            frm_login.ekhtettam = false;

            using (var db = new DatabaseContext())
                Assert.Equal(10502001m, db.tbl_factor.Single(n => n.id_tbl_sale_mali_FK == target && n.noe_faktor_FK == 3 && n.sh_factor == 1).system_cod);
        }

        /// <summary>
        /// Three sales of Kala1, with counts 2, 4 and 6, are forecast twice after OK is pressed
        /// twice. Each run must open the visualizer with its grid bound to a DataTable, and the
        /// last run's jam_tedad must be 12.
        /// </summary>
        [Fact]
        public void frm_selected_salemali_forecasts_from_the_years_sales_once_when_ok_and_the_report_are_pressed_again()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Session.Year).AdressId = "A-test";
                foreach (var s in new[] { (1m, "1403/01/10", 2m), (2m, "1403/02/10", 4m), (3m, "1403/03/10", 6m) })
                {
                    // Each id comes from the max functions, and SaveChanges runs inside the loop,
                    // so the next lookup sees the row just saved.
                    var f = new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = s.Item1, noe_faktor_FK = 21, date_factor = s.Item2, id_tbl_tafsili_Fk = Customer, id_tbl_sale_mali_FK = Session.Year };
                    db.tbl_factor.Add(f);
                    db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = Kala1, tedad = s.Item3, nerkh = 1000, mab_takh = 0, maliyat = 0, id_tbl_anbar_FK = 1, id_tbl_sale_mali_FK = Session.Year });
                    db.SaveChanges();
                }
            }
            // Web features are switched on and a random user id is set for the run; both are
            // static and are restored in the finally block.
            frm_login._pelvevio[0].ActiveWeb = true;
            frm_login.CurrentUserId = "U" + Guid.NewGuid().ToString("N").Substring(0, 12);
            try
            {
                using (var d = new Dialogs())
                using (var form = new frm_selected_salemali())
                {
                    form.Show();
                    var years = Ui.Get<CheckedListBox>(form, "listBox_sale_mali");
                    // 1403 is checked by its text in the list.
                    years.SetItemChecked(years.Items.IndexOf("1403"), true);
                    Ui.Click(form, "btn_ok_Click");
                    Ui.Click(form, "btn_ok_Click");
                    decimal total = 0;
                    for (int run = 0; run < 2; run++)
                    {
                        Ui.Click(form, "_btn_select_Click");
                        frm_pishbini_forosh_visualizer shown = null;
                        // The loop polls for up to 30 seconds, pumping messages, until the
                        // visualizer is open and its grid is bound to a DataTable.
                        for (var until = DateTime.Now.AddSeconds(30); DateTime.Now < until && !((shown = Application.OpenForms.OfType<frm_pishbini_forosh_visualizer>().FirstOrDefault()) != null
                            && Ui.Get<DataGridView>(shown, "dg").DataSource is DataTable);) Ui.Pump(100);
                        // If the check fails, the recorded message texts become the assertion's
                        // message.
                        Assert.True(shown != null && Ui.Get<DataGridView>(shown, "dg").DataSource is DataTable, string.Join("|", d.Texts));
                        total = (decimal)((DataTable)Ui.Get<DataGridView>(shown, "dg").DataSource).Rows[0]["jam_tedad"];
                        shown.Dispose();
                    }
                    // Only the last run's total is checked: 2 + 4 + 6 = 12.
                    Assert.Equal(12m, total);
                }
            }
            finally
            {
                (((IServiceProvider)typeof(frm_main).Assembly.GetType("Classic.Program").GetField("ServiceProvider").GetValue(null))
                    .GetService(typeof(Shared.Messaging.Standard.RabbitMq.IMessageBusDynamic)) as IDisposable)?.Dispose();
                frm_login.CurrentUserId = string.Empty;
                frm_login._pelvevio[0].ActiveWeb = false;
            }
        }

        [Fact]
        public void frm_taghir_nerkh_gives_its_buttons_back_when_a_code_in_the_range_has_no_price()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                // A Kala1 row with no retail price, which the percentage change will reach.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Kala1, price_khordeh = null, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            using (new Dialogs())
            using (var f = new frm_taghir_nerkh())
            {
                f.Show();
                Ui.Get<ComboBox>(f, "cmb_entekhab").SelectedIndex = 0; // retail
                Ui.Get<ComboBox>(f, "cmb_afzayesh_or_kahesh").SelectedIndex = 0; // increase
                Ui.Get<Control>(f, "txt_darsad").Text = "10";
                // The code without a price stops the change with the program's error.
                try { Ui.Click(f, "_btn_save_Click"); }
                catch (System.Reflection.TargetInvocationException) { }
                // Both buttons must be enabled again after the failed change.
                Assert.True(Ui.Get<Control>(f, "_btn_save").Enabled && Ui.Get<Control>(f, "Btn_Exit_").Enabled);
            }
        }
    }
}
