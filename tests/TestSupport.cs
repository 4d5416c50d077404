using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Classic.BackGroundServices;
using Classic.form;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard;
using Xunit;

namespace Classic.Tests
{
    // Every test runs one after another (tests/run.sh runs with -parallel none) on the test
    // database of tests/App.config.
    [CollectionDefinition("db", DisableParallelization = true)]
    public class DbCollection { }

    /// <summary>A fresh database, built by the program's own DatabaseContext and migrations.</summary>
    public static class TestDb
    {
        public static void Fresh()
        {
            using (var db = new DatabaseContext())
            {
                if (db.Database.Exists())
                    db.Database.Delete();
                db.Database.Initialize(true);
            }
            ClearCaches();
        }

        /// <summary>The program keeps lists read from the database in statics; a new database empties them.</summary>
        public static void ClearCaches()
        {
            foreach (var p in typeof(frm_main).Assembly.GetType("Classic.DTOs.GetAlls.lst").GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(List<>))
                    p.SetValue(null, Activator.CreateInstance(p.PropertyType));
                else if (p.CanWrite)
                    p.SetValue(null, null);
            }
        }
    }

    /// <summary>
    /// The state a successful login leaves (frm_login's statics, the fiscal year and its options
    /// row), set up behind the activation check, which stays in force. The year is made as the
    /// login's «ایجاد سال مالی» makes it (frm_add_sale_mali), with its base configuration.
    /// </summary>
    public static class Session
    {
        public const string User = "admin";
        public const string Password = "1234";

        public static decimal Year { get; private set; }

        /// <summary>Invoice types of a new year: those of its base configuration and the transfers the login adds.</summary>
        public static readonly Dictionary<decimal, string> InvoiceTypes = new Dictionary<decimal, string>
        {
            { 21, "فاکتور فروش" }, { 1, "فاکتور خرید" }, { 2, "برگشت از فروش" }, { 22, "برگشت از خرید" }, { 3, "ابتدای دوره" },
            { 0, "پیش فاکتور" }, { 4, "ورودی انتقالی" }, { 23, "خروجی انتقالی" },
        };

        /// <summary>Goods are detail accounts 10501001-10501999 (ledger 10501000), the range of the invoice types.</summary>
        public const decimal AzKala = 10501001, TaKala = 10501999;

        /// <summary>The service container, built as Program.Main builds it (the background services are not started).</summary>
        public static void Container()
        {
            var provider = typeof(frm_main).Assembly.GetType("Classic.Program").GetField("ServiceProvider");
            if (provider.GetValue(null) != null)
                return;
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddAppSettings();
            services.UseRabbitMq();
            services.UseJwt();
            Classic.Services.DIRegister.InitServices(services);
            DiRegisterBackgroundServicesExtensions.AddBackgroundServices(services);
            provider.SetValue(null, services.BuildServiceProvider());
        }

        /// <summary>Fills in frm_add_sale_mali, opened as the login opens it, and saves it.</summary>
        static void AddYear(string name, string start, string end)
        {
            using (new Dialogs())
            using (var f = new frm_add_sale_mali())
            {
                f.Show();
                Ui.Get<Control>(f, "txt_name").Text = name;
                Ui.Get<Control>(f, "txt_start_date").Text = start;
                Ui.Get<Control>(f, "txt_end_date").Text = end;
                Ui.Get<Control>(f, "txt_username").Text = User;
                Ui.Get<Control>(f, "txt_name_karbari").Text = "مدیر";
                Ui.Get<Control>(f, "txt_pass").Text = Password;
                Ui.Get<Control>(f, "txt_pass2").Text = Password;
                Ui.Click(f, "_btn_save_Click");
            }
        }

        public static decimal Login(string name = "1403", string start = "1403/01/01", string end = "1403/12/29")
        {
            using (var db = new DatabaseContext())
                if (!db.tbl_sale_mali.Any(n => n.name_sale_mali == name))
                    AddYear(name, start, end);
            using (var db = new DatabaseContext())
            {
                var year = db.tbl_sale_mali.First(n => n.name_sale_mali == name);
                Year = year.id_tbl_sale_mali;
                frm_login.id_tbl_sale_mali = year.id_tbl_sale_mali;
                frm_login.name_tbl_sale_mali = year.name_sale_mali;
                frm_login.cod_karbar_tbl_sale_mali = User;
                frm_login.alert_selected_name_karbar = "مدیر";
                frm_login.date_aval_doreh = year.start_date;
                frm_login.date_payan_doreh = year.end_date;
                frm_login.isDemo = false;
                frm_login._pelvevio = new List<tbl_pelvevio> { db.tbl_pelvevio.First(n => n.id_tbl_sale_mali_FK == year.id_tbl_sale_mali) };
            }
            Class_pelvevio.add_vorodi_and_khoroji_enteghali();
            TestDb.ClearCaches();
            Container();
            return Year;
        }
    }

    /// <summary>
    /// Answers the program's modal dialogs (message boxes, questions) while a test drives a
    /// form, and keeps their texts, so a test can see what the program told the user.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.Yes;

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    Texts.Add(string.Join(" ", AllTexts(f)));
                    f.DialogResult = Answer;
                    f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<string> AllTexts(Control c)
        {
            yield return c.Text;
            // Mono's message box draws its text itself and keeps it in a field.
            foreach (var f in c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)))
                yield return (string)f.GetValue(c);
            foreach (Control child in c.Controls)
                foreach (var t in AllTexts(child))
                    yield return t;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            // Mono finalizes an undisposed dialog after its owner is gone and throws on the
            // finalizer thread, so the dialogs answered here are disposed now.
            foreach (var f in seen)
                f.Dispose();
        }
    }

    /// <summary>Reaches a form's private controls and handlers, as the designer wires them.</summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string name)
        {
            var type = owner as Type ?? owner.GetType();
            var target = owner is Type ? null : owner;
            for (var t = type; t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(target);
                var p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingMemberException(type.Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(All).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        /// <summary>Runs a click handler the way the button's Click runs it.</summary>
        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        /// <summary>Runs the handler while a timer waits for the dialog of type T it opens and acts on it.</summary>
        public static void WithDialog<T>(Action open, Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
        }

        public static void Pump(int milliseconds = 200)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
