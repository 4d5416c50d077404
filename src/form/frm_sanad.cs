/*
 * Intercepts keystrokes on frm_sanad before the focused control sees them, and acts mostly while a
 * cell of dgv_sanad1 is being edited as text. Edits go both to the grid cells and to the DataTable
 * dt_f3 behind the grid, and dt_f3 is reassigned as the grid's DataSource after most writes so the
 * two stay in step. Enter walks a row column by column, checking each entry and opening
 * Frm_Search, frm_cod_taraf_record or frm_add_shobeh modally, with values passed in and out
 * through those forms' static fields. The code frm_cod_taraf_record.cod picked up in column 2
 * carries over to column 5, where a non-zero value adds a mirrored row and is then reset. Each
 * branch returns true to consume the key, returns false to leave it unhandled, or falls through to
 * base.ProcessCmdKey.
 */
using System;
using System.Linq;
using Classic.Models;
using System.Windows.Forms;
using System.Data;
using NAudio.CoreAudioApi;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Threading;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Speech.Synthesis;

namespace Classic.form
{
    public partial class frm_sanad : Form
    {
        /// <summary>
        /// Each key test below is a separate if, not an else-if chain. A key that an earlier branch
        /// does not consume is still checked by the later tests before it reaches
        /// base.ProcessCmdKey at the end. Most branches first check whether ActiveControl is a
        /// DataGridViewTextBoxEditingControl, so they act only while a grid cell is in text edit.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Any exception in the handler is caught and handled by Class_pelvevio.pelvevio_tr(),
            // and the key then falls through to base.ProcessCmdKey. A partly applied shortcut can
            // leave dt_f3 and the grid out of step.
            try
            {
                // Starts Class_pelvevio.startig_thered on a new thread for every key that reaches
                // this method, before any key is tested. The thread is not joined, so it runs
                // alongside the handling below.
                Thread owb = new Thread(new ThreadStart(Class_pelvevio.startig_thered));
                owb.Start();
                // The keypad decimal key is taken over in columns 4 and 5. Instead of typing a
                // point, it appends three zeros to the cell text. Example: a cell holding 12 gives
                // brs "12.", and Replace turns that into "12000".
                if (keyData == Keys.Decimal)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    { 
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 5)
                        {
                            dgv_sanad1.EndEdit();
                            // A null cell gives the value "0", which skips the branch, so the key
                            // falls through to the later tests and to base. A DBNull cell converts
                            // to an empty string, so brs is "." and becomes "000". Every point in
                            // the text is replaced, not only the one added here: "1.5" becomes
                            // "1.5." and then "10005000".
                            var brs = dgv_sanad1.CurrentRow.Cells[5].Value != null ? dgv_sanad1.CurrentRow.Cells[5].Value.ToString() + "." : "0";
                            if (brs != "0")
                            {
                                // The same text is written three times, to the cell found by
                                // column name, to dt_f3 column mab_bes and to Cells[5]. This keeps
                                // the bound table and the visible cell in agreement after the edit
                                // ends.
                                dgv_sanad1.CurrentRow.Cells["mabbesDataGridViewTextBoxColumn1"].Value = brs.Replace(".", "000");
                                // SendKeys input is queued and read only after this handler
                                // returns. The Home, End and Left keys therefore act on the cell
                                // once the value has been committed.
                                SendKeys.Send("{end}");
                                dgv_sanad1.UpdateCellValue(dgv_sanad1.CurrentCell.ColumnIndex,
                                    dgv_sanad1.CurrentCell.RowIndex);
                                SendKeys.Send("{Home}");
                                dt_f3.Clone();
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bes"] = brs.Replace(".", "000");
                                dgv_sanad1.CurrentRow.Cells[5].Value = brs.Replace(".", "000");
                                dgv_sanad1.UpdateCellValue(dgv_sanad1.CurrentCell.ColumnIndex,
                                    dgv_sanad1.CurrentCell.RowIndex);
                                dgv_sanad1.EndEdit();
                                SendKeys.Send("{end}");
                                SendKeys.Send("{Left}");
                                // Returning true stops the decimal key from reaching the editing
                                // control, so no point is typed into the cell.
                                return true;
                            }
                        }
                        // Same handling as column 5, but for mab_bed. Afterwards the current cell
                        // is set back to column 4 with editing started. The queued Tab and Left
                        // keys are read only after that reset, because SendKeys input waits until
                        // this handler returns.
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 4)
                        {
                            dgv_sanad1.EndEdit();
                            var brs = dgv_sanad1.CurrentRow.Cells[4].Value != null ? dgv_sanad1.CurrentRow.Cells[4].Value.ToString() + "." : "0";
                            if (brs != "0")
                            {
                                dgv_sanad1.CurrentRow.Cells["mabbedDataGridViewTextBoxColumn1"].Value = brs.Replace(".", "000");
                                dgv_sanad1.UpdateCellValue(dgv_sanad1.CurrentCell.ColumnIndex,
                                    dgv_sanad1.CurrentCell.RowIndex);
                                SendKeys.Send("{Home}");
                                dt_f3.Clone();
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bed"] = brs.Replace(".", "000");
                                dgv_sanad1.CurrentRow.Cells[4].Value = brs.Replace(".", "000");
                                dgv_sanad1.UpdateCellValue(dgv_sanad1.CurrentCell.ColumnIndex,
                                    dgv_sanad1.CurrentCell.RowIndex);
                                dgv_sanad1.EndEdit();
                                SendKeys.Send("{tab}");
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[4];
                                dgv_sanad1.BeginEdit(true);
                                SendKeys.Send("{Left}");
                                return true;
                            }
                        }
                    }
                }
                // Reached by every key that the decimal branch does not consume, and before any
                // other key test. The grid totals are therefore recomputed on each such keystroke.
                sum_bed_and_bes_in_grid();
                if (keyData == Keys.F5 || keyData == Keys.Escape)
                {
                    // With the number box focused, the exit menu handler is called with null
                    // sender and arguments. The tests below still run afterwards.
                    if (txt_sh_sanad.Focused)
                    {
                        this.خروجToolStripMenuItem_Click(null, null);
                    }

                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        // When Escape or F5 is pressed while editing column 0, focus goes back to
                        // txt_sh_sanad with its text selected. That text is parsed into the code
                        // passed to delete_contorol_in_net_by_sanad, after is_edit_btn_movaghat is
                        // cleared. Empty text gives 0. Non-numeric text makes decimal.Parse throw,
                        // and the catch below handles it. The key is not consumed on this path.
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 0)
                        {
                            txt_sh_sanad.Focus();
                            txt_sh_sanad.SelectAll();
                            decimal code_s = txt_sh_sanad.Text != "" ? decimal.Parse(txt_sh_sanad.Text) : 0;
                            is_edit_btn_movaghat = false;
                            delete_contorol_in_net_by_sanad(code_s);
                        }
                        else
                        {
                            // In any other column the current cell moves to column 0 of the same
                            // row, so a second press takes the column-0 path above.
                            dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.CurrentCell.RowIndex].Cells[0];
                        }
                    }
                    else
                    {
                        // When no cell is in edit, the key only moves focus to the number box and
                        // is consumed.
                        txt_sh_sanad.Focus();
                        txt_sh_sanad.SelectAll();
                        return true;
                    }

                }
                // While editing, Home moves the current cell one column to the left and stops at
                // column 0. The key is not consumed, so base.ProcessCmdKey still receives Home
                // afterwards.
                if (keyData == Keys.Home)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        if (dgv_sanad1.CurrentCell.ColumnIndex > 0)
                            dgv_sanad1.CurrentCell = dgv_sanad1[dgv_sanad1.CurrentCell.ColumnIndex - 1,
                                dgv_sanad1.CurrentRow.Index];
                    }
                }

                if (keyData == Keys.F12)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        // F12 copies the value in the same column of the row above unless that
                        // value is DBNull; a null value is still copied. On the first row the row
                        // index is -1, the indexer throws, and the catch handles it. The Tab is
                        // sent whether or not a value was copied, and the key is not consumed.
                        if (dgv_sanad1[dgv_sanad1.CurrentCell.ColumnIndex, dgv_sanad1.CurrentRow.Index - 1].Value !=
                            DBNull.Value)
                        {
                            dgv_sanad1.CurrentCell.Value =
                                dgv_sanad1[dgv_sanad1.CurrentCell.ColumnIndex, dgv_sanad1.CurrentRow.Index - 1].Value;
                        }

                        SendKeys.Send("{tab}");
                    }
                }

                if (keyData == Keys.F3)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        // F3 fills the current row's amount so that the grid balances against
                        // every other row.
                        sum_bed_and_bes_in_grid();
                        decimal a, b, d;
                        a = d = 0;
                        b = 0;
                        // Runs only when the difference label shows something other than "0" or
                        // empty after sum_bed_and_bes_in_grid has run. In any other case control
                        // drops to the reset further down.
                        if (lbl_sum_tafavot_sanad.Text != "0" &&
                            lbl_sum_tafavot_sanad.Text != string.Empty)
                        {
                            // b collects mab_bed and d collects mab_bes over every row except the
                            // current one. DBNull counts as 0. Other values are parsed from their
                            // string form with decimal.Parse, so text that does not parse throws
                            // into the catch.
                            for (int c = 0; c < dt_f3.Rows.Count; c++)
                            {
                                if (c == dgv_sanad1.CurrentRow.Index)
                                {
                                }
                                else
                                {
                                    b += dt_f3.Rows[c]["mab_bed"] != DBNull.Value
                                        ? decimal.Parse(dt_f3.Rows[c]["mab_bed"].ToString())
                                        : 0;
                                    d += dt_f3.Rows[c]["mab_bes"] != DBNull.Value
                                        ? decimal.Parse(dt_f3.Rows[c]["mab_bes"].ToString())
                                        : 0;
                                }
                            }

                            // The difference a, rounded to 5 places, decides which side gets the
                            // amount. Example: the other rows hold 500 in mab_bed and 200 in
                            // mab_bes, so a = 300 > 0 and d = 300. Example: 100 and 400 give a =
                            // -300, so b = -300 and d = 0. When a is exactly 0, b and d both end
                            // up 0.
                            a = Math.Round(b - d, 5);
                            if (a > 0)
                            {
                                d = a;
                            }
                            else
                            {
                                b = a;
                                d = 0;
                            }

                            dgv_sanad1.EndEdit();
                            // Nothing is written when column 0 of the current row is DBNull.
                            // Control then drops to the reset below.
                            if (dgv_sanad1.CurrentRow.Cells[0].Value != DBNull.Value)
                            {
                                // b < 0 only when a was negative, so the shortfall is written to
                                // mab_bed as a positive string (-300 becomes "300") and mab_bes is
                                // zeroed. Otherwise d goes to mab_bes and mab_bed is zeroed. With
                                // a = 0 the row gets 0 on both sides.
                                if (b < 0)
                                {
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bed"] = (-b).ToString();
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bes"] = 0;
                                }
                                else
                                {
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bes"] = d.ToString();
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bed"] = 0;
                                }

                                sum_bed_and_bes_in_grid();
                                // A blank row is added when Add_dt() returns true. dt_f3 is
                                // rebound, and the caret returns to column 0 of the same row in
                                // edit mode. The key is consumed.
                                if (Add_dt()) dt_f3.Rows.Add(dt_f3.NewRow());
                                dgv_sanad1.DataSource = dt_f3;
                                sum_bed_and_bes_in_grid();
                                dgv_sanad1.CurrentRow.Selected = true;
                                dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                                dgv_sanad1.BeginEdit(true);
                                return true;
                            }
                        }

                        // Fallback when there is no difference to fill or the row has no column-0
                        // value. The label is reset to "0", and editing restarts in column 0 of
                        // the last grid row.
                        lbl_sum_tafavot_sanad.Text = "0";
                        sum_bed_and_bes_in_grid();
                        dgv_sanad1.EndEdit();
                        dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Selected = true;
                        dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
                        dgv_sanad1.BeginEdit(true);
                        return true;
                    }
                }
                if (keyData == Keys.Return)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        // EndEdit commits the text being typed, so the cell values read below
                        // include it.
                        dgv_sanad1.EndEdit();
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 0)
                        {
                            // A tafsili cell that is null, DBNull or "0" opens Frm_Search modally.
                            // Its static CodSarfaslDgvFrmSearch is read into the row once the
                            // dialog closes.
                            if (dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value == null ||
                                dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                    .ToString() == "0" ||
                                dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value ==
                                DBNull.Value)
                            {
                                Frm_Search fr = new Frm_Search();
                                fr.ShowDialog();
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] =
                                    Frm_Search.CodSarfaslDgvFrmSearch;
                                // id_tafsili_dgv_sanad is the form-level id that the column 2 and
                                // column 3 branches read later. A DBNull row value passes the null
                                // test and makes Convert.ToDecimal throw, and the catch handles
                                // it.
                                id_tafsili_dgv_sanad = dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] !=
                                                       null
                                    ? Convert.ToDecimal(
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"])
                                    : 0;
                                if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] == "0" ||
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] == null)
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                                // An id that Class_pelvevio.vojood_darad rejects sends the caret
                                // back to column 0 in edit mode. The key is consumed, so the user
                                // stays on the cell.
                                if (!Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                                dgv_sanad1.DataSource = dt_f3;
                                if (Class_pelvevio.vojood_darad(id_tafsili_dgv_sanad))
                                {
                                    // item holds the moien id found for this tafsili id. The
                                    // lbl_moien and lbl_col lookups below use it.
                                    var item = new
                                    {
                                        moien = Class_pelvevio.find_moien_id(id_tafsili_dgv_sanad)
                                    };

                                    lbl_tafsili.Text = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad
                                                           (id_tafsili_dgv_sanad) ??
                                                       string.Empty;
                                    // Each balance query runs twice when its result is non-zero,
                                    // once for the test and once for seh_noghteh formatting. A
                                    // zero balance is shown as the literal "0".
                                    lbl_vaghei.Text = Class_pelvevio
                                                          .selected_mandeh_hesab_koli_by_cod_sarfasl
                                                              (id_tafsili_dgv_sanad) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_koli_by_cod_sarfasl(
                                                id_tafsili_dgv_sanad))
                                        : "0";
                                    lbl_ghatie.Text = Class_pelvevio
                                                          .selected_mandeh_hesab_by_cod_sarfasl
                                                              (id_tafsili_dgv_sanad) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_by_cod_sarfasl(
                                                id_tafsili_dgv_sanad))
                                        : "0";
                                    lbl_movaghat.Text = Class_pelvevio
                                                            .selected_mandeh_hesab_movaghat_by_cod_sarfasl
                                                                (id_tafsili_dgv_sanad) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_movaghat_by_cod_sarfasl(
                                                id_tafsili_dgv_sanad))
                                        : "0";
                                    // The moien name comes from the tbl_moien row that matches
                                    // both the logged-in fiscal year frm_login.id_tbl_sale_mali
                                    // and item.moien. FirstOrDefault yields null when no row
                                    // matches.
                                    lbl_moien.Text = db.tbl_moien.Where(n =>
                                            n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == item.moien)
                                        .Select(m => m.name) != null
                                        ? db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                  n.id_tbl_moien == item.moien).Select(m => m.name)
                                            .FirstOrDefault()
                                        : string.Empty;

                                    // id_tbl_col_fk is read from the same tbl_moien row. With no
                                    // matching row, FirstOrDefault gives 0. lbl_col then falls
                                    // back to an empty string when name_by_id_in_tbl_col returns
                                    // null.
                                    decimal id_col = db.tbl_moien.Where(a =>
                                            a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_moien == item.moien)
                                        .Select(a => a.id_tbl_col_fk).FirstOrDefault();
                                    lbl_col.Text = Class_pelvevio.name_by_id_in_tbl_col(id_col) != null
                                        ? Class_pelvevio.name_by_id_in_tbl_col(id_col)
                                        : String.Empty;
                                }
                                else
                                {
                                    lbl_tafsili.Text = String.Empty;
                                    lbl_vaghei.Text = String.Empty;
                                    lbl_ghatie.Text = String.Empty;
                                    lbl_movaghat.Text = String.Empty;
                                    lbl_moien.Text = string.Empty;
                                    lbl_col.Text = string.Empty;
                                }
                            }
                            else
                            {
                                if (dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value !=
                                    null ||
                                    dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value !=
                                    DBNull.Value)
                                {
                                    dgv_sanad1.EndEdit();
                                    Int64 n2 = 0;
                                    // The typed text goes through Convert.ToInt32. Non-numeric
                                    // text, or a value outside the Int32 range, throws and the
                                    // catch handles it. A number shorter than 8 characters is
                                    // treated as a short code and resolved through
                                    // search_filtering_by_adad(n2, true). Example: 125 has 3
                                    // digits and is looked up, while 10200345 has 8 and is kept as
                                    // typed.
                                    n2 = Convert.ToInt32(dgv_sanad1.CurrentRow
                                        .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value.ToString());
                                    if (n2.ToString().Length < 8)
                                    {
                                        // The first match's id replaces the cell text. When the
                                        // search returns nothing, q is null and the member access
                                        // below throws into the catch.
                                        var q = Class_pelvevio.search_filtering_by_adad(n2, true).FirstOrDefault();

                                        dgv_sanad1.CurrentRow.Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                            = q.id_tbl_tafsil.Value.ToString();
                                             
                                        lbl_tafsili.Text = q.name;
                                        // The table row receives q.id_tbl_tafsil, the same id
                                        // that was written to the cell.
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"]
                                            = q.id_tbl_tafsil.Value;
                                    }

                                    dgv_sanad1.EndEdit();
                                    // The id is read again from dt_f3, so it reflects the
                                    // short-code lookup when one took place.
                                    id_tafsili_dgv_sanad = dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] !=
                                                           null
                                        ? Convert.ToDecimal(
                                            dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"])
                                        : 0;
                                    if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] == "0" ||
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] == null)
                                    {
                                        dgv_sanad1.CurrentRow.Selected = true;
                                        dgv_sanad1.CurrentCell = dgv_sanad1.CurrentRow.Cells[0];
                                        dgv_sanad1.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        // Only two labels are set on this path. lbl_vaghei takes
                                        // Frm_Search.mandeh_hesab as that form last stored it, not
                                        // a balance computed for this id as on the search path
                                        // above.
                                        dgv_sanad1.DataSource = dt_f3;
                                        dgv_sanad1.EndEdit();
                                        string mn = "";
                                        mn = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad
                                            (id_tafsili_dgv_sanad);
                                        lbl_tafsili.Text = mn;
                                        lbl_vaghei.Text = Frm_Search.mandeh_hesab;
                                        
                                    }
                                }
                                else
                                {
                                    // The cell text is parsed as the id and stored in dt_f3.
                                    // lbl_tafsili is changed only when the name found is
                                    // non-empty.
                                    id_tafsili_dgv_sanad = decimal.Parse(dgv_sanad1
                                        .Rows[dgv_sanad1.CurrentRow.Index]
                                            .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                        .ToString());
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["id_tbl_tafsili_FK"] =
                                        id_tafsili_dgv_sanad;
                                    dgv_sanad1.DataSource = dt_f3;
                                    if (id_tafsili_dgv_sanad != 0)
                                    {
                                        if (Class_pelvevio.vojood_darad(id_tbl_sale_mali_FK))
                                        {
                                            string pou = Class_pelvevio.name_by_id_in_tbl_tafsili(id_tafsili_dgv_sanad);
                                            if (pou.Length > 0)
                                            {
                                                lbl_tafsili.Text = pou;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (dgv_sanad1.CurrentCell.ColumnIndex == 1)
                        {
                            // contorl_id_0() guards columns 1 to 5. When it fails, false is
                            // returned, so Enter is left for normal processing and
                            // base.ProcessCmdKey is skipped.
                            if (!contorl_id_0())
                            {
                                return false;
                            }

                            // An empty date cell takes the header date in txt_tarikh before it is
                            // checked.
                            if (dgv_sanad1.CurrentRow.Cells["datecheckDataGridViewTextBoxColumn1"].Value ==
                                DBNull.Value)
                            {
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["date_check"] = txt_tarikh.Text;
                                dgv_sanad1.DataSource = dt_f3;
                            }

                            dgv_sanad1.EndEdit();
                            string tarikh = dgv_sanad1.CurrentRow.Cells["datecheckDataGridViewTextBoxColumn1"].Value
                                .ToString();
                            string new_tarikh_saz = "";
                            // contorol_format_tarikh_new returns the normalised date through
                            // new_tarikh_saz, and that text replaces the cell value. On failure
                            // focus stays in the grid and false is returned, so the Tab at the end
                            // of the Enter branch is not sent.
                            if (Class_pelvevio.contorol_format_tarikh_new(tarikh, out new_tarikh_saz))
                            {
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["date_check"] = new_tarikh_saz;
                                dgv_sanad1.DataSource = dt_f3;
                            }
                            else
                            {
                                dgv_sanad1.Focus();
                                return false;
                            }
                        }

                        if (dgv_sanad1.CurrentCell.ColumnIndex == 2)
                        {
                            if (!contorl_id_0())
                            {
                                return false;
                            }

                            if (id_tafsili_dgv_sanad != 0)
                            {
                                // In column 2 the frm_cod_taraf_record dialog opens only when a
                                // tafsili id is set and cod_taraf_in_sanad is true.
                                if (cod_taraf_in_sanad)
                                {
                                    // A null or DBNull cod_taraf is stored as 0 so that the
                                    // Convert.ToDecimal below can read it.
                                    if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_taraf"] == DBNull.Value
                                        || dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_taraf"] == null)
                                    {
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_taraf"] = 0;
                                    }

                                    // Only a non-zero stored code is preloaded into the dialog's
                                    // static cod. With 0, the static keeps whatever value it
                                    // already holds; it is reset to 0 only at the end of the
                                    // column-5 Enter path.
                                    if (Convert.ToDecimal(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_taraf"]) !=
                                        0)
                                    {
                                        frm_cod_taraf_record.cod =
                                            Convert.ToDecimal(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_taraf"]);
                                    }

                                    var fr = new frm_cod_taraf_record();
                                    fr.ShowDialog();

                                    if (frm_cod_taraf_record.cod != 0 &&
                                        Class_pelvevio.vojood_darad(frm_cod_taraf_record.cod))
                                    {
                                        // des receives the dialog's name only when it is null,
                                        // empty or whitespace, so a description already typed is
                                        // kept. cod_taraf is stored either way, and the static cod
                                        // stays set for the column-5 branch.
                                        if (!(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des"] != null &&
                                              !string.IsNullOrWhiteSpace(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des"]
                                                  .ToString() ?? string.Empty)) ||
                                            string.IsNullOrEmpty(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des"]
                                                .ToString() ?? string.Empty))
                                        {
                                            dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des"] = frm_cod_taraf_record.name;
                                        }
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_taraf"] =
                                            frm_cod_taraf_record.cod;
                                        dgv_sanad1.DataSource = dt_f3;
                                    }
                                }
                            }
                        }
                        
                        if (dgv_sanad1.CurrentCell.ColumnIndex == 3)
                        {
                            if (!contorl_id_0())
                            {
                                return false;
                            }

                            if (id_tafsili_dgv_sanad != 0)
                            {
                                // In column 3 the frm_add_shobeh dialog opens only when shobeh is
                                // true and tbl_cod_asnad has a row for this fiscal year and this
                                // tafsili id.
                                if (shobeh)
                                {
                                    if (db.tbl_cod_asnad.Any(n =>
                                            n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                            n.id_tbl_tafsil_FK == id_tafsili_dgv_sanad))
                                    {
                                        // All four dialog statics are loaded from the current row,
                                        // with DBNull mapped to 0 or an empty string. The dialog
                                        // therefore opens with this row's values and not with
                                        // those left over from another row.
                                        if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_shobeh"] == DBNull.Value
                                            || dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_shobeh"] == null)
                                        {
                                            dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_shobeh"] = 0;
                                        }

                                        if (Convert.ToDecimal(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_shobeh"]) !=
                                            0)
                                        {
                                            frm_add_shobeh.cod =
                                                Convert.ToDecimal(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]
                                                    ["cod_shobeh"]);
                                        }
                                        else
                                        {
                                            frm_add_shobeh.cod = 0;
                                        }

                                        if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["name_shobeh"] != DBNull.Value)
                                        {
                                            frm_add_shobeh.name =
                                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["name_shobeh"].ToString();
                                        }
                                        else
                                        {
                                            frm_add_shobeh.name = string.Empty;
                                        }

                                        if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des_shobeh"] != DBNull.Value)
                                        {
                                            frm_add_shobeh.des_shobeh =
                                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des_shobeh"].ToString();
                                        }
                                        else
                                        {
                                            frm_add_shobeh.des_shobeh = string.Empty;
                                        }

                                        if (dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["dar_vajhe_shobeh"] != DBNull.Value)
                                        {
                                            frm_add_shobeh.dar_vajhe_shobeh =
                                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["dar_vajhe_shobeh"]
                                                    .ToString();
                                        }
                                        else
                                        {
                                            frm_add_shobeh.dar_vajhe_shobeh = string.Empty;
                                        }

                                        // Shown modally. The row is updated from the statics only
                                        // after the dialog closes.
                                        var frm = new frm_add_shobeh();
                                        frm.ShowDialog();

                                        if (!(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des_shobeh"] != null &&
                                              !string.IsNullOrWhiteSpace(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]
                                                  ["des_shobeh"].ToString() ?? string.Empty)) ||
                                            string.IsNullOrEmpty(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des_shobeh"]
                                                .ToString() ?? string.Empty))
                                        {
                                            dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des_shobeh"] =
                                                frm_add_shobeh.des_shobeh;
                                        }

                                        if (!(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["name_shobeh"] != null &&
                                              !string.IsNullOrWhiteSpace(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]
                                                  ["name_shobeh"].ToString() ?? string.Empty)) ||
                                            string.IsNullOrEmpty(dt_f3.Rows[dgv_sanad1.CurrentRow.Index]
                                                ["name_shobeh"].ToString() ?? string.Empty))
                                        {
                                            dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["name_shobeh"] = frm_add_shobeh.name;
                                        }

                                        // The four values the dialog left in its statics are
                                        // written to the row. The caret then moves to the mab_bed
                                        // column in edit mode, and returning true means the Tab at
                                        // the end is not sent.
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["cod_shobeh"] = frm_add_shobeh.cod;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["name_shobeh"] = frm_add_shobeh.name;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des_shobeh"] =
                                            frm_add_shobeh.des_shobeh;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["dar_vajhe_shobeh"] =
                                            frm_add_shobeh.dar_vajhe_shobeh;
                                        dgv_sanad1.DataSource = dt_f3;
                                        dgv_sanad1.CurrentRow.Selected = true;
                                        dgv_sanad1.CurrentCell =
                                            dgv_sanad1.CurrentRow.Cells["mabbedDataGridViewTextBoxColumn1"];
                                        dgv_sanad1.BeginEdit(true);
                                        return true;
                                    }
                                }
                            }

                            // When the dialog path did not run, the description typed in the grid
                            // is copied into dt_f3 and the totals are recomputed. The Tab at the
                            // end then moves on.
                            if (dgv_sanad1.CurrentRow.Cells["desDataGridViewTextBoxColumn1"].Value != DBNull.Value)
                            {
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["des"] =
                                    dgv_sanad1.CurrentRow.Cells["desDataGridViewTextBoxColumn1"].Value;
                                dgv_sanad1.DataSource = dt_f3;
                            }
                            sum_bed_and_bes_in_grid();
                        }

                        if (dgv_sanad1.CurrentCell.ColumnIndex == 4)
                        {
                            if (!contorl_id_0())
                            {
                                return false;
                            }

                            // In column 4 the typed mab_bed amount is copied into dt_f3 and the
                            // totals are recomputed. The Tab at the end then moves to column 5.
                            if (dgv_sanad1.CurrentRow.Cells["mabbedDataGridViewTextBoxColumn1"].Value != DBNull.Value)
                            {
                                dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bed"] =
                                    dgv_sanad1.CurrentRow.Cells["mabbedDataGridViewTextBoxColumn1"].Value;
                                dgv_sanad1.DataSource = dt_f3;
                            }
                            sum_bed_and_bes_in_grid();
                        }

                        if (dgv_sanad1.CurrentCell.ColumnIndex == 5)
                        {
                            if (!contorl_id_0())
                            {
                                return false;
                            }
                            if (ActiveControl.GetType() ==
                                       typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                            {
                                // In column 5 the typed mab_bes amount is copied into dt_f3 before
                                // any mirror row is built from it.
                                if (dgv_sanad1.CurrentRow.Cells["mabbesDataGridViewTextBoxColumn1"].Value !=
                                    DBNull.Value)
                                {
                                    dt_f3.Rows[dgv_sanad1.CurrentRow.Index]["mab_bes"]
                                        = dgv_sanad1.CurrentRow.Cells["mabbesDataGridViewTextBoxColumn1"].Value;
                                    dgv_sanad1.DataSource = dt_f3;
                                }

                                // A non-zero frm_cod_taraf_record.cod, left by the column-2
                                // dialog, turns this row into a pair. The row below gets that code
                                // in column 0, columns 1 to 3 copied from this row, and this row's
                                // amount on the opposite side.
                                if (frm_cod_taraf_record.cod != 0)
                                {
                                    if (dgv_sanad1.CurrentRow.Cells["mabbedDataGridViewTextBoxColumn1"].Value !=
                                        DBNull.Value)
                                    {
                                        int q = dgv_sanad1.CurrentCell.RowIndex;
                                        dgv_sanad1.CurrentCell =
                                            dgv_sanad1.Rows[q].Cells[dgv_sanad1.CurrentCell.ColumnIndex];
                                        if (Add_dt())
                                        {
                                            dt_f3.Rows.Add(dt_f3.NewRow());
                                        }

                                        // The mirror is written into the row directly below
                                        // whether or not Add_dt() added one, so an existing next
                                        // row is overwritten. Example: 1000 in column 4 of this
                                        // row gives the next row "0" in column 4 and 1000 in
                                        // column 5.
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][0] =
                                            frm_cod_taraf_record.cod.ToString();
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][1] =
                                            dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][2] =
                                            dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][3] =
                                            dgv_sanad1.CurrentRow.Cells[3].Value;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][4] = "0";
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][5] =
                                            dgv_sanad1[4, dgv_sanad1.CurrentRow.Index].Value;
                                        dgv_sanad1.DataSource = dt_f3;
                                    }

                                    // The second block runs only for a non-zero credit. When both
                                    // run, the second overwrites the mirror row written by the
                                    // first, leaving only the credit-side mirror.
                                    if (dgv_sanad1.CurrentRow.Cells["mabbesDataGridViewTextBoxColumn1"].Value !=
                                        DBNull.Value &&
                                        Convert.ToDecimal(dgv_sanad1.CurrentRow.Cells["mabbesDataGridViewTextBoxColumn1"].Value) != 0)
                                    {
                                        int q = dgv_sanad1.CurrentCell.RowIndex;
                                        dgv_sanad1.CurrentCell =
                                            dgv_sanad1.Rows[q].Cells[dgv_sanad1.CurrentCell.ColumnIndex];
                                        if (Add_dt())
                                        {
                                            dt_f3.Rows.Add(dt_f3.NewRow());
                                        }

                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][0] =
                                            frm_cod_taraf_record.cod.ToString();
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][1] =
                                            dgv_sanad1[1, dgv_sanad1.CurrentRow.Index].Value;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][2] =
                                            dgv_sanad1[2, dgv_sanad1.CurrentRow.Index].Value;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][3] =
                                            dgv_sanad1.CurrentRow.Cells[3].Value;
                                        // The credit-side mirror reverses the sides. Example: 700
                                        // in column 5 of this row gives the next row 700 in column
                                        // 4 and "0" in column 5.
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][4] =
                                            dgv_sanad1[5, dgv_sanad1.CurrentRow.Index].Value;
                                        dt_f3.Rows[dgv_sanad1.CurrentRow.Index + 1][5] = "0";
                                        dgv_sanad1.DataSource = dt_f3;
                                    }

                                    // With EditOnEnter, a cell goes into edit as soon as it
                                    // becomes current, so the grid is ready for typing in the next
                                    // row.
                                    dgv_sanad1.EditMode = DataGridViewEditMode.EditOnEnter;
                                }
                                // Reset so that the code applies to this row only. Without the
                                // reset, every later column-5 Enter would keep adding mirror rows.
                                frm_cod_taraf_record.cod = 0;
                                if (Add_dt())
                                {
                                    dt_f3.Rows.Add(dt_f3.NewRow());
                                }
                                dgv_sanad1.DataSource = dt_f3;
                                // For a new entry (IsEdit_frm_sanad false), the caret goes to
                                // column 0 of the last grid row. When an existing one is being
                                // edited, it goes to column 0 of the row below in edit mode.
                                if (!IsEdit_frm_sanad)
                                {
                                    dgv_sanad1.CurrentCell = dgv_sanad1.Rows[dgv_sanad1.RowCount - 1].Cells[0];
                                }
                                else
                                {
                                    dgv_sanad1.CurrentRow.Selected = true;
                                    dgv_sanad1.CurrentCell =
                                        dgv_sanad1.Rows[dgv_sanad1.CurrentRow.Index + 1].Cells[0];

                                    sum_bed_and_bes_in_grid();
                                    dgv_sanad1.BeginEdit(true);
                                    return true;
                                }
                                sum_bed_and_bes_in_grid();
                                return true;
                            }
                        }
                        // Reached by an Enter in edit mode that no column block consumed. Tab
                        // moves to the next cell, and returning true keeps the grid's own Enter
                        // handling from also running.
                        SendKeys.Send("{tab}");
                        return true;

                    }
                }
                #region "move up down"

                // Up and Down only refresh the account labels from the neighbouring row. They do
                // not move the current cell, and the key goes on to base.ProcessCmdKey, which does
                // the moving.
                if (keyData == Keys.Up)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        if (dgv_sanad1.Rows != null)
                        {
                            if (dgv_sanad1.CurrentRow.Index > 0)
                            {
                                // A null id or an id that reads "0" on the row above gives 0, and
                                // the labels are then left unchanged.
                                decimal cod_fas = (dgv_sanad1
                                                .Rows[dgv_sanad1.CurrentRow.Index - 1]
                                                    .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                                != null &&
                                                dgv_sanad1
                                                    .Rows[dgv_sanad1.CurrentRow.Index - 1]
                                                        .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                                    .ToString() != "0")
                                    ? decimal.Parse(dgv_sanad1
                                        .Rows[dgv_sanad1.CurrentRow.Index - 1]
                                            .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                        .ToString())
                                    : 0;
                                if (cod_fas > 0)
                                {
                                    var item = new
                                    {
                                        moien = Class_pelvevio.find_moien_id(cod_fas)
                                    };
                                    // The labels are filled the same way as on the Enter search
                                    // path: name, three balances formatted by seh_noghteh or "0",
                                    // then the moien and col names for the current fiscal year.
                                    lbl_tafsili.Text = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad
                                                           (cod_fas) ??
                                                       string.Empty;
                                    lbl_vaghei.Text = Class_pelvevio
                                                          .selected_mandeh_hesab_koli_by_cod_sarfasl(
                                                              cod_fas) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_koli_by_cod_sarfasl(cod_fas))
                                        : "0";
                                    lbl_ghatie.Text = Class_pelvevio
                                                          .selected_mandeh_hesab_by_cod_sarfasl(cod_fas) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_by_cod_sarfasl(cod_fas))
                                        : "0";
                                    lbl_movaghat.Text = Class_pelvevio
                                                            .selected_mandeh_hesab_movaghat_by_cod_sarfasl(
                                                                cod_fas) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_movaghat_by_cod_sarfasl(cod_fas))
                                        : "0";
                                    lbl_moien.Text = db.tbl_moien.Where(n =>
                                            n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == item.moien)
                                        .Select(m => m.name) != null
                                        ? db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                  n.id_tbl_moien == item.moien).Select(m => m.name)
                                            .FirstOrDefault()
                                        : string.Empty;

                                    decimal id_col = db.tbl_moien.Where(a =>
                                            a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_moien == item.moien)
                                        .Select(a => a.id_tbl_col_fk).FirstOrDefault();
                                    lbl_col.Text = Class_pelvevio.name_by_id_in_tbl_col(id_col) != null
                                        ? Class_pelvevio.name_by_id_in_tbl_col(id_col)
                                        : String.Empty;
                                }
                            }
                        }
                    }
                }

                if (keyData == Keys.Down)
                {
                    if (ActiveControl.GetType() ==
                        typeof(System.Windows.Forms.DataGridViewTextBoxEditingControl))
                    {
                        if (dgv_sanad1.Rows != null)
                        {
                            // The index test keeps Index + 1 inside the grid, so the last row
                            // leaves the labels unchanged.
                            if (dgv_sanad1.CurrentRow.Index + 1 < dgv_sanad1.RowCount)
                            {

                                // Only DBNull maps to 0 here. A stored "0" parses to 0, and the
                                // cod_fas > 0 test then skips the labels.
                                decimal cod_fas =
                                    dgv_sanad1
                                            .Rows[dgv_sanad1.CurrentRow.Index + 1]
                                                .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value !=
                                        DBNull.Value
                                        ? decimal.Parse(dgv_sanad1
                                            .Rows[dgv_sanad1.CurrentRow.Index + 1]
                                                .Cells["idtbltafsiliFKDataGridViewTextBoxColumn1"].Value
                                            .ToString())
                                        : 0;
                                if (cod_fas > 0)
                                {
                                    var item = new
                                    {
                                        moien = Class_pelvevio.find_moien_id(cod_fas)
                                    };

                                    // The same label sequence as for Up, here for the row below
                                    // the current one.
                                    lbl_tafsili.Text = Class_pelvevio.select_tbl_tafsili_by_name_for_lbl_sanad
                                                           (cod_fas) ??
                                                       string.Empty;
                                    lbl_vaghei.Text = Class_pelvevio
                                                          .selected_mandeh_hesab_koli_by_cod_sarfasl(cod_fas) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_koli_by_cod_sarfasl(cod_fas))
                                        : "0";
                                    lbl_ghatie.Text = Class_pelvevio
                                                          .selected_mandeh_hesab_by_cod_sarfasl(cod_fas) != 0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_by_cod_sarfasl(cod_fas))
                                        : "0";
                                    lbl_movaghat.Text = Class_pelvevio
                                                            .selected_mandeh_hesab_movaghat_by_cod_sarfasl(cod_fas) !=
                                                        0
                                        ? Class_pelvevio.seh_noghteh(Class_pelvevio
                                            .selected_mandeh_hesab_movaghat_by_cod_sarfasl(
                                                cod_fas))
                                        : "0";
                                    lbl_moien.Text = db.tbl_moien.Where(n =>
                                            n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && n.id_tbl_moien == item.moien)
                                        .Select(m => m.name) != null
                                        ? db.tbl_moien.Where(n => n.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali &&
                                                                  n.id_tbl_moien == item.moien).Select(m => m.name)
                                            .FirstOrDefault()
                                        : string.Empty;

                                    decimal id_col = db.tbl_moien.Where(a =>
                                            a.id_tbl_sale_mali_FK == frm_login.id_tbl_sale_mali && a.id_tbl_moien == item.moien)
                                        .Select(a => a.id_tbl_col_fk).FirstOrDefault();
                                    lbl_col.Text = Class_pelvevio.name_by_id_in_tbl_col(id_col) != null
                                        ? Class_pelvevio.name_by_id_in_tbl_col(id_col)
                                        : String.Empty;
                                }
                            }
                        }
                    }
                }

                #endregion
            }
            catch
            {
                Class_pelvevio.pelvevio_tr();
            }

            // Keys that no branch consumed reach the default handling here, including Home, F12,
            // Up, Down and keys whose branch threw into the catch.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
