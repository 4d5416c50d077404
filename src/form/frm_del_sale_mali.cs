/*
 * Fills a combo box with every fiscal year except the one logged in, so the year in use cannot be
 * chosen. Delete reads the selected id, asks for confirmation with No as the default, and then
 * removes that year's tbl_sale_mali row by id and saves. The list is then reloaded, so the removed
 * year disappears from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;

namespace Classic.form
{
    /// <summary>
    /// Deletes a fiscal year other than the one in use. Every row of the year hangs on
    /// tbl_sale_mali through a required relation, so removing the year removes its rows.
    /// </summary>
    public partial class frm_del_sale_mali : Form
    {
        public frm_del_sale_mali()
        {
            InitializeComponent();
        }

        private void frm_del_sale_mali_Load(object sender, EventArgs e)
        {
            fill_cmb();
        }

        private void fill_cmb()
        {
            using (var db = new DatabaseContext())
            {
                // The anonymous type's property names must match these member strings, or the
                // combo box would show the wrong text and return the wrong value.
                cmb_sale_mali.DisplayMember = "name_sale_mali";
                cmb_sale_mali.ValueMember = "id_tbl_sale_mali";
                cmb_sale_mali.DataSource = db.tbl_sale_mali
                    .Where(n => n.id_tbl_sale_mali != frm_login.id_tbl_sale_mali)
                    .OrderBy(n => n.id_tbl_sale_mali)
                    .Select(n => new { n.id_tbl_sale_mali, n.name_sale_mali })
                    .ToList();
            }
        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty, for example when only the current year
            // exists.
            if (cmb_sale_mali.SelectedValue == null)
            {
                frm_example.message_entekhab_id();
                return;
            }
            // The unboxing cast only works if id_tbl_sale_mali is a decimal; any other key type
            // would throw InvalidCastException.
            decimal id = (decimal)cmb_sale_mali.SelectedValue;
            if (MessageBoxFarsi.Show("تمامی اطلاعات سال مالی " + cmb_sale_mali.Text + " حذف میشود ، آیا اطمینان دارید ؟", "هشدار",
                    MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Warning, MessageBoxFarsiDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            using (var db = new DatabaseContext())
            {
                var sale_mali = db.tbl_sale_mali.FirstOrDefault(n => n.id_tbl_sale_mali == id);
                if (sale_mali != null)
                {
                    db.tbl_sale_mali.Remove(sale_mali);
                    db.SaveChanges();
                }
            }
            frm_example.message_delete();
            // Reloading drops the deleted year from the list and moves the selection to another
            // year.
            fill_cmb();
        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
