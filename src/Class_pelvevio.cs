/*
 * Holds the program's shared screen-side helpers: right-to-left message boxes and self-closing
 * notices, picture and grid helpers, Excel, JSON and HTML export and import, and a one-time
 * background warm-up of the data layer. Every notice method passes its caption, text and seconds
 * to toast, which builds a small topmost window and closes it on a timer. Grid export reads the
 * visible cells into header and row lists, and save_excel turns those into an XML spreadsheet. The
 * report savers pass rows to html in the same way. The warm-up keeps a shared flag and thread
 * list, so only one warm-up runs at a time and kill_tr can stop it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Classic.Models;

namespace Classic
{
    /// <summary>
    /// The program's core helper: messages and screen helpers here; numbers and dates, data,
    /// host and report/grid helpers in the other parts.
    /// </summary>
    public static partial class Class_pelvevio
    {
        /// <summary>
        /// The caption of every message box in this class.
        /// </summary>
        const string onvan = "آرین";
        /// <summary>
        /// Right-to-left reading and alignment, passed to every MessageBox.Show here so Persian
        /// text lays out correctly.
        /// </summary>
        const MessageBoxOptions rtl = MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign;

        #region messages
        public static void msg_mirilor_info(string matn)
        {
            MessageBox.Show(matn, onvan, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, rtl);
        }

        public static void msg_mirilor_error(string matn)
        {
            MessageBox.Show(matn, onvan, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, rtl);
        }

        /// <summary>Yes/No question; true for Yes. With pish_farz_kheir the default button is No.</summary>
        public static bool msg_mirilor_warning(string matn, bool pish_farz_kheir)
        {
            // When pish_farz_kheir is true, pressing Enter answers No; any answer other than Yes,
            // closing the box included, returns false.
            return MessageBox.Show(matn, onvan, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                pish_farz_kheir ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1, rtl) == DialogResult.Yes;
        }

        /// <summary>
        /// Only the icon differs from msg_mirilor_info: a warning icon with a single OK button.
        /// </summary>
        public static void selvorio_info(string matn)
        {
            MessageBox.Show(matn, onvan, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, rtl);
        }

        /// <summary>A notice that closes itself, in the screen's lower corner.</summary>
        public static void rad_alert(string matn) { toast(onvan, matn, 6); }

        public static void well_come(string matn) { toast("خوش آمدید", matn, 4); }

        /// <summary>A short notice: the English caption and the Persian text.</summary>
        public static void alarm_matn(string caption, string matn) { toast(caption, matn, 3); }

        /// <summary>A saved reminder (tbl_des) with its date.</summary>
        public static void Alarm_matn(string matn, string date) { toast("یادآوری " + date, matn, 15); }

        /// <summary>
        /// Shows a non-modal notice for sanieh seconds; the caller is not blocked.
        /// </summary>
        static void toast(string caption, string matn, int sanieh)
        {
            // When the calling thread runs no message loop, the first open form with a live handle
            // is taken as the owner so the notice can be built on that form's thread.
            var owner = Application.MessageLoop ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.IsHandleCreated && !o.IsDisposed);
            if (owner != null && owner.InvokeRequired)
            {
                // Re-enters toast on the owner's thread; the return stops the window from being
                // built on the wrong thread.
                owner.BeginInvoke((MethodInvoker)(() => toast(caption, matn, sanieh)));
                return;
            }
            var f = new Form
            {
                Text = caption,
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.Manual,
                ShowInTaskbar = false,
                TopMost = true,
                RightToLeft = RightToLeft.Yes,
                RightToLeftLayout = true,
                Size = new Size(340, 140)
            };
            f.Controls.Add(new Label { Text = matn, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(8) });
            // With no primary screen, an 800 by 600 area is assumed.
            var area = Screen.PrimaryScreen?.WorkingArea ?? new Rectangle(0, 0, 800, 600);
            // Bottom-left corner with a 10 pixel margin: on a working area whose bottom is at
            // 1040, the 140 pixel high window has its top at 890.
            f.Location = new Point(area.Left + 10, area.Bottom - f.Height - 10);
            // Interval is in milliseconds, so a 6 second notice gives 6000.
            var t = new System.Windows.Forms.Timer { Interval = sanieh * 1000 };
            t.Tick += (s, e) => { t.Dispose(); f.Close(); };
            // The timer is also disposed here so that closing the window by hand stops the pending
            // tick.
            f.FormClosed += (s, e) => { t.Dispose(); f.Dispose(); };
            f.Show();
            t.Start();
        }
        #endregion

        #region screen helpers
        /// <summary>True when the text holds something other than spaces.</summary>
        public static bool contorl_null_text(string text) { return !string.IsNullOrWhiteSpace(text); }

        public static Image show_binary_pic(byte[] data)
        {
            // Null or empty data gives no image rather than an exception.
            if (data == null || data.Length == 0) return null;
            try
            {
                // The Bitmap copy lets the stream be disposed; an image read by Image.FromStream
                // needs its stream kept open for its whole lifetime.
                using (var ms = new MemoryStream(data))
                    return new Bitmap(Image.FromStream(ms));
            }
            catch (ArgumentException) { return null; }
        }

        /// <summary>The company logo (tbl_company.logo), or null.</summary>
        public static Image show_logo() { return show_binary_pic(sherkat()?.logo); }

        /// <summary>Puts the search picker back to its plain mode once a caller has used its choice.</summary>
        public static void search_defulte()
        {
            // These static fields are shared by every caller of Frm_Search, so skipping this reset
            // leaves the previous caller's filters in place for the next search.
            form.Frm_Search.id_tbl_mirilor = 0;
            form.Frm_Search.mahdodeh_anbar = false;
            form.Frm_Search.adad_by_filter = 0;
            form.Frm_Search.Searching_by_moien = 0;
            form.Frm_Search.CodSarfaslDgvFrmSearch = 0;
            form.Frm_Search.NameSarfaslDgvFrmSearch = string.Empty;
        }

        public static void farsi() { zaban("fa"); }
        public static void english() { zaban("en"); }

        /// <summary>
        /// Picks the first installed input language whose two-letter ISO code matches; with no
        /// match, or on any error, the current language stays as it was.
        /// </summary>
        static void zaban(string code)
        {
            try
            {
                var lang = InputLanguage.InstalledInputLanguages.Cast<InputLanguage>()
                    .FirstOrDefault(l => l.Culture.TwoLetterISOLanguageName == code);
                if (lang != null) InputLanguage.CurrentInputLanguage = lang;
            }
            catch (Exception) { }
        }

        /// <summary>A grid that only shows: no editing, adding or deleting, only the designed columns.</summary>
        public static void DgDeActive(DataGridView dg)
        {
            // With AutoGenerateColumns off, setting a DataSource adds no columns beyond those
            // built in the designer.
            dg.AutoGenerateColumns = false;
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.RightToLeft = RightToLeft.Yes;
        }

        public static void ExportDataGridViewToExcel(DataGridView dg)
        {
            // Visible columns in on-screen order; hidden columns are not exported.
            var cols = dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            // Skips the new-row placeholder and hidden rows, and keeps raw cell values so numbers
            // can still be written as numbers.
            var rows = dg.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Visible)
                .Select(r => cols.Select(c => r.Cells[c.Index].Value).ToList()).ToList();
            save_excel(cols.Select(c => c.HeaderText).ToList(), rows);
        }

        /// <summary>Writes an Excel 2003 XML sheet (right to left) to a path the user picks.</summary>
        static void save_excel(List<string> headers, List<List<object>> rows)
        {
            string path;
            using (var d = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = "export.xls" })
            {
                // On cancel nothing is written and no notice is shown.
                if (d.ShowDialog() != DialogResult.OK) return;
                path = d.FileName;
            }
            // XML-escapes a value; null becomes an empty cell.
            Func<object, string> esc = v => System.Security.SecurityElement.Escape(Convert.ToString(v) ?? "");
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?><?mso-application progid=\"Excel.Sheet\"?>")
              .Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">")
              .Append("<Worksheet ss:Name=\"Sheet1\"><Table>");
            sb.Append("<Row>").Append(string.Concat(headers.Select(h => "<Cell><Data ss:Type=\"String\">" + esc(h) + "</Data></Cell>"))).Append("</Row>");
            foreach (var r in rows)
                sb.Append("<Row>").Append(string.Concat(r.Select(v => v is decimal || v is int || v is long || v is double
                    ? "<Cell><Data ss:Type=\"Number\">" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</Data></Cell>"
                    : "<Cell><Data ss:Type=\"String\">" + esc(v) + "</Data></Cell>"))).Append("</Row>");
            sb.Append("</Table><WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\"><DisplayRightToLeft/></WorksheetOptions></Worksheet></Workbook>");
            // UTF-8 with a byte order mark, so the Persian headers and text read correctly.
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
            rad_alert("فایل اکسل ذخیره شد\n" + path);
        }
        #endregion

        #region warm-up threads
        /// <summary>
        /// 0 when no warm-up has succeeded or is running, 1 otherwise; changed only through
        /// Interlocked here and reset on failure.
        /// </summary>
        static int garm;
        /// <summary>
        /// Threads currently running a warm-up; guarded by locking the list itself.
        /// </summary>
        static readonly List<Thread> kargar = new List<Thread>();

        /// <summary>
        /// "Turbo": forms start this beside InitializeComponent (and on keys) so the data layer is
        /// loaded in the background; only the first call does the work, later ones return at once.
        /// </summary>
        public static void startig_thered()
        {
            // Atomically sets the flag and reads its old value, so two racing callers cannot both
            // warm up.
            if (Interlocked.Exchange(ref garm, 1) == 1) return;
            // Registered so that kill_tr can find and abort this thread.
            lock (kargar) kargar.Add(Thread.CurrentThread);
            try
            {
                // Opening a context and running one cheap query forces the data model to load.
                using (var db = new DatabaseContext())
                    db.tbl_sale_mali.Any();
            }
            catch (ThreadAbortException) { garm = 0; Thread.ResetAbort(); }
            catch (Exception) { garm = 0; }
            finally { lock (kargar) kargar.Remove(Thread.CurrentThread); }
        }

        public static void pelvevio_tr() { startig_thered(); }

        /// <summary>Stops a warm-up still running (at shutdown).</summary>
        public static void kill_tr()
        {
            Thread[] list;
            // Takes a snapshot under the lock; the threads remove themselves from the list as they
            // end, so the loop must not walk the live list.
            lock (kargar) list = kargar.ToArray();
            foreach (var t in list)
            {
                // A thread never aborts itself; errors from threads that have already finished are
                // ignored.
                try { if (t != Thread.CurrentThread) t.Abort(); }
                catch (Exception) { }
            }
        }
        #endregion

        #region files
        /// <summary>StartupPath\logs\folder\name+ext; the folder is created.</summary>
        public static string CreatePath(string folder, string name, string ext)
        {
            // A null folder puts the file directly under logs; backslashes in folder become the
            // platform separator.
            string dir = Path.Combine(Application.StartupPath, "logs", (folder ?? "").Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(dir);
            // Each character not allowed in a file name becomes an underscore, so "a/b" becomes
            // "a_b"; ext must include its dot.
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return Path.Combine(dir, name + ext);
        }

        /// <summary>Report templates live in StartupPath\Report; false when the named one is missing.</summary>
        public static bool any_print(string name)
        {
            return File.Exists(Path.Combine(Application.StartupPath, "Report", name));
        }

        /// <summary>"x.json" becomes "x_json.json", so the data file sits beside its HTML view.</summary>
        public static string AddJsonSuffixToFileName(string path)
        {
            // "C:\r\x.html" gives "C:\r\x_json.json"; a name already ending in _json is not
            // suffixed again.
            string name = Path.GetFileNameWithoutExtension(path);
            if (!name.EndsWith("_json")) name += "_json";
            return Path.Combine(Path.GetDirectoryName(path) ?? "", name + ".json");
        }

        public static void SaveToJson(List<class_report.FactorWithFactorItemsDTO> dtos, string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(dtos, Formatting.Indented), Encoding.UTF8);
        }

        /// <summary>Writes the vouchers as JSON and as an HTML table; unless overwriting, an existing pair is kept and a numbered one written.</summary>
        public static void SaveToJsonAndHtml(string htmlPath, string jsonPath, List<class_report.hesabWithkhazanehDTO> dtos, bool overwrite)
        {
            // The extensions are forced, whatever extension the caller passed.
            htmlPath = Path.ChangeExtension(htmlPath, ".html");
            jsonPath = Path.ChangeExtension(jsonPath, ".json");
            if (!overwrite)
            {
                string h = htmlPath, j = jsonPath;
                // Each pass builds its name from the original stem, trying _1, _2 and so on until
                // neither file exists; if only a.html exists, both files become a_1, so the pair
                // keeps one number.
                for (int i = 1; File.Exists(h) || File.Exists(j); i++)
                {
                    h = Path.ChangeExtension(htmlPath, null) + "_" + i + ".html";
                    j = Path.ChangeExtension(jsonPath, null) + "_" + i + ".json";
                }
                htmlPath = h; jsonPath = j;
            }
            File.WriteAllText(jsonPath, JsonConvert.SerializeObject(dtos, Formatting.Indented), Encoding.UTF8);
            // Vouchers with no line list are skipped rather than throwing.
            var rows = dtos.Where(d => d.tbl_hesabs != null).SelectMany(d => d.tbl_hesabs).ToList();
            // Cell order must follow the header order: voucher number, date, account, description,
            // debit, credit, cheque number, cheque date.
            File.WriteAllText(htmlPath, html(new[] { "شماره سند", "تاریخ", "سرفصل", "شرح", "بدهکار", "بستانکار", "شماره چک", "تاریخ چک" },
                rows.Select(n => new object[] { n.sh_sanad, n.date_sanad, n.id_tbl_tafsili_FK, n.des, n.mab_bed, n.mab_bes, n.shomare_check, n.date_check })), Encoding.UTF8);
        }

        public static void SabtFactorToHtml(List<class_report.FactorWithFactorItemsDTO> dtos, string path)
        {
            // One row per invoice item, with the invoice's number, type, date and party repeated
            // on each; invoices missing either part are left out.
            var rows = dtos.Where(d => d.Factor != null && d.FactorItems != null)
                .SelectMany(d => d.FactorItems.Select(i => new object[] { d.Factor.sh_factor, d.Factor.noe_faktor_FK, d.Factor.date_factor, d.Factor.id_tbl_tafsili_Fk, i.id_tbl_tafsili_Fk, i.tedad, i.tedad_joz, i.nerkh }));
            File.WriteAllText(path, html(new[] { "شماره فاکتور", "نوع", "تاریخ", "طرف حساب", "کالا", "تعداد", "جزء", "نرخ" }, rows), Encoding.UTF8);
        }

        static string html(IEnumerable<string> headers, IEnumerable<object[]> rows)
        {
            // HTML-encodes each value; null becomes an empty cell.
            Func<object, string> esc = v => System.Net.WebUtility.HtmlEncode(Convert.ToString(v) ?? "");
            var sb = new StringBuilder("<!DOCTYPE html><html dir=\"rtl\"><head><meta charset=\"utf-8\"></head><body><table border=\"1\"><tr>");
            sb.Append(string.Concat(headers.Select(h => "<th>" + esc(h) + "</th>"))).Append("</tr>");
            foreach (var r in rows) sb.Append("<tr>").Append(string.Concat(r.Select(v => "<td>" + esc(v) + "</td>"))).Append("</tr>");
            return sb.Append("</table></body></html>").ToString();
        }

        static T load_json<T>(string path) where T : class
        {
            // A null, empty or missing path gives null; the public loaders below turn that into an
            // empty list.
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path, Encoding.UTF8));
        }

        /// <summary>The voucher rows saved in a file; with renumber, each takes the given voucher number.</summary>
        public static List<DTOs.FactorDto.Dtos.tbl_hesab_Dto> LoadFromJson(string path, bool renumber, decimal sh_sanad)
        {
            // Loads the voucher lines through LoadFromJsonAsnad; a missing file gives an empty
            // list, so renumbering then does nothing.
            var rows = LoadFromJsonAsnad(path);
            if (renumber) rows.ForEach(n => n.sh_sanad = sh_sanad);
            return rows;
        }

        public static List<DTOs.FactorDto.Dtos.tbl_hesab_Dto> LoadFromJsonAsnad(string path)
        {
            var list = load_json<List<class_report.hesabWithkhazanehDTO>>(path) ?? new List<class_report.hesabWithkhazanehDTO>();
            // Flattens every saved voucher's lines into one list, skipping vouchers with no lines.
            return list.Where(d => d.tbl_hesabs != null).SelectMany(d => d.tbl_hesabs).ToList();
        }

        public static List<class_report.FactorWithFactorItemsDTO_Resulte> LoadFromJsonFactor(string path)
        {
            // A missing file gives an empty list rather than null.
            return load_json<List<class_report.FactorWithFactorItemsDTO_Resulte>>(path) ?? new List<class_report.FactorWithFactorItemsDTO_Resulte>();
        }
        #endregion
    }
}
