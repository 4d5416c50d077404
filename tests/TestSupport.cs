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
    /// row), set up behind the activation check, which stays in force.
    /// </summary>
    public static class Session
    {
        public const string User = "admin";
        public const string Password = "1234";

        public static decimal Year { get; private set; }

        /// <summary>Invoice types of a configured year: sale, purchase, their returns, opening stock and transfers.</summary>
        public static readonly Dictionary<decimal, string> InvoiceTypes = new Dictionary<decimal, string>
        {
            { 21, "فروش" }, { 1, "خرید" }, { 2, "برگشت از فروش" }, { 22, "برگشت از خرید" }, { 3, "موجودی اول دوره" },
            { 4, "ورودی انتقالی" }, { 23, "خروجی انتقالی" }, { 5, "تولید" }, { 24, "حواله" },
        };

        /// <summary>Goods are detail accounts 30010001-30019999 (moien 3001).</summary>
        public const decimal AzKala = 30010001, TaKala = 30019999;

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

        public static decimal Login(string name = "1403", string start = "1403/01/01", string end = "1403/12/29")
        {
            using (var db = new DatabaseContext())
            {
                var year = db.tbl_sale_mali.FirstOrDefault(n => n.name_sale_mali == name);
                if (year == null)
                {
                    decimal id = (db.tbl_sale_mali.Max(n => (decimal?)n.id_tbl_sale_mali) ?? 0) + 1;
                    year = new tbl_sale_mali { id_tbl_sale_mali = id, name_sale_mali = name, start_date = start, end_date = end, colsed = false };
                    db.tbl_sale_mali.Add(year);
                    db.tbl_login.Add(new tbl_login { username = User, pass = class_report.new_EncryptString(Password), name_karbari = "مدیر", id_tbl_sale_mali_FK = id, mojavez = true });
                    db.tbl_pelvevio.Add(new tbl_pelvevio { id_tbl_sale_mali_FK = id });
                    foreach (var noe in InvoiceTypes)
                        db.tbl_setting.Add(new tbl_setting { noe_faktor = noe.Key, name_vorodi_or_khoroji = noe.Value, id_tbl_tafsili_Fk = AzKala, ta_id_tbl_tafsili_FK = TaKala, sanad_darad = true, id_tbl_sale_mali_FK = id });
                    // The additions and deductions of invoices (_in1.._in4 on purchases, _out1.._out4 on sales).
                    foreach (var row in new[] { "_in1", "_in2", "_in3", "_in4", "_out1", "_out2", "_out3", "_out4" })
                        db.tbl_setting.Add(new tbl_setting { name_vorodi_or_khoroji = row, increase_in_out = false, sanad_darad = true, id_tbl_sale_mali_FK = id });
                    db.SaveChanges();
                }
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
