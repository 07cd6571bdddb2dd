/*
 * Keeps cell selection in a ReportBase consistent with merged cells, hidden columns and hidden or
 * collapsed rows, and tells the report when its current cell changes. The public selection methods
 * share one order: work out the target range with ExpandRange, ask the report to commit or start
 * editing through CommitEditCell, change each cell's Selected flag (mostly through
 * PrivateDeselectRange), then raise CurrentCellChanged. If the commit fails, the method returns
 * before any Selected flag changes. ExpandRange grows a rectangle until no merged cell on its edge
 * reaches past it, and the GetCellRange, GetMergedRange, GetExpandedRange and GetRangeBetween
 * overloads all call it. Every member reads ContextReport, so it must be assigned before any other
 * call.
 */
using System;
using System.ComponentModel;
using Drarelin;
using Drarelin.Library;

namespace ReportSelection
{
    /// <summary>
    /// 报表控件选择
    /// </summary>
    internal class SelectionManager
    {
        #region Attributes
        /// <summary>
        /// The report whose rows, columns and cells are read and changed; no member checks it for
        /// null.
        /// </summary>
        private ReportBase contextReport;
        #endregion

        #region Property
        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ReportBase ContextReport
        {
            get { return contextReport; }
            set { contextReport = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 取消所有单元格的选择状态。选择状态改变引发 CurrentCellChanged 事件
        /// </summary>
        /// <returns></returns>
        public bool ClearSelection()
        {
            // Captured before the commit so the event below is raised only if a current cell
            // existed when the call began.
            bool hasCurrentCell = ContextReport.CurrentCell != null;

            #region Validate
            // A failed commit returns false with every Selected flag left as it was.
            if (hasCurrentCell && !ContextReport.CommitEditCell(null, false, false))
                return false;
            #endregion

            // Walks every row, including hidden and collapsed ones, so no selected cell is left
            // anywhere.
            foreach (Row row in ContextReport.Rows)
            {
                foreach (Cell item in row.Cells)
                    item.Selected = false;
            }

            #region SelectionChanged
            // The event carries a null cell, which reports that there is no longer a current cell.
            if (hasCurrentCell)
            {
                var eventArgs = new CurrentCellChangedEventArgs(null);
                ContextReport.OnCurrentCellChanged(eventArgs);
            } 
            #endregion

            return true;
        }

        /// <summary>
        /// 选择指定的单元格并保持当前的编辑状态。选择状态改变引发 CurrentCellChanged 事件。
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        public bool SelectCellKeepingEdit(Cell cell)
        {
            // Passing the report's edit-mode flag as beginEdit keeps editing on when the report
            // was editing and off when it was not.
            return SelectCell(cell, ContextReport.IsCurrentCellInEditMode);
        }
        /// <summary>
        /// 选择指定的单元格并取消其他单元格的选择状态。选择状态改变引发 CurrentCellChanged 事件。
        /// </summary>
        /// <param name="cell">要选择的单元格</param>
        /// <param name="beginEdit">指定是否开始编辑指定的单元格</param>
        /// <returns></returns>
        public bool SelectCell(Cell cell, bool beginEdit)
        {
            if (cell == null)
                ClearSelection();
            else
            {
                // isExtends is true, so in FullRowSelect mode the range covers the whole row, plus
                // any merged blocks that touch it.
                var oldSelect = GetCellRange(cell, true);

                #region Validate
                // Computed before this commit, so the range reflects the cells as they were before
                // any edit is applied.
                if (!ContextReport.CommitEditCell(cell, beginEdit, true))
                    return false; 
                #endregion

                // Clears every selected cell outside the target range, while cells already inside
                // it keep their flag.
                foreach (Row row in ContextReport.Rows)
                {
                    foreach (Cell item in row.Cells)
                    {
                        if (item.Selected && !oldSelect.Contains(item.Position))
                            item.Selected = false;
                    }
                }

                // With an empty range to deselect, this call only sets Selected on the visible
                // cells of the target range.
                PrivateDeselectRange(Range.Empty, oldSelect);

                #region SelectionChanged
                // Raised even when the target is already the current cell.
                var eventArgs = new CurrentCellChangedEventArgs(cell);
                ContextReport.OnCurrentCellChanged(eventArgs); 
                #endregion
            }
            return true;
        }
        
        /// <summary>
        /// 设置单前单元格。选择状态改变引发 CurrentCellChanged 事件。如果目标单元格不可编辑， SetCurrentCell 会忽略更变当前单元格的请求。
        /// </summary>
        /// <param name="cell">要选择的单元格</param>
        public void SetCurrentCell(Cell cell)
        {
            if (cell == null)
                return;

            #region Validate

            // Choosing the current cell again does nothing and raises no event.
            if (cell == ContextReport.CurrentCell)
                return;
            #endregion

            // An empty range to deselect means this call only adds the cell's merged range to the
            // selection and never clears other cells.
            var currentSelect = Range.Empty;
            var oldSelect = GetCellRange(cell, true);
            #region Validate
            // The commit here never begins editing (beginEdit is false).
            if (!ContextReport.CommitEditCell(cell, false, false))
                return; 
            #endregion

            // If oldSelect equals Range.Empty, PrivateDeselectRange returns at once and nothing is
            // selected.
            PrivateDeselectRange(currentSelect, oldSelect);

            #region SelectionChanged
            var eventArgs = new CurrentCellChangedEventArgs(cell);
            ContextReport.OnCurrentCellChanged(eventArgs); 
            #endregion
        }
        /// <summary>
        /// 设置当前单元格和选择范围。选择状态改变引发 CurrentCellChanged 事件。如果目标单元格不可编辑， ApplySelection 会忽略更变当前单元格的请求。
        /// </summary>
        /// <param name="currentSelect">要反选的区域。</param>
        /// <param name="oldSelect">要选择的区域。</param>
        /// <param name="cell">当前单元格。</param>
        public void ApplySelection(Range currentSelect, Range oldSelect, Cell cell)
        {
            // Both ranges come from the caller without expansion, so the caller must make them
            // cover merged cells.
            if (cell == null)
                return;

            #region Validate
            if (!ContextReport.CommitEditCell(cell, false, false))
                return; 
            #endregion

            // Cells in currentSelect that lie outside oldSelect are deselected, and every visible
            // cell of oldSelect is selected.
            PrivateDeselectRange(currentSelect, oldSelect);

            #region SelectionChanged
            var eventArgs = new CurrentCellChangedEventArgs(cell);
            ContextReport.OnCurrentCellChanged(eventArgs); 
            #endregion
        }

        /// <summary>
        /// 更改当前选择状态。选择状态改变引发 CurrentCellChanged 事件。
        /// </summary>
        /// <param name="currentStartCell">要选择的区域的起始单元格。</param>
        /// <param name="currentEndCell">要选择的区域的终止单元格，同时成为当前单元格。</param>
        public void SelectCellRange(Cell currentStartCell, Cell currentEndCell)
        {
            if (currentStartCell == null || currentEndCell == null)
                return;

            // This is the contiguous selected block around the anchor, or Range.Empty when the
            // anchor is not selected; that block is what gets cleared outside the new range.
            var oldSelect = GetSelectedBlock(currentStartCell);
            // The rectangle between anchor and end cell is widened to whole merged cells and, in
            // FullRowSelect mode, to full rows. For example, anchor (4,2) and end (1,5) give rows
            // 1..4 and columns 2..5 before merges are added.
            var value = ExpandRange(currentStartCell.Position, currentEndCell.Position, true);

            #region Validate
            if (!ContextReport.CommitEditCell(currentEndCell, false, false))
                return; 
            #endregion

            // Old block cells inside the new range stay selected, and the end cell becomes the
            // current cell.
            PrivateDeselectRange(oldSelect, value);

            #region SelectionChanged
            var eventArgs = new CurrentCellChangedEventArgs(currentEndCell);
            ContextReport.OnCurrentCellChanged(eventArgs); 
            #endregion
        }

        /// <summary>
        /// 返回中心单词元格的合并单元格范围。
        /// </summary>
        /// <param name="cell">中心单词元格。</param>
        /// <returns></returns>
        public Range GetCellRange(Cell cell)
        {
            if (cell == null)
                return Range.Empty;
            // With isExtend false, a plain cell gives a one-cell range, and a merged cell gives
            // its full merged block.
            return ExpandRange(cell.Position, cell.Position, false);
        }

        /// <summary>
        /// 获取单元格区域。
        /// </summary>
        /// <param name="cell">中心单词元格。</param>
        /// <param name="isExtends">单元格范围是否与其合并的范围匹配。</param>
        /// <returns></returns>
        public Range GetCellRange(Cell cell, bool isExtends)
        {
            if (cell == null)
                return Range.Empty;
            // isExtends true also widens to all columns in FullRowSelect mode.
            return ExpandRange(cell.Position, cell.Position, isExtends);
        }

        /// <summary>
        /// 获取单元格区域。
        /// </summary>
        /// <param name="range">单元格范围 </param>
        /// <returns></returns>
        public Range GetMergedRange(Range range)
        {
            // Same as GetExpandedRange with isExtends false.
            return ExpandRange(range.StartPosition, range.EndPosition, false);
        }

        /// <summary>
        /// 获取单元格区域。
        /// </summary>
        /// <param name="range"></param>
        /// <param name="isExtends">单元格范围是否与其合并的范围匹配。</param>
        /// <returns></returns>
        public Range GetExpandedRange(Range range, bool isExtends)
        {
            return ExpandRange(range.StartPosition, range.EndPosition, isExtends);
        }

        /// <summary>
        /// 获取单元格区域。
        /// </summary>
        /// <param name="startPosition"></param>
        /// <param name="endPosition"></param>
        /// <returns></returns>
        public Range GetRangeBetween(Position startPosition, Position endPosition)
        {
            return ExpandRange(startPosition, endPosition, false);
        }

        /// <summary>
        /// 获取单元格范围中的合并范围的总和。
        /// </summary>
        /// <param name="startPosition">中心单元格范围的起始位置。</param>
        /// <param name="endPosition">中心单元格范围的终止位置。</param>
        /// <param name="isExtend">值指示是否包括中心单元格合并范围的合并。</param>
        /// <returns></returns>
        public Range ExpandRange(Position startPosition, Position endPosition, bool isExtend)
        {
            // Normalises the corners so either position may be the top-left. For example, (5,1)
            // and (2,4) give rows 2..5 and columns 1..4.
            int startRowIndex = Math.Min(startPosition.RowIndex, endPosition.RowIndex);
            int startColumnIndex = Math.Min(startPosition.ColumnIndex, endPosition.ColumnIndex);
            int endRowIndex = Math.Max(startPosition.RowIndex, endPosition.RowIndex);
            int endColumnIndex = Math.Max(startPosition.ColumnIndex, endPosition.ColumnIndex);

            // Clamps to the grid, so positions outside it still give a range inside it. With
            // RowCount 0 the end row becomes -1.
            if (startRowIndex < 0)
                startRowIndex = 0;

            if (startColumnIndex < 0)
                startColumnIndex = 0;

            if (endRowIndex >= ContextReport.RowCount)
                endRowIndex = ContextReport.RowCount - 1;

            if (endColumnIndex >= ContextReport.ColumnCount)
                endColumnIndex = ContextReport.ColumnCount - 1;

            // Full-row mode first widens to every column; merge expansion below can then only grow
            // the rows.
            if (isExtend && ContextReport.GetEffectiveSelectionMode() == ReportSelectionMode.FullRowSelect)
            {
                startColumnIndex = 0;
                endColumnIndex = ContextReport.ColumnCount - 1;
            }

            // Repeats until a whole pass finds nothing to grow. The !expanded conditions end a
            // pass at the first growth, so the next pass scans the new, larger border.
            bool expanded = true;
            while (expanded)
            {
                expanded = false;
                for (int i = startRowIndex; i <= endRowIndex && !expanded; i++)
                {
                    for (int j = startColumnIndex; j <= endColumnIndex && !expanded; j++)
                    {
                        // Only cells on the rectangle's border are read.
                        if (i == startRowIndex || i == endRowIndex || j == startColumnIndex || j == endColumnIndex)
                        {
                            Cell cell = ContextReport.GetCell(i, j);
                            if (cell.IsMerge)
                            {
                                // At most one edge is moved per cell, in the order top, bottom,
                                // left, right. Merge bounds outside the grid are ignored. For
                                // example, a border cell merged over rows 0..3, with range rows
                                // 2..5, moves the start row to 0.
                                if (cell.MergeStartRowIndex < startRowIndex && cell.MergeStartRowIndex >= 0 && cell.MergeStartRowIndex < ContextReport.RowCount)
                                {
                                    startRowIndex = cell.MergeStartRowIndex;
                                    expanded = true;
                                }
                                else if (cell.MergeEndRowIndex > endRowIndex && cell.MergeEndRowIndex >= 0 && cell.MergeEndRowIndex < ContextReport.RowCount)
                                {
                                    endRowIndex = cell.MergeEndRowIndex;
                                    expanded = true;
                                }
                                else if (cell.MergeStartColumnIndex < startColumnIndex && cell.MergeStartColumnIndex >= 0 && cell.MergeStartColumnIndex < ContextReport.ColumnCount)
                                {
                                    startColumnIndex = cell.MergeStartColumnIndex;
                                    expanded = true;
                                }
                                else if (cell.MergeEndColumnIndex > endColumnIndex && cell.MergeEndColumnIndex >= 0 && cell.MergeEndColumnIndex < ContextReport.ColumnCount)
                                {
                                    endColumnIndex = cell.MergeEndColumnIndex;
                                    expanded = true;
                                }
                            }
                        }
                    }
                }
            }

            // Bounds are inclusive on both ends.
            return new Range(startRowIndex, startColumnIndex, endRowIndex, endColumnIndex);
        }

        /// <summary>
        /// 获取与指定单元格相连的所有已选择单元格的范围。
        /// </summary>
        /// <param name="cell">中心单元格。</param>
        /// <returns></returns>
        public Range GetSelectedBlock(Cell cell)
        {
            #region Validate
            if (cell == null)
                return Range.Empty;

            // An unselected centre cell has no block, so callers get Range.Empty.
            if (!cell.Selected)
                return Range.Empty;

            #endregion

            int startRowIndex = -1;
            int startColumnIndex = -1;
            int endRowIndex = -1;
            int endColumnIndex = -1;

            // The block starts as the centre cell and grows along its row and column only.
            startRowIndex = endRowIndex = cell.RowIndex;
            int rowIndex = cell.RowIndex;
            startColumnIndex = endColumnIndex = cell.ColumnIndex;
            int columnIndex = cell.ColumnIndex;
            #region 向左遍历
            // Moves left through visible columns and stops at the first unselected cell. Hidden
            // columns are skipped, so they never end the run.
            for (int j = columnIndex - 1; j >= 0; j--)
            {
                if (ContextReport.Columns[j].Visible)
                {
                    Cell sameCell = ContextReport.GetCell(cell.RowIndex, j);
                    // The run ends here, so selected cells beyond an unselected gap are not
                    // included.
                    if (!sameCell.Selected)
                        break;
                    // Each selected neighbour counts with its merged extent (full row in
                    // FullRowSelect), so a neighbour merged over columns 0..2 pushes the start
                    // column to 0.
                    Range sameCellRange = GetCellRange(sameCell, true);
                    startColumnIndex = Math.Min(startColumnIndex, sameCellRange.StartPosition.ColumnIndex);
                } 
            }
            #endregion

            #region 向右遍历
            for (int k = columnIndex + 1; k < ContextReport.ColumnCount; k++)
            {
                if (ContextReport.Columns[k].Visible)
                {
                    Cell sameCell = ContextReport.GetCell(cell.RowIndex, k);
                    if (!sameCell.Selected)
                        break;
                    Range sameCellRange = GetCellRange(sameCell, true);
                    endColumnIndex = Math.Max(endColumnIndex, sameCellRange.EndPosition.ColumnIndex);
                }
            } 
            #endregion

            #region 向上遍历
            // Rows count only when visible and expanded, the same rule PrivateDeselectRange uses.
            for (int i = rowIndex - 1; i >= 0; i--)
            {
                var row = ContextReport.Rows[i];
                if (row.Visible && row.IsExpanded)
                {
                    Cell sameCell = ContextReport.GetCell(i, cell.ColumnIndex);
                    if (!sameCell.Selected)
                        break;
                    Range sameCellRange = GetCellRange(sameCell, true);
                    startRowIndex = Math.Min(startRowIndex, sameCellRange.StartPosition.RowIndex);
                }
            } 
            #endregion

            #region 向下遍历
            for (int i = rowIndex + 1; i < ContextReport.RowCount; i++)
            {
                var row = ContextReport.Rows[i];
                if (row.Visible && row.IsExpanded)
                {
                    Cell sameCell = ContextReport.GetCell(i, cell.ColumnIndex);
                    if (!sameCell.Selected)
                        break;
                    Range sameCellRange = GetCellRange(sameCell, true);
                    endRowIndex = Math.Max(endRowIndex, sameCellRange.EndPosition.RowIndex);
                }
            }
            #endregion

            // The result bounds the cross of cells found from the centre. For example, centre
            // (3,3) with columns 1..4 selected in its row and rows 2..3 in its column gives
            // (2,1)-(3,4), and the cells inside it are not checked one by one.
            return new Range(startRowIndex, startColumnIndex, endRowIndex, endColumnIndex);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 更改选择区域。
        /// </summary>
        /// <param name="currentSelect">要反选的区域。</param>
        /// <param name="oldSelect">要选择的区域。</param>
        private void PrivateDeselectRange(Range currentSelect, Range oldSelect)
        {
            // Equal ranges leave every flag unchanged.
            if (currentSelect.Equals(oldSelect))
                return;

            Row row;
            // The second argument is the range to select; its visible cells are set first, so an
            // overlap with currentSelect ends up selected.
            for (int i = oldSelect.StartPosition.RowIndex; i <= oldSelect.EndPosition.RowIndex; i++)
            {
                row = ContextReport.Rows[i];
                // Hidden or collapsed rows and hidden columns are neither selected nor deselected
                // here.
                if (row.Visible && row.IsExpanded)
                {
                    for (int j = oldSelect.StartPosition.ColumnIndex; j <= oldSelect.EndPosition.ColumnIndex; j++)
                    {
                        if (ContextReport.Columns[j].Visible)
                        {
                            var cell = ContextReport.GetCell(i, j);
                            if (cell != null)
                                cell.Selected = true;
                        }
                    }
                }
            }

            // An empty currentSelect means there is nothing to deselect.
            if (currentSelect.IsEmpty)
                return;

            // Index bounds are used as given, so both ranges must lie inside the grid.
            for (int i = currentSelect.StartPosition.RowIndex; i <= currentSelect.EndPosition.RowIndex; i++)
            {
                row = ContextReport.Rows[i];
                if (row.Visible && row.IsExpanded)
                {
                    for (int j = currentSelect.StartPosition.ColumnIndex; j <= currentSelect.EndPosition.ColumnIndex; j++)
                    {
                        // Cells inside oldSelect are skipped, so the overlap set selected above is
                        // kept.
                        if (ContextReport.Columns[j].Visible && !oldSelect.Contains(i, j))
                        {
                            var cell = ContextReport.GetCell(i, j);
                            if (cell != null)
                                cell.Selected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取当前活动单元格。
        /// </summary>
        /// <param name="value">将扩展到的目标单元格。</param>
        /// <returns></returns>
        private Cell GetActiveCell(Range value)
        {
            // No active cell means no result.
            if (ContextReport.GetActiveCell() == null)
                return null;

            int rowIndex = ContextReport.GetActiveCell().RowIndex;
            int columnIndex = ContextReport.GetActiveCell().ColumnIndex;
            // Each index moves to an edge of the range, checking the start before the end. With
            // the active row at 5: range rows 2..4 gives 2, rows 6..8 gives 8, and rows 3..7 gives
            // 3, because the start is checked first.
            if (value.StartPosition.RowIndex < rowIndex)
                rowIndex = value.StartPosition.RowIndex;
            else if (value.EndPosition.RowIndex > rowIndex)
                rowIndex = value.EndPosition.RowIndex;

            if (value.StartPosition.ColumnIndex < columnIndex)
                columnIndex = value.StartPosition.ColumnIndex;
            else if (value.EndPosition.ColumnIndex > columnIndex)
                columnIndex = value.EndPosition.ColumnIndex;

            // The row and column are chosen separately, so the returned cell can be a corner of
            // the range.
            return ContextReport.GetCell(rowIndex, columnIndex);
        }
        #endregion
    }
}
