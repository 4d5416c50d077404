/*
 * Edits the two concrete limits of the logged-in fiscal year, both held in one tbl_istgah_beton
 * row found by frm_login.id_tbl_sale_mali. Load shows the stored values if the row exists. Save
 * parses both boxes first and stops at the first one that fails. It then inserts the row when it
 * is absent or updates it, and shows a message saying which of the two happened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Concrete contract limits of the fiscal year (one tbl_istgah_beton row): the metrage the
    /// station covers and the rate charged per cubic metre beyond it. frm_sabt_gharardad_forosh
    /// reads both when it works out the excess charge.
    /// </summary>
    public partial class frm_nerkh_and_metrazh_beton : Form
    {
        public frm_nerkh_and_metrazh_beton()
        {
            InitializeComponent();
        }

        private void frm_nerkh_and_metrazh_beton_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_istgah_beton.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (row != null)
                {
                    // metrazh_istgah is nullable, so a null leaves the box empty; the 0.## format
                    // drops trailing zeros, e.g. 12.50 shows as 12.5 and 30.00 as 30.
                    txt_metrazh_istgah.Text = row.metrazh_istgah?.ToString("0.##");
                    // The rate is stored as text and shown unchanged.
                    txt_nerkh_istgah.Text = row.nerkh_istgah;
                }
            }
            txt_metrazh_istgah.Focus();
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal metrazh, nerkh;
            // Thousand separators are removed before parsing, so "1,500" becomes 1500; an empty or
            // non-numeric box fails TryParse and stops the save with that box focused.
            if (!decimal.TryParse(txt_metrazh_istgah.Text.Replace(",", "").Trim(), out metrazh))
            {
                Class_pelvevio.rad_alert("لطفا حداکثر متراژ را وارد نمائید");
                txt_metrazh_istgah.Focus();
                return;
            }
            if (!decimal.TryParse(txt_nerkh_istgah.Text.Replace(",", "").Trim(), out nerkh))
            {
                Class_pelvevio.rad_alert("لطفا ریال پمپاژ مازاد را وارد نمائید");
                txt_nerkh_istgah.Focus();
                return;
            }
            // Kept outside the using block because the message chosen after the context is
            // disposed depends on whether the row was inserted.
            bool is_new = false;
            using (var db = new DatabaseContext())
            {
                var row = db.tbl_istgah_beton.FirstOrDefault(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali);
                if (row == null)
                {
                    is_new = true;
                    row = new tbl_istgah_beton { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_istgah_beton.Add(row);
                }
                row.metrazh_istgah = metrazh;
                // The rate is written back as text rounded to at most two decimals, e.g. 2500.456
                // becomes "2500.46" and 2500 stays "2500".
                row.nerkh_istgah = nerkh.ToString("0.##");
                db.SaveChanges();
            }
            if (is_new)
            {
                frm_example.message_save();
            }
            else
            {
                frm_example.message_update();
            }
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
