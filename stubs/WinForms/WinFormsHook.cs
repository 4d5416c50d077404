// Stand-in for Windows behaviour of Windows Forms that Mono 6.8 lacks (the forms' key handling relies on it):
// - SendKeys: Mono sends the keys to the active window, which only a window manager tells it (_NET_ACTIVE_WINDOW);
//   on a display without one (Xvfb) they are lost. They go to the form of the focused control and from there to the
//   control focused when they are read, as on Windows.
// - A modal dialog that closes gives the focus back to the control that had it, as Windows does when it activates
//   the owner again; without a window manager Mono leaves no control focused and the keys typed next are lost. Shown
//   from a Leave handler, the control that had it is the one the user moved to, and no other Leave or Enter is raised.
//   The forms left behind a modal dialog lose the mouse, as Windows' disabled owner does.
// - DataGridView.EndEdit called by a form on a grid that edits on enter (EditMode EditOnEnter): Windows commits the
//   value and the cell stays in edit mode, its editing control still the form's ActiveControl; Mono ends editing.
//   Mono's own calls (moving the current cell, rebinding, leaving) still end it; ending the edit of the new row without
//   a change leaves it the new row, as on Windows (Mono makes it a row of the grid and adds another new row), and
//   ending an edit does not take the focus from another control (Mono focuses the grid, once its editing control is
//   gone, and then raises Leave on a control the user left before). Clearing the rows ends the edit first, as on
//   Windows (Mono leaves a cell of a removed row in edit mode, and paints it).
// - A cell's value is committed only when its editing control was changed since editing began or was last
//   committed, as on Windows; Mono commits the editor's text every time (an untouched empty text cell then holds ""
//   instead of DBNull, and text the form replaced behind the editor is written back).
// - A grid that gets the focus with rows and no current cell makes its first cell current, and the editing control of
//   a cell being edited has the focus (it is the form's ActiveControl), as on Windows; Mono leaves the focus on the grid.
//   A grid that edits on enter also edits the cell of its new row when it becomes current, as on Windows.
// - A value committed in the new row makes it a row of the grid, with a new row below it, while the cell stays
//   current, as on Windows; Mono does that only when editing ends, and then moves to the new row below.
// - Tab past the last visible cell of a row goes on to the first visible cell of the next row (Shift+Tab back), as on
//   Windows; Mono counts hidden columns and, when only hidden ones follow, leaves the grid without a current cell.
//   Tab follows the columns' order (the grids here never reorder them; a right-to-left DataGridViewX shows them reversed).
// - A binding source given a new list keeps its position only where the new list reaches, as on Windows; Mono keeps the
//   old one, and a grid bound to it then moves to a row it lacks and throws (a shorter list of accounts after another).
// - A grid paints its rows with their positions as indexes, as on Windows; Mono leaves some rows with the index they had
//   before rows above them were removed, and painting such a row throws out of the message loop and ends the program.
// Install() patches them in the running process; it does nothing on .NET.
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HarmonyLib;

namespace MonoWinForms
{
    public static class WinFormsPatches
    {
        const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static bool installed;
        static MethodInfo getActive, getFocus, sendInput, prepareEditingRow, setIndex;
        static FieldInfo keys, newRowEditing, editingRow;
        static PropertyInfo rowsGrid;

        public static void Install()
        {
            lock (typeof(WinFormsPatches))
            {
                if (installed || Type.GetType("Mono.Runtime") == null) return;
                installed = true;
                var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                getActive = xplat.GetMethod("GetActive", any);
                getFocus = xplat.GetMethod("GetFocus", any);
                sendInput = xplat.GetMethod("SendInput", any);
                keys = typeof(SendKeys).GetField("keys", any);
                newRowEditing = typeof(DataGridView).GetField("new_row_editing", any);
                editingRow = typeof(DataGridView).GetField("editing_row", any);
                prepareEditingRow = typeof(DataGridView).GetMethod("PrepareEditingRow", any);
                rowsGrid = typeof(DataGridViewRowCollection).GetProperty("DataGridView", any);
                setIndex = typeof(DataGridViewBand).GetMethod("SetIndex", any);
                var h = new Harmony("MonoWinForms");
                h.Patch(typeof(SendKeys).GetMethod("SendInput", any), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeSendInput)));
                h.Patch(typeof(Form).GetMethod("ShowDialog", new[] { typeof(IWin32Window) }), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeShowDialog)),
                    postfix: new HarmonyMethod(typeof(WinFormsPatches), nameof(AfterShowDialog)));
                h.Patch(typeof(DataGridView).GetMethod("EndEdit", new[] { typeof(DataGridViewDataErrorContexts) }), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeEndEdit)));
                h.Patch(typeof(DataGridViewRowCollection).GetMethod("Clear"), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeClearRows)));
                h.Patch(typeof(DataGridView).GetMethod("OnEnter", any), postfix: new HarmonyMethod(typeof(WinFormsPatches), nameof(AfterEnter)));
                h.Patch(typeof(DataGridView).GetMethod("SetCurrentCellAddressCore", any), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeCurrentCell)),
                    finalizer: new HarmonyMethod(typeof(WinFormsPatches), nameof(AfterCurrentCell)));
                h.Patch(typeof(DataGridView).GetMethod("ProcessTabKey", any), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeTabKey)));
                h.Patch(typeof(DataGridView).GetMethod("BeginEdit"), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeBeginEdit)), postfix: new HarmonyMethod(typeof(WinFormsPatches), nameof(AfterBeginEdit)));
                h.Patch(typeof(DataGridView).GetMethod("CommitEdit"), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeCommitEdit)),
                    postfix: new HarmonyMethod(typeof(WinFormsPatches), nameof(AfterCommitEdit)));
                h.Patch(typeof(CurrencyManager).GetMethod("ListChangedHandler", any), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforeListChanged)));
                h.Patch(typeof(DataGridView).GetMethod("OnGotFocus", any), postfix: new HarmonyMethod(typeof(WinFormsPatches), nameof(AfterGotFocus)));
                h.Patch(typeof(DataGridView).GetMethod("OnPaint", any), prefix: new HarmonyMethod(typeof(WinFormsPatches), nameof(BeforePaint)));
            }
        }

        static bool BeforeSendInput()
        {
            if ((IntPtr)getActive.Invoke(null, null) != IntPtr.Zero) return true;
            var queue = (Queue)keys.GetValue(null);
            var form = Control.FromHandle((IntPtr)getFocus.Invoke(null, null))?.FindForm();
            if (form != null) sendInput.Invoke(null, new object[] { form.Handle, queue });
            queue.Clear();
            return false;
        }

        static void BeforePaint(DataGridView __instance)
        {
            var rows = __instance.Rows;
            for (int i = 0; i < rows.Count; i++)
                if (rows.SharedRow(i) is DataGridViewRow row && row.Index >= 0 && row.Index != i) setIndex.Invoke(row, new object[] { i });
        }

        static void BeforeListChanged(IList ___list, ref int ___listposition)
        {
            if (___listposition >= ___list.Count) ___listposition = ___list.Count - 1;
        }

        // A dialog shown by a Leave handler gives the focus back to the control the user was moving to: Mono makes that the
        // active control before it raises Leave, while the focus is still on the control left (Windows has moved it already).
        static void BeforeShowDialog(out Control __state)
        {
            __state = Control.FromHandle((IntPtr)getFocus.Invoke(null, null));
            var next = (__state?.GetContainerControl() as ContainerControl)?.ActiveControl;
            if (next != null && !next.Contains(__state) && next != __state) __state = next;
        }

        static void ReleaseMouse(Control control)
        {
            if (control.Capture) control.Capture = false;
            foreach (Control child in control.Controls) ReleaseMouse(child);
        }

        static void AfterShowDialog(Control __state)
        {
            if (__state != null && !__state.IsDisposed && __state.CanFocus && (IntPtr)getActive.Invoke(null, null) == IntPtr.Zero) __state.Focus();
            // The owner, disabled while the dialog ran, has lost the mouse, as on Windows; Mono gives it to a control
            // pressed to open the dialog once that click is handled, and the user's next click after the dialog then
            // goes to that control wherever it is made.
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            form?.BeginInvoke((Action)(() =>
            {
                if (Control.MouseButtons == MouseButtons.None) foreach (Form owner in Application.OpenForms) ReleaseMouse(owner);
            }));
        }

        static bool BeforeEndEdit(DataGridView __instance, ref DataGridViewDataErrorContexts context, ref bool __result)
        {
            var grid = __instance;
            if (!grid.IsCurrentCellInEditMode) return true;
            bool byForm = context != DataGridViewDataErrorContexts.LeaveControl && !CalledByGrid("EndEdit");
            // Ending an edit takes the focus only from the grid's own editing control, and before the control goes (Mono
            // focuses the grid in any case, once the control is gone, and then tells another control it was left); not
            // when the grid is being left, where it would take the focus back from the control entered and raise its Leave.
            if (!grid.ContainsFocus) context = DataGridViewDataErrorContexts.LeaveControl;
            else if (!byForm && context != DataGridViewDataErrorContexts.LeaveControl && grid.EditingControl != null && grid.EditingControl.Focused)
            {
                endingEdit++;
                try { grid.Focus(); } finally { endingEdit--; }
            }
            if (byForm)
            {
                if (grid.EditMode != DataGridViewEditMode.EditOnEnter) return true;
                __result = grid.CommitEdit(context);
                return false;
            }
            // Leaving the new row untouched leaves it the new row.
            if (grid.CurrentCell.RowIndex != grid.NewRowIndex || !(bool)newRowEditing.GetValue(grid)
                || !(grid.EditingControl is IDataGridViewEditingControl editor) || editor.EditingControlValueChanged) return true;
            __result = grid.CancelEdit();
            return false;
        }

        static void BeforeClearRows(DataGridViewRowCollection __instance)
        {
            var grid = (DataGridView)rowsGrid.GetValue(__instance);
            if (grid != null && grid.IsCurrentCellInEditMode) grid.EndEdit(DataGridViewDataErrorContexts.LeaveControl);
        }

        static bool CalledByGrid(string method)
        {
            foreach (var frame in new StackTrace().GetFrames())
            {
                var m = frame.GetMethod();
                if (m == null || m.DeclaringType == typeof(WinFormsPatches) || m.Name.Contains("DataGridView." + method)
                    || m.DeclaringType == typeof(DataGridView) && m.Name == method) continue;
                // (a patched method of the grid runs as a dynamic method named after it)
                return m.DeclaringType?.Assembly == typeof(DataGridView).Assembly || m.Name.StartsWith("System.Windows.Forms.");
            }
            return false;
        }

        static bool BeforeCommitEdit(DataGridView __instance, ref bool __result)
        {
            if (!(__instance.EditingControl is IDataGridViewEditingControl editor) || editor.EditingControlValueChanged) return true;
            __result = true;
            return false;
        }

        static void AfterCommitEdit(DataGridView __instance, bool __result)
        {
            var grid = __instance;
            Unchanged(grid, __result);
            if (!__result || grid.CurrentCell == null || grid.CurrentCell.RowIndex != grid.NewRowIndex || !(bool)newRowEditing.GetValue(grid)) return;
            newRowEditing.SetValue(grid, false);
            editingRow.SetValue(grid, null);
            prepareEditingRow.Invoke(grid, new object[] { true, false });
        }

        static void Unchanged(DataGridView __instance, bool __result)
        {
            if (__result && __instance.EditingControl is IDataGridViewEditingControl editor) editor.EditingControlValueChanged = false;
        }

        static bool BeforeTabKey(DataGridView __instance, Keys keyData, ref bool __result)
        {
            var grid = __instance;
            var cell = grid.CurrentCell;
            if (cell == null || (keyData & Keys.Control) != 0) return true;
            int step = (keyData & Keys.Shift) != 0 ? -1 : 1;
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            int at = columns.IndexOf(grid.Columns[cell.ColumnIndex]) + step, row = cell.RowIndex;
            if (at < 0 || at >= columns.Count)
            {
                row += step;
                at = step > 0 ? 0 : columns.Count - 1;
            }
            if (row < 0 || row >= grid.RowCount) return true;
            grid.CurrentCell = grid[columns[at].Index, row];
            __result = true;
            return false;
        }

        [ThreadStatic] static int settingCell;

        static void BeforeCurrentCell() => settingCell++;

        // Only the outermost move: Mono's own EndEdit of a new row moves the current cell again from inside it.
        static void AfterCurrentCell(DataGridView __instance, bool __result, Exception __exception)
        {
            var grid = __instance;
            if (--settingCell == 0 && __exception == null && __result && grid.EditMode == DataGridViewEditMode.EditOnEnter && grid.CurrentCell != null && !grid.IsCurrentCellInEditMode && grid.ContainsFocus)
                grid.BeginEdit(true);
        }

        // A grid that edits on enter begins editing when it has the focus (and when it gets it), as on Windows; Mono
        // begins as soon as a cell becomes current, and its editing control then takes the focus from the form.
        static bool BeforeBeginEdit(DataGridView __instance, ref bool __result)
        {
            if (__instance.EditMode != DataGridViewEditMode.EditOnEnter || __instance.ContainsFocus || settingCell == 0) return true;
            __result = false;
            return false;
        }

        static void AfterBeginEdit(DataGridView __instance, bool __result)
        {
            Unchanged(__instance, __result);
            if (__result && __instance.Focused) __instance.EditingControl?.Focus();
        }

        [ThreadStatic] static int endingEdit;

        // A grid that gets the focus while a cell is edited hands it to the editing control, as on Windows (Mono focuses
        // the grid itself when a click selects it, after the click has begun the edit, and the keys typed next are lost).
        static void AfterGotFocus(DataGridView __instance)
        {
            if (endingEdit == 0 && __instance.EditMode == DataGridViewEditMode.EditOnEnter && __instance.IsCurrentCellInEditMode) __instance.EditingControl?.Focus();
        }

        static void AfterEnter(DataGridView __instance)
        {
            var grid = __instance;
            // Entered by a click: the click makes its cell current and begins editing there.
            if (Control.MouseButtons != MouseButtons.None) return;
            if (grid.CurrentCell == null)
                foreach (DataGridViewColumn c in grid.Columns)
                    if (c.Visible && grid.RowCount > 0) { grid.CurrentCell = grid[c.Index, 0]; break; }
            if (grid.CurrentCell != null && !grid.IsCurrentCellInEditMode && grid.EditMode == DataGridViewEditMode.EditOnEnter) grid.BeginEdit(true);
            if (grid.IsCurrentCellInEditMode) grid.EditingControl?.Focus();
        }
    }

    /// <summary>Loads the patches from App.config: an EF interceptor entry is created before the program's first query,
    /// and the program queries before it opens a form.</summary>
    public class WinFormsHook : System.Data.Entity.Infrastructure.Interception.IDbInterceptor
    {
        public WinFormsHook() { WinFormsPatches.Install(); }
    }
}
