/*
 * Edits the row and column structure of the ReportBase held in ContextReport. Adding rows works
 * out an insertion index from the current band counts and builds rows with CreateRows. Every row
 * insertion then goes through InsertRowsAt, which checks band order and grouping rules before
 * calling InsertRowCore once per row. Adding columns copies a default-width Column and goes
 * through InsertColumnObjects and InsertColumnCore. Deleting rows or columns first records the
 * merged ranges that will survive, removes one row or column at a time at the same index, then
 * merges those ranges again or unmerges them. Each structural edit calls EndEdit(true) and a
 * CheckCan… guard, holds IsOpeningFile and IsAutoSizing true while it changes the grid, and either
 * raises an event or shows the caught message in a finally block.
 */
namespace ReportGridEditing
{
    using Drarelin;
    using Drarelin.Library;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// <para>报表行列编辑类。</para> 
    /// <para>Adds, inserts and deletes the rows and columns of a report.</para> 
    /// </summary>
    internal class ReportGridEditor
    {
        /// <summary>
        /// The one report that every method reads and changes. No method checks it for null, so it
        /// has to be assigned before any add, insert or delete call.
        /// </summary>
        private ReportBase contextReport;

        /// <summary>
        /// <para>获取或设置相关联的 Report 组件。</para> 
        /// <para>Gets or sets the Report component to which the corresponding ReportBand belongs.</para> 
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public ReportBase ContextReport
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.contextReport;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.contextReport = value;
            }
        }

        /// <summary>
        /// <para>构造函数。</para> 
        /// <para>Constructor.</para> 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportGridEditor()
        {
        }

        /// <summary>
        /// <para>添加行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="band">
        /// <para>指定添加行的区域。</para> 
        /// <para>Specifies the band to add row.</para> 
        /// </param>
        /// <returns>
        /// <para>起始添加的行的索引。</para> 
        /// <para>The starting index of the added row. '-1' means that no rows were successfully added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddBandRow(Band band)
        {
            // Adds exactly one row by passing a count of 1, so the result and the exceptions are
            // those of AddBandRows.
            return this.AddBandRows(band, 1);
        }

        /// <summary>
        /// <para>添加行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="band">
        /// <para>指定添加行的区域。</para> 
        /// <para>Specifies the band to add row.</para> 
        /// </param>
        /// <param name="count">
        /// <para>添加的行数量。</para> 
        /// <para>Quantity of added row.</para> 
        /// </param>
        /// <returns>
        /// <para>起始添加的行的索引。</para> 
        /// <para>The starting index of the added row. '-1' means that no rows were successfully added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddBandRows(Band band, int count)
        {
            // Rejects a zero or negative count before any band lookup. InsertBandRows checks the
            // count again, but on this path this check is reached first.
            if (count <= 0)
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398668));
            }
            // num becomes the position just past the last existing row of the chosen band, so
            // added rows always go at the end of their band. The -1 is never used, because every
            // branch either assigns num or throws.
            int num = -1;
            switch (band)
            {
                case Band.Title:
                    // Title rows sit at the top of Rows, so their count is the first position
                    // after them. With 2 title rows, the new rows start at index 2.
                    num = this.ContextReport.TitleRows.Count;
                    return this.InsertBandRows(band, num, count);

                case Band.Header:
                    // Header rows follow the title rows. With 2 title rows and 3 header rows, the
                    // new rows start at index 5.
                    num = this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count;
                    return this.InsertBandRows(band, num, count);

                case Band.GroupHeader:
                    // Group header rows can never be added through this method. Both branches
                    // throw, and DRgDuxsBPS() only decides which message is used.
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398694));
                    }
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398820));

                case Band.Detail:
                    // When DRgDuxsBPS() is true and grouping exists, the report may hold at most
                    // one detail row in total. With 0 existing rows and count 1 the sum is 1 and
                    // passes; with 1 existing row, any count pushes the sum past 1 and throws.
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        if ((this.ContextReport.GroupInfos.Count > 0) && ((this.ContextReport.DetailRows.Count + count) > 1))
                        {
                            throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(149726));
                        }
                        // Appends after the title, header, group header and existing detail rows.
                        // For example, 1 + 2 + 1 + 1 gives index 5.
                        num = ((this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count) + this.ContextReport.GroupHeaderRows.Count) + this.ContextReport.DetailRows.Count;
                        return this.InsertBandRows(band, num, count);
                    }
                    // When DRgDuxsBPS() is false, any grouping at all forbids adding detail rows.
                    if (this.ContextReport.GroupInfos.Count > 0)
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398852));
                    }
                    // The position is counted back from the end, in front of the summary and
                    // footer rows. With RowCount 10, 1 footer row and 2 summary rows, the new
                    // detail rows start at index 7.
                    num = (this.ContextReport.RowCount - this.ContextReport.FooterRows.Count) - this.ContextReport.SummaryRows.Count;
                    return this.InsertBandRows(band, num, count);

                case Band.GroupFooter:
                    // Same as the group header case: group footer rows are refused on both
                    // branches.
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398694));
                    }
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398820));

                case Band.Summary:
                    // Summary rows go just in front of the footer rows. With RowCount 10 and 2
                    // footer rows, they start at index 8.
                    num = this.ContextReport.RowCount - this.ContextReport.FooterRows.Count;
                    return this.InsertBandRows(band, num, count);

                case Band.Footer:
                    // Footer rows are the last band, so adding them appends at RowCount.
                    num = this.ContextReport.RowCount;
                    return this.InsertBandRows(band, num, count);
            }
            // Reached for Band.None or any band value that no case above handles.
            throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398948));
        }

        /// <summary>
        /// <para>添加行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="values">
        /// <para>添加的行内容数组。</para> 
        /// <para>Content array of the added row.</para> 
        /// </param>
        /// <returns>
        /// <para>起始添加的行的索引。</para> 
        /// <para>The starting index of the added row. '-1' means that no rows were successfully added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertRows(params Row[] values)
        {
            // Unlike AddBandRows, a null or empty array is not an error here. The method returns
            // -1 without touching the report.
            if (values == null)
            {
                return -1;
            }
            if (values.Length == 0)
            {
                return -1;
            }
            int index = -1;
            // Only the first row's band chooses the insertion point, by the same per-band rules as
            // AddBandRows. InsertRowsAt later throws if any other row carries a different band.
            switch (values[0].Band)
            {
                case Band.Title:
                    index = this.ContextReport.TitleRows.Count;
                    return this.InsertRowsAt(index, values);

                case Band.Header:
                    index = this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count;
                    return this.InsertRowsAt(index, values);

                case Band.GroupHeader:
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398694));
                    }
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398820));

                case Band.Detail:
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        // The detail limit counts the rows being inserted, so inserting 2 detail
                        // rows into a grouped report with no detail rows already fails.
                        if ((this.ContextReport.GroupInfos.Count > 0) && ((this.ContextReport.DetailRows.Count + values.Length) > 1))
                        {
                            throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(149726));
                        }
                        index = ((this.ContextReport.TitleRows.Count + this.ContextReport.HeaderRows.Count) + this.ContextReport.GroupHeaderRows.Count) + this.ContextReport.DetailRows.Count;
                        return this.InsertRowsAt(index, values);
                    }
                    if (this.ContextReport.GroupInfos.Count > 0)
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398852));
                    }
                    index = (this.ContextReport.RowCount - this.ContextReport.FooterRows.Count) - this.ContextReport.SummaryRows.Count;
                    return this.InsertRowsAt(index, values);

                case Band.GroupFooter:
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398694));
                    }
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398820));

                case Band.Summary:
                    index = this.ContextReport.RowCount - this.ContextReport.FooterRows.Count;
                    return this.InsertRowsAt(index, values);

                case Band.Footer:
                    index = this.ContextReport.RowCount;
                    return this.InsertRowsAt(index, values);
            }
            throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398948));
        }

        /// <summary>
        /// <para>插入行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="band">
        /// <para>指定插入行的区域。</para> 
        /// <para>Specifies the band to insert row.</para> 
        /// </param>
        /// <param name="index">
        /// <para>插入行的索引。</para> 
        /// <para>Index of inserted row.</para> 
        /// </param>
        /// <returns>
        /// <para>起始插入的行的索引。</para> 
        /// <para>The starting index of the row to be inserted. '-1' means that no rows were successfully inserted.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertBandRow(Band band, int index)
        {
            // Single-row form of InsertBandRows. index is the position across the whole report,
            // not a position inside the band.
            return this.InsertBandRows(band, index, 1);
        }

        /// <summary>
        /// <para>插入行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="band">
        /// <para>指定插入行的区域。</para> 
        /// <para>Specifies the band to insert row.</para> 
        /// </param>
        /// <param name="index">
        /// <para>插入行的索引。</para> 
        /// <para>Index of inserted row.</para> 
        /// </param>
        /// <param name="count">
        /// <para>插入行的数量。</para> 
        /// <para>Quantity of inserted row.</para> 
        /// </param>
        /// <returns>
        /// <para>起始插入的行的索引。</para> 
        /// <para>The starting index of the row to be inserted. '-1' means that no rows were successfully inserted.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertBandRows(Band band, int index, int count)
        {
            // Band.None is refused before any rows are built.
            if (band == Band.None)
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398948));
            }
            if (count <= 0)
            {
                // A count of 0 or less throws, with the count placed inside the message.
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398996) + count.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399016));
            }
            // CreateRows can return more rows than count. In detail clone mode each unit is a full
            // copy of the detail row set, so a count of 2 with 3 detail rows yields 6 rows. The
            // array is therefore sized from the list, not from count.
            System.Collections.Generic.List<Row> list = this.CreateRows(band, count);
            Row[] rowArray = new Row[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                rowArray[i] = list[i];
            }
            // Clearing the temporary list leaves the references already copied into rowArray in
            // place.
            list.Clear();
            // index is passed on unchanged. InsertRowsAt may still move it back to the start of a
            // detail block.
            return this.InsertRowsAt(index, rowArray);
        }

        /// <summary>
        /// <para>插入行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入行的索引。</para> 
        /// <para>Index of inserted row.</para> 
        /// </param>
        /// <param name="values">
        /// <para>插入行的内容数组。</para> 
        /// <para>Content array of inserted row.</para> 
        /// </param>
        /// <returns>
        /// <para>起始插入的行的索引。</para> 
        /// <para>The starting index of the row to be inserted. '-1' means that no rows were successfully inserted.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertRowsAt(int index, params Row[] values)
        {
            // Stays -1 if EndEdit refuses or if no row is inserted. Otherwise it becomes the index
            // of the first inserted row.
            int num = -1;
            // Any pending cell edit is committed first. If that fails, the method returns -1
            // silently, with no exception and no event.
            if (!this.ContextReport.EndEdit(true))
            {
                return num;
            }
            // Throws when the report is read-only or does not allow adding rows, before any row is
            // checked.
            this.CheckCanAddRows();
            Band none = Band.None;
            // Checks every row before anything changes. Each row must have exactly one cell per
            // column and a band other than None. The first row's band becomes the band every other
            // row must match. An empty array passes this loop with the band still None.
            foreach (Row row in values)
            {
                if (row.Cells.Count != this.ContextReport.Columns.Count)
                {
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399034));
                }
                if (row.Band == Band.None)
                {
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398948));
                }
                if (none == Band.None)
                {
                    none = row.Band;
                }
                if (row.Band != none)
                {
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399074));
                }
            }
            // Group header and group footer rows can never be inserted, however they were built.
            if ((none == Band.GroupHeader) || (none == Band.GroupFooter))
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398694));
            }
            // Grouping restricts detail rows. With DRgDuxsBPS() true, at most one detail row may
            // exist after the insert; with it false, none may be inserted at all.
            if ((this.ContextReport.GroupInfos.Count > 0) && (none == Band.Detail))
            {
                if (this.ContextReport.DRgDuxsBPS())
                {
                    if ((this.ContextReport.DetailRows.Count + values.Length) > 1)
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(149726));
                    }
                }
                else
                {
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398852));
                }
            }
            // Checks band order against the row just above the insertion point. A band that
            // compares lower than that row's band is refused, so rows cannot go below a band that
            // must follow them. At index 0 there is no row above, so the check is skipped.
            if (index > 0)
            {
                Band band2 = this.ContextReport.Rows[index - 1].Band;
                if (none < band2)
                {
                    throw new Exception(none.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399138) + band2.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399164));
                }
            }
            // This compares against the row at index, which ends up directly below the new rows.
            if (index < this.ContextReport.RowCount)
            {
                // Skipped when appending at RowCount, since no row sits at that index.
                Band band3 = this.ContextReport.Rows[index].Band;
                if (none > band3)
                {
                    throw new Exception(none.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399138) + band3.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399186));
                }
            }
            // In clone mode with more than one detail row, detail rows move as whole blocks. The
            // index is pulled back to the start of the block it falls in. With 1 title row, 2
            // header rows and 3 detail rows per block, index 8 gives an offset of 5 and a
            // remainder of 2, so index becomes 6. The number of inserted rows must then be a
            // multiple of the block size: 4 rows with a block of 3 leave a remainder of 1 and
            // throw.
            if ((!this.ContextReport.DRgDuxsBPS() && (none == Band.Detail)) && ((this.ContextReport.DetailRowCreateType == DetailRowCreateType.DetailRowsClone) && (this.ContextReport.DetailRows.Count > 1)))
            {
                int num4 = 0;
                if ((index >= 0) && (index < this.ContextReport.RowCount))
                {
                    int num5 = (index - this.ContextReport.TitleRows.Count) - this.ContextReport.HeaderRows.Count;
                    Math.DivRem(num5, this.ContextReport.DetailRows.Count, out num4);
                    index -= num4;
                }
                num4 = 0;
                Math.DivRem(values.Length, this.ContextReport.DetailRows.Count, out num4);
                if (num4 != 0)
                {
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399208));
                }
            }
            // Final range check, made after any block realignment. An index equal to RowCount is
            // allowed and appends.
            if ((index < 0) || (index > this.ContextReport.RowCount))
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399280));
            }
            // Both flags are forced true for the whole change and restored in finally. The earlier
            // values are saved first, so a caller that had already set them gets its own state
            // back.
            bool flag = this.ContextReport.IsOpeningFile;
            this.ContextReport.IsOpeningFile = true;
            bool flag2 = this.ContextReport.IsAutoSizing;
            this.ContextReport.IsAutoSizing = true;
            // Stays empty on success. The catch stores the exception message here, and the finally
            // block uses it to choose between raising the event and showing the error box.
            string text = string.Empty;
            try
            {
                // Collected before inserting, while the row at index is still the one the merges
                // cover. These are merged ranges that the insertion point cuts through.
                System.Collections.Generic.List<Cell> list = this.GetMergedCellsSpanningRow(index);
                foreach (Row row2 in values)
                {
                    // Rows go in at increasing positions, so they keep the array's order. The
                    // first position reached is kept as the return value.
                    this.InsertRowCore(index, row2);
                    if (num == -1)
                    {
                        num = index;
                    }
                    index++;
                }
                // Refreshes cells from the first inserted row onward, before the merges are
                // rebuilt.
                this.ContextReport.RefreshCells(num, 0);
                foreach (Cell cell in list)
                {
                    // Merges each range that crossed the insertion point again, with its end row
                    // raised by the number of inserted rows, so the merge also covers the new
                    // rows.
                    this.ContextReport.MergeCells(cell.MergeStartRowIndex, cell.MergeStartColumnIndex, cell.MergeEndRowIndex + values.Length, cell.MergeEndColumnIndex);
                }
                // Lays out rows from the first new row onward.
                this.ContextReport.LayoutRows(num);
                // The data table is rebuilt only when DRgDuxsBPS() is false and a table exists.
                if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.dataTable != null))
                {
                    this.ContextReport.RebuildDataTable();
                }
            }
            catch (Exception exception)
            {
                // Failures inside the change are not rethrown. The caller gets num, which is -1 if
                // the first row failed, or the first index if some rows were already inserted.
                // Errors raised by the checks before the try still propagate as exceptions.
                text = exception.Message;
            }
            finally
            {
                // The refresh is ended and qv5rYIshtt is called only when the restored
                // IsOpeningFile is false, so a caller that had set it keeps the refresh deferred.
                this.ContextReport.IsOpeningFile = flag;
                if (!this.ContextReport.IsOpeningFile)
                {
                    this.ContextReport.EndRefresh();
                }
                // IsAutoSizing is restored only after EndRefresh, so that refresh still runs with
                // auto-sizing forced on.
                this.ContextReport.IsAutoSizing = flag2;
                if (!this.ContextReport.IsOpeningFile)
                {
                    this.ContextReport.qv5rYIshtt(Resources2.StringTable.rDGeK9mQ9ed(399354), true);
                }
                if (string.IsNullOrEmpty(text))
                {
                    // RowsAdded reports the first index and the full array length. It is raised
                    // only when no exception was caught.
                    RowEventArgs e = new RowEventArgs(num, values.Length);
                    this.ContextReport.OnRowsAdded(e);
                }
                else
                {
                    // On failure, the message is shown to the user in a modal box instead of
                    // raising an event.
                    System.Windows.Forms.MessageBox.Show(text, Resources2.StringTable.rDGeK9mQ9ed(772), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            return num;
        }

        /// <summary>
        /// <para>添加列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <returns>
        /// <para>起始添加的列的索引。</para> 
        /// <para>The starting index of the column to be added. '-1' means that no columns were successfully added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddColumn()
        {
            // Appending a column means inserting at ColumnCount, the one index past the end that
            // InsertColumnObjects accepts.
            return this.InsertColumn(this.ContextReport.ColumnCount);
        }

        /// <summary>
        /// <para>添加列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <param name="count">
        /// <para>添加的列数量。</para> 
        /// <para>Quantity of added column.</para> 
        /// </param>
        /// <returns>
        /// <para>起始添加的列的索引。</para> 
        /// <para>The starting index of the column to be added. '-1' means that no columns were successfully added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddColumns(int count)
        {
            // Appends count default columns by inserting them at ColumnCount.
            return this.InsertColumns(this.ContextReport.ColumnCount, count);
        }

        /// <summary>
        /// <para>添加列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <param name="values">
        /// <para>添加的列数组。</para> 
        /// <para>Array of added columns.</para> 
        /// </param>
        /// <returns>
        /// <para>起始添加的列的索引。</para> 
        /// <para>The starting index of the column to be added. '-1' means that no columns were successfully added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddColumnObjects(params Column[] values)
        {
            // The given columns are inserted as they are, after the last existing column.
            return this.InsertColumnObjects(this.ContextReport.ColumnCount, values);
        }

        /// <summary>
        /// <para>插入列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入列的索引。</para> 
        /// <para>Index of inserted column.</para> 
        /// </param>
        /// <returns>
        /// <para>起始插入的列的索引。</para> 
        /// <para>The starting index of the column to be inserted. '-1' means that no columns were successfully inserted.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertColumn(int index)
        {
            // Single-column form of InsertColumns.
            return this.InsertColumns(index, 1);
        }

        /// <summary>
        /// <para>插入列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入列的索引。</para> 
        /// <para>Index of inserted column.</para> 
        /// </param>
        /// <param name="count">
        /// <para>插入列的数量。</para> 
        /// <para>Quantity of inserted column.</para> 
        /// </param>
        /// <returns>
        /// <para>起始插入的列的索引。</para> 
        /// <para>The starting index of the column to be inserted. '-1' means that no columns were successfully inserted.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertColumns(int index, int count)
        {
            // A count of 0 or less throws, with the count placed inside the message.
            if (count <= 0)
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399412) + count.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399016));
            }
            // One template Column at the report's default width is copied count times and then
            // disposed. Each inserted column is a separate Copy() result, not the template itself.
            Column column = new Column(this.ContextReport.DefaultColumnWidth);
            Column[] columnArray = new Column[count];
            for (int i = 0; i < count; i++)
            {
                columnArray[i] = column.Copy();
            }
            column.Dispose();
            return this.InsertColumnObjects(index, columnArray);
        }

        /// <summary>
        /// <para>插入列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入列的索引。</para> 
        /// <para>Index of inserted column.</para> 
        /// </param>
        /// <param name="values">
        /// <para>插入的列数组。</para> 
        /// <para>Array of inserted columns.</para> 
        /// </param>
        /// <returns>
        /// <para>起始插入的列的索引。</para> 
        /// <para>The starting index of the column to be inserted. '-1' means that no columns were successfully inserted.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int InsertColumnObjects(int index, params Column[] values)
        {
            // -1 when EndEdit fails or no column is inserted. Otherwise, the index of the first
            // inserted column.
            int num = -1;
            // Any pending cell edit is committed first. If that fails, the method returns -1 with
            // no exception and no event.
            if (!this.ContextReport.EndEdit(true))
            {
                return num;
            }
            // Throws when the report is read-only or does not allow adding columns.
            this.CheckCanAddColumns();
            // index may equal ColumnCount, which appends. Unlike rows, columns get no band or
            // cell-count checks.
            if ((index < 0) || (index > this.ContextReport.ColumnCount))
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399432));
            }
            // Same flag save and force as in InsertRowsAt. The saved values are restored in
            // finally.
            bool flag = this.ContextReport.IsOpeningFile;
            this.ContextReport.IsOpeningFile = true;
            bool flag2 = this.ContextReport.IsAutoSizing;
            this.ContextReport.IsAutoSizing = true;
            string text = string.Empty;
            try
            {
                // Collected before inserting: merges whose range the insertion column cuts
                // through.
                System.Collections.Generic.List<Cell> list = this.GetMergedCellsSpanningColumn(index);
                foreach (Column column in values)
                {
                    // InsertColumnCore adds a cell for this column to every row. Increasing
                    // indexes keep the array's order.
                    this.InsertColumnCore(index, column);
                    if (num == -1)
                    {
                        num = index;
                    }
                    index++;
                }
                // Refreshes all rows from the first new column onward.
                this.ContextReport.RefreshCells(0, num);
                foreach (Cell cell in list)
                {
                    // Widens each crossing merge by the number of inserted columns.
                    this.ContextReport.MergeCells(cell.MergeStartRowIndex, cell.MergeStartColumnIndex, cell.MergeEndRowIndex, cell.MergeEndColumnIndex + values.Length);
                }
                // N9uricdf21 is called with the first inserted column index, at the point where
                // the row path calls LayoutRows.
                this.ContextReport.N9uricdf21(num);
                if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.dataTable != null))
                {
                    this.ContextReport.RebuildDataTable();
                }
            }
            catch (Exception exception)
            {
                text = exception.Message;
            }
            finally
            {
                // Restores IsOpeningFile first. EndRefresh and qv5rYIshtt run only when it ends up
                // false.
                this.ContextReport.IsOpeningFile = flag;
                if (!this.ContextReport.IsOpeningFile)
                {
                    this.ContextReport.EndRefresh();
                }
                this.ContextReport.IsAutoSizing = flag2;
                if (!this.ContextReport.IsOpeningFile)
                {
                    this.ContextReport.qv5rYIshtt(Resources2.StringTable.rDGeK9mQ9ed(399506), true);
                }
                if (string.IsNullOrEmpty(text))
                {
                    // ColumnsAdded reports the first index and the number of columns, only on
                    // success.
                    ColumnEventArgs e = new ColumnEventArgs(num, values.Length);
                    this.ContextReport.OnColumnsAdded(e);
                }
                else
                {
                    // A caught failure is shown in a message box instead of being thrown.
                    System.Windows.Forms.MessageBox.Show(text, Resources2.StringTable.rDGeK9mQ9ed(772), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            return num;
        }

        /// <summary>
        /// <para>删除行。</para> 
        /// <para>Delete row.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除行的索引。</para> 
        /// <para>Index to delete row.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteRow(int index)
        {
            // Single-row form of DeleteRows.
            this.DeleteRows(index, 1);
        }

        /// <summary>
        /// <para>删除行。</para> 
        /// <para>Delete row.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除行起始的索引。</para> 
        /// <para>Starting index to delete row.</para> 
        /// </param>
        /// <param name="count">
        /// <para>删除行的数量。</para> 
        /// <para>Quantity to delete row.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteRows(int index, int count)
        {
            // If the pending edit cannot be committed, the method returns silently and nothing is
            // removed.
            if (!this.ContextReport.EndEdit(true))
            {
                return;
            }
            // Throws when the report is read-only or does not allow deleting rows.
            this.CheckCanDeleteRows();
            // In clone mode with multi-row detail blocks, deleting a detail row removes whole
            // blocks. count is multiplied by the block size and index moves to the start of the
            // block. With 1 title row, 1 header row and blocks of 2, DeleteRows(5, 1) finds an
            // offset of 3 and a remainder of 1, so rows 4 and 5 are deleted.
            if (!this.ContextReport.DRgDuxsBPS() && ((this.ContextReport.DetailRowCreateType == DetailRowCreateType.DetailRowsClone) && (this.ContextReport.DetailRows.Count > 1)) && ((index >= 0) && (index < this.ContextReport.RowCount)))
            {
                Row row = this.ContextReport.Rows[index];
                if (row.Band == Band.Detail)
                {
                    count *= this.ContextReport.DetailRows.Count;
                    int num = (index - this.ContextReport.TitleRows.Count) - this.ContextReport.HeaderRows.Count;
                    int num2 = 0;
                    Math.DivRem(num, this.ContextReport.DetailRows.Count, out num2);
                    index -= num2;
                }
            }
            // Checked after the block multiplication. A count of 0 is not rejected here.
            if (count < 0)
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399570) + count.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399016));
            }
            // The whole span must lie inside the report. index + count may equal RowCount.
            if ((index < 0) || ((index + count) > this.ContextReport.RowCount))
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399590));
            }
            // A group header or group footer row anywhere in the span refuses the whole deletion
            // before anything changes.
            for (int i = 0; i < count; i++)
            {
                Row row2 = this.ContextReport.Rows[index + i];
                if ((row2.Band == Band.GroupHeader) || (row2.Band == Band.GroupFooter))
                {
                    throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398694));
                }
            }
            // RowsRemoving handlers may cancel. If they do, nothing is changed and no RowsRemoved
            // event follows. The arguments carry the block-adjusted index and count.
            RowCancelEventArgs e = new RowCancelEventArgs(index, count);
            this.ContextReport.OnRowsRemoving(e);
            if (!e.Cancel)
            {
                bool flag = this.ContextReport.IsOpeningFile;
                this.ContextReport.IsOpeningFile = true;
                bool flag2 = this.ContextReport.IsAutoSizing;
                this.ContextReport.IsAutoSizing = true;
                string text = string.Empty;
                try
                {
                    System.Collections.Generic.List<int> list;
                    // list2 holds the merged ranges that survive in a shrunken form, and list
                    // holds each one's new end row. Merges that start inside the span are
                    // cancelled inside this call.
                    System.Collections.Generic.List<Cell> list2 = this.GetRetainedCellsForRowDelete(index, count, out list);
                    // Border styles are captured now, while each range still covers its old rows,
                    // so they can be put back if the merge collapses to one cell.
                    System.Collections.Generic.List<CellBorderStyle> list3 = new System.Collections.Generic.List<CellBorderStyle>();
                    for (int j = 0; j < list2.Count; j++)
                    {
                        Cell cell = list2[j];
                        Drarelin.Library.Range range = new Drarelin.Library.Range(cell.MergeStartRowIndex, cell.MergeStartColumnIndex, cell.MergeEndRowIndex, cell.MergeEndColumnIndex);
                        CellBorderStyle item = this.ContextReport.GetRangeBorderStyle(range);
                        list3.Add(item);
                    }
                    // Removes at the same index count times, because each removal moves the next
                    // row up into that position.
                    for (int k = 0; k < count; k++)
                    {
                        this.RemoveRowCore(index);
                    }
                    // Refreshes from the row above the deletion point.
                    this.ContextReport.RefreshCells(index - 1, 0);
                    for (int m = 0; m < list2.Count; m++)
                    {
                        Cell cell2 = list2[m];
                        // If the shrunken range is a single cell (start row equals the new end
                        // row, and it spans one column), it is unmerged. IsMerge is cleared, the
                        // four Differ values are reset to -1, and the saved border is applied.
                        // Otherwise the range is merged again, ending at the new end row.
                        if ((cell2.MergeStartRowIndex == list[m]) && (cell2.MergeStartColumnIndex == cell2.MergeEndColumnIndex))
                        {
                            cell2.IsMerge = false;
                            cell2.MergeStartRowIndexDiffer = -1;
                            cell2.MergeStartColumnIndexDiffer = -1;
                            cell2.MergeEndRowIndexDiffer = -1;
                            cell2.MergeEndColumnIndexDiffer = -1;
                            this.ContextReport.SetCellBorderStyle(cell2, list3[m]);
                        }
                        else
                        {
                            this.ContextReport.MergeCells(cell2.MergeStartRowIndex, cell2.MergeStartColumnIndex, list[m], cell2.MergeEndColumnIndex);
                        }
                    }
                    // Lays out rows from the deletion index onward.
                    this.ContextReport.LayoutRows(index);
                    if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.dataTable != null))
                    {
                        this.ContextReport.RebuildDataTable();
                    }
                }
                catch (Exception exception)
                {
                    text = exception.Message;
                }
                finally
                {
                    this.ContextReport.IsOpeningFile = flag;
                    if (!this.ContextReport.IsOpeningFile)
                    {
                        this.ContextReport.EndRefresh();
                    }
                    this.ContextReport.IsAutoSizing = flag2;
                    if (!this.ContextReport.IsOpeningFile)
                    {
                        this.ContextReport.qv5rYIshtt(Resources2.StringTable.rDGeK9mQ9ed(399664), true);
                    }
                    if (string.IsNullOrEmpty(text))
                    {
                        // RowsRemoved carries the index and count after block adjustment, not the
                        // values the caller passed.
                        RowEventArgs e2 = new RowEventArgs(index, count);
                        this.ContextReport.OnRowsRemoved(e2);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(text, Resources2.StringTable.rDGeK9mQ9ed(772), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// <para>删除列。</para> 
        /// <para>Column.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除列的索引。</para> 
        /// <para>Index to delete column.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteColumn(int index)
        {
            // Single-column form of DeleteColumns.
            this.DeleteColumns(index, 1);
        }

        /// <summary>
        /// <para>删除列。</para> 
        /// <para>Column.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除列起始的索引。</para> 
        /// <para>Starting index to delete column.</para> 
        /// </param>
        /// <param name="count">
        /// <para>删除列的数量。</para> 
        /// <para>Quantity to delete column.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteColumns(int index, int count)
        {
            // If the pending edit cannot be committed, the method returns silently and nothing is
            // removed.
            if (!this.ContextReport.EndEdit(true))
            {
                return;
            }
            // Throws when the report is read-only or does not allow deleting columns.
            this.CheckCanDeleteColumns();
            // Only negative counts throw. A count of 0 goes on through the range check.
            if (count < 0)
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399712) + count.ToString() + Resources2.StringTable.rDGeK9mQ9ed(399016));
            }
            // The whole span must lie inside the columns. index + count may equal ColumnCount.
            if ((index < 0) || ((index + count) > this.ContextReport.ColumnCount))
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399732));
            }
            // ColumnsRemoving handlers may cancel. In that case no column is removed and no
            // ColumnsRemoved event is raised.
            ColumnCancelEventArgs e = new ColumnCancelEventArgs(index, count);
            this.ContextReport.OnColumnsRemoving(e);
            if (!e.Cancel)
            {
                bool flag = this.ContextReport.IsOpeningFile;
                this.ContextReport.IsOpeningFile = true;
                bool flag2 = this.ContextReport.IsAutoSizing;
                this.ContextReport.IsAutoSizing = true;
                string text = string.Empty;
                try
                {
                    System.Collections.Generic.List<int> list;
                    // The column version of the row path: list receives each surviving merge's new
                    // end column.
                    System.Collections.Generic.List<Cell> list2 = this.GetRetainedCellsForColumnDelete(index, count, out list);
                    // Borders are read while each merge still covers its original columns.
                    System.Collections.Generic.List<CellBorderStyle> list3 = new System.Collections.Generic.List<CellBorderStyle>();
                    for (int j = 0; j < list2.Count; j++)
                    {
                        Cell cell = list2[j];
                        Drarelin.Library.Range range = new Drarelin.Library.Range(cell.MergeStartRowIndex, cell.MergeStartColumnIndex, cell.MergeEndRowIndex, cell.MergeEndColumnIndex);
                        CellBorderStyle item = this.ContextReport.GetRangeBorderStyle(range);
                        list3.Add(item);
                    }
                    // Removes at the same index count times, because each removal moves the next
                    // column left into that position.
                    for (int k = 0; k < count; k++)
                    {
                        this.RemoveColumnCore(index);
                    }
                    // Refreshes all rows from the column before the deletion point.
                    this.ContextReport.RefreshCells(0, index - 1);
                    for (int m = 0; m < list2.Count; m++)
                    {
                        Cell cell2 = list2[m];
                        // A merge left covering one row and one column is unmerged and gets its
                        // saved border back. Otherwise it is merged again, ending at the new end
                        // column.
                        if ((cell2.MergeStartRowIndex == cell2.MergeEndRowIndex) && (cell2.MergeStartColumnIndex == list[m]))
                        {
                            cell2.IsMerge = false;
                            cell2.MergeStartRowIndexDiffer = -1;
                            cell2.MergeStartColumnIndexDiffer = -1;
                            cell2.MergeEndRowIndexDiffer = -1;
                            cell2.MergeEndColumnIndexDiffer = -1;
                            this.ContextReport.SetCellBorderStyle(cell2, list3[m]);
                        }
                        else
                        {
                            this.ContextReport.MergeCells(cell2.MergeStartRowIndex, cell2.MergeStartColumnIndex, cell2.MergeEndRowIndex, list[m]);
                        }
                    }
                    // N9uricdf21 runs from the deletion index, as it does from the first inserted
                    // column after an insert.
                    this.ContextReport.N9uricdf21(index);
                    if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.dataTable != null))
                    {
                        this.ContextReport.RebuildDataTable();
                    }
                }
                catch (Exception exception)
                {
                    text = exception.Message;
                }
                finally
                {
                    this.ContextReport.IsOpeningFile = flag;
                    if (!this.ContextReport.IsOpeningFile)
                    {
                        this.ContextReport.EndRefresh();
                    }
                    this.ContextReport.IsAutoSizing = flag2;
                    if (!this.ContextReport.IsOpeningFile)
                    {
                        this.ContextReport.qv5rYIshtt(Resources2.StringTable.rDGeK9mQ9ed(399806), true);
                    }
                    if (string.IsNullOrEmpty(text))
                    {
                        // ColumnsRemoved is raised only when no exception was caught.
                        ColumnEventArgs e2 = new ColumnEventArgs(index, count);
                        this.ContextReport.OnColumnsRemoved(e2);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(text, Resources2.StringTable.rDGeK9mQ9ed(772), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// <para>检查报表是否允许添加行。</para> 
        /// <para>Checks whether rows may be added to the report.</para> 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckCanAddRows()
        {
            // Read-only is tested first, so a read-only report gives that reason even when adding
            // rows is also disallowed.
            if (this.ContextReport.ResolveReadOnly())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399860));
            }
            if (!this.ContextReport.ResolveAllowUserToAddRows())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399978));
            }
        }

        /// <summary>
        /// <para>检查报表是否允许添加列。</para> 
        /// <para>Checks whether columns may be added to the report.</para> 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckCanAddColumns()
        {
            // Same order for columns: the read-only check comes before the add-columns permission.
            if (this.ContextReport.ResolveReadOnly())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(399860));
            }
            if (!this.ContextReport.ResolveAllowUserToAddColumns())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(400080));
            }
        }

        /// <summary>
        /// <para>检查报表是否允许删除行。</para> 
        /// <para>Checks whether rows may be deleted from the report.</para> 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckCanDeleteRows()
        {
            // The delete checks use their own messages, separate from the add checks, in the same
            // order.
            if (this.ContextReport.ResolveReadOnly())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(400188));
            }
            if (!this.ContextReport.ResolveAllowUserToDeleteRows())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(400330));
            }
        }

        /// <summary>
        /// <para>检查报表是否允许删除列。</para> 
        /// <para>Checks whether columns may be deleted from the report.</para> 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckCanDeleteColumns()
        {
            // Read-only is tested before the delete-columns permission.
            if (this.ContextReport.ResolveReadOnly())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(400438));
            }
            if (!this.ContextReport.ResolveAllowUserToDeleteColumns())
            {
                throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(400558));
            }
        }

        /// <summary>
        /// <para>插入行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入行的索引。</para> 
        /// <para>Index of inserted row.</para> 
        /// </param>
        /// <param name="row">
        /// <para>插入行。</para> 
        /// <para>Lines to be inserted.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertRowCore(int index, Row row)
        {
            // Turns the report-wide index into a position inside the band's own list by
            // subtracting the rows of every band above it. With 3 title rows, a header row at
            // index 5 goes to HeaderRows position 2.
            int num = -1;
            switch (row.Band)
            {
                case Band.Title:
                    num = index;
                    this.ContextReport.TitleRows.Insert(num, row);
                    break;

                case Band.Header:
                    num = index - this.ContextReport.TitleRows.Count;
                    this.ContextReport.HeaderRows.Insert(num, row);
                    break;

                case Band.GroupHeader:
                    // With DRgDuxsBPS() false, group header rows cannot be placed. With it true,
                    // their list position skips the title and header rows.
                    if (!this.ContextReport.DRgDuxsBPS())
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398820));
                    }
                    num = (index - this.ContextReport.TitleRows.Count) - this.ContextReport.HeaderRows.Count;
                    this.ContextReport.GroupHeaderRows.Insert(num, row);
                    break;

                case Band.Detail:
                    // With DRgDuxsBPS() false, a detail row is checked against grouping but is not
                    // added to DetailRows. It only goes into Rows below.
                    if (!this.ContextReport.DRgDuxsBPS())
                    {
                        if (this.ContextReport.GroupInfos.Count > 0)
                        {
                            throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398852));
                        }
                        break;
                    }
                    // DetailRows.Count + 1 > 1 holds whenever a detail row already exists, so
                    // under grouping a second detail row is refused.
                    if ((this.ContextReport.GroupInfos.Count > 0) && ((this.ContextReport.DetailRows.Count + 1) > 1))
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(149726));
                    }
                    // The detail position skips the title, header and group header rows.
                    num = ((index - this.ContextReport.TitleRows.Count) - this.ContextReport.HeaderRows.Count) - this.ContextReport.GroupHeaderRows.Count;
                    this.ContextReport.DetailRows.Insert(num, row);
                    break;

                case Band.GroupFooter:
                    if (!this.ContextReport.DRgDuxsBPS())
                    {
                        throw new Exception(Resources2.StringTable.rDGeK9mQ9ed(398820));
                    }
                    // The group footer position skips the four bands above it.
                    num = (((index - this.ContextReport.TitleRows.Count) - this.ContextReport.HeaderRows.Count) - this.ContextReport.GroupHeaderRows.Count) - this.ContextReport.DetailRows.Count;
                    this.ContextReport.GroupFooterRows.Insert(num, row);
                    break;

                case Band.Summary:
                    // The position is measured from the start of the summary band, using the
                    // RowCount from before this insert, because Rows is updated only afterwards.
                    // With RowCount 10, 2 summary rows and 1 footer row, index 9 maps to position
                    // 2.
                    num = index - ((this.ContextReport.RowCount - this.ContextReport.SummaryRows.Count) - this.ContextReport.FooterRows.Count);
                    this.ContextReport.SummaryRows.Insert(num, row);
                    break;

                case Band.Footer:
                    // With RowCount 10 and 1 footer row, index 10 maps to FooterRows position 1.
                    num = index - (this.ContextReport.RowCount - this.ContextReport.FooterRows.Count);
                    this.ContextReport.FooterRows.Insert(num, row);
                    break;
            }
            // Rows is updated last, so every count used above describes the report before this row
            // is added.
            this.ContextReport.Rows.Insert(index, row);
            // When rowCache holds rows and DRgDuxsBPS() is false, the new row is appended at the
            // end of the cache, not at index.
            if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.rowCache.Count > 0))
            {
                this.ContextReport.rowCache.Add(row);
            }
        }

        /// <summary>
        /// <para>插入列。</para> 
        /// <para>Columns.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入列的索引。</para> 
        /// <para>Index of inserted column.</para> 
        /// </param>
        /// <param name="column">
        /// <para>插入的列。</para> 
        /// <para>Inserted column.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InsertColumnCore(int index, Column column)
        {
            // The column goes into Columns first. Then every row in Rows gets a cell at the same
            // index, so each row's Cells stays aligned with Columns.
            this.ContextReport.Columns.Insert(index, column);
            foreach (Row row in this.ContextReport.Rows)
            {
                // Each cell is a separate copy of CellTemplate, bound to its row and to the new
                // column.
                Cell cell = this.ContextReport.CellTemplate.Copy();
                cell.OwningRow = row;
                cell.OwningColumn = column;
                row.Cells.Insert(index, cell);
            }
            // With DRgDuxsBPS() false, InsertRowCore and RemoveRowCore do not add to or remove
            // from DetailRows, GroupHeaderRows or GroupFooterRows. The rows in those lists
            // therefore get their cells here.
            if (!this.ContextReport.DRgDuxsBPS())
            {
                foreach (Row row2 in this.ContextReport.DetailRows)
                {
                    Cell cell2 = this.ContextReport.CellTemplate.Copy();
                    cell2.OwningRow = row2;
                    cell2.OwningColumn = column;
                    row2.Cells.Insert(index, cell2);
                }
                foreach (Row row3 in this.ContextReport.GroupHeaderRows)
                {
                    Cell cell3 = this.ContextReport.CellTemplate.Copy();
                    cell3.OwningRow = row3;
                    cell3.OwningColumn = column;
                    row3.Cells.Insert(index, cell3);
                }
                foreach (Row row4 in this.ContextReport.GroupFooterRows)
                {
                    Cell cell4 = this.ContextReport.CellTemplate.Copy();
                    cell4.OwningRow = row4;
                    cell4.OwningColumn = column;
                    row4.Cells.Insert(index, cell4);
                }
            }
        }

        /// <summary>
        /// <para>删除行。</para> 
        /// <para>Delete row.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除行的索引。</para> 
        /// <para>Index to delete row.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveRowCore(int index)
        {
            // The row is read before anything is removed, so the cache and band lists can be
            // searched for that same object.
            Row row = this.ContextReport.Rows[index];
            // When rowCache holds rows and DRgDuxsBPS() is false, the row's cache entry is
            // dropped. A row that is not in the cache is simply skipped.
            if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.rowCache.Count > 0))
            {
                int num = this.ContextReport.rowCache.IndexOf(row);
                if (num >= 0)
                {
                    this.ContextReport.rowCache.RemoveAt(num);
                }
            }
            switch (row.Band)
            {
                case Band.Title:
                    // Each case takes the row out of its band list and then out of Rows at the
                    // same index. A band with no case here leaves Rows unchanged.
                    this.ContextReport.TitleRows.Remove_NotDispose(row);
                    this.ContextReport.Rows.RemoveAt(index);
                    return;

                case Band.Header:
                    this.ContextReport.HeaderRows.Remove_NotDispose(row);
                    this.ContextReport.Rows.RemoveAt(index);
                    return;

                case Band.GroupHeader:
                    // The group header, detail and group footer lists are touched only when
                    // DRgDuxsBPS() is true. Otherwise only Rows loses the row.
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        this.ContextReport.GroupHeaderRows.Remove_NotDispose(row);
                    }
                    this.ContextReport.Rows.RemoveAt(index);
                    return;

                case Band.Detail:
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        this.ContextReport.DetailRows.Remove_NotDispose(row);
                    }
                    this.ContextReport.Rows.RemoveAt(index);
                    return;

                case Band.GroupFooter:
                    if (this.ContextReport.DRgDuxsBPS())
                    {
                        this.ContextReport.GroupFooterRows.Remove_NotDispose(row);
                    }
                    this.ContextReport.Rows.RemoveAt(index);
                    return;

                case Band.Summary:
                    this.ContextReport.SummaryRows.Remove_NotDispose(row);
                    this.ContextReport.Rows.RemoveAt(index);
                    return;

                case Band.Footer:
                    this.ContextReport.FooterRows.Remove_NotDispose(row);
                    this.ContextReport.Rows.RemoveAt(index);
                    return;
            }
        }

        /// <summary>
        /// <para>删除列。</para> 
        /// <para>Column.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除列的索引。</para> 
        /// <para>Index to delete column.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RemoveColumnCore(int index)
        {
            // Filter history holds column objects, so the entry is found by reference. The entries
            // at the same position in p18CMowvKS and filterValues are removed too, keeping the
            // three lists in step. This runs before Columns.RemoveAt because it reads the column
            // at index.
            if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.FilterColumnHistory.Count > 0))
            {
                int num = -1;
                for (int i = 0; i < this.ContextReport.FilterColumnHistory.Count; i++)
                {
                    Column column = this.ContextReport.FilterColumnHistory[i];
                    if (object.ReferenceEquals(column, this.ContextReport.Columns[index]))
                    {
                        num = i;
                        break;
                    }
                }
                if (num >= 0)
                {
                    this.ContextReport.FilterColumnHistory.RemoveAt(num);
                    this.ContextReport.p18CMowvKS.RemoveAt(num);
                    this.ContextReport.filterValues.RemoveAt(num);
                }
            }
            this.ContextReport.Columns.RemoveAt(index);
            // When rowCache holds rows, the cell is removed from each cached row and from every
            // non-detail row in Rows. Detail rows in Rows are skipped on this branch.
            if (!this.ContextReport.DRgDuxsBPS() && (this.ContextReport.rowCache.Count > 0))
            {
                foreach (Row row in this.ContextReport.rowCache)
                {
                    row.Cells.RemoveAt(index);
                }
                foreach (Row row2 in this.ContextReport.Rows)
                {
                    if (row2.Band != Band.Detail)
                    {
                        row2.Cells.RemoveAt(index);
                    }
                }
            }
            else
            {
                // Without a row cache, every row in Rows loses the cell at index.
                foreach (Row row3 in this.ContextReport.Rows)
                {
                    row3.Cells.RemoveAt(index);
                }
            }
            // Trims the same band lists that InsertColumnCore fills when DRgDuxsBPS() is false.
            if (!this.ContextReport.DRgDuxsBPS())
            {
                foreach (Row row4 in this.ContextReport.DetailRows)
                {
                    row4.Cells.RemoveAt(index);
                }
                foreach (Row row5 in this.ContextReport.GroupHeaderRows)
                {
                    row5.Cells.RemoveAt(index);
                }
                foreach (Row row6 in this.ContextReport.GroupFooterRows)
                {
                    row6.Cells.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// <para>添加行。</para> 
        /// <para>Lines.</para> 
        /// </summary>
        /// <param name="band">
        /// <para>指定添加行的区域。</para> 
        /// <para>Specifies the band to add row.</para> 
        /// </param>
        /// <param name="count">
        /// <para>添加行的数量。</para> 
        /// <para>Quantity of row to be added.</para> 
        /// </param>
        /// <returns>
        /// <para>返回添加的行。</para> 
        /// <para>Returns to row to added.</para> 
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Row> CreateRows(Band band, int count)
        {
            System.Collections.Generic.List<Row> list = new System.Collections.Generic.List<Row>();
            // Clone mode here needs at least one detail row, whereas the block checks elsewhere
            // need more than one. Each count unit copies the whole detail set in order, so the
            // rows come back grouped in blocks and take their band from the copies.
            if ((!this.ContextReport.DRgDuxsBPS() && (band == Band.Detail)) && ((this.ContextReport.DetailRowCreateType == DetailRowCreateType.DetailRowsClone) && (this.ContextReport.DetailRows.Count > 0)))
            {
                for (int k = 0; k < count; k++)
                {
                    foreach (Row row2 in this.ContextReport.DetailRows)
                    {
                        list.Add(row2.Copy());
                    }
                }
                return list;
            }
            for (int i = 0; i < count; i++)
            {
                // Otherwise each new row gets the default height, the requested band, and one
                // CellTemplate copy per column. That satisfies the cell-count check in
                // InsertRowsAt.
                Row row = new Row(this.ContextReport.DefaultRowHeight);
                row.BandKind = band;
                foreach (Column column in this.ContextReport.Columns)
                {
                    Cell cell = this.ContextReport.CellTemplate.Copy();
                    cell.OwningRow = row;
                    cell.OwningColumn = column;
                    row.Cells.Add(cell);
                }
                list.Add(row);
            }
            return list;
        }

        /// <summary>
        /// <para>插入行前，查找跨越该行的合并单元格。</para> 
        /// <para>Before inserting rows, finds the merged cells that span the row.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入行的索引。</para> 
        /// <para>Index of inserted row.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Cell> GetMergedCellsSpanningRow(int index)
        {
            System.Collections.Generic.List<Cell> list = new System.Collections.Generic.List<Cell>();
            // An out-of-range index, including RowCount when appending, yields an empty list, so
            // appended rows never stretch a merge.
            if ((index < 0) || (index >= this.ContextReport.RowCount))
            {
                return list;
            }
            Row row = this.ContextReport.Rows[index];
            for (int i = 0; i < this.ContextReport.ColumnCount; i++)
            {
                Cell item = row.Cells[i];
                // Only merges where index comes strictly after their first row and at or before
                // their last row are collected. A merge that starts at index is not cut by the
                // insertion.
                if (item.IsMerge && ((index > item.MergeStartRowIndex) && (index <= item.MergeEndRowIndex)))
                {
                    // GetCell resolves the cell by Position. The Contains check keeps each result
                    // once, even when several cells of the row lead to the same one.
                    Cell cell2 = this.ContextReport.GetCell(item.Position);
                    if (!list.Contains(cell2))
                    {
                        list.Add(cell2);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// <para>插入列前，查找跨越该列的合并单元格。</para> 
        /// <para>Before inserting columns, finds the merged cells that span the column.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>插入列的索引。</para> 
        /// <para>Index of inserted column.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Cell> GetMergedCellsSpanningColumn(int index)
        {
            System.Collections.Generic.List<Cell> list = new System.Collections.Generic.List<Cell>();
            // An out-of-range index, including ColumnCount when appending, yields an empty list.
            if ((index < 0) || (index >= this.ContextReport.ColumnCount))
            {
                return list;
            }
            foreach (Row row in this.ContextReport.Rows)
            {
                Cell item = row.Cells[index];
                // A merge is collected only when index comes strictly after its first column and
                // at or before its last column.
                if (item.IsMerge && ((index > item.MergeStartColumnIndex) && (index <= item.MergeEndColumnIndex)))
                {
                    Cell cell2 = this.ContextReport.GetCell(item.Position);
                    if (!list.Contains(cell2))
                    {
                        list.Add(cell2);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// <para>删除列前，查找会保留的单元格。</para> 
        /// <para>Before deleting a column, find the cells that will be retained.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除列的起始索引。</para> 
        /// <para>Index to delete column.</para> 
        /// </param>
        /// <param name="count">
        /// <para>删除列的数量。</para> 
        /// <para>Quantity to delete column.</para> 
        /// </param>
        /// <param name="retainCellStartIndexs">
        /// <para>返回会保留的单元格的起始列的索引。</para> 
        /// <para>Returns the starting column index of the cell to be retained.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Cell> GetRetainedCellsForColumnDelete(int index, int count, out System.Collections.Generic.List<int> retainCellStartIndexs)
        {
            System.Collections.Generic.List<Cell> list = new System.Collections.Generic.List<Cell>();
            retainCellStartIndexs = new System.Collections.Generic.List<int>();
            // An out-of-range start index returns two empty lists, so the caller has nothing to
            // merge again.
            if ((index < 0) || (index >= this.ContextReport.ColumnCount))
            {
                return list;
            }
            // num is the last deleted column, inclusive.
            int num = (index + count) - 1;
            System.Collections.Generic.List<Cell> list2 = new System.Collections.Generic.List<Cell>();
            System.Collections.Generic.List<int> list3 = new System.Collections.Generic.List<int>();
            // First pass over each row's cells in the deleted columns. It collects each merged
            // cell once, with a counter of 0. It also clears CurrentCell, the active cell and
            // SortedCell when they lie in the span, so none of them keeps pointing at a removed
            // cell.
            foreach (Row row in this.ContextReport.Rows)
            {
                for (int i = index; i <= num; i++)
                {
                    Cell item = row.Cells[i];
                    if (item.IsMerge)
                    {
                        Cell cell2 = this.ContextReport.GetCell(item.Position);
                        if (!list2.Contains(cell2))
                        {
                            list2.Add(cell2);
                            list3.Add(0);
                        }
                    }
                    if ((this.ContextReport.CurrentCell != null) && item.Position.Equals(this.ContextReport.CurrentCell.Position))
                    {
                        this.ContextReport.CurrentCell = null;
                    }
                    if ((this.ContextReport.GetActiveCell() != null) && item.Position.Equals(this.ContextReport.GetActiveCell().Position))
                    {
                        this.ContextReport.SetActiveCell(null);
                    }
                    if ((this.ContextReport.SortedCell != null) && item.Position.Equals(this.ContextReport.SortedCell.Position))
                    {
                        this.ContextReport.SortedCell = null;
                    }
                }
            }
            // Second pass over each merge and each deleted column. A merge that starts in a
            // deleted column is cancelled. Every other deleted column the merge covers lowers its
            // counter by one.
            for (int j = 0; j < list2.Count; j++)
            {
                Cell cell3 = list2[j];
                for (int k = index; k <= num; k++)
                {
                    if (cell3.MergeStartColumnIndex == k)
                    {
                        this.ContextReport.CancelMergeCells(cell3);
                    }
                    else if ((k > cell3.MergeStartColumnIndex) && (k <= cell3.MergeEndColumnIndex))
                    {
                        list3[j] = list3[j] - 1;
                    }
                }
            }
            // A negative counter marks a merge that keeps its start but loses columns. Its new end
            // is the old end plus the counter. Example: a merge over columns 2 to 6 with columns 4
            // and 5 deleted gets a counter of -2 and a new end of 4.
            for (int m = 0; m < list2.Count; m++)
            {
                if (list3[m] < 0)
                {
                    Cell item2 = list2[m];
                    list.Add(item2);
                    retainCellStartIndexs.Add(item2.MergeEndColumnIndex + list3[m]);
                }
            }
            return list;
        }

        /// <summary>
        /// <para>删除行前，查找会保留的单元格。</para> 
        /// <para>Before deleting row, find the cells that will be retained.</para> 
        /// </summary>
        /// <param name="index">
        /// <para>删除行的起始索引。</para> 
        /// <para>Starting index to delete row.</para> 
        /// </param>
        /// <param name="count">
        /// <para>删除行的数量。</para> 
        /// <para>Quantity to delete row.</para> 
        /// </param>
        /// <param name="retainCellStartIndexs">
        /// <para>返回会保留的单元格的起始行的索引。</para> 
        /// <para>Returns the starting row index of the cell to be retained.</para> 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private System.Collections.Generic.List<Cell> GetRetainedCellsForRowDelete(int index, int count, out System.Collections.Generic.List<int> retainCellStartIndexs)
        {
            System.Collections.Generic.List<Cell> list = new System.Collections.Generic.List<Cell>();
            retainCellStartIndexs = new System.Collections.Generic.List<int>();
            // An out-of-range start index returns two empty lists.
            if ((index < 0) || (index >= this.ContextReport.RowCount))
            {
                return list;
            }
            // num is the last deleted row, inclusive.
            int num = (index + count) - 1;
            System.Collections.Generic.List<Cell> list2 = new System.Collections.Generic.List<Cell>();
            System.Collections.Generic.List<int> list3 = new System.Collections.Generic.List<int>();
            // First pass over every cell of the deleted rows. It collects each merged cell once,
            // with a counter of 0, and clears CurrentCell, the active cell and SortedCell when
            // they fall inside the span.
            for (int i = index; i <= num; i++)
            {
                Row row = this.ContextReport.Rows[i];
                for (int j = 0; j < this.ContextReport.ColumnCount; j++)
                {
                    Cell item = row.Cells[j];
                    if (item.IsMerge)
                    {
                        Cell cell2 = this.ContextReport.GetCell(item.Position);
                        if (!list2.Contains(cell2))
                        {
                            list2.Add(cell2);
                            list3.Add(0);
                        }
                    }
                    if ((this.ContextReport.CurrentCell != null) && item.Position.Equals(this.ContextReport.CurrentCell.Position))
                    {
                        this.ContextReport.CurrentCell = null;
                    }
                    if ((this.ContextReport.GetActiveCell() != null) && item.Position.Equals(this.ContextReport.GetActiveCell().Position))
                    {
                        this.ContextReport.SetActiveCell(null);
                    }
                    if ((this.ContextReport.SortedCell != null) && item.Position.Equals(this.ContextReport.SortedCell.Position))
                    {
                        this.ContextReport.SortedCell = null;
                    }
                }
            }
            // Second pass. A merge that starts on a deleted row is cancelled. Every other deleted
            // row it covers lowers its counter by one.
            for (int k = 0; k < list2.Count; k++)
            {
                Cell cell3 = list2[k];
                for (int m = index; m <= num; m++)
                {
                    if (cell3.MergeStartRowIndex == m)
                    {
                        this.ContextReport.CancelMergeCells(cell3);
                    }
                    else if ((m > cell3.MergeStartRowIndex) && (m <= cell3.MergeEndRowIndex))
                    {
                        list3[k] = list3[k] - 1;
                    }
                }
            }
            // A negative counter gives the merge's new end row as the old end plus the counter.
            // Example: a merge over rows 3 to 7 with rows 5 and 6 deleted gets a counter of -2 and
            // a new end of 5.
            for (int n = 0; n < list2.Count; n++)
            {
                if (list3[n] < 0)
                {
                    Cell item2 = list2[n];
                    list.Add(item2);
                    retainCellStartIndexs.Add(item2.MergeEndRowIndex + list3[n]);
                }
            }
            return list;
        }
    }
}
