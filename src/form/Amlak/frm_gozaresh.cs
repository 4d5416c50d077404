/*
 * Builds a property report in a read-only grid. Checking a property-type radio button stores a
 * type code in id. The report button then runs fill, which loads the current fiscal year's records
 * of that type and narrows them by the closed-file checkbox and the user code. fill puts the
 * result in lst, and fill_dg copies it into the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Classic.Models;
using System.Data.SqlClient;

namespace Classic.form.Amlak
{
    public partial class frm_gozaresh : Form
    {
        DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Type code compared with noe_faktor_FK. It is zero until a type radio is checked, and it
        /// keeps the last value set, since only the three type handlers assign it.
        /// </summary>
        decimal id = decimal.Zero;
        List<tbl_Amlak> lst;
        public frm_gozaresh()
        {
            InitializeComponent();
        }

        private void _btn_select_Click(object sender, EventArgs e)
        {
            fill();
            dg.Focus();
        }
        void fill()
        {
            // Clears earlier results so that repeated clicks replace the rows instead of adding to
            // them.
            dg.Rows.Clear();
            dg.AutoGenerateColumns = false;

            // Loads the year and type matches into memory; the filters below work on that list.
            var query = db.tbl_amlak.Where(n=>   n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.noe_faktor_FK == id ).ToList();
            // With the box unchecked, only records whose _close is false are kept; with it
            // checked, both open and closed records stay.
            if (!chk_close.Checked)
                query = query.Where(n => n._close  == chk_close.Checked).ToList();

            // Blank or whitespace text skips this filter; otherwise cod_karbar must equal the text
            // exactly.
            if (!String.IsNullOrEmpty(txt_cod_karbar.Text)&& !String.IsNullOrWhiteSpace(txt_cod_karbar.Text))
                query = query.Where(n => n.cod_karbar  == txt_cod_karbar.Text).ToList();
          
            lst = new List<tbl_Amlak>();
             if (query.Count > 0)
                lst.AddRange(query.ToList());
            fill_dg();
        }
        void fill_dg()
        {
            if (lst.Count > 0)
            {
               
                int i = 0;
                // row is the row just added, whatever sorting or filtering the grid shows.
                foreach (var _Receipt_Tend in lst)
                {
                    var row = dg.Rows.Add(1);
                    row.Cells["sh_file"].Value = Convert.ToDecimal(_Receipt_Tend.sh_file);
                    row.Cells["name_malek"].Value = _Receipt_Tend.name_malek;
                    row.Cells["mob_malek"].Value = _Receipt_Tend.mob_malek;
                    row.Cells["noe_moameleh"].Value = _Receipt_Tend.noe_moameleh;
                    row.Cells["adress_noe_factor"].Value = _Receipt_Tend.adress_noe_factor;
                    i++;
                }
            }
            else
            {
                // When nothing matches, the grid is emptied and the shared empty-data message is
                // shown.
                dg.Rows.Clear();
                frm_example.message_empty_data();
            }

        }

        private void rdo_melk_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (rdo_melk.IsChecked)
            {
                // Unchecking a radio leaves id unchanged; the newly checked radio's handler
                // overwrites it.
                id = 1000;
            }   
        }
        private void rdo_zamin_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (rdo_zamin.IsChecked)
            {
                id = 1001;
            }
        }
        private void rdo_maghazeh_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (rdo_maghazeh.IsChecked)
            {
                id = 1002;
            }
        }

        private void gozaresh_Load(object sender, EventArgs e)
        {

        }
    }
}
