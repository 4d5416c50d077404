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
        readonly List<Form> before = Application.OpenForms.Cast<Form>().ToList();
        readonly string func = Path.Combine(Application.StartupPath, "func.Dll");
        readonly List<Exception> errors = new List<Exception>();

        public MainWindowTests()
        {
            Application.ThreadException += failed;
        }

        void failed(object sender, ThreadExceptionEventArgs e) => errors.Add(e.Exception);

        public void Dispose()
        {
            Application.ThreadException -= failed;
            frm_login.ekhtettam = false;
            File.Delete(func);
            Close();
        }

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
        public void An_item_of_each_menu_group_opens_its_form_in_its_mode(string handler, string form, string mode)
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            TestDb.ClearCaches();
            var main = OpenMain();
            var shown = Application.OpenForms.Cast<Form>().ToList();
            using (var m = new Modals { Spec = mode })
            {
                Ui.Click(main, handler);
                // A form opened with Show() is read as soon as the handler returns.
                var opened = m.Opened.Concat(Application.OpenForms.Cast<Form>().Except(shown).Where(f => !f.Modal).Select(f => Modals.Record(f, mode))).ToList();
                Assert.Contains(form + "|" + mode, opened);
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void A_user_without_a_right_does_not_see_its_items()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                foreach (var right in new[] { "فاکتور فروش", "عملکرد حساب" })
                    db.tbl_login.Add(new tbl_login { username = Session.User, access_name = right, access_state = false, id_tbl_sale_mali_FK = year });
                db.tbl_login.Add(new tbl_login { username = Session.User, access_name = "فاکتور خرید", access_state = true, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var main = OpenMain();
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "فاکتورفروشToolStripMenuItem").Available);
            Assert.False(Ui.Get<ButtonItem>(main, "btn_factor_forosh").Enabled);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "فاکتورخریدToolStripMenuItem").Available);
            Assert.True(Ui.Get<ButtonItem>(main, "btn_factor_kharid").Enabled);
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
            Assert.False(Ui.Get<ToolStripMenuItem>(OpenMain(), "menu_amlak").Available);
            Close();
            using (var db = new DatabaseContext())
            {
                db.tbl_pelvevio.First(n => n.id_tbl_sale_mali_FK == year).amlak = true;
                db.SaveChanges();
            }
            Session.Login();
            var menu = Ui.Get<ToolStripMenuItem>(OpenMain(), "menu_amlak");
            Assert.True(menu.Available);
            // The search items share one handler and are told apart by their names.
            menu.DropDownItems["amlak_zamin"].PerformClick();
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
            using (var m = new Modals { Drive = f => { Type(f, "txt_name=1406", "txt_start_date=1406/01/01", "txt_end_date=1406/12/29", "txt_username=ali", "txt_pass=5678", "txt_pass2=5678"); Ui.Click(f, "_btn_save_Click"); } })
            {
                Ui.Click(login, "_btn_Add_sale_mali_Click");
                Assert.Contains(m.Texts, t => t.Contains("اطلاعات با موفقیت ثبت شد"));
            }
            login.Dispose();
            login = new frm_login();
            login.Show();
            Assert.Equal(new[] { "1406", "1403" }, Ui.Get<ComboBox>(login, "cmb_sale_mali").Items.Cast<string>());
        }

        [Fact]
        public void A_user_added_in_the_users_window_is_found_by_the_login_with_its_password_only()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            var karbar = new frm_karbar();
            karbar.Show();
            using (var m = new Modals { Drive = f => { Type(f, "txt_username=sara", "txt_name_karbari=سارا", "txt_pass=گل-۱۴۰۳", "txt_pass2=گل-۱۴۰۳"); Ui.Click(f, "_btn_save_Click"); } })
            {
                Ui.Click(karbar, "btn_add_user_Click_1");
                Assert.Equal(new[] { "frm_add_user|" }, m.Opened);
            }
            // The login's own check: the user, the password as new_EncryptString makes it, the year.
            Func<string, string, bool> login = (user, pass) =>
            {
                using (var db = new DatabaseContext())
                {
                    var r = class_report.new_EncryptString(pass);
                    return db.tbl_login.Any(c => c.username == user && c.pass == r && c.tbl_sale_mali.id_tbl_sale_mali == year);
                }
            };
            Assert.True(login("sara", "گل-۱۴۰۳"));
            Assert.False(login("sara", "گل-1403"));
            Assert.False(login(Session.User, "گل-۱۴۰۳"));
        }

        [Fact]
        public void The_warehouse_picked_in_the_search_goes_back_to_the_report()
        {
            TestDb.Fresh();
            decimal other = Session.Login("1402", "1402/01/01", "1402/12/29");
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 1, name_anbar = "فروشگاه قدیم", id_tbl_sale_mali_FK = other });
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 2, name_anbar = "مرکزی", id_tbl_sale_mali_FK = year });
                db.tbl_anbarha.Add(new tbl_anbarha { id_tbl_anbar = 3, name_anbar = "فروشگاه", id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            var report = new frm_rpt_mandeh_kala();
            report.Show();
            using (var m = new Modals { Drive = f => { Type(f, "txt_search=فروشگاه"); Ui.Click(f, "_btn_select_Click"); } })
                Ui.Click(report, "btn_search__Click");
            Assert.Equal("3", Ui.Get<Control>(report, "txt_code_anbar").Text);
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
            using (var m = new Modals { Drive = f => { number = Ui.Get<Control>(f, "lbl_numer").Text; Type(f, "txt_pass=" + Session.Password); Ui.Click(f, "_btn_ok_Click"); } })
            {
                Ui.Click(ekhtettam, "ButtonX7_Click");
                Assert.Contains(m.Texts, t => t.Contains("رمز وارد شده اشتباه است"));
            }
            Assert.Equal("100", number);
            Assert.False(frm_pass_.Istrue);
        }

        [Fact]
        public void The_activation_code_typed_is_kept_where_the_login_reads_it_and_a_wrong_one_is_still_refused()
        {
            TestDb.Fresh();
            Session.Login();
            File.Delete(func);
            frm_main.taviz_tarikh = false;
            var login = new frm_login();
            login.Show();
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
                Assert.Equal(new[] { "4000," }, File.ReadAllLines(func));
                Ui.Click(login, "_btn_select_Click");
                Ui.Pump();
                Assert.Contains(m.Texts, t => t.Contains("کد فعال سازی اشتباه"));
                Assert.Equal(2, m.Opened.Count);
            }
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frm_main);
        }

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

        static void Type(Form f, params string[] fields)
        {
            foreach (var field in fields)
                Ui.Get<Control>(f, field.Substring(0, field.IndexOf('='))).Text = field.Substring(field.IndexOf('=') + 1);
        }

        void Close()
        {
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
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Opened = new List<string>();
        public readonly List<string> Texts = new List<string>();
        public string Spec = "";
        public Action<Form> Drive;

        public Modals()
        {
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    if (f.GetType().Assembly == typeof(frm_main).Assembly)
                    {
                        Opened.Add(Record(f, Spec));
                        // Worked from the form's own loop, so its message boxes reach this timer.
                        f.BeginInvoke((Action)(() => { Drive?.Invoke(f); if (f.Visible) f.Close(); }));
                        continue;
                    }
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
            var types = typeof(frm_main).Assembly.GetTypes();
            var values = spec.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Substring(0, s.IndexOf('='))).Select(key =>
            {
                int dot = key.LastIndexOf('.');
                var type = types.Single(t => t.FullName.EndsWith("." + key.Substring(0, dot)));
                var value = type.GetField(key.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                return key + "=" + Convert.ToString(value, CultureInfo.InvariantCulture);
            });
            return f.GetType().Name + "|" + string.Join(";", values);
        }

        static IEnumerable<string> Strings(Control c)
        {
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
            timer.Stop();
            timer.Dispose();
            foreach (var f in seen)
                f.Dispose();
        }
    }
}
