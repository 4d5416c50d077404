/*
 * Lists the invoices of the logged-in fiscal year that were sent to the tax system, then asks the
 * tax API for the status of each reference number and stores what comes back. On load, the year's
 * settings and the matching sent rows go into setting and lst_rows, and the rows are bound to the
 * grid. The inquiry button gathers reference numbers and initialises the API from setting. It
 * passes each reply to save_result, which updates the database and the in-memory rows, and then it
 * rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using Newtonsoft.Json.Linq;
using TaxCollectData.Library.Business;
using TaxCollectData.Library.Dto.Config;
using TaxCollectData.Library.Dto.Properties;
using TaxCollectData.Library.Enums;

namespace Classic.form
{
    /// <summary>
    /// Status inquiry at the tax system by reference number. Lists the sent invoices of the fiscal
    /// year (tbl_result_Moadiyan; only the invoice numbers in lst_selected_sh_factor when the
    /// caller passes some), asks the tax API for each reference number (or for the one typed),
    /// stores the status, and keeps the first error and warning in tbl_result_messge.
    /// </summary>
    public partial class frm_estelam : Form
    {
        /// <summary>
        /// The caller fills this before the form loads. An empty or null list means no filter, and
        /// the values are compared as text with sh_factor.
        /// </summary>
        public List<int> lst_selected_sh_factor = new List<int>();

        /// <summary>
        /// The grid columns are generated from these properties in this order. show_rows' header
        /// array maps onto that order by position, and dg_CellClick looks up the referenceNumber
        /// column by this property name.
        /// </summary>
        class estelam_row
        {
            public string sh_factor { get; set; }
            public string noe_factor { get; set; }
            public string referenceNumber { get; set; }
            public string tax_id { get; set; }
            public string Status { get; set; }
            public string message { get; set; }
        }

        /// <summary>
        /// save_result updates these rows in place and may append rows to this list.
        /// </summary>
        List<estelam_row> lst_rows = new List<estelam_row>();
        /// <summary>
        /// The settings row of the current fiscal year, or null if there is none. init_tax_api
        /// reads it.
        /// </summary>
        tbl_moadiyan setting;

        public frm_estelam()
        {
            InitializeComponent();
        }

        private void frm_estelam_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                setting = db.tbl_moadiyan.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                // Only rows stored under the current sandbox or live mode are listed. A missing
                // settings row counts as live mode.
                bool fake = setting != null && setting.FakeData;
                // sh_factor is text, so the numbers are converted first, for example 12 becomes
                // "12".
                var lst_sh = (lst_selected_sh_factor ?? new List<int>()).Select(n => n.ToString()).ToList();
                var q = db.tbl_result_Moadiyan.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.fakedata == fake);
                if (lst_sh.Any())
                {
                    q = q.Where(n => lst_sh.Contains(n.sh_factor));
                }
                // message stays empty until an inquiry fills it.
                lst_rows = q.OrderBy(n => n.sh_factor).Select(n => new estelam_row
                {
                    sh_factor = n.sh_factor,
                    noe_factor = n.noe_factor,
                    referenceNumber = n.referenceNumber,
                    tax_id = n.tax_id,
                    Status = n.Status
                }).ToList();
            }
            show_rows();
            txt_referenceNumber.Focus();
        }

        void show_rows()
        {
            // The grid is cleared first so that binding the same list instance again shows rows
            // updated or appended in place.
            dg.DataSource = null;
            dg.DataSource = lst_rows;
            string[] headers = { "شماره فاکتور", "نوع فاکتور", "شماره پیگیری", "شماره مالیاتی", "وضعیت", "پیام" };
            // The loop stops at the shorter of the two counts, so a header array longer or shorter
            // than the column count does not throw.
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
        }

        /// <summary>
        /// Returns false after a message when there are no settings or when the signing-certificate
        /// option is on. Exceptions from Init, GetServerInformation or RequestToken go to the
        /// caller's catch.
        /// </summary>
        bool init_tax_api()
        {
            if (setting == null)
            {
                Class_pelvevio.msg_mirilor_info("ابتدا تنظیمات سامانه مودیان را انجام دهید");
                return false;
            }
            if (setting.BaEmza)
            {
                Class_pelvevio.msg_mirilor_info("در تنظیمات تیک گواهی امضا را بردارید");
                return false;
            }
            string url = setting.FakeData ? setting.ApiUrlSandbox : setting.ApiUrl;
            string client_id = setting.FakeData ? setting.CLIENT_ID_Sandbox : setting.CLIENT_ID;
            TaxApiService.Instance.Init(client_id, new Pkcs8SignatoryConfig(setting.Privatekey), new NormalProperties(ClientType.Standalone), url);
            TaxApiService.Instance.TaxApis.GetServerInformation();
            TaxApiService.Instance.TaxApis.RequestToken();
            return true;
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            // A typed reference takes precedence. Otherwise every distinct non-empty reference in
            // the list is queried.
            var references = new List<string>();
            if (Class_pelvevio.contorl_null_text(txt_referenceNumber.Text))
            {
                references.Add(txt_referenceNumber.Text.Trim());
            }
            else
            {
                references.AddRange(lst_rows.Where(n => !string.IsNullOrEmpty(n.referenceNumber)).Select(n => n.referenceNumber).Distinct());
            }
            if (!references.Any())
            {
                frm_example.message_empty_data();
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                if (!init_tax_api())
                {
                    // The finally block still runs on this return and restores the cursor.
                    return;
                }
                foreach (string reference in references)
                {
                    // Each reference is sent in its own call. A null reply is skipped, and that
                    // row keeps its old status.
                    var result = TaxApiService.Instance.TaxApis.InquiryByReferenceId(new List<string> { reference }).FirstOrDefault();
                    if (result == null)
                    {
                        continue;
                    }
                    // The reply data is turned into text here so that save_result can parse it as
                    // JSON.
                    save_result(reference, result.Status, result.Data?.ToString());
                }
                show_rows();
                Class_pelvevio.rad_alert("استعلام انجام شد");
            }
            catch (Exception ex)
            {
                Class_pelvevio.msg_mirilor_error("خطا در ارتباط با سامانه مودیان \n" + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the status to every sent-invoice row with this reference number, and the first
        /// error and warning of the reply to tbl_result_messge (one row per tax id and code).
        /// </summary>
        void save_result(string reference, string status, string data)
        {
            // Only the first element of the "error" and "warning" arrays is used. Data that is not
            // valid JSON leaves both null, so only the status is saved.
            JToken error = null, warning = null;
            if (!string.IsNullOrEmpty(data))
            {
                try
                {
                    JObject reply = JObject.Parse(data);
                    error = reply["error"]?.FirstOrDefault();
                    warning = reply["warning"]?.FirstOrDefault();
                }
                catch (Newtonsoft.Json.JsonException)
                {
                }
            }
            string message = string.Empty;
            using (var db = new DatabaseContext())
            {
                // Every row of the year with this reference is updated, whatever its fakedata
                // flag.
                var sent = db.tbl_result_Moadiyan.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.referenceNumber == reference).ToList();
                foreach (var row in sent)
                {
                    row.Status = status;
                }
                // The tax id comes from the first matching row. When no row matches, the reference
                // itself becomes the message key.
                string tax_id = sent.Select(n => n.tax_id).FirstOrDefault() ?? reference;
                foreach (var item in new[] { error, warning })
                {
                    if (item == null)
                    {
                        continue;
                    }
                    bool is_error = item == error;
                    string code = item["code"]?.ToString() ?? "";
                    string text = item["message"]?.ToString() ?? "";
                    message += (is_error ? "خطا " : "هشدار ") + code + ": " + text + " ";
                    // The lookup is by year, tax id and the code column for this kind of message.
                    // A match is updated in place instead of a second row being added.
                    var msg = is_error
                        ? db.tbl_result_messge.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.tax_id == tax_id && n.errorCode == code)
                        : db.tbl_result_messge.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.tax_id == tax_id && n.warningCode == code);
                    if (msg == null)
                    {
                        msg = new tbl_result_messge { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali, tax_id = tax_id, noe_message = is_error ? "error" : "warning" };
                        db.tbl_result_messge.Add(msg);
                    }
                    // Status text longer than 10 characters is cut to its first 10.
                    msg.status = status != null && status.Length > 10 ? status.Substring(0, 10) : status;
                    if (is_error)
                    {
                        msg.errorCode = code;
                        msg.Error_msg = text;
                    }
                    else
                    {
                        msg.warningCode = code;
                        msg.Warnnig_msg = text;
                    }
                }
                // One save per reference commits both the status updates and the message rows.
                db.SaveChanges();
            }
            // The visible rows are patched so the grid shows the result without a reload. A typed
            // reference that is not in the list is added as a new row that holds only that
            // reference.
            var shown = lst_rows.Where(n => n.referenceNumber == reference).ToList();
            if (!shown.Any())
            {
                shown.Add(new estelam_row { referenceNumber = reference });
                lst_rows.Add(shown[0]);
            }
            foreach (var row in shown)
            {
                row.Status = status;
                row.message = message.Trim();
            }
        }

        private void dg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Clicking a row copies its reference into the box, so the next inquiry asks about
                // that reference alone.
                txt_referenceNumber.Text = Convert.ToString(dg.Rows[e.RowIndex].Cells["referenceNumber"].Value);
            }
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
