/*
 * Adds two invoice-menu actions and a data-error handler to the invoice form's grid. The copy
 * action prepares the grid and hands the current invoice number and date to the copy dialog
 * through its static fields. The wage action reads weight, rate and two percentages from a
 * calculation dialog's static fields and appends a making-charge row and a seller-profit row to
 * the grid's table. It then rebinds the grid and queues CalculateAll to recompute totals.
 */
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        private void کپیفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works only in edit mode and only when SelectedRow is not 0; otherwise an info
            // message is shown and nothing else happens.
            if (is_edit)
            {
                if (SelectedRow != 0)
                {
                    dg_factor.Focus();
                    dg_factor.EndEdit();
                    dg_factor.CurrentRow.Selected = true;
                    // Moves the current cell to column 0 of SelectedRow and opens it for editing,
                    // so that the editing control can be checked on the next line.
                    dg_factor.CurrentCell = dg_factor.Rows[SelectedRow].Cells[0];
                    dg_factor.BeginEdit(true);
                    // Only when the active control is a text-box editor is column 0 of the current
                    // row set to 0; the next EndEdit commits that value.
                    if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                        dg_factor[0, dg_factor.CurrentRow.Index].Value = 0;
                    dg_factor.EndEdit();
                    // The static fields must be set before the dialog is created and shown. An
                    // empty number becomes 0, and non-numeric text makes decimal.Parse throw.
                    frm_copy_factor.old_sh_factor = !string.IsNullOrEmpty(txt_sh_factor.Text) ? decimal.Parse(txt_sh_factor.Text) : 0;
                    frm_copy_factor.old_date_factor = txt_date_factor.Text;
                    new frm_copy_factor().ShowDialog();
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("لطفا ابتدا با زدن اینتر بر روی ستون کد کالا قرار بگیرد وبعد از این آیتم استفاده کنید");
                }
            }
            else
            {
                Class_pelvevio.msg_mirilor_info("از این امکان فقط در محیط اصلاح میتوانید استفاده کنید");
            }
        }

        private void dg_factor_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Suppresses every grid data error. Only a FormatException also resets the cell, to
            // decimal 0; any other error leaves the cell as it is.
            e.ThrowException = false;

            if (e.Exception is FormatException)
            {
                dg_factor.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0m;
            }
        }

        private void محاسبهاجرتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frm_mohasebeh_Ojrat_Tala frm = new frm_mohasebeh_Ojrat_Tala())
            {
                frm.ShowDialog();
            }

            // The values are read from static fields after the dialog is disposed, whatever way it
            // was closed. Requiring weight and rate above zero also keeps the later divisions by
            // tedad from dividing by zero.
            if (frm_mohasebeh_Ojrat_Tala.tedad <= 0 || frm_mohasebeh_Ojrat_Tala.nerkh <= 0)
            {
                MessageBox.Show("وزن یا نرخ وارد نشده است.");
                return;
            }

            decimal tedad = frm_mohasebeh_Ojrat_Tala.tedad;
            decimal nerkh = frm_mohasebeh_Ojrat_Tala.nerkh;
            decimal darsadOjrat = frm_mohasebeh_Ojrat_Tala.darsad_ojratkarmozd;
            decimal darsadSoud = frm_mohasebeh_Ojrat_Tala.darsad_soodforoshandeh;

            // Example: tedad 2 and nerkh 100 give ojratSakht 200. With darsadOjrat 10, ojratAmele
            // is 20 and mablagh is 220. With darsadSoud 5, soudForoshande is 11. Only ojratAmele
            // and soudForoshande become rows.
            decimal ojratSakht = tedad * nerkh;
            decimal ojratAmele = ojratSakht * (darsadOjrat / 100);
            decimal mablagh = ojratSakht + ojratAmele;
            decimal soudForoshande = mablagh * (darsadSoud / 100);

            // مشخص کردن table مقصد
            System.Data.DataTable targetTable;
            // When the grid is bound to a DataTable, the new rows are appended to that same table.
            // Otherwise a table with the same column set is built from the grid's current rows.
            if (dg_factor.DataSource is System.Data.DataTable existing)
            {
                targetTable = existing;
            }
            else
            {
                targetTable = new System.Data.DataTable();
                targetTable.Columns.Add("id_tbl_tafsili_Fk", typeof(decimal));
                targetTable.Columns.Add("name_kala", typeof(string));
                targetTable.Columns.Add("tedad", typeof(decimal));
                targetTable.Columns.Add("tedad_joz", typeof(decimal));
                targetTable.Columns.Add("nerkh", typeof(decimal));
                targetTable.Columns.Add("mablagh", typeof(decimal));
                targetTable.Columns.Add("mab_takhfif", typeof(decimal));
                targetTable.Columns.Add("mab_bad_takh", typeof(decimal));
                targetTable.Columns.Add("maliyat", typeof(decimal));
                targetTable.Columns.Add("maliyat_darsad", typeof(decimal));
                targetTable.Columns.Add("mablagh_khales", typeof(decimal));
                targetTable.Columns.Add("id_anbar_fk", typeof(decimal));
                targetTable.Columns.Add("id_tbl_faktor_item", typeof(decimal));
                targetTable.Columns.Add("des_record", typeof(string));

                if (dg_factor.Rows.Count > 0)
                {
                    for (int i = 0; i < dg_factor.Rows.Count; i++)
                    {
                        // Skips rows with no account id, including the grid's empty new-entry row.
                        // The ?? 0 fallbacks replace null but not DBNull.
                        if (dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value == null ||
                            dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value == DBNull.Value)
                            continue;

                        targetTable.Rows.Add(targetTable.NewRow());
                        int ti = targetTable.Rows.Count - 1;
                        targetTable.Rows[ti]["id_tbl_tafsili_Fk"] = dg_factor.Rows[i].Cells["dg_id_tbl_tafsili_Fk"].Value;
                        targetTable.Rows[ti]["name_kala"] = dg_factor.Rows[i].Cells["dg_name_tbl_tafsili_Fk"].Value;
                        targetTable.Rows[ti]["tedad"] = dg_factor.Rows[i].Cells["dg_tedad"].Value ?? 0;
                        targetTable.Rows[ti]["tedad_joz"] = dg_factor.Rows[i].Cells["dg_tedad_joz"].Value ?? 0;
                        targetTable.Rows[ti]["nerkh"] = dg_factor.Rows[i].Cells["dg_nerkh"].Value ?? 0;
                        targetTable.Rows[ti]["mablagh"] = dg_factor.Rows[i].Cells["dg_mablagh"].Value ?? 0;
                        targetTable.Rows[ti]["mab_takhfif"] = dg_factor.Rows[i].Cells["dg_mab_takh"].Value ?? 0;
                        targetTable.Rows[ti]["mab_bad_takh"] = dg_factor.Rows[i].Cells["dg_mab_bad_takh"].Value ?? 0;
                        targetTable.Rows[ti]["maliyat"] = dg_factor.Rows[i].Cells["dg_maliyat"].Value ?? 0;
                        // maliyat_darsad is always 0 for copied rows, and id_tbl_faktor_item is
                        // not copied, so it stays DBNull.
                        targetTable.Rows[ti]["maliyat_darsad"] = 0;
                        targetTable.Rows[ti]["mablagh_khales"] = dg_factor.Rows[i].Cells["dg_mablagh_khales"].Value ?? 0;
                        targetTable.Rows[ti]["id_anbar_fk"] = dg_factor.Rows[i].Cells["dg_id_anbar_fk"].Value ?? 0;
                        targetTable.Rows[ti]["des_record"] = dg_factor.Rows[i].Cells["dg_des_record"].Value ?? "";
                    }
                }
            }

            // --- ردیف اجرت ساخت ---
            targetTable.Rows.Add(targetTable.NewRow());
            // With the numbers above, this row gets nerkh 20 / 2 = 10, so that tedad × nerkh gives
            // back mablagh. Id 0 for the item and the warehouse keeps this row separate from stock
            // rows.
            int row1 = targetTable.Rows.Count - 1;
            targetTable.Rows[row1]["id_tbl_tafsili_Fk"] = frm_mohasebeh_Ojrat_Tala.cod_sarfasl_ojratkarmozd;
            targetTable.Rows[row1]["name_kala"] = "اجرت ساخت";
            targetTable.Rows[row1]["tedad"] = tedad;
            targetTable.Rows[row1]["tedad_joz"] = 0;
            targetTable.Rows[row1]["nerkh"] = ojratAmele / tedad;
            targetTable.Rows[row1]["mablagh"] = ojratAmele;
            targetTable.Rows[row1]["mab_takhfif"] = 0;
            targetTable.Rows[row1]["mab_bad_takh"] = ojratAmele;
            targetTable.Rows[row1]["maliyat"] = 0;
            targetTable.Rows[row1]["maliyat_darsad"] = 0;
            targetTable.Rows[row1]["mablagh_khales"] = ojratAmele;
            targetTable.Rows[row1]["id_anbar_fk"] = 0;
            targetTable.Rows[row1]["id_tbl_faktor_item"] = 0;
            targetTable.Rows[row1]["des_record"] = "";

            // --- ردیف سود فروشنده ---
            targetTable.Rows.Add(targetTable.NewRow());
            // With the numbers above, nerkh is 11 / 2 = 5.5 and mablagh is 11. No discount or tax
            // is applied to this row.
            int row2 = targetTable.Rows.Count - 1;
            targetTable.Rows[row2]["id_tbl_tafsili_Fk"] = frm_mohasebeh_Ojrat_Tala.cod_sarfasl_soodforoshandeh;
            targetTable.Rows[row2]["name_kala"] = "سود فروشنده";
            targetTable.Rows[row2]["tedad"] = tedad;
            targetTable.Rows[row2]["tedad_joz"] = 0;
            targetTable.Rows[row2]["nerkh"] = soudForoshande / tedad;
            targetTable.Rows[row2]["mablagh"] = soudForoshande;
            targetTable.Rows[row2]["mab_takhfif"] = 0;
            targetTable.Rows[row2]["mab_bad_takh"] = soudForoshande;
            targetTable.Rows[row2]["maliyat"] = 0;
            targetTable.Rows[row2]["maliyat_darsad"] = 0;
            targetTable.Rows[row2]["mablagh_khales"] = soudForoshande;
            targetTable.Rows[row2]["id_anbar_fk"] = 0;
            targetTable.Rows[row2]["id_tbl_faktor_item"] = 0;
            targetTable.Rows[row2]["des_record"] = "";

            // AutoGenerateColumns is turned off so that binding the table adds no columns and the
            // grid keeps its existing columns.
            dg_factor.AutoGenerateColumns = false;
            dg_factor.DataSource = targetTable;
            // BeginInvoke queues CalculateAll on the UI thread, so it runs after this handler
            // returns and the grid has taken in the new binding.
            this.BeginInvoke(new Action(() =>
            {
                CalculateAll();
            }));
        }
    }
}
