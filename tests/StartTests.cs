/*
 * Builds every concrete Form type in the program's assembly that has a parameterless constructor,
 * in order of full name, after a fresh database and login, and disposes each one at once. Any
 * failure is recorded and construction goes on, so one broken form does not hide the others; all
 * failures are reported together in a single assertion message. Messages shown while the forms are
 * built are taken by Dialogs.
 */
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
    // The program's start: every screen can be built with its resources.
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
                // Abstract forms and forms that need constructor arguments are skipped.
                foreach (var type in typeof(frm_main).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).OrderBy(t => t.FullName))
                {
                    try
                    {
                        ((Form)Activator.CreateInstance(type)).Dispose();
                    }
                    catch (Exception e)
                    {
                        // Activator.CreateInstance wraps a constructor's exception in a
                        // TargetInvocationException, so the inner message is the one recorded.
                        failures.Add(type.FullName + ": " + (e.InnerException ?? e).Message);
                    }
                }
            }
            // The assertion message lists every failing form, one per line.
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }
    }
}
