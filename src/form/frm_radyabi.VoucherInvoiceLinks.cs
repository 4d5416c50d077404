/*
 * Two button handlers check and repair the links between tbl_hesab rows and tbl_factor rows for
 * the fiscal year chosen at login (frm_login.id_tbl_sale_mali). ButtonX3_Click uses its own
 * DatabaseContext to find rows whose id_tbl_factor_Fk names a tbl_factor id missing from that
 * year, reports their sh_sanad, and deletes them if the user agrees. buttonX4_Click works on lists
 * loaded through the form's db context. It clears invoice links on rows whose sh_sanad is tied to
 * conflicting invoices, logs each affected sh_sanad to a text file through info_log, and writes
 * the changes back inside one transaction. The Load handler only shows a warning to take a backup
 * before either check is run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Themes;
using System.ServiceProcess;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.Entity;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_radyabi : Form
    {
        private void ButtonX3_Click(object sender, EventArgs e)
        {
            using (DatabaseContext _context = new DatabaseContext())
            {
                bool isOk = false;
                // Rows with a zero or a null id_tbl_factor_Fk are both left out, so only real
                // links are checked. Distinct makes each invoice id be handled once, however many
                // rows point to it.
                var ralist =
                    _context.tbl_hesab.Where(a =>
                            a.id_tbl_sale_mali_FK ==
                            frm_login.id_tbl_sale_mali && a.id_tbl_factor_Fk != 0)
                        .Where(a => a.id_tbl_factor_Fk != null)
                        .Select(a => a.id_tbl_factor_Fk)
                        .Distinct()
                        .ToList();

                if (ralist.Count > 0)
                {
                    Class_pelvevio.startig_thered();

                    foreach (var savranlist in ralist)
                    {
                        var savran_id = savranlist;
                        // This runs one existence query per id, against tbl_factor rows of the
                        // same year only, so an invoice stored under another year counts as
                        // missing. Example: ralist {5, 9} and year ids {5} gives one message, for
                        // id 9.
                        if (!_context.tbl_factor.Where(a=>a.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_factor).Any(a => a == savran_id))
                        {
                            var get_sanad_couse = _context.tbl_hesab
                                .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                        a.id_tbl_factor_Fk == savran_id)
                                .Select(a => a.sh_sanad)
                                .FirstOrDefault();
                            // One message is shown per missing id, using the sh_sanad of the first
                            // matching row.
                            Class_pelvevio.msg_mirilor_info($"لطفا سند شماره  {get_sanad_couse.ToString()} کنترل شود");
                            if (!isOk)
                                isOk = true;
                        }
                    }
                    if (isOk)
                    {
                        // Only Yes deletes anything. No and Cancel both fall through to the
                        // closing message.
                        if (BehComponents.MessageBoxFarsi.Show("آیا این اسناد حذف شوند؟", "هشدار",
                                BehComponents.MessageBoxFarsiButtons.YesNoCancel,
                                BehComponents.MessageBoxFarsiIcon.Question,
                                BehComponents.MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
                        {
                            foreach (var savranlist in ralist.Distinct())
                            {
                                var savran_id = savranlist;
                                // The existence check is run again here instead of reusing the
                                // results of the first pass.
                                if (!_context.tbl_factor.Where(a=>a.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali).Select(a => a.id_tbl_factor).Any(a => a == savran_id))
                                {
                                    var get_sanad_couse = _context.tbl_hesab
                                        .Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali 
                                                    && a.id_tbl_factor_Fk == savran_id)
                                        .ToList();
                                    if (get_sanad_couse.Count > 0)
                                    {
                                        foreach (var ta in get_sanad_couse)
                                        {
                                            _context.tbl_hesab.Remove(ta);
                                            // Each removal is saved on its own, so rows deleted
                                            // before a failing save stay deleted.
                                            _context.SaveChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This message is shown whether or not any rows were removed.
                    Class_pelvevio.msg_mirilor_info("پایان ردیابی");
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("خطایی موجود نیست");
                }
            }
        }
        private void Frm_radyabi_Load(object sender, EventArgs e)
        {
            Class_pelvevio.alarm_matn("Please Backup Your Data",
                $"حتما قبل از اجرای ردیابی بدلیل حالات مختلف \n" +
                $"مانند قطع شدن برق و غیره از اطلاعات خود\n" +
                $"فایل پشتیبان تهیه نمائید  با تشکر از شما کاربر محترم \n " +
                $"{frm_login.alert_selected_name_karbar}");
        }

        /// <summary>
        /// The year's tbl_factor and tbl_hesab rows are loaded once into lists. All later checks
        /// and edits act on these in-memory entities, which the db context tracks. The database is
        /// touched again only at the final save.
        /// </summary>
        private void buttonX4_Click(object sender, EventArgs e)
        {
            var sandha = new List<tbl_hesab>();
            var sandha_hazf = new List<tbl_hesab>();
            var fahtors = new List<tbl_factor>();
            fahtors.AddRange(db.tbl_factor.Where(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali).ToList());
            sandha.AddRange(db.tbl_hesab.Where(n=>n.id_tbl_sale_mali_FK==frm_login.id_tbl_sale_mali).ToList());


            // If the year has no tbl_factor rows, the handler ends without showing any message.
            if (fahtors.Any())
            {
                string FileDirectory = Application.StartupPath + "\\Logs";
                if (!System.IO.Directory.Exists(FileDirectory))
                {
                    System.IO.Directory.CreateDirectory(FileDirectory);
                }
                // The name is built from the Shamsi date with its slashes removed, the user name,
                // the year name and the short time with ':' replaced. Two runs in the same minute
                // give the same name, so the second run appends to the existing log.
                string filename = Class_pelvevio.MiladiToShamsiNew(DateTime.Now).Replace("/", "") + "__" +
                                  frm_login.alert_selected_name_karbar + "__" + frm_login.name_tbl_sale_mali + "__" +
                                  DateTime.Now.ToShortTimeString().Replace(":", "_") + ".txt";
                string FilePath = FileDirectory + "\\" + filename;


                if (!System.IO.File.Exists(FilePath))
                {
                    // The file is created empty and closed at once. The StreamWriter then
                    // overwrites it with the header line.
                    using (System.IO.FileStream fs = System.IO.File.Create(FilePath))
                    {

                    }
                    System.IO.StreamWriter file = new System.IO.StreamWriter(FilePath);
                    file.WriteLine("لاگ برنامه حسابداری شرکت نمونه\n", true);
                    file.Close();
                }
                foreach (var farrike in fahtors)
                {
                    // This finds the distinct sh_sanad numbers whose rows point to this invoice.
                    // Example: invoice 7 linked from rows of sh_sanad 100 and 101 gives two
                    // numbers. Both are then logged, and every row of 100 and of 101 loses its
                    // link, even rows that point to other invoices.
                    var mkas_find = sandha
                        .Where(n => n.id_tbl_factor_Fk == farrike.id_tbl_factor).Select(n=>n.sh_sanad).Distinct()
                        .ToList();
                    if (mkas_find.Count > 1)
                    {
                        foreach (var sanad in mkas_find)
                        {
                            info_log(FilePath, sanad.ToString());
                            var frakk = sandha.Where(n => n.sh_sanad == sanad).ToList();
                            foreach (var b in frakk)
                            {
                                b.id_tbl_factor_Fk = null;
                            }
                            sandha_hazf.AddRange(frakk);
                        }
                    }
                }
                // && binds tighter than ||, so this selects rows that are linked with
                // id_tbl_factor_multicod 0, plus any row whose id_tbl_faktor_item_FK is null.
                var mou = sandha.Where(a =>
                        a.id_tbl_factor_Fk != null && a.id_tbl_factor_multicod == 0 ||
                        a.id_tbl_faktor_item_FK == null).ToList()
                    ;
                foreach (var sanad in mou)
                {
                    // t_sanad is a deferred query over the in-memory list. It is re-evaluated on
                    // each use, so it sees links already cleared earlier in this loop.
                    var t_sanad = sandha.Where(n => n.sh_sanad == sanad.sh_sanad);

                    // If rows sharing this sh_sanad disagree on their invoice link, this row's
                    // link is cleared, unless some row of that sh_sanad has a positive multicod.
                    // Example: links {7, 7, null} for sh_sanad 200 clear the first row. The second
                    // row then sees {null, 7, null} and is cleared too.
                    if (!t_sanad.All(n => n.id_tbl_factor_Fk == sanad.id_tbl_factor_Fk))
                    {
                        if (t_sanad.Where(n => n.id_tbl_factor_multicod > 0).Any())
                        {
                            continue;
                        }
                        sanad.id_tbl_factor_Fk = null;



                        // Only the first row of each sh_sanad that reaches here is logged and
                        // added to the list. Later rows of the same sh_sanad get their link
                        // cleared in memory but are not added.
                        if (!sandha_hazf.Any(n => n.sh_sanad == sanad.sh_sanad))
                        {
                            info_log(FilePath, sanad.sh_sanad.ToString());
                            sandha_hazf.Add(sanad);
                        }
                    }
                }



                // With nothing collected, nothing is saved and only the no-change message is
                // shown.
                if (sandha_hazf.Any())
                {
                    if (BehComponents.MessageBoxFarsi.Show("حتما شماره ها را بر روی کاغذ بنویسید و بعد از ردیابی کنترل فاکتور ها اسناد مربوطه را چک کنید ،آیا اطمینان به انجام این کار را دارید ؟", "هشدار",
                           BehComponents.MessageBoxFarsiButtons.YesNo,
                            BehComponents.MessageBoxFarsiIcon.Question,
                          BehComponents.MessageBoxFarsiDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The rows are deleted and saved first, then added back and saved again,
                        // so each one returns to the table with its cleared invoice link. The
                        // delete must be saved before the re-add. Both saves share one
                        // transaction, so a failed re-add also undoes the delete.
                        using (var trans = db.Database.BeginTransaction())
                        {
                            db.tbl_hesab.RemoveRange(sandha_hazf);
                            db.SaveChanges();
                            db.tbl_hesab.AddRange(sandha_hazf);
                            db.SaveChanges();
                            trans.Commit();
                        }
                        frm_example.message_save();
                    }
                    else
                    {
                        frm_example.message_laghv();
                    }
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("فاقد تغییرات");
                }
            }

        }

        /// <summary>
        /// Two lines naming the given sh_sanad are appended, and only if the log file already
        /// exists. If the file is missing, the call does nothing.
        /// </summary>
        private static void info_log(string FilePath, string sh_sand)
        {
            if (System.IO.File.Exists(FilePath))
            {
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(FilePath, true))
                {
                    file.WriteLine("سند " + sh_sand + " را کنترل کرده و اگر داخل آن اطلاعاتی مربوط به فاکتور فروش یا خرید میبیند پاک کنید , ");
                    file.WriteLine();
                    file.Flush();
                    file.Close();

                }

            }
        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, before the
        /// base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
