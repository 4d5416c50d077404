/*
 * Exercises the main window and the small forms it and the login open, by calling their handlers
 * or clicking their menu items and then checking which forms appear and what they store. Each test
 * rebuilds the database and logs in, and OpenMain shows frm_main with its startup prompts
 * answered. A Modals scope records each modal form of the program as its type name plus the
 * statics named in its spec, runs the test's Drive on it and closes it. The same scope answers
 * message boxes and feeds open-file dialogs from a queue. The class collects unhandled UI-thread
 * exceptions, and Dispose closes every form opened since construction and resets shared static
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Classic.form;
using Classic.Models;
using DevComponents.DotNetBar;
using Xunit;

namespace Classic.Tests
{
    // The main window's items open their jobs in their modes and follow the user's rights and the
    // options; the login's small forms (fiscal years, users, activation, search, password) do theirs.
    [Collection("db")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Forms already open when the test object is built; Close disposes only those opened after
        /// this snapshot.
        /// </summary>
        readonly List<Form> before = Application.OpenForms.Cast<Form>().ToList();
        /// <summary>
        /// The activation file the login reads, kept beside the executable. Dispose deletes it so
        /// no test inherits an activation.
        /// </summary>
        readonly string func = Path.Combine(Application.StartupPath, "func.Dll");
        /// <summary>
        /// Exceptions raised on the UI thread while handlers run, checked empty at the end of the
        /// tests that open many forms.
        /// </summary>
        readonly List<Exception> errors = new List<Exception>();

        public MainWindowTests()
        {
            // Application.ThreadException captures exceptions from event handlers on the UI
            // thread, so a failing handler shows up in errors instead of in an exception dialog.
            Application.ThreadException += failed;
        }

        void failed(object sender, ThreadExceptionEventArgs e) => errors.Add(e.Exception);

        /// <summary>
        /// Unsubscribes first, then clears the login's year-end flag, deletes the activation file
        /// and disposes the forms left open. File.Delete does nothing when the file is absent.
        /// </summary>
        public void Dispose()
        {
            Application.ThreadException -= failed;
            frm_login.ekhtettam = false;
            File.Delete(func);
            Close();
        }

        /// <summary>
        /// Each row gives the handler to call, the form type it must open and a spec of
        /// Class.field=value pairs read at the moment the form shows. An empty spec compares the
        /// type alone, recorded as "frm_taraz|".
        /// </summary>
        [Theory]
        [InlineData("اصلاحدرآمدToolStripMenuItem_Click", "frm_sabt_automatic_daramad", "frm_sabt_automatic_daramad.is_edit=True")]
        [InlineData("فاکتورفروشToolStripMenuItem_Click", "frm_factor", "frm_factor.noe_faktor=21;frm_factor.is_edit=False")]
        [InlineData("btn_eslah_factor_kharid_Click", "frm_factor", "frm_factor.noe_faktor=1;frm_factor.is_edit=True")]
        [InlineData("اسنادپرداختنیToolStripMenuItem_Click", "frm_khazaneh_new", "frm_khazaneh_new.noe_check=2;frm_khazaneh_new.name_check=اسناد پرداختنی")]
        [InlineData("ترازآزمایشیToolStripMenuItem_Click", "frm_taraz", "")]
        [InlineData("کاردکسکالاToolStripMenuItem_Click", "frm_rpt_kardex", "frm_rpt_kardex.id=0")]
        [InlineData("گزارشسودکالاToolStripMenuItem_Click", "frm_rpt_sood_kala", "")]
        [InlineData("تعویضتاریخToolStripMenuItem_Click", "frm_taviz_tarikh", "frm_main.taviz_tarikh=True")]
        [InlineData("تعریفانبــــــــــــارToolStripMenuItem_Click", "frm_add_anbar", "")]
        [InlineData("ToolStripMenuItem7_Click", "frm_sabt_baskool", "frm_sabt_baskool.noe_baskool=12;frm_sabt_baskool.is_edit=True")]
        [InlineData("amlak_sabt_Click", "frm_sabt", "Amlak.frm_sabt.is_edit=False")]
        [InlineData("گزارشتعدادیریالیToolStripMenuItem_Click", "frm_rpt_contorl_kala", "")]
        [InlineData("اصلاحثبتدستیToolStripMenuItem_Click", "frm_sanad_dasti", "frm_sanad_dasti.is_edit=True")]
        public void An_item_of_each_menu_group_opens_its_form_in_its_mode(string handler, string form, string mode)
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            TestDb.ClearCaches();
            var main = OpenMain();
            // Snapshot taken after the main window is up, so forms the handler shows non-modally
            // can be found as the difference.
            var shown = Application.OpenForms.Cast<Form>().ToList();
            using (var m = new Modals { Spec = mode })
            {
                // Modal forms are recorded by the Modals timer with the spec's statics as they are
                // when the form shows.
                Ui.Click(main, handler);
                // A form opened with Show() is read as soon as the handler returns.
                var opened = m.Opened.Concat(Application.OpenForms.Cast<Form>().Except(shown).Where(f => !f.Modal).Select(f => Modals.Record(f, mode))).ToList();
                // The spec holds the expected values, and Record writes the actual ones in the
                // same format, so a form opened in the wrong mode fails this Contains.
                Assert.Contains(form + "|" + mode, opened);
            }
            // No handler may have thrown on the UI thread while the form opened.
            Assert.Empty(errors);
        }

        [Fact]
        public void A_user_without_a_right_does_not_see_its_items()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // Three rights are stored off for the session user, and the two below are stored
                // on.
                foreach (var right in new[] { "فاکتور فروش", "عملکرد حساب", "گزارش کنترل  کالا" })
                    db.tbl_login.Add(new tbl_login { username = Session.User, access_name = right, access_state = false, id_tbl_sale_mali_FK = year });
                foreach (var right in new[] { "فاکتور خرید", "نمودار گزارش کالا بر اساس فاکتور" })
                    db.tbl_login.Add(new tbl_login { username = Session.User, access_name = right, access_state = true, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var main = OpenMain();
            // An off right hides the menu item and disables the matching ribbon button.
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "فاکتورفروشToolStripMenuItem").Available);
            Assert.False(Ui.Get<ButtonItem>(main, "btn_factor_forosh").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "فاکتورخریدToolStripMenuItem").Available);
            Assert.True(Ui.Get<ButtonItem>(main, "btn_factor_kharid").Enabled);
            // With the control-report right off, the ribbon button is disabled while the menu item
            // checked next stays available.
            Assert.False(Ui.Get<ButtonItem>(main, "btn_rpt_contorol_kala").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "گزارشتعدادیریالیToolStripMenuItem").Available);
            // The right-click menu asks again each time it opens.
            Ui.Call(main, "Context_main_asli_Opening", main, new CancelEventArgs());
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "عملکردحسابToolStripMenuItem").Available);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "toolStripMenuItem5").Available);
        }

        [Fact]
        public void The_real_estate_menu_follows_the_amlak_option()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            // The real-estate menu is hidden while the option row is left as seeded.
            Assert.False(Ui.Get<ToolStripMenuItem>(OpenMain(), "menu_amlak").Available);
            // The first main window is disposed before the option changes, so the next one builds
            // its menus from the new value.
            Close();
            using (var db = new DatabaseContext())
            {
                // The option lives on the year's first options row.
                db.tbl_pelvevio.First(n => n.id_tbl_sale_mali_FK == year).amlak = true;
                db.SaveChanges();
            }
            // The login runs again after the option is stored and before the second main window
            // opens.
            Session.Login();
            var menu = Ui.Get<ToolStripMenuItem>(OpenMain(), "menu_amlak");
            Assert.True(menu.Available);
            // The search items share one handler and are told apart by their names.
            menu.DropDownItems["amlak_zamin"].PerformClick();
            // amlak_zamin opens its own report form, the one for that search item.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Classic.form.Amlak.frm_gozaresh_joz_zamin);
        }

        [Fact]
        public void A_fiscal_year_added_at_the_login_is_listed_by_the_login()
        {
            TestDb.Fresh();
            Session.Login();
            // The login as the year-end closing opens it (without the splash); its year list is the same.
            frm_login.ekhtettam = true;
            var login = new frm_login();
            login.Show();
            // Drive fills the add-year form, including its first user and that user's password
            // typed twice, and saves it.
            using (var m = new Modals { Drive = f => { Type(f, "txt_name=1406", "txt_start_date=1406/01/01", "txt_end_date=1406/12/29", "txt_username=ali", "txt_pass=5678", "txt_pass2=5678"); Ui.Click(f, "_btn_save_Click"); } })
            {
                Ui.Click(login, "_btn_Add_sale_mali_Click");
                // The add-year form's success message is looked for among the message-box texts
                // Modals collected.
                Assert.Contains(m.Texts, t => t.Contains("اطلاعات با موفقیت ثبت شد"));
            }
            // A second login window is built so that its year list is read afresh from the
            // database.
            login.Dispose();
            login = new frm_login();
            login.Show();
            // The list holds exactly the two years, the added one first.
            Assert.Equal(new[] { "1406", "1403" }, Ui.Get<ComboBox>(login, "cmb_sale_mali").Items.Cast<string>());
        }

        [Fact]
        public void A_user_added_in_the_users_window_is_found_by_the_login_with_its_password_only()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            var karbar = new frm_karbar();
            karbar.Show();
            // The new user's password mixes letters with Persian digits, so the check below can
            // tell it apart from the same characters with ASCII digits.
            using (var m = new Modals { Drive = f => { Type(f, "txt_username=sara", "txt_name_karbari=سارا", "txt_pass=گل-۱۴۰۳", "txt_pass2=گل-۱۴۰۳"); Ui.Click(f, "_btn_save_Click"); } })
            {
                Ui.Click(karbar, "btn_add_user_Click_1");
                // Only the add-user form opened, recorded with an empty spec.
                Assert.Equal(new[] { "frm_add_user|" }, m.Opened);
            }
            // The login's own check: the user, the password as new_EncryptString makes it, the year.
            Func<string, string, bool> login = (user, pass) =>
            {
                using (var db = new DatabaseContext())
                {
                    var r = class_report.new_EncryptString(pass);
                    // A user matches only when the name, the encrypted password and the year all
                    // match.
                    return db.tbl_login.Any(c => c.username == user && c.pass == r && c.tbl_sale_mali.id_tbl_sale_mali == year);
                }
            };
            Assert.True(login("sara", "گل-۱۴۰۳"));
            // The same-looking password written with ASCII digits encrypts differently and is
            // refused, and the new password does not open the session user either.
            Assert.False(login("sara", "گل-1403"));
            Assert.False(login(Session.User, "گل-۱۴۰۳"));
        }

        [Fact]
        public void The_warehouse_picked_in_the_search_goes_back_to_the_report()
        {
            TestDb.Fresh();
            // A second year is created first, so that the default year logged into next becomes
            // the session year.
            decimal other = Session.Login("1402", "1402/01/01", "1402/12/29");
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // Warehouse 1 belongs to the other year and its name also contains the search
                // text. Getting 3 back shows that the search keeps to the session's year.
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 1, name_anbar = "فروشگاه قدیم", id_tbl_sale_mali_FK = other });
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 2, name_anbar = "مرکزی", id_tbl_sale_mali_FK = year });
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 3, name_anbar = "فروشگاه", id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var report = new frm_rpt_mandeh_kala();
            report.Show();
            // Drive types the search text and selects the match in the search window.
            using (var m = new Modals { Drive = f => { Type(f, "txt_search=فروشگاه"); Ui.Click(f, "_btn_select_Click"); } })
                Ui.Click(report, "btn_search__Click");
            Assert.Equal("3", Ui.Get<Control>(report, "txt_code_anbar").Text);
            // The picked name is also left on the search form's static field.
            Assert.Equal("فروشگاه", frm_search_anbar.name);
        }

        [Fact]
        public void The_password_challenge_refuses_a_wrong_answer()
        {
            TestDb.Fresh();
            Session.Login();
            var ekhtettam = new frm_ekhtettam();
            ekhtettam.Show();
            string number = null;
            // Drive records the challenge number the form shows, then answers with the session's
            // own password.
            using (var m = new Modals { Drive = f => { number = Ui.Get<Control>(f, "lbl_numer").Text; Type(f, "txt_pass=" + Session.Password); Ui.Click(f, "_btn_ok_Click"); } })
            {
                Ui.Click(ekhtettam, "ButtonX7_Click");
                Assert.Contains(m.Texts, t => t.Contains("رمز وارد شده اشتباه است"));
            }
            // The challenge form showed 100 before it was answered.
            Assert.Equal("100", number);
            // The refused answer leaves the static flag false.
            Assert.False(frm_pass_.Istrue);
        }

        [Fact]
        public void The_activation_code_typed_is_kept_where_the_login_reads_it_and_a_wrong_one_is_still_refused()
        {
            TestDb.Fresh();
            Session.Login();
            File.Delete(func);
            // The date-change menu item sets this static, so it is cleared here to keep a value
            // left by another test from reaching the login.
            frm_main.taviz_tarikh = false;
            var login = new frm_login();
            login.Show();
            // The first year, the session user and its password are chosen, as the user would fill
            // the login.
            Ui.Get<ComboBox>(login, "cmb_sale_mali").SelectedIndex = 0;
            Ui.Get<TextBox>(login, "txt_user").Text = Session.User;
            Ui.Get<TextBox>(login, "txt_pass").Text = Session.Password;
            // 4000 lies below both codes the login accepts, whatever the machine.
            using (var m = new Modals { Drive = f => { Type(f, "txt_cod_faal_sazi=4000"); Ui.Click(f, "_btn_save_Click"); } })
            {
                // Without func.Dll the login opens the activation screen.
                Ui.Click(login, "_btn_select_Click");
                Ui.Pump();
                Assert.Equal(new[] { "frm_faal_sazii|" }, m.Opened);
                // The typed code is written to func.Dll as one line, "4000,".
                Assert.Equal(new[] { "4000," }, File.ReadAllLines(func));
                // The second attempt finds the file, reads the wrong code and refuses it.
                Ui.Click(login, "_btn_select_Click");
                Ui.Pump();
                Assert.Contains(m.Texts, t => t.Contains("کد فعال سازی اشتباه"));
                // The refusal opens the activation screen a second time.
                Assert.Equal(2, m.Opened.Count);
            }
            // A refused activation never reaches the main window.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frm_main);
        }

        // The forms nothing else in the window opens, each from its item in the menu of its kind.
        [Theory]
        [InlineData("menu_enteghal_asnad", "frm_enteghal_asnad")]
        [InlineData("menu_enteghal_factor", "frm_enteghal_factor")]
        [InlineData("menu_taghir_sh_sanad", "frm_taghir_sh_sanad")]
        [InlineData("menu_delete_factor", "frm_delete_By_noe_factor")]
        [InlineData("menu_factor_automatic", "frm_factor_automatic_maliyati")]
        [InlineData("menu_tarazoo", "frm_tarazoo_radin")]
        [InlineData("menu_asnad", "frm_asnad")]
        public void A_menu_item_built_at_load_opens_its_form(string item, string form)
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // The automatic invoices start from the year's first heading.
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = 10010001, name = "صندوق", id_tbl_moien_fk = 1001, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var main = OpenMain();
            using (var m = new Modals())
            {
                // Item finds the entry among the main menu's drop-downs or the context menu,
                // whichever holds the name.
                Item(main, item).PerformClick();
                // Exactly the one form opened, recorded with an empty spec.
                Assert.Equal(new[] { form + "|" }, m.Opened);
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void A_user_added_with_two_rights_ticked_off_does_not_see_their_items()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            var main = OpenMain();
            // Drive tells the three nested forms apart by type: the users window opens the
            // add-user form, which opens the rights form before it saves, so the rights are set
            // before the user is stored.
            using (var m = new Modals { Drive = f =>
            {
                if (f is frm_karbar) Ui.Click(f, "btn_add_user_Click_1");
                if (f is frm_add_user) { Type(f, "txt_username=sara", "txt_pass=5678", "txt_pass2=5678"); Ui.Click(f, "btn_roles_Click"); Ui.Click(f, "_btn_save_Click"); }
                if (f is frm_add_roles) { Ui.Get<CheckBox>(f, "chk_soodoor_sanad").Checked = false; Ui.Get<CheckBox>(f, "chk_factor_forosh").Checked = false; Ui.Click(f, "_btn_save_Click"); }
            } })
            {
                Ui.Click(main, "تنظیماتکاربرToolStripMenuItem_Click");
                Assert.Equal(new[] { "frm_karbar|", "frm_add_user|", "frm_add_roles|" }, m.Opened);
            }
            using (var db = new DatabaseContext())
            {
                // Every right is stored as its box stands: the two ticked off, the two off by default, the others on.
                var rights = db.tbl_login.Where(n => n.username == "sara" && n.access_name != null).ToList();
                // Sorted with ordinal comparison so the order does not depend on the culture. The
                // four names listed are the only rights stored off.
                Assert.Equal(new[] { "صدور سند", "غیرفعال کردن کپی اطلاعات از دیتاگرید", "فاکتور فروش", "قیمت خرید نمایش داده نشود" },
                    rights.Where(n => n.access_state == false).Select(n => n.access_name).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Contains(rights, n => n.access_name == "گزارش اسناد خزانه" && n.access_state == true);
            }
            Close();
            // The login's static user name is pointed at the new user, so the next main window
            // applies that user's rights.
            frm_login.cod_karbar_tbl_sale_mali = "sara";
            main = OpenMain();
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "صدورسندToolStripMenuItem1").Available);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "فاکتورفروشToolStripMenuItem").Available);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "فاکتورخریدToolStripMenuItem").Available);
        }

        [Fact]
        public void Vouchers_and_invoices_kept_as_json_files_are_restored_from_the_system_menu()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            // Two files in the temp folder, one holding the voucher and one holding the invoice,
            // both read back through the system menu.
            string asnad = Path.Combine(Path.GetTempPath(), "openers_asnad.json"), factor = Path.Combine(Path.GetTempPath(), "openers_factor.json");
            // Builds a voucher line: a positive amount is a debit, a negative one a credit. For
            // example -5,000,000 gives mab_bed 0 and mab_bes 5,000,000.
            Func<decimal, decimal, decimal, decimal, Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto> line = (id, sh, cod, bed) => new Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto
                { id_yekta_tbl_hesab = id, sh_sanad = sh, date_sanad = "1403/02/10", id_tbl_tafsili_FK = cod, mab_bed = Math.Max(bed, 0), mab_bes = Math.Max(-bed, 0), noe_sanad = 1, id_tbl_sale_mali_FK = year };
            // Voucher 1 on its own: 5,000,000 debited to one account and credited to the other.
            Class_pelvevio.SaveToJsonAndHtml(asnad, asnad, new List<class_report.hesabWithkhazanehDTO> { new class_report.hesabWithkhazanehDTO
                { tbl_hesabs = new List<Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto> { line(1, 1, 10010001, 5000000), line(2, 1, 20010001, -5000000) } } }, true);
            // A sale of 2 × 1,200,000 = 2,400,000 with its own balanced voucher, numbered 2.
            Class_pelvevio.SaveToJson(new List<class_report.FactorWithFactorItemsDTO> { new class_report.FactorWithFactorItemsDTO
            {
                Factor = new Classic.DTOs.FactorDto.Dtos.tbl_factor_Dto { id_tbl_factor = 1, sh_factor = 1, noe_faktor_FK = 21, date_factor = "1403/02/11", id_tbl_tafsili_Fk = 20010001, id_tbl_sale_mali_FK = year },
                FactorItems = new List<Classic.DTOs.FactorDto.Dtos.tbl_factor_item_Dto> { new Classic.DTOs.FactorDto.Dtos.tbl_factor_item_Dto { id_tbl_faktor_item = 1, id_tbl_factor_FK = 1, id_tbl_tafsili_Fk = 30010001, tedad = 2, nerkh = 1200000, id_tbl_anbar_FK = 1, id_tbl_sale_mali_FK = year } },
                tbl_hesabs = new List<Classic.DTOs.FactorDto.Dtos.tbl_hesab_Dto> { line(3, 2, 20010001, 2400000), line(4, 2, 60010001, -2400000) },
            } }, factor);
            var main = OpenMain();
            // The two open-file dialogs take the paths in queue order, first the vouchers and then
            // the invoices. Drive clicks the form's two buttons in turn.
            using (var m = new Modals { Files = new Queue<string>(new[] { asnad, factor }), Drive = f => { Ui.Click(f, "btn_search__Click"); Ui.Click(f, "buttonX1_Click"); } })
            {
                Item(main, "menu_read_data").PerformClick();
                Assert.Equal(new[] { "FrmReadData|" }, m.Opened);
                // The form reports how many vouchers and how many invoices it read, one of each.
                Assert.Contains(m.Texts, t => t.Contains("تعداد سند های واکشی شده 1 سند"));
                Assert.Contains(m.Texts, t => t.Contains("تعداد فاکتورهای واکشی شده 1 فاکتور"));
            }
            using (var db = new DatabaseContext())
            {
                // The four voucher lines keep the voucher numbers from the files, 1, 1, 2, 2.
                Assert.Equal(new[] { 1m, 1m, 2m, 2m }, db.tbl_hesab.Where(n => n.id_tbl_sale_mali_FK == year).OrderBy(n => n.id_yekta_tbl_hesab).Select(n => n.sh_sanad));
                // The restored invoice's items add up to 2 × 1,200,000.
                Assert.Equal(2400000m, db.tbl_factor_item.Where(n => n.id_tbl_factor_FK == db.tbl_factor.FirstOrDefault(f => f.sh_factor == 1 && f.noe_faktor_FK == 21).id_tbl_factor).Sum(n => n.tedad * n.nerkh));
            }
        }

        [Fact]
        public void Headings_of_the_two_text_files_are_imported_from_the_facilities_menu()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            string dir = Path.Combine(Application.StartupPath, "Excell_Import");
            Directory.CreateDirectory(dir);
            // Each file is one comma-separated row, with the session year interpolated so the
            // imported heading lands in the year being checked.
            File.WriteAllLines(Path.Combine(dir, "sarfasl_hesab.txt"), new[] { $"20010001,علی رضایی,2001,021555,تهران,09121111111,0,1234567890,{year},1111111111,1,0" });
            File.WriteAllLines(Path.Combine(dir, "sarfasl_anbar.txt"), new[] { $"30010001,برنج,3001,5,1200000,1100000,1000000,1001,0,کیلو,1,کیسه,9,0,0,{year},2001" });
            var main = OpenMain();
            try
            {
                // The account import and the goods import use different add buttons, chosen by
                // form type, and both then save.
                using (var m = new Modals { Drive = f => { Ui.Click(f, f is frm_add_sarfasl_hesab ? "_btn_add_sarfasl_Click" : "_btn_add_Click"); Ui.Click(f, "_btn_save_Click"); } })
                {
                    Item(main, "menu_add_sarfasl_hesab").PerformClick();
                    Item(main, "menu_add_sarfasl_anbar").PerformClick();
                    Assert.Equal(new[] { "frm_add_sarfasl_hesab|", "frm_add_sarfasl_anbar|" }, m.Opened);
                }
            }
            finally { Directory.Delete(dir, true); }
            using (var db = new DatabaseContext())
            {
                Assert.Equal(new[] { "علی رضایی", "برنج" }, new[] { 20010001m, 30010001m }.Select(c => db.tbl_tafsil.Single(n => n.id_tbl_tafsil == c && n.id_tbl_sale_mali_FK == year).name));
                // Beyond the name, the import also fills the extra details: the mobile number for
                // the account and the retail price for the goods.
                Assert.Equal("09121111111", db.tbl_tafsil_end.Single(n => n.id_tbl_tafsil_FK == 20010001).mob1);
                Assert.Equal(1200000m, db.tbl_tafsil_end.Single(n => n.id_tbl_tafsil_FK == 30010001).price_khordeh);
            }
        }

        [Fact]
        public void A_commission_set_from_the_visitor_form_is_kept_per_item()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                // Two goods, each under a heading of its code truncated to thousands.
                foreach (var kala in new[] { Session.AzKala, Session.AzKala + 1 })
                    db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = kala, name = "کالا " + kala, id_tbl_moien_fk = Math.Truncate(kala / 1000) * 1000, id_tbl_sale_mali_FK = year });
                db.tbl_add_visitor.Add(new tbl_add_visitor { cod_visitor = 1, name_ = "حسن", id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var main = OpenMain();
            using (var m = new Modals { Drive = f =>
            {
                if (f is frm_add_visitor) { Type(f, "txt_cod=1"); Ui.Click(f, "btn_poorsant_Click"); }
                if (!(f is frm_add_poorsant)) return;
                // Enter leaves the visitor's code for the kind, which offers every item (answered yes); the kind is then
                // clicked and set to percent, and 5 percent retail is set on the first item.
                Ui.Get<Control>(f, "txt_cod_visitor").Focus();
                SendKeys.SendWait("{ENTER}");
                Ui.Pump();
                Ui.Get<ComboBox>(f, "cmb").Focus();
                Ui.Get<ComboBox>(f, "cmb").SelectedIndex = 0;
                // Only the first row gets a rate; the second is left as the form fills it.
                Ui.Get<DataGridView>(f, "dg_").Rows[0].Cells["darsad_khordeh"].Value = 5m;
                Ui.Click(f, "_btn_save_Click");
            } })
            {
                Ui.Click(main, "تعریفویزیتورToolStripMenuItem_Click");
                Assert.Equal(new[] { "frm_add_visitor|", "frm_add_poorsant|" }, m.Opened);
                Assert.DoesNotContain(m.Texts, t => t.Contains("تعریف شده نیست"));
            }
            using (var db = new DatabaseContext())
                Assert.Equal(new[] { Session.AzKala + ":5.00", Session.AzKala + 1 + ":0.00" }, db.tbl_add_poorsant.Where(n => n.cod_visitor_FK == 1 && n.id_tbl_sale_mali_FK == year)
                    .OrderBy(n => n.id_tafsil).ToList().Select(n => n.id_tafsil + ":" + n.darsad_khordeh.ToString("0.00", CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void A_print_layout_defined_for_sales_is_the_one_a_sale_prints_with()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                { var co = db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == year); co.co_name = "فروشگاه"; co.co_mob = "09121234567"; }
                Classic._Utils.DatabaseInitializer.EnsureDatabaseObjects(db);
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Session.AzKala, name = "برنج", id_tbl_moien_fk = 10501000, id_tbl_sale_mali_FK = year });
                // Retail price 1,200,000, so the two units sold come to 2 × 1,200,000 = 2,400,000
                // on the print.
                db.tbl_tafsil_end.Add(new tbl_tafsil_end { id_tbl_tafsil_FK = Session.AzKala, vahed1 = "کیلو", zirvahed = 1, price_khordeh = 1200000, price_omdeh = 0, price_pakhsh = 0, is_Active = true, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var main = OpenMain();
            // A sale to the cash customer of the base configuration, whose details the print reads, typed into the
            // invoice form and saved by it (2 of the goods at the retail price it offers; no print on saving).
            WorkingFormsTests.SaveInvoice(21, 10301090, (Session.AzKala, 2, 0));
            using (var m = new Modals { Drive = f =>
            {
                if (f is frm_factor_print) Ui.Click(f, "_btn_add_Click");
                if (f is frm_add_factor_print) { Type(f, "txt_noe_factor=21", "txt_shomare_chap_factor=1994", "txt_namegozaresh=فروش"); Ui.Click(f, "_btn_save_Click"); }
                // What the print throws is kept, and the dialog closed, so the test fails on it instead of waiting.
                if (f is frm_print_Entekhabi) { Type(f, "txt_noe_factor=21"); Ui.Get<CheckBox>(f, "chk_").Checked = true; try { Ui.Click(f, "_btn_print_Click"); } catch (Exception e) { errors.Add(e.InnerException); } }
            } })
            {
                // The layout is defined first through the menu. An invoice form is then opened for
                // a new sale, and its selective print is clicked.
                Item(main, "menu_factor_print").PerformClick();
                frm_factor.noe_faktor = 21;
                frm_factor.is_edit = false;
                frm_factor.sh_factor = 0;
                var factor = new frm_factor();
                factor.Show();
                Ui.Get<ToolStripMenuItem>(factor, "پرینتانتخابیToolStripMenuItem").PerformClick();
                // The three forms opened in this order: the layout list, the add-layout form and
                // the selective print.
                Assert.Equal(new[] { "frm_factor_print|", "frm_add_factor_print|", "frm_print_Entekhabi|" }, m.Opened);
            }
            Assert.Empty(errors);
            // The preview is the layout's template (Report\1994.mrt) with the sale's line.
            var preview = Application.OpenForms.Cast<Form>().Single(x => x.GetType().Name == "StiViewerForm");
            Assert.Equal("فاکتور فروش مالیاتی", preview.Text);
            var line = Ui.Get<DataGridView>(preview, "Grid").Rows[0].Cells;
            // The printed line carries the goods name and the net amount, 2 × 1,200,000.
            Assert.Equal(new[] { "برنج", "2400000" }, new[] { line["name"].Value, line["_mab_khales"].Value });
        }

        [Fact]
        public void Two_inspection_files_due_today_are_listed_when_the_main_window_starts()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            // The option is switched on both in the login's loaded options and in the stored row.
            frm_login._pelvevio[0].mayeneh_fani = true;
            using (var db = new DatabaseContext())
            {
                db.tbl_pelvevio.First(n => n.id_tbl_sale_mali_FK == year).mayeneh_fani = true;
                db.SaveChanges();
            }
            var main = OpenMain();
            // Both follow-ups are dated the main window's start date, so they are due on the day
            // the next main window starts.
            string today = frm_main.start_date;
            using (var m = new Modals { Drive = f =>
            {
                // Each entry splits on '=' into a name, a phone and a car, saved one after another
                // on the same form.
                foreach (var car in new[] { "Karim=09121110000=پراید", "Nader=09122220000=پژو" }.Select(c => c.Split('=')))
                {
                    Type(f, "txt_name=" + car[0], "txt_tel=" + car[1], "txt_car=" + car[2], "txt_date_peygiri=" + today);
                    Ui.Click(f, "_btn_save_Click");
                }
            } })
            {
                Assert.True(Item(main, "menu_mayeneh").Available);
                Item(main, "menu_mayeneh").PerformClick();
                Assert.Equal(new[] { "frm_add_mayeneh|" }, m.Opened);
            }
            // The first main window is closed so that a new one runs its startup again.
            Close();
            int listed = 0;
            // Drive counts the rows of the follow-up report the startup opens.
            using (var m = new Modals { Drive = f => listed = Ui.Get<DataGridView>(f, "dg").Rows.Count })
            {
                new frm_main().Show();
                Ui.Pump(300);
                Assert.Equal(new[] { "frm_rpt_mayeneh|" }, m.Opened);
            }
            Assert.Equal(2, listed);
        }

        [Fact]
        public void A_tutorial_the_video_server_lists_is_downloaded_from_the_about_menu()
        {
            TestDb.Fresh();
            Session.Login();
            string video = "آموزش-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // 50,000 bytes cycling through 0 to 255, compared byte for byte after the download.
            byte[] bytes = Enumerable.Range(0, 50000).Select(i => (byte)i).ToArray();
            using (var http = new System.Net.Http.HttpClient())
                Assert.True(http.PostAsync(System.Configuration.ConfigurationManager.AppSettings["VideoServerUrl"] + "video-browser/info/" + Uri.EscapeDataString(video), new System.Net.Http.ByteArrayContent(bytes)).Result.IsSuccessStatusCode);
            // The download is expected under the application's base folder, named after the video.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LearningMirilor", video + ".mp4");
            var main = OpenMain();
            using (var m = new Modals { Drive = f =>
            {
                if (f is frm_search_base) { Ui.Get<Control>(f, "txt_search").Text = video; Ui.Click(f, "_btn_select_Click"); }
                // Only the progress form waits here, for up to 20 seconds, until its status label
                // shows the completion text.
                for (var until = DateTime.Now.AddSeconds(20); f is DownloadProgressForm && Ui.Get<Label>(f, "lblStatus").Text != "دانلود کامل شد." && DateTime.Now < until;) Ui.Pump(100);
            } })
            {
                Ui.Click(main, "آموزشنرمافزارToolStripMenuItem_Click");
                // The loop waits until both forms have opened and no progress form is left, and
                // fails after 30 seconds.
                for (var until = DateTime.Now.AddSeconds(30); m.Opened.Count < 2 || Application.OpenForms.OfType<DownloadProgressForm>().Any(); Ui.Pump(100)) Assert.True(DateTime.Now < until, "no download");
                Assert.Equal(new[] { "frm_search_base|", "DownloadProgressForm|" }, m.Opened);
            }
            Assert.Equal(bytes, File.ReadAllBytes(file));
            File.Delete(file);
        }

        [Fact]
        public void The_company_registers_with_the_central_server_and_the_forecast_report_then_opens()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                { var co = db.tbl_company.Single(n => n.id_tbl_sale_mali_FK == year); co.co_name = "فروشگاه آزمون"; co.co_mob = "09121234567"; }
                // The web option is switched on both in the stored row and in the login's loaded
                // options.
                db.tbl_pelvevio.First(n => n.id_tbl_sale_mali_FK == year).ActiveWeb = true;
                db.SaveChanges();
            }
            frm_login._pelvevio[0].ActiveWeb = true;
            // A fresh user id for each run, so answers addressed to an earlier run's user are not
            // taken for this one.
            frm_login.CurrentUserId = "U" + Guid.NewGuid().ToString("N").Substring(0, 12);
            try
            {
                var main = OpenMain();
                using (var m = new Modals { Drive = f =>
                {
                    // Only the registration form is driven; any other program form is closed as it
                    // shows.
                    if (!(f is Classic.AI.Forms.frm_Register)) return;
                    Ui.Pump(3000); // its Load subscribes to the answers on the broker meanwhile
                    Ui.Click(f, "ثبتنامدرسرورToolStripMenuItem_Click");
                    // Waits up to 20 seconds for the registration form to close once the request
                    // is sent.
                    for (var until = DateTime.Now.AddSeconds(20); f.Visible && DateTime.Now < until;) Ui.Pump(100);
                } })
                {
                    Ui.Click(main, "گزارشجامعتحلیلیفاکتورToolStripMenuItem_Click");
                    Assert.Equal(new[] { "frm_Register|" }, m.Opened);
                    // The first click finds no registration and shows its message before opening
                    // the registration form.
                    Assert.Contains(m.Texts, t => t.Contains("شما ابتدا باید ثبت نام کنید"));
                    // The address id is empty until the server's answer arrives, so the loop pumps
                    // messages for up to 20 seconds.
                    for (var until = DateTime.Now.AddSeconds(20); Class_pelvevio.AddressIdIsExist() == "" && DateTime.Now < until;) Ui.Pump(200);
                }
                // The central server's address id for the company, sent back on the user's routing key.
                Assert.NotEqual("", Class_pelvevio.AddressIdIsExist());
                // With an address id stored, the same item opens the year selection instead of the
                // registration form.
                Ui.Click(main, "گزارشجامعتحلیلیفاکتورToolStripMenuItem_Click");
                Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is frm_selected_salemali && f.Visible);
            }
            finally
            {
                (((IServiceProvider)typeof(frm_main).Assembly.GetType("Classic.Program").GetField("ServiceProvider").GetValue(null))
                    .GetService(typeof(Shared.Messaging.Standard.RabbitMq.IMessageBusDynamic)) as IDisposable)?.Dispose();
                frm_login.CurrentUserId = string.Empty;
                frm_login._pelvevio[0].ActiveWeb = false;
            }
        }

        /// <summary>
        /// Searches each top-level menu's drop-down, one level deep, then the context menu, and
        /// returns the first item with that name. First throws when none has it.
        /// </summary>
        static ToolStripItem Item(frm_main main, string name) => Ui.Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripMenuItem>().Select(n => n.DropDownItems[name])
            .Concat(new[] { Ui.Get<ContextMenuStrip>(main, "context_main_asli").Items[name] }).First(n => n != null);

        /// <summary>
        /// The startup prompts are answered inside a Dialogs scope, and 300 ms of pumping lets the
        /// window finish loading before it is returned.
        /// </summary>
        static frm_main OpenMain()
        {
            var main = new frm_main();
            using (new Dialogs())
            {
                main.Show();
                Ui.Pump(300);
            }
            return main;
        }

        /// <summary>
        /// Each field is "name=value", split at the first '=', so a value may itself contain '='.
        /// For example "txt_pass=5678" sets txt_pass to 5678.
        /// </summary>
        static void Type(Form f, params string[] fields)
        {
            foreach (var field in fields)
                Ui.Get<Control>(f, field.Substring(0, field.IndexOf('='))).Text = field.Substring(field.IndexOf('=') + 1);
        }

        void Close()
        {
            // ToList copies the list first, because disposing a form removes it from OpenForms
            // while the loop runs.
            foreach (var f in Application.OpenForms.Cast<Form>().Except(before).ToList())
                f.Dispose();
        }
    }

    /// <summary>
    /// Watches the modal windows while a test drives: a form of the program is recorded as
    /// "type|mode" (the statics named in Spec, read as it shows), worked by Drive, then closed;
    /// any other (a message box) is answered Yes and its text kept.
    /// </summary>
    sealed class Modals : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it sees modal forms only while that
        /// thread pumps messages, such as inside a modal loop or a Ui.Pump.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Each modal form is handled once, on the first tick that sees it, and disposed when the
        /// scope ends.
        /// </summary>
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Opened = new List<string>();
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// Empty by default, which records a form by its type name alone.
        /// </summary>
        public string Spec = "";
        public Action<Form> Drive;
        /// <summary>The files an open-file dialog picks, one per dialog.</summary>
        public Queue<string> Files;

        public Modals()
        {
            timer.Tick += (s, e) =>
            {
                // Only modal forms with a created handle are picked up, so a form still being
                // built is left for a later tick.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    // A form from the program's own assembly is recorded and driven. Anything else
                    // is a file dialog or a message box.
                    if (f.GetType().Assembly == typeof(frm_main).Assembly)
                    {
                        Opened.Add(Record(f, Spec));
                        // Worked from the form's own loop, so its message boxes reach this timer.
                        f.BeginInvoke((Action)(() => { Drive?.Invoke(f); if (f.Visible) f.Close(); }));
                        continue;
                    }
                    // A dialog window that holds a FileDialog in its private owner field is an
                    // open-file dialog. When Files is null or empty it falls through and is
                    // answered like a message box.
                    var owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as FileDialog;
                    if (owner != null && Files?.Count > 0)
                    {
                        // The next queued path is typed into the dialog's name box and its open
                        // button pressed.
                        Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = Files.Dequeue();
                        Ui.Get<Button>(owner, "openSaveButton").PerformClick();
                        continue;
                    }
                    // The message is kept as the form's text joined with its private string fields
                    // and its children's texts, then the box is answered Yes.
                    Texts.Add(string.Join(" ", Strings(f)));
                    f.DialogResult = DialogResult.Yes;
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>"type|Class.field=value;..." for the fields named in spec, as they are now.</summary>
        public static string Record(Form f, string spec)
        {
            // For each key in spec (the part before '='), the part after the last dot names a
            // static field, and the part before it must match the end of exactly one type's full
            // name. For example "Amlak.frm_sabt.is_edit" matches a type whose full name ends in
            // ".Amlak.frm_sabt". The value written in spec is ignored, and the field's current
            // value is recorded.
            var types = typeof(frm_main).Assembly.GetTypes();
            var values = spec.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Substring(0, s.IndexOf('='))).Select(key =>
            {
                int dot = key.LastIndexOf('.');
                var type = types.Single(t => t.FullName.EndsWith("." + key.Substring(0, dot)));
                var value = type.GetField(key.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // Invariant culture writes decimals as 21 and booleans as True, matching how the
                // test specs are written.
                return key + "=" + Convert.ToString(value, CultureInfo.InvariantCulture);
            });
            // With no keys the result is the type name and a bare bar, for example
            // "frm_add_user|".
            return f.GetType().Name + "|" + string.Join(";", values);
        }

        static IEnumerable<string> Strings(Control c)
        {
            // Yields the control's text, then every private string field of its type (null
            // included), then the same for each child, depth first.
            yield return c.Text;
            foreach (var f in c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)))
                yield return (string)f.GetValue(c);
            foreach (Control child in c.Controls)
                foreach (var t in Strings(child))
                    yield return t;
        }

        // The program leaves its dialogs to the collector; Mono's finalizer would reach their closed owners.
        public void Dispose()
        {
            // The timer is stopped before anything is disposed, so no tick walks forms that are
            // being disposed.
            timer.Stop();
            timer.Dispose();
            foreach (var f in seen)
                f.Dispose();
        }
    }
}
