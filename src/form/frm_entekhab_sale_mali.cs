/*
 * Lists the fiscal years that are not closed in a drop-down. Confirming a choice stores its id and
 * name in static fields, then opens frm_tanzim_factor as a modal dialog, so those fields are
 * already set when it reads them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Picks the fiscal year whose settings (company, invoice header) frm_tanzim_factor edits;
    /// the choice is handed on through id_sale_mali and sale_mali_name.
    /// </summary>
    public partial class frm_entekhab_sale_mali : Form
    {
        public static decimal id_sale_mali = 0;
        public static string sale_mali_name = string.Empty;

        public frm_entekhab_sale_mali()
        {
            InitializeComponent();
        }

        private void frm_entekhab_sale_mali_Load(object sender, EventArgs e)
        {
            using (var db = new DatabaseContext())
            {
                cmb_sale_mali.DisplayMember = "name_sale_mali";
                cmb_sale_mali.ValueMember = "id_tbl_sale_mali";
                // Years whose colsed flag is null still count as open. Sorting by descending id
                // puts the newest year first.
                cmb_sale_mali.DataSource = db.tbl_sale_mali
                    .Where(n => n.colsed != true)
                    .OrderByDescending(n => n.id_tbl_sale_mali)
                    .Select(n => new { n.id_tbl_sale_mali, n.name_sale_mali })
                    .ToList();
            }
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            // When the list is empty, SelectedValue is null, so the user gets a message instead of
            // a failed cast.
            if (cmb_sale_mali.SelectedValue == null)
            {
                frm_example.message_entekhab_id();
                return;
            }
            // This unboxing cast only works if the bound key is exactly a decimal. Any other
            // numeric type would throw.
            id_sale_mali = (decimal)cmb_sale_mali.SelectedValue;
            sale_mali_name = cmb_sale_mali.Text;
            new frm_tanzim_factor().ShowDialog();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
