/*
 * Exercises the program's print paths end to end. Year builds a fresh year with a company, two
 * customers and two goods. Sale and Voucher write invoices and vouchers straight into the
 * database. Each test then drives a form through Ui clicks while a Dialogs scope answers and
 * records its message boxes. Results are read either from the preview window, found by its type
 * name StiViewerForm, through its single header TextBox and its grid named Grid, or from a written
 * PDF whose image pages pdfimages lists. Year must run first, since Sale and Voucher take
 * Session.Year and Session.User from the login it performs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Xunit;

namespace Classic.Tests
{
    // The program's prints through the report stand-in (stubs/Stimulsoft): the tax list's group
    // print to PDF, the invoice print and its preview's PDF export, the voucher print with and
    // without a preview on a machine with no printer. The PDF files are read with poppler.
    [Collection("db")]
    public class PrintTests
    {
        // Cash and capital are detail accounts of the shipped chart; customers and goods go under its debtors and goods ledgers.
        const decimal Cash = 10101001, Customer = 10301001, Customer2 = 10301002, Kala1 = 10501001, Kala2 = 10501002, Capital = 50101001;

        // A fresh year with the company, two customers, two goods and the sale invoice's print layout (tbl_factor_print).
        static void Year()
        {
            TestDb.Fresh();
            // Login returns the new year's id, and the company row and every row added below are
            // keyed to it.
            decimal y = Session.Login();
            frm_main.start_date = "1403/02/01";
            // frm_main.start_date and lst_tbl_range are static, so they are set here to fixed
            // values rather than left as an earlier test put them.
            frm_main.lst_tbl_range = new List<tbl_range>();
            using (var db = new DatabaseContext())
            {
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                { var co = db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == y); co.co_name = "بازرگانی نمونه"; co.sh_eghtesadi_or_cod_meli = "14000123456"; }
                // The print layout row for invoice type 21, the type Sale records, named factor.
                db.tbl_factor_print.Add(new tbl_factor_print { noe_factor = 21, shomare_chap_factor = "factor", id_tbl_sale_mali_FK = y });
                foreach (var (cod, name) in new[] { (Customer, "شرکت پارس کالا"), (Customer2, "فروشگاه مهر"), (Kala1, "برنج هاشمی"), (Kala2, "روغن زیتون") })
                {
                    // The ledger is the code with its last three digits zeroed: 10301001 / 1000
                    // floors to 10301, and times 1000 gives 10301000.
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = cod, name = name, C_closed = false, id_tbl_moien_fk = Math.Floor(cod / 1000) * 1000, id_tbl_sale_mali_FK = y });
                    // Each of the four codes gets a detail row with unit عدد and one sub-unit per
                    // unit; no other code gets such a row here.
                    db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = cod, vahed1 = "عدد", zirvahed = 1, id_tbl_sale_mali_FK = y });
                }
                db.SaveChanges();
            }
        }

        static void Sale(decimal sh, decimal party, params (decimal kala, decimal tedad, decimal nerkh)[] lines)
        {
            using (var db = new DatabaseContext())
            {
                // The sale number is appended as the day's last digit, so sale 1 falls on the
                // first of the month and sale 2 on the second. Tax, discount, carriage and
                // commission are zero, so the net is the plain sum of the lines.
                var f = new tbl_factor { id_tbl_factor = Class_pelvevio.find_max_id_tbl_factor_in_tbl_factor(), sh_factor = sh, noe_faktor_FK = 21, date_factor = "1403/02/0" + sh, Time = new TimeSpan(10, 0, 0),
                    id_tbl_tafsili_Fk = party, system_cod = Cash, haml_kala = 0, karmozd = 0, maliyat = 0, takhfifat = 0, des_factor_bedun_sanad = "", cod_karbar = Session.User, id_tbl_sale_mali_FK = Session.Year };
                db.tbl_factor.Add(f);
                // The invoice is saved before its lines, and each line is saved before the next,
                // so every find_max call runs with the previous row already in the database.
                db.SaveChanges();
                foreach (var l in lines)
                {
                    // Part count, discount and tax are zero, and every line is in warehouse 1.
                    db.tbl_factor_item.Add(new tbl_factor_item { id_tbl_faktor_item = Class_pelvevio.find_max_id_tbl_factor_item(), id_tbl_factor_FK = f.id_tbl_factor, id_tbl_tafsili_Fk = l.kala, tedad = l.tedad, tedad_joz = 0, nerkh = l.nerkh, mab_takh = 0, maliyat = 0, id_tbl_anbar_FK = 1, id_tbl_sale_mali_FK = Session.Year });
                    db.SaveChanges();
                }
            }
        }

        static void Voucher(decimal sh, decimal bed, decimal bes, decimal mablagh)
        {
            using (var db = new DatabaseContext())
            {
                // Two rows share one voucher number: bed is debited and bes is credited the same
                // amount. So Voucher(1, Cash, Capital, 5000000) debits cash 5,000,000 and credits
                // capital 5,000,000.
                foreach (var (taf, b, s) in new[] { (bed, mablagh, 0m), (bes, 0m, mablagh) })
                    db.tbl_hesab.Add(new tbl_hesab { id_yekta_tbl_hesab = Class_pelvevio.find_max_id_yekta_in_tbl_hesab(), sh_sanad = sh, date_sanad = "1403/02/01", id_tbl_tafsili_FK = taf, mab_bed = b, mab_bes = s, des = "واریز سرمایه", noe_sanad = 1, id_tbl_factor_Fk = 0, id_tbl_sale_mali_FK = Session.Year });
                db.SaveChanges();
            }
        }

        /// <summary>The pages of a PDF file that are one image each, as poppler's pdfimages lists them.</summary>
        static int[] ImagePages(string file)
        {
            // pdfimages -list runs with the path quoted and its standard output captured; a
            // non-zero exit code fails the test.
            var p = Process.Start(new ProcessStartInfo("pdfimages", "-list \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string list = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // The listing's first two lines are its column heading and rule. Every later non-blank
            // line is one image, whose first column is its page, so two single-image pages give
            // {1, 2}.
            return list.Split('\n').Skip(2).Where(l => l.Trim().Length > 0).Select(l => int.Parse(l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0])).ToArray();
        }

        /// <summary>
        /// Last picks the viewer opened most recently when earlier ones are still open.
        /// </summary>
        static Form Preview() => Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "StiViewerForm");

        static string[] Header(Form preview) => preview.Controls.OfType<TextBox>().Single().Lines;

        /// <summary>
        /// Each cell's value as text, in column order, with an empty string where the cell holds
        /// null.
        /// </summary>
        static string[] Row(Form preview, int i) => Ui.Get<DataGridView>(preview, "Grid").Rows[i].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();

        [Fact]
        public void The_tax_lists_group_print_of_two_sales_writes_one_pdf_with_a_page_image_for_each()
        {
            Year();
            Sale(1, Customer, (Kala1, 7, 100000), (Kala2, 2, 250000));
            Sale(2, Customer2, (Kala2, 3, 120000));
            // The group print writes into a folder named after invoice type 21. Deleting it first
            // lets Assert.Single below see only this run's file.
            string folder = Path.Combine("C:", "Reports", Session.InvoiceTypes[21]);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);

            using (var d = new Dialogs())
            using (var form = new Kartable_Anbar())
            {
                form.Show();
                Ui.Get<Control>(form, "txt_noe_factor").Text = "21";
                // The type is typed and listed before chk_allItems marks every listed invoice for
                // the print.
                Ui.Click(form, "_btn_select_Click");
                Ui.Get<DevComponents.DotNetBar.Controls.CheckBoxX>(form, "chk_allItems").Checked = true;
                // Saved as PDF: yes; all invoices in one file: yes.
                Ui.Click(form, "چاپفاکتورفرمهایانتخابیToolStripMenuItem_Click");
                // One recorded message names the file Mirilor.pdf and says it was saved.
                Assert.Contains(d.Texts, t => t.Contains("Mirilor.pdf") && t.Contains("ذخیره شد"));
            }

            string file = Assert.Single(Directory.GetFiles(folder));
            // Two sales in one file: one image on page 1 and one on page 2.
            Assert.Equal(new[] { 1, 2 }, ImagePages(file));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void The_invoice_print_shows_amounts_as_the_screens_do_and_codes_as_codes_and_its_preview_exports_a_pdf()
        {
            Year();
            Sale(1, Customer, (Kala1, 7, 100000), (Kala2, 2, 250000));
            // frm_factor's mode is held in static fields, so they are set before the form is
            // built, and they stay set after this test.
            frm_factor.noe_faktor = 21;
            frm_factor.is_edit = true;
            frm_factor.sh_factor = 0;
            var f = new frm_factor();
            using (new Dialogs())
            {
                f.Show();
                Ui.Click(f, "btn_redo_Click");
                Ui.Click(f, "_btn_print_Click");
            }
            var preview = Preview();
            // The net is the two lines' sum: 7 × 100,000 + 2 × 250,000 = 700,000 + 500,000 =
            // 1,200,000, written with thousands separators.
            Assert.Contains("جمع خالص: 1,200,000", Header(preview));
            Assert.Contains("شماره: 1", Header(preview));
            // The first seven cells hold the goods code, name, unit, count, part count, rate, and
            // the amount 7 × 100,000 = 700,000.
            Assert.Equal(new[] { "10501001", "برنج هاشمی", "عدد", "7", "0", "100,000", "700,000" }, Row(preview, 0).Take(7));

            string file = Path.Combine(Path.GetTempPath(), "invoice-" + Guid.NewGuid().ToString("N") + ".pdf");
            // The PDF button's save dialog (Mono's own): the file name typed, then Save.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var save = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                if (save == null) return;
                timer.Stop();
                save.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".pdf")).Text = file;
                save.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            // PerformClick returns only after the modal save dialog has closed.
            preview.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "PDF").PerformClick();
            timer.Dispose();
            preview.Dispose();
            f.Dispose();

            // One sale gives one page image.
            Assert.Equal(new[] { 1 }, ImagePages(file));
            File.Delete(file);
        }

        /// <summary>
        /// Builds a year with one capital voucher, lists it in frm_rpt_sanad, and sets whether
        /// printing shows a preview. The caller clicks print and disposes the form.
        /// </summary>
        static frm_rpt_sanad VoucherPrint(bool preview)
        {
            Year();
            Voucher(1, Cash, Capital, 5000000);
            var f = new frm_rpt_sanad();
            f.Show();
            Ui.Click(f, "_btn_select_Click");
            Ui.Get<DevComponents.DotNetBar.Controls.CheckBoxX>(f, "chk_showPrint").Checked = preview;
            return f;
        }

        [Fact]
        public void The_voucher_print_shows_its_type_its_account_codes_and_amounts()
        {
            var f = VoucherPrint(true);
            Ui.Click(f, "_btn_print_Click");
            var preview = Preview();
            // The voucher was written with noe_sanad 1, which the header shows as this type.
            Assert.Contains("نوع سند: اصلاح سند", Header(preview));
            // Cash's line: code, account name, description, two empty cells, debit 5,000,000 and
            // credit 0.
            Assert.Equal(new[] { "10101001", "صندوق", "واریز سرمایه", "", "", "5,000,000", "0" }, Row(preview, 0));
            preview.Dispose();
            f.Dispose();
        }

        [Fact]
        public void An_invoice_type_entered_after_a_longer_one_it_begins_is_listed_too()
        {
            Year();
            var f = new frm_rpt_sanad();
            f.Show();
            var box = Ui.Get<Control>(f, "txt_noe_factor");
            // Each type is typed and confirmed with Enter. 2 is a prefix of the 21 already listed,
            // yet both end up in the list.
            foreach (var noe in new[] { "21", "2" })
            {
                box.Text = noe;
                Ui.Call(f, "txt_noe_factor_KeyDown", box, new KeyEventArgs(Keys.Enter));
            }
            Assert.Equal(new[] { "21", "2" }, Ui.Get<ListBox>(f, "lst_Noe_factor").Items.Cast<string>());
            f.Dispose();
        }

        [Fact]
        public void A_voucher_printed_without_preview_on_a_machine_without_a_printer_is_left_in_a_pdf_file_the_user_is_told_of()
        {
            var f = VoucherPrint(false);
            using (var d = new Dialogs())
            {
                Ui.Click(f, "_btn_print_Click");
                f.Dispose();
                // Exactly one message mentions a printer; it carries the PDF's path after a colon
                // and a line break.
                string told = Assert.Single(d.Texts, t => t.Contains("چاپگری"));
                int at = told.IndexOf(":\n") + 2;
                // at is the index just past the colon and line break, and the length runs to the
                // end of the first .pdf after it. So a message ending in a colon, a line break and
                // /tmp/x.pdf yields /tmp/x.pdf.
                string file = told.Substring(at, told.IndexOf(".pdf", at) + 4 - at);
                Assert.Equal(new[] { 1 }, ImagePages(file));
                File.Delete(file);
            }
        }

        [Fact]
        public void The_selective_print_of_a_sale_whose_goods_have_no_unit_row_counts_each_unit_as_one()
        {
            Year();
            const decimal Service = 10501003; // goods with no tbl_tafsil_end row of its own
            using (var db = new DatabaseContext())
            {
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Service, name = "خدمات نصب", C_closed = false, id_tbl_moien_fk = 10501000, id_tbl_sale_mali_FK = Session.Year });
                // The customer's address and national id as the year's own customer row keeps them, empty.
                var buyer = db.tbl_tafsil_end.Single(n => n.id_tbl_tafsil_FK == Customer);
                // One chained assignment sets both fields to empty.
                buyer.adress = buyer.sh_meli_or_eghtesadi = "";
                db.SaveChanges();
            }
            Sale(1, Customer, (Service, 2, 150000));
            // The invoice form's «پرینت انتخابی»: type 21, with the preview.
            var f = new frm_print_Entekhabi();
            f.Show();
            Ui.Get<Control>(f, "txt_noe_factor").Text = "21";
            // chk_ is checked so the print opens the preview the test reads.
            Ui.Get<DevComponents.DotNetBar.Controls.CheckBoxX>(f, "chk_").Checked = true;
            Ui.Click(f, "_btn_print_Click");
            var preview = Preview();
            // With no unit row the unit cell is empty while the count stays 2, so the amount is 2
            // × 150,000 = 300,000.
            Assert.Equal(new[] { "10501003", "خدمات نصب", "", "2", "0", "150,000", "300,000" }, Row(preview, 0).Take(7));
            preview.Dispose();
            f.Dispose();
        }
    }
}
