/*
 * On load, joins each party of the fiscal year to its contact row and keeps only parties with a
 * usable mobile in the shared list all. fill binds a filtered copy of that list to the grid. The
 * grid holds the same objects, so ticking a row sets entekhab on the item in all. Sending gathers
 * the ticked numbers plus the typed ones, validates and confirms them, then sends them one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Sends one text to many numbers: the ticked parties of the fiscal year that have a mobile
    /// (tbl_tafsil_end mob1, mob2 or tel) and any numbers typed in. It goes through class_report.sendAsync with
    /// the "selected text" template of the SMS settings; '*' separates the template's parameters.
    /// </summary>
    public partial class frm_send_sms : Form
    {
        /// <summary>
        /// The grid builds its columns from these properties, and fill's header array assumes this
        /// order: tick, code, name, mobile.
        /// </summary>
        class mobile_row
        {
            public bool entekhab { get; set; }
            public decimal cod { get; set; }
            public string name { get; set; }
            public string mobile { get; set; }
        }

        /// <summary>
        /// Loaded once. Filtering only builds new lists over the same objects, so ticks survive a
        /// change of search text.
        /// </summary>
        List<mobile_row> all = new List<mobile_row>();

        public frm_send_sms()
        {
            InitializeComponent();
        }

        private void frm_send_sms_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                decimal sal = frm_login.id_tbl_sale_mali;
                // The database filter only checks the "09" prefix; length and surrounding spaces
                // are checked in memory below.
                var list = (from t in db.tbl_tafsil
                            join d in db.tbl_tafsil_end on t.id_tbl_tafsil equals d.id_tbl_tafsil_FK
                            where t.id_tbl_sale_mali_FK == sal && d.id_tbl_sale_mali_FK == sal
                                  && (d.mob1.StartsWith("09") || d.mob2.StartsWith("09") || d.tel.StartsWith("09"))
                            orderby t.id_tbl_tafsil
                            select new { t.id_tbl_tafsil, t.name, d.mob1, d.mob2, d.tel }).ToList();
                // Takes the first of mob1, mob2, tel that is 11 characters after trimming and
                // starts with "09", and drops parties with none. For example, if mob1 has 4
                // characters and mob2 passes, mob2 is used.
                all = list.Select(n => new mobile_row
                {
                    cod = n.id_tbl_tafsil,
                    name = n.name,
                    mobile = new[] { n.mob1, n.mob2, n.tel }.Select(m => (m ?? "").Trim()).FirstOrDefault(m => m.Length == 11 && m.StartsWith("09"))
                }).Where(n => n.mobile != null).ToList();
            }
            fill();
        }

        void fill()
        {
            string s = txt_search.Text.Trim();
            // An empty search shows every row; otherwise a row matches when the text appears in
            // its name, its code as text, or its mobile. Rebinding regenerates the columns, so
            // headers are set again each time.
            dg.DataSource = all.Where(n => s.Length == 0 || (n.name ?? "").Contains(s) || n.cod.ToString().Contains(s) || n.mobile.Contains(s)).ToList();
            string[] headers = { "انتخاب", "کد", "نام", "موبایل" };
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
                // Only the first column, the tick, stays editable.
                dg.Columns[i].ReadOnly = i > 0;
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            fill();
        }

        private void chk_all_CheckedChanged(object sender, EventArgs e)
        {
            // Only rows in the current filtered view change; rows hidden by the search keep their
            // tick.
            foreach (DataGridViewRow row in dg.Rows)
            {
                ((mobile_row)row.DataBoundItem).entekhab = chk_all.Checked;
            }
            // mobile_row raises no change notification, so the grid must be repainted to show the
            // new ticks.
            dg.Refresh();
        }

        private async void _btn_send_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit; without this the last click might not reach
            // entekhab.
            dg.EndEdit();
            if (!frm_login._pelvevio.Any(n => n.active_sms))
            {
                Class_pelvevio.msg_mirilor_info("سیستم پیامک در تنظیمات فعال نیست");
                return;
            }
            tbl_sms_setting setting = Class_pelvevio.GetTblSmsSetting();
            if (setting == null || string.IsNullOrEmpty(setting.template_Ersal_matn_Entekhabi) || setting.type_sms == null)
            {
                Class_pelvevio.msg_mirilor_info("لطفا در تنظیمات پیامک ، نوع پنل و الگوی متن انتخابی را مشخص نمائید");
                return;
            }
            if (!Class_pelvevio.contorl_null_text(txt_matn.Text))
            {
                txt_matn.Focus();
                return;
            }
            // Reads ticks from all, so ticked rows that are currently filtered out are still sent.
            var mobiles = all.Where(n => n.entekhab).Select(n => n.mobile.Trim()).ToList();
            // Typed numbers may be separated by Latin or Arabic commas, line breaks or spaces.
            mobiles.AddRange(txt_mobiles.Text.Split(new[] { ',', '،', '\n', '\r', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()));
            // Typed numbers face the same 11-character "09" rule. Distinct makes a number that is
            // both ticked and typed receive one message.
            mobiles = mobiles.Where(n => n.Length == 11 && n.StartsWith("09")).Distinct().ToList();
            if (!mobiles.Any())
            {
                Class_pelvevio.rad_alert("شماره موبایل معتبری انتخاب نشده است");
                return;
            }
            if (BehComponents.MessageBoxFarsi.Show("پیامک به " + mobiles.Count + " شماره ارسال شود ؟", "ارسال", BehComponents.MessageBoxFarsiButtons.YesNo, BehComponents.MessageBoxFarsiIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // Disabled while the awaits run, so a second click cannot start a parallel send.
            _btn_send.Enabled = false;
            try
            {
                foreach (string mobile in mobiles)
                {
                    // Sends one after another. If a send throws, the loop stops, earlier numbers
                    // have already been sent, and only the error is shown.
                    await class_report.sendAsync(mobile, txt_matn.Text.Trim(), DateTime.Now.ToString(), setting.template_Ersal_matn_Entekhabi, 0, false);
                }
                Class_pelvevio.rad_alert("پیامک به " + mobiles.Count + " شماره ارسال شد");
            }
            catch (Exception ex)
            {
                Class_pelvevio.msg_mirilor_error("خطا در ارسال پیامک \n" + ex.Message);
            }
            finally
            {
                _btn_send.Enabled = true;
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
