/*
 * Drives the invoice form the way the main window opens it and checks what its saves leave in the
 * invoice and voucher tables. The form's mode is passed through static fields that must be set
 * before it is constructed. Each test starts from FreshYear, which rebuilds the year and seeds
 * four detail accounts plus the sales code on the type-21 setting. Open, Fill and Press stand in
 * for the menu, the typing and a button click, and Invoice reads a saved invoice back by year,
 * type and number. A Dialogs scope answering No keeps print and follow-up prompts from blocking,
 * and the tests search its collected Texts.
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
    // The invoice form (frm_factor) as the main window's items open it: numbers per
    // type, temporary invoices, edit, and the profit of a new invoice.
    [Collection("db")]
    public class InvoiceTests
    {
        /// <summary>
        /// The detail codes used throughout. FreshYear takes each code's heading as its first four
        /// digits, for example 20010001 / 10000 = 2001.0001, truncated to 2001, and 60010001 gives
        /// 6001.
        /// </summary>
        static readonly decimal Kala = Session.AzKala, Customer = 20010001, Supplier = 20020001, Sales = 60010001;

        /// <summary>A fresh year with goods, a customer, a supplier and the sales account of type 21.</summary>
        static void FreshYear()
        {
            TestDb.Fresh();
            // The login returns the fiscal year's key, and every row seeded below is tagged with
            // it.
            decimal year = Session.Login();
            // Main-window statics are set directly because no frm_main is opened here, and the
            // range list is replaced so a previous test's entries do not carry over.
            frm_main.start_date = "1403/02/01";
            frm_main.lst_tbl_range = new List<tbl_range>();
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                // Each account is added only when the year lacks that code, so codes already in
                // the seed are not duplicated.
                foreach (var t in new Dictionary<decimal, string> { { Kala, "برنج" }, { Customer, "مشتری" }, { Supplier, "فروشنده" }, { Sales, "فروش" } })
                    if (!db.tbl_tafsil.Any(n => n.id_tbl_sale_mali_FK == year && n.id_tbl_tafsil == t.Key))
                        db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = t.Key, name = t.Value, id_tbl_moien_fk = Math.Truncate(t.Key / 10000), id_tbl_sale_mali_FK = year });
                // Single throws unless the year has exactly one type-21 setting row. Its
                // system_cod is pointed at the sales account, and the temporary-sale test later
                // finds that account on the credit side of the voucher.
                db.tbl_setting.Single(n => n.id_tbl_sale_mali_FK == year && n.noe_faktor == 21).system_cod = Sales;
                db.SaveChanges();
            }
        }

        /// <summary>frm_factor as the main window opens it: a new invoice of type noe, or its edit.</summary>
        static frm_factor Open(decimal noe, bool edit = false)
        {
            // These are statics shared by every instance, so each Open sets all three, including
            // sh_factor, rather than inherit another test's values.
            frm_factor.noe_faktor = noe;
            frm_factor.is_edit = edit;
            frm_factor.sh_factor = 0;
            var f = new frm_factor();
            // Shown non-modally so its Load runs while the test keeps control; the caller disposes
            // it.
            f.Show();
            return f;
        }

        /// <summary>The party and one line of goods, with the line's totals as typing works them out.</summary>
        static void Fill(frm_factor f, decimal party, decimal tedad, decimal nerkh)
        {
            Ui.Get<Control>(f, "txt_date_factor").Text = "1403/02/01";
            Ui.Get<Control>(f, "lbl_cod_taraf").Text = party.ToString();
            var g = Ui.Get<DataGridView>(f, "dg_factor");
            // Rows.Add returns the index of the row it added, so the cells are written to that row
            // rather than to the grid's placeholder row.
            var r = g.Rows[g.Rows.Add()];
            r.Cells["dg_id_tbl_tafsili_Fk"].Value = Kala;
            r.Cells["dg_tedad"].Value = tedad;
            r.Cells["dg_nerkh"].Value = nerkh;
            // Cell values written from code do not fire the typing events, so the form's row-total
            // routine is called by name to fill the line's totals.
            Ui.Call(f, "check_ing_calculate_row_totals");
        }

        /// <summary>A click on a button: it takes the focus (the number box is left), then runs its handler.</summary>
        static void Press(frm_factor f, string button, string handler)
        {
            Ui.Get<Control>(f, button).Focus();
            Ui.Click(f, handler);
            // The handler's queued messages and any dialogs it raises get 100 ms to be processed
            // before the caller reads the result.
            Ui.Pump(100);
        }

        /// <summary>
        /// SingleOrDefault returns null when no invoice of that type and number exists in the
        /// session year, and throws if two share them.
        /// </summary>
        static tbl_factor Invoice(decimal noe, decimal sh)
        {
            using (var db = new DatabaseContext())
                return db.tbl_factor.SingleOrDefault(n => n.id_tbl_sale_mali_FK == Session.Year && n.noe_faktor_FK == noe && n.sh_factor == sh);
        }

        /// <summary>
        /// Invoice numbers are counted per type: a sale saved first must not push types 22 and 23
        /// past number 1.
        /// </summary>
        [Fact]
        public void After_a_sale_the_first_purchase_return_and_transfer_out_take_number_1_of_their_own_type()
        {
            FreshYear();
            using (var d = new Dialogs { Answer = DialogResult.No }) // no print
            {
                var f = Open(21);
                Fill(f, Customer, 2, 100000);
                Press(f, "_btn_save", "_btn_save_Click");
                f.Dispose();
                foreach (var noe in new[] { 22m, 23m })
                {
                    f = Open(noe);
                    // The number box must already show 1 before anything is typed, so the sale
                    // saved above did not advance this type's counter.
                    Assert.Equal("1", Ui.Get<Control>(f, "txt_sh_factor").Text);
                    Fill(f, Supplier, 1, 80000);
                    Press(f, "_btn_save", "_btn_save_Click");
                    f.Dispose();
                }
                // None of the saves may have shown the retry message checked here.
                Assert.DoesNotContain(d.Texts, t => t.Contains("لطفا دوباره تلاش کنید"));
            }
            // Invoice(22, 1) would be null, and this line would throw, if the purchase return had
            // taken number 2 after the sale.
            Assert.False(Invoice(22, 1).factor_movaghat);
            Assert.NotNull(Invoice(23, 1));
        }

        /// <summary>
        /// A temporary save followed by a final save must end as one invoice row, not two, with its
        /// voucher written only when it is made final.
        /// </summary>
        [Fact]
        public void A_sale_saved_temporary_is_picked_from_its_list_into_a_new_invoice_shown_with_separators_and_saved_final_with_its_voucher()
        {
            FreshYear();
            // Declared outside the dialog scope so the temporary row can be compared with the
            // final one after the form is gone.
            tbl_factor temp;
            using (var d = new Dialogs { Answer = DialogResult.No }) // no new temporary invoice, no print
            {
                var f = Open(21);
                Fill(f, Customer, 3, 50000);
                Press(f, "btn_save_movaghat", "Btn_save_movaghat_Click");
                f.Dispose();
                temp = Invoice(21, 1);
                // A temporary save already takes number 1 and a real id, and the final save must
                // reuse that id.
                Assert.True(temp.factor_movaghat && temp.id_tbl_factor != 0);

                // Shift+F3 in the number box lists the temporary invoices; the first is picked,
                // and moving on from the box loads it.
                f = Open(21);
                var sh = Ui.Get<Control>(f, "txt_sh_factor");
                Ui.Call(f, "Txt_sh_factor_KeyDown", sh, new KeyEventArgs(Keys.Shift | Keys.F3));
                Assert.Equal("1", sh.Text);
                Ui.Get<Control>(f, "dg_factor").Focus();
                var line = Ui.Get<DataGridView>(f, "dg_factor").Rows[0];
                // Compared as a tuple so a failure shows both the goods code and the count: the
                // picked invoice brings back its line of 3.
                Assert.Equal((Kala, 3m), (Convert.ToDecimal(line.Cells["dg_id_tbl_tafsili_Fk"].Value), Convert.ToDecimal(line.Cells["dg_tedad"].Value)));
                // Its amounts show as the program's other screens show them.
                Assert.Equal(("50,000", "150,000"), ((string)line.Cells["dg_nerkh"].FormattedValue, Ui.Get<Control>(f, "txt_sum_khales").Text));
                Assert.Equal(Customer.ToString(), Ui.Get<Control>(f, "lbl_cod_taraf").Text);
                // Moving on from the date to the lines puts nothing in a goods code.
                Ui.Get<Control>(f, "txt_date_factor").Focus();
                Ui.Get<Control>(f, "dg_factor").Focus();
                // A first cell holding a bool value is the wrong content this check looks for.
                Assert.DoesNotContain(Ui.Get<DataGridView>(f, "dg_factor").Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value is bool);
                Press(f, "_btn_save", "_btn_save_Click");
                f.Dispose();
            }
            var final = Invoice(21, 1);
            // Saving the picked invoice as final updates the same row: the id is unchanged and the
            // temporary flag is cleared.
            Assert.Equal((temp.id_tbl_factor, false), (final.id_tbl_factor, final.factor_movaghat));
            using (var db = new DatabaseContext())
            {
                // The voucher lines are found through the invoice id, and a null amount counts as
                // zero.
                var lines = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == final.id_tbl_factor).ToList();
                // The customer is debited the full 150,000, and the sales account that FreshYear
                // set on the type-21 setting is credited the same.
                Assert.Equal(150000m, lines.Where(n => n.id_tbl_tafsili_FK == Customer).Sum(n => n.mab_bed ?? 0));
                Assert.Equal(150000m, lines.Where(n => n.id_tbl_tafsili_FK == Sales).Sum(n => n.mab_bes ?? 0));
            }
        }

        /// <summary>
        /// An edit loaded by number and saved again must neither fail to recognise its invoice type
        /// nor open a new voucher.
        /// </summary>
        [Fact]
        public void An_edited_sale_is_saved_again_without_the_invoice_type_warning_and_keeps_its_voucher_number()
        {
            FreshYear();
            using (var d = new Dialogs { Answer = DialogResult.No }) // no print
            {
                var f = Open(21);
                Fill(f, Customer, 2, 100000);
                Press(f, "_btn_save", "_btn_save_Click");
                f.Dispose();

                // Edit mode: the number is typed, and moving focus to the grid loads the stored
                // invoice, which the party code then shows.
                f = Open(21, edit: true);
                Ui.Get<Control>(f, "txt_sh_factor").Text = "1";
                Ui.Get<Control>(f, "dg_factor").Focus();
                Assert.Equal(Customer.ToString(), Ui.Get<Control>(f, "lbl_cod_taraf").Text);
                Press(f, "_btn_save", "_btn_save_Click");
                f.Dispose();
                // The invoice-type warning text must not have appeared while the edit was saved.
                Assert.DoesNotContain(d.Texts, t => t.Contains("نوع فاکتور را سیستم تشخیص نداد"));
                // Exactly two confirmations are expected, one for the first save and one for the
                // edit.
                Assert.Equal(2, d.Texts.Count(t => t.Contains("ثبت شد")));
            }
            decimal id = Invoice(21, 1).id_tbl_factor;
            using (var db = new DatabaseContext())
                Assert.Equal(new[] { 1m }, db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == id).Select(n => n.sh_sanad).Distinct().ToArray());
        }

        /// <summary>
        /// The settlement values saved with a sale must be read back into the settlement dialog
        /// when the sale is edited, and closing that dialog must leave them unchanged.
        /// </summary>
        [Fact]
        public void The_settlement_dialog_of_an_edited_sale_shows_the_cash_it_was_saved_with_and_keeps_it()
        {
            FreshYear();
            const decimal Cash = 10101001;
            using (new Dialogs { Answer = DialogResult.No }) // no print
            {
                var f = Open(21);
                Fill(f, Customer, 2, 100000);
                // Paid 50,000 in cash, as the settlement dialog leaves it.
                frm_factor.cod_sandogh = Cash;
                frm_factor.mab_sandogh = 50000;
                Press(f, "_btn_save", "_btn_save_Click");
                f.Dispose();
            }
            // The number the copy form's change of type leaves, which has the edit read the
            // settlement back from the stored invoice.
            frm_factor.shomareh_factor = 1;
            // shomareh_factor is static, so the finally block resets it even if an assertion fails
            // and later tests would otherwise start with it set.
            try
            {
                var f = Open(21, edit: true);
                Ui.Get<Control>(f, "txt_sh_factor").Text = "1";
                Ui.Get<Control>(f, "dg_factor").Focus();
                string shown = null;
                // WithDialog runs the edit's settlement call and lets the second delegate read the
                // modal dialog, then close it.
                Ui.WithDialog<frm_tasveeye>(() => Ui.Call(f, "tasvieh_by_Edit", true), d =>
                {
                    shown = Ui.Get<Control>(d, "txt_mab_sandoogh").Text;
                    d.Close();
                });
                // The dialog shows the stored cash as 50000, without separators, and after it
                // closes both statics still hold the cash code and 50,000.
                Assert.Equal(("50000", Cash, 50000m), (shown, frm_factor.cod_sandogh, frm_factor.mab_sandogh));
                f.Dispose();
            }
            finally { frm_factor.shomareh_factor = 0; }
        }

        /// <summary>
        /// A commission set to deduct must reduce what the customer owes while the voucher stays
        /// balanced.
        /// </summary>
        [Fact]
        public void A_commission_set_to_be_deducted_from_a_sale_is_credited_to_the_customer()
        {
            FreshYear();
            using (var db = new DatabaseContext())
            {
                // The commission row (_out3) set to deduct instead of add, as frm_tanzimat_system stores it.
                db.tbl_setting.Single(n => n.id_tbl_sale_mali_FK == Session.Year && n.name_vorodi_or_khoroji == "_out3").increase_in_out = false;
                db.SaveChanges();
            }
            TestDb.ClearCaches();
            using (new Dialogs { Answer = DialogResult.No }) // no print
            {
                var f = Open(21);
                Fill(f, Customer, 1, 300000);
                Ui.Get<Control>(f, "txt_karmozd").Text = "10000";
                Press(f, "_btn_save", "_btn_save_Click");
                f.Dispose();
            }
            decimal id = Invoice(21, 1).id_tbl_factor;
            using (var db = new DatabaseContext())
            {
                var lines = db.tbl_hesab.Where(n => n.id_tbl_factor_Fk == id).ToList();
                // The invoice's voucher balances: its debits and credits have the same total.
                Assert.Equal(lines.Sum(n => n.mab_bed ?? 0), lines.Sum(n => n.mab_bes ?? 0));
                // Net debit of the customer: the 300,000 sale less the 10,000 commission credited
                // back = 290,000.
                Assert.Equal(290000m, lines.Where(n => n.id_tbl_tafsili_FK == Customer).Sum(n => (n.mab_bed ?? 0) - (n.mab_bes ?? 0)));
            }
        }

        /// <summary>
        /// Typing a goods code that does not exist, then Enter, must not move the cursor off the
        /// code cell.
        /// </summary>
        [Fact]
        public void An_unknown_goods_code_and_Enter_leave_the_line_on_its_code_cell_to_be_typed_again()
        {
            FreshYear();
            frm_factor.noe_faktor = 21;
            frm_factor.is_edit = false;
            frm_factor.sh_factor = 0;
            // Constructed without Show: the typing helper drives the form, and the steps below run
            // in the order they are listed.
            var f = new frm_factor();
            var g = Ui.Get<DataGridView>(f, "dg_factor");
            // The current cell is captured inside the typing sequence, because the form is
            // disposed before the assertion.
            var at = (row: -1, column: -1, editing: false);
            WorkingFormsTests.Type(f, new object[]
            {
                (Action)(() =>
                {
                    Ui.Get<Control>(f, "txt_date_factor").Text = "1403/02/01";
                    Ui.Get<Control>(f, "lbl_cod_taraf").Text = Customer.ToString();
                    // Focus starts on the search button so that the Tab which follows lands in the
                    // grid.
                    Ui.Get<Control>(f, "_btn_search").Focus();
                }),
                "{TAB}", Session.TaKala + "{ENTER}", // no goods has this code
                (Action)(() => at = (g.CurrentCell.RowIndex, g.CurrentCell.ColumnIndex, g.IsCurrentCellInEditMode)),
            });
            f.Dispose();
            // Row 0, column 0, still in edit mode: the unknown code left the cursor where it was
            // typed.
            Assert.Equal((0, 0, true), at);
        }

        /// <summary>
        /// The profit window opened from a new sale that was saved as temporary must show the
        /// profit after the discount.
        /// </summary>
        [Fact]
        public void The_profit_of_a_new_sale_kept_temporary_shows_after_its_discount()
        {
            FreshYear();
            var f = Open(21);
            Fill(f, Customer, 1, 300000);
            // A 10,000 discount on a single line of 300,000.
            Ui.Get<Control>(f, "txt_rial_takhfif").Text = "10000";
            using (new Dialogs { Answer = DialogResult.No }) // the form stays on this invoice
                Press(f, "btn_save_movaghat", "Btn_save_movaghat_Click");
            // The profit item is clicked on the same form, which is still on the invoice it just
            // saved.
            Ui.Click(f, "ToolStripMenuItem_sood_Click");
            var sood = Application.OpenForms.OfType<frm_sood_factor>().Single();
            // 1 × 300,000 less the 10,000 discount = 290,000, shown with separators.
            Assert.Equal("290,000", Ui.Get<Control>(sood, "txtsood_pass_az_kasre_Akharin_kharid").Text);
            sood.Dispose();
            f.Dispose();
        }
    }
}
