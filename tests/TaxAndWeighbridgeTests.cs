/*
 * Drives the program's own forms against outside systems and checks what each test leaves in the
 * database. A local tax server (tools/taxserver.sh) answers the tax tests, a scale script
 * (stubs/Scale/scale.sh) feeds weights to the weighbridge forms, and a local SMS endpoint records
 * texts. Every test starts from FreshYear, seeds the rows its scenario needs, then works the form
 * by setting control texts and calling handlers by name while a Dialogs scope records the messages
 * shown. The forms read many static fields, such as noe_baskool, is_edit, isDemo and the _pelvevio
 * flags, so tests set these before building a form and reset the shared ones in finally blocks.
 * Dispose stops the scale script after each test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Classic.Tests
{
    // The devices and outside systems the program talks to: the tax system (moadiyan) through
    // Kartable_Anbar and frm_estelam against stubs/TaxServer, and the weighbridge forms reading
    // the scale stand-in (stubs/Scale) on a pseudo-terminal.
    [Collection("db")]
    public class TaxAndWeighbridgeTests : IDisposable
    {
        /// <summary>
        /// The financial year that Session.Login made current. Every row seeded here is tied to it
        /// through id_tbl_sale_mali_FK.
        /// </summary>
        static decimal Y => Session.Year;
        /// <summary>
        /// Caches the repository root, so the directory search in Repo runs once per test process.
        /// </summary>
        static string repo;
        /// <summary>
        /// Tries the test binaries' directory and then up to seven parent levels ("", "../",
        /// "../../", …). It takes the first one that holds stubs/Scale/scale.sh, and First throws
        /// if none does.
        /// </summary>
        static string Repo => repo ?? (repo = Enumerable.Range(0, 8).Select(i => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Concat(Enumerable.Repeat("../", i)))))
            .First(d => File.Exists(Path.Combine(d, "stubs/Scale/scale.sh"))));

        /// <summary>
        /// Runs a tool from the repository root and returns its standard output. It fails the test
        /// on any non-zero exit code.
        /// </summary>
        static string Run(string file, string args, string input = null)
        {
            // The working directory is the repository root, so the relative script paths such as
            // tools/taxserver.sh resolve.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Repo });
            // Standard input is written only when input is given, as the public key step does with
            // the private key.
            if (input != null) p.StandardInput.Write(input);
            // Closing standard input signals end of input even when nothing was written, so a tool
            // that reads it does not wait forever.
            p.StandardInput.Close();
            // Standard output is read to the end before WaitForExit, so the process never stalls
            // on a full output pipe while the test waits for it to exit.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // The assertion names the file and arguments, so a failing script or openssl call is
            // identifiable in the test output.
            Assert.True(p.ExitCode == 0, file + " " + args + " failed");
            return output;
        }

        // ---- tax system ----

        static string privateKey, publicKey;

        /// <summary>
        /// Gives each test an empty database with a logged-in year. EnsureDatabaseObjects then runs
        /// on it, so the database objects the forms depend on exist before any form is built.
        /// </summary>
        static void FreshYear()
        {
            // TestDb.Fresh must come before Session.Login, because the login sets the year that Y
            // and every later row use.
            TestDb.Fresh();
            Session.Login();
            using (var db = new DatabaseContext())
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
        }

        /// <summary>A year with a seller, a good with its product id and unit, and a tax-system client (a throwaway
        /// key pair registered with the stand-in) whose answers stay pending for pendingSeconds.</summary>
        static string TaxYear(int pendingSeconds = 0)
        {
            // Each tax test starts from a fresh year and a freshly started tax server script.
            FreshYear();
            Run("bash", "tools/taxserver.sh");
            // The RSA key pair is made once per test process and kept in the static fields. Later
            // tests register new clients with the same keys.
            if (privateKey == null)
            {
                // 2048-bit RSA private key in PEM form, taken from openssl's standard output.
                privateKey = Run("openssl", "genpkey -algorithm RSA -pkeyopt rsa_keygen_bits:2048");
                // The public key is derived by piping the private key into openssl pkey through
                // standard input.
                publicKey = Run("openssl", "pkey -pubout", privateKey);
            }
            // A new client id per test, "T" plus five upper-case hex digits (for example
            // "T3F9A2"). Results of earlier tests on the same server are therefore never matched,
            // and the success test checks that tax ids start with it.
            string client = "T" + Guid.NewGuid().ToString("N").Substring(0, 5).ToUpper();
            // The client is registered with the server's admin endpoint before any invoice is
            // sent, so the server can check the client's signatures.
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The JSON is built by hand. The PEM's line breaks are escaped to \n so the key
                // stays one JSON string, and pendingSeconds sets how long the server reports this
                // client's answers as pending.
                web.UploadString("http://127.0.0.1:16500/admin/clients", $"{{\"clientId\":\"{client}\",\"publicKey\":\"{publicKey.Replace("\n", "\\n")}\",\"pendingSeconds\":{pendingSeconds}}}");
            }
            // Seller, tax-system settings, unit and goods are stored in one SaveChanges, after the
            // server registration.
            using (var db = new DatabaseContext())
            {
                { var co = db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Y); co.co_name = "فروشنده"; co.sh_eghtesadi_or_cod_meli = "14000123456"; }
                // The program's tax-system settings: this client id, the local API address and the
                // same key pair the server was given.
                db.tbl_moadiyan.Add(new tbl_moadiyan { CLIENT_ID = client, ApiUrl = "http://127.0.0.1:16500/api/", Privatekey = privateKey, publick_key = publicKey, id_tbl_sale_mali_FK = Y });
                // Unit id 1 carries the tax-system unit code "1627". The goods' detail row below
                // names this unit as vahed1.
                db.tbl_vahed_anbar.Add(new tbl_vahed_anbar { id = 1, name_vahed = "عدد", Mu = "1627", id_tbl_sale_mali_FK = Y });
                // The goods account, with shenaseh on its detail row as the product id sent with
                // each invoice line.
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Session.AzKala, name = "کالا", id_tbl_moien_fk = 3001, id_tbl_sale_mali_FK = Y });
                // Product id and unit of the goods that every Sale line uses.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Session.AzKala, shenaseh = "2330001234567", vahed1 = "عدد", id_tbl_sale_mali_FK = Y });
                // Single on tbl_company throws unless the fresh year has exactly one company row,
                // so the seller's name and economic code always land on that row.
                db.SaveChanges();
            }
            // Returned so a test can check that stored tax ids begin with this client's id.
            return client;
        }

        /// <summary>A sale invoice of 2 x 1000 at 10% tax to a buyer of the given type and codes.</summary>
        static void Sale(decimal sh, int tob, string code)
        {
            // Buyer account id from the invoice number: sh = 1 gives 10030001 and sh = 2 gives
            // 10030002, both under moien 1003.
            decimal buyer = 10030000 + sh;
            using (var db = new DatabaseContext())
            {
                // Each sale gets its own buyer. Calling Sale twice with the same sh would add a
                // duplicate account id.
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = buyer, name = "خریدار " + sh, id_tbl_moien_fk = 1003, id_tbl_sale_mali_FK = Y });
                // tob is the buyer type, and code is stored as both the national/economic code and
                // the postcode. Tob 2 with an empty code is how the failure test leaves out the
                // buyer's code.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = buyer, tob = tob, sh_meli_or_eghtesadi = code, CodePosti = code, shenaseh = "", id_tbl_sale_mali_FK = Y });
                // Invoice type 21, the type SendSales lists. The id comes from the program's own
                // max-id helper, read before SaveChanges.
                var f = new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = sh, noe_faktor_FK = 21, date_factor = "1403/05/01", Time = new TimeSpan(10, 0, 0), id_tbl_tafsili_Fk = buyer, id_tbl_sale_mali_FK = Y };
                // The new id is already set on f, so the line below can point at it before
                // anything is saved.
                db.tbl_factor.Add(f);
                // One line: 2 units at 1000 with a tax of 10 (so 2000 before tax). Its id also
                // comes from the program's helper.
                db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = Session.AzKala, tedad = 2, nerkh = 1000, maliyat = 10, id_tbl_anbar_FK = 1, id_tbl_sale_mali_FK = Y });
                db.SaveChanges();
            }
        }

        /// <summary>Kartable_Anbar as the main menu opens it: lists the year's sales, ticks them all and sends them.</summary>
        static Dialogs SendSales()
        {
            // The Dialogs scope records the messages the form shows while sending. The caller
            // reads them through the returned object.
            using (var d = new Dialogs())
            using (var form = new Kartable_Anbar())
            {
                // Shown first, so the form's Load runs before its boxes are filled.
                form.Show();
                // Type 21 selects the sale invoices that Sale creates.
                Set(form, "txt_noe_factor", "21");
                // Lists the year's invoices of that type into the form's grid.
                Ui.Click(form, "_btn_select_Click");
                // Ticking "all items" selects every listed invoice for sending.
                Ui.Get<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "chk_allItems").Checked = true;
                // The send itself. Results and error messages go to tbl_result_Moadiyan and
                // tbl_result_messge, which the tests read back.
                Ui.Click(form, "btn_ok_Click");
                // The Dialogs object is returned after the using scopes close, so the caller can
                // check the texts it recorded.
                return d;
            }
        }

        /// <summary>
        /// Stored send results, ordered by invoice number so tests can compare them in invoice
        /// order.
        /// </summary>
        static tbl_result_Moadiyan[] Results()
        {
            using (var db = new DatabaseContext())
                return db.tbl_result_Moadiyan.OrderBy(n => n.sh_factor).ToArray();
        }

        /// <summary>
        /// Both sales succeed and carry tax ids under this test's client, and the two reference
        /// numbers are different and non-empty. No message rows are stored for a clean send.
        /// </summary>
        [Fact]
        public void Two_sales_sent_to_the_tax_system_come_back_with_reference_numbers_and_their_results_are_stored()
        {
            // The client id is kept to check that tax ids start with it.
            string client = TaxYear();
            Sale(1, 1, "1234567890");
            Sale(2, 1, "0987654321");

            SendSales();

            var results = Results();
            Assert.Equal(new[] { "1", "2" }, results.Select(n => n.sh_factor));
            Assert.All(results, r => Assert.Equal("SUCCESS", r.Status));
            Assert.All(results, r => Assert.StartsWith(client, r.tax_id));
            // Blank reference numbers are dropped before counting, so a result without one cannot
            // make up the count of two.
            Assert.Equal(2, results.Select(n => n.referenceNumber).Where(n => !string.IsNullOrEmpty(n)).Distinct().Count());
            using (var db = new DatabaseContext())
                Assert.Empty(db.tbl_result_messge);
        }

        /// <summary>
        /// Sending the same invoice again leaves a single result row with its first tax id, and the
        /// form reports the refusal.
        /// </summary>
        [Fact]
        public void A_sale_sent_again_as_original_is_refused_and_keeps_its_first_tax_id()
        {
            TaxYear();
            Sale(1, 1, "1234567890");
            SendSales();
            // Assert.Single also proves the first send stored exactly one result.
            string first = Assert.Single(Results()).tax_id;

            // The second send is the same invoice, still type 21, unchanged.
            var d = SendSales();

            Assert.Equal(first, Assert.Single(Results()).tax_id);
            Assert.Contains(d.Texts, t => t.Contains("قبلا ارسال شده"));
        }

        /// <summary>
        /// Buyer type 2 with an empty code makes the server answer FAILED with a REQUIRED:tinb
        /// error. That error is stored under the same tax id as the result.
        /// </summary>
        [Fact]
        public void A_sale_without_the_buyers_code_comes_back_failed_with_the_error_stored()
        {
            TaxYear();
            Sale(1, 2, "");

            SendSales();

            var sent = Assert.Single(Results());
            Assert.Equal("FAILED", sent.Status);
            using (var db = new DatabaseContext())
            {
                // Only message rows of type "error" are counted, so any other stored messages do
                // not affect this check.
                var error = Assert.Single(db.tbl_result_messge.Where(n => n.noe_message == "error").ToList());
                Assert.Equal(sent.tax_id, error.tax_id);
                Assert.Equal("REQUIRED:tinb", error.errorCode);
                Assert.Contains("tinb", error.Error_msg);
            }
        }

        /// <summary>
        /// A 100 discount on the single line is accepted. The send succeeds and no message rows are
        /// stored.
        /// </summary>
        [Fact]
        public void A_sale_with_a_line_discount_is_sent_with_that_discount_as_its_total_discount()
        {
            TaxYear();
            Sale(1, 1, "1234567890");
            using (var db = new DatabaseContext())
            {
                // Single proves the seeded invoice has exactly one line in the year.
                db.tbl_factor_item.Single(n => n.id_tbl_sale_mali_FK == Y).mab_takh = 100;
                db.SaveChanges();
            }

            SendSales();

            Assert.Equal("SUCCESS", Assert.Single(Results()).Status);
            using (var db = new DatabaseContext())
                Assert.Empty(db.tbl_result_messge);
        }

        /// <summary>
        /// With answers pending for 4 s, the send stores PENDING. An inquiry through frm_estelam,
        /// asked about invoice 1 by its reference number, then replaces that state with SUCCESS.
        /// </summary>
        [Fact]
        public void A_later_inquiry_by_reference_number_updates_a_pending_state()
        {
            TaxYear(pendingSeconds: 4);
            Sale(1, 1, "1234567890");
            SendSales();
            Assert.Equal("PENDING", Assert.Single(Results()).Status);
            // Pumps messages for 2.5 s, letting the server's pending period run on before the
            // inquiry.
            Ui.Pump(2500);

            // The invoice numbers to ask about are given to the form before it is shown, as the
            // list menu does (see the filtered-list test).
            var form = new frm_estelam { lst_selected_sh_factor = { 1 } };
            using (var d = new Dialogs())
            {
                form.Show();
                Ui.Click(form, "_btn_select_Click");
                // Disposed inside the Dialogs scope, so any message shown while closing is still
                // recorded.
                form.Dispose();
            }

            Assert.Equal("SUCCESS", Assert.Single(Results()).Status);
        }

        /// <summary>
        /// After the grid is filtered to invoice 2 and its row ticked, the status-inquiry menu
        /// opens frm_estelam with just [2].
        /// </summary>
        [Fact]
        public void The_status_inquiry_of_a_filtered_list_takes_the_invoices_ticked_among_the_rows_shown()
        {
            TaxYear();
            Sale(1, 1, "1234567890");
            Sale(2, 1, "0987654321");
            List<int> asked = null;
            // The form is not opened inside Dialogs for the whole test, so the inquiry window can
            // be caught by Ui.WithDialog.
            using (var form = new Kartable_Anbar())
            {
                form.Show();
                Set(form, "txt_noe_factor", "21");
                using (new Dialogs())
                    Ui.Click(form, "_btn_select_Click");
                var dg = Ui.Get<Telerik.WinControls.UI.RadGridView>(form, "dg");
                // The filter value is the decimal 2m, matching the grid's sh_factor column. Only
                // invoice 2 stays among the child rows.
                dg.FilterDescriptors.Add(new Telerik.WinControls.Data.FilterDescriptor("sh_factor", Telerik.WinControls.Data.FilterOperator.IsEqualTo, 2m));
                // Single proves the filter left exactly one visible row. Its selected_factor cell
                // is ticked by hand.
                dg.ChildRows.Single().Cells["selected_factor"].Value = true;
                // The menu handler opens frm_estelam. The callback keeps the list that window
                // received and closes it, so the handler can return.
                Ui.WithDialog<frm_estelam>(() => Ui.Click(form, "استعلاموضعیتفاکتورهایارسالشدهبهسامانهToolStripMenuItem_Click"), f => { asked = f.lst_selected_sh_factor; f.Close(); });
            }
            // The list must hold only the invoice ticked among the rows shown.
            Assert.Equal(new[] { 2 }, asked);
        }

        /// <summary>
        /// With isDemo set, sending is refused with the demo message and no result is stored.
        /// </summary>
        [Fact]
        public void The_demo_refuses_to_send()
        {
            TaxYear();
            Sale(1, 1, "1234567890");
            // isDemo is static and read by other tests' forms, so the finally block always clears
            // it, even when an assertion fails.
            frm_login.isDemo = true;
            try
            {
                var d = SendSales();
                Assert.Contains(d.Texts, t => t.Contains("نسخه دمو"));
            }
            finally
            {
                frm_login.isDemo = false;
            }
            // Checked after the flag is reset, to prove nothing was stored.
            Assert.Empty(Results());
        }
        // ---- weighbridge ----

        public void Dispose() => Run("bash", "stubs/Scale/scale.sh stop");

        /// <summary>
        /// Makes the scale script emit the weight in the given indicator model's format. A form
        /// reading the port from ScaleYear then sees it.
        /// </summary>
        static void Scale(string model, decimal weight) => Run("bash", $"stubs/Scale/scale.sh send --model {model} --weight {weight}");

        /// <summary>
        /// Polls the condition for up to 3 s, pumping window messages every 50 ms so timers and
        /// port reads on the form can run. The condition is evaluated once more at the end, so a
        /// value that arrives at the deadline still counts.
        /// </summary>
        static bool Until(Func<bool> done)
        {
            for (var until = DateTime.Now.AddSeconds(3); !done() && DateTime.Now < until;)
                Ui.Pump(50);
            return done();
        }

        /// <summary>
        /// Sets a named control's text without raising focus events. Handlers that run on Leave are
        /// called separately through Ui.Call.
        /// </summary>
        static void Set(Form form, string name, string text) => Ui.Get<Control>(form, name).Text = text;

        /// <summary>
        /// Party is 10030001 under moien 1003. Truck is the plate number the registered truck
        /// carries.
        /// </summary>
        const decimal Goods = Session.AzKala, Party = 10030001, Truck = 1234;

        /// <summary>A year whose weighbridge settings name the indicator model and the scale's port (stored before a
        /// weighbridge form is built), with ticket types 11 (purchase: full, then empty), 30 (sale: empty, then full)
        /// and 12 (one weighing, full), the cash moien (tbl_mirilor 5), a good, a party and a registered truck of empty weight 4340.</summary>
        static void ScaleYear(string model, bool binary, string port = "/tmp/ttyScaleB")
        {
            // Weighbridge settings must be stored before a weighbridge form is built, so they come
            // straight after the fresh year.
            FreshYear();
            using (var db = new DatabaseContext())
            {
                // Serial settings of 9600 baud, 8 data bits, no parity and one stop bit.
                // read_binary picks between text and binary reading of the indicator.
                db.tbl_baskool_setting.Add(new tbl_baskool_setting { Name_baskul = model, Port_Name = port, Baud_Rate = "9600", Data_Bit = "8", Parity = "None", Stop_Bit = "One", Delay_time = "300", read_binary = binary, id_tbl_sale_mali_FK = Y });
                // Types 11, 30 and 12. Each gets an invoice setting and a weighbridge type that
                // share the same number and name.
                foreach (var noe in new[] { 11, 30, 12 })
                {
                    // Every type posts to the goods accounts with a voucher (sanad_darad), which
                    // the voucher-number test relies on.
                    db.tbl_setting.Add(new tbl_setting { noe_faktor = noe, name_vorodi_or_khoroji = "باسکول " + noe, id_tbl_tafsili_Fk = Session.AzKala, ta_id_tbl_tafsili_FK = Session.TaKala, sanad_darad = true, system_cod = 60010001, id_tbl_sale_mali_FK = Y });
                    // Type 12 takes one weighing. Types 11 and 12 weigh full first, and type 30
                    // weighs empty first.
                    db.tbl_baskool_noe_sabt.Add(new tbl_baskool_noe_sabt { noe_baskool = noe, name = "باسکول " + noe, two_wazn = noe != 12, first_wazn_por = noe != 30, first_wazn_khali = noe == 30, id_tbl_sale_mali_FK = Y });
                }
                // The goods' moien is its id rounded down to thousands, so an id such as 12345678
                // would give 12345000.
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Goods, name = "گندم", id_tbl_moien_fk = Math.Truncate(Goods / 1000) * 1000, id_tbl_sale_mali_FK = Y });
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Party, name = "طرف حساب", id_tbl_moien_fk = 1003, id_tbl_sale_mali_FK = Y });
                // The cash moien, tbl_mirilor 5, at account 1001.
                db.tbl_mirilor.Add(new tbl_mirilor { id_tbl_mirilor = 5, name_sarfasl = "صندوق", reng_moien_FK = 1001, id_tbl_sale_mali_FK = Y });
                // The registered truck: owner Party, empty weight 4340. A full weighing of 12340
                // then nets 8000.
                db.tbl_add_rannandeh.Add(new tbl_add_rannandeh { shomareh_mashin = Truck, name_ranandeh = "راننده", cod_taraf = Party, cod_meli = 1234567890, wazn_khali = 4340, noe_khodro = "کامیون", id_tbl_sale_mali_FK = Y });
                // All settings and accounts go in one save, before start_date is set.
                db.SaveChanges();
            }
            // Fixes the working date that the weighbridge forms stamp on tickets and invoices.
            frm_main.start_date = "1403/05/01";
        }

        /// <summary>frm_sabt_baskool as frm_main.show_baskool opens it; the truck's plate entered.</summary>
        static frm_sabt_baskool Ticket(int noe)
        {
            // The ticket form reads its type and state from static fields. All of them are reset
            // here, so values left by an earlier form or test do not leak into a new ticket.
            frm_sabt_baskool.noe_baskool = noe;
            frm_sabt_baskool.lable_name = "باسکول " + noe;
            frm_sabt_baskool.is_edit = false;
            frm_sabt_baskool.sh_factor = 0;
            frm_sabt_baskool.sh_mashin = 0;
            // The edit form's static invoice numbers are cleared too, since the ticket form works
            // alongside it.
            frm_edit_baskool_sabt.sh_factor = 0;
            frm_edit_baskool_sabt.sh_factor_anbar = 0;
            // Built after the statics are set, because the form reads them.
            var form = new frm_sabt_baskool();
            form.Show();
            // Typing the plate alone loads nothing. The Leave handler is called directly, because
            // focus never moves in the test, and it fills the truck's party and empty weight.
            Set(form, "txt_shomareh_mashin", Truck.ToString());
            Ui.Call(form, "Txt_shomareh_mashin_Leave", form, EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// One weighing through a new ticket form. first marks the first of a two-weighing ticket,
        /// which saves to tbl_temp_baskool, while the second completes the ticket and its invoice.
        /// </summary>
        static void Weigh(int noe, decimal weight, bool first)
        {
            // The weight is sent before the form opens, so its port read can pick it up.
            Scale("PU800", weight);
            // Messages during the weighing, such as the print question, are answered by the
            // Dialogs scope.
            using (new Dialogs())
            {
                var form = Ticket(noe);
                // Goods and a rate of 500 are typed only at the first weighing. The second takes
                // them from the pending ticket.
                if (first)
                {
                    Set(form, "txt_cod", Goods.ToString());
                    Set(form, "txt_nerkh", "500");
                }
                // Waits until the weight box shows the exact weight, for example "12340" for
                // 12340m, before saving.
                Assert.True(Until(() => Ui.Get<Control>(form, "nWazn").Text == weight.ToString()), "the ticket did not show the scale's weight " + weight);
                // Saves the weighing. The first weighing leaves one pending row, and the second
                // removes it and writes the ticket and invoice.
                Ui.Click(form, "_btn_save_Click");
                form.Close();
                // Close and then Dispose, so the form's closing handlers run and its port is
                // released before the next form opens.
                form.Dispose();
            }
        }

        /// <summary>
        /// PU800 is read as text and PU605 as binary. Both must show the same weight in the
        /// settings form's test reading.
        /// </summary>
        [Theory]
        [InlineData("PU800", false)]
        [InlineData("PU605", true)]
        public void The_settings_test_reading_shows_the_weight_the_indicator_sends(string model, bool binary)
        {
            // The model and binary flag are stored before the settings form opens.
            ScaleYear(model, binary);
            Scale(model, 12340);
            using (new Dialogs())
            {
                var form = new frm_baskool_setting();
                form.Show();
                // On failure the message names the model and what the box showed.
                Assert.True(Until(() => Ui.Get<Control>(form, "nWazn").Text == "12340"), model + " showed " + Ui.Get<Control>(form, "nWazn").Text);
                form.Close();
                form.Dispose();
            }
            // The settings form also keeps the reading in its static test_number.
            Assert.Equal(12340m, frm_baskool_setting.test_number);
        }

        /// <summary>
        /// Both orders give the same ticket: full 12340, empty 4340, net 12340 − 4340 = 8000 and
        /// amount 8000 × 500 = 4,000,000. The invoice has one line of 8000 at 500.
        /// </summary>
        [Theory]
        [InlineData(11, 12340, 4340)] // purchase: full, then empty
        [InlineData(30, 4340, 12340)] // sale: empty, then full
        public void A_ticket_by_weighbridge_records_the_net_weight_on_the_ticket_and_the_invoice(int noe, decimal first, decimal second)
        {
            ScaleYear("PU800", false);
            Weigh(noe, first, true);
            // After the first weighing, exactly one pending ticket exists.
            using (var db = new DatabaseContext())
                Assert.Single(db.tbl_temp_baskool.ToList());
            Weigh(noe, second, false);

            using (var db = new DatabaseContext())
            {
                // Completing the ticket removes its pending row.
                Assert.Empty(db.tbl_temp_baskool.ToList());
                var ticket = Assert.Single(db.tbl_baskool_sabt.ToList());
                Assert.Equal(new decimal?[] { 12340, 4340, 8000, 4000000 }, new[] { ticket.wazn_por, ticket.wazn_khali, ticket.wazn_khales, ticket.mablagh_khales });
                // The invoice is linked to the ticket through id_baskool_FK and takes the
                // weighbridge type as its invoice type.
                var invoice = Assert.Single(db.tbl_factor.Where(n => n.id_baskool_FK == ticket.id).ToList());
                Assert.Equal(noe, invoice.noe_faktor_FK);
                var line = Assert.Single(db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == invoice.id_tbl_factor).ToList());
                Assert.Equal(new decimal?[] { Goods, 8000, 500 }, new[] { line.id_tbl_tafsili_Fk, line.tedad, line.nerkh });
            }
        }

        /// <summary>
        /// Another machine holds voucher number 1 in tbl_net. Completing the sale ticket posts both
        /// accounting lines under voucher 2 and leaves only the other machine's reservation.
        /// </summary>
        [Fact]
        public void A_sale_ticket_completed_while_another_station_holds_the_next_voucher_number_posts_under_the_number_after_it()
        {
            ScaleYear("PU800", false);
            Weigh(30, 4340, true);
            using (var db = new DatabaseContext())
            {
                // A reservation by another machine and user for voucher 1 in this year.
                db.tbl_net.Add(new tbl_net { id_tbl_sale_mali_FK = Y, mashin = "OTHER-PC", karbar = "other", sh_sanad = 1 });
                db.SaveChanges();
            }
            Weigh(30, 12340, false);

            using (var db = new DatabaseContext())
            {
                // Exactly two voucher lines in the year, both numbered 2.
                Assert.Equal(new decimal[] { 2, 2 }, db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == Y).Select(n => n.sh_sanad).ToArray());
                // No reservation of this machine is left behind after posting.
                Assert.Equal(new[] { "OTHER-PC" }, db.tbl_net.Select(n => n.mashin).ToArray());
            }
        }

        /// <summary>
        /// With no party and no empty weight on the truck, the ticket shows an empty party box and
        /// an empty weight of "0".
        /// </summary>
        [Fact]
        public void A_truck_registered_without_party_or_empty_weight_is_weighed_with_no_party_and_an_empty_weight_of_zero()
        {
            ScaleYear("PU800", false);
            using (var db = new DatabaseContext())
            {
                var truck = db.tbl_add_rannandeh.Single();
                truck.cod_taraf = null;
                truck.wazn_khali = null;
                // A bare detail row for the goods in this year.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Goods, id_tbl_sale_mali_FK = Y });
                db.SaveChanges();
            }
            using (new Dialogs())
            {
                // Type 12 takes one weighing, so no pending ticket is involved.
                var form = Ticket(12);
                Set(form, "txt_cod", Goods.ToString());
                // The goods code's Leave handler is called by hand, as focus does not move in the
                // test.
                Ui.Call(form, "Txt_cod_Leave", form, EventArgs.Empty);
                // Both boxes are read after the goods' Leave handler has run.
                Assert.Equal(("", "0"), (Ui.Get<Control>(form, "txt_cod_taraf").Text, Ui.Get<Control>(form, "wazn_khali").Text));
                form.Close();
                form.Dispose();
            }
        }

        /// <summary>
        /// When the scale's port cannot be opened, the ticket warns at opening. A weight typed in
        /// the hand-entry window is then saved, marked as entered by hand.
        /// </summary>
        [Fact]
        public void A_weight_typed_by_hand_is_used_when_the_scales_port_cannot_be_opened()
        {
            // A port path no device answers on.
            ScaleYear("PU800", false, port: "/tmp/ttyNoScale");
            frm_sabt_baskool form;
            // The Dialogs scope records the warning shown while the form opens.
            using (var d = new Dialogs())
            {
                form = Ticket(12);
                Assert.Contains(d.Texts, t => t.Contains("وصل نمیشه"));
            }
            Set(form, "txt_cod", Goods.ToString());
            Set(form, "txt_nerkh", "500");
            // The timer fires on the message loop while the menu handler below is still running.
            // It finds the weight-entry window once that is open.
            var typing = new Timer { Interval = 50 };
            typing.Tick += (s, e) =>
            {
                // The weight window may not be open yet on an early tick, so the tick just
                // returns.
                var w = Application.OpenForms.OfType<frm_add_wazn>().FirstOrDefault();
                if (w == null) return;
                // Stopped first, so a later tick cannot type into the window again.
                typing.Stop();
                // A full weight of 12340 against the truck's 4340 gives a net of 8000.
                Set(w, "txt_wazn", "12340");
                Ui.Click(w, "_btn_save_Click");
            };
            typing.Start();
            // The menu item for entering the full weight by hand, which opens frm_add_wazn.
            Ui.Click(form, "استفادهازوزنپربهصورتدستیToolStripMenuItem_Click");
            // The timer is disposed once the menu handler has returned.
            typing.Dispose();
            using (new Dialogs())
            {
                // Lets the form process the typed weight before saving.
                Ui.Pump(300);
                Ui.Click(form, "_btn_save_Click");
                form.Close();
                form.Dispose();
            }

            using (var db = new DatabaseContext())
            {
                var ticket = Assert.Single(db.tbl_baskool_sabt.ToList());
                // sabt_dasti marks the weight as typed by hand.
                Assert.True(ticket.sabt_dasti);
                Assert.Equal(new decimal?[] { 12340, 4340, 8000 }, new[] { ticket.wazn_por, ticket.wazn_khali, ticket.wazn_khales });
                // Single also proves the invoice has exactly one line.
                Assert.Equal(8000m, db.tbl_factor_item.Single().tedad);
            }
        }

        /// <summary>
        /// Goods made by quick entry take their rate from the rate list. A sale ticket of these
        /// goods records 8000 at that rate of 700 on both the ticket and its invoice line.
        /// </summary>
        [Fact]
        public void A_sale_by_weighbridge_of_goods_made_by_quick_entry_takes_their_price_from_the_rate_list()
        {
            ScaleYear("PU800", false);
            using (var db = new DatabaseContext())
            {
                // Quick entry makes new goods under the goods' moien (the id rounded down to
                // thousands).
                db.tbl_pelvevio.Single(n => n.id_tbl_sale_mali_FK == Y).fast_mion_kala = Math.Truncate(Goods / 1000) * 1000;
                db.SaveChanges();
            }
            using (new Dialogs())
            using (var quick = new frm_fast_sabt_kala())
            {
                quick.Show();
                // Quick entry proposes the next code after the existing goods, Goods + 1.
                Assert.Equal((Goods + 1).ToString(), Ui.Get<Control>(quick, "txt_cod").Text);
                Set(quick, "txt_name", "جو");
                Set(quick, "txt_price", "700");
                Ui.Click(quick, "_btn_save_Click");
            }

            // The empty weight is sent before the type-30 ticket opens.
            Scale("PU800", 4340);
            frm_sabt_baskool form;
            using (new Dialogs())
                form = Ticket(30);
            Set(form, "txt_cod", (Goods + 1).ToString());
            // Leaving the party box for the rate box opens the rate list of the goods; Enter takes its first row, and the
            // focus is on the rate box.
            Ui.Get<Control>(form, "txt_cod_taraf").Focus();
            // The rate-list window is handled while it is open. Pressing Enter there takes its
            // first row.
            Ui.WithDialog<frm_nerkh>(() => Ui.Get<Control>(form, "txt_nerkh").Focus(),
                rates => Ui.Call(rates, "lstnerkh_KeyDown", rates, new KeyEventArgs(Keys.Enter)));
            Assert.Equal("700", Ui.Get<Control>(form, "txt_nerkh").Text);
            // Focus must return to the rate box after the list closes.
            Assert.True(Ui.Get<Control>(form, "txt_nerkh").Focused);
            using (new Dialogs())
            {
                // Waits for the empty weight 4340 before saving the first weighing of the new
                // goods.
                Assert.True(Until(() => Ui.Get<Control>(form, "nWazn").Text == "4340"));
                Ui.Click(form, "_btn_save_Click");
                form.Close();
                form.Dispose();
            }
            // The second weighing of 12340 nets 8000.
            Weigh(30, 12340, false);

            using (var db = new DatabaseContext())
            {
                var ticket = Assert.Single(db.tbl_baskool_sabt.ToList());
                // The ticket keeps the quick-entry goods and the rate taken from the list.
                Assert.Equal(new decimal?[] { Goods + 1, 8000, 700 }, new[] { ticket.cod_kala, ticket.wazn_khales, ticket.nerkh });
                var line = Assert.Single(db.tbl_factor_item.ToList());
                Assert.Equal(new decimal?[] { Goods + 1, 8000, 700 }, new[] { line.id_tbl_tafsili_Fk, line.tedad, line.nerkh });
            }
        }

        /// <summary>
        /// Clearing the empty weight on edit saves it as 0, and the net becomes the full weight:
        /// 12340 − 0 = 12340.
        /// </summary>
        [Fact]
        public void A_ticket_edited_with_its_empty_weight_cleared_is_saved_with_an_empty_weight_of_zero()
        {
            ScaleYear("PU800", false);
            using (var db = new DatabaseContext())
            {
                // A finished type-11 ticket numbered 1: 12340 full, 4340 empty, 8000 net.
                db.tbl_baskool_sabt.Add(new tbl_baskool_sabt { sh_factor = 1, noe_factor = 11, cod_kala = Goods, cod_taraf = Party, shomareh_mashin = Truck, date = "1403/05/01", wazn_por = 12340, wazn_khali = 4340, wazn_khales = 8000, nerkh = 500, mablagh_khales = 4000000, time_v = "10:00", time_kh = "10:30", id_tbl_sale_mali_FK = Y });
                db.SaveChanges();
            }
            // The edit form reads the type, edit state and ticket number from these statics.
            frm_sabt_baskool.noe_baskool = 11;
            // is_edit is static and shared, so the finally block clears it.
            frm_sabt_baskool.is_edit = true;
            frm_edit_baskool_sabt.sh_factor = 1;
            try
            {
                using (new Dialogs())
                using (var form = new frm_edit_baskool_sabt())
                {
                    form.Show();
                    Set(form, "txt_wazn_khali", "");
                    // The edit is saved with the empty-weight box blank.
                    Ui.Click(form, "_btn_edit_Click");
                }
            }
            finally
            {
                frm_sabt_baskool.is_edit = false;
            }
            using (var db = new DatabaseContext())
            {
                var ticket = db.tbl_baskool_sabt.Single();
                Assert.Equal(new decimal?[] { 12340, 0, 12340 }, new[] { ticket.wazn_por, ticket.wazn_khali, ticket.wazn_khales });
            }
        }

        /// <summary>
        /// A print layout named "baskool" for type 30 is made first. Completing a sale ticket then
        /// prints a slip with that ticket's figures, and print count 1 is stored on the ticket.
        /// </summary>
        [Fact]
        public void The_weigh_slip_prints_the_tickets_figures_with_the_print_layout_defined_for_its_type()
        {
            ScaleYear("PU800", false);
            using (var db = new DatabaseContext())
            {
                // The company name the slip can show.
                db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Y).co_name = "باسکول نمونه";
                db.SaveChanges();
            }
            using (var layouts = new frm_factor_print())
            {
                layouts.Show();
                // The layout window is handled while the add handler has it open.
                Ui.WithDialog<frm_add_factor_print>(() => Ui.Click(layouts, "_btn_add_Click"), layout =>
                {
                    // The layout applies to type 30, the type of the tickets weighed below.
                    Set(layout, "txt_noe_factor", "30");
                    Set(layout, "txt_shomare_chap_factor", "baskool");
                    using (new Dialogs())
                        Ui.Click(layout, "_btn_save_Click");
                });
            }

            // The first weighing stores a pending row with its entry time.
            Weigh(30, 4340, true);
            using (var db = new DatabaseContext())
            {
                // The entry time is changed before the ticket completes, so the slip's entry time
                // is proven to come from this pending row.
                db.tbl_temp_baskool.Single().time_v = "08:00:00 AM"; // the truck came in earlier
                db.SaveChanges();
            }
            Weigh(30, 12340, false); // its print question is answered yes

            // The slip viewer is found by its type name among the open windows, and Single proves
            // exactly one is open.
            var slip = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "StiViewerForm");
            // Collects the text of a control and all its children recursively, one text per line.
            string shown(Control c) => c.Text + "\n" + string.Concat(c.Controls.Cast<Control>().Select(shown));
            string text = shown(slip);
            slip.Dispose();
            Assert.StartsWith("قبض باسکول", slip.Text);
            // Each figure follows from the weighings: 12340 − 4340 = 8000 and 8000 × 500 =
            // 4,000,000, shown with thousands separators.
            foreach (var figure in new[] { "شماره قبض: 1", "وزن پر: 12340", "وزن خالی: 4340", "وزن خالص: 8000", "نرخ: 500", "مبلغ: 4,000,000", "کالا: گندم", "ساعت ورود: 08:00:00 AM" })
                Assert.Contains(figure, text);
            using (var db = new DatabaseContext())
                Assert.Equal(1m, db.tbl_baskool_sabt.Single().sum_chap);
        }

        /// <summary>
        /// Of three tickets, the report for type 11 lists only tickets 1 and 2. Its total net is
        /// 8000 + 6000 = 14000.
        /// </summary>
        [Fact]
        public void The_daily_weighbridge_report_lists_the_tickets_of_the_chosen_type()
        {
            ScaleYear("PU800", false);
            using (var db = new DatabaseContext())
            {
                // Ticket 1 exists in both types 11 and 30, so the listing must filter by type and
                // not by number alone.
                foreach (var (sh, noe, khales) in new[] { (1m, 11m, 8000m), (2m, 11m, 6000m), (1m, 30m, 5000m) })
                    db.tbl_baskool_sabt.Add(new tbl_baskool_sabt { sh_factor = sh, noe_factor = noe, cod_kala = Goods, cod_taraf = Party, shomareh_mashin = Truck, date = "1403/05/01", wazn_por = khales + 4340, wazn_khali = 4340, wazn_khales = khales, nerkh = 500, mablagh_khales = khales * 500, time_v = "10:00", time_kh = "10:30", id_tbl_sale_mali_FK = Y });
                db.SaveChanges();
            }

            var form = new frm_rpt_gozareshat_roozane_in_baskool();
            using (new Dialogs())
            {
                form.Show();
                Set(form, "txt_noe_factor", "11");
                Ui.Click(form, "_btn_select_Click");
                var grid = Ui.Get<Telerik.WinControls.UI.RadGridView>(form, "dg");
                // Rows are read in the grid's order and must come out as 1 and then 2.
                Assert.Equal(new[] { 1m, 2m }, grid.ChildRows.Select(r => Convert.ToDecimal(r.Cells["sh_factor"].Value)));
                // Thousands separators are removed before the total is parsed.
                Assert.Equal(14000m, decimal.Parse(Ui.Get<Control>(form, "txt_sum_tedad").Text.Replace(",", "")));
                form.Dispose();
            }
        }

        /// <summary>
        /// Ticket 1 exists in types 11 and 30. After the report ran for type 11, changing the type
        /// box does not change which ticket the delete removes.
        /// </summary>
        [Fact]
        public void A_ticket_deleted_from_the_daily_weighbridge_report_is_the_one_of_the_type_the_report_was_run_for()
        {
            ScaleYear("PU800", false);
            using (var db = new DatabaseContext())
            {
                // Same ticket number in two types.
                foreach (var (sh, noe) in new[] { (1m, 11m), (1m, 30m) })
                    db.tbl_baskool_sabt.Add(new tbl_baskool_sabt { sh_factor = sh, noe_factor = noe, cod_kala = Goods, cod_taraf = Party, shomareh_mashin = Truck, date = "1403/05/01", wazn_por = 12340, wazn_khali = 4340, wazn_khales = 8000, nerkh = 500, mablagh_khales = 4000000, time_v = "10:00", time_kh = "10:30", id_tbl_sale_mali_FK = Y });
                db.SaveChanges();
            }

            var form = new frm_rpt_gozareshat_roozane_in_baskool();
            using (new Dialogs())
            {
                form.Show();
                Set(form, "txt_noe_factor", "11");
                Ui.Click(form, "_btn_select_Click");
                // The type box is changed after the report ran; the row deleted is still ticket 1 of type 11.
                Set(form, "txt_noe_factor", "30");
                // Deletes the selected row after the type box was changed.
                Ui.Click(form, "_btn_delete_Click");
                form.Dispose();
            }
            using (var db = new DatabaseContext())
                Assert.Equal(30m, db.tbl_baskool_sabt.Single().noe_factor);
        }

        /// <summary>
        /// With SMS on, deleting a ticket from the report sends the deletion template to the
        /// company's mobile and removes the ticket.
        /// </summary>
        [Fact]
        public void A_ticket_deleted_from_the_daily_weighbridge_report_with_sms_on_sends_the_deletion_sms_to_the_companys_mobile()
        {
            ScaleYear("PU800", false);
            // A random mobile number, so the SMS endpoint's sent list can be matched to this run
            // alone.
            string mobile = "0912" + new Random().Next(1000000, 9999999);
            using (var db = new DatabaseContext())
            {
                db.tbl_baskool_sabt.Add(new tbl_baskool_sabt { sh_factor = 1, noe_factor = 11, cod_kala = Goods, cod_taraf = Party, shomareh_mashin = Truck, date = "1403/05/01", wazn_por = 12340, wazn_khali = 4340, wazn_khales = 8000, nerkh = 500, mablagh_khales = 4000000, time_v = "10:00", time_kh = "10:30", id_tbl_sale_mali_FK = Y });
                // SMS settings point at the local endpoint, with a template name for deleted
                // invoices.
                db.tbl_sms_setting.Add(new tbl_sms_setting { RestClient = "http://127.0.0.1:16300/v2/send/verify", apikey = "key-test", type_sms = 1, number_from = "3000", template_send_facotor_deleted = "deleted", id_tbl_sale_mali_FK = Y });
                db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == Y).co_mob = mobile;
                db.SaveChanges();
            }
            // The SMS flag is static program state, so the finally block turns it off again.
            frm_login._pelvevio[0].active_sms = true;
            try
            {
                var form = new frm_rpt_gozareshat_roozane_in_baskool();
                using (new Dialogs())
                {
                    form.Show();
                    Set(form, "txt_noe_factor", "11");
                    Ui.Click(form, "_btn_select_Click");
                    Ui.Click(form, "_btn_delete_Click");
                    form.Dispose();
                }
            }
            finally { frm_login._pelvevio[0].active_sms = false; }
            // UTF-8 decoding, so the sent list comes back as written.
            using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                // The last SMS recorded for this test's mobile, or null if none yet.
                JToken sent() => JArray.Parse(web.DownloadString("http://127.0.0.1:16300/v2/sent")).LastOrDefault(s => (string)s["receptor"] == mobile);
                // Polled for up to 3 s, giving the send time to reach the endpoint.
                Assert.True(Until(() => sent() != null), "no deletion sms sent to " + mobile);
                Assert.Equal("deleted", (string)sent()["template"]);
            }
            using (var db = new DatabaseContext())
                Assert.Empty(db.tbl_baskool_sabt.ToList());
        }

        // ---- income entry ----

        [Fact]
        public void An_income_entry_keeps_its_counter_line_at_the_income_lines_id_plus_one_when_saved_and_edited()
        {
            // Income entry saves an income line and its counter line. The counter line's id is the
            // income line's id plus one, and the edit form reads the counter account back from
            // that line.
            FreshYear();
            // Income account under moien 60101000. Cash is the counter account typed as the other
            // side.
            const decimal Income = 60101009, Cash = 10101001;
            using (var db = new DatabaseContext())
            {
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Income, name = "درآمد خدمات", id_tbl_moien_fk = 60101000, id_tbl_sale_mali_FK = Y });
                db.SaveChanges();
            }
            // The edit form reads the counter account back from the line whose id is the income line's plus one.
            for (int edit = 0; edit < 2; edit++)
            {
                // The first pass saves the entry (is_edit false), and the second edits the same
                // voucher 1 (is_edit true).
                frm_sabt_automatic_daramad.is_edit = edit == 1;
                var f = new frm_sabt_automatic_daramad();
                f.Show();
                Set(f, "txt_sh_sanad", "1");
                // The working date and the voucher date are both set to 1403/02/10.
                Set(f, "txt_date_sanad", frm_main.start_date = "1403/02/10");
                Set(f, "txt_cod_daramad", Income.ToString());
                Set(f, "txt_cod_taraf_daramad", Cash.ToString());
                Set(f, "txt_number", "1000000");
                using (new Dialogs())
                    Ui.Click(f, edit == 0 ? "_btn_save_Click" : "_btn_edit_Click");
                f.Dispose();
                using (var db = new DatabaseContext())
                {
                    var lines = db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == Y && n.sh_sanad == 1).ToList();
                    // The income line is the one with a credit amount.
                    var income = lines.Single(n => n.mab_bes > 0);
                    // Looks up the line whose id is the income line's plus one and checks that it
                    // holds the cash account.
                    Assert.Equal((Income, Cash), (income.id_tbl_tafsili_FK.Value, lines.Single(n => n.id_yekta_tbl_hesab == income.id_yekta_tbl_hesab + 1).id_tbl_tafsili_FK.Value));
                }
            }
        }

        /// <summary>
        /// In network mode, leaving the voucher-number box twice reserves number 1 only once for
        /// this machine, without any message.
        /// </summary>
        [Fact]
        public void In_network_mode_an_income_entrys_number_stays_reserved_once_by_this_machine_when_its_box_is_left_again()
        {
            FreshYear();
            // The network flag is static, so the finally block clears it.
            frm_login._pelvevio[0].net = true;
            try
            {
                frm_sabt_automatic_daramad.is_edit = false;
                var f = new frm_sabt_automatic_daramad();
                f.Show();
                using (var d = new Dialogs())
                {
                    // Leaving the box twice in a row is the case under test.
                    Ui.Call(f, "txt_sh_sanad_Leave", f, EventArgs.Empty);
                    Ui.Call(f, "txt_sh_sanad_Leave", f, EventArgs.Empty);
                    // Pumps any messages the handlers queued before the recorded texts are
                    // checked.
                    Ui.Pump();
                    Assert.Empty(d.Texts);
                }
                // The box keeps number 1.
                Assert.Equal("1", Ui.Get<Control>(f, "txt_sh_sanad").Text);
                using (var db = new DatabaseContext())
                    Assert.Equal(new decimal?[] { 1 }, db.tbl_net.Select(n => n.sh_sanad).ToArray());
                f.Dispose();
            }
            finally { frm_login._pelvevio[0].net = false; }
        }
    }
}
