/*
 * Handles keyboard input for the frm_factor grid by overriding ProcessCmdKey, so keys are seen
 * before the focused control gets them. The keypad star in a column 4 editor multiplies the typed
 * number by 1000. Ctrl+F2, Ctrl+Left, Ctrl+Right, F6 and Escape jump to txtNote, call undo or
 * redo, open frm_nerkh_saree or go back to the code cell. Enter does most of the work: it resolves
 * the code in column 0, checks the current cell, fills row cells and moves the editor to the next
 * cell, with one path when is_edit is false and another when it is true. Up and Down refresh the
 * record labels and row details before the grid moves. The handler shares form fields such as id,
 * is_edit, anbar and noe_faktor with the rest of the partial class, and several dialogs hand
 * values back through static fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Classic.Models;
using System.Text.Json;
using Telerik.WinControls.Data;
using Classic.Result;
using System.Drawing.Drawing2D;
using Telerik.WinControls;

namespace Classic.form
{
    public partial class frm_factor : Form
    {
        /// <summary>
        /// Returning true marks a key as handled, so neither the grid nor its cell editor sees it.
        /// Returning false, or calling base, lets normal key processing go on. Most branches below
        /// make a cell current, call BeginEdit(true), which opens its editor with the text
        /// selected, and then return true.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region پیوستن ستاره به تعداد
            // Only the numeric keypad star arrives as Keys.Multiply. Shift+8 on the main keyboard
            // produces a different key value, so it is typed into the cell as a plain character.
            if (keyData == Keys.Multiply)
            {
                // The star is handled only while a text cell of column 4 is being edited. Anywhere
                // else it falls through the later checks and, since it is not Enter, reaches
                // base.ProcessCmdKey unchanged.
                if (this.ActiveControl is DataGridViewTextBoxEditingControl editingControl&& dg_factor.CurrentCell.ColumnIndex==4)
                {
                  
                {


                  
                  
                        // The caret position is read before the text changes, because it is used
                        // both to place the star and to put the caret back afterwards.
                        int index = editingControl.SelectionStart;
            string currentText = editingControl.Text;

                    // افزودن ستاره در موقعیت مکان‌نما
                    currentText = currentText.Insert(index, "*");

                    // شمارش تعداد ستاره‌ها
                    int starCount = currentText.Count(c => c == '*');

                    // محاسبه حاصل ضرب اعداد با هم
                    string numericOnlyText = currentText.Replace("*", "");
                    // If the text is empty once the star is removed, it counts as 0. A star on an
                    // empty cell therefore gives 0 rather than a failed parse.
                    if (string.IsNullOrWhiteSpace(numericOnlyText))
                        numericOnlyText = "0";


                    // decimal.TryParse uses NumberStyles.Number and the current culture, so it
                    // accepts group separators and text already shown as 12,000 parses back to
                    // 12000. Each press therefore multiplies by 1000 again. Example: 5 then star
                    // gives 5,000, and a second star gives 5,000,000. When the parse fails the
                    // text stays as it was, but the key is still consumed.
                    if (decimal.TryParse(numericOnlyText, out decimal result))
                    {
                        // ضرب در 1000 به تعداد ستاره‌ها
                        for (int i = 0; i < starCount; i++)
                            result *= 1000;

                        // N0 formats with group separators and no decimal places, so a fraction
                        // typed before the star is rounded away in the result.
                        string newText = result.ToString("N0");

                        // حفظ موقعیت مکان‌نما به‌صورت دقیق
                        int oldLength = editingControl.Text.Length;
                        // Setting Text replaces the whole editor content, which resets the caret.
                        // That is why the old length was taken first and the caret is placed again
                        // below.
                        editingControl.Text = newText;
                        // The caret moves by the change in length. Example: text 12 with the caret
                        // at 2 becomes 12,000, the old length is 2 and the new length is 6, so the
                        // caret goes from 2 to 6, the end of the text. The clamp keeps it inside
                        // the new text.
                        int newLength = newText.Length;

                        // تنظیم مجدد مکان‌نما پس از تغییر متن
                        index += (newLength - oldLength);
                        if (index > newLength) index = newLength;
                        editingControl.SelectionStart = index;
                    }

                    // The star is consumed whether or not the parse succeeded, so it never reaches
                    // the cell as a character.
                    return true;
                 }
                }
             }

          #endregion


            // Ctrl+F2 moves focus to txtNote and selects its text. It does not return, so the key
            // also goes on to base.ProcessCmdKey at the end of the method.
            if (keyData == (Keys.Control | Keys.F2))
            {
                txtNote.Focus();
                txtNote.SelectAll();
            }
            // Ctrl+Right and Ctrl+Left call the redo and undo click handlers directly, with a null
            // sender and null args. This happens only while is_edit is set and the grid itself is
            // not focused. In every case the key then continues to base processing.
            if (keyData == (Keys.Control | Keys.Right))
            {
                if (is_edit)
                {
                    if (dg_factor.Focused==false)
                    {
                        btn_redo_Click(null, null);
                    
                    }
                }
            }
            if (keyData == (Keys.Control  | Keys.Left))
            {
                if (is_edit)
                {
                    if (dg_factor.Focused == false)
                    {
                        btn_Undo_Click(null, null);

                    }
                }
            }

            // Control.Focus both moves focus to the grid and reports whether that worked, so this
            // test also takes the focus. If focus fails, a message is shown and the key is
            // consumed. After the dialog closes, the key is not consumed and goes on to base
            // processing.
            if (keyData == Keys.F6)
            {
                if (dg_factor.Focus() == true)
                {
                    dg_factor.EndEdit();
                    decimal id = 0;
                    // An empty column 0 gives 0. Any other value must parse as a decimal, or
                    // decimal.Parse throws.
                    id = dg_factor[0, dg_factor.CurrentRow.Index].Value != null ? decimal.Parse(dg_factor[0, dg_factor.CurrentRow.Index].Value.ToString()) : 0;
                    // frm_nerkh_saree receives the code through its static cod_sarfasl. A code
                    // that vojood_darad does not confirm is passed as 0, so the dialog opens
                    // without a code.
                    if (Class_pelvevio.vojood_darad(id)== true)
                    {
                        frm_nerkh_saree.cod_sarfasl = id;
                    }
                    else
                    {
                        frm_nerkh_saree.cod_sarfasl = 0;
                    }
                    dg_factor.EndEdit();
                    // The dialog is modal, so everything after it waits until it closes.
                    new frm_nerkh_saree().ShowDialog();
                }
                else
                {
                    Class_pelvevio.msg_mirilor_info("مکان نما بر روی محل ثبت کالا باشد");
                    return true;
                }
             
            }
            // Escape inside a cell editor sends the caret back to column 0 of the same row and
            // consumes the key. Outside an editor it focuses txt_sh_factor and still lets the key
            // reach base processing.
            if (keyData == Keys.Escape)
            {
               if(ActiveControl.GetType()== typeof(DataGridViewTextBoxEditingControl))
                {
                    // Making column 0 current ends the edit in the current cell. The row is then
                    // selected, and BeginEdit reopens the code cell with its text selected, ready
                    // to be overwritten.
                    dg_factor.CurrentCell = dg_factor.Rows[dg_factor.CurrentCell.RowIndex].Cells[0];

                    dg_factor.CurrentRow.Selected = true;
                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                    dg_factor.BeginEdit(true);
                    return true;
                }
               txt_sh_factor.Focus();
            
            }
            // Enter is handled in one large block. It ends either in a branch that places the
            // editor and returns (true in all but one case), or in a Tab queued at the end, which
            // moves focus as if Tab had been pressed. Only the missing-code check of column 7 in
            // edit mode returns false and lets Enter through.
            if (keyData == Keys.Enter)
            {

                // The pending edit is committed first, so the cell values read below include what
                // was just typed.
                dg_factor.EndEdit();

                // This part applies when the grid itself has focus rather than a cell editor. A
                // row whose dg_id_tbl_tafsili_Fk already holds a value is left to the checks that
                // follow. Otherwise Enter is consumed here, and for a bound grid a new entry is
                // started.
                if (dg_factor.Focused)
                {
                    if (dg_factor.CurrentRow != null && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index].Value != null && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index].Value != DBNull.Value)
                    {
                     
                       
                    }
                    else
                    {
                        if (dg_factor.DataSource != null)
                        {
                            // EditOnEnter opens a cell's editor as soon as the cell becomes
                            // current. It is set both before and after select_id_tafsili, so it is
                            // still in force after that call.
                            dg_factor.EditMode = DataGridViewEditMode.EditOnEnter;
                            dg_factor.CurrentRow.Selected = true;
                            // The current row is selected first, and then column 0 of the last row
                            // becomes current. The code cell of that row is opened before
                            // select_id_tafsili is called.
                            dg_factor.CurrentCell = dg_factor.Rows[dg_factor.RowCount - 1].Cells[0];

                            dg_factor.BeginEdit(true);
                            select_id_tafsili();

                            dg_factor.EditMode = DataGridViewEditMode.EditOnEnter;
                        }
                        return true;
                    }
                }



               

                // This part runs only while a cell editor is active. The code cell is read into
                // the form field id, and barcode holds the same value passed through
                // Convert.ToInt64, which rounds a fraction to the nearest whole number (ties go to
                // even).
                if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                {
                    dg_factor.EndEdit();
                    id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value  ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                    decimal barcode = 0;
                    barcode = Convert.ToInt64(id);
                    // A non-zero code is resolved in one of three ways. A code known to
                    // vojood_darad gets its name and a detail_factor call. Otherwise, with
                    // barcod_faal_ast set, the value is looked up in tbl_tafsil_end. Otherwise it
                    // goes through search_filtering_by_adad.
                    if(id !=0)
                    {

                      if(  Class_pelvevio.vojood_darad(id)==true)
                        {
                            dg_factor["dg_name_tbl_tafsili_Fk", dg_factor.CurrentRow.Index].Value = Class_pelvevio.name_by_id_in_tbl_tafsili(id);
                            detail_factor(id);

                        }


                        else if(barcod_faal_ast)
                        {
                            // The value is looked up through
                            // selected_tbl_tafsil_end_by_cod_tafsili_by_sale_mali. On a hit,
                            // column 0 is overwritten with the record's id_tbl_tafsil_FK, and
                            // columns 1, 2, 4, 6 and 8 are filled from the same record.
                            tbl_tafsil_end tfs = Class_pelvevio.selected_tbl_tafsil_end_by_cod_tafsili_by_sale_mali(id);
                            if (tfs != null)
                            {
                                dg_factor.EndEdit();
                                dg_factor[0, dg_factor.CurrentRow.Index].Value = tfs.id_tbl_tafsil_FK;

                                // id switches to the found key before the name lookup, so the name
                                // and CalculateRowTotal use the record's own id instead of the
                                // scanned value. barcode keeps the scanned value.
                                id = tfs.id_tbl_tafsil_FK;
                                dg_factor[1, dg_factor.CurrentRow.Index].Value = Class_pelvevio.name_by_id_in_tbl_tafsili(id);
                                // Column 2 starts at 1, and a missing takhfif or maliyat becomes
                                // 0. price_khordeh is read through .Value, so the found record
                                // must have it set, or the nullable access throws.
                                dg_factor[2, dg_factor.CurrentRow.Index].Value = 1;
                                dg_factor[4, dg_factor.CurrentRow.Index].Value = tfs.price_khordeh.Value;
                                dg_factor[6, dg_factor.CurrentRow.Index].Value = tfs.takhfif.HasValue ? tfs.takhfif.Value : 0;
                                dg_factor[8, dg_factor.CurrentRow.Index].Value = tfs.maliyat.HasValue ? tfs.maliyat.Value : 0;




                                // lbl_zirvahed supplies the first argument of CalculateRowTotal,
                                // and blank or whitespace text falls back to 1. Any other text
                                // must parse as a decimal. Every CalculateRowTotal call in this
                                // file uses this expression except the one in the column 9 block.
                                CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);

                                // Tabs go into the SendKeys queue and are processed only after
                                // this handler returns. Seven are queued when any _pelvevio entry
                                // has not_show_tedad_joz set, eight otherwise. Handling does not
                                // stop here, so the Tab queued at the end of the Enter block is
                                // added to these.
                                if (frm_login._pelvevio.Where(n => n.not_show_tedad_joz).Count() > 0)
                                {
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                   
                                }
                                else
                                {
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                    SendKeys.Send("{tab}");
                                }

                            }
                            else
                            {

                                // When no record matches, an alarm is raised. The caret goes back
                                // to the code cell with its text selected, so the value can be
                                // typed again, and Enter is consumed.
                                Class_pelvevio.alarm_matn("Barcode Not Found", "بارکــــــــــد نگرفـــت !!!؟؟؟");

                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                return true;
                            }

               

                        }
                        else
                        {

                            // Frm_Search.mahdodeh_anbar is true only while this search runs and is
                            // set back to false right after it.
                            Frm_Search.mahdodeh_anbar = true;
                            // The first search hit is used. When nothing is found, the code becomes
                            // 0, no item: a long code goes back to the code cell below, and a short
                            // one opens the picker as an empty code does.
                            class_report.rpt_search mm = Class_pelvevio.search_filtering_by_adad(barcode, true).FirstOrDefault() ?? new class_report.rpt_search { id_tbl_tafsil = 0, name = "" };
                            Frm_Search.mahdodeh_anbar = false;
                            dg_factor.CurrentRow.Cells[0].Value = mm.id_tbl_tafsil;
                            dg_factor.CurrentRow.Cells["dg_name_tbl_tafsili_Fk"].Value = mm.name;

                            // The cells written from the search result are committed before the
                            // length test, so the cell values reread below include them.
                            dg_factor.EndEdit();

                            // barcode.ToString().Length counts the digits of the rounded value.
                            // For example, 1234567 has 7 digits and stays on this branch, while
                            // 12345678 has 8 and goes to the vojood_darad check below.
                            if (barcode.ToString().Length < 8)
                            {

                                dg_factor.CurrentRow.Cells[0].Value = mm.id_tbl_tafsil;
                                dg_factor.CurrentRow.Cells["dg_name_tbl_tafsili_Fk"].Value = mm.name;

                            }




                            else
                            {
                                // The code cell is read again because the search has just replaced
                                // it. A code that vojood_darad does not confirm sends the caret
                                // back to column 0 and ends handling.
                                id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                                if (Class_pelvevio.vojood_darad(id) == false)
                                {
                                    dg_factor.CurrentRow.Selected = true;
                                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                    dg_factor.BeginEdit(true);
                                    return true;
                                }
                            }
                        }

                 

                    }
                    // From here Enter is dispatched by the column of the current cell. The column
                    // checks are separate if statements, not an else-if chain. A block that makes
                    // another cell current without returning therefore lets the block for that
                    // column run during the same key press. For example, column 2 ends on column
                    // 3, and the column 3 block then decides where the caret stops.
                    dg_factor.EndEdit();
                    // When is_edit is false, this path runs. When it is true, the else path below
                    // runs: it first turns DBNull cells into 0 and then repeats a similar column
                    // dispatch with some differences.
                    if (is_edit == false)
                    {
                        // In column 0, a zero code opens select_id_tafsili. A code shorter than 8
                        // characters is searched by number. At the end, a known code moves the
                        // caret to column 2 and an unknown one back to column 0.
                        if (dg_factor.CurrentCell.ColumnIndex == 0)
                        {

                            id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            dg_factor.EndEdit();

                            // For a zero code, the caret moves to column 2 without returning, so
                            // the checks that follow, including the column 2 block, still run in
                            // this key press.
                            if (id == 0)
                            {
                                select_id_tafsili();

                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);
                              
                            }
                            else
                            {


                                // This search uses barcode, which was taken from the cell when the
                                // editor was first read, not the id just read again. The two
                                // differ when the scan branch above replaced column 0.
                                if (id.ToString().Length < 8)
                                {
                                    class_report.rpt_search dd = Class_pelvevio.search_filtering_by_adad(barcode, true).FirstOrDefault() ?? new class_report.rpt_search { id_tbl_tafsil = 0, name = "" };
                                    dg_factor.CurrentRow.Cells[0].Value = dd.id_tbl_tafsil;

                                    dg_factor.CurrentRow.Cells["dg_name_tbl_tafsili_Fk"].Value = dd.name;
                                }
                                

                            }

                          

                            // After the lookups, if the code cell is still null, DBNull or "0",
                            // select_id_tafsili opens again. The caret moves to column 2 without
                            // returning, so the column 2 checks below run in the same key press.
                            if (dg_factor.CurrentRow.Cells[0].Value == null || dg_factor.CurrentRow.Cells[0].Value == DBNull.Value || dg_factor.CurrentRow.Cells[0].Value.ToString() == "0")
                            {
                                select_id_tafsili();

                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);
                                




                            }
                            else
                            {
                                id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                                // A known code stops on column 2 and consumes Enter. An unknown
                                // code goes back to column 0.
                                if (Class_pelvevio.vojood_darad(id) == true)
                                {
                                  
                                    dg_factor.CurrentRow.Selected = true;
                                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                    dg_factor.BeginEdit(true);
                                    return true;
                                }
                                else
                                {
                                    // Column 0 is made current twice, around the row selection, so
                                    // the code cell is current when BeginEdit reopens it.
                                    dg_factor.CurrentCell = dg_factor.Rows[dg_factor.CurrentCell.RowIndex].Cells[0];

                                    dg_factor.CurrentRow.Selected = true;
                                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                    dg_factor.BeginEdit(true);
                                    return true;
                                }
                              

                            }


                            

                            
                        }
                        // From column 1, Enter jumps to the dg_tedad cell and stops there.
                        if (dg_factor.CurrentCell.ColumnIndex == 1)
                        {
                            dg_factor.CurrentRow.Selected = true;
                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells["dg_tedad"];

                            dg_factor.BeginEdit(true);
                        
                            // تعداد
                            return true;
                        }
                        // The column 2 block first requires a non-zero code. For bargashti it then
                        // compares dg_tedad with frm_sh_factor.rpt, and finally the _pelvevio
                        // settings decide whether frm_nerkh opens and where the caret goes.
                        if (dg_factor.CurrentCell.ColumnIndex == 2)
                        {
                        

                            id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            // A zero code sends the caret back to column 0 with an alert, so
                            // nothing after this can run without a code.
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }

                            #region برگشتی



                            // When bargashti is set, frm_sh_factor.rpt must hold rows. If it is
                            // empty, the key is consumed with an alert and nothing else in this
                            // block runs.
                            if (bargashti == true)
                            {
                                if (frm_sh_factor.rpt.Count > 0)
                                {
                                    decimal tedad = 0;
                                    decimal tt = 0;
                                    decimal acm = 0;
                                    tedad = dg_factor.CurrentRow.Cells["dg_tedad"].Value != null && dg_factor.CurrentRow.Cells["dg_tedad"].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells["dg_tedad"].Value.ToString()) : 0;

                                    #region بررسی مقدار برگشتی با فاکتور فروش

                                    // A dg_tedad of 0, null or DBNull skips the comparison with
                                    // the rows in rpt.
                                    if (tedad != 0)
                                    {
                                        // tt is the sum of tedad over every rpt row with this
                                        // cod_kala, and each of those rows needs tedad set for
                                        // .Value. Example: rows of 3 and 2 give tt 5, so entering
                                        // 6 raises the alert. The message shows tt through
                                        // Convert.ToInt32, which rounds a fractional sum.
                                        tt = frm_sh_factor.rpt.Where(n => n.cod_kala == id).Select(n => n.tedad.Value).Sum();

                                        if (tedad > tt)
                                        {
                                            // The alert ends handling only when some _pelvevio
                                            // entry has not_insert_in_bargashti_by_ctrl_is_true.
                                            // Otherwise it is only a warning, and the entered
                                            // dg_tedad goes on through the steps below.
                                            if (frm_login._pelvevio.Where(n => n.not_insert_in_bargashti_by_ctrl_is_true).Count() > 0)
                                            {
                                                Class_pelvevio.rad_alert("مقداری که در فاکتور فروش به ثبت رسید \n" + Convert.ToInt32(tt).ToString() + " میباشد  و مقدار وارد شده توسط شما " + tedad.ToString() + " میباشد که نباید از حد مجاز بالاتر باشد");
                                                return true;
                                            }
                                            else
                                            {
                                                Class_pelvevio.rad_alert("مقداری که در فاکتور فروش به ثبت رسید " + Convert.ToInt32(tt).ToString() + " میباشد و \n مقدار وارد شده توسط شما " + tedad.ToString() + " میباشد که نباید از حد مجاز بالاتر باشد");

                                            }
                                      
                                        }
                                    }
                                    #endregion


                               

                               

                     

                                    // acm is the price of the first rpt row with this cod_kala, or
                                    // 0 when none match. It fills dg_nerkh only while that cell is
                                    // empty, so a value already entered is kept.
                                    acm = frm_sh_factor.rpt.Where(n => n.cod_kala == id).Select(n => n.price.Value).FirstOrDefault();
                                    if (acm != 0)
                                    {
                                        if (dg_factor.CurrentRow.Cells["dg_nerkh"].Value == null || dg_factor.CurrentRow.Cells["dg_nerkh"].Value == DBNull.Value)
                                        {
                                            dg_factor.CurrentRow.Cells["dg_nerkh"].Value = acm;
                                        }
                                    }

                                }
                                else
                                {
                                    Class_pelvevio.rad_alert("مقداری از فاکتور فروش که انتخاب کرده اید پیدا نشد لطفا شماره فاکتور فروش را به دقت انتخاب کنید");
                                    return true;
                                }

                            }

                            #endregion
                            dg_factor.EndEdit();
                            // contorl_vahed_and_zirvahed runs after the edit is committed and
                            // before the settings checks below.
                            contorl_vahed_and_zirvahed();

                            // اگر جزو کالاهای مالیات خرده فروشی هستند
                            if (frm_login._pelvevio.Where(n=>n.maliyatsadugh).Count()>0)
                            {

                                // When any _pelvevio entry has maliyatsadugh, column 2 is
                                // multiplied by the moshakhasat of a tbl_tafsil_end record for
                                // this.id, and the result goes into dg_des_record formatted as N0.
                                // Example: column 2 = 3 and moshakhasat "250" give "750". With no
                                // record that has a non-empty moshakhasat, cnt is 0 and the cell
                                // is left alone. A moshakhasat that is not numeric makes
                                // Convert.ToDecimal throw.
                                decimal tedad = dg_factor.CurrentRow.Cells[2].Value != DBNull.Value && dg_factor.CurrentRow.Cells[2].Value != null? decimal.Parse(dg_factor.CurrentRow.Cells[2].Value.ToString()) : 0;
                           
                             
                                decimal cnt = !db.tbl_tafsil_end.Any(n =>n.id_tbl_sale_mali_FK==n.id_tbl_sale_mali_FK &&  n.id_tbl_tafsil_FK == this.id && n.moshakhasat != string.Empty) ? 0 :
                              
                                Convert.ToDecimal(db.tbl_tafsil_end.Where(n => n.id_tbl_sale_mali_FK == n.id_tbl_sale_mali_FK && n.id_tbl_tafsil_FK == this.id && n.moshakhasat != string.Empty).FirstOrDefault().moshakhasat);

                                if (cnt != 0)
                                {
                           

                              
                                    dg_factor.CurrentRow.Cells["dg_des_record"].Value = (tedad*cnt).ToString("N0");



                                }


                            }



                            #region در صورتی که کالای انتخاب شده، بازوبند یا سایر جوز فروشی باشید 
                            // Only the first _pelvevio entry is consulted here. With
                            // not_show_tedad_joz set, only noe_faktor 21 or 0 goes through the
                            // column 4 step. Any other noe_faktor stops on column 2.
                            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz)
                            {
                                if (noe_faktor ==  21 || noe_faktor == 0)
                                {
                                    // An empty or "0" column 4 is filled from frm_nerkh when
                                    // show_nerkh_in_factor is false. Otherwise the caret is sent
                                    // back to let the user type it. A column 4 that already has a
                                    // value only recalculates the row and consumes Enter.
                                    if (dg_factor.CurrentRow.Cells[4].Value == null || dg_factor.CurrentRow.Cells[4].Value.ToString() == "0")
                                    {
                                        if (frm_login._pelvevio.FirstOrDefault().show_nerkh_in_factor == false)
                                        {
                                            // frm_nerkh receives the item through its static id
                                            // and returns its choice through its static nerkh,
                                            // which is written into dg_nerkh. The row is
                                            // recalculated here only when dastresi_riali is false.
                                            frm_nerkh.id = id;
                                            new frm_nerkh().ShowDialog();
                                            dg_factor.CurrentRow.Cells["dg_nerkh"].Value = frm_nerkh.nerkh;

                                            if (dastresi_riali==false)   CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);


                                        }
                                        else
                                        {
                                            // On this path the first entry's not_show_tedad_joz is
                                            // already known to be set, so this test sends the
                                            // caret to column 2.
                                            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz == true)
                                            {

                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                                dg_factor.BeginEdit(true);
                                                return true;

                                            }
                                            else
                                            {
                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                                                dg_factor.BeginEdit(true);
                                                return true;

                                            }
                                        }


                                        // Whether frm_nerkh returned 0 or not, the caret ends on
                                        // column 4 and Enter is consumed.
                                        if (frm_nerkh.nerkh == 0)
                                        {
                                          
                                            dg_factor.CurrentRow.Selected = true;
                                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                            dg_factor.BeginEdit(true);
                                            return true;
                                        }

                                    
                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                                        return true;
                                    }



                                }
                                else
                                {
                                    dg_factor.CurrentRow.Selected = true;
                                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                    dg_factor.BeginEdit(true);
                                    return true;
                                }

                            }
                            #endregion

                            // Without not_show_tedad_joz on the first entry, the caret moves to
                            // column 3 without returning. The column 3 block below then runs at
                            // once and decides whether the caret stays there.
                            dg_factor.CurrentRow.Selected = true;
                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                            dg_factor.BeginEdit(true);
                        }
                        // The column 3 rules apply only when no _pelvevio entry has
                        // not_show_tedad_joz and noe_faktor is 21 or 0. For every other case, only
                        // the null check of column 4 at the end of this block applies.
                        if (dg_factor.CurrentCell.ColumnIndex == 3)
                        {
                            if (frm_login._pelvevio.Where(n => n.not_show_tedad_joz).Count() == 0)
                            {
                                if (noe_faktor == 21 ||  noe_faktor  == 0)
                                {
                                    // An empty or "0" column 4 either opens frm_nerkh or sends the
                                    // caret to another cell. In every outcome the key is consumed.
                                    if (dg_factor.CurrentRow.Cells[4].Value == null || dg_factor.CurrentRow.Cells[4].Value.ToString() == "0")
                                    {
                                        if (frm_login._pelvevio.FirstOrDefault().show_nerkh_in_factor == false)
                                        {
                                            frm_nerkh.id = id;
                                            new frm_nerkh().ShowDialog();
                                            dg_factor.CurrentRow.Cells["dg_nerkh"].Value = frm_nerkh.nerkh;
                                        }
                                        else
                                        {
                                            // This branch is reached only when no entry has
                                            // not_show_tedad_joz, so the first entry's flag is
                                            // false and the caret stops on column 3.
                                            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz == true)
                                            {
                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                                dg_factor.BeginEdit(true);
                                                return true;

                                            }
                                            else
                                            {
                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                                                dg_factor.BeginEdit(true);
                                                return true;
                                            }
                                        }


                                        if (frm_nerkh.nerkh == 0)
                                        {
                                            dg_factor.CurrentRow.Selected = true;
                                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                            dg_factor.BeginEdit(true);
                                            return true;
                                        }

                                        // نرخ
                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                                    // With column 4 filled, a visible column 3 keeps the caret
                                    // here for editing and consumes Enter. A hidden column 3 is
                                    // skipped: the row is recalculated and column 4 is opened.
                                    if (dg_factor.CurrentRow.Cells[3].Visible == true)
                                    {
                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                                }
                            }
                            // Outside the noe_faktor 21 or 0 rules, a null column 4 sends the
                            // caret there. Otherwise the key reaches the Tab queued at the end.
                            if (dg_factor.CurrentRow.Cells[4].Value == null)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                dg_factor.BeginEdit(true);
                                return true;
                            }




                        }
                        // Column 4 needs a code and a non-zero column 2 or column 3. It
                        // recalculates the row and calls CalculateAll, shows any yi warning, and
                        // then requires a non-zero column 4 before moving to dg_mab_takh.
                        if (dg_factor.CurrentCell.ColumnIndex == 4)
                        {
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }
                            // When any _pelvevio entry has hash_data, dg_maliyat is refreshed from
                            // the first tbl_tafsil_end record from GetAll with this id. A null
                            // maliyat leaves the cell unchanged.
                            if (frm_login._pelvevio.Any(n => n.hash_data != null))
                            {
                                decimal? maliyat = Classic.Result.GetAll.GetAll.tbl_tafsil_end(true).FirstOrDefault(n => n.id_tbl_tafsil_FK == id).maliyat;
                                if (maliyat.HasValue)
                                {
                                    dg_factor.CurrentRow.Cells["dg_maliyat"].Value = maliyat;
                                }
                            }
                            // The row is rejected only when column 2 and column 3 are both null or
                            // "0". One of them is enough: column 2 = 0 with column 3 = 5 passes.
                            if ((dg_factor.CurrentRow.Cells[2].Value == null || dg_factor.CurrentRow.Cells[2].Value.ToString() == "0") && (dg_factor.CurrentRow.Cells[3].Value == null || dg_factor.CurrentRow.Cells[3].Value.ToString() == "0"))
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("حتما یا تعداد یا تعداد جز باید عددی وارد شود در غیر اینصورت اشتباه است");
                                return true;
                            }

                            // nerkh is 0 for a null, DBNull or blank column 4. It is read here but
                            // tested only after the yi warnings, so those warnings can appear
                            // before the alert about column 4.
                            decimal nerkh = dg_factor.CurrentRow.Cells[4].Value != null && dg_factor.CurrentRow.Cells[4].Value != DBNull.Value && !string.IsNullOrWhiteSpace(dg_factor.CurrentRow.Cells[4].Value.ToString()) && !string.IsNullOrEmpty(dg_factor.CurrentRow.Cells[4].Value.ToString()) ? decimal.Parse(dg_factor.CurrentRow.Cells[4].Value.ToString()) : 0;
                            dg_factor.EndEdit();
                            // EndEdit is called before and after the row recalculation, so
                            // CalculateAll works from committed values.
                            CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                            dg_factor.EndEdit();
                            CalculateAll();
                            // The check runs when contorl_anbar is set or any _pelvevio entry has
                            // tolidi, and only for noe_faktor 21 and above with dg_tedad set. yi
                            // is mandeh_tedadi_kala_ta_date for txt_date_factor and id, minus
                            // dg_tedad. Example: 10 minus 12 gives -2 and raises the negative
                            // alert, and the alert text depends on contorl_anbar. These are alerts
                            // only: none of them consumes Enter.
                            if (contorl_anbar==true|| frm_login._pelvevio.Where(n => n.tolidi).Count() > 0)
                            {


                                if (noe_faktor >= 21)
                                {
                                    if (dg_factor.CurrentRow.Cells["dg_tedad"].Value != null)
                                    {
                                        decimal tedad = decimal.Parse(dg_factor.CurrentRow.Cells["dg_tedad"].Value.ToString());
                                        decimal yi = Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_date_factor.Text, id) - tedad;
                                        if (yi == 0)
                                        {
                                            Class_pelvevio.rad_alert("مانده سرفصل " + id.ToString() + "با احتساب تعداد وارد شده در این تاریخ صفر میشود");

                                        }
                                        else if (yi < 0)
                                        {
                                            if(contorl_anbar)
                                            {

                                                Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده " + Class_pelvevio.seh_noghteh(yi) + "میشود \nبه دلیل تنظیمات سیستم شما که مانع از ثبت منفی میشود  مقدار وارده را تصحیح نمائید تا اجازه ثبت فاکتور را سیستم بدهد");
                                            }
                                            else
                                            {
                                                Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده " + Class_pelvevio.seh_noghteh(yi) + "میشود که اگر کد مربوطه جزو مواد اولیه باشد باعث میشود متوسط خرید شما خراب شود لطفا دقت لازم را در خصوص ثبت انجام دهید");
                                            }
                                           
                                        }

                                   
                                    }
                                }
                            }
                            // A zero nerkh sends the caret back to column 4 with an alert, so the
                            // row never moves to dg_mab_takh without a value there.
                            if (nerkh == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا نرخ کالا را وارد نمائید");
                                return true;
                            }


                            // The row is recalculated again after the nerkh check. The caret then
                            // moves to dg_mab_takh and Enter is consumed.
                            CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);


                            dg_factor.CurrentRow.Selected = true;
                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells["dg_mab_takh"];

                            dg_factor.BeginEdit(true);
                            return true;
                        }
                        // Column 5 works backwards. When column 2 and column 5 are both non-zero,
                        // dg_nerkh becomes column 5 divided by zirvahed and then by column 2.
                        // Example: 120000 / 12 / 2 = 5000. No return follows, so the Tab queued at
                        // the end moves the caret on.
                        if (dg_factor.CurrentCell.ColumnIndex == 5)
                        {
                            dg_factor.EndEdit();
                            // مبلغ
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }
                            // Column 2 at "0" together with a null column 3 is rejected, and the
                            // caret returns to column 2.
                            if (dg_factor.CurrentRow.Cells[2].Value.ToString() == "0" && dg_factor.CurrentRow.Cells[3].Value == null)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("حتما یا تعداد یا تعداد جز باید عددی وارد شود در غیر اینصورت اشتباه است");
                                return true;
                            }
                            decimal tedad = dg_factor.CurrentRow.Cells[2].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[2].Value.ToString()) : 0;

                            if (tedad != 0)
                            {
                                dg_factor.EndEdit();
                                decimal mablagh = dg_factor.CurrentRow.Cells[5].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[5].Value.ToString()) : 0;
                                if (mablagh != 0)
                                {

                                    // zirvahed comes from select_tbl_tafsili_end_by_id and falls
                                    // back to 1 when it is null. A zirvahed of 0 makes the decimal
                                    // division throw.
                                    decimal zirvahed = Class_pelvevio.select_tbl_tafsili_end_by_id(id).zirvahed ?? 1;
                                    // The result is stored as the text of a double, not as a
                                    // decimal.
                                    dg_factor.CurrentRow.Cells["dg_nerkh"].Value = Convert.ToDouble(mablagh / zirvahed / tedad).ToString();
                                }

                            }
                        }
                        // A null dg_mablagh is set to 0 first. The test below then sees a non-null
                        // value, so the caret moves to column 8 and Enter is consumed.
                        if (dg_factor.CurrentCell.ColumnIndex == 6)
                        {
                            if (dg_factor.CurrentRow.Cells["dg_mablagh"].Value == null)
                            {
                                dg_factor.CurrentRow.Cells["dg_mablagh"].Value = 0;
                            }
                            if (dg_factor.CurrentRow.Cells["dg_mablagh"].Value.ToString() != "0" || dg_factor.CurrentRow.Cells["dg_mablagh"].Value != null)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[8];

                                dg_factor.BeginEdit(true);
                                return true;
                            }
                            else
                            {
                                dg_factor.EndEdit();
                                CalculateAll();
                                CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                            }


                        }
                        // Columns 7 and 8 share this step: a code is required, sum_takhfif_satri
                        // runs when dg_mab_takh is non-zero, and then the row is recalculated. No
                        // return follows, so a column 8 cell also goes through the next block.
                        if (dg_factor.CurrentCell.ColumnIndex == 7 || dg_factor.CurrentCell.ColumnIndex == 8)
                        {
                            dg_factor.EndEdit();
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }
                            if (dg_factor.CurrentRow.Cells["dg_mab_takh"].Value != null && dg_factor.CurrentRow.Cells["dg_mab_takh"].Value.ToString() != "0")
                            {
                                sum_takhfif_satri();

                            }
                            CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                            dg_factor.EndEdit();

                        }






                        // When anbar is set, column 8 leads to column 10 and Enter is consumed.
                        // Without anbar, the Tab queued at the end moves the caret on.
                        if (dg_factor.CurrentCell.ColumnIndex == 8)
                        {
                            //مالیات

                            if (anbar == true)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[10];
                                dg_factor.BeginEdit(true);
                                return true;
                            }
                        }
                        // With anbar set, an empty or "0" column 10 opens frm_search_anbar and
                        // takes its static id. For noe_faktor 21 and above with dg_tedad set, yi
                        // is mandeh_tedadi_kala_ta_date_by_anbar for that column 10 value minus
                        // dg_tedad. The alerts match those of column 4, and none of them consumes
                        // Enter.
                        if (dg_factor.CurrentCell.ColumnIndex == 10)
                        {
                            if (anbar == true)
                            {
                                if (dg_factor.CurrentRow.Cells[10].Value == null || dg_factor.CurrentRow.Cells[10].Value.ToString() == "0")
                                {
                                    new frm_search_anbar().ShowDialog();
                                    dg_factor.CurrentRow.Cells[10].Value = frm_search_anbar.id;
                                    dg_factor.EndEdit();

                                    if (noe_faktor >= 21)
                                    {
                                        if (dg_factor.CurrentRow.Cells["dg_tedad"].Value != null)
                                        {
                                            decimal anbar_code = dg_factor.CurrentRow.Cells[10].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[10].Value.ToString()) : 0;
                                            decimal tedad = decimal.Parse(dg_factor.CurrentRow.Cells["dg_tedad"].Value.ToString());
                                            decimal yi = Class_pelvevio.mandeh_tedadi_kala_ta_date_by_anbar(txt_date_factor.Text, id, anbar_code) - tedad;
                                            if (yi == 0)
                                            {
                                                Class_pelvevio.rad_alert("مانده سرفصل " + id.ToString() + "با احتساب تعداد وارد شده در این تاریخ با توجه به انبار انتخاب شده صفر میشود");

                                            }
                                            else if (yi < 0)
                                            {
                                                if (contorl_anbar)
                                                {
                                                    Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده و  با توجه به انبار انتخاب شده  " + Class_pelvevio.seh_noghteh(yi) + "میشود \nبه دلیل تنظیمات سیستم شما که مانع از ثبت منفی میشود  مقدار وارده را تصحیح نمائید تا اجازه ثبت فاکتور را سیستم بدهد");
                                                }
                                                else
                                                {
                                                    Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده و  با توجه به انبار انتخاب شده  " + Class_pelvevio.seh_noghteh(yi) + "میشود که اگر کد مربوطه جزو مواد اولیه باشد باعث میشود متوسط خرید شما خراب شود لطفا دقت لازم را در خصوص ثبت انجام دهید");
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // With anbar set, an empty column 10 is filled through frm_search_anbar.
                        // If column 10 is still 0, the caret goes back to column 9 and Enter is
                        // consumed. After that, the row totals and CalculateAll are refreshed.
                        if (dg_factor.CurrentCell.ColumnIndex == 9)
                        {
                            if (anbar == true)
                            {
                                if (dg_factor.CurrentRow.Cells[10].Value == null || dg_factor.CurrentRow.Cells[10].Value.ToString() == "0")
                                {
                                    new frm_search_anbar().ShowDialog();
                                    dg_factor.CurrentRow.Cells[10].Value = frm_search_anbar.id;
                                }
                                // The (decimal) cast unboxes the cell value, so the comparison
                                // works only when column 10 holds a decimal.
                                if ((decimal)dg_factor.CurrentRow.Cells[10].Value == 0)
                                {
                                    dg_factor.CurrentRow.Selected = true;
                                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[9];
                                    dg_factor.BeginEdit(true);
                                    return true;
                                }
                            }
                            // Unlike the other CalculateRowTotal calls, this one tests
                            // lbl_zirvahed.Text against string.Empty without Trim, and passes 0
                            // instead of id.
                            CalculateRowTotal((lbl_zirvahed.Text != string.Empty ? decimal.Parse(lbl_zirvahed.Text) : 1), 0);



                            if (dg_factor.CurrentRow.Cells["dg_mab_takh"].Value != null && dg_factor.CurrentRow.Cells["dg_mab_takh"].Value.ToString() != "0")
                            {
                                sum_takhfif_satri();

                            }
                            CalculateAll();
                        }

                    }



                    else
                    {

                        // In every row, cells 0 to 9, and cell 10 when anbar is set, have DBNull
                        // replaced by 0. The later checks compare ToString() with "0" or pass it
                        // to decimal.Parse. The text of DBNull is empty, which decimal.Parse
                        // rejects, while 0 passes both. Null values are not touched.
                        if (is_edit == true)
                        {
                            for (int i = 0; i < dg_factor.Rows.Count; i++)
                            {


                                if (dg_factor.Rows[i].Cells[0].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[0].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[1].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[1].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[2].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[2].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[3].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[3].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[4].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[4].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[5].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[5].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[6].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[6].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[7].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[7].Value = 0;
                                }
                                if (dg_factor.Rows[i].Cells[8].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[8].Value = 0;
                                }

                                if (dg_factor.Rows[i].Cells[9].Value == DBNull.Value)
                                {
                                    dg_factor.Rows[i].Cells[9].Value = 0;
                                }

                                if (anbar == true)
                                {
                                    if (dg_factor.Rows[i].Cells[10].Value == DBNull.Value)
                                    {
                                        dg_factor.Rows[i].Cells[10].Value = 0;
                                    }
                                }








                            }
                        }


                        // In edit mode, column 0 resolves the code like the path above, and for a
                        // known code it also fills lbl_mot_kharid and lbl_akharin_kharid before
                        // moving to column 2.
                        if (dg_factor.CurrentCell.ColumnIndex == 0)
                        {
                            dg_factor.EndEdit();

                            id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;

                            // A zero code only opens select_id_tafsili here. The vojood_darad
                            // checks further down then decide where the caret goes.
                            if (id == 0)
                            {

                                select_id_tafsili();

                                dg_factor.EndEdit();
                            }

                            else
                            {



                                dg_factor.EndEdit();

                                // A cell whose text is shorter than 8 characters is searched by
                                // number. The result fills the code and the name; a number that
                                // is not found leaves code 0, which goes back to the code cell.
                                if (dg_factor.CurrentRow.Cells[0].Value.ToString().Length < 8)
                                {

                                    // The length test above keeps this value under 8 characters,
                                    // which is well within the range of Convert.ToInt32.
                                    barcode = Convert.ToInt32(id);

                                    class_report.rpt_search dd = Class_pelvevio.search_filtering_by_adad(barcode, true).FirstOrDefault() ?? new class_report.rpt_search { id_tbl_tafsil = 0, name = "" };
                                    dg_factor.CurrentRow.Cells[0].Value = dd.id_tbl_tafsil;

                                    dg_factor.CurrentRow.Cells["dg_name_tbl_tafsili_Fk"].Value = dd.name;

                                    dg_factor.CurrentRow.Cells[0].Value = dd.id_tbl_tafsil;

                                    dg_factor.CurrentRow.Cells["dg_name_tbl_tafsili_Fk"].Value = dd.name;
                                    

                                }
                                else
                                {
                                    // Values of 8 or more characters are not searched. They must
                                    // already be a code known to vojood_darad, or the caret goes
                                    // back to column 0.
                                    id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                                    if (Class_pelvevio.vojood_darad(id) == false)
                                    {


                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                             
                                }
                            }

                            dg_factor.EndEdit();
                            id = dg_factor.CurrentRow.Cells[0].Value != null && dg_factor.CurrentRow.Cells[0].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            // For a known code, lbl_mot_kharid shows
                            // mab_motevaset_har_sarfasl_ta_tarikh_new passed through
                            // Convert.ToInt64 when the first _pelvevio entry has miyangin_mozon.
                            // Otherwise it shows the seh_noghteh text of
                            // mab_motevaset_har_sarfasl_ta_tarikh. Both are computed for
                            // txt_date_factor. The caret then moves to column 2.
                            if (Class_pelvevio.vojood_darad(id) == true)
                            {
                                if (frm_login._pelvevio.FirstOrDefault().miyangin_mozon)
                                {
                                    lbl_mot_kharid.Text = Convert.ToInt64(class_report.mab_motevaset_har_sarfasl_ta_tarikh_new(txt_date_factor.Text, id)).ToString();
                                }
                                else
                                {
                                    lbl_mot_kharid.Text = Class_pelvevio.seh_noghteh(class_report.mab_motevaset_har_sarfasl_ta_tarikh(txt_date_factor.Text, id));
                                }


                                // lbl_akharin_kharid shows the seh_noghteh text of
                                // mandeh_akharin_harcod for the same id.
                                lbl_akharin_kharid.Text = Class_pelvevio.seh_noghteh(class_report.mandeh_akharin_harcod(id));




                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);


                                return true;
                            }
                            // An unknown code sends the caret back to column 0 of the same row and
                            // consumes Enter.
                            if (Class_pelvevio.vojood_darad(id) == false)
                            {
                                dg_factor.CurrentCell = dg_factor.Rows[dg_factor.CurrentCell.RowIndex].Cells[0];

                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];
                                dg_factor.BeginEdit(true);
                                return true;
                            }
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id != 0)
                            {

                                // If select_detial_factor_by_id returns false, handling ends with
                                // Enter consumed. A zero id calls select_id_tafsili instead.
                                if (!select_detial_factor_by_id(id))
                                {
                                    return true;
                                }
                            }



                            else
                            {
                                select_id_tafsili();
                            }

                        }
                        // Column 1 in edit mode also jumps straight to dg_tedad.
                        if (dg_factor.CurrentCell.ColumnIndex == 1)
                        {
                            dg_factor.CurrentRow.Selected = true;
                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells["dg_tedad"];
                          
                            dg_factor.BeginEdit(true);
                            // تعداد
                            return true;
                        }
                        // Column 2 in edit mode follows the same steps as when is_edit is false,
                        // except that the maliyatsadugh step is left out.
                        if (dg_factor.CurrentCell.ColumnIndex == 2)
                        {

                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }

                            #region برگشتی
                            // The bargashti checks against frm_sh_factor.rpt are the same as in
                            // the path above, including the rounded tt in the alert and the
                            // setting that makes it blocking.
                            if (bargashti == true)
                            {
                                if (frm_sh_factor.rpt.Count > 0)
                                {
                                    decimal tedad = 0;
                                    decimal tt = 0;
                                    decimal acm = 0;
                                    tedad = dg_factor.CurrentRow.Cells["dg_tedad"].Value != null && dg_factor.CurrentRow.Cells["dg_tedad"].Value != DBNull.Value ? decimal.Parse(dg_factor.CurrentRow.Cells["dg_tedad"].Value.ToString()) : 0;
                                    if (tedad != 0)
                                    {
                                        tt = frm_sh_factor.rpt.Where(n => n.cod_kala == id).Select(n => n.tedad.Value).Sum();
                                        if (tedad > tt)
                                        {
                                            if (frm_login._pelvevio.Where(n => n.not_insert_in_bargashti_by_ctrl_is_true).Count() > 0)
                                            {
                                                Class_pelvevio.rad_alert("مقداری که در فاکتور فروش به ثبت رسید \n" + Convert.ToInt32(tt).ToString() + " میباشد  و مقدار وارد شده توسط شما " + tedad.ToString() + " میباشد که نباید از حد مجاز بالاتر باشد");
                                                return true;
                                            }
                                            else
                                            {
                                                Class_pelvevio.rad_alert("مقداری که در فاکتور فروش به ثبت رسید " + Convert.ToInt32(tt).ToString() + " میباشد و \n مقدار وارد شده توسط شما " + tedad.ToString() + " میباشد که نباید از حد مجاز بالاتر باشد");
                                            }

                                        }
                                    }



                                    acm = frm_sh_factor.rpt.Where(n => n.cod_kala == id).Select(n => n.price.Value).FirstOrDefault();
                                    if (acm != 0)
                                    {
                                        if (dg_factor.CurrentRow.Cells["dg_nerkh"].Value == null || dg_factor.CurrentRow.Cells["dg_nerkh"].Value == DBNull.Value)
                                        {
                                            dg_factor.CurrentRow.Cells["dg_nerkh"].Value = acm;
                                        }
                                    }

                                }
                                else
                                {
                                    Class_pelvevio.rad_alert("مقداری از فاکتور فروش که انتخاب کرده اید پیدا نشد لطفا شماره فاکتور فروش را به دقت انتخاب کنید");
                                    return true;
                                }
                            
                            }

                            #endregion


                            #region در صورتی که کالای انتخاب شده  بازوبند و سایر جوز فروشی باشید 
                            dg_factor.EndEdit();
                            contorl_vahed_and_zirvahed();


                            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz)
                            {
                                if (noe_faktor == 21 || noe_faktor == 0)
                                {
                                 

                                    if (dg_factor.CurrentRow.Cells[4].Value == null || dg_factor.CurrentRow.Cells[4].Value.ToString() =="0")
                                    {


                                        // After frm_nerkh, the caret goes straight to column 4,
                                        // without the frm_nerkh.nerkh test used when is_edit is
                                        // false.
                                        if (frm_login._pelvevio.FirstOrDefault().show_nerkh_in_factor == false)
                                        {
                                            frm_nerkh.id = id;
                                            new frm_nerkh().ShowDialog();
                                            dg_factor.CurrentRow.Cells["dg_nerkh"].Value = frm_nerkh.nerkh;

                                            if (dastresi_riali == false) CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                                        


                                        }
                                        else
                                        {
                                            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz == true)
                                            {
                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                                dg_factor.BeginEdit(true);
                                                return true;

                                            }

                                            else
                                            {


                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                                                dg_factor.BeginEdit(true);

                                                return true;
                                            }


                                        }

                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        //توابع جمع زده میشود
                                      
                                        CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                                        return true;
                                    }




                            
                                }
                                else
                                {
                                    dg_factor.CurrentRow.Selected = true;
                                    dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                    dg_factor.BeginEdit(true);
                                    return true;
                                }

                            }
                            #endregion



                            // The caret moves to column 3 without returning, so the column 3 block
                            // runs next in the same key press.
                            dg_factor.CurrentRow.Selected = true;
                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                            dg_factor.BeginEdit(true);

                         

                        }
                        // The column 3 rules match the ones used when is_edit is false.
                        if (dg_factor.CurrentCell.ColumnIndex == 3)
                        {
                            if (frm_login._pelvevio.Where(n => n.not_show_tedad_joz).Count() == 0)
                            {
                                if (noe_faktor == 21||noe_faktor==0)
                                {
                                    if (dg_factor.CurrentRow.Cells[4].Value == null || dg_factor.CurrentRow.Cells[4].Value.ToString() == "0")
                                    {
                                         
                                        if (frm_login._pelvevio.FirstOrDefault().show_nerkh_in_factor == false)
                                        {
                                            frm_nerkh.id = id;
                                            new frm_nerkh().ShowDialog();
                                            dg_factor.CurrentRow.Cells["dg_nerkh"].Value = frm_nerkh.nerkh;
                                        }
                                        else
                                        {
                                            if (frm_login._pelvevio.FirstOrDefault().not_show_tedad_joz == true)
                                            {
                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                                dg_factor.BeginEdit(true);
                                                return true;

                                            }

                                            else
                                            {


                                                dg_factor.CurrentRow.Selected = true;
                                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                                                dg_factor.BeginEdit(true);

                                                return true;
                                            }


                                        }

                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }


                                    if (dg_factor.CurrentRow.Cells[3].Visible == true)
                                    {
                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[3];

                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }
                                    else
                                    {
                                        CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                                        dg_factor.CurrentRow.Selected = true;
                                        dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];
                                      
                                        dg_factor.BeginEdit(true);
                                        return true;
                                    }




                             
                                }

                            }
                            if (dg_factor.CurrentRow.Cells[4].Value == null)
                            {

                              

                                // نرخ
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                dg_factor.BeginEdit(true);
                                return true;
                            }


                           





                        }
                        // Column 4 in edit mode skips the hash_data refresh of dg_maliyat. It
                        // calls neither EndEdit nor CalculateAll before the yi warnings, and it
                        // recalculates the row only after the nerkh check.
                        if (dg_factor.CurrentCell.ColumnIndex == 4)
                        {
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }
                            // As above, the row is rejected only when column 2 and column 3 are
                            // both null or "0".
                            if ((dg_factor.CurrentRow.Cells[2].Value == null || dg_factor.CurrentRow.Cells[2].Value.ToString()== "0") && (dg_factor.CurrentRow.Cells[3].Value == null || dg_factor.CurrentRow.Cells[3].Value.ToString() == "0"))
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("حتما یا تعداد یا تعداد جز باید عددی وارد شود در غیر اینصورت اشتباه است");
                                return true;
                            }

                            decimal nerkh = dg_factor.CurrentRow.Cells[4].Value != null && dg_factor.CurrentRow.Cells[4].Value != DBNull.Value && !string.IsNullOrWhiteSpace(dg_factor.CurrentRow.Cells[4].Value.ToString()) && !string.IsNullOrEmpty(dg_factor.CurrentRow.Cells[4].Value.ToString()) ? decimal.Parse(dg_factor.CurrentRow.Cells[4].Value.ToString()) : 0;

                            // The yi warnings here read mandeh_tedadi_kala_ta_date in the same way
                            // as the path above. They are alerts only and do not consume Enter.
                            if (contorl_anbar == true || frm_login._pelvevio.Where(n => n.tolidi).Count() > 0)
                            {
                            
                            
                                if (noe_faktor >= 21)
                                {
                                    if (dg_factor.CurrentRow.Cells["dg_tedad"].Value != null)
                                    {
                                        decimal tedad = decimal.Parse(dg_factor.CurrentRow.Cells["dg_tedad"].Value.ToString());
                                        decimal yi = Class_pelvevio.mandeh_tedadi_kala_ta_date(txt_date_factor.Text, id) - tedad;
                                            if (yi == 0)
                                        {
                                            Class_pelvevio.rad_alert("مانده سرفصل " + id.ToString() + "با احتساب تعداد وارد شده در این تاریخ صفر میشود");
                                          
                                        }
                                        else if (yi < 0)
                                        {
                                            if (contorl_anbar == true)
                                            {
                                                Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده " + Class_pelvevio.seh_noghteh(yi) + "میشود \nبه دلیل تنظیمات سیستم شما که مانع از ثبت منفی میشود  مقدار وارده را تصحیح نمائید تا اجازه ثبت فاکتور را سیستم بدهد");
                                            }
                                            else
                                            {
                                                Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده " + Class_pelvevio.seh_noghteh(yi) + "میشود که اگر کد مربوطه جزو مواد اولیه باشد باعث میشود متوسط خرید شما خراب شود لطفا دقت لازم را در خصوص ثبت انجام دهید");

                                            }
                                        }

                     
                                    }
                                }
                            }
                            if (nerkh == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[4];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا نرخ کالا را وارد نمائید");
                                return true;
                            }


                            CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);



                            dg_factor.CurrentRow.Selected = true;
                            dg_factor.CurrentCell = dg_factor.CurrentRow.Cells["dg_mab_takh"];


                            // Column 4 is rewritten as a decimal parsed from its own text after
                            // dg_mab_takh has become current. The cell then holds a decimal
                            // whatever type the edit left in it.
                            dg_factor.CurrentRow.Cells[4].Value = Convert.ToDecimal(dg_factor.CurrentRow.Cells[4].Value.ToString());
                            dg_factor.BeginEdit(true);
                            return true;
                        }
                        // Column 5 in edit mode works out dg_nerkh the same way, but zirvahed
                        // comes from select_zirvahed(id), with no fallback to 1.
                        if (dg_factor.CurrentCell.ColumnIndex == 5)
                        {
                            dg_factor.EndEdit();
                            // مبلغ
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[0];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("لطفا کد کالا را انتخاب نمائید");
                                return true;
                            }
                            if (dg_factor.CurrentRow.Cells[2].Value.ToString() == "0" && dg_factor.CurrentRow.Cells[3].Value == null)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[2];

                                dg_factor.BeginEdit(true);
                                Class_pelvevio.rad_alert("حتما یا تعداد یا تعداد جز باید عددی وارد شود در غیر اینصورت اشتباه است");
                                return true;
                            }
                            decimal tedad = dg_factor.CurrentRow.Cells[2].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[2].Value.ToString()) : 0;

                            if (tedad != 0)
                            {
                                dg_factor.EndEdit();
                                decimal mablagh = dg_factor.CurrentRow.Cells[5].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[5].Value.ToString()) : 0;
                                if (mablagh != 0)
                                {

                                    decimal zirvahed = Class_pelvevio.select_zirvahed(id);
                                    dg_factor.CurrentRow.Cells["dg_nerkh"].Value = Convert.ToDouble(mablagh / zirvahed / tedad).ToString();
                                }

                            }
                        }
                        // Here dg_mablagh is not set to 0 first. A non-null value moves the caret
                        // to column 8 and consumes Enter.
                        if (dg_factor.CurrentCell.ColumnIndex == 6)
                        {
                            if (dg_factor.CurrentRow.Cells["dg_mablagh"].Value.ToString() != "0" || dg_factor.CurrentRow.Cells["dg_mablagh"].Value != null)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[8];

                                dg_factor.BeginEdit(true);
                                return true;
                            }
                            else
                            {
                                dg_factor.EndEdit();
                                CalculateAll();
                                CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                                CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                            }


                        }
                        // Only column 7 is handled here, since column 8 has its own block below. A
                        // missing code shows a MessageBox and returns false, so Enter is not
                        // consumed and normal processing continues. Otherwise sum_takhfif_satri
                        // runs when column 6 is non-zero, and CalculateAll refreshes the totals.
                        if (dg_factor.CurrentCell.ColumnIndex == 7)
                        {
                            dg_factor.EndEdit();
                            id = dg_factor.CurrentRow.Cells[0].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[0].Value.ToString()) : 0;
                            if (id == 0)
                            {
                                MessageBox.Show("لطفا کد کالا را انتخاب نمائید");
                                return false;
                            }
                            CalculateRowTotal((lbl_zirvahed.Text.Trim().Length > 0 ? decimal.Parse(lbl_zirvahed.Text) : 1), id);
                            if (dg_factor.CurrentRow.Cells[6].Value != null && dg_factor.CurrentRow.Cells[6].Value.ToString() != "0")
                            {
                                sum_takhfif_satri();

                            }
                            dg_factor.EndEdit();
                            CalculateAll();

                        }






                        // When anbar is set, column 8 leads to column 10 and Enter is consumed.
                        if (dg_factor.CurrentCell.ColumnIndex == 8)
                        {
                            //مالیات

                            if (anbar == true)
                            {
                                dg_factor.CurrentRow.Selected = true;
                                dg_factor.CurrentCell = dg_factor.CurrentRow.Cells[10];
                                dg_factor.BeginEdit(true);
                                return true;

                            }

              
                        }
                        // An empty or "0" column 10 opens frm_search_anbar. Unlike the path above,
                        // the yi warning for the chosen column 10 value runs only when
                        // contorl_anbar is set or some _pelvevio entry has tolidi.
                        if (dg_factor.CurrentCell.ColumnIndex == 10)
                        {
                            if (anbar == true)
                            {
                                if (dg_factor.CurrentRow.Cells[10].Value == null || dg_factor.CurrentRow.Cells[10].Value.ToString() == "0")
                                {
                                    new frm_search_anbar().ShowDialog();
                                    dg_factor.CurrentRow.Cells[10].Value = frm_search_anbar.id;

                                    if (contorl_anbar || frm_login._pelvevio.Where(n => n.tolidi).Count() > 0)
                                    {
                                        dg_factor.EndEdit();
                                        if (noe_faktor >= 21)
                                        {
                                            if (dg_factor.CurrentRow.Cells["dg_tedad"].Value != null)
                                            {
                                                decimal anbar_code = dg_factor.CurrentRow.Cells[10].Value != null ? decimal.Parse(dg_factor.CurrentRow.Cells[10].Value.ToString()) : 0;
                                                decimal tedad = decimal.Parse(dg_factor.CurrentRow.Cells["dg_tedad"].Value.ToString());
                                                decimal yi = Class_pelvevio.mandeh_tedadi_kala_ta_date_by_anbar(txt_date_factor.Text, id, anbar_code) - tedad;
                                                if (yi == 0)
                                                {
                                                    Class_pelvevio.rad_alert("مانده سرفصل " + id.ToString() + "با احتساب تعداد وارد شده در این تاریخ با توجه به انبار انتخاب شده صفر میشود");

                                                }
                                                else if (yi < 0)
                                                {
                                                    if (contorl_anbar)
                                                    {
                                                        Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده و  با توجه به انبار انتخاب شده  " + Class_pelvevio.seh_noghteh(yi) + "میشود \nبه دلیل تنظیمات سیستم شما که مانع از ثبت منفی میشود  مقدار وارده را تصحیح نمائید تا اجازه ثبت فاکتور را سیستم بدهد");
                                                    }
                                                    else
                                                    {
                                                        Class_pelvevio.rad_alert("مانده رکورد جاری با احتساب تعداد ثبت شده و  با توجه به انبار انتخاب شده  " + Class_pelvevio.seh_noghteh(yi) + "میشود که اگر کد مربوطه جزو مواد اولیه باشد باعث میشود متوسط خرید شما خراب شود لطفا دقت لازم را در خصوص ثبت انجام دهید");
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                

                }

                // An Enter that no branch consumed becomes a queued Tab, so focus moves to the
                // next cell as with Tab, and the Enter itself is consumed.
                SendKeys.Send("{tab}");
                return true;

            }
            else
            {
              
                {

                    #region کد برای کلید های جهت نما
                    // Up and Down refresh lbl_record, lbl_kol_record and the row details for the
                    // row being moved to. They then fall through to base.ProcessCmdKey, and the
                    // grid's own movement follows. Any exception in this block is swallowed, and
                    // the key still goes to base processing.
                    try
                    {

                        if (keyData == (Keys.Up))
                        {
                            dg_factor.EndEdit();
                            // Without a current row there is nothing to move from, so the key is
                            // returned as unhandled.
                            if (dg_factor.CurrentRow == null) return false;
                            if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                            {
                                dg_factor.EndEdit();
                                // id becomes the dg_id_tbl_tafsili_Fk of the row above, or 0 on
                                // the first row. When no cell editor is active, this assignment is
                                // skipped, and id keeps its previous value for the
                                // select_detial_factor_by_id call below.
                                id = dg_factor.CurrentRow.Index - 1 >= 0 && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index - 1].Value.ToString() != null && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index - 1].Value != null && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index - 1].Value != DBNull.Value ? decimal.Parse(dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index - 1].Value.ToString()) : 0;
                                // lbl_record shows the one-based number of the row above: at row
                                // index 3 it shows 3, and at index 0 it shows 1. lbl_kol_record
                                // shows RowCount - 1.
                                row_record = dg_factor.CurrentCell.RowIndex != 0 ? dg_factor.CurrentCell.RowIndex : 1;

                                lbl_record.Text = row_record.ToString();
                                lbl_kol_record.Text = (dg_factor.RowCount - 1).ToString();

                            }
                            if (id != 0)
                            {

                                // When select_detial_factor_by_id returns false, the method
                                // returns false without calling base.ProcessCmdKey. The key is
                                // left unhandled, so normal key processing continues.
                                if (!select_detial_factor_by_id(id))
                                {
                                    return false;
                                }
                            }

                        }
                        else if (keyData == (Keys.Down))
                        {

                            if (dg_factor.CurrentRow == null) return false;
                            if (this.ActiveControl.GetType() == typeof(DataGridViewTextBoxEditingControl))
                            {
                                dg_factor.EndEdit();


                                // lbl_record shows the one-based number of the row below: at row
                                // index 3 it shows 5, and at index 0 it shows 2.
                                row_record = dg_factor.CurrentCell.RowIndex != 0 ? dg_factor.CurrentCell.RowIndex + 2 : 2;
                                lbl_record.Text = row_record.ToString();

                                int kol = dg_factor.RowCount;

                                int z = dg_factor.RowCount - 1;
                                lbl_kol_record.Text = z.ToString();

                                // z is RowCount - 1. When z is 0, or the current row is already at
                                // index z or beyond, the detail labels are cleared and the key is
                                // left unhandled. Example: with 5 rows z is 4, so Down from index
                                // 4 clears the labels, while Down from index 3 reads row 4.
                                if (z == 0)
                                {
                                    lbl_akharin_kharid.ResetText();
                                    lbl_mot_kharid.ResetText();
                                    lbl_mandeh.ResetText();
                                    lbl_forosh.ResetText();
                                    lbl_mu.ResetText();
                                    return false;
                                }


                                if (dg_factor.CurrentRow.Index + 1 > z)
                                {
                                    lbl_akharin_kharid.ResetText();
                                    lbl_mot_kharid.ResetText();
                                    lbl_mandeh.ResetText();
                                    lbl_forosh.ResetText();
                                    lbl_mu.ResetText();
                                    return false;
                                }


                                dg_factor.EndEdit();
                                // id is read from the row below. The Index - 1 >= 0 guard makes it
                                // 0 when the current row is index 0, so in that case no details
                                // are loaded.
                                id = dg_factor.CurrentRow.Index - 1 >= 0 && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index + 1].Value != null && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index + 1].Value.ToString() != null && dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index + 1].Value != DBNull.Value ? decimal.Parse(dg_factor["dg_id_tbl_tafsili_Fk", dg_factor.CurrentRow.Index + 1].Value.ToString()) : 0;


                            }

                            if (id != 0)
                            {

                                if (!select_detial_factor_by_id(id))
                                {
                                    return false;
                                }
                            }

                        }






                    }
                    catch (Exception)
                    {
                    }


                    // Keys not consumed above reach the form's normal command key processing here.
                    // These include the arrows and the keys whose branches do not return, such as
                    // Ctrl+F2 and the Ctrl+arrow shortcuts.
                    return base.ProcessCmdKey(ref msg, keyData);
                    #endregion

                }
            }
        }
    }
}
