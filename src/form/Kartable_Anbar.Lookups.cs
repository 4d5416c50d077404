/*
 * Event handlers for the Kartable_Anbar form that mark rows in the grid and fill filter text boxes
 * from modal lookup dialogs. Each lookup sets a static mode flag on the dialog class when it uses
 * one, opens the dialog with ShowDialog, then reads the chosen value back from a static member of
 * that class. Flags are cleared after the dialog closes, so other callers of the same dialog see
 * the default mode. The "from" buttons fill both ends of a range, and the "to" buttons change only
 * the upper end.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;

using Telerik.WinControls.GridView;



namespace Classic.form
{
    public partial class Kartable_Anbar : Form
    {
      
        /// <summary>
        /// انتخاب همه کالاها
        /// </summary>
        private void chk_allItems_CheckedChanged(object sender, EventArgs e)
        {
            //انتخاب همه فاکتورها
            if (dg.RowCount == 0)
            {
                // With no rows the handler shows a message and returns, so the checkbox can change
                // state while no row changes.
                frm_example.message_empty_data();
                return;

            }
            //اگر تیک فعال بشه
            if (chk_allItems.Checked)
            {
                // Both branches walk only dg.ChildRows and write the checkbox's state into each
                // row's selected_factor cell.
                for (int i = 0; i < dg.ChildRows.Count; i++) // حلقه برای انتخاب همه فاکتورها.
                {
                    dg.ChildRows[i].Cells["selected_factor"].Value = true;
                }

            }
            else
            {
                for (int i = 0; i < dg.ChildRows.Count; i++) // حلقه برای انتخاب همه فاکتورها.
                {
                    dg.ChildRows[i].Cells["selected_factor"].Value = false;
                }
            }
        }

      
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // The static flag must be set before the dialog is constructed and shown, and reset to
            // 0 afterwards, because the search form learns its mode only through this shared
            // field.
            Frm_Search.id_tbl_mirilor = 100;
            {
                Frm_Search x = new Classic.form.Frm_Search();
                x.ShowDialog();
                Frm_Search.id_tbl_mirilor = 0;
                // One pick fills both range ends with the same code, so choosing 120 filters from
                // 120 to 120 until buttonX6 changes the upper end.
                txt_az_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            }
        }

    
        private void buttonX6_Click(object sender, EventArgs e)
        {
            Frm_Search.id_tbl_mirilor = 100;
            {
                Frm_Search x = new Classic.form.Frm_Search();
                x.ShowDialog();
                Frm_Search.id_tbl_mirilor = 0;
                
            }
            // The value is read after ShowDialog returns, and only the upper bound changes, so the
            // lower bound is kept.
            txt_ta_code_moshtari.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Goods lookup uses the same pattern with the mahdodeh_anbar flag, which is cleared
            // once the dialog closes.
            Frm_Search.mahdodeh_anbar = true;
            {
                Frm_Search x = new Classic.form.Frm_Search();
                x.ShowDialog();

                Frm_Search.mahdodeh_anbar = false;
                txt_az_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
                txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            Frm_Search.mahdodeh_anbar = true;
            {
                Frm_Search x = new Classic.form.Frm_Search();
                x.ShowDialog();

                Frm_Search.mahdodeh_anbar = false;

                txt_ta_cod_kala.Text = Frm_Search.CodSarfaslDgvFrmSearch.ToString();
            }
        }

        private void btn_az_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            frm_search_groups x = new frm_search_groups();
            x.ShowDialog();
            // id and name are form fields that each group pick overwrites. When id is 0 or name is
            // empty, both labels and text boxes keep their previous values.
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
                lbl_az_grouh.Text = name;
                txt_az_grouh.Text = id.ToString();

                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            // The flag is cleared only after the result is read, so later openings of
            // frm_search_groups start in its default mode.
            frm_search_groups.gourp_aslli = false;
        }

        private void btn_ta_grouh_Click(object sender, EventArgs e)
        {
            frm_search_groups.gourp_aslli = true;
            frm_search_groups x = new frm_search_groups();
            x.ShowDialog();
            id = frm_search_groups.id;
            name = frm_search_groups.name;
            if (id != 0 && name != string.Empty)
            {
              
                // Only the upper end of the group range changes here.
                txt_ta_grouh.Text = id.ToString();
                lbl_ta_grouh.Text = name;
            }
            frm_search_groups.gourp_aslli = false;
        }

        private void buttonX4_Click(object sender, EventArgs e)
        {
            frm_search_visitor x = new frm_search_visitor();
            x.ShowDialog();
            // The visitor code is taken from the dialog's static _visitor field after the dialog
            // closes.
            txt_code_visitor.Text = frm_search_visitor._visitor.ToString();
        }

        private void btn_search__Click(object sender, EventArgs e)
        {
            frm_search_anbar x = new frm_search_anbar();
            x.ShowDialog();
            // The warehouse code is read from the static id of frm_search_anbar.
            txt_code_anbar.Text = frm_search_anbar.id.ToString();
        }

        private void ذخیرهبصورتاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_pelvevio.ExportToExcelRTL(dg);
        }

        private void سریالجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The generator dialog opens modally, and nothing is read back from it.
            RandomSerialNumberGenerate x = new RandomSerialNumberGenerate();
            x.ShowDialog();
        }
    }
}
