/*
 * Shows the logins that belong to frm_login.id_tbl_sale_mali in a grid, and lets the user add,
 * edit, delete or pick one. The add, edit and delete buttons appear only when the static Show_btn
 * flag is set before the form loads. Add and edit open frm_add_user modally, passing the mode
 * through its static is_edit and id fields, then reload the grid. Double-clicking a row stores its
 * person name in the static name_karbar and closes the form, so the caller reads the choice after
 * the form has closed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BehComponents;
using Classic.Models;

namespace Classic.form
{
    public partial class frm_karbar : Form
    {
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown for the buttons to appear.
        /// </summary>
        public static bool Show_btn = false;
        /// <summary>
        /// Long-lived context shared by edit, delete and search; fill_dg opens its own short-lived
        /// context instead.
        /// </summary>
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Cleared by every fill_dg call, so it holds a value only after a double-click closes the
        /// form.
        /// </summary>
        public static string name_karbar = string.Empty;
        public frm_karbar()
        {
            InitializeComponent();
        }

        private void frm_karbar_Load(object sender, EventArgs e)
        {

            if (Show_btn == true)
            {
                btn_add_user.Visible = true;
                _btn_delete.Visible = true;
                _btn_edit.Visible = true;
            }
            fill_dg();


        }

        private void Btn_Exit__Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_add_user_Click_1(object sender, EventArgs e)
        {
            // frm_add_user reads these static flags, so they must be set before its constructor
            // and ShowDialog run.
            frm_add_user.is_edit = false;
            new frm_add_user().ShowDialog();
            fill_dg();
        }

        private void _btn_edit_Click(object sender, EventArgs e)
        {
            frm_add_user.is_edit = true;

            string name = dg_karbaran.CurrentRow.Cells["username"] != null ? dg_karbaran.CurrentRow.Cells["username"].Value.ToString() : "";

            // The id is looked up by username within the current id_tbl_sale_mali; FirstOrDefault
            // gives 0 when nothing matches, and then no dialog opens.
            var id = db.tbl_login.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => a.username == name).Select(a => a.id_tbl_login).FirstOrDefault();

            if (id != 0)
            {
                frm_add_user.id = id;
                new frm_add_user().ShowDialog();
                // Cleared after the dialog closes so a later add does not carry this id over.
                frm_add_user.id = 0;

            }
            fill_dg();
            frm_add_user.is_edit = false;

        }

        private void _btn_delete_Click(object sender, EventArgs e)
        {
            int rowindex = 0;


            if (dg_karbaran.CurrentRow.Cells["username"] == null)
            {
                rowindex = 0;
            }

            else
            {
                // This is the index of the current row, so the alert in the else branch runs only
                // when that index is negative.
                rowindex = dg_karbaran.CurrentRow.Cells["username"] != null ? int.Parse(dg_karbaran.CurrentRow.Cells["username"].RowIndex.ToString()) : -1;
                if (rowindex >= 0)
                {
                    string nam = (dg_karbaran.CurrentRow.Cells["username"].Value.ToString());

                    if (MessageBoxFarsi.Show("آیا حاضر به حذف کاربر   " + nam + "   هستید ؟"
                        , "پیغام"
                        , MessageBoxFarsiButtons.YesNo, MessageBoxFarsiIcon.Question
                        , MessageBoxFarsiDefaultButton.Button1)
                        == DialogResult.Yes)
                    {

                        // The match is on username alone, so rows with this username under any
                        // id_tbl_sale_mali are removed. Each removal is saved separately.
                        List<tbl_login> lst_login = db.tbl_login.Where(n => n.username == nam).ToList();
                        if (lst_login.Count > 0)
                        {

                            foreach (tbl_login item in lst_login)
                            {
                                db.tbl_login.Remove(item);
                                db.SaveChanges();


                            }

                            frm_example.message_delete();
                        }

                    }
                }

                else
                {
                    Class_pelvevio.rad_alert("لطفــا سـطـر مورد نــظـر بــرای حـذف را انتخـــاب نمائـــید");
                }


                fill_dg();

            }
        }

        void fill_dg()
        {

            using (DatabaseContext db = new DatabaseContext())
            {
                name_karbar = string.Empty;
                dg_karbaran.DataSource = null;

                // Distinct collapses rows that have the same mojavez, name_karbari and username.
                // The hidden pass and id_tbl_login columns stay empty here, because the projection
                // leaves them out.
                var b = db.tbl_login.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali)
                    .Select(n => new
                    {
                        mojavez = n.mojavez,
                        name_karbari = n.name_karbari,
                        username = n.username
                    }).Distinct().ToList();

                dg_karbaran.AutoGenerateColumns = false;
                // When there are no rows, DataSource stays null and the grid is shown empty.
                if (b.Count > 0)
                {
                    dg_karbaran.DataSource = b;
                }

                dg_karbaran.EndEdit();
            }
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            // Binds full tbl_login entities, so the hidden columns get values. Empty text matches
            // every row. When nothing matches, the grid keeps its previous contents.
            List<tbl_login> data = db.tbl_login.Where(a => a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).Where(a => (a.name_karbari.Contains(txt_search.Text) || a.username.Contains(txt_search.Text))).ToList();
            if (data.Count != 0)
            {
                dg_karbaran.EndEdit();
                dg_karbaran.DataSource = data.ToList();
            }
        }

        private void dg_karbaran_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg_karbaran.CurrentRow != null)
            {
                // Both DBNull and null leave name_karbar empty.
                if (dg_karbaran.CurrentRow.Cells["name_karbari"].Value != DBNull.Value && dg_karbaran.CurrentRow.Cells["name_karbari"].Value != null)
                {
                    name_karbar = dg_karbaran.CurrentRow.Cells["name_karbari"].Value.ToString();
                }
                else
                {
                    name_karbar = string.Empty;
                }
            }
            // Runs even when there is no current row, so name_karbar keeps the empty value set by
            // fill_dg.
            Close();
        }
    }
}
