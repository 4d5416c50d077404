/*
 * Each test drives one of the program's forms on a freshly reset database and then checks what the
 * form stored. A test logs in, sets the static fields the forms read, shows the form, and types
 * into its controls by name. It calls the form's handlers by name through Ui, with a Dialogs scope
 * open meanwhile, and then reads the rows back through a new DatabaseContext. Because the state
 * lives in statics and one shared database, the class sits in the "db" collection, which xUnit
 * does not run in parallel with the other tests of that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Xunit;

namespace Classic.Tests
{
    // A new year made with the login's frm_add_sale_mali (Session.Login) and its base
    // configuration: the jobs of a new user on it, with only the user's own accounts added.
    [Collection("db")]
    public class BaseConfigTests
    {
        /// <summary>
        /// Customer and Supplier are account codes under the ledgers NewYear gives them (10301000
        /// and 30102000). Rice and Oil are the first two codes from Session.AzKala.
        /// </summary>
        const decimal Customer = 10301091, Supplier = 30102001, Rice = Session.AzKala, Oil = Session.AzKala + 1;
        // The accounts the base configuration posts invoices to.
        const decimal Sales = 60101001, SalesDiscount = 60301001, Purchases = 80101001, PurchaseDiscount = 80301001;

        /// <summary>A new year with a customer, a supplier and two goods, defined under the ledgers it starts with.</summary>
        static void NewYear()
        {
            // The database is reset before logging in, so every test starts from the same chart
            // and year.
            TestDb.Fresh();
            Session.Login();
            // Set before any form is created, since the forms read these statics; an empty range
            // list gives the range checks nothing to hold.
            frm_main.start_date = "1403/02/01";
            frm_main.lst_tbl_range = new List<tbl_range>();
            using (var db = new DatabaseContext())
            {
                // The program's own database setup runs on the fresh database before the test's
                // accounts are added to it.
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                // Both goods go under ledger 10501000, and each account is open and belongs to the
                // logged-in year.
                foreach (var (cod, name, moien) in new[] { (Customer, "علی رضایی", 10301000m), (Supplier, "پخش البرز", 30102000m), (Rice, "برنج", 10501000m), (Oil, "روغن", 10501000m) })
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = cod, name = name, id_tbl_moien_fk = moien, C_closed = false, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
        }

        /// <summary>Fills an invoice into frm_factor, opened as frm_main opens it, with an invoice discount, and saves it.</summary>
        static void SaveInvoice(decimal noe, decimal party, decimal discount, params (decimal kala, decimal tedad, decimal nerkh)[] items)
        {
            // The invoice type (1 is the purchase and 21 the sale in the tests below), new-invoice
            // mode and number are set on statics before the form is constructed.
            frm_factor.noe_faktor = noe;
            frm_factor.is_edit = false;
            frm_factor.sh_factor = 0;
            var f = new frm_factor();
            using (var d = new Dialogs { Answer = DialogResult.No }) // no print
            {
                f.Show();
                Ui.Get<Control>(f, "txt_date_factor").Text = "1403/02/01";
                // The party is given by its code and by the name the program's own lookup returns
                // for that code.
                Ui.Get<Control>(f, "lbl_cod_taraf").Text = party.ToString();
                Ui.Get<Control>(f, "txt_name_sarfasl").Text = Class_pelvevio.name_by_id_in_tbl_tafsili(party);
                var g = Ui.Get<DataGridView>(f, "dg_factor");
                foreach (var it in items)
                {
                    // Rows.Add returns the index of the row it added, and that row's cells are
                    // filled by column name.
                    var r = g.Rows[g.Rows.Add()];
                    r.Cells["dg_id_tbl_tafsili_Fk"].Value = it.kala;
                    r.Cells["dg_name_tbl_tafsili_Fk"].Value = Class_pelvevio.name_by_id_in_tbl_tafsili(it.kala);
                    r.Cells["dg_tedad"].Value = it.tedad;
                    r.Cells["dg_nerkh"].Value = it.nerkh;
                }
                Ui.Call(f, "check_ing_calculate_row_totals"); // the lines' totals, as typing them works them out
                Ui.Get<Control>(f, "txt_rial_takhfif").Text = discount.ToString();
                // The focus moves to the save button before its handler runs, as a real click on
                // it would move it.
                Ui.Get<Control>(f, "_btn_save").Focus();
                Ui.Click(f, "_btn_save_Click");
                Ui.Pump(100);
                // The texts shown while saving must include the save confirmation, or the invoice
                // was not stored.
                Assert.Contains(d.Texts, t => t.Contains("ثبت شد"));
            }
            f.Dispose();
        }

        /// <summary>
        /// Single throws unless exactly one invoice of the type exists, so each test saves each
        /// type at most once. The invoice's ledger lines are then read by its id.
        /// </summary>
        static List<tbl_hesab> Lines(decimal noe)
        {
            using (var db = new DatabaseContext())
            {
                decimal id = db.tbl_factor.Single(n => n.noe_faktor_FK == noe).id_tbl_factor;
                return db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == id).ToList();
            }
        }

        /// <summary>
        /// The balance is debit minus credit, with a missing amount counted as 0. A supplier
        /// credited 950000 gives -950000.
        /// </summary>
        static decimal Balance(List<tbl_hesab> lines, decimal cod) => lines.Where(n => n.id_tbl_tafsili_FK == cod).Sum(n => (n.mab_bed ?? 0) - (n.mab_bes ?? 0));

        [Fact]
        public void frm_sarfasl_opens_on_the_chart_and_adds_a_customer_under_the_debtors_ledger()
        {
            TestDb.Fresh();
            Session.Login();
            frm_main.start_date = "1403/02/01";
            var f = new frm_sarfasl();
            using (new Dialogs { Answer = DialogResult.No }) // no details
            {
                f.Show();
                // The row is chosen by the code in its first cell (Single throws if no row has
                // it), and the grid's CellClick handler is then called for that row, as a click
                // would.
                void Pick(string grid, decimal cod)
                {
                    var g = Ui.Get<DataGridView>(f, grid);
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells[0].Value) == cod).Cells[0];
                    Ui.Call(f, grid + "_CellClick", g, new DataGridViewCellEventArgs(0, g.CurrentRow.Index));
                }
                // The picks walk down the chart: group, then column, then ledger 10301000.
                Pick("dg_group", 10000000);
                Pick("dg_col", 10300000);
                Pick("dg_moien", 10301000);
                Ui.Click(f, "btn_add_tafsil_Click");
                // The suggested code is the next after 10301090, an account the shipped chart
                // already holds (the next test picks it).
                Assert.Equal("10301091", Ui.Get<Control>(f, "txt_cod_tafsil").Text);
                Ui.Get<Control>(f, "txt_name_tafsil").Text = "علی رضایی";
                Ui.Click(f, "btn_save_tafsil_Click");
            }
            f.Dispose();
            using (var db = new DatabaseContext())
                Assert.Equal(10301000m, db.tbl_tafsil.Single(n => n.name == "علی رضایی").id_tbl_moien_fk);
        }

        [Fact]
        public void Each_search_button_of_the_several_parties_dialog_fills_its_own_row()
        {
            TestDb.Fresh();
            Session.Login();
            frm_main.lst_tbl_range = new List<tbl_range>();
            frm_factor.is_edit = false;
            using (var f = new frm_show_MultiCodTaraf())
            {
                f.Show();
                // The buttons of rows 4 and 7, each picking an account of the shipped chart in the search.
                foreach (var (button, cod) in new[] { ("buttonX3", 10101001m), ("buttonX4", 10301090m) })
                    Ui.WithDialog<Frm_Search>(() => Ui.Get<Button>(f, button).PerformClick(), search =>
                    {
                        // The row with the wanted account is made current on its name column, and
                        // the dialog's select handler takes it.
                        var g = Ui.Get<DataGridView>(search, "dgv_search");
                        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToDecimal(r.Cells["id_tbl_tafsil"].Value) == cod).Cells["name"];
                        Ui.Click(search, "btn_select_Click");
                    });
                // Each button's pick lands only in its own row's code box.
                Assert.Equal(("10101001", "10301090"), (Ui.Get<Control>(f, "txt_cod_4").Text, Ui.Get<Control>(f, "txt_cod_7").Text));
            }
        }

        [Fact]
        public void A_new_accounts_details_keep_the_groups_picked_and_a_group_search_left_unpicked_keeps_the_main_group()
        {
            NewYear();
            using (var db = new DatabaseContext())
            {
                db.group_asli.Add(new tbl_group_asli { cod = 101, name = "خوراکی", id_tbl_sale_mali_FK = Session.Year });
                db.tbl_tafkik_group.Add(new tbl_tafkik_group { id_tbl_tafkiki_group = 1, cod = 101, name = "برنج ها", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            frm_tafsili_detail.id_tafsili = Customer;
            frm_tafsili_detail.kala_name = "علی رضایی";
            var f = new frm_tafsili_detail();
            f.Show();
            // A search dialog is opened from the form's button and then answered with one of its
            // own handlers.
            void Search(string button, string answer) => Ui.WithDialog<frm_search_groups>(() => Ui.Click(f, button), s => Ui.Click(s, answer));
            Search("btn_search_asli_Click", "_btn_select_Click");
            // The main group search is opened again and left without a pick, so the main group
            // chosen before must stay.
            Search("btn_search_asli_Click", "Btn_Exit__Click");
            Search("btn_search_faree_Click", "_btn_select_Click");
            using (new Dialogs())
                Ui.Click(f, "_btn_save_Click");
            f.Dispose();
            using (var db = new DatabaseContext())
            {
                var end = db.tbl_tafsil_end.Single(n => n.id_tbl_tafsil_FK == Customer && n.id_tbl_sale_mali_FK == Session.Year);
                // Main group 101 comes from the first search, and sub group 1 comes from the last.
                Assert.Equal((101m, 1m), (end.id_group_asli, end.id_tbl_tafkiki_group_FK));
            }
        }

        [Fact]
        public void The_search_by_specs_lists_each_good_with_specs_once_with_or_without_a_barcode()
        {
            NewYear();
            using (var db = new DatabaseContext())
            {
                // Rice has specs and a barcode while Oil has specs and none, so both branches of
                // the search are covered.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Rice, moshakhasat = "دانه بلند", barcode = 444555, id_tbl_sale_mali_FK = Session.Year });
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Oil, moshakhasat = "مایع", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            using (new Dialogs())
            using (var f = new Frm_Search())
            {
                f.Show();
                Ui.Click(f, "براساسمشخصاتفنیToolStripMenuItem_Click");
                // Choosing the search again must not add its rows a second time.
                Ui.Click(f, "براساسمشخصاتفنیToolStripMenuItem_Click"); // chosen again
                var rows = Ui.Get<DataGridView>(f, "dgv_search").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["id_tbl_tafsil"].Value));
                // Sorted first, so the grid's order does not matter, and an exact match proves
                // each good appears once.
                Assert.Equal(new[] { Rice, Oil }, rows.OrderBy(n => n));
            }
        }

        [Fact]
        public void A_sale_and_a_purchase_post_balanced_lines_to_the_configured_accounts_with_their_discounts()
        {
            NewYear();
            // Purchase: 10 × 100000 = 1000000 debited to Purchases, and the 50000 discount
            // credited, leaves 950000 credited to the supplier.
            SaveInvoice(1, Supplier, 50000, (Rice, 10, 100000));
            // Sale: 4 × 150000 + 2 × 60000 = 720000 credited to Sales, and the 20000 discount
            // debited, leaves 700000 debited to the customer.
            SaveInvoice(21, Customer, 20000, (Rice, 4, 150000), (Oil, 2, 60000));

            var purchase = Lines(1);
            Assert.Equal(purchase.Sum(n => n.mab_bed), purchase.Sum(n => n.mab_bes));
            Assert.Equal(1000000m, Balance(purchase, Purchases));
            Assert.Equal(-50000m, Balance(purchase, PurchaseDiscount));
            Assert.Equal(-950000m, Balance(purchase, Supplier));

            var sale = Lines(21);
            Assert.Equal(sale.Sum(n => n.mab_bed), sale.Sum(n => n.mab_bes));
            Assert.Equal(-720000m, Balance(sale, Sales));
            Assert.Equal(20000m, Balance(sale, SalesDiscount));
            Assert.Equal(700000m, Balance(sale, Customer));
            // Every line goes to one of the six accounts, so the invoices post to no other
            // account.
            Assert.All(purchase.Concat(sale), n => Assert.Contains(n.id_tbl_tafsili_FK, new decimal?[] { Sales, SalesDiscount, Purchases, PurchaseDiscount, Customer, Supplier }));
        }

        [Fact]
        public void A_bank_is_defined_under_the_bank_ledger()
        {
            TestDb.Fresh();
            Session.Login();
            var f = new frm_add_bank();
            using (var d = new Dialogs())
            {
                f.Show();
                // In the fresh chart the first code suggested under the bank ledger 10102000 is
                // 10102001.
                Assert.Equal("10102001", Ui.Get<Control>(f, "txt_cod").Text);
                Ui.Get<Control>(f, "txt_name").Text = "بانک ملت";
                Ui.Get<Control>(f, "txt_shenaseh").Text = "123456789";
                Ui.Click(f, "_btn_save_Click");
                Assert.Contains(d.Texts, t => t.Contains("ثبت شد"));
            }
            f.Dispose();
            using (var db = new DatabaseContext())
            {
                // The anonymous projection is brought into memory with ToList before the tuple is
                // built, so the tuple is not part of the database query.
                Assert.Equal(("بانک ملت", 10102000m), db.tbl_tafsil.Where(n => n.id_tbl_tafsil == 10102001).Select(n => new { n.name, n.id_tbl_moien_fk }).ToList().Select(n => (n.name, n.id_tbl_moien_fk)).Single());
                Assert.Equal("123456789", db.tbl_tafsil_end.Single(n => n.id_tbl_tafsil_FK == 10102001).shenaseh);
            }
        }

        [Fact]
        public void A_main_group_given_a_new_code_keeps_its_sub_groups()
        {
            TestDb.Fresh();
            Session.Login();
            using (var db = new DatabaseContext())
            {
                db.group_asli.Add(new tbl_group_asli { cod = 101, name = "خوراکی", id_tbl_sale_mali_FK = Session.Year });
                db.tbl_tafkik_group.Add(new tbl_tafkik_group { id_tbl_tafkiki_group = 1, cod = 101, name = "برنج ها", id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            var f = new frm_group_asli();
            using (new Dialogs())
            {
                f.Show();
                Ui.Click(f, "_btn_edit_Click");
                Ui.Get<Control>(f, "txt_cod_group_asli").Text = "102";
                // The group's code changes from 101 to 102, and the test expects its sub group to
                // follow it.
                Ui.Click(f, "_btn_save_Click");
            }
            f.Dispose();
            using (var db = new DatabaseContext())
            {
                Assert.Equal(102m, db.group_asli.Single().cod);
                Assert.Equal(102m, db.tbl_tafkik_group.Single().cod);
            }
        }

        [Fact]
        public void A_main_group_saved_after_an_edit_with_its_code_box_cleared_stores_nothing()
        {
            TestDb.Fresh();
            Session.Login();
            var f = new frm_add_group();
            using (new Dialogs())
            {
                f.Show();
                Ui.Get<Control>(f, "txt_name").Text = "خوراکی";
                // The first save stores a new group. The second, with code 1 typed, renames that
                // group, and the third, with the code cleared, must store nothing.
                Ui.Click(f, "_btn_save_Click"); // under the suggested code 1
                Ui.Get<Control>(f, "txt_cod").Text = "1";
                Ui.Get<Control>(f, "txt_name").Text = "خوراکی ها";
                Ui.Click(f, "_btn_save_Click"); // the group renamed
                Ui.Get<Control>(f, "txt_cod").Text = "";
                Ui.Get<Control>(f, "txt_name").Text = "نوشیدنی";
                Ui.Click(f, "_btn_save_Click");
            }
            f.Dispose();
            using (var db = new DatabaseContext())
                Assert.Equal(new[] { (1m, "خوراکی ها") }, db.group_asli.ToList().Select(n => (n.cod, n.name)));
        }

        [Fact]
        public void The_weighbridge_and_production_options_turn_on_and_make_their_invoice_types()
        {
            TestDb.Fresh();
            Session.Login();
            frm_main.start_date = "1403/02/01";
            using (var db = new DatabaseContext())
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
            var f = new frm_tanzimat_system();
            using (new Dialogs())
            {
                f.Show();
                Ui.Get<CheckBox>(f, "chk_baskool").Checked = true;
                Ui.Get<CheckBox>(f, "chk_tolidi").Checked = true;
                Ui.Click(f, "_btn_save_Click");
            }
            f.Dispose();
            using (var db = new DatabaseContext())
            {
                var pelvevio = db.tbl_pelvevio.Single(n => n.id_tbl_sale_mali_FK == Session.Year);
                Assert.True(pelvevio.baskool && pelvevio.tolidi);
                Assert.Single(db.tbl_company.Where(n => n.id_tbl_sale_mali_FK == Session.Year)); // the company row the weigh slip reads
                var types = db.tbl_setting.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.noe_faktor != null).ToList();
                // The invoice types beyond Session.InvoiceTypes are exactly those six, each stored
                // once.
                Assert.Equal(new decimal?[] { 5, 11, 12, 24, 30, 31 }, types.Select(n => n.noe_faktor).Where(n => !Session.InvoiceTypes.ContainsKey(n.Value)).OrderBy(n => n));
                // Types 5 and 24 cover the whole goods range, from Session.AzKala to
                // Session.TaKala.
                Assert.All(types.Where(n => n.noe_faktor == 5 || n.noe_faktor == 24), n => Assert.Equal((Session.AzKala, Session.TaKala), (n.id_tbl_tafsili_Fk.Value, n.ta_id_tbl_tafsili_FK.Value)));
                // The weighbridge's sales accounts follow the sales account under the income ledger.
                Assert.Equal(new[] { 60101002m, 60101003m }, types.Where(n => n.noe_faktor == 30 || n.noe_faktor == 31).Select(n => n.system_cod.Value).OrderBy(n => n));
                // Two accounts follow Purchases (80101001) under ledger 80101000.
                Assert.Equal(2, db.tbl_tafsil.Count(n => n.id_tbl_sale_mali_FK == Session.Year && n.id_tbl_moien_fk == 80101000 && n.id_tbl_tafsil > 80101001));
            }
        }

        [Fact]
        public void The_ratios_report_sums_the_posted_invoices_by_the_groups_of_the_chart()
        {
            NewYear();
            SaveInvoice(1, Supplier, 50000, (Rice, 10, 100000));
            SaveInvoice(21, Customer, 20000, (Rice, 4, 150000), (Oil, 2, 60000));
            var f = new frm_rpt_nesbat();
            using (new Dialogs())
            {
                f.Show();
                Ui.Get<Control>(f, "txt_az_date").Text = "1403/02/01";
                Ui.Get<Control>(f, "txt_ta_date").Text = "1403/12/29";
                Ui.Click(f, "_btn_select_Click");
            }
            // Number style with the invariant culture accepts the boxes' thousands separators.
            decimal Box(string name) => decimal.Parse(Ui.Get<Control>(f, name).Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
            // The customer's balance, the supplier's, the sales less their discount, the purchases less theirs.
            Assert.Equal((700000m, -950000m, -700000m, 950000m), (Box("txt_daraei_jari"), Box("txt_bedehihaye_jari"), Box("txt_daramad"), Box("txt_hazineha")));
            // The box's label names its group of the chart.
            Assert.Equal("دارایی های جاری", Ui.Get<Control>(f, "lbl_daraei_jari").Text);
            f.Dispose();
        }

        [Fact]
        public void The_treasury_report_lists_a_cheque_received_on_the_received_cheques_account()
        {
            NewYear();
            using (var db = new DatabaseContext())
            {
                // One cheque of 3000000 is posted as a document: debited to 10201001 and credited
                // to the customer, with the cheque number and date on both lines.
                foreach (var (yekta, cod, bed, bes) in new[] { (1m, 10201001m, 3000000m, 0m), (2m, Customer, 0m, 3000000m) })
                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = yekta, sh_sanad = 1, date_sanad = "1403/02/01", id_tbl_tafsili_FK = cod, mab_bed = bed, mab_bes = bes, shomare_check = "445566", date_check = "1403/05/01", cod_taraf = Customer, noe_sanad = 1, id_tbl_sale_mali_FK = Session.Year });
                // The treasury row refers to the debit line (id_yekta 1) and carries the same
                // cheque number and party.
                db.tbl_khazaneh.Add(new tbl_khazaneh { id_yekta_tbl_khazaneh = 1, id_yekta_tbl_hesab_FK = 1, mahiyat_hesab_FK = 1, vosol_shodeh = false, sanad_vorodi = 1, sanad_khoroji = 0, shomare_check = "445566", cod_tar = Customer, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            // Set before the form is constructed, like the other statics it reads.
            frm_main.new_date = "";
            var f = new frm_khazaneh();
            using (new Dialogs())
            {
                f.Show();
                Ui.Get<ComboBox>(f, "comboBoxEx1").SelectedIndex = 0; // received cheques
                Ui.Click(f, "_btn_select_Click");
            }
            // The grid's bound rows are read before the form is disposed.
            var rows = Ui.Get<Telerik.WinControls.UI.RadGridView>(f, "dgv_khazane").ChildRows.Select(r => (class_report.rpt_frm_khazaneh)r.DataBoundItem).ToList();
            // The cheque code range covers the whole received-cheques ledger, from 10201000 to
            // 10201999.
            Assert.Equal(("10201000", "10201999"), (Ui.Get<Control>(f, "txt_az_cod_check").Text, Ui.Get<Control>(f, "txt_ta_cod_check").Text));
            f.Dispose();
            // The posted cheque is the only row listed, with its number, amount and the party's
            // name.
            var cheque = Assert.Single(rows);
            Assert.Equal(("445566", 3000000m, "علی رضایی"), (cheque.shomare_check, cheque.mab_bed, cheque.name_taraf));
        }
    }
}
