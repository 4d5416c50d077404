/*
 * Adds a read-only "ردیف" column at position 0 of a RadGridView and keeps it filled with row
 * numbers. AddRowNumbers shows each row's Index plus one and copies that value into the cells
 * after binding. EnableAutoRowNumbering numbers only the visible rows in view order and renumbers
 * after filtering, sorting and binding. Both use the column name RowNumber and add the column only
 * when it is missing. Each handler is removed before it is added, so either method can be called
 * again.
 */
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;

namespace Classic._Utils
{
    public static class GridHelper
    {

        public static void AddRowNumbers(RadGridView grid)
        {
            if (!grid.Columns.Contains("RowNumber"))
            {
                GridViewTextBoxColumn rowNumberColumn = new GridViewTextBoxColumn("RowNumber");
                rowNumberColumn.HeaderText = "ردیف";
                rowNumberColumn.ReadOnly = true;
                rowNumberColumn.Width = 60;
                rowNumberColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                grid.Columns.Insert(0, rowNumberColumn);
            }

            // Removing first leaves exactly one subscription per grid on repeated calls, instead
            // of one extra handler per call.
            grid.ViewCellFormatting -= Grid_ViewCellFormatting;
            grid.ViewCellFormatting += Grid_ViewCellFormatting;

            grid.DataBindingComplete -= Grid_DataBindingComplete;
            grid.DataBindingComplete += Grid_DataBindingComplete;

            // Re-runs formatting on existing cells, so the new column shows numbers at once.
            grid.TableElement.Update(GridUINotifyAction.PropertyChanged);
        }

        private static void Grid_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.ColumnInfo.Name == "RowNumber")
            {
                if (e.CellElement.RowInfo is Telerik.WinControls.UI.GridViewDataRowInfo dataRow)
                {
                    // Shows Index + 1 (Index 0 shows 1) and ignores the stored cell value; the
                    // type check skips non-data rows.
                    e.CellElement.Text = (e.CellElement.RowInfo.Index + 1).ToString();
                    e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
        }

        private static void Grid_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            RadGridView grid = sender as RadGridView;
            if (grid == null) return;

            foreach (GridViewRowInfo row in grid.Rows)
            {
                // Writes Index + 1 into every row of grid.Rows, so the cell value matches the
                // displayed text.
                row.Cells["RowNumber"].Value = row.Index + 1;
            }
        }



        /// <summary>
        /// Numbers follow what the user sees: if a filter leaves only data rows 2 and 5, they show
        /// 1 and 2. A null grid is ignored.
        /// </summary>
        public static void EnableAutoRowNumbering(RadGridView grid)
        {
            if (grid == null) return;

            if (!grid.Columns.Contains("RowNumber"))
            {
                GridViewTextBoxColumn rowNumberColumn = new GridViewTextBoxColumn("RowNumber");
                rowNumberColumn.HeaderText = "ردیف";
                rowNumberColumn.ReadOnly = true;
                rowNumberColumn.Width = 60;
                rowNumberColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                rowNumberColumn.HeaderTextAlignment = ContentAlignment.MiddleCenter;
                grid.Columns.Insert(0, rowNumberColumn);
            }

            grid.ViewCellFormatting -= GridHelper_Grid_ViewCellFormatting;
            grid.ViewCellFormatting += GridHelper_Grid_ViewCellFormatting;
            grid.FilterChanged -= GridHelper_Grid_FilterChanged;
            grid.FilterChanged += GridHelper_Grid_FilterChanged;
            grid.SortChanged -= GridHelper_Grid_SortChanged;
            grid.SortChanged += GridHelper_Grid_SortChanged;
            grid.DataBindingComplete -= GridHelper_Grid_DataBindingComplete;
            grid.DataBindingComplete += GridHelper_Grid_DataBindingComplete;

            // Numbers rows already present, without waiting for one of the events above.
            UpdateRowNumbers(grid);
        }

        /// <summary>
        /// The displayed text is taken from the value UpdateRowNumbers stores, falling back to
        /// the row's Index when no value has been stored yet.
        /// </summary>
        private static void GridHelper_Grid_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement.ColumnInfo.Name == "RowNumber")
            {
                if (e.CellElement.RowInfo is Telerik.WinControls.UI.GridViewDataRowInfo dataRow)
                {
                    e.CellElement.Text = dataRow.Cells["RowNumber"].Value?.ToString() ?? (dataRow.Index + 1).ToString();
                    e.CellElement.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                }
            }
        }

        /// <summary>
        /// A filter or sort changes which rows show and their order, so both just renumber from 1.
        /// </summary>
        private static void GridHelper_Grid_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            RadGridView grid = sender as RadGridView;
            if (grid == null) return;

            UpdateRowNumbers(grid);
        }

        private static void GridHelper_Grid_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            RadGridView grid = sender as RadGridView;
            if (grid == null) return;

            UpdateRowNumbers(grid);
        }

        private static void GridHelper_Grid_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
        {
            RadGridView grid = sender as RadGridView;
            if (grid == null) return;

            UpdateRowNumbers(grid);
        }

        public static void UpdateRowNumbers(RadGridView grid)
        {
            if (grid == null) return;

            int rowNumber = 1;
            // ChildRows gives the rows in their current sorted and filtered order; rows left out
            // keep whatever value they had before.
            foreach (GridViewDataRowInfo row in grid.ChildRows.OfType<GridViewDataRowInfo>().Where(r => r.IsVisible))
            {
                row.Cells["RowNumber"].Value = rowNumber++;
            }
            // Values are set without a redraw, so this refresh lets the formatting handler show
            // them.
            grid.TableElement.Update(GridUINotifyAction.PropertyChanged);
        }
    }
}
