using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Classic.Models;
using Newtonsoft.Json;

namespace Classic.form
{
    /// <summary>
    /// Creates a fiscal year (tbl_sale_mali) with the user who logs into it (tbl_login, password
    /// stored with class_report.new_EncryptString as frm_login checks it). Opened from the login
    /// and from the year-end closing (ekhtettam), which proposes the year after the current one.
    /// A year made at the login gets the base configuration of tanzimat_payeh.json beside the
    /// program; the closing copies it from the closed year instead.
    /// </summary>
    public partial class frm_add_sale_mali : Form
    {
        public static bool ekhtettam = false;
        static readonly PersianCalendar pc = new PersianCalendar();

        public frm_add_sale_mali()
        {
            InitializeComponent();
        }

        private void frm_add_sale_mali_Load(object sender, EventArgs e)
        {
            int year = pc.GetYear(DateTime.Now);
            DateTime start = pc.ToDateTime(year, 1, 1, 0, 0, 0, 0);
            if (ekhtettam)
            {
                using (var db = new DatabaseContext())
                {
                    var current = db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == frm_login.id_tbl_sale_mali);
                    DateTime end;
                    if (current != null && to_date(current.end_date, out end))
                    {
                        start = end.AddDays(1);
                    }
                }
            }
            txt_name.Text = pc.GetYear(start).ToString();
            txt_start_date.Text = to_shamsi(start);
            txt_end_date.Text = to_shamsi(pc.AddYears(start, 1).AddDays(-1));
            txt_username.Text = "admin";
            txt_name.Focus();
        }

        private static string to_shamsi(DateTime d)
        {
            return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00") + "/" + pc.GetDayOfMonth(d).ToString("00");
        }

        private static bool to_date(string shamsi, out DateTime d)
        {
            d = DateTime.MinValue;
            if (shamsi == null || !Regex.IsMatch(shamsi, @"^\d{4}/\d{2}/\d{2}$"))
            {
                return false;
            }
            try
            {
                d = pc.ToDateTime(int.Parse(shamsi.Substring(0, 4)), int.Parse(shamsi.Substring(5, 2)), int.Parse(shamsi.Substring(8, 2)), 0, 0, 0, 0);
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            string name = txt_name.Text.Trim();
            DateTime start, end;
            if (name.Length == 0 || name.Length > 10)
            {
                Class_pelvevio.rad_alert("لطفا نام سال مالی را حداکثر با ده حرف وارد نمائید");
                txt_name.Focus();
                return;
            }
            if (!to_date(txt_start_date.Text, out start) || !to_date(txt_end_date.Text, out end) || end <= start)
            {
                Class_pelvevio.rad_alert("لطفا تاریخ شروع و پایان سال مالی را بدرستی وارد نمائید (مثال 1404/01/01)");
                txt_start_date.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(txt_username.Text) || string.IsNullOrEmpty(txt_pass.Text))
            {
                Class_pelvevio.rad_alert("لطفا کد کاربر و رمز عبور سال مالی جدید را وارد نمائید");
                txt_username.Focus();
                return;
            }
            if (txt_pass.Text != txt_pass2.Text)
            {
                Class_pelvevio.rad_alert("تکرار رمز عبور با رمز عبور یکسان نیست");
                txt_pass2.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                if (db.tbl_sale_mali.Any(n => n.name_sale_mali == name))
                {
                    Class_pelvevio.rad_alert("سال مالی با این نام وجود دارد");
                    txt_name.Focus();
                    return;
                }
                decimal id = (db.tbl_sale_mali.Max(n => (decimal?)n.id_tbl_sale_mali) ?? 0) + 1;
                db.tbl_sale_mali.Add(new tbl_sale_mali
                {
                    id_tbl_sale_mali = id,
                    name_sale_mali = name,
                    start_date = txt_start_date.Text,
                    end_date = txt_end_date.Text,
                    i_m = false,
                    colsed = false
                });
                db.tbl_login.Add(new tbl_login
                {
                    username = txt_username.Text.Trim(),
                    pass = class_report.new_EncryptString(txt_pass.Text),
                    name_karbari = string.IsNullOrWhiteSpace(txt_name_karbari.Text) ? txt_username.Text.Trim() : txt_name_karbari.Text.Trim(),
                    mojavez = true,
                    id_tbl_sale_mali_FK = id
                });
                // The year's options row and base configuration; the year-end closing copies them
                // from the closed year instead.
                if (!ekhtettam)
                {
                    db.tbl_pelvevio.Add(new tbl_pelvevio { id_tbl_sale_mali_FK = id });
                    add_tanzimat_payeh(db, id);
                }
                db.SaveChanges();
            }
            frm_example.message_save();
            Close();
        }

        /// <summary>
        /// The rows of the base configuration, by table: the chart (groups, headings, ledgers and
        /// the detail accounts the program posts to), the special ledgers, the invoice types with
        /// their additions and deductions, the profit and loss headings, the cheque accounts, the
        /// first warehouse, the cash customer's details that an invoice print reads and the
        /// company row that the reports and prints read (its mobile empty, as the company form
        /// saves it when none is typed).
        /// </summary>
        class tanzimat_payeh
        {
            public List<tblgroup> tblgroup;
            public List<tbl_col> tbl_col;
            public List<tbl_moien> tbl_moien;
            public List<tbl_tafsil> tbl_tafsil;
            public List<tbl_mirilor> tbl_mirilor;
            public List<tbl_setting> tbl_setting;
            public List<tbl_setting_sood> tbl_setting_sood;
            public List<tbl_cod_asnad> tbl_cod_asnad;
            public List<tbl_anbarha> tbl_anbarha;
            public List<tbl_tafsil_end> tbl_tafsil_end;
            public List<tbl_company> tbl_company;
        }

        static void add_tanzimat_payeh(DatabaseContext db, decimal id_sale_mali)
        {
            var payeh = JsonConvert.DeserializeObject<tanzimat_payeh>(File.ReadAllText(Path.Combine(Application.StartupPath, "tanzimat_payeh.json")));
            foreach (var table in typeof(tanzimat_payeh).GetFields())
            {
                foreach (object row in (IEnumerable)table.GetValue(payeh))
                {
                    row.GetType().GetProperty("id_tbl_sale_mali_FK").SetValue(row, id_sale_mali);
                    db.Set(row.GetType()).Add(row);
                }
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_add_sale_mali_FormClosed(object sender, FormClosedEventArgs e)
        {
            ekhtettam = false;
        }
    }
}
