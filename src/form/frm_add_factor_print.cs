/*
 * Fills the text boxes from one tbl_factor_print row when editing. On save it either updates that
 * row or inserts a new row for the logged-in fiscal year, and then closes the form. Callers set
 * the static header, id and is_edit before showing the form. These fields are static, so they keep
 * their values for the next instance and must be set again each time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Adds or edits (is_edit, row id) a print layout row of tbl_factor_print in the fiscal year
    /// in use: invoice type, invoice print number, report name and number, and the form it
    /// belongs to. header is the caption the caller gives.
    /// </summary>
    public partial class frm_add_factor_print : Form
    {
        public static string header = string.Empty;
        public static int id = 0;
        public static bool is_edit = false;

        public frm_add_factor_print()
        {
            InitializeComponent();
        }

        private void frm_add_factor_print_Load(object sender, EventArgs e)
        {
            Text = header;
            if (!is_edit)
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                // The static id is copied into a local decimal, and the query lambda captures that
                // local.
                decimal key = id;
                var row = db.tbl_factor_print.FirstOrDefault(n => n.id == key);
                if (row != null)
                {
                    // The "0" format drops the fraction, so a stored 3.00 shows as 3.
                    txt_noe_factor.Text = row.noe_factor?.ToString("0");
                    txt_shomare_chap_factor.Text = row.shomare_chap_factor;
                    txt_namegozaresh.Text = row.namegozaresh;
                    txt_shomarehgozaresh.Text = row.shomarehgozaresh;
                    txt_TitleForm.Text = row.TitleForm;
                }
            }
        }

        private void _btn_save_Click(object sender, EventArgs e)
        {
            decimal noe;
            // Text that does not parse, including an empty box, becomes null instead of failing.
            decimal? noe_factor = decimal.TryParse(txt_noe_factor.Text.Trim(), out noe) ? noe : null;
            // At least one of invoice type or report name must be given. If neither is, an alert
            // is shown and the type box gets focus.
            if (noe_factor == null && string.IsNullOrWhiteSpace(txt_namegozaresh.Text))
            {
                Class_pelvevio.rad_alert("لطفا نوع فاکتور یا نام گزارش را وارد نمائید");
                txt_noe_factor.Focus();
                return;
            }
            using (var db = new DatabaseContext())
            {
                tbl_factor_print row;
                if (is_edit)
                {
                    decimal key = id;
                    row = db.tbl_factor_print.FirstOrDefault(n => n.id == key);
                    // If the row is gone since loading, the data message is shown and nothing is
                    // saved. The form stays open.
                    if (row == null)
                    {
                        frm_example.message_empty_data();
                        return;
                    }
                }
                else
                {
                    // The new row is added before its fields are filled, so the single SaveChanges
                    // inserts it with those values.
                    row = new tbl_factor_print { id_tbl_sale_mali_FK = frm_login.id_tbl_sale_mali };
                    db.tbl_factor_print.Add(row);
                }
                row.noe_factor = noe_factor;
                row.shomare_chap_factor = txt_shomare_chap_factor.Text.Trim();
                row.namegozaresh = txt_namegozaresh.Text.Trim();
                row.shomarehgozaresh = txt_shomarehgozaresh.Text.Trim();
                row.TitleForm = txt_TitleForm.Text.Trim();
                db.SaveChanges();
            }
            if (is_edit)
            {
                frm_example.message_update();
            }
            else
            {
                frm_example.message_save();
            }
            Close();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
