/*
 * Loads the three price-level names of the logged-in fiscal year into text boxes and writes them
 * back on save. Both handlers find their rows by frm_login.id_tbl_sale_mali, so that static id
 * must be set before the form opens. Load reads only the first matching tbl_selection row, while
 * save writes to every matching row and creates one when none exists.
 */
using Classic.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form
{
    /// <summary>
    /// Renames the three price levels (retail, wholesale, distribution) for the current year. The
    /// names live in tbl_selection (name_khordeh, name_omdeh, name_pakhsh), where the invoice and
    /// the stock reports read them; every selection row of the year gets them.
    /// </summary>
    public partial class frm_name_price_updated : Form
    {
        public frm_name_price_updated()
        {
            InitializeComponent();
        }

        private void frm_name_price_updated_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                // FirstOrDefault gives null when the year has no row; the ?. checks below then
                // fall back to the default names, just as they do for a stored name that is null
                // or empty.
                var s = db.tbl_selection.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                txt_khordeh.Text = !string.IsNullOrEmpty(s?.name_khordeh) ? s.name_khordeh : "قیمت خرده";
                txt_omdeh.Text = !string.IsNullOrEmpty(s?.name_omdeh) ? s.name_omdeh : "قیمت عمده";
                txt_pakhsh.Text = !string.IsNullOrEmpty(s?.name_pakhsh) ? s.name_pakhsh : "قیمت پخش";
            }
            txt_khordeh.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            // Trimming makes whitespace-only input empty, so it fails the check below; nothing is
            // written unless all three names are present.
            string khordeh = txt_khordeh.Text.Trim(), omdeh = txt_omdeh.Text.Trim(), pakhsh = txt_pakhsh.Text.Trim();
            if (khordeh.Length == 0 || omdeh.Length == 0 || pakhsh.Length == 0)
            {
                Class_pelvevio.rad_alert("لطفا نام هر سه نرخ را وارد نمائید");
                return;
            }
            using (var db = new DatabaseContext())
            {
                var rows = db.tbl_selection.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
                // With no row for the year, a new one is added and also put in the list, so the
                // loop fills it like an existing row and the single SaveChanges inserts it with
                // the names.
                if (rows.Count == 0)
                {
                    var s = new tbl_selection { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_selection.Add(s);
                    rows.Add(s);
                }
                foreach (var s in rows)
                {
                    s.name_khordeh = khordeh;
                    s.name_omdeh = omdeh;
                    s.name_pakhsh = pakhsh;
                }
                // One SaveChanges commits the insert or all row updates together.
                db.SaveChanges();
            }
            Class_pelvevio.msg_mirilor_info("اطلاعات با موفقیت ذخیره شد");
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
