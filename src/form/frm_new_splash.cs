/*
 * Shows a borderless splash image and closes it ten seconds later with a one-shot timer. On load
 * it first ensures the database objects exist. It then treats the first line of
 * functionSettings.Dll in the startup folder as a countdown: it reads the leading number and
 * writes back one less, never below zero. If the file is missing or unreadable as a number, it is
 * created or reset as "0,". Constructor errors are passed to Class_pelvevio.msg_mirilor_info.
 */
using Classic._Utils;
using Classic.Models;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_new_splash : Form
    {
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and can call Close
        /// directly.
        /// </summary>
        private readonly Timer timer = new System.Windows.Forms.Timer();
        public frm_new_splash()
        {
            try
            {

                InitializeComponent();
                timer.Interval = 10000; //THIS IS FOR THE TIMER TO TICK AFTER 10 SECONDS
                timer.Tick += Timer_Tick;
                timer.Start(); //THIS IS TO START THE TIMER
            }
            catch (System.Threading.ThreadAbortException x)
            {
                Class_pelvevio.msg_mirilor_info(x.Message);
            }
            catch (Exception q)
            {
                Class_pelvevio.msg_mirilor_info(q.Message);
                // For any other failure, this starts classic.exe with the startup-folder path as
                // its argument and waits 100 ms. It then asks the process to close its main window
                // and kills it if CloseMainWindow returns false.
                string pathTofile = System.Windows.Forms.Application.StartupPath + @"\classic.exe";
                using (System.Diagnostics.Process p = System.Diagnostics.Process.Start("classic.exe", pathTofile))
                {
                    System.Threading.Thread.Sleep(100);
                    if (!p.CloseMainWindow())
                    {
                        p.Kill();
                        p.Close();
                    }
                }
            }
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from ticking again while the form closes.
            timer.Stop();
            Close();
        }

        private void frm_new_splash_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void frm_new_splash_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void frm_new_splash_Load(object sender, EventArgs e)
        {
            using (var context = new DatabaseContext())
            {
                DatabaseInitializer.EnsureDatabaseObjects(context);
            }
            string pathtofile = System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll";
            if (System.IO.File.Exists(pathtofile) == true)
            {
                dynamic LastLineString2 = null;

                try
                {
                    // Only the text before the first comma on the first line is parsed. An empty
                    // field gives 0, and non-numeric text throws into the catch. An empty file
                    // makes FirstOrDefault return null.
                    LastLineString2 = (System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll")).Select(c =>
                    new Active_cod
                    {
                        cod = c.Split(',')[0] != null && c.Split(',')[0] != string.Empty && c.Split(',')[0] != "," ? int.Parse(c.Split(',')[0]) : 0
                    })
                        .FirstOrDefault();
                }
                catch (Exception)
                {
                    // Overwrites the file with "0," and rereads it, so the count becomes 0.
                    System.IO.StreamWriter file = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll");
                    file.WriteLine(0.ToString() + ",");
                    file.Close();
                    LastLineString2 = (System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll")).Select(c =>
                      new Active_cod
                      {
                          cod = int.Parse(c.Split(',')[0])
                      })
                        .FirstOrDefault();

                }


                // A positive count is decremented, so "3," becomes "2,". A negative count is reset
                // to "0,".
                if (LastLineString2 != null && LastLineString2.cod != 0)
                {
                    if (LastLineString2.cod > 0)
                    {
                        System.IO.StreamWriter file = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll");

                        file.WriteLine((LastLineString2.cod - 1) + ",");
                        file.Close();
                    }
                    else
                    {
                        System.IO.StreamWriter file = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll");

                        file.WriteLine(0.ToString() + ",");
                        file.Close();
                    }
                }
                else
                {
                    // Reached for a zero count or an empty file, and both rewrite "0,".
                    System.IO.StreamWriter file = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\functionSettings.Dll");

                    file.WriteLine((LastLineString2 != null ? LastLineString2.cod : 0) + ",");
                    file.Close();
                }

            }
            else
            {
                // A missing file is created with a count of zero.
                StreamWriter file = new StreamWriter(Application.StartupPath + @"\functionSettings.Dll");
                file.WriteLine("0" + ",");
                file.Close();
            }



            Activate();

        }
    }
}
