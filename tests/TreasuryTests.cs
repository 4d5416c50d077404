/*
 * Drives the voucher and treasury forms the way a user does, through the reflection helpers, and
 * checks the rows they leave in tbl_hesab and the other tables. Each test starts from FreshYear,
 * so it sees an empty year 1403 with three added detail accounts and no vouchers; numbering
 * therefore starts at 1 in every test. Form statics such as is_edit or IsEdit_frm_sanad are set
 * before a form is created, and modal messages are answered by a Dialogs instance around the click
 * that raises them. Dialogs opened by a handler that blocks are handled through Ui.WithDialog,
 * whose timer acts on the dialog while the handler waits.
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
    // Vouchers and treasury: temporary vouchers and their finalising, cheques registered
    // with their voucher, the manual voucher's edit, the cash receipt's banks.
    [Collection("db")]
    public class TreasuryTests
    {
        // Cash, the received-cheque account (tbl_cod_asnad, tbl_mirilor 1) and capital are detail
        // accounts of the shipped chart; the bank, a customer and the rent are added under its ledgers.
        const decimal Cash = 10101001, Bank = 10102001, Check = 10201001, Customer = 10301001, Capital = 50101001, Rent = 80501002;

        static void FreshYear()
        {
            // Deletes and rebuilds the database, then logs into the default year, so the chart of
            // accounts and options row come from the year's creation.
            TestDb.Fresh();
            decimal y = Session.Login();
            // The voucher date the forms use; the first test expects it back in each saved line's
            // date_check.
            frm_main.start_date = "1403/02/10";
            frm_main.lst_tbl_range = new List<tbl_range>();
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                // Each added account's ledger is its code with the last three digits zeroed, e.g.
                // Bank 10102001 / 1000 = 10102.001, truncated to 10102, times 1000 gives 10102000.
                foreach (var t in new Dictionary<decimal, string> { { Bank, "بانک" }, { Customer, "علی رضایی" }, { Rent, "اجاره" } })
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = t.Key, name = t.Value, id_tbl_moien_fk = Math.Truncate(t.Key / 1000) * 1000, id_tbl_sale_mali_FK = y });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Reads every stored line of one voucher number in the session's year, whatever its
        /// noe_sanad, so both drafts and final lines are returned.
        /// </summary>
        static List<tbl_hesab> Lines(decimal sh)
        {
            using (var db = new DatabaseContext())
                return db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == Session.Year && n.sh_sanad == sh).ToList();
        }

        /// <summary>frm_sanad opened to issue a voucher, its lines in the grid's table as typed lines leave them, the entry row last.</summary>
        static frm_sanad Voucher(params (decimal cod, decimal bed, decimal bes)[] rows)
        {
            // Issue mode with no preset number; both statics are set before the form is built.
            frm_main.IsEdit_frm_sanad = false;
            frm_sanad.ShSanadFrmSanad = 0;
            var f = new frm_sanad();
            f.Show();
            var dt = Ui.Get<DataTable>(f, "dt_f3");
            foreach (var r in rows)
                dt.Rows.Add(r.cod, null, null, "شرح", r.bed, r.bes);
            // The empty row stands for the grid's entry row, so the typed lines are not the last
            // row.
            dt.Rows.Add();
            return f;
        }

        [Fact]
        public void A_temporary_voucher_is_listed_loaded_back_and_saved_final_and_the_closing_finalises_another()
        {
            FreshYear();
            // The Dialogs answer No to each question, including the offer of a new temporary
            // voucher after a save.
            using (var d = new Dialogs { Answer = DialogResult.No }) // no new temporary voucher after each
            {
                foreach (var lines in new[] { new[] { (Rent, 250000m, 0m), (Cash, 0m, 250000m) }, new[] { (Cash, 900000m, 0m), (Capital, 0m, 900000m) } })
                {
                    var f = Voucher(lines);
                    Ui.Click(f, "btn_sabt_movaghat_Click");
                    Ui.Pump(100);
                    f.Dispose();
                }
                Assert.DoesNotContain(d.Texts, t => t.Contains("لطفا تاریخ را درست ثبت نمائید"));
            }
            // noe_sanad 0 marks a draft; every line of both vouchers must carry it and the
            // session's start date.
            Assert.All(Lines(1).Concat(Lines(2)), n => Assert.Equal((0m, "1403/02/10"), (n.noe_sanad, n.date_check)));

            // The voucher form's «اسناد موقت» lists them; Enter on one loads its lines back, and the main save makes it final.
            frm_show_asnad_movaghat.is_edit_frm_movaghat = false;
            // An empty voucher form is enough to reach the draft list from its menu.
            var v = Voucher();
            object[] listed = null;
            // The menu click shows the list modally and blocks, so the list is read and Enter is
            // sent from the timer inside WithDialog.
            Ui.WithDialog<frm_show_asnad_movaghat>(() => Ui.Click(v, "toolStripMenuItem5_Click"), list =>
            {
                var box = Ui.Get<ListBox>(list, "lst_show_asnad_movaghat");
                listed = box.Items.Cast<object>().ToArray();
                box.SelectedIndex = 0;
                Ui.Call(list, "lst_show_asnad_movaghat_KeyDown", list, new KeyEventArgs(Keys.Enter));
            });
            // Drafts are listed by voucher number, lowest first.
            Assert.Equal(new[] { "1", "2" }, listed.Select(n => n.ToString()));
            using (new Dialogs())
            {
                // Enter on the first item loaded voucher 1 into the open voucher form.
                Assert.Equal(3, Ui.Get<DataGridView>(v, "dgv_sanad1").RowCount); // two lines and the entry row
                Ui.Click(v, "btn_sabt_asli_Click");
                Ui.Pump(100);
                v.Dispose();
            }
            // The tuple's third item is noe_sanad, not the credit: both lines of voucher 1 are now
            // final (1).
            Assert.Equal(new[] { (Rent, 250000m, 1m), (Cash, 0m, 1m) }, Lines(1).OrderBy(n => n.id_yekta_tbl_hesab).Select(n => (n.id_tbl_tafsili_FK.Value, n.mab_bed.Value, n.noe_sanad)));

            // The year-end closing finalises the one left.
            var closing = new frm_ekhtettam();
            closing.Show();
            using (new Dialogs())
                Ui.Click(closing, "buttonX2_Click");
            closing.Dispose();
            Assert.All(Lines(2), n => Assert.Equal(1m, n.noe_sanad));
            // Capital has a credit balance, returned negative by mandeh_hesab; its only line is
            // voucher 2's 900000 credit.
            Assert.Equal(900000m, Class_pelvevio.mandeh_hesab(Capital) * -1);
        }

        [Fact]
        public void Cheques_typed_into_the_treasury_grid_are_saved_with_their_voucher_and_listed_for_clearing_and_in_the_report()
        {
            FreshYear();
            // The treasury form is opened for received cheques, matching the Check account.
            frm_khazaneh_new.noe_check = 1;
            frm_khazaneh_new.name_check = "اسناد دریافتنی";
            var f = new frm_khazaneh_new();
            var texts = new List<string>();
            // The party as the search leaves it; Enter in the date box goes to the grid, where each cheque's
            // code, date, number and amount are typed (the number's Enter passes over the description).
            var steps = new List<object>
            {
                (Action)(() =>
                {
                    Ui.Get<Control>(f, "txt_cod").Text = Customer.ToString();
                    Ui.Get<Control>(f, "lbl_name").Text = "علی رضایی";
                    Ui.Get<Control>(f, "txt_date_sanad").Focus();
                }),
                "{ENTER}",
            };
            foreach (var c in new[] { ("1403/05/15", "111111", "1500000"), ("1403/06/20", "222222", "1000000") })
                steps.AddRange(new[] { Check + "{ENTER}", c.Item1 + "{ENTER}", c.Item2 + "{ENTER}", c.Item3 + "{ENTER}" });
            steps.Add((Action)(() =>
            {
                // The save's messages are kept so the voucher number it reports can be checked.
                using (var d = new Dialogs())
                {
                    Ui.Click(f, "_btn_save_Click");
                    texts = d.Texts;
                }
            }));
            WorkingFormsTests.Type(f, steps);
            Assert.Contains(texts, t => t.Contains("اطلاعات در سند شماره 1"));

            var lines = Lines(1);
            // Two cheque debits and two customer credits: 1500000 + 1000000 = 2500000 on each
            // side.
            Assert.Equal(4, lines.Count);
            Assert.Equal(2500000m, lines.Where(n => n.id_tbl_tafsili_FK == Check).Sum(n => n.mab_bed.Value));
            Assert.Equal(2500000m, lines.Where(n => n.id_tbl_tafsili_FK == Customer).Sum(n => n.mab_bes.Value));
            Assert.All(lines.Where(n => n.id_tbl_tafsili_FK == Check), n => Assert.Equal(Customer, n.cod_taraf)); // read back by re-registration
            var open = frm_vosol_asnad_daryaftani.check_haye_baz(1, 1);
            // Both cheques are open for clearing, in the order typed, each with the customer as
            // party.
            Assert.Equal(new[] { ("111111", 1500000m, Customer), ("222222", 1000000m, Customer) }, open.Select(n => (n.shomare, n.mab, n.cod_tar)));

            // The cheque report lists them with their party.
            var report = new frm_khazaneh();
            report.Show();
            Ui.Click(report, "_btn_select_Click");
            // The grid's DataSource is the report list the select handler built, so its rows can
            // be read without the grid's formatting.
            var shown = (List<class_report.rpt_frm_khazaneh>)Ui.Get<Telerik.WinControls.UI.RadGridView>(report, "dgv_khazane").DataSource;
            Assert.Equal(new[] { ("111111", "علی رضایی"), ("222222", "علی رضایی") }, shown.Select(n => (n.shomare_check, n.name_taraf)));
            report.Dispose();
        }

        [Fact]
        public void A_manual_voucher_typed_by_its_number_loads_into_the_fields_and_its_edit_keeps_debit_and_credit_and_the_typed_amount()
        {
            FreshYear();
            Func<bool, frm_sanad_dasti> open = edit =>
            {
                // is_edit is read by the form, so it is set before construction.
                frm_sanad_dasti.is_edit = edit;
                var form = new frm_sanad_dasti();
                form.Show();
                return form;
            };
            Action<Form, string, object> set = (form, name, value) => Ui.Get<Control>(form, name).Text = value.ToString();
            // The amount is typed as the keyboard does: the box has the focus and gets a character
            // message per key, so its TextChanged puts the separators in while the user types.
            Action<Form, string> type = (form, keys) =>
            {
                var box = Ui.Get<Control>(form, "txt_number");
                box.Focus();
                Ui.Pump(50);
                foreach (char c in keys)
                    Ui.Call(box, "WndProc", Message.Create(box.Handle, 0x102 /* WM_CHAR */, (IntPtr)c, IntPtr.Zero));
            };
            var f = open(false);
            set(f, "txt_cod_daramad", Rent);
            set(f, "txt_cod_taraf_daramad", Cash);
            // The four digits and "+" give 1250 followed by three zeros, 1250000, shown with
            // separators.
            type(f, "1250+"); // "+" stands for three zeros
            Assert.Equal("1,250,000", Ui.Get<Control>(f, "txt_number").Text);
            set(f, "txt_sharh", "اجاره");
            using (new Dialogs())
                Ui.Click(f, "_btn_save_Click");
            f.Dispose();

            // Two edits in a row: the second loads the first edit's Bank counter and 4500000,
            // proving the edit stored them.
            for (int edit = 0; edit < 2; edit++)
            {
                f = open(true);
                set(f, "txt_sh_sanad", 1);
                // Leaving the number box loads the stored voucher into the fields.
                Ui.Call(f, "txt_sh_sanad_Leave", f, EventArgs.Empty);
                Assert.Equal((Rent.ToString(), edit == 0 ? Cash.ToString() : Bank.ToString(), "اجاره"),
                    (Ui.Get<Control>(f, "txt_cod_daramad").Text, Ui.Get<Control>(f, "txt_cod_taraf_daramad").Text, Ui.Get<Control>(f, "txt_sharh").Text));
                Assert.Equal(edit == 0 ? 1250000m : 4500000m, decimal.Parse(Ui.Get<Control>(f, "txt_number").Text.Replace(",", "")));
                type(f, "4500000"); // the focus leaves the number box, which loads the voucher again
                Assert.Equal("4,500,000", Ui.Get<Control>(f, "txt_number").Text);
                set(f, "txt_cod_taraf_daramad", Bank);
                // Validation raises the amount box's leave-time handling before the edit button
                // runs.
                Assert.True(f.ValidateChildren()); // the user leaves the amount box for the edit button
                using (new Dialogs())
                    Ui.Click(f, "_btn_edit_Click");
                f.Dispose();
                var lines = Lines(1);
                // Each edit must still leave just two lines with equal debit and credit, the old
                // lines replaced rather than added to.
                Assert.Equal(new[] { (Rent, 4500000m, 0m), (Bank, 0m, 4500000m) }, lines.OrderBy(n => n.id_yekta_tbl_hesab).Select(n => (n.id_tbl_tafsili_FK.Value, n.mab_bed.Value, n.mab_bes.Value)));
            }
        }

        [Fact]
        public void A_draft_save_drops_a_line_without_amounts_and_a_refused_resave_keeps_the_stored_draft()
        {
            FreshYear();
            using (new Dialogs { Answer = DialogResult.No })
            {
                // The middle line has neither debit nor credit, so the draft save leaves it out.
                var f = Voucher((Rent, 250000m, 0m), (Capital, 0m, 0m), (Cash, 0m, 250000m));
                Ui.Click(f, "btn_sabt_movaghat_Click");
                f.Dispose();
                // The same number saved again, as a draft or final, with a heading that does not exist is refused.
                foreach (var save in new[] { "btn_sabt_movaghat_Click", "btn_sabt_asli_Click" })
                {
                    // 99999999 is not a heading of the chart, so this voucher must be refused.
                    f = Voucher((Rent, 1m, 0m), (99999999m, 0m, 1m));
                    // Reuses number 1, already stored as a draft.
                    Ui.Get<Control>(f, "txt_sh_sanad").Text = "1";
                    var grid = Ui.Get<DataGridView>(f, "dgv_sanad1");
                    // The current cell is put on the unknown heading's line.
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    Ui.Click(f, save);
                    f.Dispose();
                }
            }
            // Voucher 1 still holds only the two lines of the first draft.
            Assert.Equal(new[] { (Rent, 250000m, 0m), (Cash, 0m, 250000m) }, Lines(1).OrderBy(n => n.id_yekta_tbl_hesab).Select(n => (n.id_tbl_tafsili_FK.Value, n.mab_bed.Value, n.mab_bes.Value)));
        }

        [Fact]
        public void In_network_mode_leaving_the_number_box_again_keeps_the_number_this_machine_reserved()
        {
            FreshYear();
            // The year's options row is switched to network mode, where numbers are reserved in
            // tbl_net.
            frm_login._pelvevio[0].net = true;
            var f = Voucher();
            using (new Dialogs())
                for (int i = 0; i < 2; i++)
                    Ui.Call(f, "txt_sh_sanad_Leave", f, EventArgs.Empty);
            // Leaving the box twice must neither change the number nor reserve a second one.
            Assert.Equal("1", Ui.Get<Control>(f, "txt_sh_sanad").Text);
            using (var db = new DatabaseContext())
                Assert.Equal(new decimal?[] { 1m }, db.tbl_net.Where(n => n.id_tbl_sale_mali_FK == Session.Year).Select(n => n.sh_sanad).ToArray());
            f.Dispose();
        }

        [Fact]
        public void In_the_edit_a_blank_line_and_a_cheque_line_with_no_cheque_in_the_treasury_are_deleted_and_a_line_whose_heading_is_gone_is_kept()
        {
            FreshYear();
            // Edit mode, in which the delete handler checks each line before removing it.
            frm_main.IsEdit_frm_sanad = true;
            frm_sanad.ShSanadFrmSanad = 0;
            var f = new frm_sanad();
            f.Show();
            var dt = Ui.Get<DataTable>(f, "dt_f3");
            var grid = Ui.Get<DataGridView>(f, "dgv_sanad1");
            // These rows carry a seventh column value as well, unlike the lines Voucher adds.
            dt.Rows.Add(99999999m, null, null, "شرح", 100m, 0m, 5m);
            dt.Rows.Add(Check, null, null, "شرح", 100m, 0m, 6m);
            dt.Rows.Add();
            using (new Dialogs())
                foreach (int row in new[] { 2, 1, 0 })
                {
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                    Ui.Click(f, "حذفیکرکوردToolStripMenuItem_Click");
                }
            // Only the line whose heading does not exist survives.
            Assert.Equal(new object[] { 99999999m }, dt.Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
            f.Dispose();
        }

        [Fact]
        public void A_line_marked_for_copy_in_a_sorted_grid_keeps_its_own_amounts()
        {
            FreshYear();
            var f = Voucher((Rent, 300000m, 0m), (Cash, 0m, 300000m));
            var grid = Ui.Get<DataGridView>(f, "dgv_sanad1");
            // After sorting, a grid row's index need not match its row in dt_f3, so the copy must
            // read the marked row itself.
            grid.Sort(grid.Columns[4], System.ComponentModel.ListSortDirection.Ascending); // the debit column's header
            // The rent line is found by its code, wherever the sort placed it.
            var rent = grid.Rows.Cast<DataGridViewRow>().Single(r => Rent.Equals(r.Cells[0].Value));
            grid.CurrentCell = rent.Cells[0];
            // lcopy_sanad is static and outlives the form, so it is emptied before and after.
            frm_sanad.lcopy_sanad.Clear();
            Ui.Click(f, "کپیرکوردهایانتخابشدهToolStripMenuItem_Click");
            Assert.Equal(new[] { (Rent, 300000m, 0m) }, frm_sanad.lcopy_sanad.Select(n => (n.id_tbl_tafsili_FK, n.mab_bed, n.mab_bes)));
            frm_sanad.lcopy_sanad.Clear();
            f.Dispose();
        }

        [Fact]
        public void The_cash_receipt_offers_the_banks_to_deposit_into()
        {
            FreshYear();
            frm_daryaft_naghd.is_edit = false;
            frm_daryaft_naghd.name_frm = "دریافت نقد و کارت";
            var f = new frm_daryaft_naghd();
            f.Show();
            // The search opens modal; its rows are read while it is open, then it is closed.
            decimal[] listed = null;
            // The search blocks while open, so its grid is read and closed from WithDialog's
            // timer.
            Ui.WithDialog<Frm_Search>(() => Ui.Click(f, "btn_search_daramad_Click"), search =>
            {
                // Rows are read by the id_tbl_tafsil column name, not by position.
                listed = Ui.Get<DataGridView>(search, "dgv_search").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["id_tbl_tafsil"].Value)).ToArray();
                search.Close();
            });
            f.Dispose();
            // Of the accounts in this year, only the added Bank is offered.
            Assert.Equal(new[] { Bank }, listed);
        }

        [Fact]
        public void A_cash_receipt_whose_lines_got_ids_apart_loads_its_own_counter_line_and_its_delete_leaves_other_vouchers()
        {
            FreshYear();
            // Another station's voucher took an id from the counter between the receipt's two lines.
            decimal debit = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), other = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), counter = Class_pelvevio.find_max_id_yekta_in_tbl_hesab();
            using (var db = new DatabaseContext())
            {
                // Tuples are id, voucher number, account, debit, credit: voucher 1 is Cash against
                // Customer for 500000, voucher 2 is Rent against Bank for 70000.
                foreach (var l in new[] { (debit, 1m, Cash, 500000m, 0m), (other, 2m, Rent, 70000m, 0m), (counter, 1m, Customer, 0m, 500000m), (Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), 2m, Bank, 0m, 70000m) })
                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = l.Item1, sh_sanad = l.Item2, date_sanad = "1403/02/10", id_tbl_tafsili_FK = l.Item3, des = "", mab_bed = l.Item4, mab_bes = l.Item5, id_tbl_sale_mali_FK = Session.Year, noe_sanad = 1 });
                db.SaveChanges();
            }
            frm_daryaft_naghd.is_edit = true;
            frm_daryaft_naghd.name_frm = "اصلاح نقد و کارت";
            var f = new frm_daryaft_naghd();
            f.Show();
            Ui.Get<Control>(f, "txt_sh_sanad").Text = "1";
            using (new Dialogs())
            {
                Ui.Call(f, "txt_sh_sanad_Leave", f, EventArgs.Empty);
                // The counter line must be Customer, found by voucher number, not Rent from the
                // next id.
                Assert.Equal((Cash.ToString(), Customer.ToString()), (Ui.Get<Control>(f, "txt_cod_daramad").Text, Ui.Get<Control>(f, "txt_cod_taraf_daramad").Text));
                Ui.Click(f, "_btn_delete_Click");
            }
            f.Dispose();
            frm_daryaft_naghd.is_edit = false;
            // The delete removes both lines of voucher 1 and no line of voucher 2.
            Assert.Empty(Lines(1));
            Assert.Equal(new[] { Rent, Bank }, Lines(2).OrderBy(n => n.id_yekta_tbl_hesab).Select(n => n.id_tbl_tafsili_FK.Value));
        }
    }
}
