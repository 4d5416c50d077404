/*
 * Lists vehicle-inspection files in a grid with Persian headers and a row count. It filters by one
 * follow-up date unless "all files" is ticked. The form loads with the date handed in by its
 * caller, or with the working day.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Vehicle-inspection files whose follow-up date is date_peygiri (the working day when the
    /// caller sets none). Files of every fiscal year are listed, since a follow-up often falls in
    /// the year after the inspection.
    /// </summary>
    public partial class frm_rpt_mayeneh : Form
    {
        /// <summary>
        /// A one-shot value the caller sets before opening the form.
        /// </summary>
        public static string date_peygiri = string.Empty;

        public frm_rpt_mayeneh()
        {
            InitializeComponent();
        }

        private void frm_rpt_mayeneh_Load(object sender, EventArgs e)
        {
            txt_date.Text = string.IsNullOrEmpty(date_peygiri) ? frm_main.start_date : date_peygiri;
            // Cleared right after use, so the next opening falls back to the working day.
            date_peygiri = string.Empty;
            show_data();
        }

        void show_data()
        {
            string date = txt_date.Text.Trim();
            using (var db = new DatabaseContext())
            {
                var q = db.tbl_mayeneh.AsQueryable();
                if (!chk_all.Checked)
                {
                    // Exact string match, so the text must be in the same format as the stored
                    // dates.
                    q = q.Where(n => n.date_peygiri == date);
                }
                dg.DataSource = q.OrderBy(n => n.date_peygiri).ThenBy(n => n.id)
                    .Select(n => new { n.id, n.name, n.mob, n.noe_car, n.date, n.period, n.date_peygiri, n.cng, n.vip, n.des })
                    .ToList();
            }
            // Headers are assigned by position and must follow the field order of the `Select`
            // above. The loop stops at the shorter of the column and header counts.
            string[] headers = { "شماره پرونده", "نام", "موبایل", "خودرو", "تاریخ معاینه", "دوره", "تاریخ پیگیری", "CNG", "VIP", "توضیحات" };
            for (int i = 0; i < dg.Columns.Count && i < headers.Length; i++)
            {
                dg.Columns[i].HeaderText = headers[i];
            }
            lbl_count.Text = dg.Rows.Count + " مورد";
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            string tarikh = string.Empty;
            // Validation is skipped when all files are shown, since the date is then ignored.
            if (!chk_all.Checked && !Class_pelvevio.contorol_format_tarikh_new(txt_date.Text.Trim(), out tarikh))
            {
                Class_pelvevio.rad_alert("لطفا تاریخ را به درستی وارد نمائید");
                txt_date.Focus();
                return;
            }
            if (!chk_all.Checked)
            {
                // Writes the normalised date back, so `show_data` filters by it.
                txt_date.Text = tarikh;
            }
            show_data();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
