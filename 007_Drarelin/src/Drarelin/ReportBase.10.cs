/*
 * Provides column auto-sizing, row sorting, column reordering, recomputation of formula and HTML
 * cell content, prefix search and the Save As dialog for the report control. Most methods that
 * change the grid save IsOpeningFile and IsAutoSizing and force both to true while they rearrange
 * Rows, Columns or cells. They restore the saved values in a finally block and then call
 * EndRefresh or PauseSetHtmlCellContent depending on the restored flags, so when such calls are
 * nested, only the outermost one triggers that follow-up work. Every public Sort overload passes
 * through CanSortRows and then ApplySort, which reorders detail rows with a RowComparer and
 * rebuilds the group header, detail and footer order. Errors inside the guarded bodies are shown
 * in a MessageBox rather than thrown; the merge check in CanSortRows and the column-name check in
 * Sort(string) do throw.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Drarelin.BarcodeLib;
using Drarelin.Library;
using Drarelin.Library.Html;
using Drarelin.Library.Formula;
using Sorting;
namespace Drarelin
{
    #region Drarelin.ReportBase
    /// <summary>
    /// 基础报表
    /// </summary>
    public partial class ReportBase : Control, ISupportInitialize
    {
        #region 方法
        #region **SetAutoWidth**
        /// <summary>
        /// 根据单元格的内容，自动调整列宽，忽略合并单元格
        /// </summary>
        /// <param name="columnIndex">列索引</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetAutoWidth(int columnIndex)
        {
            // Passes -1, which the two-argument overload raises to its floor of 30, so the column
            // ends at least 30 wide.
            SetAutoWidth(columnIndex, -1);
        }

        /// <summary>
        /// 根据单元格的内容，自动调整列宽，忽略合并单元格
        /// </summary>
        /// <param name="columnIndex">列索引</param>
        /// <param name="minWidth">列最小宽度</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SetAutoWidth(int columnIndex, float minWidth)
        {
            // Returns without measuring while layout work is paused, when GetAllowUserResizeRows()
            // is false, for an out-of-range index, or when the column is not Resizable.
            if (GetLayoutWorkPaused()) return;
            if (!GetAllowUserResizeRows()) return;
            if (columnIndex < 0 || columnIndex >= ColumnCount) return;
            Column column = Columns[columnIndex];
            if (!column.Resizable) return;
            // A Graphics object from the control is needed for MeasureString; it is disposed once
            // every row has been measured.
            Graphics graphics = CreateGraphics();
            float maxWidth = 0;
            float width;
            SizeF size;
            string value;
            Cell cell;
            // Every row in Rows is scanned, including title, header and group rows, not only
            // detail rows.
            foreach (Row row in Rows)
            {
                cell = row.Cells[columnIndex];
                // Merged cells count as empty, so a merged cell never widens the column, even the
                // first cell of a merge.
                if (cell.IsMerge)
                {
                    value = string.Empty;
                }
                else
                {
                    value = cell.FormatValue;
                }
                if (string.IsNullOrEmpty(value)) continue;
                size = graphics.MeasureString(value, cell.PaintFont);
                // Adds 10 to the measured text width as padding; a string measuring 52.4 gives a
                // candidate width of 62.4.
                width = size.Width + 10;
                maxWidth = Math.Max(width, maxWidth);
            }
            graphics.Dispose();
            // Any minimum below 30, including the -1 from the one-argument overload, becomes 30.
            // The result is the larger of this and the widest text: texts of 12 and 25 give 30,
            // and a text of 62.4 gives 62 after Convert.ToInt32 rounds it.
            if (minWidth < 30) minWidth = 30;
            maxWidth = Math.Max(minWidth, maxWidth);
            SetColumnWidth(columnIndex, Convert.ToInt32(maxWidth));
        }
        #endregion

        #region **SortOrder**
        /// <summary>
        /// 报表的当前排序顺序，如果没有进行排序操作，则为SortOrder.None
        /// </summary>
        [Browsable(false)]
        public SortOrder SortOrder
        {
            // Backed by CurrentSortOrder; the setter is internal, and ApplySort sets it to the
            // order of the first column key it applied.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return CurrentSortOrder; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { CurrentSortOrder = value; }
        }
        #endregion

        #region **SortedCell**
        /// <summary>
        /// 报表的当前排序的单元格
        /// </summary>
        [Browsable(false)]
        public Cell SortedCell
        {
            // Backed by LastSortedCell; Sort(string) sets it to null after sorting.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return LastSortedCell; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { LastSortedCell = value; }
        }
        #endregion

        #region **Sort**
        /// <summary>
        /// 对报表数据进行排序，改变数据行的行索引，不会改变详细行集合
        /// 如果进行排序的数据行存在合并单元格时，将抛出一个错误
        /// </summary>
        /// <param name="columnIndex">要排序的列索引</param>
        /// <returns>成功进行排序返回True否则返回False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Sort(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= ColumnCount) return false;
            // The next order cycles from the column's stored order: None and Descending both go to
            // Ascending, and Ascending goes to Descending, so repeated calls toggle between the
            // two.
            SortOrder sortOrder = Columns[columnIndex].SortOrder;
            switch (sortOrder)
            {
                case SortOrder.None:
                    sortOrder = SortOrder.Ascending;
                    break;
                case SortOrder.Ascending:
                    sortOrder = SortOrder.Descending;
                    break;
                default:
                    sortOrder = SortOrder.Ascending;
                    break;
            }
            // Shows a wait cursor for the length of the sort, then sets the cursor back to
            // defaultCursor.
            Cursor = Cursors.WaitCursor;
            bool result = Sort(columnIndex, sortOrder);
            Cursor = defaultCursor;
            return result;
        }

        /// <summary>
        /// 对报表数据进行排序，改变数据行的行索引，不会改变详细行集合
        /// 如果进行排序的数据行存在合并单元格时，将抛出一个错误
        /// </summary>
        /// <param name="columnIndex">要排序的列索引</param>
        /// <param name="sortOrder">排序顺序</param>
        /// <returns>成功进行排序返回True否则返回False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Sort(int columnIndex, SortOrder sortOrder)
        {
            // An out-of-range index and SortOrder.None are rejected before CanSortRows, so no edit
            // is ended for these calls.
            if (columnIndex < 0 || columnIndex >= ColumnCount) return false;
            if (sortOrder == SortOrder.None) return false;
            if (!CanSortRows()) return false;
            // Holds a single key; ApplySort inserts the group keys in front of it.
            List<SortSpec> sortInfos = new List<SortSpec>();
            sortInfos.Add(new SortSpec(columnIndex, sortOrder));
            ApplySort(sortInfos);
            sortInfos.Clear();
            return true;
        }

        /// <summary>
        /// 对报表数据进行排序，改变数据行的行索引，不会改变详细行集合
        /// 如果进行排序的数据行存在合并单元格时，将抛出一个错误
        /// </summary>
        /// <param name="sortExpression">排序表达式</param>
        /// <returns>成功进行排序返回True否则返回False</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Sort(string sortExpression)
        {
            if (string.IsNullOrEmpty(sortExpression)) return false;
            if (!CanSortRows()) return false;
            List<SortSpec> sortInfos = new List<SortSpec>();
            string columnName;
            int columnIndex = -1;
            // The expression is a comma-separated list of column names, each optionally followed
            // by ASC or DESC, matched case-insensitively at the end of the trimmed item. For "Name
            // desc, Age" the items give Name Descending, then Age Ascending.
            foreach (string item in sortExpression.Split(new char[] { ',' }))
            {
                string s = item.Trim();
                // The suffix test needs more than 4 characters. Cutting 5 characters removes DESC
                // plus the one character before it, normally the separating space, so "Name DESC"
                // becomes "Name".
                if (s.Length > 4 && s.ToUpper().Substring(s.Length - 4, 4) == "DESC")
                {
                    columnName = s.Substring(0, s.Length - 5).Trim();
                    columnIndex = GetColumnIndex(columnName);
                    if (columnIndex < 0 || columnIndex >= ColumnCount)
                    {
                        // An unknown column name throws at once, before ApplySort runs, so a
                        // partly valid expression reorders nothing.
                        throw new Exception("无效的排序表达式[" + sortExpression + "],列名[" + columnName + "]不存在。");
                    }
                    sortInfos.Add(new SortSpec(columnIndex, SortOrder.Descending));
                }
                else
                {
                    // A bare name with no suffix sorts ascending; the ASC branch cuts 4 characters
                    // in the same way the DESC branch cuts 5.
                    if (s.Length > 3 && s.ToUpper().Substring(s.Length - 3, 3) == "ASC")
                        columnName = s.Substring(0, s.Length - 4).Trim();
                    else
                        columnName = s;
                    columnIndex = GetColumnIndex(columnName);
                    if (columnIndex < 0 || columnIndex >= ColumnCount)
                    {
                        throw new Exception("无效的排序表达式[" + sortExpression + "],列名[" + columnName + "]不存在。");
                    }
                    sortInfos.Add(new SortSpec(columnIndex, SortOrder.Ascending));
                }
            }
            if (sortInfos.Count == 0) return false;
            ApplySort(sortInfos);
            SortedCell = null;
            sortInfos.Clear();
            return true;
        }

        /// <summary>
        /// 对报表数据进行排序，改变数据行的行索引，不会改变详细行集合
        /// 如果进行排序的数据行存在合并单元格时，将抛出一个错误
        /// </summary>
        /// <param name="sortInfos">排序信息集合</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplySort(List<SortSpec> sortInfos)
        {
            // Both flags are saved, forced to true for the duration, and restored in finally.
            // While IsOpeningFile is true, ComputeCellValues (reached through EndRefresh) returns
            // early, so cell recomputation waits until the rows are rebuilt.
            bool layoutWorkPausedForTest = IsOpeningFile;
            IsOpeningFile = true;
            bool pauseDrawRows = IsAutoSizing;
            IsAutoSizing = true;
            string expMessage = string.Empty;
            try
            {
                // The active cell is cleared before rows move and is set again from CurrentCell
                // after layout.
                SetActiveCell(null);
                SortSpec sortInfo;
                // One key per group level is inserted at the front, with index -1 and that level's
                // sort order, so RowComparer orders by group first and by the requested columns
                // within each group. With two group levels and a key on column 3, the list becomes
                // [-1 level0, -1 level1, column 3]. The caller's list itself is modified.
                for (int i = 0; i < GroupInfos.Count; i++)
                {
                    sortInfo = new SortSpec();
                    sortInfo.SetIndex(-1);
                    sortInfo.SortOrder = GroupInfos[i].SortOrder;
                    sortInfos.Insert(i, sortInfo);
                }
                // Detail rows are collected and sorted with the RowComparer. List.Sort is not
                // stable, so rows that compare equal may change their relative order.
                List<Row> detailRows = new List<Row>();
                foreach (Row row in Rows)
                {
                    if (row.Band == Band.Detail)
                    {
                        detailRows.Add(row);
                    }
                }
                RowComparer detailRowSorter = new RowComparer(this, sortInfos);
                detailRows.Sort(detailRowSorter);
                GroupNode node;
                GroupNode parentNode;
                bool removed = true;
                // Detail, group header and group footer rows are removed one at a time without
                // disposal. The foreach restarts after each removal because a collection cannot be
                // modified while it is enumerated. Rows of other bands, such as title and header
                // rows, stay in place.
                while (removed)
                {
                    removed = false;
                    foreach (Row row in Rows)
                    {
                        if (row.Band == Band.Detail || row.Band == Band.GroupHeader || row.Band == Band.GroupFooter)
                        {
                            Rows.Remove_NotDispose(row);
                            removed = true;
                            break;
                        }
                    }
                }
                // Reinsertion starts right after the title and header rows; index keeps that start
                // for RefreshCells and LayoutRows, while tIndex advances.
                int index = TitleRows.Count + HeaderRows.Count;
                int tIndex = index;
                // Without grouping, the sorted detail rows are inserted in order and nothing else
                // is rebuilt.
                if (GroupInfos.Count == 0)
                {
                    foreach (Row row in detailRows)
                    {
                        Rows.Insert(tIndex, row);
                        tIndex++;
                    }
                }
                else
                {
                    // The DetailRows of each node and of all its ancestors are cleared in a
                    // separate pass before the refill below. Clearing and adding in one pass would
                    // wipe rows that an earlier sibling had already added to a shared ancestor.
                    foreach (Row detailRow in detailRows)
                    {
                        node = detailRow.GroupNode;
                        node.DetailRows.Clear_NotDispose();
                        parentNode = node.ParentNode;
                        while (parentNode != null)
                        {
                            parentNode.DetailRows.Clear_NotDispose();
                            parentNode = parentNode.ParentNode;
                        }
                    }
                    // Each detail row is added to its own node and to every ancestor, so an
                    // ancestor's DetailRows holds the sorted rows of its whole subtree.
                    foreach (Row detailRow in detailRows)
                    {
                        node = detailRow.GroupNode;
                        node.DetailRows.Add(detailRow);
                        parentNode = node.ParentNode;
                        while (parentNode != null)
                        {
                            parentNode.DetailRows.Add(detailRow);
                            parentNode = parentNode.ParentNode;
                        }
                    }
                    // One flag per entry of groupNodeList, matched by position, marking whether
                    // that node's footer rows have been inserted.
                    List<bool> groupFooterInserted = new List<bool>();
                    foreach (GroupNode item in groupNodeList)
                    {
                        groupFooterInserted.Add(false);
                    }
                    bool insert = true;
                    int ii = -1;
                    // Walks groupNodeList in order and inserts each node's header rows. Only leaf
                    // nodes insert detail rows and footers; after a leaf, each ancestor inserts
                    // its footers once all of its child nodes are flagged. When a parent is listed
                    // before its leaves A and B, the result is parent header, A header, A rows, A
                    // footer, B header, B rows, B footer, parent footer.
                    foreach (GroupNode groupNode in groupNodeList)
                    {
                        ii++;
                        foreach (Row groupHeader in groupNode.GroupHeaderRows)
                        {
                            Rows.Insert(tIndex, groupHeader);
                            tIndex++;
                        }
                        if (groupNode.GroupNodes.Count == 0)
                        {
                            foreach (Row row in groupNode.DetailRows)
                            {
                                Rows.Insert(tIndex, row);
                                tIndex++;
                            }
                            groupFooterInserted[ii] = true;
                            foreach (Row groupFooter in groupNode.GroupFooterRows)
                            {
                                Rows.Insert(tIndex, groupFooter);
                                tIndex++;
                            }
                            // Ancestors are checked from the nearest upward; a higher ancestor can
                            // close only after the parent below it has been flagged, so footers
                            // nest from the inside out.
                            parentNode = groupNode.ParentNode;
                            while (parentNode != null)
                            {
                                insert = true;
                                foreach (GroupNode item in parentNode.GroupNodes)
                                {
                                    // IndexOf maps a child node back to its flag slot by a linear
                                    // search.
                                    if (!groupFooterInserted[groupNodeList.IndexOf(item)])
                                    {
                                        insert = false;
                                        break;
                                    }
                                }
                                if (insert)
                                {
                                    groupFooterInserted[groupNodeList.IndexOf(parentNode)] = true;
                                    foreach (Row groupFooter in parentNode.GroupFooterRows)
                                    {
                                        Rows.Insert(tIndex, groupFooter);
                                        tIndex++;
                                    }
                                }
                                parentNode = parentNode.ParentNode;
                            }
                        }
                    }
                }
                // Cells and row layout are refreshed only from the first reinserted row onward,
                // because the title and header rows did not move.
                RefreshCells(index, 0);
                LayoutRows(index);
                // The first key with a real column index (group keys carry -1) sets the control's
                // SortOrder and the SortOrder stored on that column, which Sort(int) reads to pick
                // the next order.
                int refreshColumnIndex = -1;
                SortOrder sOrder = SortOrder.None;
                foreach (SortSpec item in sortInfos)
                {
                    if (item.GetIndex() >= 0 && item.GetIndex() < ColumnCount && refreshColumnIndex == -1)
                    {
                        refreshColumnIndex = item.GetIndex();
                        sOrder = item.SortOrder;
                        break;
                    }
                }
                SortOrder = sOrder;
                Columns[refreshColumnIndex].SortOrder = sOrder;
                detailRows.Clear();
                SetActiveCell(CurrentCell);
            }
            catch (Exception exp)
            {
                // The exception is kept as a message and shown after the flags are restored; the
                // Sorted event is raised only when no exception occurred.
                expMessage = exp.Message;
            }
            finally
            {
                // Only a caller that found IsOpeningFile false triggers EndRefresh, and only one
                // that found IsAutoSizing false calls PauseSetHtmlCellContent.
                this.IsOpeningFile = layoutWorkPausedForTest;
                if (!this.IsOpeningFile)
                {
                    EndRefresh();
                }
                this.IsAutoSizing = pauseDrawRows;
                if (!this.IsAutoSizing)
                {
                    PauseSetHtmlCellContent("SortWork(1)", true);
                }
                if (string.IsNullOrEmpty(expMessage))
                {
                    OnSorted(new EventArgs());
                }
                else
                {
                    MessageBox.Show(expMessage, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Ends any cell edit, then requires that ordering is allowed, that there is more than one
        /// detail row, and that the detail rows are not DetailRowsClone with more than one template
        /// row. It returns false in those cases, but throws when a detail cell belongs to a merge
        /// that spans more than one row; merges within a single row are allowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanSortRows()
        {
            EndEdit(true);
            if (!GetAllowOrder()) return false;
            if (GetDetailRowCount() <= 1) return false;
            if (DetailRowCreateType == DetailRowCreateType.DetailRowsClone && DetailRows.Count > 1) return false;
            Cell cell;
            foreach (Row row in Rows)
            {
                if (row.Band == Band.Detail)
                {
                    for (int i = 0; i < ColumnCount; i++)
                    {
                        cell = row.Cells[i];
                        if (cell.IsMerge)
                        {
                            if (cell.MergeStartRowIndex != cell.MergeEndRowIndex)
                            {
                                // GetColumnName receives the 1-based column position for the error
                                // message.
                                string message = "列 [" + Helpers.GetColumnName(i + 1) + "] 有合并单元格不能执行排序操作";
                                throw new Exception(message);
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        #region **AdjustColumnIndex**
        /// <summary>
        /// 调整列的次序
        /// </summary>
        /// <param name="oldColumnIndex">要调整的列的原始索引</param>
        /// <param name="newColumnIndex">要调整的列的最后索引</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AdjustColumnIndex(int oldColumnIndex, int newColumnIndex)
        {
            // Swaps two columns rather than moving one: the Column objects and the cells at both
            // indexes trade places in every row, and the columns between them keep their
            // positions.
            if (oldColumnIndex == newColumnIndex) return;
            if (oldColumnIndex < 0 || oldColumnIndex >= ColumnCount) return;
            if (newColumnIndex < 0 || newColumnIndex >= ColumnCount) return;
            string message;
            // A merged cell in either column cancels the swap with an information message instead
            // of an exception.
            if (HasMergedCellInColumn(oldColumnIndex))
            {
                message = "列 [" + Helpers.GetColumnName(oldColumnIndex + 1) + "] 存在合并单元格,不能调整位置.";
                MessageBox.Show(message, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (HasMergedCellInColumn(newColumnIndex))
            {
                message = "列 [" + Helpers.GetColumnName(newColumnIndex + 1) + "] 存在合并单元格,不能调整位置.";
                MessageBox.Show(message, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Same save, force and restore pattern for the two flags as in ApplySort, so
            // recomputation waits until the swap is complete.
            bool layoutWorkPausedForTest = IsOpeningFile;
            IsOpeningFile = true;
            bool pauseDrawRows = IsAutoSizing;
            IsAutoSizing = true;
            string exceptionMessage = string.Empty;
            try
            {
                Column oldColunm = Columns[oldColumnIndex];
                Column newColumn = Columns[newColumnIndex];
                Columns[oldColumnIndex] = newColumn;
                Columns[newColumnIndex] = oldColunm;
                Cell oldCell, newCell;
                // Every row, whatever its band, has its two cells swapped so that cells stay
                // aligned with their Column objects.
                foreach (Row row in Rows)
                {
                    oldCell = row.Cells[oldColumnIndex];
                    newCell = row.Cells[newColumnIndex];
                    row.Cells[oldColumnIndex] = newCell;
                    row.Cells[newColumnIndex] = oldCell;
                }
                // The refresh starts at the first row and column because rows of every band were
                // changed.
                RefreshCells(0, 0);
                RefreshIndex(0);
                EndRefresh();
            }
            catch (Exception exp)
            {
                exceptionMessage = exp.Message;
            }
            finally
            {
                this.IsOpeningFile = layoutWorkPausedForTest;
                if (!this.IsOpeningFile)
                {
                    EndRefresh();
                }
                this.IsAutoSizing = pauseDrawRows;
                if (!this.IsAutoSizing)
                {
                    PauseSetHtmlCellContent("AdjustColumnIndex(int,int)", true);
                }
                if (!string.IsNullOrEmpty(exceptionMessage))
                {
                    MessageBox.Show(exceptionMessage, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region **DropInsertColumn**
        /// <summary>
        /// 拖放列
        /// </summary>
        /// <param name="dropColumnIndex">要拖放的列索引</param>
        /// <param name="insertColumnIndex">要插入的位置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DropInsertColumn(int dropColumnIndex, int insertColumnIndex)
        {
            // Moves one column to a new position and shifts the columns in between, unlike
            // AdjustColumnIndex, which swaps.
            if (!GetAllowUserDropColumn()) return;
            if (dropColumnIndex == insertColumnIndex) return;
            if (dropColumnIndex < 0 || dropColumnIndex >= ColumnCount) return;
            if (insertColumnIndex < 0 || insertColumnIndex >= ColumnCount) return;
            string message;
            if (HasMergedCellInColumn(dropColumnIndex))
            {
                message = "列 [" + Helpers.GetColumnName(dropColumnIndex + 1) + "] 存在合并单元格,不能调整位置.";
                MessageBox.Show(message, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (HasMergedCellInColumn(insertColumnIndex))
            {
                message = "列 [" + Helpers.GetColumnName(insertColumnIndex + 1) + "] 存在合并单元格,不能调整位置.";
                MessageBox.Show(message, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            bool layoutWorkPausedForTest = IsOpeningFile;
            IsOpeningFile = true;
            bool pauseDrawRows = IsAutoSizing;
            IsAutoSizing = true;
            string exceptionMessage = string.Empty;
            try
            {
                // Once the dragged column is removed, positions to its right shift left by one, so
                // insertColumnIndex - 1 is used when inserting to the right. Dragging column 1 to
                // index 4 places it at index 3, just before the column that was at index 4;
                // dragging column 4 to index 1 places it at index 1.
                Column column = Columns[dropColumnIndex];
                Columns.RemoveAt_NotDispose(dropColumnIndex);
                if (insertColumnIndex < dropColumnIndex)
                {
                    Columns.Insert(insertColumnIndex, column);
                }
                else
                {
                    Columns.Insert(insertColumnIndex - 1, column);
                }
                Cell cell;
                // The same remove-and-insert runs on every row's Cells so the cells match the new
                // Column order.
                foreach (Row row in Rows)
                {
                    cell = row.Cells[dropColumnIndex];
                    row.Cells.RemoveAt_NotDispose(dropColumnIndex);
                    if (insertColumnIndex < dropColumnIndex)
                    {
                        row.Cells.Insert(insertColumnIndex, cell);
                    }
                    else
                    {
                        row.Cells.Insert(insertColumnIndex - 1, cell);
                    }
                }
                RefreshCells(0, 0);
                RefreshIndex(0);
                EndRefresh();
            }
            catch (Exception exp)
            {
                exceptionMessage = exp.Message;
            }
            finally
            {
                this.IsOpeningFile = layoutWorkPausedForTest;
                if (!this.IsOpeningFile)
                {
                    EndRefresh();
                }
                this.IsAutoSizing = pauseDrawRows;
                if (!this.IsAutoSizing)
                {
                    PauseSetHtmlCellContent("DropInsertColumn(int,int)", true);
                }
                if (!string.IsNullOrEmpty(exceptionMessage))
                {
                    MessageBox.Show(exceptionMessage, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region **SetRefreshState**
        /// <summary>
        /// 设置刷新状态，参数pause为True时重新计算Html单元格的内容
        /// </summary>
        /// <param name="pause">为True时重新计算Html单元格的内容</param>
        /// <param name="refresh">重新计算后是否重新绘制控件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetRefreshState(bool pause, bool refresh)
        {
            // IsOpeningFile becomes the opposite of pause. With pause true, the flag is cleared
            // first so that ComputeCellValues does not return early on it. With pause false,
            // nothing is computed and the flag stays true, so later ComputeCellValues calls return
            // early until it is cleared.
            IsOpeningFile = !pause;
            if (pause)
            {
                ComputeCellValues(refresh);
            }
        }
        /// <summary>
        /// 重新计算Html单元格的内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void EndRefresh()
        {
            // Recomputes without asking for a repaint.
            ComputeCellValues(false);
        }
        /// <summary>
        /// 重新计算Html单元格的内容
        /// </summary>
        /// <param name="refresh">重新计算后是否重新绘制控件</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ComputeCellValues(bool refresh)
        {
            // While layout work is paused, nothing is computed, and PauseSetHtmlCellContent runs
            // unless IsAutoSizing is set. A call made while IsOpeningFile is already true returns
            // at once, which keeps the method from running inside itself.
            if (GetLayoutWorkPaused())
            {
                if (!IsAutoSizing)
                {
                    PauseSetHtmlCellContent("EndInitWork(1)", refresh);
                }
                return;
            }
            if (IsOpeningFile) return;
            IsOpeningFile = true;
            bool pauseDrawRows = IsAutoSizing;
            IsAutoSizing = true;
            string exceptionMessage = string.Empty;
            try
            {
                Cell htmlCell;
                // The first pass visits every cell position and skips positions covered by a merge
                // that does not start there, so each merged cell is handled once. It calculates
                // the cell's value and collects each distinct HTML cell.
                List<Cell> htmlCells = new List<Cell>();
                // ColumnIndexes is cleared before the passes; the second pass reads its Count only
                // after the first pass has run.
                ColumnIndexes.Clear();
                for (int i = 0; i < RowCount; i++)
                {
                    for (int j = 0; j < ColumnCount; j++)
                    {
                        htmlCell = GetCell(i, j);
                        if (htmlCell.IsMerge && !htmlCell.Position.Equals(i, j)) continue;
                        // Formula cells are computed here, before the HTML cells that may show them.
                        PublicFuntion.CalculateCellValue(htmlCell, i, j);
                        PublicFuntion.BinarySetHtmlCellIndex(htmlCell, i, j);
                        if (htmlCell.CellDrawMode == CellDrawMode.Html)
                        {
                            if (!htmlCells.Contains(htmlCell)) htmlCells.Add(htmlCell);
                        }
                    }
                }
                // A second pass repeats BinarySetHtmlCellIndex over the first ColumnIndexes.Count
                // columns of every row.
                for (int i = 0; i < RowCount; i++)
                {
                    for (int j = 0; j < ColumnIndexes.Count; j++)
                    {
                        htmlCell = GetCell(i, j);
                        if (htmlCell.IsMerge && !htmlCell.Position.Equals(i, j)) continue;
                        PublicFuntion.BinarySetHtmlCellIndex(htmlCell, i, j);
                    }
                }
                string text;
                string text1;
                // Matches bracketed references made of letters followed by a number with no
                // leading zero, such as [A1] or [AB12]; [A0] and [A01] do not match.
                Regex regex = new Regex(@"\[[a-z|A-Z]+[1-9][0-9]*\]", RegexOptions.Singleline);
                MatchCollection mc;
                string subStr, realStr;
                FormulaElement abstractElement;
                foreach (Cell htmlCell1 in htmlCells)
                {
                    // Cells with a null value keep their current HTML container.
                    if (!htmlCell1.IsNullValue)
                    {
                        text = htmlCell1.Value.ToString();
                        // Text with no '=' is wrapped as "= text "; text that already contains '='
                        // anywhere is left as it is.
                        if (!text.Contains("="))
                        {
                            text = "= " + text + " ";
                        }
                        text1 = text;
                        bool rescan = true;
                        // Each reference is resolved through the HTML editor relative to this
                        // cell's row and column. Replace substitutes every occurrence of that
                        // reference text, and a reference that resolves to null is removed. When
                        // the scan found several matches, the loop breaks after the first
                        // replacement and rescans, because the match positions no longer fit once
                        // text1 changes. For "= [A1]+[B2] ", A1 is replaced, the text is
                        // rescanned, then B2 is replaced and the loop ends because only one match
                        // was left.
                        while (rescan)
                        {
                            rescan = false;
                            mc = regex.Matches(text1);
                            foreach (Match m in mc)
                            {
                                subStr = text1.Substring(m.Index, m.Length);
                                realStr = subStr.Replace("[", string.Empty).Replace("]", string.Empty);
                                abstractElement = GetHtmlEditor().ParseRealString(realStr, htmlCell1.RowIndex, htmlCell1.ColumnIndex);
                                if (!abstractElement.IsNullValue)
                                {
                                    text1 = text1.Replace(subStr, abstractElement.Value.ToString());
                                }
                                else
                                {
                                    text1 = text1.Replace(subStr, string.Empty);
                                }
                                if (mc.Count > 1)
                                {
                                    rescan = true;
                                    break;
                                }
                            }
                        }
                        // The resolved text is wrapped in a new InitialContainer and stored on the
                        // cell.
                        htmlCell1.SetHtmlContainer(new InitialContainer(text1));
                    }
                }
            }
            catch (Exception exp)
            {
                // The stack trace is kept in the message shown to the user.
                exceptionMessage = exp.Message + Environment.NewLine + exp.StackTrace;
            }
            finally
            {
                // IsOpeningFile is set to false instead of restored, because the method only gets
                // this far when the flag was false on entry.
                this.IsOpeningFile = false;
                this.IsAutoSizing = pauseDrawRows;
                if (!this.IsAutoSizing)
                {
                    PauseSetHtmlCellContent("EndInitWork(1)", refresh);
                }
                if (!string.IsNullOrEmpty(exceptionMessage))
                {
                    MessageBox.Show("初始化控件排列过程中出错：" + exceptionMessage, "Gscr报表控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region **FindString**
        /// <summary>
        /// 从数据行的第一中查找与指定字符串匹配的单元格
        /// </summary>
        /// <param name="s">要查找的字符串</param>
        /// <param name="columnIndex">要查找的列索引</param>
        /// <param name="ignoreCase">不区分大小写</param>
        /// <returns>匹配单元格的和行索引，如果没有匹配到返回-1</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int FindString(string s, int columnIndex, bool ignoreCase)
        {
            // Starts at row 0, so the search never wraps around.
            return FindString(s, columnIndex, 0, ignoreCase);
        }

        /// <summary>
        /// 从数据行的指定行中查找与指定字符串匹配的单元格
        /// 该行匹配如果有一个行没有匹配成功将这个行套着，从头继续匹配，直到该整行匹配为止
        /// </summary>
        /// <param name="s">要查找的字符串</param>
        /// <param name="columnIndex">要查找的列索引</param>
        /// <param name="startRowIndex">开始匹配的行索引</param>
        /// <param name="ignoreCase">不区分大小写</param>
        /// <returns>匹配单元格的和行索引，如果没有匹配到返回-1</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual int FindString(string s, int columnIndex, int startRowIndex, bool ignoreCase)
        {
            if (string.IsNullOrEmpty(s)) return -1;
            if (columnIndex < 0 || columnIndex >= ColumnCount) return -1;
            if (startRowIndex < 0 || startRowIndex >= RowCount) return -1;
            Row row;
            Cell cell;
            string value;
            // Searches downward from startRowIndex to the last row. If nothing matches and the
            // start was not 0, it wraps and searches from row 0 to startRowIndex. With 10 rows and
            // a start of 6, rows 6 to 9 are checked, then rows 0 to 6, so row 6 is tested twice.
            int endCheckRowIndex = RowCount - 1;
            bool restart = true;
            while (restart)
            {
                restart = false;
                for (int rowIndex = startRowIndex; rowIndex <= endCheckRowIndex; rowIndex++)
                {
                    row = Rows[rowIndex];
                    cell = row.Cells[columnIndex];
                    // Only detail rows with a non-null value are candidates, and for a merged cell
                    // only the first cell of the merge is compared.
                    if (row.Band == Band.Detail && !cell.IsNullValue)
                    {
                        if (!cell.IsMerge || cell.IsFirstMergeCell)
                        {
                            // Barcode cells are compared by the text of their raw Value; other
                            // cells by their formatted display text.
                            if (cell.CellDrawMode == CellDrawMode.Barcode)
                            {
                                value = cell.Value.ToString();
                            }
                            else
                            {
                                value = cell.FormatValue;
                            }
                            // A prefix match under the current culture that honours ignoreCase;
                            // the row index of the first match is returned.
                            if (value.StartsWith(s, ignoreCase, CultureInfo.CurrentCulture))
                            {
                                return rowIndex;
                            }
                        }
                    }
                    // The wrap is reached only on the last row of the first pass, because the
                    // second pass starts at row 0.
                    if (startRowIndex != 0 && rowIndex == endCheckRowIndex)
                    {
                        endCheckRowIndex = startRowIndex;
                        startRowIndex = 0;
                        restart = true;
                        break;
                    }
                }
            }
            return -1;
        }
        #endregion

        #region SaveAs
        /// <summary>
        /// 保存(另存为)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SaveAs()
        {
            SaveAs(Drarelin.ExportFileMode.NoMessage);
        }

        /// <summary>
        /// 保存(另存为)
        /// </summary>
        /// <param name="exportFileMode">导出文件方式</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SaveAs(ExportFileMode exportFileMode)
        {
            string fileName = string.Empty;
            int selectedIndex = -1;
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                // FilterIndex is 1-based and maps to ExportType by position in this filter list,
                // so the switch below must keep the same order as these entries.
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls|文本文件(*.txt)|*.txt|文本文件(纯数据)(*.txt)|*.txt|CSV文件(*.csv)|*.csv|CSV文件(纯数据)(*.csv)|*.csv|XML文件(*.xml)|*.xml|XML文件(纯数据)(*.xml)|*.xml|PDF文档(*.pdf)|*.pdf|图像文件(*.bmp)|*.bmp|Gyr文件(*.xml)|*.xml|Gyr文件(纯样式)(*.xml)|*.xml";
                // The control's Text is offered as the default file name.
                if (!string.IsNullOrEmpty(Text)) saveFileDialog.FileName = Text;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    selectedIndex = saveFileDialog.FilterIndex;
                }
            }
            // A cancelled dialog leaves fileName empty, and the call ends without saving.
            if (string.IsNullOrEmpty(fileName)) return;
            // An index the switch does not match falls back to TxtAll.
            ExportType exportType = ExportType.TxtAll;
            switch (selectedIndex)
            {
                case 1:
                    exportType = ExportType.Excel;
                    break;
                case 2:
                    exportType = ExportType.TxtAll;
                    break;
                case 3:
                    exportType = ExportType.TxtDetails;
                    break;
                case 4:
                    exportType = ExportType.CSVAll;
                    break;
                case 5:
                    exportType = ExportType.CSVDetails;
                    break;
                case 6:
                    exportType = ExportType.XmlAll;
                    break;
                case 7:
                    exportType = ExportType.XmlDetails;
                    break;
                case 8:
                    exportType = ExportType.PDF;
                    break;
                case 9:
                    exportType = ExportType.Bmp;
                    break;
                case 10:
                    exportType = ExportType.Gyr;
                    break;
                case 11:
                    exportType = ExportType.GyrOnlyStyle;
                    break;
                default:
                    break;
            }
            // Hands the chosen type, file name and mode to the three-argument overload.
            SaveAs(exportType, fileName, exportFileMode);
        }

        /// <summary>
        /// 保存(另存为)
        /// </summary>
        /// <param name="exportType">导出文件类型</param>
        /// <param name="fileName">文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SaveAs(ExportType exportType, string fileName)
        {
            // Uses ExportFileMode.NoMessage as the export mode.
            SaveAs(exportType, fileName, ExportFileMode.NoMessage);
        }
        #endregion
        #endregion 方法
    }
    #endregion Drarelin.ReportBase
}
