/*
 * Lets the invoice form pick a warehouse through a modal search dialog, open a general-description
 * dialog when allowed, commit grid edits on cell clicks, and release components on dispose.
 */
using System;
using System.Windows.Forms;
using PosInterface.form;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        private void show_anbar_first_factor()
        {
            frm_search_anbar frm_search_anbar3 = new frm_search_anbar();
            frm_search_anbar3.id_anbar_firstFactor = id_anbar_firstFactor;
            frm_search_anbar3.ShowDialog();
            // The chosen value is read from the static id on the search form class, not from the
            // dialog instance.
            id_anbar_firstFactor = frm_search_anbar.id;
        }

        private void گرفتنشرحکلیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (des_kol)
            {
                new frm_des_kol().ShowDialog();
            }
        }

        private void dg_factor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits any pending cell edit so its value is in the grid.
            dg_factor.EndEdit();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
