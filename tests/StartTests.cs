using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Xunit;

namespace Classic.Tests
{
    // The program's start: every screen can be built with its resources, the login keeps the
    // activation check in force, and a user's password is checked as the login checks it.
    [Collection("db")]
    public class StartTests
    {
        [Fact]
        public void Every_form_of_the_program_is_constructed()
        {
            TestDb.Fresh();
            Session.Login();
            var failures = new List<string>();
            using (new Dialogs())
            {
                foreach (var type in typeof(frm_main).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).OrderBy(t => t.FullName))
                {
                    try
                    {
                        ((Form)Activator.CreateInstance(type)).Dispose();
                    }
                    catch (Exception e)
                    {
                        failures.Add(type.FullName + ": " + (e.InnerException ?? e).Message);
                    }
                }
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void The_login_refuses_an_activation_code_that_does_not_fit_this_machine()
        {
            TestDb.Fresh();
            Session.Login();
            string func = Path.Combine(Application.StartupPath, "func.Dll");
            File.WriteAllText(func, "1,\n");
            frm_main.taviz_tarikh = false;
            try
            {
                var login = new frm_login();
                login.Show();
                Ui.Get<ComboBox>(login, "cmb_sale_mali").SelectedIndex = 0;
                Ui.Get<TextBox>(login, "txt_user").Text = Session.User;
                Ui.Get<TextBox>(login, "txt_pass").Text = Session.Password;
                using (var dialogs = new Dialogs())
                {
                    Ui.Click(login, "_btn_select_Click");
                    Ui.Pump();
                    Assert.Contains(dialogs.Texts, t => t.Contains("کد فعال سازی اشتباه"));
                    Assert.Contains(dialogs.Texts, t => t.Contains("فعال سازی برنامه"));
                }
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frm_main);
                login.Dispose();
            }
            finally
            {
                File.Delete(func);
            }
        }

        [Fact]
        public void A_user_added_by_the_program_is_found_with_the_right_password_only()
        {
            TestDb.Fresh();
            decimal year = Session.Login();
            using (var db = new DatabaseContext())
            {
                db.tbl_login.Add(new tbl_login { username = "sara", pass = class_report.new_EncryptString("گل-۱۴۰۳"), name_karbari = "سارا", id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }

            // The login's own query: user name, the password as new_EncryptString makes it, and
            // the chosen fiscal year.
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
            Assert.False(login("sara", ""));
        }
    }
}
