/*
 * Computes and queries the geometry of a report grid made of rows and columns, and keeps per-cell
 * flags in step with that geometry. LayoutRows and CalcColumnBounds turn row heights and column
 * widths into running offsets. When band labels are shown, LayoutRows also leaves a BandHeight
 * strip wherever the band level rises. RefreshCells renumbers cells, recomputes border flags and
 * detail-row colours, then rebuilds the hide-same and merge-same runs over detail rows. The public
 * lookups (GetCell, GetCellBounds, GetRowIndexByY, GetColumnIndexByX) read the Top/Left values of
 * rows and columns and always resolve a merged cell to its first cell. The resize methods and
 * dialogs change one row height or one column width only when the report's resize settings allow
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Drarelin.Library;

namespace Drarelin
{
    /// <summary>
    /// 报表视图控件
    /// </summary>
    public partial class ReportBase : Control, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// 重置标题行、表头行、汇总行和页脚行中绑定了数据字段或公式的单元格的值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetDynamicCells()
        {
            // Title rows: a cell is cleared only if at least one of its indices is set (not -1)
            // and it is bound to a data field or a formula expression. Static text cells keep
            // their value.
            foreach (Row row in TitleRows)
            {
                // Walks exactly ColumnCount cells, so each row is expected to hold at least that
                // many cells.
                for (int ii = 0; ii < ColumnCount; ii++)
                {
                    Cell cell = row.Cells[ii];
                    if (cell.RowIndex != -1 || cell.ColumnIndex != -1)
                    {
                        if (!string.IsNullOrEmpty(cell.DataField) || !string.IsNullOrEmpty(cell.FormulaExpression))
                        {
                            // TrySetValue(null) clears the computed value so it can be filled
                            // again from data or formula.
                            cell.TrySetValue(null);
                        }
                    }
                }
            }
            // Header rows get the same clearing rule as title rows.
            foreach (Row row in HeaderRows)
            {
                for (int ii = 0; ii < ColumnCount; ii++)
                {
                    Cell cell = row.Cells[ii];
                    if (cell.RowIndex != -1 || cell.ColumnIndex != -1)
                    {
                        if (!string.IsNullOrEmpty(cell.DataField) || !string.IsNullOrEmpty(cell.FormulaExpression))
                        {
                            cell.TrySetValue(null);
                        }
                    }
                }
            }
            // Summary rows get the same clearing rule. Detail rows are not touched by this method.
            foreach (Row row in SummaryRows)
            {
                for (int ii = 0; ii < ColumnCount; ii++)
                {
                    Cell cell = row.Cells[ii];
                    if (cell.RowIndex != -1 || cell.ColumnIndex != -1)
                    {
                        if (!string.IsNullOrEmpty(cell.DataField) || !string.IsNullOrEmpty(cell.FormulaExpression))
                        {
                            cell.TrySetValue(null);
                        }
                    }
                }
            }
            // Footer rows get the same clearing rule.
            foreach (Row row in FooterRows)
            {
                for (int ii = 0; ii < ColumnCount; ii++)
                {
                    Cell cell = row.Cells[ii];
                    if (cell.RowIndex != -1 || cell.ColumnIndex != -1)
                    {
                        if (!string.IsNullOrEmpty(cell.DataField) || !string.IsNullOrEmpty(cell.FormulaExpression))
                        {
                            cell.TrySetValue(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算行区域
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LayoutRows(int rowIndex)
        {
            // Lays out nothing on an empty report. Otherwise rowIndex is clamped into
            // 0..RowCount-1, so out-of-range starts do not throw.
            if (this.RowCount == 0)
            {
                return;
            }

            if (rowIndex >= this.RowCount) rowIndex = this.RowCount - 1;
            if (rowIndex < 0) rowIndex = 0;

            Row drawInfo;
            // top carries the Y where the next row would begin, before any band gap is added.
            int top = 0; //行上边沿Y坐标
            // lvcl is the highest band level placed so far: 0 title, 1 header, 2 detail area, 3
            // summary area, 4 footer. Rising from a lower level to a higher one inserts one
            // BandHeight per level step.
            int lvcl = 0;

            int groupHeaderHeight;
            int groupFooterHeight;

            int offset;
            // Multi-page layout always restarts at row 0, whatever rowIndex was passed.
            if (this.GetAllowMultiPageReport())
            {
                // Any resume point is discarded, so every row offset is recomputed in order.
                rowIndex = 0;
                //开始进入循环
                for (int ii = rowIndex; ii < this.RowCount; ii++)
                {
                    drawInfo = this.Rows[ii];

                    offset = 0;
                    groupHeaderHeight = 0;
                    groupFooterHeight = 0;

                    // Example with BandHeight 20: a title row at 0 with height 30, then a header
                    // row. lvcl goes 0→1, so the header row gets offset 20 and BandOffset
                    // 30+20=50. Title followed directly by detail skips two levels, so the gap is
                    // 40.
                    switch (drawInfo.Band)
                    {
                        case Band.Title:
                            drawInfo.BandOffset = top;
                            break;

                        case Band.Header:
                            if (lvcl < 1)
                            {
                                offset = (1 - lvcl) * BandHeight;
                                lvcl = 1;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;

                        // Group headers share level 2 with detail rows. They also reserve an extra
                        // BandHeight below themselves through groupHeaderHeight.
                        case Band.GroupHeader:
                            if (lvcl < 2)
                            {
                                offset = (2 - lvcl) * BandHeight;
                                lvcl = 2;
                            }
                            drawInfo.BandOffset = top + offset;
                            groupHeaderHeight = BandHeight;
                            break;

                        case Band.Detail:
                            if (lvcl < 2)
                            {
                                offset = (2 - lvcl) * BandHeight;
                                lvcl = 2;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;

                        // Group footers move to level 3 (the summary level) and reserve an extra
                        // BandHeight below. A detail row after a group footer therefore gets no
                        // new gap, because its level 2 is below lvcl.
                        case Band.GroupFooter:
                            if (lvcl < 3)
                            {
                                offset = (3 - lvcl) * BandHeight;
                                lvcl = 3;
                            }
                            drawInfo.BandOffset = top + offset;
                            groupFooterHeight = BandHeight;
                            break;

                        case Band.Summary:
                            if (lvcl < 3)
                            {
                                offset = (3 - lvcl) * BandHeight;
                                lvcl = 3;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;

                        case Band.Footer:
                            if (lvcl < 4)
                            {
                                offset = (4 - lvcl) * BandHeight;
                                lvcl = 4;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;
                    }

                    // The next row starts after this row plus any strip reserved by a group header
                    // or footer.
                    top = drawInfo.BandOffset + drawInfo.Height + groupHeaderHeight + groupFooterHeight;
                }
                return;
            }

            // Resuming from the middle: top and lvcl are rebuilt from the row just before
            // rowIndex, so offsets of earlier rows are reused as they are.
            if (rowIndex - 1 >= 0)
            {
                drawInfo = this.Rows[rowIndex - 1];
                top = drawInfo.BandOffset + drawInfo.Height;

                // Group header, detail and group footer map to level 2 here, unlike the multi-page
                // pass where a group footer counts as level 3.
                switch (drawInfo.Band)
                {
                    case Band.Title:
                        lvcl = 0;
                        break;

                    case Band.Header:
                        lvcl = 1;
                        break;

                    case Band.GroupHeader:
                    case Band.Detail:
                    case Band.GroupFooter:
                        lvcl = 2;
                        break;

                    case Band.Summary:
                        lvcl = 3;
                        break;

                    case Band.Footer:
                        lvcl = 4;
                        break;
                }
            }

            // Band-label view: gaps are inserted between band levels, but no extra strips are
            // reserved after group headers or footers.
            if (this.ResolveShowBand())
            {
                for (int ii = rowIndex; ii < this.RowCount; ii++)
                {
                    drawInfo = this.Rows[ii];

                    offset = 0;
                    switch (drawInfo.Band)
                    {
                        case Band.Title:
                            drawInfo.BandOffset = top;
                            break;

                        case Band.Header:
                            if (lvcl < 1)
                            {
                                offset = (1 - lvcl) * BandHeight;
                                lvcl = 1;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;

                        case Band.GroupHeader:
                        case Band.Detail:
                        case Band.GroupFooter:
                            // All three detail-area bands share level 2, so consecutive detail and
                            // group rows are packed without gaps.
                            if (lvcl < 2)
                            {
                                offset = (2 - lvcl) * BandHeight;
                                lvcl = 2;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;

                        case Band.Summary:
                            if (lvcl < 3)
                            {
                                offset = (3 - lvcl) * BandHeight;
                                lvcl = 3;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;

                        case Band.Footer:
                            if (lvcl < 4)
                            {
                                offset = (4 - lvcl) * BandHeight;
                                lvcl = 4;
                            }
                            drawInfo.BandOffset = top + offset;
                            break;
                    }

                    top = drawInfo.BandOffset + drawInfo.Height;
                }
                return;
            }

            // Plain view: rows are stacked back to back. Example: heights 20, 25, 30 starting at 0
            // give offsets 0, 20, 45.
            for (int ii = rowIndex; ii < this.RowCount; ii++)
            {
                drawInfo = this.Rows[ii];

                drawInfo.BandOffset = top;

                top += drawInfo.Height;
            }
        }

        /// <summary>
        /// 计算列区域
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CalcColumnBounds(int columnIndex)
        {
            // Empty column lists are ignored. columnIndex is clamped the same way LayoutRows
            // clamps its row start.
            if (this.ColumnCount == 0)
            {
                return;
            }

            if (columnIndex >= this.ColumnCount) columnIndex = this.ColumnCount - 1;
            if (columnIndex < 0) columnIndex = 0;

            int previousRight = 0;

            // The recomputation resumes from the previous column's right edge, so columns before
            // columnIndex keep their offsets.
            if (columnIndex - 1 >= 0)
            {
                Column drawInfo = this.Columns[columnIndex - 1];
                previousRight = drawInfo.positionOffset + drawInfo.Width;
            }

            Column column;
            // Example: widths 80, 100, 60 from index 0 give positionOffset 0, 80, 180.
            for (int ii = columnIndex; ii < this.ColumnCount; ii++)
            {
                column = this.Columns[ii];
                column.positionOffset = previousRight;
                previousRight += column.Width;
            }
        }

        /// <summary>
        /// 设置行高
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Description("设置行高。rowIndex：行索引；rowHeight：行高")]
        public void SetRowHeight(int rowIndex, int rowHeight)
        {
            // Silently ignores the call when row resizing is off for the control, when the index
            // is out of range, or when a non-resizable row is targeted outside multi-page mode. No
            // bounds check is applied to rowHeight itself.
            if (!this.GetAllowUserResizeRows())
            {
                return;
            }

            if (rowIndex < 0 || rowIndex >= this.RowCount)
            {
                return;
            }

            Row row = this.Rows[rowIndex];
            if (!this.GetAllowMultiPageReport() && !row.Resizable)
            {
                return;
            }

            // After the height is assigned, PositionEditor is called so the editor is placed
            // against the changed row.
            row.Height = rowHeight;
            this.PositionEditor();
        }

        /// <summary>
        /// 显示行高对话框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowRowHeightDlg(int rowIndex)
        {
            // Same gates as SetRowHeight, checked before the dialog is even created.
            if (!this.GetAllowUserResizeRows())
            {
                return;
            }

            if (rowIndex < 0 || rowIndex >= this.RowCount)
            {
                return;
            }

            try
            {
                using (Designer.frmRowHeightDlg dlg = new Designer.frmRowHeightDlg())
                {
                    Row row = this.Rows[rowIndex];
                    dlg.RowHeight = row.Height;
                    // A row that cannot be resized still shows its height, but its text box is
                    // read-only.
                    dlg.HeightTextBox.Enabled = (this.GetAllowMultiPageReport() || row.Resizable);
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The condition is checked again after the dialog closes, and SetRowHeight
                        // applies its own checks on top.
                        if (this.GetAllowMultiPageReport() || row.Resizable)
                        {
                            SetRowHeight(rowIndex, dlg.RowHeight);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception from the dialog or from applying the height is reported in a
                // warning box instead of propagating to the caller.
                System.Windows.Forms.MessageBox.Show("在设置行属性的过程中发生错误：" + exc.Message, "系统消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 设置列宽
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetColumnWidth(int columnIndex, int columnWidth)
        {
            // Mirrors SetRowHeight for columns: resizing must be allowed, the index must be valid,
            // and the column must be resizable unless the report is multi-page.
            if (!this.GetAllowUserResizeColumns())
            {
                return;
            }

            if (columnIndex < 0 || columnIndex >= this.ColumnCount)
            {
                return;
            }

            Column column = this.Columns[columnIndex];
            if (!this.GetAllowMultiPageReport() && !column.Resizable)
            {
                return;
            }

            column.Width = columnWidth;
            this.PositionEditor();
        }

        /// <summary>
        /// 显示列宽对话框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowColumnWidthDlg(int columnIndex)
        {
            // Same gates as SetColumnWidth, checked before the dialog is shown.
            if (!this.GetAllowUserResizeColumns())
            {
                return;
            }

            if (columnIndex < 0 || columnIndex >= this.ColumnCount)
            {
                return;
            }

            try
            {
                using (Designer.frmColumnWidthDlg dlg = new Designer.frmColumnWidthDlg())
                {
                    Column column = this.Columns[columnIndex];
                    dlg.ColumnWidth = column.Width;
                    // The width box is disabled for a fixed column, and the same condition guards
                    // the apply step below.
                    dlg.WidthTextBox.Enabled = (this.GetAllowMultiPageReport() || column.Resizable);
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (this.GetAllowMultiPageReport() || column.Resizable)
                        {
                            SetColumnWidth(columnIndex, dlg.ColumnWidth);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures are shown as a warning message and not rethrown.
                System.Windows.Forms.MessageBox.Show("在设置列属性的过程中发生错误：" + exc.Message, "系统消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 根据行索引和列索引刷新各个单元格
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshCells(int rowIndex, int columnIndex)
        {
            // Returns at once when either dimension is empty. Both start indices are clamped into
            // range, so the refresh always covers at least the bottom-right cell.
            if (this.RowCount == 0 || this.ColumnCount == 0)
            {
                return;
            }

            if (rowIndex >= this.RowCount) rowIndex = this.RowCount - 1;
            if (rowIndex < 0) rowIndex = 0;

            if (columnIndex >= this.ColumnCount) columnIndex = this.ColumnCount - 1;
            if (columnIndex < 0) columnIndex = 0;

            Row drawInfo;
            Cell cell;


            // First pass stores each cell's row and column index for the whole block from
            // (rowIndex, columnIndex) to the end. Cells above or to the left keep their stored
            // indices.
            for (int ii = rowIndex; ii < this.RowCount; ii++)
            {
                drawInfo = this.Rows[ii];
                for (int jj = columnIndex; jj < this.ColumnCount; jj++)
                {
                    cell = drawInfo.Cells[jj];
                    cell.rowIndex = ii;
                    cell.columnIndex = jj;
                }
            }

            // Second pass runs only after all indices in the block are set, so border checks that
            // look at neighbouring cells see current positions.
            for (int ii = rowIndex; ii < this.RowCount; ii++)
            {
                drawInfo = this.Rows[ii];
                for (int jj = columnIndex; jj < this.ColumnCount; jj++)
                {
                    cell = drawInfo.Cells[jj];
                    this.UpdateBorderFlags(cell);
                }

                //刷新与明细行背景色
                this.ApplyRowColor(ii);
            }

            //以下作部分处理：隐藏相邻相同项目、合并相邻相同项目
            this.MergeHideSameItems();
            // Both run passes cover all detail rows, not only the refreshed block. Hide-same runs
            // are built before the merge-same runs and merges.
            this.MergeSameItems();
        }

        /// <summary>
        /// 刷新与明细行背景色
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyBackColors(bool @default)
        {
            // IsAutoSizing is forced to true while colours change and restored afterwards. The
            // notification below fires only when the restored value is false.
            bool backup = this.IsAutoSizing;
            this.IsAutoSizing = true;

            if (@default)
            {
                // Starts after the title and header rows. ApplyRowColor itself skips every row
                // that is not a detail row.
                for (int ii = this.TitleRows.Count + this.HeaderRows.Count; ii < this.RowCount; ii++)
                {
                    this.ApplyRowColor(ii);
                }
            }
            else
            {
                // With @default false, every detail cell is reset to white, including cells in
                // hide-same columns.
                foreach (Row row in this.Rows)
                {
                    if (row.Band == Band.Detail)
                    {
                        foreach (Cell cell in row.Cells)
                        {
                            cell.BackColor = Color.White;
                        }
                    }
                }
            }

            this.IsAutoSizing = backup;
            if (!this.IsAutoSizing)
            {
                // Raises the "RefreshDifferentRowColor" change with false as its second argument.
                this.OnPropertyChanged("RefreshDifferentRowColor", false);
                return;
            }
        }

        /// <summary>
        /// 刷新与明细行背景色
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyRowColor(int rowIndex)
        {
            // Does nothing unless alternating row colours are enabled, the index is valid and the
            // row is a detail row.
            if (!this.DifferentRowColor)
            {
                return;
            }

            if (rowIndex < 0 || rowIndex >= this.RowCount)
            {
                return;
            }

            Row row = Rows[rowIndex];
            if (row.Band != Band.Detail)
            {
                return;
            }

            Color color;
            int rem = 0;
            int quotient;

            // With grouping, the alternation restarts in each group: parity is the row's position
            // within its group node's DetailRows. A row without a group node is left unchanged.
            if (GroupInfos.Count > 0)
            {
                GroupNode groupNode = row.GroupNode;
                if (groupNode != null)
                {
                    int index = groupNode.DetailRows.IndexOf(row);
                    quotient = Math.DivRem(index, 2, out rem);

                    // Position 0 gets OddNumberRowBackColor, so the first row of each group counts
                    // as row one. Cells in hide-same columns keep their colour.
                    color = rem == 0 ? this.OddNumberRowBackColor : this.EvenNumberRowBackColor;
                    foreach (Cell cell in row.Cells)
                    {
                        if (!cell.OwningColumn.HideSameItem)
                        {
                            cell.BackColor = color;
                        }
                    }
                }
            }
            else
            {
                // Without grouping, the index becomes relative to the first row after the title
                // and header rows.
                rowIndex = rowIndex - this.TitleRows.Count - this.HeaderRows.Count;
                // In clone mode with several template rows, rem ends up as level1 mod 2, so the
                // colour alternates per block of template rows. Example with 3 templates: relative
                // rows 0–2 give rem 0, rows 3–5 give rem 1.
                if (this.DetailRowCreateType == Drarelin.DetailRowCreateType.DetailRowsClone && this.DetailRows.Count > 1)
                {
                    int level1 = Math.DivRem(rowIndex, this.DetailRows.Count, out rem);
                    int level2 = Math.DivRem(level1, 2, out rem);
                }
                else
                {
                    // Otherwise each row alternates by its own relative index: 0 gets the odd
                    // colour, 1 the even colour, and so on.
                    quotient = Math.DivRem(rowIndex, 2, out rem);
                }

                color = rem == 0 ? this.OddNumberRowBackColor : this.EvenNumberRowBackColor;
                foreach (Cell cell in row.Cells)
                {
                    if (!cell.OwningColumn.HideSameItem)
                    {
                        cell.BackColor = color;
                    }
                }
            }
        }

        /// <summary>
        /// 全面检查边框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateBorderFlags(Cell cell)
        {
            // Neighbour lookups may return null at the grid edges. A null neighbour contributes
            // nothing to the flags.
            Cell left = this.FindCellLeft(cell);
            Cell right = this.FindCellRight(cell);
            Cell top = this.FindCellAbove(cell);
            Cell bottom = this.FindCellBelow(cell);

            //左
            cell.SetLayoutX((((cell.BorderStyle & CellBorderStyle.Left) == CellBorderStyle.Left) ? 1 : 0)
                                 + ((left != null && (left.BorderStyle & CellBorderStyle.Right) == CellBorderStyle.Right)
                                     ? 2
                                     : 0));

            //右
            cell.SetLayoutY((((cell.BorderStyle & CellBorderStyle.Right) == CellBorderStyle.Right) ? 1 : 0)
                                  + ((right != null && (right.BorderStyle & CellBorderStyle.Left) == CellBorderStyle.Left)
                                      ? 2
                                      : 0));

            //上
            cell.SetLayoutWidth((((cell.BorderStyle & CellBorderStyle.Top) == CellBorderStyle.Top) ? 1 : 0)
                                + ((top != null && (top.BorderStyle & CellBorderStyle.Bottom) == CellBorderStyle.Bottom)
                                    ? 2
                                    : 0));

            //下
            cell.SetLayoutHeight((((cell.BorderStyle & CellBorderStyle.Bottom) == CellBorderStyle.Bottom) ? 1 : 0)
                                   + ((bottom != null && (bottom.BorderStyle & CellBorderStyle.Top) == CellBorderStyle.Top)
                                       ? 2
                                       : 0));
        }

        /// <summary>
        /// 检查所有边框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void UpdateAllBorders()
        {
            // Recomputes the flags for every cell of every row without renumbering. The indices
            // are expected to be current already.
            foreach (Row row in this.Rows)
            {
                foreach (Cell cell in row.Cells)
                {
                    this.UpdateBorderFlags(cell);
                }
            }
        }

        /// <summary>
        /// 按列隐藏相邻相同内容的项目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MergeHideSameItems()
        {
            // Collects the indices of columns with HideSameItem in column order. That order sets
            // the nesting of the runs below.
            List<int> hideColumns = new List<int>();

            int ii;
            for (ii = 0; ii < this.Columns.Count; ii++)
            {
                if (this.Columns[ii].HideSameItem)
                {
                    hideColumns.Add(ii);
                }
            }

            // With no such columns, the start positions are left untouched.
            if (hideColumns.Count == 0)
            {
                return;
            }

            Cell cell;
            int columnIndex;

            Row previousRow = null;
            Cell previousCell;
            // Only detail rows take part, and previousRow advances only on detail rows. Equal
            // values across an interleaved group or summary row still continue a run.
            foreach (Row row in this.Rows)
            {
                if (row.Band == Band.Detail)
                {
                    for (int jj = 0; jj < hideColumns.Count; jj++)
                    {
                        columnIndex = hideColumns[jj];
                        cell = row.Cells[columnIndex];

                        // Both the current and previous cells are redirected to their merge's
                        // first cell, so a merged block is compared as one value.
                        if (cell.IsMerge)
                        {
                            cell = this.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);
                        }

                        if (previousRow == null)
                        {
                            // The first detail row starts a run in every hide column. The Position
                            // holds this row index in both coordinates, used as a
                            // start-row/end-row pair.
                            cell.SetMergeStartPosition(new Position(cell.RowIndex, cell.RowIndex));
                        }
                        else
                        {
                            previousCell = previousRow.Cells[columnIndex];
                            if (previousCell.IsMerge)
                            {
                                previousCell = this.GetCell(previousCell.MergeStartRowIndex, previousCell.MergeStartColumnIndex);
                            }

                            // Equal to the cell above: the run continues. The start row comes from
                            // the previous cell's position, and ColumnIndex is set to this row as
                            // the run's current end.
                            if (Helpers.CellValueEquals(cell.Value, previousCell.Value))
                            {
                                cell.SetMergeStartPosition(previousCell.GetMergeStartPosition());
                                cell.GetMergeStartPosition().ColumnIndex = cell.RowIndex;
                            }
                            else
                            {
                                // A change in one column restarts the run in that column and in
                                // every later hide column. The break stops the outer loop, so an
                                // outer column change always splits the inner runs. Example: with
                                // columns A then B, a new A value resets B even when B repeats.
                                for (int kk = jj; kk < hideColumns.Count; kk++)
                                {
                                    columnIndex = hideColumns[kk];
                                    cell = row.Cells[columnIndex];

                                    if (cell.IsMerge)
                                    {
                                        cell = this.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);
                                    }

                                    cell.SetMergeStartPosition(new Position(cell.RowIndex, cell.RowIndex));
                                }
                                break;
                            }
                        }
                    }
                    previousRow = row;
                }
            }
        }

        /// <summary>
        /// 按行合并相邻相同内容的项目
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MergeSameItems()
        {
            // Same run tracking as MergeHideSameItems, but on MergeSameItem columns and merge-end
            // positions. A second pass then turns the runs into real merged cells.
            List<int> mergeColumns = new List<int>();

            int ii;
            for (ii = 0; ii < this.Columns.Count; ii++)
            {
                if (this.Columns[ii].MergeSameItem)
                {
                    mergeColumns.Add(ii);
                }
            }

            if (mergeColumns.Count == 0)
            {
                return;
            }

            Cell cell;
            int columnIndex;

            Row previousRow = null;
            Cell previousCell;
            foreach (Row row in this.Rows)
            {
                if (row.Band == Band.Detail)
                {
                    for (int jj = 0; jj < mergeColumns.Count; jj++)
                    {
                        columnIndex = mergeColumns[jj];
                        cell = row.Cells[columnIndex];

                        if (cell.IsMerge)
                        {
                            cell = this.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);
                        }

                        if (previousRow == null)
                        {
                            cell.SetMergeEndPosition(new Position(cell.RowIndex, cell.RowIndex));
                        }
                        else
                        {
                            previousCell = previousRow.Cells[columnIndex];
                            if (previousCell.IsMerge)
                            {
                                previousCell = this.GetCell(previousCell.MergeStartRowIndex, previousCell.MergeStartColumnIndex);
                            }

                            // Equal values extend the run: the start row comes from the previous
                            // cell's position, and ColumnIndex is set to this row.
                            if (Helpers.CellValueEquals(cell.Value, previousCell.Value))
                            {
                                cell.SetMergeEndPosition(previousCell.GetMergeEndPosition());
                                cell.GetMergeEndPosition().ColumnIndex = cell.RowIndex;
                            }
                            else
                            {
                                // A differing value restarts this column and all later merge
                                // columns at this row, then leaves the column loop for this row.
                                for (int kk = jj; kk < mergeColumns.Count; kk++)
                                {
                                    columnIndex = mergeColumns[kk];
                                    cell = row.Cells[columnIndex];

                                    if (cell.IsMerge)
                                    {
                                        cell = this.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);
                                    }

                                    cell.SetMergeEndPosition(new Position(cell.RowIndex, cell.RowIndex));
                                }
                                break;
                            }
                        }
                    }
                    previousRow = row;
                }
            }

            #region 以下进行合并单元格的操作

            {
                {
                    // Second pass: for each detail row and merge column, a merge is requested only
                    // at the row where the run starts (RowIndex == iii) and only when the run
                    // covers more than one row.
                    Cell kcell;
                    for (int iii = 0; iii < this.RowCount; iii++)
                    {
                        Row krow = this.Rows[iii];
                        if (krow.Band == Band.Detail)
                        {
                            for (int jjj = 0; jjj < mergeColumns.Count; jjj++)
                            {
                                int kcolumnIndex = mergeColumns[jjj];
                                kcell = krow.Cells[kcolumnIndex];
                                if (kcell.IsMerge)
                                {
                                    kcell = this.GetCell(kcell.MergeStartRowIndex, kcell.MergeStartColumnIndex);
                                }
                                if (kcell.GetMergeEndPosition() != null
                                    && kcell.GetMergeEndPosition().RowIndex == iii
                                    && kcell.GetMergeEndPosition().RowIndex != kcell.GetMergeEndPosition().ColumnIndex)
                                {
                                    // MergeCells takes the run's first row, the column, the run's
                                    // last row, and the column again, so a merge is always
                                    // vertical inside one column.
                                    this.MergeCells(kcell.GetMergeEndPosition().RowIndex, kcolumnIndex, kcell.GetMergeEndPosition().ColumnIndex, kcolumnIndex);
                                }
                            }
                        }
                    }
                }
            }

            #endregion
        }

        #region 对外接口

        /// <summary>
        /// 使用整型索引指示报表单元格
        /// </summary>
        public Cell this[int rowIndex, int columnIndex]
        {
            // Integer indexer: same result as GetCell(int, int), so it returns null out of range
            // and the first cell for merged areas.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.GetCell(rowIndex, columnIndex); }
        }

        /// <summary>
        /// 使用字符串索引指示报表单元格
        /// </summary>
        public Cell this[int rowIndex, string columnName]
        {
            // Name-based indexer: resolves the name through GetColumnIndex, then follows the
            // integer GetCell rules.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.GetCell(rowIndex, columnName); }
        }

        /// <summary>
        /// 返回指定行索引和列名称的单元格（如果没有返回null）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetCell(int rowIndex, string columnName)
        {
            // Any column index that GetColumnIndex returns outside 0..ColumnCount-1 makes the
            // result null.
            int columnIndex = this.GetColumnIndex(columnName);
            return this.GetCell(rowIndex, columnIndex);
        }

        /// <summary>
        /// 返回指定点的所属的单元格（如果没有返回null）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetCellByPoint(Point point)
        {
            // Hit testing: if either coordinate lookup returns -1, GetCell's range check turns the
            // miss into null.
            return this.GetCell(this.GetRowIndexByY(point.Y), this.GetColumnIndexByX(point.X));
        }

        /// <summary>
        /// 返回指定位置的单元格（如果没有返回null）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetCell(Position position)
        {
            return this.GetCell(position.RowIndex, position.ColumnIndex);
        }

        /// <summary>
        /// 返回指定行索引和列索引的单元格（如果没有返回null）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Cell GetCell(int rowIndex, int columnIndex)
        {
            // Out-of-range row or column indices give null instead of throwing.
            if (rowIndex < 0 || rowIndex >= this.RowCount)
            {
                return null;
            }

            if (columnIndex < 0 || columnIndex >= this.ColumnCount)
            {
                return null;
            }

            Row row = this.Rows[rowIndex];
            // Also guards rows that hold fewer cells than ColumnCount.
            if (columnIndex >= row.Cells.Count)
            {
                return null;
            }
            Cell cell = row.Cells[columnIndex];
            // Any cell inside a merged area resolves to the top-left cell of that merge, so
            // callers always get the cell that owns the value.
            if (cell.IsMerge)
            {
                return this.Rows[cell.MergeStartRowIndex].Cells[cell.MergeStartColumnIndex];
            }
            else
            {
                return cell;
            }
        }

        /// <summary>
        /// 获取单元格的区域
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle GetCellBounds(Cell cell)
        {
            // Null, unplaced or out-of-range cells yield Rectangle.Empty.
            if (cell == null)
            {
                return Rectangle.Empty;
            }

            if (cell.RowIndex < 0 || cell.RowIndex >= this.RowCount)
            {
                return Rectangle.Empty;
            }

            if (cell.ColumnIndex < 0 || cell.ColumnIndex >= this.ColumnCount)
            {
                return Rectangle.Empty;
            }

            int left = cell.OwningColumn.Left;
            int top = cell.OwningRow.Top;
            int width = 0;
            int height = 0;

            // For a merged cell, the rectangle spans the whole merge. top and left are moved back
            // by the rows and columns of the merge that lie before this cell. Example: merged rows
            // 2–4 with heights 20, 25, 30 and cell row 3 at Top 120 give top 100 and height 75.
            if (cell.IsMerge)
            {
                Row drawInfo;
                for (int ii = cell.MergeStartRowIndex; ii <= cell.MergeEndRowIndex; ii++)
                {
                    drawInfo = this.Rows[ii];
                    if (ii < cell.RowIndex)
                    {
                        top -= drawInfo.Height;
                    }
                    height += drawInfo.Height;
                }

                Column drawInfo2;
                for (int ii = cell.MergeStartColumnIndex; ii <= cell.MergeEndColumnIndex; ii++)
                {
                    drawInfo2 = this.Columns[ii];
                    if (ii < cell.ColumnIndex)
                    {
                        left -= drawInfo2.Width;
                    }
                    width += drawInfo2.Width;
                }
            }
            else
            {
                top = cell.OwningRow.Top;
                left = cell.OwningColumn.Left;
                height = cell.OwningRow.Height;
                width = cell.OwningColumn.Width;
            }

            // Only the very last row, when it is a footer fixed to the bottom, is stretched by
            // GetFooterOffset.
            if (this.ResolveFixedFooterRowsToBottom() && cell.OwningRow.Band == Band.Footer
                && cell.RowIndex == this.RowCount - 1)
            {
                height += this.GetFooterOffset();
            }

            return new Rectangle(left, top, width, height);
        }

        /// <summary>
        /// 获取单元格的边界
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdjustCellBounds(Cell cell, RectangleF cellBounds, ref RectangleF borderBounds, ref RectangleF displayBounds)
        {
            // Both output rectangles start as the cell rectangle. Only displayBounds is shrunk,
            // and borderBounds always equals cellBounds on return.
            borderBounds = cellBounds;
            displayBounds = borderBounds;

            // Outside multi-page mode, a detail cell in a hide-same column with a non-empty run
            // start keeps full display bounds, and no border inset is applied.
            if (!this.GetAllowMultiPageReport() && cell.OwningColumn.HideSameItem
                && cell.OwningRow.Band == Band.Detail
                && cell.GetMergeStartPosition() != null
                && !cell.GetMergeStartPosition().Equals(Position.Empty))
            {
                displayBounds = borderBounds;
                return;
            }

            int borderWidth = cell.BorderWidth;
            // A merged cell that is not first uses the first cell's border width, so all parts of
            // a merge inset by the same amount.
            if (cell.IsMerge && (!cell.IsFirstMergeCell))
            {
                Cell firstCell = this.GetCell(cell.MergeStartRowIndex, cell.MergeStartColumnIndex);
                borderWidth = firstCell.BorderWidth;
            }

            // Each flagged side moves inwards by borderWidth. Example: width 1, bounds
            // (10,10,50,20) with left and top flags give (11,11,49,19). Adding right and bottom
            // flags gives (11,11,48,18).
            if (borderWidth >= 0)
            {
                if (cell.GetLayoutX() > 0)
                {
                    displayBounds.X += borderWidth;
                    displayBounds.Width -= borderWidth;
                }
                if (cell.GetLayoutWidth() > 0)
                {
                    displayBounds.Y += borderWidth;
                    displayBounds.Height -= borderWidth;
                }
                if (cell.GetLayoutY() > 0)
                {
                    displayBounds.Width -= borderWidth;
                }
                if (cell.GetLayoutHeight() > 0)
                {
                    displayBounds.Height -= borderWidth;
                }
            }
        }

        /// <summary>
        /// 获取指定点对应的行的索引（如不在任何行，则返回 -1）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetRowIndexByY(int y)
        {
            // Public form uses Default mode, which skips the band-strip and Prior fallbacks, so it
            // returns a row index or -1.
            return GetRowIndexByY(y, FindRowColumnMode.Default);
        }

        /// <summary>
        /// 获取指定点对应的行的索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetRowIndexByY(int y, FindRowColumnMode mode)
        {
            // An empty report has no row at any y.
            if (this.RowCount == 0)
            {
                return -1;
            }

            Rectangle element;

            if (this.ResolveShowBand())
            {
                // GetOwningPageDetailRows is called before bandBounds, rowTops and the other
                // lookup lists below are read.
                this.GetOwningPageDetailRows();

                // A y inside a band label strip yields that strip's row index in Prior mode, or
                // the next index in Next mode. Default mode ignores strips and falls through to
                // the normal search.
                for (int ii = 0; ii < this.bandBounds.Count; ii++)
                {
                    element = this.bandBounds[ii];
                    if (y >= element.Top && y <= element.Bottom)
                    {
                        if (mode == FindRowColumnMode.Prior)
                        {
                            return this.rowTops[ii];
                        }
                        if (mode == FindRowColumnMode.Next)
                        {
                            return (this.rowTops[ii]) + 1;
                        }
                    }
                }

                // Multi-page reports also test columnRects and footerRowBounds with the same
                // Prior/Next rule, returning the paired columnLefts or footerRowIndexes entry.
                if (this.GetAllowMultiPageReport())
                {
                    for (int ii = 0; ii < this.columnRects.Count; ii++)
                    {
                        element = this.columnRects[ii];
                        if (y >= element.Top && y <= element.Bottom)
                        {
                            if (mode == FindRowColumnMode.Prior)
                            {
                                return this.columnLefts[ii];
                            }
                            if (mode == FindRowColumnMode.Next)
                            {
                                return (this.columnLefts[ii]) + 1;
                            }
                        }
                    }

                    int ii2;
                    for (ii2 = 0; ii2 < this.footerRowBounds.Count; ii2++)
                    {
                        element = this.footerRowBounds[ii2];
                        if (y >= element.Top && y <= element.Bottom)
                        {
                            if (mode == FindRowColumnMode.Prior)
                            {
                                return this.footerRowIndexes[ii2];
                            }
                            if (mode == FindRowColumnMode.Next)
                            {
                                return (this.footerRowIndexes[ii2]) + 1;
                            }
                        }
                    }
                }
            }

            int index = -1;
            int maxIndex = -1;

            // The regions are tested in order: gridBounds maps to title and header rows, dataArea
            // to the scrolling body, and anything else below the viewport top to footer rows.
            if (y > this.gridBounds.Top && y <= this.gridBounds.Bottom)
            {
                index = 0;
                maxIndex = this.TitleRows.Count + this.HeaderRows.Count - 1;
            }
            else if (y > this.dataArea.Top && y <= this.dataArea.Bottom)
            {
                // With fixed header rows, the body search starts after the title and header rows.
                // Otherwise every row is a candidate.
                if (this.ResolveFixedHeaderRows())
                {
                    index = this.TitleRows.Count + this.HeaderRows.Count;
                }
                else
                {
                    index = 0;
                }

                // With footers fixed to the bottom, footer rows are left out of the body search.
                if (this.ResolveFixedFooterRowsToBottom())
                {
                    maxIndex = this.RowCount - this.FooterRows.Count - 1;
                }
                else
                {
                    maxIndex = this.RowCount - 1;
                }
            }
            else if (y > this.GetViewportBounds().Top)
            {
                if (y <= this.GetViewportBounds().Bottom)
                {
                    index = this.RowCount - this.FooterRows.Count;
                    maxIndex = this.RowCount - 1;
                }
            }

            // The search runs only when both bounds are valid, so a region with no rows (for
            // example, no title or header rows) is skipped.
            if (index >= 0 && index < this.RowCount
                && maxIndex >= 0 && maxIndex < this.RowCount)
            {
                int middle = 0;
                Row minDrawInfo, middleDrawInfo, maxDrawInfo;
                while (true)
                {
                    // Binary search over rows, assumed to be ordered by Top. A row owns y when Top
                    // < y <= Top+Height. Example: rows at Top 0 and 20 with height 20 put y=20 in
                    // row 0 and y=21 in row 1.
                    middle = (index + maxIndex) / 2;
                    minDrawInfo = this.Rows[index];
                    middleDrawInfo = this.Rows[middle];
                    maxDrawInfo = this.Rows[maxIndex];

                    if (y > middleDrawInfo.Top
                        && y <= middleDrawInfo.Top + middleDrawInfo.Height)
                    {
                        return middle;
                    }

                    if (maxIndex == index)
                    {
                        break;
                    }

                    // With two candidates left, both are tested directly, because middle would
                    // keep landing on the lower one.
                    if (maxIndex - index == 1)
                    {
                        if (y > maxDrawInfo.Top
                            && y <= maxDrawInfo.Top + maxDrawInfo.Height)
                        {
                            return maxIndex;
                        }
                        else if (y > minDrawInfo.Top
                                 && y <= minDrawInfo.Top + minDrawInfo.Height)
                        {
                            return index;
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Otherwise the range narrows towards y. middle lies strictly inside the range
                    // here, so each step shrinks it.
                    if (y <= middleDrawInfo.Top)
                    {
                        maxIndex = middle;
                    }

                    if (y > (middleDrawInfo.Top + middleDrawInfo.Height))
                    {
                        index = middle;
                    }
                }
            }

            // Prior mode also maps the empty space between the last body row and the bottom of
            // dataArea to that last body row.
            if (mode == FindRowColumnMode.Prior)
            {
                int ii = this.ResolveFixedFooterRowsToBottom()
                             ? this.RowCount - this.FooterRows.Count - 1
                             : this.RowCount - 1;
                if (ii >= 0)
                {
                    Row drawInfo = this.Rows[ii];
                    if (y > drawInfo.Top + drawInfo.Height
                        && y <= this.dataArea.Bottom)
                    {
                        return ii;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// 获取扩充高度
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetFooterOffset()
        {
            // Adds 2 pixels only when footers are fixed to the bottom, the horizontal scroll bar
            // is hidden, printing is off and band labels are not shown. Otherwise it adds 0.
            int height = 0;
            if (this.ResolveFixedFooterRowsToBottom()
                && !this.HorizontalScrollBar.Visible
                && !this.PrintEnabled
                && !this.ResolveShowBand())
            {
                height = 2;
            }
            return height;
        }

        /// <summary>
        /// 获取指定点对应的列的索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetColumnIndexByX(int x)
        {
            // Public form uses Default mode and returns -1 when x is over no column.
            return GetColumnIndexByX(x, FindRowColumnMode.Default);
        }

        /// <summary>
        /// 获取指定点对应的列的索引
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetColumnIndexByX(int x, FindRowColumnMode mode)
        {
            // No columns means no hit.
            if (this.ColumnCount == 0)
            {
                return -1;
            }

            int index = -1;
            int maxIndex = -1;

            // clientBounds maps to the fixed columns and dataArea to the scrolling ones. If the
            // fixed count is 0, maxIndex stays -1 for that region and no search runs.
            if (x > this.clientBounds.Left && x <= this.clientBounds.Right)
            {
                index = 0;
                maxIndex = this.ResolveFixedColumnCount() - 1;
            }
            else if (x > this.dataArea.Left && x <= this.dataArea.Right)
            {
                index = this.ResolveFixedColumnCount();
                maxIndex = this.ColumnCount - 1;
            }

            if (index >= 0 && index < this.ColumnCount
                && maxIndex >= 0 && maxIndex < this.ColumnCount)
            {
                int middle = 0;
                Column minDrawInfo, middleDrawInfo, maxDrawInfo;
                while (true)
                {
                    // Same half-open binary search as for rows: a column owns x when Left < x <=
                    // Left+Width.
                    middle = (index + maxIndex) / 2;
                    minDrawInfo = this.Columns[index];
                    middleDrawInfo = this.Columns[middle];
                    maxDrawInfo = this.Columns[maxIndex];

                    if (x > middleDrawInfo.Left
                        && x <= middleDrawInfo.Left + middleDrawInfo.Width)
                    {
                        return middle;
                    }

                    if (maxIndex == index)
                    {
                        break;
                    }

                    // Two candidates left are tested one by one, because middle cannot move past
                    // the lower one.
                    if (maxIndex - index == 1)
                    {
                        if (x > maxDrawInfo.Left
                            && x <= maxDrawInfo.Left + maxDrawInfo.Width)
                        {
                            return maxIndex;
                        }
                        else if (x > minDrawInfo.Left
                                 && x <= minDrawInfo.Left + minDrawInfo.Width)
                        {
                            return index;
                        }
                        else
                        {
                            break;
                        }
                    }

                    if (x <= middleDrawInfo.Left)
                    {
                        maxIndex = middle;
                    }

                    if (x > (middleDrawInfo.Left + middleDrawInfo.Width))
                    {
                        index = middle;
                    }
                }
            }

            // Prior mode maps space after the last column, up to the right edge of dataArea, to
            // the last column.
            if (mode == FindRowColumnMode.Prior)
            {
                int ii = this.ColumnCount - 1;
                Column drawInfo = this.Columns[ii];
                if (x > drawInfo.Left + drawInfo.Width && x <= this.dataArea.Right)
                {
                    return ii;
                }
            }

            return -1;
        }

        /// <summary>
        /// 获取指定行的y坐标（如果行索引无效，则返回 -1）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetYByRowIndex(int rowIndex)
        {
            // Invalid indices return -1. A valid row returns its Top, which can be 0 for the first
            // row.
            if (rowIndex < 0 || rowIndex >= this.RowCount)
            {
                return -1;
            }
            Row DrawInfo = this.Rows[rowIndex];
            return DrawInfo.Top;
        }

        #endregion
    }
}
