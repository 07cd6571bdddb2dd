/*
 * Handles navigation and in-place editing for the report grid. It finds the nearest visible rows,
 * columns and cells in each direction, passing over hidden or collapsed rows, the rest of a merged
 * area and, on request, read-only cells. It also maps a name to a column index, sets the current
 * cell and scrolls it into view, and widens a drag selection toward the mouse using two timers.
 * SetCurrentCellAt first ends any open edit through EndEdit(true) and changes nothing if that
 * fails; only then does it raise the changing event, move the selection and optionally begin a new
 * edit. BeginEditCell creates, announces and shows the embedded editor, while EndEditCell commits
 * through CanCommitEditValue and then removes it. The fields embeddedControl and isBusy, together
 * with the timers, are shared between these editing paths and the editor-driven selection methods.
 */
using Drarelin.Editer;
using Drarelin.Library;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using ThoughtWorks.QRCode.Codec;

namespace Drarelin
{
    public partial class ReportBase : Control, ISupportInitialize
    {
        #region ...

        /// <summary>
        /// 根据列索引获取列的左边与报表区域左边的偏移值
        /// </summary>
        /// <param name="columnIndex">列索引</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetXByColumnIndex(int columnIndex)
        {
            // An index outside 0 to ColumnCount-1 gives -1, so callers must treat -1 as "no
            // column" and not as an offset. A valid index returns the column's stored Left
            // unchanged.
            if (columnIndex < 0 || columnIndex >= ColumnCount) { return -1; }
            return Columns[columnIndex].Left;
        }

        /// <summary>
        /// 获取 Y 轴方向 当前可视范围的 首行和尾行索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool GetFirstAndLastVisibleRowIndex(
            out int index1,
            out int index2)
        {
            // Both outputs start at -1, so an empty report returns false with no range.
            index1 = index2 = -1;
            if (this.RowCount == 0) { return false; }

            // The top probe sits one pixel inside dataArea, so a row whose edge lies exactly on
            // the top border is not picked up there. The top probe uses Next and the bottom probe
            // uses Prior.
            index1 = GetRowIndexByY(dataArea.Top + 1, FindRowColumnMode.Next);
            // If the second lookup fails, the method returns false while index1 keeps the row it
            // found. Callers should check the return value rather than the outputs.
            if (index1 == -1) { return false; }
            index2 = GetRowIndexByY(dataArea.Bottom, FindRowColumnMode.Prior);
            if (index2 == -1) { return false; }

            return true;
        }

        /// <summary>
        /// Column version of the row-range lookup. It probes one pixel inside dataArea's left edge
        /// with GetColumnIndexByX's default mode and at the right edge with Prior. It returns true
        /// only when both indexes are found; index1 can already be set when false is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool TryGetVisibleColumnRange(
            out int index1,
            out int index2)
        {
            index1 = index2 = -1;
            if (this.ColumnCount == 0) { return false; }

            index1 = GetColumnIndexByX(dataArea.Left + 1);
            if (index1 == -1) { return false; }
            index2 = GetColumnIndexByX(dataArea.Right, FindRowColumnMode.Prior);

            return index2 != -1;
        }

        /// <summary>
        /// 根据指定行索引得到其上方最近一行可见行索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetUpVisibleRowIndex(int rowIndex)
        {
            // rowIndex may range from 1 up to RowCount inclusive. Passing RowCount starts the
            // search at the last row, and passing 0 or less returns -1 at once.
            if (rowIndex - 1 < 0 || rowIndex - 1 >= this.RowCount) { return -1; }
            int n = rowIndex;
            Row r;
            // Steps upward one row at a time and skips rows that are hidden or not expanded;
            // running past row 0 gives -1. Example: starting at 3 with row 2 hidden, row 1
            // collapsed and row 0 visible and expanded, the result is 0.
            do
            {
                n--;
                if (n < 0)
                {
                    n = -1;
                    break;
                }
                r = Rows[n];
            } while (r.Visible == false || r.IsExpanded == false);
            return n;
        }

        /// <summary>
        /// 根据指定行索引得到其下方最近一行可见行索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetDownVisibleRowIndex(int rowIndex)
        {
            // rowIndex may range from -1 to RowCount-2. Passing -1 starts the search at row 0.
            if (rowIndex + 1 < 0 || rowIndex + 1 >= this.RowCount) { return -1; }
            int n = rowIndex;
            Row r;
            // Mirrors the upward search. Example: starting at 5 with row 6 hidden and row 7
            // visible and expanded, the result is 7. Running past RowCount-1 returns -1.
            do
            {
                n++;
                if (n >= RowCount)
                {
                    n = -1;
                    break;
                }
                r = Rows[n];
            } while (r.Visible == false || r.IsExpanded == false);
            return n;
        }

        /// <summary>
        /// 根据指定列索引得到其左方最近一列可见列索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetLeftVisibleColumnIndex(int columnIndex)
        {
            // columnIndex may range from 1 to ColumnCount. Only Visible is tested here, because
            // columns have no expanded state in this code.
            if (columnIndex - 1 < 0 || columnIndex - 1 >= this.ColumnCount) { return -1; }
            int n = columnIndex;
            // Example: starting at column 5 with columns 4 and 3 hidden, the result is 2. If every
            // column to the left is hidden, the result is -1.
            do
            {
                n--;
                if (n < 0)
                {
                    n = -1;
                    break;
                }
            } while (Columns[n].Visible == false);
            return n;
        }

        /// <summary>
        /// 根据指定列索引得到其右方最近一列可见列索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRightVisibleColumnIndex(int columnIndex)
        {
            // columnIndex may range from -1 to ColumnCount-2. Passing -1 starts the search at
            // column 0.
            if (columnIndex + 1 < 0 || columnIndex + 1 >= this.ColumnCount) { return -1; }

            int n = columnIndex;
            // Walks right until a visible column is found and returns -1 once past the last
            // column.
            do
            {
                n++;
                if (n >= ColumnCount)
                {
                    n = -1;
                    break;
                }
            } while (Columns[n].Visible == false);

            return n;
        }

        /// <summary>
        /// 根据指定的 Cell 得到该 Cell 上方相同列的 Visible cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetPriorRowVisibleCell(Cell cell)
        {
            // A null cell or a cell outside the row range returns null without searching.
            if (cell == null) { return null; }
            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount) { return null; }

            Row r;
            Cell c;
            // A merged cell starts above its merge's first row, so rows it covers are not
            // revisited. Example: a cell merged over rows 4 to 6 starts the search at row 3.
            int rowIndex = cell.IsMerge ? cell.MergeStartRowIndex : cell.RowIndex;
            for (int i = rowIndex - 1; i >= 0; i--)
            {
                r = Rows[i];
                if (r.Visible && r.IsExpanded)
                {
                    // The candidate is compared by Position, not by reference. Any cell reporting
                    // the same Position as the starting cell is skipped, so the result always has
                    // a different Position. The candidate itself may still be part of some other
                    // merged area.
                    c = GetCell(i, cell.ColumnIndex);
                    if (!c.Position.Equals(cell.Position))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据指定的 Cell 得到该 Cell 下方相同列的 Visible cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetNextRowVisibleCell(Cell cell)
        {
            if (cell == null) { return null; }
            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount) { return null; }

            Row r;
            Cell c;
            // The downward search also starts from MergeStartRowIndex, not the merge's end. Rows
            // still inside the merge are therefore visited, and the Position comparison below is
            // what passes over those whose cell reports the starting cell's Position.
            int rowIndex = cell.IsMerge ? cell.MergeStartRowIndex : cell.RowIndex;
            for (int i = rowIndex + 1; i < RowCount; i++)
            {
                r = Rows[i];
                if (r.Visible && r.IsExpanded)
                {
                    c = GetCell(i, cell.ColumnIndex);
                    if (!c.Position.Equals(cell.Position))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 得到指定 Cell 的 向上方向的上一个 可见的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetPriorVisibleCell(Cell cell)
        {
            return FindPriorCell(cell, false);
        }

        /// <summary>
        /// 得到指定 Cell 的 向上方向的上一个 可见且可编辑的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetPriorCanEditCell(Cell cell)
        {
            return FindPriorCell(cell, true);
        }

        /// <summary>
        /// Walks backward in reading order. It checks the columns left of the starting cell in its
        /// own row, then each earlier visible, expanded row from its last column down to 0,
        /// skipping hidden columns. It returns null when nothing qualifies, including when the
        /// start row is out of range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell FindPriorCell(Cell cell, bool ifMustBeCanEdit)
        {
            if (cell == null) { return null; }
            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount) { return null; }

            Row r;
            Cell c;
            int rIndex = cell.RowIndex;
            int cIndex = -1;

            // If the starting row itself is hidden or collapsed, its partial scan is skipped and
            // the search begins on the rows above it.
            for (int i = rIndex; i >= 0; i--)
            {
                r = Rows[i];
                if (r.Visible && r.IsExpanded)
                {
                    if (i == rIndex)
                    {
                        // Example: for a cell at (3,2), the first pass checks (3,1) and (3,0),
                        // then row 2 from column ColumnCount-1 downward.
                        cIndex = cell.ColumnIndex - 1;
                    }
                    else
                    {
                        cIndex = ColumnCount - 1;
                    }
                    for (int j = cIndex; j >= 0; j--)
                    {
                        if (Columns[j].Visible)
                        {
                            c = GetCell(i, j);
                            // Excludes the starting cell itself, and any cell sharing its
                            // Position, as when the start lies inside a merge.
                            if (!c.Position.Equals(cell.Position))
                            {
                                // A merged cell is accepted only at the coordinates equal to its
                                // Position. The other coordinates it covers do not yield it a
                                // second time, so each merged area is found once.
                                if (!c.IsMerge || c.Position.Equals(i, j))
                                {
                                    // When editable cells are required, read-only cells are passed
                                    // over and the scan continues, possibly onto earlier rows.
                                    if (ifMustBeCanEdit)
                                    {
                                        if (!c.ReadOnly)
                                        {
                                            return c;
                                        }
                                    }
                                    else
                                    {
                                        return c;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 得到指定 Cell 的 向后（向右或向下）的下一个 可见的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetNextVisibleCell(Cell cell)
        {
            return FindNextCell(cell, false);
        }

        /// <summary>
        /// 得到指定 Cell 的 向后（向右或向下）的下一个 可见且可编辑的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetNextCanEditCell(Cell cell)
        {
            return FindNextCell(cell, true);
        }

        /// <summary>
        /// Forward mirror of FindPriorCell: the rest of the starting row to the right, then each
        /// later visible, expanded row from column 0. It applies the same rules for hidden columns,
        /// merged cells and read-only cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell FindNextCell(Cell cell, bool ifMustBeCanEdit)
        {
            if (cell == null) { return null; }
            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount) { return null; }

            Row r;
            Cell c;
            int rIndex = cell.RowIndex;
            int cIndex = -1;

            for (int i = rIndex; i < RowCount; i++)
            {
                r = Rows[i];
                if (r.Visible && r.IsExpanded)
                {
                    if (i == rIndex)
                    {
                        // Example: for a cell at (3, ColumnCount-1) this start is past the last
                        // column, so the row's inner loop does nothing and the search continues at
                        // (4,0).
                        cIndex = cell.ColumnIndex + 1;
                    }
                    else
                    {
                        cIndex = 0;
                    }
                    for (int j = cIndex; j < ColumnCount; j++)
                    {
                        if (Columns[j].Visible)
                        {
                            c = GetCell(i, j);
                            if (!c.Position.Equals(cell.Position))
                            {
                                if (!c.IsMerge || c.Position.Equals(i, j))
                                {
                                    if (ifMustBeCanEdit)
                                    {
                                        if (!c.ReadOnly)
                                        {
                                            return c;
                                        }
                                    }
                                    else
                                    {
                                        return c;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 得到指定Cell的前一个VisibleTrue的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell GetLeftSelectCell(Cell cell, HKSelectType selectType)
        {
            return FindLeftCellInRow(cell, selectType, false);
        }

        /// <summary>
        /// 得到指定Cell的前一个VisibleTrue并且ReadOnlyFalse的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell GetLeftEditableCell(Cell cell, HKSelectType selectType)
        {
            return FindLeftCellInRow(cell, selectType, true);
        }

        /// <summary>
        /// Searches only within the cell's own row. The row must be visible and expanded, otherwise
        /// the result is null. Candidates are not checked for merging, so a covered coordinate can
        /// be returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell FindLeftCellInRow(Cell cell, HKSelectType selectType, bool ifMustBeCanEdit)
        {
            if (cell == null) { return null; }
            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount) { return null; }
            if (cell.OwningRow.Visible == false) { return null; }
            if (cell.OwningRow.IsExpanded == false) { return null; }

            Cell prior = null;
            // The search begins left of the merge's first column, so columns of the cell's own
            // merged area are not returned.
            int index = cell.IsMerge ? cell.MergeStartColumnIndex : cell.ColumnIndex;
            index--;
            for (int i = index; i >= 0; i--)
            {
                if (Columns[i].Visible)
                {
                    prior = GetCell(cell.RowIndex, i);
                    // In editable mode a read-only cell is skipped but still left in prior. This
                    // means the wrap-around below runs only when no visible column lies to the
                    // left at all.
                    if (ifMustBeCanEdit)
                    {
                        if (!prior.ReadOnly)
                        {
                            return prior;
                        }
                    }
                    else
                    {
                        return prior;
                    }
                }
            }
            // With CurrentRowRange the search wraps to the right end of the row and moves left
            // down to the column just past the cell's merge end. Example: ColumnCount 6, a cell
            // merged over columns 1 to 2, and column 0 hidden: columns 5, 4 and 3 are checked.
            if (prior == null && selectType == HKSelectType.CurrentRowRange)
            {
                int mergeEndColumnIndex = cell.IsMerge ? cell.MergeEndColumnIndex : cell.ColumnIndex;
                mergeEndColumnIndex++;
                for (int i = ColumnCount - 1; i >= mergeEndColumnIndex; i--)
                {
                    if (Columns[i].Visible)
                    {
                        prior = GetCell(cell.RowIndex, i);
                        if (ifMustBeCanEdit)
                        {
                            if (!prior.ReadOnly)
                            {
                                return prior;
                            }
                        }
                        else
                        {
                            return prior;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 得到指定Cell的下一个VisibleTrue的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell GetRightSelectCell(Cell cell, HKSelectType selectType)
        {
            return FindRightCellInRow(cell, selectType, false);
        }

        /// <summary>
        /// 得到指定Cell的下一个VisibleTrue并且ReadOnlyFalse的Cell
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell GetRightEditableCell(Cell cell, HKSelectType selectType)
        {
            return FindRightCellInRow(cell, selectType, true);
        }

        /// <summary>
        /// Right-hand mirror of FindLeftCellInRow, with the same preconditions. It starts right of
        /// MergeEndColumnIndex and, with CurrentRowRange, wraps from column 0 up to the column just
        /// before the merge's start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Cell FindRightCellInRow(Cell cell, HKSelectType selectType, bool ifMustBeCanEdit)
        {
            if (cell == null) { return null; }
            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount) { return null; }
            if (cell.OwningRow.Visible == false) { return null; }
            if (cell.OwningRow.IsExpanded == false) { return null; }

            Cell next = null;
            int index = cell.IsMerge ? cell.MergeEndColumnIndex : cell.ColumnIndex;
            index++;
            for (int i = index; i < ColumnCount; i++)
            {
                if (Columns[i].Visible)
                {
                    next = GetCell(cell.RowIndex, i);
                    // As on the left side, a read-only visible cell leaves next non-null, so the
                    // wrap-around is skipped in editable mode once any visible column exists to
                    // the right.
                    if (ifMustBeCanEdit)
                    {
                        if (!next.ReadOnly)
                        {
                            return next;
                        }
                    }
                    else
                    {
                        return next;
                    }
                }
            }
            if (next == null && selectType == HKSelectType.CurrentRowRange)
            {
                int mergeStartColumnIndex = cell.IsMerge ? cell.MergeStartColumnIndex : cell.ColumnIndex;
                index = mergeStartColumnIndex;
                index--;
                // Example: an unmerged cell in column 4 of a 5-column row has nothing to its
                // right, so columns 0 to 3 are checked in order.
                for (int i = 0; i <= index; i++)
                {
                    if (Columns[i].Visible)
                    {
                        next = GetCell(cell.RowIndex, i);
                        if (ifMustBeCanEdit)
                        {
                            if (!next.ReadOnly)
                            {
                                return next;
                            }
                        }
                        else
                        {
                            return next;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据指定列名获取列索引
        /// </summary>
        /// <param name="columnName">列名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetColumnIndex(string columnName)
        {
            // The first pass looks for an exact ColumnName match using case-sensitive,
            // culture-aware string.Compare; a null name matches a column whose ColumnName is null.
            // A name match on any column takes precedence over the generated-name pass.
            for (int i = 0; i < ColumnCount; i++)
            {
                if (string.Compare(columnName, Columns[i].ColumnName) == 0)
                {
                    return i;
                }
            }
            // The second pass compares against Helpers.GetColumnName of the 1-based position, so a
            // column can also be found by that generated name. If neither pass matches, the result
            // is -1.
            for (int i = 0; i < ColumnCount; i++)
            {
                if (string.Compare(columnName, Helpers.GetColumnName(i + 1)) == 0)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// 设置 CurrentCell ，但不进入编辑模式
        /// </summary>
        /// <param name="cell">要设置为 CurrentCell 的 Cell</param>
        /// <returns>是否设置成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetCurrentCell(Cell cell)
        {
            return SetCurrentCell(cell, false);
        }

        /// <summary>
        /// 设置 CurrentCell
        /// </summary>
        /// <param name="cell">要设置为 CurrentCell 的 Cell</param>
        /// <param name="isIntoEditMode">是否进入编辑模式</param>
        /// <returns>是否设置成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetCurrentCell(Cell cell, bool isIntoEditMode)
        {
            // Passing includeUpdateCellSelection as true means the public overloads always move
            // the active cell as well.
            return SetCurrentCellAt(cell, isIntoEditMode, true);
        }

        /// <summary>
        /// 设置 CurrentCell
        /// </summary>
        /// <param name="cell">要设置为 CurrentCell 的 Cell</param>
        /// <param name="isIntoEditMode">是否进入编辑模式</param>
        /// <returns>是否设置成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool SetCurrentCellAt( Cell cell,
            bool isIntoEditMode,
            bool includeUpdateCellSelection)
        {
            // Null is accepted and clears the current cell. A non-null cell must lie inside the
            // grid and belong to this report; otherwise false is returned and nothing changes.
            if (cell != null)
            {
                if (cell.RowIndex < 0 || cell.RowIndex >= RowCount) { return false; }
                if (cell.ColumnIndex < 0 || cell.ColumnIndex >= ColumnCount) { return false; }
                if (!ReferenceEquals(cell.ContextReport, this)) { return false; }
            }
            // Choosing the cell that is already current raises no changing event and ends no edit.
            // It only refreshes the active cell and visibility. With isIntoEditMode, an existing
            // editor is repositioned rather than recreated, and BeginEdit runs only if no editor
            // exists.
            if (ReferenceEquals(this.CurrentCell, cell))
            {
                if (includeUpdateCellSelection)
                {
                    SetActiveCell(cell);
                }
                EnsureCurrentCellVisible();

                if (cell != null && ResolveDesignMode() == false && ResolveReadOnly() == false)
                {
                    if (isIntoEditMode)
                    {
                        IReportEditer editer = GetEditControl();
                        if (editer == null) { BeginEdit(); }
                        else { PositionEditor(); }
                    }
                }
            }
            else
            {
                // The open edit is committed before anything changes. If the editor's value is
                // rejected, false is returned and the old cell stays current with its editor still
                // open.
                Cell priorCurrentCell = this.CurrentCell;
                if (EndEdit(true) == false) { return false; }

                CurrentCellChangingEventArgs e = new CurrentCellChangingEventArgs(this.CurrentCell, cell);
                // The event is raised before CurrentCell is assigned, so handlers still read the
                // old cell from CurrentCell.
                OnCurrentCellChanging(e);

                if (includeUpdateCellSelection)
                {
                    SetActiveCell(cell);
                }
                this.CurrentCell = cell;
                if (cell != null)
                {
                    // An already selected cell is only repainted; otherwise setting Selected
                    // updates its state.
                    if (cell.Selected)
                    {
                        cell.Invalidate();
                    }
                    else
                    {
                        cell.Selected = true;
                    }
                }

                EnsureCurrentCellVisible();

                if (cell != null && ResolveDesignMode() == false && ResolveReadOnly() == false)
                {
                    if (isIntoEditMode)
                    {
                        BeginEdit();
                    }
                }

                // The previous cell is repainted after the switch when it remains selected, so it
                // is redrawn without the current-cell state.
                if (priorCurrentCell != null && priorCurrentCell.Selected)
                {
                    priorCurrentCell.Invalidate();
                }
            }
            return true;
        }

        /// <summary>
        /// Scrolls so the current cell is inside dataArea; it returns at once when there is no
        /// current cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void EnsureCurrentCellVisible()
        {
            if (CurrentCell == null) { return; }

            RectangleF cellRect = GetCellBounds(CurrentCell);
            // Vertical scrolling is skipped for title or header rows when header rows are fixed,
            // and for footer rows when footers are pinned to the bottom. A cell above the area is
            // handed to ScrollRows, and one below it to ScrollRowsToBottom.
            if (!ResolveFixedHeaderRows() ||
                (CurrentCell.OwningRow.Band != Band.Title && CurrentCell.OwningRow.Band != Band.Header))
            {
                if (!ResolveFixedFooterRowsToBottom() || CurrentCell.OwningRow.Band != Band.Footer)
                {
                    if (cellRect.Top < dataArea.Top)
                    {
                        this.ScrollRows(CurrentCell.RowIndex);
                    }
                    if (cellRect.Bottom > dataArea.Bottom)
                    {
                        ScrollRowsToBottom(CurrentCell.RowIndex);
                    }
                }
            }
            // Cells in fixed columns cause no horizontal scrolling. Other cells are handed to
            // ScrollColumns when left of the area and to ScrollColumnsToRight when right of it.
            if (ResolveFixedColumnCount() > 0 && CurrentCell.ColumnIndex < ResolveFixedColumnCount())
            {
                return;
            }
            if (cellRect.Left < dataArea.Left)
            {
                ScrollColumns(CurrentCell.ColumnIndex);
            }
            if (cellRect.Right > dataArea.Right)
            {
                ScrollColumnsToRight(CurrentCell.ColumnIndex);
            }
        }

        /// <summary>
        /// 获取指定 Cell 的选定范围
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Range GetSeletionRange(Cell cell)
        {
            return GetCellSeletionRange(cell);
        }

        /// <summary>
        /// 获取已选择的 Cell 的范围 RectangleList
        /// </summary>
        /// <returns>选择的 Cell 的范围 RectangleList</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Collection<Range> GetSeletionRectangleList()
        {
            return GetSelectionRectangles(SelectedCells);
        }

        /// <summary>
        /// 获取已选择的 Cell 的范围位置 并进行合并
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Collection<Range> GetSelectionRectangles(SelectedCellCollection sltCells)
        {
            // Always returns a collection, empty when nothing is selected. When several selected
            // cells yield equal ranges, Contains keeps only the first one, in selection order.
            Collection<Range> list = new Collection<Range>();
            if (sltCells.Count == 0) { return list; }

            Range r;
            foreach (Cell cell in sltCells)
            {
                r = GetCellSeletionRange(cell);
                if (!list.Contains(r))
                {
                    list.Add(r);
                }
            }
            return list;
        }

        /// <summary>
        /// Extends a multi-cell selection while the mouse drags, including beyond the data area.
        /// Each axis picks a target. Inside the area it is the row or column under the mouse. Past
        /// an edge it is one visible step from CurrentCell, and a timer is enabled while more rows
        /// or columns remain before the limit. Nothing happens without rows, columns, multiselect
        /// or a current cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ScrollSelectionTowardPoint(int mouseX, int mouseY)
        {
            if (this.RowCount == 0 || this.ColumnCount == 0) { return; }
            if (!GetEffectiveMultiSelect()) { return; }
            if (CurrentCell == null) { return; }

            bool yNeedTimer = false;
            bool xNeedTimer = false;
            int xDiff = 0, yDiff = 0;
            int rowIndex = -1, colIndex = -1;

            #region Row

            if (dataArea.Height > 0)
            {
                if (mouseY <= dataArea.Top)
                {
                    // yDiff is zero or negative here. Only its absolute value feeds the timer
                    // interval, so the interval depends on how far the mouse is past the edge.
                    yDiff = mouseY - dataArea.Top;

                    int visibleFirstIndex = -1;
                    // With fixed title or header rows present, a mouse above gridBounds.Top allows
                    // row 0 as the limit, and a mouse over those rows uses the row under it.
                    // Without them the limit is row 0.
                    if (ResolveFixedHeaderRows() && TitleRows.Count + HeaderRows.Count > 0)
                    {
                        if (mouseY <= gridBounds.Top)
                        {
                            visibleFirstIndex = 0;
                        }
                        else
                        {
                            visibleFirstIndex = GetRowIndexByY(mouseY);
                        }
                    }
                    else
                    {
                        visibleFirstIndex = 0;
                    }
                    // A point over a band strip rather than a row maps to the first row after the
                    // title rows for bandBounds[0], or after title and header rows for
                    // bandBounds[1]. Example: 2 title and 3 header rows give 2 and 5.
                    if (visibleFirstIndex == -1 && ResolveShowBand())
                    {
                        if (mouseY > bandBounds[0].Top)
                        {
                            if (mouseY <= bandBounds[0].Bottom)
                            {
                                visibleFirstIndex = TitleRows.Count;
                            }
                        }
                        if (mouseY > bandBounds[1].Top)
                        {
                            if (mouseY <= bandBounds[1].Bottom)
                            {
                                visibleFirstIndex = TitleRows.Count + HeaderRows.Count;
                            }
                        }
                    }
                    // With no usable limit, the vertical timer stays off and rowIndex remains -1.
                    if (visibleFirstIndex < 0 || visibleFirstIndex >= RowCount)
                    {
                        yNeedTimer = false;
                    }
                    else
                    {
                        rowIndex = GetUpVisibleRowIndex(CurrentCell.RowIndex);
                        // With DifferentRowColor and DetailRowsClone, the step is widened by
                        // DetailRows.Count*2-1 rows. Example: with 2 detail rows, the row one step
                        // up moves 3 more rows up, but only if that row exists and is also in the
                        // Detail band; otherwise the one-step row is kept.
                        if (DifferentRowColor && DetailRowCreateType == DetailRowCreateType.DetailRowsClone && DetailRows.Count > 0
                            && rowIndex >= 0 && Rows[rowIndex].Band == Band.Detail)
                        {
                            int newRowIndex = rowIndex - (DetailRows.Count * 2 - 1);
                            if (newRowIndex >= 0 && Rows[newRowIndex].Band == Band.Detail)
                            {
                                rowIndex = newRowIndex;
                            }
                        }
                        // Reaching or passing the limit clamps the target to the limit and turns
                        // the timer off. Otherwise the timer is enabled because rows remain
                        // between the target and the limit.
                        if (rowIndex == -1 || rowIndex <= visibleFirstIndex)
                        {
                            yNeedTimer = false;
                            rowIndex = visibleFirstIndex;
                        }
                        else
                        {
                            yNeedTimer = true;
                        }
                    }
                }
                else if (mouseY >= dataArea.Bottom)
                {
                    // yDiff is zero or positive below the area.
                    yDiff = mouseY - dataArea.Bottom;

                    int visibleLastIndex = -1;
                    // With footers pinned to the bottom, a mouse below the viewport makes the last
                    // row the limit, and a mouse over the footer rows uses the row under it.
                    if (ResolveFixedFooterRowsToBottom() && FooterRows.Count > 0)
                    {
                        if (mouseY >= GetViewportBounds().Bottom)
                        {
                            visibleLastIndex = RowCount - 1;
                        }
                        else
                        {
                            visibleLastIndex = GetRowIndexByY(mouseY);
                        }
                    }
                    else
                    {
                        visibleLastIndex = RowCount - 1;
                    }
                    // A point inside bandBounds[4] counts as reaching the last row.
                    if (visibleLastIndex == -1 && ResolveShowBand())
                    {
                        if (mouseY > bandBounds[4].Top)
                        {
                            if (mouseY <= bandBounds[4].Bottom)
                            {
                                visibleLastIndex = RowCount - 1;
                            }
                        }
                    }
                    if (visibleLastIndex == -1)
                    {
                        yNeedTimer = false;
                    }
                    else
                    {
                        rowIndex = GetDownVisibleRowIndex(CurrentCell.RowIndex);
                        if (DifferentRowColor && DetailRowCreateType == DetailRowCreateType.DetailRowsClone && DetailRows.Count > 0
                            && rowIndex >= 0 && Rows[rowIndex].Band == Band.Detail)
                        {
                            // The same widened step as above, downward. Example: with 2 detail
                            // rows, 3 more rows down, kept only if still inside the report and in
                            // the Detail band.
                            int newRowIndex = rowIndex + (DetailRows.Count * 2 - 1);
                            if (newRowIndex < RowCount && Rows[newRowIndex].Band == Band.Detail)
                            {
                                rowIndex = newRowIndex;
                            }
                        }
                        if (rowIndex == -1 || rowIndex >= visibleLastIndex)
                        {
                            yNeedTimer = false;
                            rowIndex = visibleLastIndex;
                        }
                        else
                        {
                            yNeedTimer = true;
                        }
                    }
                }
                else
                {
                    rowIndex = GetRowIndexByY(mouseY);

                    if (rowIndex == -1)
                    {
                        // Inside the area but not over a row, a mouse below the last scrolling row
                        // targets that row. Example: RowCount 10 with 2 pinned footer rows checks
                        // row 7.
                        int visibleLastIndex = ResolveFixedFooterRowsToBottom() ? RowCount - FooterRows.Count - 1 : RowCount - 1;
                        if (visibleLastIndex >= 0)
                        {
                            Row r = Rows[visibleLastIndex];
                            if (mouseY > r.Top + r.Height)
                            {
                                rowIndex = visibleLastIndex;
                            }
                        }
                    }
                }
            }
            else
            {
                // When dataArea has no height, the row under the mouse is used directly and no
                // timer runs.
                rowIndex = GetRowIndexByY(mouseY);
            }
            #endregion

            #region Column
            if (dataArea.Width > 0)
            {
                // The last column by index supplies the right edge, Left + Width, used to detect a
                // mouse past all columns.
                int lastColIndexOld = ColumnCount - 1;
                Column lastClmOld = Columns[lastColIndexOld];
                if (mouseX <= dataArea.Left)
                {
                    xDiff = mouseX - dataArea.Left;

                    int visibleFirstIndex = -1;
                    // With fixed columns, a mouse left of clientBounds.Left allows column 0 as the
                    // limit, and otherwise the column under the mouse. Without fixed columns the
                    // limit is column 0.
                    if (ResolveFixedColumnCount() > 0)
                    {
                        if (mouseX <= clientBounds.Left)
                        {
                            visibleFirstIndex = 0;
                        }
                        else
                        {
                            visibleFirstIndex = GetColumnIndexByX(mouseX);
                        }
                    }
                    else
                    {
                        visibleFirstIndex = 0;
                    }
                    if (visibleFirstIndex == -1)
                    {
                        xNeedTimer = false;
                    }
                    else
                    {
                        colIndex = GetLeftVisibleColumnIndex(CurrentCell.ColumnIndex);
                        if (colIndex == -1 || colIndex <= visibleFirstIndex)
                        {
                            xNeedTimer = false;
                            colIndex = visibleFirstIndex;
                        }
                        else
                        {
                            xNeedTimer = true;
                        }
                    }
                }
                else if (mouseX > dataArea.Right || (mouseX > lastClmOld.Left + lastClmOld.Width && mouseX <= dataArea.Right))
                {
                    xDiff = mouseX - dataArea.Right;

                    int lastColIndex = ColumnCount - 1;
                    // The right-hand limit is always the last column index. A target at or past it
                    // is clamped there and the timer is turned off.
                    colIndex = GetRightVisibleColumnIndex(CurrentCell.ColumnIndex);
                    if (colIndex == -1 || colIndex >= lastColIndex)
                    {
                        xNeedTimer = false;
                        colIndex = lastColIndex;
                    }
                    else
                    {
                        xNeedTimer = true;
                    }
                }
                else
                {
                    colIndex = GetColumnIndexByX(mouseX);
                }
            }
            else
            {
                colIndex = GetColumnIndexByX(mouseX);
            }
            #endregion

            // The vertical timer and interval are set first. The row target is then applied in
            // CurrentCell's column, from GetActiveCell, through OnMouseMoveForSelectionCell.
            GetAnimationTimer().Enabled = yNeedTimer;
            if (yNeedTimer)
            {
                GetAnimationTimer().Interval = GetTimerIntervalTime(Math.Abs(yDiff));
            }
            Cell cell = GetCell(rowIndex, CurrentCell.ColumnIndex);
            if (cell != null)
            {
                OnMouseMoveForSelectionCell(GetActiveCell(), cell);
            }

            // The horizontal timer uses its own interval calculation. The column target is then
            // combined with CurrentCell.RowIndex as read after the row update.
            EnsureMouseHoverTimer().Enabled = xNeedTimer;
            if (xNeedTimer)
            {
                EnsureMouseHoverTimer().Interval = ComputeSmallScrollSpan(Math.Abs(xDiff));
            }
            cell = GetCell(CurrentCell.RowIndex, colIndex);
            if (cell != null)
            {
                OnMouseMoveForSelectionCell(GetActiveCell(), cell);
            }
        }

        /// <summary>
        /// Entry point for a drag that starts inside the editor. isBusy makes BeginEditCell refuse
        /// new editors until SelectionCellStopFromEditer clears it. The editor is hidden and the
        /// report takes focus before the selection is extended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectionCellFromEditer(int mouseX, int mouseY)
        {
            if (!GetEffectiveMultiSelect()) { return; }

            isBusy = true;
            currentHitTest = HitTestType.Cell;
            embeddedControl.Visible = false;
            Focus();

            ScrollSelectionTowardPoint(mouseX, mouseY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SelectionCellStopFromEditer()
        {
            // Each timer field is checked for null because it may not have been created yet.
            if (animationTimer != null && animationTimer.Enabled)
            {
                animationTimer.Enabled = false;
            }
            if (scrollTimer != null && scrollTimer.Enabled)
            {
                scrollTimer.Enabled = false;
            }
            // Clearing isBusy allows editing again, and the hidden editor is then removed.
            isBusy = false;

            RemoveEditor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IsSingleRowSelected()
        {
            // Collects distinct row indexes of the selected cells. The result is true only for
            // exactly one row, so an empty selection gives false.
            List<int> list = new List<int>();
            foreach (Cell tmpCell in SelectedCells)
            {
                if (!list.Contains(tmpCell.RowIndex))
                {
                    list.Add(tmpCell.RowIndex);
                }
            }
            return list.Count == 1;
        }

        /// <summary>
        /// 开始对 CurrentCell 进行编辑。
        /// </summary>
        /// <returns>是否进入编辑模式成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool BeginEdit()
        {
            // A null CurrentCell makes BeginEditCell return false.
            return BeginEditCell(CurrentCell);
        }

        /// <summary>
        /// 开始对指定的 Cell 进行编辑。
        /// </summary>
        /// <param name="cell">要开始编辑的 Cell</param>
        /// <returns>是否进入编辑模式成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool BeginEditCell(Cell cell)
        {
            // Editing is refused, before any editor is created, when any of these holds: a
            // zero-size client area, design mode, a read-only report, IsCurrentCellInEditMode
            // being false, mouse capture, isBusy, a null or read-only cell, or a hidden or
            // collapsed row or hidden column.
            Rectangle r = ClientRectangle;
            if (r.Width == 0 || ClientRectangle.Height == 0)
            {
                return false;
            }
            if (ResolveDesignMode()) { return false; }
            if (ResolveReadOnly()) { return false; }
            if (IsCurrentCellInEditMode == false) { return false; }
            if (isMouseCaptured) { return false; }
            if (isBusy) { return false; }
            if (cell == null) { return false; }
            if (cell.ReadOnly) { return false; }
            if (!cell.OwningRow.Visible || !cell.OwningRow.IsExpanded || !cell.OwningColumn.Visible) { return false; }

            try
            {
                if (toolTip != null) { toolTip.Hide(); }
                // Any previous editor is removed first, so one embeddedControl is used at a time.
                RemoveEditor();

                IReportEditer editer = null;
                // Check-box drawing modes get no editor control. editer stays null, but the
                // begin-edit event is still raised so handlers can cancel.
                if (cell.CellDrawMode != CellDrawMode.CheckBox && cell.CellDrawMode != CellDrawMode.CheckBox2
                    && cell.CellDrawMode != CellDrawMode.CheckBox3 && cell.CellDrawMode != CellDrawMode.CheckBoxRibbon)
                {
                    // Password mode always uses the password editor, overriding EditType.
                    // Otherwise EditType is used when set. Failing that, Html uses the HTML
                    // editor, Detail cells pick by the column's value type, and other bands always
                    // get a text box.
                    Type t = cell.EditType;
                    if (cell.CellDrawMode == CellDrawMode.Password)
                    {
                        t = typeof(Editer.ReportPasswordEditer);
                    }
                    if (t == null)
                    {
                        if (cell.CellDrawMode == CellDrawMode.Html)
                        {
                            t = typeof(Editer.ReportHtmlEditer);
                        }
                        else
                        {
                            if (cell.OwningRow.Band == Band.Detail)
                            {
                                // A Detail column value type other than these three leaves t null.
                                // CreateInstance then throws, and the exception is rethrown by the
                                // catch below.
                                switch (cell.OwningColumn.CellValueType)
                                {
                                    case ColumnValueType.String: t = typeof(Editer.ReportTextBoxEditer); break;
                                    case ColumnValueType.Number: t = typeof(Editer.ReportNumberTextBoxEditer); break;
                                    case ColumnValueType.DateTime: t = typeof(Editer.ReportDateTimePickerEditer); break;
                                }
                            }
                            else
                            {
                                t = typeof(Editer.ReportTextBoxEditer);
                            }
                        }
                    }
                    // The editor type needs a public parameterless constructor, must derive from
                    // Control and must implement IReportEditer; otherwise an exception is thrown.
                    // It is created hidden and given its cell before being added and positioned.
                    embeddedControl = Activator.CreateInstance(t) as Control;
                    if (embeddedControl == null) { throw new Exception("编辑器创建错误！"); }
                    editer = embeddedControl as Editer.IReportEditer;
                    if (editer == null) { throw new Exception("创建的 EditControl 必须实现 IReportEditer 接口。"); }

                    embeddedControl.Visible = false;
                    editer.ContextCell = cell;
                    Controls.Add(embeddedControl);
                    PositionEditor();
                }

                CellBeginEditEventArgs e = new CellBeginEditEventArgs(cell, embeddedControl);
                OnCellBeginEdit(e);
                // A cancelled begin removes the freshly added editor and returns false, so it is
                // never shown.
                if (e.Cancel)
                {
                    RemoveEditor();
                    return false;
                }

                if (embeddedControl != null) { embeddedControl.Visible = true; }
                // The editor is filled with the cell's value only after it becomes visible.
                if (editer != null) { editer.InitEditControlValue(); }
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including one from event handlers, is rethrown as a plain Exception
                // carrying only the message; the original exception is not attached.
                throw new Exception("开始编辑时出现错误，错误信息为：" + e.Message);
            }
        }

        /// <summary>
        /// 结束对 CurrentCell 的编辑，且提交编辑值到 CurrentCell。
        /// </summary>
        /// <returns>是否正常结束编辑</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EndEdit()
        {
            return EndEdit(true);
        }

        /// <summary>
        /// 结束对 CurrentCell 的编辑。
        /// </summary>
        /// <returns>是否正常结束编辑</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool EndEdit(bool isCommitCellValue)
        {
            return EndEditCell(CurrentCell, isCommitCellValue);
        }

        /// <summary>
        /// 结束对指定 Cell 的编辑。
        /// </summary>
        /// <param name="cell">要结束编辑的 Cell</param>
        /// <param name="isCommitCellValue">结束对 Cell 的编辑时，是否提交编辑值到 Cell</param>
        /// <returns>是否正常结束编辑</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool EndEditCell(Cell cell, bool isCommitCellValue)
        {
            // Design or read-only mode returns true without touching the editor. A null cell just
            // removes the editor.
            if (ResolveDesignMode()) { return true; }
            if (ResolveReadOnly()) { return true; }
            if (cell == null)
            {
                RemoveEditor();
                return true;
            }

            // Check-box modes raise the end-edit event and return true without committing or
            // removing an editor.
            if (cell.CellDrawMode == CellDrawMode.CheckBox || cell.CellDrawMode == CellDrawMode.CheckBox2
                || cell.CellDrawMode == CellDrawMode.CheckBox3 || cell.CellDrawMode == CellDrawMode.CheckBoxRibbon)
            {
                CellEventArgs e = new CellEventArgs(cell);
                OnCellEndEdit(e);
                return true;
            }

            // With an editor, the value is committed first when requested. A rejected value
            // returns false and leaves the editor in place, which is how SetCurrentCellAt refuses
            // to move. CanCommitEditValue writes into CurrentCell, which is the cell every caller
            // shown here passes.
            IReportEditer editer = GetEditControl();
            if (editer != null)
            {
                if (isCommitCellValue)
                {
                    if (!CanCommitEditValue()) { return false; }
                }

                CellEventArgs e = new CellEventArgs(cell);
                OnCellEndEdit(e);
            }

            // The editor is removed on every remaining path. Without commit, its value is
            // discarded.
            RemoveEditor();
            return true;
        }

        /// <summary>
        /// 结束对 CurrentCell 的编辑，且提交编辑值到 CurrentCell。等价于 EndEdit()。
        /// </summary>
        /// <returns>是否正常结束编辑</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CommitEdit()
        {
            return EndEdit(true);
        }

        /// <summary>
        /// 结束对 CurrentCell 的编辑，不提交编辑值到 CurrentCell。等价于 EndEdit(false)。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CancelEdit()
        {
            // The result can be ignored: with commit off, every path of EndEditCell returns true.
            EndEdit(false);
        }

        /// <summary>
        /// 将编辑器中已修改的值提交到 CurrentCell，提交失败时焦点回到编辑器
        /// </summary>
        /// <returns>是否可以结束编辑</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool CanCommitEditValue()
        {
            // The cell is written only when the editor reports a changed value. If TrySetValue
            // rejects it, focus returns to the editor and false is returned. No editor, or an
            // unchanged value, gives true without touching the cell.
            if (ResolveDesignMode()) { return true; }
            if (ResolveReadOnly()) { return true; }

            IReportEditer editer = GetEditControl();
            if (editer != null && editer.ValueIsChanged && !CurrentCell.TrySetValue(editer.CellNewValue))
            {
                embeddedControl.Focus();
                return false;
            }
            return true;
        }

        #endregion
    }
}
