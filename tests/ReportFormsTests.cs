/*
 * Checks report screens against data written straight into the database. Year makes a fresh year
 * with two goods and a visitor, Voucher writes a balanced two-line voucher, and Invoice writes an
 * invoice of a given type for the cash customer and the visitor, with its lines in one warehouse.
 * Stock lays down an opening, a purchase and a sale. Each test opens a form with Open, fills boxes
 * with Set and clicks its handlers. It then reads the grid's bound objects through Rows, their
 * properties by reflection through Val and D, and the total boxes through Num. Screens that fill
 * their grid asynchronously are pumped until rows arrive or the select button is enabled again,
 * for up to ten seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Telerik.WinControls.UI;
using Xunit;

namespace Classic.Tests
{
    // The report screens, opened as frm_main opens them, on invoices and vouchers recorded first,
    // read back from their grids and total boxes.
    [Collection("db")]
    public class ReportFormsTests
    {
        // Cash and the cash customers are detail accounts of the shipped chart; two goods and a visitor are added under its ledgers.
        const decimal Cash = 10101001, Customer = 10301090, Kala1 = Session.AzKala, Kala2 = Session.AzKala + 1, Visitor = 30102001;

        // A fresh year with two goods (one unit to a pack) and a visitor.
        static void Year()
        {
            TestDb.Fresh();
            // The year id that Login returns keys every row added below.
            decimal y = Session.Login();
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                foreach (var (cod, name) in new[] { (Kala1, "برنج"), (Kala2, "روغن"), (Visitor, "بازاریاب یک") })
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = cod, name = name, id_tbl_moien_fk = Math.Truncate(cod / 1000) * 1000, id_tbl_sale_mali_FK = y });
                foreach (var (kala, price) in new[] { (Kala1, 1500m), (Kala2, 800m) })
                    db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = kala, zirvahed = 1, id_group_asli = 1, vahed2 = "عدد", price_khordeh = price, price_omdeh = price - 100, price_pakhsh = price - 200, maliyat = 9, takhfif = 0, id_tbl_sale_mali_FK = y });
                db.SaveChanges();
            }
        }

        static void Voucher(decimal sh, string date, decimal bed, decimal bes, decimal mablagh, decimal noe_sanad = 1)
        {
            using (var db = new DatabaseContext())
            {
                // Debits bed and credits bes the same amount under one voucher number. The
                // register date is set to the voucher date, and the description is سند followed by
                // the number.
                foreach (var (taf, b, s) in new[] { (bed, mablagh, 0m), (bes, 0m, mablagh) })
                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sh, date_sanad = date, date_rooz_jari = date, id_tbl_tafsili_FK = taf, mab_bed = b, mab_bes = s, des = "سند " + sh, noe_sanad = noe_sanad, id_tbl_factor_Fk = 0, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
        }

        static void Invoice(decimal noe, decimal sh, string date, decimal anbar, params (decimal kala, decimal tedad, decimal nerkh)[] lines)
        {
            using (var db = new DatabaseContext())
            {
                // Every invoice is made out to Customer with Visitor as its visitor, which the
                // visitor filter and the commission report below rely on.
                var f = new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = sh, noe_faktor_FK = noe, date_factor = date, id_tbl_tafsili_Fk = Customer, cod_visitor = Visitor, cod_karbar = Session.User, id_tbl_sale_mali_FK = Session.Year };
                db.tbl_factor.Add(f);
                db.SaveChanges();
                foreach (var l in lines)
                {
                    // Each line is saved before the next find_max call, so the line ids follow one
                    // another.
                    db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = l.kala, tedad = l.tedad, nerkh = l.nerkh, id_tbl_anbar_FK = anbar, id_tbl_sale_mali_FK = Session.Year });
                    db.SaveChanges();
                }
            }
        }

        // Rice: opening 10, bought 5, sold 4; oil: bought 2, sold 1 (warehouse 1).
        static void Stock()
        {
            // Types 3, 1 and 21 carry the opening, the purchase and the sale. That leaves rice at
            // 10 + 5 − 4 = 11 and oil at 2 − 1 = 1, 12 in all.
            Invoice(3, 1, "1403/01/01", 1, (Kala1, 10, 1000));
            Invoice(1, 1, "1403/02/01", 1, (Kala1, 5, 1300), (Kala2, 2, 600));
            Invoice(21, 1, "1403/03/01", 1, (Kala1, 4, 2000), (Kala2, 1, 900));
        }

        /// <summary>
        /// The form is shown before it is returned, so its load has run before the test fills it.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            var f = new T();
            f.Show();
            return f;
        }

        static void Set(Form f, string box, string text) => Ui.Get<Control>(f, box).Text = text;
        /// <summary>
        /// Strips thousands separators and parses with the invariant culture, so 8,900 reads as
        /// 8900.
        /// </summary>
        static IEnumerable<decimal> Num(Form f, params string[] boxes) => boxes.Select(b => decimal.Parse(Ui.Get<Control>(f, b).Text.Replace(",", ""), System.Globalization.CultureInfo.InvariantCulture));

        // The rows the grid shows, as the objects bound to them.
        static List<object> Rows(Form f, string grid)
        {
            var g = Ui.Get<Control>(f, grid);
            // For a RadGridView, the rows it shows after its own filtering; for a DataGridView,
            // every row except the new-row line.
            if (g is RadGridView r) return r.ChildRows.Select(x => x.DataBoundItem).ToList();
            return ((DataGridView)g).Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => x.DataBoundItem).ToList();
        }

        /// <summary>
        /// Reads a property by name through reflection; a name with no such property throws.
        /// </summary>
        static object Val(object row, string name) => row.GetType().GetProperty(name).GetValue(row);
        /// <summary>
        /// A null value counts as 0.
        /// </summary>
        static decimal D(object row, string name) => Convert.ToDecimal(Val(row, name) ?? 0m);
        static IEnumerable<decimal> D(object row, params string[] names) => names.Select(n => D(row, n));
        /// <summary>
        /// The single row whose key equals the value; no match or several matches fail the test.
        /// </summary>
        static object Row(List<object> rows, string key, decimal value) => rows.Single(r => D(r, key) == value);

        [Fact]
        public void Electronic_books_show_the_ledger_per_subsidiary_account_within_the_dates()
        {
            Year();
            Voucher(1, "1403/02/01", Cash, Customer, 500000);
            Voucher(2, "1403/03/01", Customer, Cash, 200000);
            Voucher(3, "1403/05/01", Cash, Customer, 70000);
            using (var f = Open<frm_Electronics_books>())
            {
                Ui.Get<RadRadioButton>(f, "rd_mov").IsChecked = true;
                Set(f, "txt_az_date_sanad", "1403/01/01");
                Set(f, "txt_ta_date_sanad", "1403/04/31");
                using (new Dialogs())
                {
                    Ui.Click(f, "_btn_select_Click"); // async: its rows come when the queries end
                    // Polls for up to ten seconds, pumping messages 20 ms at a time until the grid
                    // has rows.
                    for (var until = DateTime.Now.AddSeconds(10); Rows(f, "dg_").Count == 0 && DateTime.Now < until;)
                        Ui.Pump(20);
                }
                var rows = Rows(f, "dg_");
                // Voucher 3 falls after the end date, so only vouchers 1 and 2 count, one row per
                // subsidiary account.
                Assert.Equal(2, rows.Count);
                // Cash is debited 500,000 and credited 200,000, netting 300,000 on the debit side;
                // the customer's account nets the same 300,000 as credit.
                Assert.Equal(300000m, D(Row(rows, "codMoien", 10101000), "mab_bed"));
                Assert.Equal(300000m, D(Row(rows, "codMoien", 10301000), "mab_bes"));
                // Both totals are 300,000, and the difference box shows 0.
                Assert.Equal(new[] { 300000m, 300000m, 0m }, Num(f, "txt_sum_asnad_bed", "txt_sum_asnad_bes", "txt_sum_col"));
            }
        }

        [Fact]
        public void The_goods_price_card_lists_the_goods_of_the_range_though_they_have_no_barcode()
        {
            Year(); // neither good has a barcode
            using (var f = Open<frm_kartable_anbar>())
            using (new Dialogs())
            {
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg");
                // Both goods are listed in code order with their retail prices, 1500 and 800.
                Assert.Equal(new[] { Kala1, Kala2 }, rows.Select(r => D(r, "cod_kala")));
                Assert.Equal(new[] { 1500m, 800m }, rows.Select(r => D(r, "khordeh")));
            }
        }

        [Fact]
        public void The_selective_report_lists_the_lines_of_the_chosen_invoice_type_with_totals()
        {
            Year();
            Stock();
            using (var f = Open<frm_entekhabi>())
            {
                Set(f, "txt_noe_factor", "21");
                Ui.Get<Button>(f, "_btn_select").PerformClick();
                var rows = Rows(f, "dg");
                Assert.Equal(2, rows.Count);
                // Only the sale, type 21, is listed, with its rice line and its oil line.
                Assert.All(rows, r => Assert.Equal(21m, D(r, "noe_faktor_FK")));
                Assert.Equal("برنج", Val(Row(rows, "cod_kala", Kala1), "name"));
                Assert.Equal("مشتریان نقدی", Val(rows[0], "name_taraf"));
                // Count 4 + 1 = 5 and amount 4 × 2000 + 1 × 900 = 8,900.
                Assert.Equal(new[] { 5m, 8900m }, Num(f, "txt_tedad", "txt_mablagh"));
            }
        }

        [Fact]
        public void The_selective_report_lists_a_line_whose_goods_has_no_goods_details_without_a_group()
        {
            Year();
            // kala3 gets a detail row but no goods-details row.
            decimal kala3 = Session.AzKala + 2;
            using (var db = new DatabaseContext())
            {
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = kala3, name = "شکر", id_tbl_moien_fk = Math.Truncate(kala3 / 1000) * 1000, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            // Type 11 is built by the first of the report's two queries, type 21 by the other.
            Invoice(11, 1, "1403/02/01", 1, (kala3, 2, 500));
            Invoice(21, 1, "1403/03/01", 1, (kala3, 1, 900));
            using (var f = Open<frm_entekhabi>())
                foreach (var noe in new[] { 11m, 21m })
                {
                    Set(f, "txt_noe_factor", noe.ToString());
                    Ui.Click(f, "_btn_select_Click");
                    var row = Rows(f, "dg").Single();
                    // Each type lists its one line with the group name بدون گروه, since the goods
                    // have no details row.
                    Assert.Equal((kala3, noe, "بدون گروه"), (D(row, "cod_kala"), D(row, "noe_faktor_FK"), Val(row, "grouh_name")));
                }
        }

        /// <summary>
        /// Has frm_factor_automatic_maliyati make one sale of the given amount (the limit 100,000)
        /// on 1403/02/01, and returns what it told the user.
        /// </summary>
        static List<string> OneAutomaticInvoice(string amount)
        {
            // The start date is set to the date the summary names before the form opens.
            frm_main.start_date = "1403/02/01";
            using (var f = Open<frm_factor_automatic_maliyati>())
            {
                Set(f, "txt_tedad_factor", "1");
                Set(f, "txt_max_mab_kol_factor", "100000");
                // The from and to amounts are the same, so the one invoice must come to exactly
                // that amount.
                Set(f, "txt_az_mab_factor", amount);
                Set(f, "txt_ta_mab_factor", amount);
                using (var d = new Dialogs())
                {
                    Ui.Click(f, "_btn_save_Click");
                    // Messages left queued by the save are handled before the recorded texts are
                    // returned, still inside the Dialogs scope.
                    Ui.Pump();
                    return d.Texts;
                }
            }
        }

        [Fact]
        public void Automatic_tax_invoices_sell_the_stock_to_a_customer_of_the_set_subsidiary_account()
        {
            Year();
            Invoice(1, 1, "1403/02/01", 1, (Kala1, 6, 1000));
            // 6 x 1500 plus 9% tax: an invoice of exactly the stock's worth.
            Assert.Contains(OneAutomaticInvoice("9810"), t => t.Contains("برابر با 1"));
            using (var db = new DatabaseContext())
            {
                var sale = db.tbl_factor.Single(n => n.noe_faktor_FK == 21);
                Assert.Equal(Customer, sale.id_tbl_tafsili_Fk);
                Assert.Equal(1m, sale.sh_factor);
                var items = db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == sale.id_tbl_factor).ToList();
                Assert.Equal(6m, items.Sum(n => n.tedad));
                // Each line sells at the retail 1500 with tax of 1500 × 9% = 135 per unit, so a
                // line of n units carries n × 135.
                Assert.All(items, n => Assert.Equal((1500m, n.tedad * 135), (n.nerkh.Value, n.maliyat)));
            }
            // All six bought units are sold, leaving rice at 0.
            Assert.Equal(0m, Class_pelvevio.mandeh_tedadi_kala(Kala1));
        }

        [Fact]
        public void Automatic_tax_invoices_draw_again_among_the_goods_in_stock_when_a_drawn_one_runs_out()
        {
            Year();
            // Three more goods, one of each in stock, recorded from the highest code down.
            decimal[] kala = { Session.AzKala + 5, Session.AzKala + 4, Session.AzKala + 3 };
            using (var db = new DatabaseContext())
            {
                foreach (var k in kala)
                {
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = k, name = "کالا " + k, id_tbl_moien_fk = Math.Truncate(k / 1000) * 1000, id_tbl_sale_mali_FK = Session.Year });
                    db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = k, zirvahed = 1, id_group_asli = 1, vahed2 = "عدد", price_khordeh = 1500, price_omdeh = 1400, price_pakhsh = 1300, maliyat = 9, takhfif = 0, id_tbl_sale_mali_FK = Session.Year });
                    db.SaveChanges();
                }
            }
            // One purchase gives each of the three goods one unit.
            Invoice(1, 1, "1403/02/01", 1, kala.Select(k => (k, 1m, 1000m)).ToArray());
            // 3 x 1500 plus 9% tax: one invoice of all three goods.
            OneAutomaticInvoice("4905");
            using (var db = new DatabaseContext())
            {
                var sale = db.tbl_factor.Single(n => n.noe_faktor_FK == 21);
                // The sale holds all three codes, compared after sorting both sides.
                Assert.Equal(kala.OrderBy(k => k), db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == sale.id_tbl_factor).Select(n => n.id_tbl_tafsili_Fk.Value).OrderBy(k => k).ToArray());
            }
        }

        [Fact]
        public void Renumbering_the_sales_by_date_renumbers_those_of_the_current_year_alone()
        {
            Year();
            // Two sales of the first year, numbered 5 and 3, with 3 dated earlier.
            Invoice(21, 5, "1403/03/01", 1, (Kala1, 1, 1500));
            Invoice(21, 3, "1403/02/01", 1, (Kala1, 1, 1500));
            // y1403 is read before the second Login switches Session.Year to the new year.
            decimal y1403 = Session.Year, y1404 = Session.Login("1404", "1404/01/01", "1404/12/29");
            Invoice(21, 7, "1404/01/15", 1, (Kala1, 1, 1500));
            frm_main.start_date = "1404/01/15";
            using (var d = new Dialogs()) // yes: renumber
            using (var f = Open<frm_factor_automatic_maliyati>())
                Ui.Click(f, "buttonX3_Click");
            using (var db = new DatabaseContext())
            {
                // The first year's sales keep 3 and 5 in date order; the new year's single sale,
                // 7, becomes 1.
                Assert.Equal(new[] { 3m, 5m }, db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == y1403).OrderBy(n => n.date_factor).Select(n => n.sh_factor.Value).ToArray());
                Assert.Equal(new[] { 1m }, db.tbl_factor.Where(n => n.id_tbl_sale_mali_FK == y1404).Select(n => n.sh_factor.Value).ToArray());
            }
        }

        [Fact]
        public void Stock_control_splits_each_item_into_opening_in_and_out_with_a_total_row()
        {
            Year();
            Stock();
            using (var f = Open<frm_rpt_contorl_kala>())
            {
                Set(f, "txt_code_anbar", "1");
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg");
                // Rice, oil, and a total row under code 99999999.
                Assert.Equal(3, rows.Count);
                var rice = Row(rows, "cod_kala", Kala1);
                // Rice: opening 10, in 5, out 4, balance 10 + 5 − 4 = 11. With oil's balance of 1,
                // the total is 11 + 1 = 12.
                Assert.Equal(new[] { 10m, 5m, 4m, 11m }, D(rice, "tedad_ebtedaye_doreh", "tedad_varedeh_tey_doreh", "tedad_sadereh_tey_doreh", "mandeh"));
                Assert.Equal(1m, D(Row(rows, "cod_kala", Kala2), "mandeh"));
                Assert.Equal(12m, D(Row(rows, "cod_kala", 99999999), "mandeh"));

                // A visitor with no invoices clears the grid and says so.
                Set(f, "txt_code_visitor", (Visitor + 1).ToString());
                using (var d = new Dialogs())
                {
                    Ui.Click(f, "_btn_select_Click");
                    Assert.Contains(d.Texts, t => t.Contains("چیزی یافت نشد"));
                }
                Assert.Empty(Rows(f, "dg"));
                // The visitor box is cleared so the warehouse check below filters by warehouse
                // alone.
                Set(f, "txt_code_visitor", "");

                // Warehouse 2 holds nothing after Stock.
                Set(f, "txt_code_anbar", "2");
                using (var d = new Dialogs())
                {
                    Ui.Click(f, "_btn_select_Click");
                    Assert.Contains(d.Texts, t => t.Contains("چیزی یافت نشد"));
                }
            }
        }

        [Fact]
        public void Stock_control_without_a_warehouse_counts_every_warehouse()
        {
            Year();
            Stock();
            // Seven more oil are bought into warehouse 2.
            Invoice(1, 2, "1403/04/01", 2, (Kala2, 7, 700));
            using (var f = Open<frm_rpt_contorl_kala>())
            using (var d = new Dialogs())
            {
                Ui.Click(f, "_btn_select_Click");
                // Giving no warehouse raises no message.
                Assert.Empty(d.Texts);
                var rows = Rows(f, "dg");
                // Oil in 2 + 7 = 9, out 1, balance 8; the total is 11 + 8 = 19.
                Assert.Equal(new[] { 9m, 1m, 8m }, D(Row(rows, "cod_kala", Kala2), "tedad_varedeh_tey_doreh", "tedad_sadereh_tey_doreh", "mandeh"));
                Assert.Equal(19m, D(Row(rows, "cod_kala", 99999999), "mandeh"));
            }
        }

        [Fact]
        public void The_account_report_with_goods_prints_the_balances_its_new_calculation_makes()
        {
            Year();
            // The new calculation is switched on in the first loaded settings row before the form
            // opens.
            frm_login._pelvevio.First().new_cal_rpt_amalkard_anbar = true;
            Voucher(1, "1403/02/01", Customer, Cash, 500000);
            Voucher(2, "1403/02/05", Customer, Cash, -200000); // a correction typed as a negative amount
            using (var f = Open<frm_rpt_amalkard_by_anbar>())
            {
                Set(f, "txt_cod", Customer.ToString());
                Set(f, "txt_az_date", "1403/01/01");
                Set(f, "txt_ta_date", "1403/12/29");
                Ui.Click(f, "_btn_select_Click");
                Ui.Click(f, "_btn_print_Click");
                // The pump lets the print's rendering finish before the page is read.
                Ui.Pump(100);
                // The page's Header and Rows are read off the first rendered page by name through
                // Ui.Get.
                var page = Ui.Get<Stimulsoft.Report.StiReport>(f, "report").RenderedPages[0];
                var header = Ui.Get<List<KeyValuePair<string, string>>>(page, "Header");
                var printed = Ui.Get<List<string[]>>(page, "Rows");
                // The print shows the totals and the running balance the print recomputes into the boxes and the grid.
                Assert.Equal(Num(f, "txt_sum_bed", "txt_mandeh"), new[] { "جمع بدهکار", "مانده" }.Select(c => decimal.Parse(header.First(h => h.Key == c).Value.Replace(",", ""))));
                Assert.Equal(Rows(f, "dg_amalkard").Select(r => D(r, "m")), printed.Select(r => decimal.Parse(r.Last().Replace(",", ""))));
            }
            // Viewers the print opened are disposed after the form, so later tests that look for a
            // viewer find their own.
            foreach (var viewer in Application.OpenForms.Cast<Form>().Where(v => v.GetType().Name == "StiViewerForm").ToList())
                viewer.Dispose();
        }

        [Fact]
        public void Stock_with_sale_prices_values_the_balance_at_the_retail_price()
        {
            Year();
            Stock();
            using (var f = Open<frm_rpt_mandeh_forosh>())
            {
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg_rpt_mandeh_kala");
                Assert.Equal(2, rows.Count);
                var rice = Row(rows, "cod_kala", Kala1);
                // Count 11 with the unit عدد, retail price 1500, and last purchase price 1300.
                Assert.Equal("11 عدد", Val(rice, "tedad"));
                Assert.Equal(1500m, D(rice, "nerkh_khordeh"));
                Assert.Equal(1300m, D(rice, "Akharin_kharid"));
                // Total count 12; value at retail 11 × 1500 + 1 × 800 = 16,500 + 800 = 17,300.
                Assert.Equal(new[] { 12m, 17300m }, Num(f, "txt_sum_tedad", "txt_sum_baha"));
            }
        }

        [Fact]
        public void Item_balances_count_in_and_out_up_to_the_end_date_by_warehouse()
        {
            Year();
            Stock();
            Invoice(1, 2, "1403/04/01", 2, (Kala2, 7, 700));
            using (var f = Open<frm_rpt_mandeh_kala>())
            {
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg_rpt_mandeh_kala");
                // With no warehouse or date limit: rice 11, oil 1 + 7 = 8, total 19; rice's last
                // purchase rate is 1300.
                Assert.Equal(new[] { 11m, 8m }, rows.Select(r => D(r, "tedad")));
                Assert.Equal(1300m, D(rows[0], "nerkh_akharin"));
                Assert.Equal(new[] { 19m }, Num(f, "txt_sum_tedad"));

                // With the end date before the sale and warehouse 1: rice 10 + 5 = 15, oil 2,
                // total 17.
                Set(f, "txt_ta_date", "1403/02/31");
                Set(f, "txt_code_anbar", "1");
                Ui.Click(f, "_btn_select_Click");
                rows = Rows(f, "dg_rpt_mandeh_kala");
                Assert.Equal(new[] { 15m, 2m }, rows.Select(r => D(r, "tedad")));
                Assert.Equal(new[] { 17m }, Num(f, "txt_sum_tedad"));
            }
        }

        [Fact]
        public void The_stock_chart_nets_the_sales_against_the_purchases_of_each_item()
        {
            Year();
            Stock();
            using (var f = Open<frm_rpt_mandeh_kala>())
            {
                Set(f, "txt_code_anbar", "1");
                using (new Dialogs())
                    Ui.Click(f, "btn_chart_Click"); // the chart window is closed by the dialog answerer
                // In warehouse 1, sales are netted against purchases: rice 11, oil 1, total 12.
                Assert.Equal(new[] { 11m, 1m }, Rows(f, "dg_rpt_mandeh_kala").Select(r => D(r, "tedad")));
                Assert.Equal(new[] { 12m }, Num(f, "txt_sum_tedad"));
            }
        }

        [Fact]
        public void The_voucher_browser_lists_the_lines_of_the_year_and_narrows_to_a_voucher_range()
        {
            Year();
            Voucher(1, "1403/02/01", Cash, Customer, 500000);
            Voucher(2, "1403/03/01", Customer, Cash, 200000);
            // Voucher 3 is written with noe_sanad 0.
            Voucher(3, "1403/05/01", Cash, Customer, 70000, noe_sanad: 0);
            using (var f = Open<frm_rpt_moshahedeh_asnad>())
            using (var d = new Dialogs())
            {
                Ui.Click(f, "_btn_select_Click");
                Assert.Empty(d.Texts);
                // All three vouchers, two lines each, give 6 rows, with 500,000 + 200,000 + 70,000
                // = 770,000 on each side.
                Assert.Equal(6, Rows(f, "dg_").Count);
                Assert.Equal(new[] { 770000m, 770000m }, Num(f, "txt_sum_asnad_bed", "txt_sum_asnad_bes"));

                // From voucher 2 with rd_ghat checked, only voucher 2's two lines stay, with a
                // debit total of 200,000; voucher 3, written with noe_sanad 0, is not among them.
                Set(f, "txt_az_sh_sanad", "2");
                Ui.Get<RadRadioButton>(f, "rd_ghat").IsChecked = true;
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg_");
                Assert.Equal(new[] { 2m, 2m }, rows.Select(r => D(r, "sh_sanad")));
                Assert.Equal(new[] { 200000m }, Num(f, "txt_sum_asnad_bed"));
            }
        }

        [Fact]
        public void The_voucher_browser_keeps_the_voucher_dates_when_register_dates_are_given_too()
        {
            Year();
            Voucher(1, "1403/02/01", Cash, Customer, 500000);
            Voucher(2, "1403/03/01", Customer, Cash, 200000);
            using (var f = Open<frm_rpt_moshahedeh_asnad>())
            using (new Dialogs())
            {
                // The voucher end date stops at voucher 1 while the register range spans the year,
                // so only voucher 1's two lines are listed.
                Set(f, "txt_ta_date_sanad", "1403/02/31");
                Set(f, "txt_az_date_rooz", "1403/01/01");
                Set(f, "txt_ta_date_rooz", "1403/12/29");
                Ui.Click(f, "_btn_select_Click");
                Assert.Equal(new[] { 1m, 1m }, Rows(f, "dg_").Select(r => D(r, "sh_sanad")));
            }
        }

        [Fact]
        public void The_commission_report_applies_the_visitors_rate_to_net_sales_per_item()
        {
            Year();
            // Four rice and two oil are sold, and one rice comes back on type 2.
            Invoice(21, 1, "1403/02/01", 1, (Kala1, 4, 150000), (Kala2, 2, 50000));
            Invoice(2, 1, "1403/02/10", 1, (Kala1, 1, 150000));
            using (var db = new DatabaseContext())
            {
                // The visitor's rate for rice is 5 percent, or 1000 per unit; oil has no rate.
                db.tbl_add_poorsant.Add(new tbl_add_poorsant { cod_visitor_FK = Visitor, id_tafsil = Kala1, name_kala = "برنج", darsad_khordeh = 5, rial_khordeh = 1000, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
            using (var f = Open<frm_rpt_poorsant>())
            {
                using (var d = new Dialogs())
                {
                    Ui.Click(f, "_btn_select_Click");
                    // With no commission type chosen, a message asks for one.
                    Assert.Contains(d.Texts, t => t.Contains("نوع پورسانت"));
                }
                Ui.Get<ComboBox>(f, "cmb").SelectedIndex = 0;
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg_rpt_sood_kala");
                var rice = Row(rows, "cod_kala", Kala1);
                // Rice: 4 sold, 1 back, 3 net, so 3 × 150,000 = 450,000 net sales, and 5% of that
                // is 22,500.
                Assert.Equal(new[] { 4m, 1m, 3m, 450000m, 22500m }, D(rice, "tedad_forosh", "tedad_barghashti", "tedad_khales", "mab_khales", "mab_poorsant"));
                Assert.Equal(0m, D(Row(rows, "cod_kala", Kala2), "mab_poorsant"));
                // Net sales of both goods are 450,000 + 2 × 50,000 = 550,000; oil adds no
                // commission.
                Assert.Equal(new[] { 22500m, 550000m }, Num(f, "txt_sum_pursant", "txt_sum_mab_forosh_khales"));

                Ui.Get<ComboBox>(f, "cmb").SelectedIndex = 3;
                Ui.Click(f, "_btn_select_Click");
                // Entry 3 pays the per-unit amount: 3 net units × 1000 = 3000.
                Assert.Equal(new[] { 3000m }, Num(f, "txt_sum_pursant"));
            }
        }

        [Fact]
        public void The_comparative_trial_balance_sets_each_general_account_at_both_dates_side_by_side()
        {
            Year();
            Voucher(1, "1403/02/01", Cash, Customer, 500000);
            Voucher(2, "1403/05/01", Customer, Cash, 200000);
            using (var f = Open<frm_rpt_taraz_moghayesh>())
            {
                // At the from date only voucher 1 counts; at the to date both do.
                Set(f, "txt_az_date", "1403/03/01");
                Set(f, "txt_ta_date", "1403/06/31");
                using (new Dialogs())
                    Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg_taraz");
                var cash = Row(rows, "id_tbl_tafsili_FK", 10100000);
                // Cash's general account stands at 500,000, then 500,000 − 200,000 = 300,000, a
                // change of −200,000.
                Assert.Equal(new[] { 500000m, 300000m, -200000m }, D(cash, "m_bed_az_date", "m_bed_ta_date", "m_bed_tafavot"));
                var debt = Row(rows, "id_tbl_tafsili_FK", 10300000);
                // The debtors' credit side in absolute value is 500,000, then 300,000, a 200,000
                // change; its debit columns stay 0.
                Assert.Equal(new[] { 500000m, 300000m, 200000m }, D(debt, "m_bes_az_date", "m_bes_ta_date", "m_bes_tafavot").Select(Math.Abs));
                Assert.Equal(new[] { 0m, 0m }, D(debt, "m_bed_az_date", "m_bed_ta_date"));
                // The total row, code 9999999999, carries both sides.
                var total = Row(rows, "id_tbl_tafsili_FK", 9999999999);
                Assert.Equal(new[] { 500000m, 300000m }, D(total, "m_bed_az_date", "m_bed_ta_date"));
                Assert.Equal(new[] { 500000m, 300000m }, D(total, "m_bes_az_date", "m_bes_ta_date"));
            }
        }

        [Fact]
        public void Saving_the_profit_and_loss_settings_with_a_heading_box_cleared_keeps_the_others()
        {
            Year();
            using (var f = Open<frm_setting_sood>())
            using (new Dialogs())
            {
                // One heading box is cleared before the save.
                Set(f, "txt_haml", "");
                Ui.Click(f, "_btn_save_Click");
            }
            using (var db = new DatabaseContext())
            {
                var rows = db.tbl_setting_soods.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.cod_sood_or_taraz == 1).ToList();
                // Row 7 is saved as 0, while rows 1 and 9 keep codes 60100000 and 50200000.
                Assert.Equal(new[] { (1m, 60100000m), (7m, 0m), (9m, 50200000m) }, rows.Where(n => n.tanzimat == 1 || n.tanzimat == 7 || n.tanzimat == 9).OrderBy(n => n.tanzimat).Select(n => (n.tanzimat.Value, n.cod_col.Value)));
            }
        }

        [Fact]
        public void The_daybook_nets_each_voucher_per_general_account_within_the_dates()
        {
            Year();
            Voucher(1, "1403/02/01", Cash, Customer, 500000);
            Voucher(2, "1403/03/01", Customer, Cash, 200000);
            // Rice's subsidiary account sits under general account 10500000.
            Voucher(3, "1403/03/05", Cash, Kala1, 70000);
            Voucher(4, "1403/05/01", Cash, Customer, 90000);
            using (var f = Open<frm_rpt_daftar_rooznameh>())
            {
                Set(f, "txt_az_date", "1403/01/01");
                Set(f, "txt_ta_date", "1403/04/31");
                Ui.Click(f, "_btn_select_Click");
                var rows = Rows(f, "dg_rpt").Select(r => (D(r, "sh_sanad"), D(r, "id_tbl_col"), D(r, "m_bed"), D(r, "m_bes"))).ToList();
                // Voucher 4 falls after the end date. Each voucher's credit line comes before its
                // debit line, netted per general account: 10301090 under 10300000 and 10101001
                // under 10100000.
                Assert.Equal(new[] { (1m, 10300000m, 0m, 500000m), (1m, 10100000m, 500000m, 0m), (2m, 10100000m, 0m, 200000m), (2m, 10300000m, 200000m, 0m), (3m, 10500000m, 0m, 70000m), (3m, 10100000m, 70000m, 0m) }, rows);
                // The second row, cash's, carries the general account's name.
                Assert.Equal("موجودی نقد و بانک", Val(Rows(f, "dg_rpt")[1], "name"));
            }
        }

        [Fact]
        public void Items_without_movement_are_listed_again_on_a_second_run()
        {
            Year();
            Stock();
            // Rice is bought again on the range's first day, so oil alone has no movement in the
            // range.
            Invoice(1, 2, "1403/04/01", 1, (Kala1, 7, 700));
            using (var db = new DatabaseContext())
            {
                // Accounts made in the chart of accounts are open ones.
                foreach (var t in db.tbl_tafsil) t.C_closed = false;
                db.SaveChanges();
            }
            using (var f = Open<frm_rpt_aghlam_bedun_gardesh>())
            using (var d = new Dialogs())
            {
                Set(f, "txt_az_date", "1403/04/01");
                Set(f, "txt_ta_date", "1403/12/29");
                // The report runs twice on the same form, and the second run must list the same
                // row.
                for (int run = 0; run < 2; run++)
                {
                    Ui.Click(f, "_btn_select_Click"); // async: the button comes back on when the run ends
                    var button = Ui.Get<Control>(f, "_btn_select");
                    // Waits up to ten seconds, pumping messages 20 ms at a time.
                    for (var until = DateTime.Now.AddSeconds(10); !button.Enabled && DateTime.Now < until;)
                        Ui.Pump(20);
                    Assert.True(button.Enabled);
                    var rows = Rows(f, "dg");
                    Assert.Equal(new[] { Kala2 }, rows.Select(r => D(r, "cod_kala")));
                    // Oil's balance is 2 − 1 = 1, and its name is روغن.
                    Assert.Equal((1m, "روغن"), (D(rows[0], "mandeh"), (string)Val(rows[0], "name_kala")));
                }
                Assert.Empty(d.Texts);
            }
        }

        [Fact]
        public void Items_without_movement_are_all_listed_when_the_dates_hold_no_invoice()
        {
            Year();
            Stock();
            using (var db = new DatabaseContext())
            {
                foreach (var t in db.tbl_tafsil) t.C_closed = false;
                db.SaveChanges();
            }
            using (var f = Open<frm_rpt_aghlam_bedun_gardesh>())
            using (var d = new Dialogs())
            {
                // No invoice falls within this range.
                Set(f, "txt_az_date", "1403/06/01");
                Set(f, "txt_ta_date", "1403/12/29");
                Ui.Click(f, "_btn_select_Click");
                var button = Ui.Get<Control>(f, "_btn_select");
                for (var until = DateTime.Now.AddSeconds(10); !button.Enabled && DateTime.Now < until;)
                    Ui.Pump(20);
                var rows = Rows(f, "dg");
                // Both goods are listed, sorted by code, with their balances 11 and 1 and group 1.
                Assert.Equal(new[] { (Kala1, 11m, 1m), (Kala2, 1m, 1m) }, rows.Select(r => (D(r, "cod_kala"), D(r, "mandeh"), D(r, "cod_grouh"))).OrderBy(r => r));
                Assert.Empty(d.Texts);
            }
        }
    }
}
