/*
 * Runs the main window's housekeeping: the clock, leaving the program with an optional database
 * backup, the right-click menu, the window picture, waiting for the central server and the
 * real-estate menu. Exit items call khoroj, which sets exit_bedun_backup and exit_app before
 * Close; FormClosing reads the first to decide whether to offer a backup, and FormClosed reads the
 * second to end the whole program. backup2 leaves its result in masir_backup, which
 * alert_backup_Opening reads to fill or cancel the popup. Choosing a picture writes tbl_pic and
 * then reloads it through select_ax_az_tbl_pic_by_id.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;
using Microsoft.Extensions.DependencyInjection;
using Shared.Messaging.Standard.NewtonsoftJson;
using Shared.Messaging.Standard.RabbitMq;
using Telerik.WinControls.UI;

namespace Classic.form
{
    public partial class frm_main : Telerik.WinControls.UI.RadForm
    {
        #region window
        private void timer_Tick(object sender, EventArgs e)
        {
            // A 24-hour clock followed by the AM/PM designator, so 14:05:09 shows as "14:05:09
            // PM".
            lbl_saat.Text = DateTime.Now.ToString("HH:mm:ss tt");
        }

        /// <summary>Offers a backup before leaving, unless an item chose to leave without one.</summary>
        private void frm_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close that did not come through a no-backup exit is asked; closes for
            // other reasons (shutdown, Application.Exit) pass straight through.
            if (exit_bedun_backup || e.CloseReason != CloseReason.UserClosing) return;
            DialogResult javab = MessageBoxFarsi.Show("آیا قبل از خروج از برنامه پشتیبان تهیه شود ؟", "خروج", MessageBoxFarsiButtons.YesNoCancel, MessageBoxFarsiIcon.Question, MessageBoxFarsiDefaultButton.Button1);
            if (javab == DialogResult.Cancel)
            {
                // Cancel keeps the window open, and clearing exit_app means a later close that
                // does not come through khoroj will not end the program.
                e.Cancel = true;
                exit_app = false;
            }
            else if (javab == DialogResult.Yes)
            {
                // A failed backup is reported inside backup2 and the close still goes ahead.
                backup2();
            }
        }

        private void frm_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            // Set only by khoroj, so the program ends only when the window was left through an
            // exit item.
            if (exit_app) Application.Exit();
        }

        /// <summary>
        /// Both flags must be set before Close, since the closing handlers read them synchronously
        /// during Close.
        /// </summary>
        private void khoroj(bool bedun_backup)
        {
            exit_bedun_backup = bedun_backup;
            exit_app = true;
            Close();
        }

        /// <summary>
        /// The first three items offer a backup (false), the last two leave without asking (true).
        /// </summary>
        private void Btn_Exit__Click(object sender, EventArgs e) { khoroj(false); }
        private void خــــــــــروجToolStripMenuItem_Click(object sender, EventArgs e) { khoroj(false); }
        private void خروجازبرنامهToolStripMenuItem_Click(object sender, EventArgs e) { khoroj(false); }
        private void Exit_App_Click(object sender, EventArgs e) { khoroj(true); }
        private void buttonX1_Click(object sender, EventArgs e) { khoroj(true); }

        /// <summary>
        /// Backs the database up into the folder named in path_back.txt (user_back beside the
        /// program when the file is missing, and then written there), as
        /// "fiscal year date  time.bak".
        /// </summary>
        public void backup2()
        {
            try
            {
                string file_masir = Path.Combine(Application.StartupPath, "path_back.txt");
                string masir = Path.Combine(Application.StartupPath, "user_back");
                // A missing or blank setting file falls back to user_back beside the program.
                if (File.Exists(file_masir) && File.ReadAllText(file_masir).Trim() != string.Empty)
                {
                    masir = File.ReadAllText(file_masir).Trim();
                }
                else
                {
                    // Writing the default means the next backup reads the same folder from the
                    // file.
                    File.WriteAllText(file_masir, masir);
                }
                // BACKUP does not create folders, so a missing one is made first.
                if (!Directory.Exists(masir)) Directory.CreateDirectory(masir);

                // start_date, then strToday, then empty; slashes are removed because they would
                // act as path separators in the file name.
                string date = (start_date ?? strToday ?? string.Empty).Replace("/", "");
                // Colons are not allowed in Windows file names, so a time of 14:05:09 PM becomes
                // "140509 PM"; two spaces separate it from the date.
                bacup_name = frm_login.name_tbl_sale_mali + " " + date + "  " + DateTime.Now.ToString("HH:mm:ss tt").Replace(":", "");
                // The BACKUP path is resolved by the database server process, which must be able
                // to write to this folder.
                string path = Path.Combine(masir, bacup_name + ".bak");
                // BACKUP cannot run inside a transaction.
                db.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, "BACKUP DATABASE @p0 TO DISK = @p1", db.Database.Connection.Database, path);
                // Set before Show because the popup's Opening handler reads it.
                masir_backup = path;
                alert_backup.Show();
            }
            catch (Exception ex)
            {
                // An empty path makes alert_backup_Opening cancel the popup.
                masir_backup = string.Empty;
                Class_pelvevio.msg_mirilor_info("پشتیبان گیری انجام نشد\n" + ex.Message);
            }
        }

        private void alert_backup_Opening(object sender, RadPopupOpeningEventArgs args)
        {
            if (masir_backup == string.Empty)
            {
                args.Cancel = true;
                return;
            }
            alert_backup.ContentText = "پشتیبان گیری انجام شد\n" + masir_backup;
        }

        /// <summary>The right-click menu follows the user's rights and the weighbridge option.</summary>
        private void Context_main_asli_Opening(object sender, CancelEventArgs e)
        {
            // Each item is hidden when the user lacks the right of that exact name; the leading
            // space at the third name is part of the name compared.
            عملکردحسابToolStripMenuItem.Visible = dastresi_darad("عملکرد حساب");
            toolStripMenuItem5.Visible = dastresi_darad("مانده سرفصل ها");
            toolStripMenuItem9.Visible = dastresi_darad(" کاردکس کالا");
            // The weighbridge report needs both a pelvevio entry with baskool set and the report
            // right.
            toolStripMenuItem8.Visible = frm_login._pelvevio.Any(n => n.baskool) && dastresi_darad("گزارش");
        }

        /// <summary>A right is withheld only by a tbl_login row of this user set to false.</summary>
        private bool dastresi_darad(string access_name)
        {
            // Rights default to granted: with no matching row, or only rows set to true, this
            // returns true; a single false row withholds it even beside a true one.
            return !lst_access_permisions.Any(n => n.access_name == access_name && !n.access_state);
        }

        /// <summary>Shows the main-window picture of this fiscal year from tbl_pic.</summary>
        private void select_ax_az_tbl_pic_by_id()
        {
            // The row with the highest id for the year wins when several exist.
            var ax = db.tbl_pic.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).OrderByDescending(n => n.id_tbl_pic).FirstOrDefault();
            if (ax == null) return;
            try
            {
                // Stored bytes take precedence; the file path is used only when no bytes are kept.
                if (ax.databinery != null && ax.databinery.Length > 0)
                {
                    using (var ms = new MemoryStream(ax.databinery))
                    using (var img = Image.FromStream(ms))
                    {
                        // Image.FromStream needs its stream open for the image's lifetime, so a
                        // detached Bitmap copy is kept and both the stream and the image can be
                        // disposed.
                        pic_main.Image = new Bitmap(img);
                    }
                }
                else if (!string.IsNullOrEmpty(ax.img_background) && File.Exists(ax.img_background))
                {
                    pic_main.ImageLocation = ax.img_background;
                }
            }
            catch (Exception)
            {
                // Bytes that are not a readable image throw here and end in this alert instead of
                // stopping the form.
                Class_pelvevio.rad_alert("عکس صفحه قابل نمایش نیست");
            }
        }

        /// <summary>Chooses the main-window picture and keeps it in tbl_pic for this fiscal year.</summary>
        private void entekhab_ax_safheh()
        {
            using (var open = new OpenFileDialog { Title = "عکس صفحه", Filter = "Image Files|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files (*.*)|*.*" })
            {
                if (open.ShowDialog() != DialogResult.OK) return;
                // One row per fiscal year is reused, so choosing again replaces the picture
                // instead of adding rows.
                var ax = db.tbl_pic.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (ax == null)
                {
                    ax = new tbl_pic { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_pic.Add(ax);
                }
                ax.name = Path.GetFileName(open.FileName);
                ax.img_background = open.FileName;
                // The bytes are stored as well as the path, so the picture still shows after the
                // file is moved.
                ax.databinery = File.ReadAllBytes(open.FileName);
                db.SaveChanges();
                select_ax_az_tbl_pic_by_id();
            }
        }
        #endregion

        #region central server
        /// <summary>
        /// True while the polling loop runs, so switching on again during a wait does not start a
        /// second loop.
        /// </summary>
        private bool dar_entezar_server = false;

        /// <summary>
        /// "Tell me when the central server is on": called by Load once connected, it subscribes to
        /// this user's notifications; switched on by the user, it checks the server every 30 s and
        /// connects and says so when it answers.
        /// </summary>
        private async void switch_btn_markazi_ValueChanged(object sender, EventArgs e)
        {
            if (tryConnectedInServerMirilor)
            {
                if (sender == null)
                {
                    switch_btn_markazi.Value = true;
                    await GetNotificationByServerMirilorMarkazi();
                }
                return;
            }
            // Switching off simply lets the running loop end at its next check.
            if (!switch_btn_markazi.Value || dar_entezar_server) return;
            if (!frm_login._pelvevio.Any(n => n.ActiveWeb))
            {
                Class_pelvevio.rad_alert("ماژول وب فعال نیست");
                switch_btn_markazi.Value = false;
                return;
            }
            dar_entezar_server = true;
            // The loop ends when the user switches off, the form is disposed, or a connection
            // succeeds.
            while (switch_btn_markazi.Value && !IsDisposed && !tryConnectedInServerMirilor)
            {
                try
                {
                    // The online check runs on a worker thread so the window stays responsive
                    // while it waits.
                    if (await Task.Run(() => Class_pelvevio.ConnectedInternet.IsActiveOnlineServerMirilor()))
                    {
                        // The serializer and bus are resolved once and kept for later rounds.
                        if (_bus == null)
                        {
                            _serializer = Program.ServiceProvider.GetRequiredService<ISerializer>();
                            _bus = Program.ServiceProvider.GetRequiredService<IMessageBusDynamic>();
                        }
                        if (await _bus.RebbitIsExistByOnline())
                        {
                            // The flag is set before the awaits below so that a change of the
                            // switch during them returns at the top.
                            tryConnectedInServerMirilor = true;
                            Class_pelvevio.rad_alert("سرور مرکزی روشن شد");
                            await GetNotificationByServerMirilorMarkazi();
                            await CurrentUserSubscribers();
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // The broker is not up yet; the next round tries again.
                }
                // 30000 ms is 30 s; switching off takes effect only after the current wait ends.
                await Task.Delay(30000);
            }
            // Cleared on every exit from the loop so that a later switch-on can poll again.
            dar_entezar_server = false;
        }
        #endregion

        #region menu panel
        /// <summary>Downloads the chart theme the working-capital report uses.</summary>
        private void Btn_add__sarmayeh_dar_gardesh_dll_Click(object sender, EventArgs e)
        {
            string link_path_source = @"https://s20.picofile.com/d/8444163926/244432ca-2bbb-4d45-8100-f98c0583ff65/Telerik_WinControls_Themes_TelerikMetroTouch.dll";
            class_report.link_file_in_copy_in_root("Telerik.WinControls.Themes.TelerikMetroTouch.dll", Application.StartupPath, link_path_source);
        }

        /// <summary>Says the time with the sound files of the sounds folder.</summary>
        private void btn_play_voice_Click(object sender, EventArgs e)
        {
            try
            {
                // "HHmm" read as a number: 14:05 gives 1405 and 00:07 gives 7.
                NumberToSpeech.Initializer(long.Parse(DateTime.Now.ToString("HHmm")), false);
                NumberToSpeech.Play();
            }
            catch (Exception ex)
            {
                Class_pelvevio.rad_alert("فایل های صوتی پیدا نشد\n" + ex.Message);
            }
        }

        // Items that only open their drop-down or group, and the ribbon bars whose button has its
        // own handler (a bar's ItemClick also fires for its button), do nothing themselves.
        private void expandablePanel1_Click(object sender, EventArgs e) { }
        private void Button1_Click(object sender, EventArgs e) { }
        private void صدورسندToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void گزارشاتمالیToolStripMenuItem_Click(object sender, EventArgs e) { }
        private void Menu_baskool_Click(object sender, EventArgs e) { }
        private void ToolStripMenuItem4_Click(object sender, EventArgs e) { }
        private void ribbonBar16_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar18_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar19_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar35_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar36_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar49_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar50_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar52_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar56_ItemClick(object sender, EventArgs e) { }
        private void RibbonBar69_ItemClick(object sender, EventArgs e) { }
        private void RibbonBar82_ItemClick(object sender, EventArgs e) { }
        #endregion

        #region real estate
        /// <summary>
        /// Created on first use and kept, so repeated loads only change its visibility.
        /// </summary>
        private ToolStripMenuItem menu_amlak;

        /// <summary>
        /// The real-estate menu, added to the menu bar once and shown only while the amlak option
        /// is on, as the weighbridge menu follows baskool.
        /// </summary>
        private void menu_amlak_Load()
        {
            // Building the menu only once keeps repeated calls from adding duplicate menus.
            if (menu_amlak == null)
            {
                menu_amlak = new ToolStripMenuItem("املاک") { Name = "menu_amlak" };
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("ثبت فایل", null, amlak_sabt_Click) { Name = "amlak_sabt" });
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("گزارش فایل ها", null, amlak_gozaresh_Click) { Name = "amlak_gozaresh" });
                menu_amlak.DropDownItems.Add(new ToolStripSeparator());
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("جستجوی ساختمان", null, amlak_joz_Click) { Name = "amlak_sakhteman" });
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("جستجوی زمین", null, amlak_joz_Click) { Name = "amlak_zamin" });
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("جستجوی مغازه", null, amlak_joz_Click) { Name = "amlak_maghazeh" });
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("جستجوی مشارکت", null, amlak_joz_Click) { Name = "amlak_mosharekat" });
                menu_amlak.DropDownItems.Add(new ToolStripMenuItem("گزارش تهاتر", null, amlak_joz_Click) { Name = "amlak_tahator" });
                // IndexOf returns -1 when menu_baskool is not in the bar, which puts the
                // real-estate menu first.
                menuStrip1.Items.Insert(menuStrip1.Items.IndexOf(menu_baskool) + 1, menu_amlak);
            }
            if (frm_login._pelvevio.Any(n => n.amlak))
            {
                menu_amlak.Visible = true;
            }
            else
            {
                menu_amlak.Visible = false;
            }
        }

        private void amlak_sabt_Click(object sender, EventArgs e)
        {
            // These are static settings of the entry form, so they are set on every open rather
            // than left as an earlier caller put them.
            Amlak.frm_sabt.is_edit = false;
            Amlak.frm_sabt.shomareh_file = 0;
            new Amlak.frm_sabt().Show();
        }

        private void amlak_gozaresh_Click(object sender, EventArgs e) { new Amlak.frm_gozaresh().Show(); }

        /// <summary>The search items share this handler and are told apart by Name.</summary>
        private void amlak_joz_Click(object sender, EventArgs e)
        {
            // A name matching no case opens nothing.
            switch (((ToolStripItem)sender).Name)
            {
                case "amlak_sakhteman": new Amlak.frm_gozaresh_joz_sakhteman().Show(); break;
                case "amlak_zamin": new Amlak.frm_gozaresh_joz_zamin().Show(); break;
                case "amlak_maghazeh": new Amlak.frm_gozaresh_joz_maghazeh().Show(); break;
                case "amlak_mosharekat": new Amlak.frm_gozaresh_joz_mosharekat().Show(); break;
                case "amlak_tahator": new Amlak.frm_gozaresh_joz_tahator().Show(); break;
            }
        }
        #endregion
    }
}
