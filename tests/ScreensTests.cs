using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Classic.form;
using Classic.Models;
using Xunit;

namespace Classic.Tests
{
    // Every screen opens on a configured year: constructed, shown and its Load run, as the program
    // opens it behind the login's checks. Messages a screen gives at Load ("no data") are its own.
    [Collection("db")]
    public class ScreensTests
    {
        [Fact]
        public void Every_form_of_the_program_opens_and_loads()
        {
            TestDb.Fresh();
            Configure(Session.Login());
            // The screens read the working date the main window sets and the invoice type its menu chose.
            var pc = new System.Globalization.PersianCalendar();
            frm_main.start_date = pc.GetYear(DateTime.Now).ToString("0000") + "/" + pc.GetMonth(DateTime.Now).ToString("00") + "/" + pc.GetDayOfMonth(DateTime.Now).ToString("00");
            frm_factor.noe_faktor = 21;
            frm_factor.is_edit = false;
            var skip = new[] { typeof(frm_login), typeof(frm_new_splash) };
            var failures = new List<string>();
            Exception late = null;
            ThreadExceptionEventHandler onThread = (s, e) => late = late ?? e.Exception;
            Application.ThreadException += onThread;
            try
            {
                using (new Dialogs())
                {
                    foreach (var type in typeof(frm_main).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && !skip.Contains(t) && t.GetConstructor(Type.EmptyTypes) != null).OrderBy(t => t.FullName))
                    {
                        Form form = null;
                        var before = Application.OpenForms.Cast<Form>().ToList();
                        late = null;
                        try
                        {
                            form = (Form)Activator.CreateInstance(type);
                            form.Show();
                            Ui.Pump(100);
                        }
                        catch (Exception e)
                        {
                            late = late ?? e;
                        }
                        // The form and any screen its Load opened.
                        foreach (var f in Application.OpenForms.Cast<Form>().Except(before).Concat(new[] { form }).Where(f => f != null).ToList())
                            try { f.Dispose(); } catch (Exception e) { late = late ?? e; }
                        if (late != null)
                        {
                            var e = late.InnerException ?? late;
                            failures.Add(type.FullName + ": " + e.GetType().Name + ": " + e.Message + " @ " + e.StackTrace?.Split('\n').FirstOrDefault(l => l.Contains("Classic."))?.Trim());
                        }
                    }
                }
            }
            finally
            {
                Application.ThreadException -= onThread;
            }
            Assert.True(failures.Count == 0, failures.Count + " forms fail to open:\n" + string.Join("\n", failures));
        }

        /// <summary>What the user sets up before the screens are used: the chart of accounts (its nine
        /// groups, down to the goods account).</summary>
        static void Configure(decimal year)
        {
            using (var db = new DatabaseContext())
            {
                for (int g = 1; g <= 9; g++)
                    db.tblgroups.Add(new tblgroup { id_tbl_group = g * 10000000, name = "گروه " + g, id_tbl_sale_mali_FK = year });
                db.tbl_col.Add(new tbl_col { id_tbl_col = 30, name = "موجودی", id_tbl_group_FK = 30000000, id_tbl_sale_mali_FK = year });
                db.tbl_moien.Add(new tbl_moien { id_tbl_moien = 3001, name = "کالا", id_tbl_col_fk = 30, id_tbl_sale_mali_FK = year });
                db.tbl_tafsil.Add(new tbl_tafsil { id_tbl_tafsil = Session.AzKala, name = "کالا", id_tbl_moien_fk = 3001, id_tbl_sale_mali_FK = year });
                db.tbl_cod_asnad.Add(new tbl_cod_asnad { id_tbl_tafsil_FK = Session.AzKala, mahiyat_cod = 1, id_tbl_sale_mali_FK = year });
                db.SaveChanges();
            }
            TestDb.ClearCaches();
        }
    }
}
