/*
 * Connects the grid's scroll bars, refresh events and hover timer to scrolling and repainting, and
 * provides the public API for scrolling, batch updates, rebuilding and copying a report.
 * Scroll-bar handlers commit any open edit and then call ScrollRows, ScrollColumns or the paging
 * methods; each of these clamps the index to the non-fixed range and sets VerticalOffset or
 * HorizontalOffset. Repaints go through RefreshRegion, which does nothing while IsLoading,
 * IsAutoSizing, an animation or another refresh is active. ReSet, ClearReport and CopyReport raise
 * those flags around their work and restore them in finally, so a single refresh happens at the
 * end.
 */
using System;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace Drarelin
{
    using Drarelin.Library;

    public partial class ReportBase
    {
        /// <summary>
        /// Creates the WinForms timer on first use and attaches the tick handler only then, so the
        /// handler is never attached twice. Later calls return the same instance; the interval and
        /// start state are left to callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Windows.Forms.Timer EnsureMouseHoverTimer()
        {
            if (animationTimer == null)
            {
                animationTimer = new System.Windows.Forms.Timer();
                animationTimer.Tick += new EventHandler(OnHoverTimerTick);
            }
            return animationTimer;
        }

        #region Event     Property - Scrolls
        /// <summary>
        /// Replaces the scroll bar's default stepping with row-based scrolling. After each handled
        /// step, e.NewValue is set to the VerticalOffset the control computed, so the thumb matches
        /// the real position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnVerticalScroll(object sender, ScrollEventArgs e)
        {
            // A hidden or disabled bar is ignored, so programmatic events on an inactive bar never
            // move the grid or end an edit.
            if (!VerticalScrollBar.Visible)
            {
                return;
            }

            if (!VerticalScrollBar.Enabled)
            {
                return;
            }

            // Focus moves to the grid and any open edit is committed before the offset changes, so
            // the editor is not left over a cell that scrolls away.
            Select();
            _ = EndEdit(true);

            // Small steps move four rows from the first visible row, not by pixels.
            int smallv = 4;
            int a;
            int b;
            switch (e.Type)
            {
                case ScrollEventType.LargeDecrement:
                    ToPriorPage();

                    e.NewValue = VerticalOffset;
                    break;

                case ScrollEventType.LargeIncrement:
                    ToNextPage();

                    e.NewValue = VerticalOffset;
                    break;

                case ScrollEventType.SmallDecrement:
                    a = -1;
                    b = -1;
                    // Example: if rows 20 to 35 are visible, a small decrement calls
                    // ScrollRows(16), and ScrollRows clamps anything below the fixed header rows.
                    _ = GetFirstAndLastVisibleRowIndex(out a, out b);
                    ScrollRows(a - smallv);

                    e.NewValue = VerticalOffset;
                    break;

                case ScrollEventType.SmallIncrement:
                    int c = -1;
                    int d = -1;
                    _ = GetFirstAndLastVisibleRowIndex(out c, out d);
                    ScrollRows(c + smallv);

                    e.NewValue = VerticalOffset;
                    break;

                // End, first, last and thumb events are not changed here, so the scroll bar's own
                // value for them stands.
                case ScrollEventType.EndScroll:
                    break;

                case ScrollEventType.First:
                    break;

                case ScrollEventType.Last:
                    break;

                case ScrollEventType.ThumbPosition:
                    break;

                case ScrollEventType.ThumbTrack:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Works like the vertical handler, but small and large steps both move by exactly one
        /// column from the first visible column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHorizontalScroll(object sender, ScrollEventArgs e)
        {
            if (!HorizontalScrollBar.Visible)
            {
                return;
            }

            if (!HorizontalScrollBar.Enabled)
            {
                return;
            }

            Select();
            _ = EndEdit(true);

            int a;
            int b;
            switch (e.Type)
            {
                case ScrollEventType.SmallDecrement:
                case ScrollEventType.LargeDecrement:
                    a = -1;
                    b = -1;
                    _ = TryGetVisibleColumnRange(out a, out b);
                    ScrollColumns(a - 1);
                    e.NewValue = HorizontalOffset;
                    break;

                case ScrollEventType.SmallIncrement:
                case ScrollEventType.LargeIncrement:
                    a = -1;
                    b = -1;
                    _ = TryGetVisibleColumnRange(out a, out b);
                    ScrollColumns(a + 1);
                    e.NewValue = HorizontalOffset;
                    break;

                case ScrollEventType.EndScroll:
                    break;

                case ScrollEventType.First:
                    break;

                case ScrollEventType.Last:
                    break;

                case ScrollEventType.ThumbPosition:
                    break;

                case ScrollEventType.ThumbTrack:
                    break;

                default:
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInvalidateRequested(object sender, EventArgs e)
        {
            // Repaints the whole control without recalculating layout; the looked-up string only
            // labels the request in the trace output.
            RequestRefresh(StringPool.StringLookup.Get(146290), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            RequestRefresh(StringPool.StringLookup.Get(146366), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLayoutChanged(object sender, EventArgs e)
        {
            // Layout and content changes recalculate layout directly, without going through the
            // guards in RefreshRegion.
            RecalculateLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnContentChanged(object sender, EventArgs e)
        {
            RecalculateLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMouseHitDeferred(object sender, EventArgs e)
        {
            // BeginInvoke queues the work on the UI message loop, so the hit is handled after the
            // current event finishes and uses the cursor position at that later moment.
            _ = BeginInvoke(new MethodInvoker(HandleMouseHitAtCursor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleMouseHitAtCursor()
        {
            // MousePosition is in screen coordinates; it is converted to client coordinates before
            // being passed to ScrollSelectionTowardPoint.
            Point point = PointToClient(MousePosition);
            ScrollSelectionTowardPoint(point.X, point.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHoverTimerTick(object sender, EventArgs e)
        {
            // Each timer tick queues the same cursor-driven scroll as a deferred mouse hit, so
            // holding the pointer in place keeps moving the selection.
            _ = BeginInvoke(new MethodInvoker(HandleHoverAtCursor));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleHoverAtCursor()
        {
            Point point = PointToClient(MousePosition);
            ScrollSelectionTowardPoint(point.X, point.Y);
        }
        #endregion

        #region API     Method
        #region API     Method - Scroll
        /// <summary>
        /// Scrolls so that rowIndex becomes the reference row. The index is first clamped to
        /// [minRowIndex, maxRowIndex]; the two ends map to the first and last scroll positions, and
        /// other rows use their BandOffset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScrollRows(int rowIndex)
        {
            // An empty grid has no valid index range, so the method returns without touching the
            // offset.
            if (RowCount == 0)
            {
                return;
            }

            // With fixed headers, title and header rows cannot be scrolled to. Example: 2 title
            // and 3 header rows give minRowIndex 5; with 100 rows and 4 footer rows pinned to the
            // bottom, maxRowIndex is 95.
            int minRowIndex = ResolveFixedHeaderRows() ? TitleRows.Count + HeaderRows.Count : 0;
            int maxRowIndex = ResolveFixedFooterRowsToBottom() ? RowCount - FooterRows.Count - 1 : RowCount - 1;

            if (rowIndex < minRowIndex)
            {
                rowIndex = minRowIndex;
            }

            if (rowIndex > maxRowIndex)
            {
                rowIndex = maxRowIndex;
            }

            if (rowIndex == minRowIndex)
            {
                // Asking for the first scrollable row, or anything before it, resets to the top.
                // Example: rowIndex 3 becomes 5 and gives offset 0.
                VerticalOffset = 0;
                return;
            }

            if (rowIndex == maxRowIndex)
            {
                // Maximum - LargeChange + 1 is the largest value a WinForms scroll bar can reach
                // through user input, so this is the bottom of the scroll range.
                VerticalOffset = VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange + 1;
                return;
            }

            // The row's band offset is made relative to the grid area by subtracting
            // gridBounds.Height.
            VerticalOffset = Rows[rowIndex].BandOffset - gridBounds.Height;
        }

        /// <summary>
        /// Scroll the rows and set rowindex at the bottom of the display area.
        /// For adjustment Paging, make sure that rowindex is displayed at the bottom of the display area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScrollRowsToBottom(int rowIndex)
        {
            // Uses the same clamping and end cases as ScrollRows and differs only in the final
            // offset, which places the row's bottom edge at the bottom of the data area.
            if (RowCount == 0)
            {
                return;
            }

            int minRowIndex = ResolveFixedHeaderRows() ? TitleRows.Count + HeaderRows.Count : 0;
            int maxRowIndex = ResolveFixedFooterRowsToBottom() ? RowCount - FooterRows.Count - 1 : RowCount - 1;

            if (rowIndex < minRowIndex)
            {
                rowIndex = minRowIndex;
            }

            if (rowIndex > maxRowIndex)
            {
                rowIndex = maxRowIndex;
            }

            if (rowIndex == minRowIndex)
            {
                VerticalOffset = 0;
                return;
            }

            if (rowIndex == maxRowIndex)
            {
                VerticalOffset = VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange + 1;
                return;
            }

            Row r = Rows[rowIndex];
            // Example: BandOffset 900 and gridBounds.Height 40 give 860; with dataArea.Height 300
            // and a row height of 20, StartRowY is 860 - 280 = 580.
            int bandOffset = r.BandOffset - gridBounds.Height;
            int StartRowY = bandOffset - (dataArea.Height - r.Height);
            // The one-pixel adjustment depends on whether the horizontal bar is visible: 580
            // becomes 581 when it is shown and 579 when it is hidden.
            StartRowY = HorizontalScrollBar.Visible ? StartRowY + 1 : StartRowY - 1;
            VerticalOffset = StartRowY;
        }

        /// <summary>
        /// The horizontal counterpart of ScrollRows. Fixed columns set the lower bound, and there
        /// is no trailing fixed area, so the upper bound is always the last column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScrollColumns(int columnIndex)
        {
            if (ColumnCount == 0)
            {
                return;
            }

            // Example: 2 fixed columns out of 10 give a range of 2 to 9; columnIndex 0 is raised
            // to 2 and resets HorizontalOffset to 0.
            int minColumnIndex = ResolveFixedColumnCount() > 0 ? ResolveFixedColumnCount() : 0;
            int maxColumnIndex = ColumnCount - 1;

            if (columnIndex < minColumnIndex)
            {
                columnIndex = minColumnIndex;
            }

            if (columnIndex > maxColumnIndex)
            {
                columnIndex = maxColumnIndex;
            }

            if (columnIndex == minColumnIndex)
            {
                HorizontalOffset = 0;
                return;
            }

            if (columnIndex == maxColumnIndex)
            {
                HorizontalOffset = HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange + 1;
                return;
            }

            // positionOffset is made relative by subtracting clientBounds.Width. This differs from
            // the vertical case, which uses gridBounds.Height.
            HorizontalOffset = Columns[columnIndex].positionOffset - clientBounds.Width;
        }

        /// <summary>
        /// Scroll the columns and set columnindex at the right of the display area.
        /// For adjustment Paging, make sure that columnindex is displayed at the right of the display area.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScrollColumnsToRight(int columnIndex)
        {
            // The counterpart of ScrollRowsToBottom for columns: it places the column's right edge
            // at the right edge of the data area, without the one-pixel adjustment used
            // vertically.
            if (ColumnCount == 0)
            {
                return;
            }

            int minColumnIndex = ResolveFixedColumnCount() > 0 ? ResolveFixedColumnCount() : 0;
            int maxColumnIndex = ColumnCount - 1;

            if (columnIndex < minColumnIndex)
            {
                columnIndex = minColumnIndex;
            }

            if (columnIndex > maxColumnIndex)
            {
                columnIndex = maxColumnIndex;
            }

            if (columnIndex == minColumnIndex)
            {
                HorizontalOffset = 0;
                return;
            }

            if (columnIndex == maxColumnIndex)
            {
                HorizontalOffset = HorizontalScrollBar.Maximum - HorizontalScrollBar.LargeChange + 1;
                return;
            }

            Column c = Columns[columnIndex];
            int columnOffset = c.positionOffset - clientBounds.Width;
            // Example: positionOffset 1200 and clientBounds.Width 100 give 1100; with
            // dataArea.Width 500 and column width 80, the offset is 1100 - 420 = 680.
            int StartColumnX = columnOffset - (dataArea.Width - c.Width);
            HorizontalOffset = StartColumnX;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToFirstPage()
        {
            // Setting the offset directly bypasses the fixed-row clamping in ScrollRows; offset 0
            // is the top either way.
            VerticalOffset = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToLastPage()
        {
            // Uses the same bottom value as the maxRowIndex case in ScrollRows.
            VerticalOffset = VerticalScrollBar.Maximum - VerticalScrollBar.LargeChange + 1;
        }

        /// <summary>
        /// Moves back one page by placing the current first visible row at the bottom of the view,
        /// so the previous page ends where the current one began. Nothing happens if the visible
        /// range cannot be determined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToPriorPage()
        {
            int a = -1;
            int b = -1;
            if (GetFirstAndLastVisibleRowIndex(out a, out b))
            {
                ScrollRowsToBottom(a);
            }
        }

        /// <summary>
        /// Moves forward one page by passing the current last visible row to ScrollRows, so the
        /// next page starts from that row. Nothing happens if the visible range cannot be
        /// determined.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ToNextPage()
        {
            int a = -1;
            int b = -1;
            if (GetFirstAndLastVisibleRowIndex(out a, out b))
            {
                ScrollRows(b);
            }
        }
        #endregion

        #region API     Method - For ScrollBar
        /// <summary>
        /// Maps the number of displayed rows to a small-step size using fixed thresholds; larger
        /// counts give smaller steps. Example: 12 rows give 57, 50 rows give 200 / 50 = 4, and 300
        /// rows give 0, which Math.Max raises to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ComputeSmallScrollSpan(int dispRowCount)
        {
            if (dispRowCount <= 10)
                return (90);
            else if (dispRowCount <= 15)
                return (57);
            else if (dispRowCount <= 25)
                return (30);
            else if (dispRowCount <= 35)
                return (18);
            else
                return Math.Max(1, 200 / dispRowCount);
        }

        /// <summary>
        /// Same thresholds as the row version, but the tail divides 600 instead of 200. Example: 40
        /// columns give 15, and 700 columns give 0, which is raised to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int ComputeSmallColumnScrollSpan(int dispColumnCount)
        {
            if (dispColumnCount <= 10)
                return (90);
            else if (dispColumnCount <= 15)
                return (57);
            else if (dispColumnCount <= 25)
                return (30);
            else if (dispColumnCount <= 35)
                return (18);
            else
                return Math.Max(1, 600 / dispColumnCount);
        }

        /// <summary>
        /// Sets one scroll-bar property chosen by mode, with value boxed as int, or as bool for
        /// Visible. A value of the wrong type throws InvalidCastException, and modes not listed in
        /// the switch change nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetScrollBarProperty(ScrollBar scrollBar, ScrollBarMode mode, object value)
        {
            // IsAutoSizing is raised during the change so that any refresh triggered by the
            // property setter returns early in RefreshRegion; the caller's previous value is
            // restored at the end.
            bool oldStatus = IsAutoSizing;
            IsAutoSizing = true;

            if (scrollBar.InvokeRequired)
            {
                // When called off the UI thread, the method re-enters itself synchronously on the
                // control's thread with the same arguments. That inner call also raises and
                // restores the flag.
                Invoke(new ScrollBarPropertySetter(SetScrollBarProperty), new object[] { scrollBar, mode, value });
            }
            else
            {
                switch (mode)
                {
                    case ScrollBarMode.Value:
                        {
                            scrollBar.Value = (int)value;
                        }
                        break;
                    case ScrollBarMode.Visible:
                        {
                            scrollBar.Visible = (bool)value;
                        }
                        break;
                    case ScrollBarMode.Minimum:
                        {
                            scrollBar.Minimum = (int)value;
                        }
                        break;
                    case ScrollBarMode.Maximum:
                        {
                            scrollBar.Maximum = (int)value;
                        }
                        break;
                    case ScrollBarMode.Left:
                        {
                            scrollBar.Left = (int)value;
                        }
                        break;
                    case ScrollBarMode.Top:
                        {
                            scrollBar.Top = (int)value;
                        }
                        break;
                    case ScrollBarMode.Width:
                        {
                            scrollBar.Width = (int)value;
                        }
                        break;
                    case ScrollBarMode.Height:
                        {
                            scrollBar.Height = (int)value;
                        }
                        break;
                    case ScrollBarMode.LargeChange:
                        {
                            scrollBar.LargeChange = (int)value;
                        }
                        break;
                    case ScrollBarMode.SmallChange:
                        {
                            int smallChange = (int)value;
                            // WinForms rejects a zero or negative SmallChange, so such values are
                            // raised to 1.
                            if (smallChange <= 0)
                            {
                                smallChange = 1;
                            }
                            scrollBar.SmallChange = smallChange;
                        }
                        break;
                }
            }

            IsAutoSizing = oldStatus;
        }
        #endregion

        #region API - UI & BeginUpdate & EndUpdate & ReSet
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ResumeRendering()
        {
            // Clears the flag that makes RefreshRegion skip its work; it does not repaint by
            // itself.
            IsAutoSizing = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RequestRefresh(string tag, bool recalculate)
        {
            // Rectangle.Empty means the whole control, which RefreshRegion treats as a full
            // invalidate.
            RefreshRegion(tag, Rectangle.Empty, recalculate);
        }

        /// <summary>
        /// The single path for repaints. Requests are dropped while loading, animating,
        /// auto-sizing, already refreshing, or when the client area is empty; callers that suppress
        /// refreshes must trigger one after lowering the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshRegion(string tag, Rectangle invalidateRect, bool recalculate)
        {
            if (IsLoading)
            {
                return;
            }

            if (IsRunningAnimate)
            {
                return;
            }

            if (isScrolling)
            {
                return;
            }

            if (IsAutoSizing)
            {
                return;
            }

            if (ClientRectangle == Rectangle.Empty)
            {
                return;
            }

            // isScrolling is set for the whole refresh, so any refresh requested from inside
            // RecalculateLayout, PositionEditor or LayoutCharts returns immediately instead of
            // recursing.
            isScrolling = true;

            if (string.IsNullOrEmpty(tag))
            {
                // A missing tag is replaced with a default label so the trace line is never blank.
                tag = StringPool.StringLookup.Get(146442);
            }

            Timing.TraceWriter.WriteMessage(StringPool.StringLookup.Get(86200) + tag + StringPool.StringLookup.Get(146456) + recalculate.ToString() + StringPool.StringLookup.Get(146506));

            // Charts are hidden before the repaint, and LayoutCharts repositions them afterwards.
            // This also happens when only a partial rectangle is invalidated.
            foreach (System.Windows.Forms.DataVisualization.Charting.Chart item in charts)
            {
                item.Visible = false;
            }

            if (recalculate)
            {
                RecalculateLayout();
            }

            // Recalculating always invalidates the whole control even when a rectangle is given,
            // because a new layout can move content outside that rectangle. Only full repaints
            // reposition the editor.
            if (invalidateRect == Rectangle.Empty || recalculate)
            {
                Invalidate();

                PositionEditor();
                LayoutCharts();
            }
            else
            {
                Invalidate(invalidateRect, false);
                LayoutCharts();
            }

            isScrolling = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginUpdate()
        {
            // Starts a batch: auto-sizing suppresses refreshes and IsOpeningFile is set. Pair each
            // call with EndUpdate.
            IsAutoSizing = true;
            IsOpeningFile = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndUpdate()
        {
            IsAutoSizing = false;
            // Lowers only IsAutoSizing and then hands the final refresh to SetRefreshState;
            // IsOpeningFile is not cleared here.
            SetRefreshState(true, true);
        }

        /// <summary>
        /// Rebuilds the displayed Rows from the band definitions while keeping those definitions,
        /// then resets sorting input, layout and scroll position. Errors are shown in a message box
        /// rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReSet()
        {
            // The caller's flags are saved so that a ReSet nested in another batch leaves them
            // raised, and the final refresh is then left to the outer batch.
            bool oldStatus = IsOpeningFile;
            IsOpeningFile = true;

            bool oldAutoSizing = IsAutoSizing;
            IsAutoSizing = true;

            string message = string.Empty;
            IsLoading = true;
            Row copy;
            try
            {
                //clear and recreate everything
                ResetContent(false, true);

                foreach (Row row in TitleRows)
                {
                    Rows.Add(row);
                }

                foreach (Row row in HeaderRows)
                {
                    Rows.Add(row);
                }

                // Label layout adds the group header, detail and group footer definition rows
                // themselves. Other layouts add only copies of the detail definitions, and only
                // when IsLoadDetailRowsInitialize is set; otherwise no detail rows are added.
                if (IsLabelLayout())
                {
                    foreach (Row row in GroupHeaderRows)
                    {
                        Rows.Add(row);
                    }
                }

                if (IsLabelLayout())
                {
                    foreach (Row row in DetailRows)
                    {
                        Rows.Add(row);
                    }
                }
                else
                {
                    if (IsLoadDetailRowsInitialize)
                    {
                        foreach (Row row in DetailRows)
                        {
                            copy = row.Copy();
                            Rows.Add(copy);
                        }
                    }
                }

                if (IsLabelLayout())
                {
                    foreach (Row row in GroupFooterRows)
                    {
                        Rows.Add(row);
                    }
                }

                foreach (Row row in SummaryRows)
                {
                    Rows.Add(row);
                }

                foreach (Row row in FooterRows)
                {
                    Rows.Add(row);
                }

                // Every row starts the rebuilt grid with its changed flag cleared.
                foreach (Row r in Rows)
                {
                    r.CellValueChanged = false;
                }

                // Order matters: cells are refreshed before rows are laid out and column bounds
                // computed, and sorting runs on the finished layout.
                RefreshCells(0, 0);
                LayoutRows(0);
                CalcColumnBounds(0);
                Sort(SortExpression);

                VerticalOffset = 0;
                HorizontalOffset = 0;
            }
            catch (Exception e)
            {
                message = e.Message;
            }
            finally
            {
                IsLoading = false;
                IsOpeningFile = oldStatus;
                // EndRefresh and the recalculating refresh run only if the caller had not already
                // raised the flags, so only the outermost batch repaints.
                if (!IsOpeningFile)
                {
                    EndRefresh();
                }

                IsAutoSizing = oldAutoSizing;
                if (!IsAutoSizing)
                {
                    RequestRefresh(StringPool.StringLookup.Get(146518), true);
                }

                if (!string.IsNullOrEmpty(message))
                {
                    // The error is shown after all flags are restored, so the message box cannot
                    // leave the control stuck in loading state.
                    _ = MessageBox.Show(message, StringPool.StringLookup.Get(772), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        #endregion

        #region API - Clear & Copy & Insert
        /// <summary>
        /// Clear all data of current report.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearReport()
        {
            // A new default ReportBase supplies default property values and is disposed once they
            // have been copied.
            using (ReportBase source = new ReportBase())
            {
                ClearReport(source);
            }
        }

        /// <summary>
        /// Clears definitions as well as data, then takes report properties from source. State
        /// handling follows the same save-and-restore pattern as ReSet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearReport(ReportBase source)
        {
            bool oldStatus = IsOpeningFile;
            IsOpeningFile = true;

            bool oldAutoSizing = IsAutoSizing;
            IsAutoSizing = true;

            string message = string.Empty;
            IsLoading = true;
            try
            {
                //clear and recreate everything
                ResetContent(true, true);

                CopyReportProperties(source, this);
            }
            catch (Exception e)
            {
                message = e.Message;
            }
            finally
            {
                IsLoading = false;
                IsOpeningFile = oldStatus;
                if (!IsOpeningFile)
                {
                    EndRefresh();
                }

                IsAutoSizing = oldAutoSizing;
                if (!IsAutoSizing)
                {
                    RequestRefresh(StringPool.StringLookup.Get(146558), true);
                }

                if (!string.IsNullOrEmpty(message))
                {
                    _ = MessageBox.Show(message, StringPool.StringLookup.Get(772), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyReport(ReportBase target)
        {
            CopyReport(target, false);
        }

        /// <summary>
        /// Replaces target's content with deep copies of this report's columns and band
        /// definitions, then copies report properties. With isStyle set and a non-label layout, no
        /// detail data rows are copied, so only the layout is transferred.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyReport(ReportBase target, bool isStyle)
        {
            bool oldStatus = target.IsOpeningFile;
            // The flags are raised on target, not on this report, because target is the control
            // being rebuilt and repainted.
            target.IsOpeningFile = true;

            bool oldAutoSizing = target.IsAutoSizing;
            target.IsAutoSizing = true;

            string message = string.Empty;
            target.IsLoading = true;
            try
            {
                //clear and recreate everything
                target.ClearReport();

                foreach (Column item in Columns)
                {
                    target.Columns.Add(item.Copy());
                }

                foreach (Row item in TitleRows)
                {
                    target.TitleRows.Add(item.Copy());
                }

                foreach (Row item in HeaderRows)
                {
                    target.HeaderRows.Add(item.Copy());
                }

                foreach (Row item in GroupHeaderRows)
                {
                    target.GroupHeaderRows.Add(item.Copy());
                }

                foreach (Row item in DetailRows)
                {
                    target.DetailRows.Add(item.Copy());
                }

                foreach (Row item in GroupFooterRows)
                {
                    target.GroupFooterRows.Add(item.Copy());
                }

                foreach (Row item in SummaryRows)
                {
                    target.SummaryRows.Add(item.Copy());
                }

                foreach (Row item in FooterRows)
                {
                    target.FooterRows.Add(item.Copy());
                }

                // Displayed rows are rebuilt in band order: title, header, optional group and
                // detail rows, summary, then footer.
                foreach (Row item in target.TitleRows)
                {
                    target.Rows.Add(item);
                }

                foreach (Row item in target.HeaderRows)
                {
                    target.Rows.Add(item);
                }

                if (target.IsLabelLayout())
                {
                    foreach (Row item in target.GroupHeaderRows)
                    {
                        target.Rows.Add(item);
                    }

                    foreach (Row row in target.DetailRows)
                    {
                        target.Rows.Add(row);
                    }

                    foreach (Row item in target.GroupFooterRows)
                    {
                        target.Rows.Add(item);
                    }
                }
                else
                {
                    if (!isStyle)
                    {
                        // In a non-label layout, detail data is taken from this report's displayed
                        // Rows, filtered by Band.Detail and copied, rather than from the detail
                        // definitions.
                        foreach (Row row in Rows)
                        {
                            if (row.Band == Band.Detail)
                            {
                                target.Rows.Add(row.Copy());
                            }
                        }
                    }
                }
                foreach (Row item in target.SummaryRows)
                {
                    target.Rows.Add(item);
                }

                foreach (Row item in target.FooterRows)
                {
                    target.Rows.Add(item);
                }

                CopyReportProperties(this, target);

                target.RefreshCells(0, 0);

                //GroupInfos and Not label control Band.Detail. Need to reset GroupInfos if that.
                if (!target.IsLabelLayout() && target.GroupInfos.Count > 0)
                {
                    target.RebuildGroups();
                    target.RefreshCells(0, 0);
                }

                target.LayoutRows(0);
                target.CalcColumnBounds(0);

                // The copied report opens at the top-left, whatever the source's scroll position.
                target.VerticalOffset = 0;
                target.HorizontalOffset = 0;
            }
            catch (Exception e)
            {
                message = e.Message;
            }
            finally
            {
                target.IsLoading = false;
                target.IsOpeningFile = oldStatus;
                if (!target.IsOpeningFile)
                {
                    target.EndRefresh();
                }

                target.IsAutoSizing = oldAutoSizing;
                if (!target.IsAutoSizing)
                {
                    target.RequestRefresh(StringPool.StringLookup.Get(146610), true);
                }

                if (!string.IsNullOrEmpty(message))
                {
                    _ = MessageBox.Show(message, StringPool.StringLookup.Get(772), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Copies report-level properties by reflection, using the name list supplied by ExportGyr.
        /// Listed names not found on ReportBase, and names in the skip list, are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CopyReportProperties(ReportBase source, ReportBase target)
        {
            if (source == null || target == null)
            {
                return;
            }

            string message1 = string.Empty;
            string message2 = string.Empty;
            Type t = typeof(ReportBase);
            Export.ExportGyr eGyr = new Export.ExportGyr();
            try
            {
                //Copy Common Property
                foreach (string pN in eGyr.LstPropertyName_Rpt)
                {
                    object oV;

                    // GetProperty returns null for names that are not public properties of
                    // ReportBase; such names are skipped.
                    PropertyInfo p = t.GetProperty(pN);
                    if (p == null)
                    {
                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(86694)
                        || pN == StringPool.StringLookup.Get(86716)
                        || pN == StringPool.StringLookup.Get(86740)
                        || pN == StringPool.StringLookup.Get(86764)
                        || pN == StringPool.StringLookup.Get(86790)
                        || pN == StringPool.StringLookup.Get(88750)
                        || pN == StringPool.StringLookup.Get(88784)
                        || pN == StringPool.StringLookup.Get(86682)
                        || pN == StringPool.StringLookup.Get(86664))
                    {
                        continue;
                    }

                    // Properties holding collections or objects that refer back to their report
                    // get deep copies with ContextReport pointed at target, so target never shares
                    // or edits source's objects.
                    if (pN == StringPool.StringLookup.Get(88542))
                    {
                        target.CellDataSource.Clear();
                        foreach (CellDataSource v in source.CellDataSource)
                        {
                            CellDataSource cellDataSource = v.Copy();
                            cellDataSource.ContextReport = target;
                            target.CellDataSource.Add(cellDataSource);
                        }

                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(88154))
                    {
                        target.SeriesHeaderStyle = source.SeriesHeaderStyle.Copy();
                        target.SeriesHeaderStyle.ContextReport = target;

                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(88380))
                    {
                        target.PrintAdditionalText.Clear();
                        foreach (Print.AdditionalText v in source.PrintAdditionalText)
                        {
                            target.PrintAdditionalText.Add(v.Copy());
                        }

                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(88722))
                    {
                        target.CellTemplate = source.CellTemplate.Copy();
                        target.CellTemplate.ContextReport = target;

                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(88818))
                    {
                        target.GroupInfos.Clear();
                        foreach (GroupInfo v in source.GroupInfos)
                        {
                            target.GroupInfos.Add(v.Copy());
                        }

                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(88876))
                    {
                        target.RetrieveArguments.Clear();
                        foreach (Arguments v in source.RetrieveArguments)
                        {
                            target.RetrieveArguments.Add(v.Copy());
                        }

                        continue;
                    }

                    // Font and PrintMargins get copied instances when present. When the source
                    // value is null, they fall through to the generic copy below.
                    if (pN == StringPool.StringLookup.Get(86862) && source.Font != null)
                    {
                        target.Font = Helpers.FontCopy(source.Font);
                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(104942))
                    {
                        target.BarcodeStyle = source.BarcodeStyle.Copy();

                        continue;
                    }

                    if (pN == StringPool.StringLookup.Get(88320) && source.PrintMargins != null)
                    {
                        target.PrintMargins = source.PrintMargins.Clone() as System.Drawing.Printing.Margins;
                        continue;
                    }

                    oV = t.GetProperty(pN).GetValue(source, null);
                    // SetPropertyValue reports failure by returning a message. Messages are
                    // collected so one failing property does not stop the rest, and all are shown
                    // together in one box.
                    message2 = Helpers.SetPropertyValue(t, target, pN, oV);
                    if (!string.IsNullOrEmpty(message2))
                    {
                        message1 = message1 + message2 + StringPool.StringLookup.Get(3066);
                    }
                }
            }
            finally
            {
                // ExportGyr is disposed even if a copy throws; the collected messages are then
                // shown only on normal completion.
                if (eGyr != null)
                {
                    ((IDisposable)eGyr).Dispose();
                }
            }

            if (!string.IsNullOrEmpty(message1))
            {
                _ = MessageBox.Show(message1, StringPool.StringLookup.Get(772), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Clears selection, editing, data, grouping and filter state. clearDefinitions also
        /// removes band definitions, columns and charts; clearDataSource drops the bound source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetContent(bool clearDefinitions, bool clearDataSource)
        {
            // Mouse state, the current and active cells, and the editor are cleared first, so no
            // reference to a removed row or cell survives.
            ResetMouseState();
            CurrentCell = null;
            SetActiveCell(null);
            SortedCell = null;
            OpenGyrFileName = null;

            RemoveEditor();

            if (clearDataSource && dataSource != null)
            {
                dataSource = null;
            }

            rowDataByGuid.Clear();
            ResetDynamicCells();

            GroupNodes.Clear();
            GroupExpandedStates.Clear();

            // The data table and filter data are disposed and set to null, so a later load starts
            // from nothing.
            if (dataTable != null)
            {
                dataTable.Dispose();
                dataTable = null;
            }

            rowCache.Clear();

            if (filterData != null)
            {
                filterData.Dispose();
                filterData = null;
            }

            filteredRows.Clear();

            FilterColumnHistory.Clear();

            filterConditions.Clear();
            filterValues.Clear();

            // Rows holds the same Row instances as the band lists, since ReSet and CopyReport add
            // them directly. It is emptied with Clear_NotDispose, while the band lists use Clear.
            Rows.Clear_NotDispose();
            if (clearDefinitions)
            {
                TitleRows.Clear();
                HeaderRows.Clear();
                DetailRows.Clear();
                SummaryRows.Clear();
                FooterRows.Clear();
                GroupHeaderRows.Clear();
                GroupFooterRows.Clear();
                GroupInfos.Clear();
                Columns.Clear();

                ClearCharts();
            }
        }
        #endregion
        #endregion
    }
}
