/*
 * Shows the tbl_vahed_anbar rows that match frm_login.id_tbl_sale_mali in a grid, and reloads that
 * grid on load and after each add, edit or confirmed delete. Add and edit set static fields on
 * frm_add_vahed and then open it as a modal dialog. Delete removes the selected row through the
 * form's shared db context.
 */
using Classic.Models;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Classic.form;

public partial class frm_list_vahed_anbar : Form
{
    DatabaseContext db = new DatabaseContext();
    public frm_list_vahed_anbar()
    {
        InitializeComponent();
        // Turned off so only the designer's three columns appear, each bound through its
        // DataPropertyName.
        dg_list_vahed.AutoGenerateColumns = false;
    }

    private void frm_add_vahed_anbar_Load(object sender, EventArgs e)
    {
        fill_frm_list_vahed_anbar();
    }
    private void fill_frm_list_vahed_anbar()
    {
        var list = db.tbl_vahed_anbar.Where(c => c.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali).ToList();
        dg_list_vahed.DataSource = list;
    }
    private void _btn_exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void _btn_add_Click(object sender, EventArgs e)
    {
        // The mode and title go through static fields, so they are set before the dialog is
        // created.
        frm_add_vahed.is_edit = false;
        frm_add_vahed.frm_name = "ثبت واحد انبار";
        new frm_add_vahed().ShowDialog();
        fill_frm_list_vahed_anbar();
    }

    private void _btn_edit_Click(object sender, EventArgs e)
    {
        if (dg_list_vahed.CurrentRow == null)
            return;
        frm_add_vahed.is_edit = true;
        // The selected row's id is read back from the dg_id cell's text.
        frm_add_vahed.id = int.Parse(dg_list_vahed.CurrentRow.Cells["dg_id"].Value.ToString());
        frm_add_vahed.frm_name = "اصلاح واحد انبار";
        // Replaces the context before the dialog opens, so the reload afterwards queries through a
        // new context.
        db = new DatabaseContext();
        new frm_add_vahed().ShowDialog();
        fill_frm_list_vahed_anbar();
    }

    private void _btn_delete_Click(object sender, EventArgs e)
    {
        if (dg_list_vahed.CurrentRow == null)
            return;
        int id = int.Parse(dg_list_vahed.CurrentRow.Cells["dg_id"].Value.ToString());
        if (MessageBox.Show("آیا حاضر به انجام حذف این واحد هستید ؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
            var vahed = db.tbl_vahed_anbar.Where(dele => dele.id == id).FirstOrDefault();
            db.tbl_vahed_anbar.Remove(vahed);
            db.SaveChanges();
            frm_example.message_delete();
            fill_frm_list_vahed_anbar();
        }
    }
}
