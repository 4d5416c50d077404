/*
 * Drives the chart-of-accounts windows by calling their event handlers by name, and checks what
 * the grids show and what the database holds afterwards. The helpers below read grids and text
 * boxes and simulate row clicks. Each test first rebuilds the database and logs in, so it starts
 * from the shipped chart. Message boxes go to a Dialogs scope: its Answer decides the reply and
 * its Texts are what the asserts search. Codes have eight digits, each level adding to the one
 * above: group g is g × 10,000,000, headings add multiples of 100,000, ledgers multiples of 1,000
 * and details the last three digits.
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
    // The chart of accounts (frm_sarfasl), the account search (Frm_Search) and the chart's print
    // (frm_chap_sarfasl), driven through their handlers as the buttons and grid clicks run them.
    [Collection("db")]
    public class ChartTests
    {
        /// <summary>
        /// Set writes Text directly, which raises the control's TextChanged just as typing would,
        /// so a form that reacts to changes does so at once; Text reads the value back.
        /// </summary>
        static void Set(Form f, string box, string text) => Ui.Get<Control>(f, box).Text = text;
        static string Text(Form f, string box) => Ui.Get<Control>(f, box).Text;

        // The codes a grid shows in its first column.
        static decimal[] Codes(Form f, string grid) => Ui.Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>()
            .Where(r => !r.IsNewRow).Select(r => Convert.ToDecimal(r.Cells[0].Value)).ToArray();

        // A click on a grid's row: it becomes the current row and the grid's CellClick runs.
        static void Pick(Form f, string grid, int row)
        {
            var g = Ui.Get<DataGridView>(f, grid);
            g.CurrentCell = g.Rows[row].Cells[0];
            // Setting CurrentCell moves the selection but raises no CellClick, so the handler is
            // called by name with column 0 and the same row. The details grid only gets its
            // current cell; a test that needs its CellClick calls it itself, as the empty-list
            // test does with row -1.
            if (grid != "dg_tafsili")
                Ui.Call(f, grid + "_CellClick", g, new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>
        /// Walks all four levels: a duplicate group and an out-of-range group are refused, and a
        /// group is deleted and added again. Under group 1 a heading, a ledger and two details are
        /// added, each proposed one step past its last sibling. Dialogs answer No except around the
        /// delete, which needs Yes to go ahead.
        /// </summary>
        [Fact]
        public void Each_level_of_the_chart_shows_its_own_accounts_and_proposes_the_next_code_under_the_row_picked()
        {
            // Every test begins by rebuilding the database and signing in to the current year.
            TestDb.Fresh();
            Session.Login();
            // start_date is static and is set before the form is created.
            frm_main.start_date = "1403/02/01";
            using (var d = new Dialogs { Answer = DialogResult.No })
            using (var f = new frm_sarfasl())
            {
                f.Show();
                Set(f, "txt_cod_group", "1");
                Set(f, "txt_name_group", "تکراری");
                Ui.Click(f, "_btn_save_group_Click");
                // Group code 1 already exists in the shipped chart, so saving it again is refused
                // and the refusal text is recorded in d.Texts.
                Assert.Contains(d.Texts, t => t.Contains("از قبل"));

                // The shipped chart fills the group codes 1-9: the code proposed next is refused,
                // and a group without headings makes room for a new one.
                Ui.Click(f, "_btn_add_group_Click");
                // Groups 1 to 9 are present, so add proposes 10, one past the highest; saving it
                // is refused because a group code must be a single digit.
                Assert.Equal("10", Text(f, "txt_cod_group"));
                Ui.Click(f, "_btn_save_group_Click");
                Assert.Contains(d.Texts, t => t.Contains("نباید از 9"));
                // Row 3 is group 4. Yes lets its delete go ahead, and No is restored before the
                // save so any later confirmation is declined.
                Pick(f, "dg_group", 3);
                d.Answer = DialogResult.Yes;
                Ui.Click(f, "_btn_delete_Click");
                d.Answer = DialogResult.No;
                Set(f, "txt_cod_group", "4");
                Set(f, "txt_name_group", "تسهیلات");
                Ui.Click(f, "_btn_save_group_Click");
                // Re-adding code 4 brings the list back to nine groups, each shown as its code ×
                // 10,000,000; the new name is checked in the database at the end.
                Assert.Equal(new[] { 10000000m, 20000000m, 30000000m, 40000000m, 50000000m, 60000000m, 70000000m, 80000000m, 90000000m }, Codes(f, "dg_group"));

                Pick(f, "dg_group", 0);
                Ui.Click(f, "tab_col_Click");
                Ui.Click(f, "_btn_add_col_Click");
                // Group 1's last shipped heading is 10500000, so the proposed heading is 10500000
                // + 100000 = 10600000.
                Assert.Equal("10600000", Text(f, "txt_cod_col"));
                Set(f, "txt_name_col", "سرمایه گذاری کوتاه مدت");
                Ui.Click(f, "_btn_save_col_Click");
                // Row 4 is the new heading 10600000, which has no ledgers yet.
                Pick(f, "dg_col", 4);
                Ui.Click(f, "tab_moien_Click");
                Assert.Empty(Codes(f, "dg_moien"));
                Ui.Click(f, "btn_add_moien_Click");
                // The first ledger under heading 10600000 adds 1000 to it: 10601000.
                Assert.Equal("10601000", Text(f, "txt_cod_moien"));
                Set(f, "txt_name_moien", "سپرده های بانکی");
                Ui.Click(f, "btn_save_moien_Click");
                Pick(f, "dg_moien", 0);
                Ui.Click(f, "tab_tafsil_Click");
                // Each add proposes the next detail code, first 10601001 and then 10601002, before
                // the name is typed and saved.
                foreach (var name in new[] { "سپرده ملت", "سپرده ملی" })
                {
                    Ui.Click(f, "btn_add_tafsil_Click");
                    Set(f, "txt_name_tafsil", name);
                    Ui.Click(f, "btn_save_tafsil_Click");
                }
                Assert.Equal(new[] { 10601001m, 10601002m }, Codes(f, "dg_tafsili"));
                var details = Ui.Get<DataGridView>(f, "dg_tafsili");
                Assert.True(details.Columns[0].Width > TextRenderer.MeasureText("10601002", details.DefaultCellStyle.Font).Width); // the codes are read whole

                Pick(f, "dg_group", 2); // fewer headings than the row picked last
                // The heading grid now shows group 3's two headings in place of group 1's five.
                Assert.Equal(new[] { 30100000m, 30200000m }, Codes(f, "dg_col"));
                // The new group has no headings of its own, and no code of the group left is proposed for it.
                Pick(f, "dg_group", 3);
                Ui.Click(f, "tab_col_Click");
                Assert.Empty(Codes(f, "dg_col"));
                // With no heading row to count from, the heading code box stays empty until add is
                // clicked.
                Assert.Equal("", Text(f, "txt_cod_col"));
                Ui.Click(f, "_btn_add_col_Click");
                Set(f, "txt_name_col", "وام بانکی");
                Ui.Click(f, "_btn_save_col_Click");
                // The first heading of group 4 is saved as 40000000 + 1000000 = 41000000, and the
                // first ledger under it adds 1000: 41001000.
                Assert.Equal(new[] { 41000000m }, Codes(f, "dg_col"));
                Pick(f, "dg_col", 0);
                Ui.Click(f, "tab_moien_Click");
                Assert.Empty(Codes(f, "dg_moien"));
                Ui.Click(f, "btn_add_moien_Click");
                // The proposed ledger code follows the heading just picked, not the group 1 ledger
                // picked earlier.
                Assert.Equal("41001000", Text(f, "txt_cod_moien"));

                // Back on the first group, each level shows its own rows and the next detail code follows them.
                Pick(f, "dg_group", 0);
                Ui.Click(f, "tab_col_Click");
                // The shipped headings skip 10400000, and the new 10600000 comes last.
                Assert.Equal(new[] { 10100000m, 10200000m, 10300000m, 10500000m, 10600000m }, Codes(f, "dg_col"));
                Pick(f, "dg_col", 4);
                Ui.Click(f, "tab_moien_Click");
                Assert.Equal(new[] { 10601000m }, Codes(f, "dg_moien"));
                Pick(f, "dg_moien", 0);
                Ui.Click(f, "tab_tafsil_Click");
                Assert.Equal(new[] { 10601001m, 10601002m }, Codes(f, "dg_tafsili"));
                Ui.Click(f, "btn_add_tafsil_Click");
                // Two details already exist under 10601000, so the next proposal is 10601003; no
                // error text was recorded at any step.
                Assert.Equal("10601003", Text(f, "txt_cod_tafsil"));
                Assert.DoesNotContain(d.Texts, t => t.Contains("خطایی"));
            }
            // A new context reads the rows as they were stored once the form was disposed.
            using (var db = new DatabaseContext())
            {
                Assert.Equal("تسهیلات", db.tblgroups.Single(n => n.id_tbl_group == 40000000).name);
                // Both details in the range 10601001 to 10601999 point at ledger 10601000.
                Assert.Equal(new[] { 10601000m, 10601000m }, db.tbl_tafsil.Where(n => n.id_tbl_tafsil > 10601000 && n.id_tbl_tafsil < 10602000).Select(n => n.id_tbl_moien_fk).ToArray());
            }
        }

        /// <summary>
        /// A click on the column header of an empty grid (row -1) must do nothing. Adding a ledger
        /// or a detail while the level above has no row leaves the code box empty and asks for a
        /// row.
        /// </summary>
        [Fact]
        public void A_click_on_an_empty_list_is_ignored_and_an_add_under_no_row_asks_for_one()
        {
            TestDb.Fresh();
            Session.Login();
            using (var d = new Dialogs())
            using (var f = new frm_sarfasl())
            {
                f.Show();
                // The bank ledger of the shipped chart has no accounts: a click on the header of its empty list.
                Pick(f, "dg_group", 0);
                Pick(f, "dg_col", 0);
                Pick(f, "dg_moien", 1);
                Assert.Empty(Codes(f, "dg_tafsili"));
                // A header click reports row -1. The grid has no rows, so the test passes as long
                // as nothing throws and no error text is recorded.
                Ui.Call(f, "dg_tafsili_CellClick", Ui.Get<DataGridView>(f, "dg_tafsili"), new DataGridViewCellEventArgs(0, -1));

                // A group without headings, then a heading without ledgers.
                Pick(f, "dg_group", 1);
                Ui.Click(f, "tab_col_Click");
                Assert.Empty(Codes(f, "dg_col"));
                // The heading list is empty, so there is nothing to add a ledger under: the ledger
                // code stays empty and the first request for a row is shown.
                Ui.Click(f, "btn_add_moien_Click");
                Assert.Equal("", Text(f, "txt_cod_moien"));
                Ui.Click(f, "_btn_add_col_Click");
                Set(f, "txt_name_col", "دارایی ثابت");
                Ui.Click(f, "_btn_save_col_Click");
                Pick(f, "dg_col", 0);
                Ui.Click(f, "tab_moien_Click");
                Assert.Empty(Codes(f, "dg_moien"));
                // A header click on the empty ledger list is ignored in the same way.
                Ui.Call(f, "dg_moien_CellClick", Ui.Get<DataGridView>(f, "dg_moien"), new DataGridViewCellEventArgs(0, -1));
                // With no ledger the detail code stays empty too; this is the second of the two
                // requests for a row counted below.
                Ui.Click(f, "btn_add_tafsil_Click");
                Assert.Equal("", Text(f, "txt_cod_tafsil"));
                Assert.Equal(2, d.Texts.Count(t => t.Contains("یک سطر را انتخاب")));
                Assert.DoesNotContain(d.Texts, t => t.Contains("خطایی"));
            }
        }

        /// <summary>
        /// Logs into two years, the earlier first, so the shipped account 10301090 has a detail row
        /// in each. Deleting it while logged into the later year must remove only that year's rows
        /// from both detail tables.
        /// </summary>
        [Fact]
        public void A_deleted_account_loses_its_details_of_this_year_and_keeps_those_of_the_year_before()
        {
            TestDb.Fresh();
            // Session.Login returns the year's id, and the form works in the year logged into
            // last.
            decimal before = Session.Login("1402", "1402/01/01", "1402/12/29");
            decimal year = Session.Login();
            const decimal cod = 10301090; // the shipped account under the debtors ledger, with details in each year
            using (var db = new DatabaseContext())
                Assert.Equal(new[] { before, year }, db.tbl_tafsil_end.Where(n => n.id_tbl_tafsil_FK == cod).Select(n => n.id_tbl_sale_mali_FK).OrderBy(n => n).ToArray());
            using (var d = new Dialogs { Answer = DialogResult.Yes })
            using (var f = new frm_sarfasl())
            {
                f.Show();
                Pick(f, "dg_group", 0);
                // Heading row 2 of group 1 holds the debtors ledger, and its only detail is cod.
                Pick(f, "dg_col", 2);
                Pick(f, "dg_moien", 0);
                Assert.Equal(new[] { cod }, Codes(f, "dg_tafsili"));
                // Only the current cell is set here; Yes answers the delete's confirmation.
                Pick(f, "dg_tafsili", 0);
                Ui.Click(f, "btn_delete_tafsil_Click");
                Assert.DoesNotContain(d.Texts, t => t.Contains("خطایی"));
            }
            using (var db = new DatabaseContext())
            {
                // Only the earlier year's id remains for this code, in both tbl_tafsil and
                // tbl_tafsil_end.
                Assert.Equal(new[] { before }, db.tbl_tafsil.Where(n => n.id_tbl_tafsil == cod).Select(n => n.id_tbl_sale_mali_FK).ToArray());
                Assert.Equal(new[] { before }, db.tbl_tafsil_end.Where(n => n.id_tbl_tafsil_FK == cod).Select(n => n.id_tbl_sale_mali_FK).ToArray());
            }
        }

        /// <summary>
        /// Enters two existing detail codes in the code-change window. One edit swaps the accounts'
        /// names and their entries. A second edit, with the boxes as the window left them, swaps
        /// them back.
        /// </summary>
        [Fact]
        public void Two_accounts_typed_by_code_swap_their_names_and_entries_and_swap_back()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // Two customers under ledger 10301000, each with one entry whose debit (100 or
                // 200) is also its id, so each code has exactly one tbl_hesab row for State to
                // read.
                foreach (var (cod, name, bed) in new[] { (10301001m, "علی رضایی", 100m), (10301002m, "حسن کریمی", 200m) })
                {
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = cod, name = name, C_closed = false, id_tbl_moien_fk = 10301000, id_tbl_sale_mali_FK = year });
                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = bed, sh_sanad = 1, date_sanad = "1403/02/01", id_tbl_tafsili_FK = cod, mab_bed = bed, mab_bes = 0, noe_sanad = 1, id_tbl_sale_mali_FK = year });
                }
                db.SaveChanges();
            }
            (string, decimal?)[] State()
            {
                // Reads each code's name and debit from a new context, so each call sees what the
                // window has saved so far; Single throws if an edit leaves two rows on one code.
                using (var db = new DatabaseContext())
                    return new[] { 10301001m, 10301002m }.Select(c => (db.tbl_tafsil.Single(n => n.id_tbl_tafsil == c).name, db.tbl_hesab.Single(n => n.id_tbl_tafsili_FK == c).mab_bed)).ToArray();
            }
            using (new Dialogs())
            using (var f = new frm_update_cod())
            {
                f.Show();
                Set(f, "txt_old_cod", "10301001");
                Set(f, "txt_new_cod", "10301002");
                Ui.Click(f, "_btn_edit_Click");
                // After the first edit, 10301001 carries the second customer's name and its 200
                // debit, and 10301002 carries the first customer's.
                Assert.Equal(new[] { ("حسن کریمی", (decimal?)200m), ("علی رضایی", (decimal?)100m) }, State());
                // The boxes now hold the codes the other way round, each beside the name it has now.
                Assert.Equal(("10301002", "علی رضایی", "10301001", "حسن کریمی"), (Text(f, "txt_old_cod"), Text(f, "lbl_old_cod"), Text(f, "txt_new_cod"), Text(f, "lbl_new_cod")));
                // Clicking again with the boxes as they now stand undoes the swap.
                Ui.Click(f, "_btn_edit_Click");
                Assert.Equal(new[] { ("علی رضایی", (decimal?)100m), ("حسن کریمی", (decimal?)200m) }, State());
            }
        }

        /// <summary>
        /// As text is typed, the search window filters the account list by name by default, or by
        /// address, barcode or phone once the matching menu item is clicked.
        /// </summary>
        [Fact]
        public void The_search_narrows_by_name_by_address_by_barcode_and_by_phone()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // Three customers under the debtors ledger of the shipped chart, which holds 20 accounts of its own.
                foreach (var (cod, name, tel) in new[] { (10301001m, "علی رضایی", "02155501"), (10301002m, "حسن کریمی", "02177702"), (10301003m, "رضا احمدی", null) })
                {
                    // Each customer gets a tafsil row and a tafsil_end row. The third has no phone
                    // and therefore no address, so it drops out of the phone list below.
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = cod, name = name, C_closed = false, id_tbl_moien_fk = 10301000, id_tbl_sale_mali_FK = year });
                    db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = cod, tel = tel, adress = tel == null ? null : "تهران " + cod, id_tbl_sale_mali_FK = year });
                }
                // A goods account with a barcode and no address.
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = 10501001, name = "برنج", C_closed = false, id_tbl_moien_fk = 10501000, id_tbl_sale_mali_FK = year });
                // Barcode 444555 begins with the 4445 typed below.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = 10501001, barcode = 444555, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            frm_main.lst_tbl_range = new List<tbl_range>();
            using (new Dialogs())
            using (var f = new Frm_Search())
            {
                f.Show();
                // Reads the grid again on each call, after each filter has run.
                decimal[] Rows() => Ui.Get<DataGridView>(f, "dgv_search").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["id_tbl_tafsil"].Value)).ToArray();
                // 24 rows: the 20 shipped accounts under the debtors ledger, the three customers
                // and the goods account.
                Assert.Equal(24, Rows().Length);
                Set(f, "txt_search", "رضا");
                // The name search matches anywhere in the name: 10301001's surname and 10301003's
                // first name both contain the text, and 10301002's name does not.
                Assert.Equal(new[] { 10301001m, 10301003m }, Rows());

                Ui.Click(f, "براساسآدرسToolStripMenuItem_Click");
                Set(f, "txt_search", "10301002");
                // Each address is built from its code, so typing 10301002 matches only that
                // customer's address.
                Assert.Equal(new[] { 10301002m }, Rows());
                // Barcode chosen after address searches the barcodes, not the goods' empty addresses.
                Ui.Click(f, "براساسبارکدToolStripMenuItem_Click");
                Set(f, "txt_search", "4445");
                Assert.Equal(new[] { 10501001m }, Rows());

                Ui.Click(f, "براساستلفنToolStripMenuItem_Click");
                // Right after the switch to phone, only the two customers with a phone are listed;
                // they are sorted because their order is not fixed.
                Assert.Equal(new[] { 10301001m, 10301002m }, Rows().OrderBy(n => n));
                Set(f, "txt_search", "777");
                // 777 occurs only in 10301002's phone.
                Assert.Equal(new[] { 10301002m }, Rows());
            }
        }

        /// <summary>
        /// A bank saved in the bank window gets the first detail code under the banks ledger,
        /// 10102001, and it is then the single row the chart print selects.
        /// </summary>
        [Fact]
        public void A_bank_added_in_its_window_is_in_the_print_of_the_chart()
        {
            TestDb.Fresh();
            Session.Login();
            frm_main.start_date = "1403/02/10";
            using (new Dialogs())
            {
                using (var bank = new frm_add_bank())
                {
                    bank.Show();
                    // The code is proposed as soon as the window is shown, before anything is
                    // typed.
                    Assert.Equal("10102001", Text(bank, "txt_cod"));
                    Set(bank, "txt_name", "بانک ملی");
                    Set(bank, "txt_shenaseh", "0101-55");
                    Ui.Click(bank, "_btn_save_Click");
                }
                using (var print = new frm_chap_sarfasl())
                {
                    print.Show();
                    Ui.Click(print, "_btn_select_Click");
                    // The blank new-row placeholder is skipped, as in Codes.
                    var rows = Ui.Get<DataGridView>(print, "dg_").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                    Assert.Equal(new[] { 10102001m }, rows.Select(r => Convert.ToDecimal(r.Cells["id_tbl_tafsil"].Value)));
                    Assert.Equal("بانک ملی", rows[0].Cells["name"].Value);
                }
            }
        }
    }
}
