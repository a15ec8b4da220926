/*
 * Extension helpers for a WPF DataGrid that turn row and column indexes into live row and cell
 * containers, then select a cell or start editing it. GetRow and GetVisualChild do the lookup:
 * GetRow takes the row container from the item generator and forces layout and scrolling when
 * virtualization has not created it yet, and GetVisualChild searches the row's visual tree
 * depth-first for the cells presenter. GetCell and setCell build on these two. The edit helpers
 * first find a column by its header text, then call GetCell, select and focus the cell and start
 * editing. Every call works on UI elements, so it belongs on the grid's UI thread.
 */
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// Datagrid的功能扩展类
    /// </summary>
    public static class DataGridPlus
    {
        /// <summary>
        /// Datagrid获得DataGridCell单元格
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="rowIndex">行数</param>
        /// <param name="columnIndex">列数</param>
        /// <returns></returns>

        public static DataGridCell GetCell(this DataGrid dataGrid, int rowIndex, int columnIndex)
        {
            var rowContainer = GetRow(dataGrid, rowIndex);
            if (rowContainer != null && rowContainer is DataGridRow)
            {
                var row = (DataGridRow) rowContainer;

                // Assumes the row template holds a DataGridCellsPresenter; the template is applied
                // if needed, and null is returned when none is found.
                var presenter = GetVisualChild<DataGridCellsPresenter>(row);
                if (presenter == null)
                {
                    row.ApplyTemplate();
                    presenter = GetVisualChild<DataGridCellsPresenter>(row);
                }
                if (presenter == null)
                    return null;

                // ContainerFromIndex returns null for a cell that has not been generated, which
                // can happen when columns are virtualized and out of view. The grid is scrolled
                // once and the lookup retried, and a cell that is still missing is returned as
                // null. On that path Columns[columnIndex] requires a valid column index.
                var cell = (DataGridCell) presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
                if (cell == null)
                {
                    dataGrid.ScrollIntoView(row, dataGrid.Columns[columnIndex]);
                    cell = (DataGridCell) presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
                }
                return cell;
            }
            return null;
        }

        /// <summary>
        /// Datagrid选中DataGridCell单元格
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="rowIndex">行数</param>
        /// <param name="columnIndex">列数</param>

        public static void setCell(this DataGrid dataGrid, int rowIndex, int columnIndex)
        {
            // Same row, presenter and cell lookup as GetCell, but it selects the cell it finds
            // instead of returning it. It silently does nothing when no row, presenter or cell can
            // be produced.
            var rowContainer = GetRow(dataGrid, rowIndex);
            if (rowContainer != null && rowContainer is DataGridRow)
            {
                var row = (DataGridRow) rowContainer;

                var presenter = GetVisualChild<DataGridCellsPresenter>(row);
                if (presenter == null)
                {
                    row.ApplyTemplate();
                    presenter = GetVisualChild<DataGridCellsPresenter>(row);
                }
                if (presenter == null)
                    return;

                var cell = (DataGridCell) presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
                if (cell == null)
                {
                    dataGrid.ScrollIntoView(row, dataGrid.Columns[columnIndex]);
                    cell = (DataGridCell) presenter.ItemContainerGenerator.ContainerFromIndex(columnIndex);
                }
                if (cell != null)
                    cell.IsSelected = true;
            }
        }

        /// <summary>
        /// 根据Header获得Columns索引
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="str_columnHeader"></param>
        /// <returns></returns>
        public static int getColumnsIndex(this DataGrid dataGrid, String str_columnHeader)
        {
            // Returns the first column whose header text matches, or -1 when none does. For
            // example, with headers "名称","数量", the text "数量" gives 1; with duplicate headers the
            // lower index wins.
            int index = -1;
            for (int i = 0; i < dataGrid.Columns.Count; i++)
            {
                if (dataGrid.Columns[i].Header.ToString() == str_columnHeader)
                {
                    index = i;
                    break;
                }

            }
            return index;
        }

        /// <summary>
        /// 设置当前行的单元格可以编辑
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="str_columnHeader"></param>
        /// <returns></returns>
        public static Boolean set_CurrentRow_CellEdit(this DataGrid dataGrid, String str_columnHeader)
        {
            // Column and row must both resolve. A missing header, no current item, or a cell that
            // cannot be generated each return false before anything is selected.
            int index = getColumnsIndex(dataGrid, str_columnHeader);
            if (index != -1)
            {
                // A row index of -1 when there is no current item, or a null cell, reports failure.
                int rowIndex = getCurrentRow_Index(dataGrid);
                if (rowIndex == -1)
                    return false;
                DataGridCell _cell = dataGrid.GetCell(rowIndex, index);
                if (_cell == null)
                    return false;
                _cell.IsSelected = true;
                _cell.Focus();
                // BeginEdit takes no cell argument, so the cell is selected and focused first to
                // aim the edit at it.
                dataGrid.BeginEdit();

                return true;
            }
            return false;

        }

        /// <summary>
        /// 设置指定行的单元格可以编辑
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="str_columnHeader">Header名称</param>
        /// <param name="rowIndex">要设置的行号</param>
        /// <returns></returns>
        public static Boolean set_CellEdit(this DataGrid dataGrid, String str_columnHeader, int rowIndex)
        {
            int index = getColumnsIndex(dataGrid, str_columnHeader);
            if (index != -1)
            {
                // Unlike set_CurrentRow_CellEdit, the caller supplies the row index. It goes
                // straight to GetRow, which indexes Items and so needs it within range.
                DataGridCell _cell = dataGrid.GetCell(rowIndex, index);
                if (_cell == null)
                    return false;

                _cell.IsSelected = true;
                _cell.Focus();
                dataGrid.BeginEdit();

                return true;
            }
            return false;

        }

        /// <summary>
        /// 获得当前行的行索引
        /// </summary>
        /// <returns></returns>
        public static int getCurrentRow_Index(this DataGrid dataGrid)
        {
            // IndexOf yields -1 when CurrentItem is null or not among Items, and callers treat -1
            // as no current row.
            return dataGrid.Items.IndexOf(dataGrid.CurrentItem);
        }

        /// <summary>
        /// 获得控件对应的DataGridRow
        /// </summary>
        /// <param name="datagrid">对应的Datagrid控件</param>
        /// <param name="rowIndex">页面行索引</param>
        /// <returns>返回DataGridRow控件</returns>
        public static DataGridRow GetDataGridRow(DataGrid datagrid, int rowIndex)
        {
            // Not an extension method, so it is called as DataGridPlus.GetDataGridRow(grid,
            // index).
            DataGridRow dataGridRow = (DataGridRow)datagrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
            if (dataGridRow == null)
            {
                // The current SelectionUnit is saved and restored around the retry, so the switch
                // to FullRow lasts only for the layout pass and for selecting the row.
                DataGridSelectionUnit selectionUnit = datagrid.SelectionUnit;
                datagrid.SelectionUnit = DataGridSelectionUnit.FullRow;
                datagrid.UpdateLayout();
                dataGridRow = (DataGridRow)datagrid.ItemContainerGenerator.ContainerFromIndex(rowIndex); dataGridRow.IsSelected = true;
                datagrid.SelectionUnit = selectionUnit;
            }
            return dataGridRow;
        }


        /// <summary>
        /// 获得当前单元格
        /// </summary>
        public static DataGridCell getCurrentDataGridCell(this DataGrid dataGrid)
        {
            // CurrentCell is a struct; an unset cell is not valid and has a null column.
            if (!dataGrid.CurrentCell.IsValid)
                return null;
            // The column position comes from the Columns collection order, which is the index
            // GetCell passes to the cells presenter.
            return dataGrid.GetCell(dataGrid.getCurrentRow_Index(), dataGrid.Columns.IndexOf(dataGrid.CurrentCell.Column));
        }

        /// <summary>
        /// 获得对应索引的DataGridRow
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="rowIndex">页面行索引</param>
        /// <returns>返回DataGridRow控件</returns>

        public static DataGridRow GetRow(this DataGrid dataGrid, int rowIndex)
        {
            // A virtualized row that is off screen has no container yet. Forcing layout and
            // scrolling its item into view lets the generator create it for the second lookup.
            DataGridRow row = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
            if (row == null)
            {
                dataGrid.UpdateLayout();
                // Items[rowIndex] requires rowIndex below Items.Count, so an out-of-range index
                // throws here instead of returning null.
                dataGrid.ScrollIntoView(dataGrid.Items[rowIndex]);
                row = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(rowIndex);
            }
            return row;
        }

        /// <summary>
        /// 获得可视化树中指定类型的子元素
        /// </summary>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {

            T child = default(T);

            // Depth-first: each child is tested and then searched in full before the next sibling,
            // so the first match in that order is returned, or null when the subtree holds none.
            var numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                var v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }
    }
}
