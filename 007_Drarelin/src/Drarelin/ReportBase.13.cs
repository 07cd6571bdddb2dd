/*
 * Filters the report's detail rows through a DataTable snapshot, and also runs the loading
 * animation and wraps the find and GSC file dialogs. BuildDataTable creates the snapshot once: one
 * column per visible report column plus an index column whose value points into rowCache, the
 * cached list of detail rows. ApplyColumnFilters prepares filterData for the filter dialog from
 * the conditions on other columns. ApplyFilter runs a RowFilter over a table and maps each
 * matching row back to its cached Row through the index column. It then strips the group header,
 * detail and group footer rows from Rows and reinserts the surviving rows, rebuilding group
 * sections from groupNodeList. StartAnimateCore and StopAnimate are a pair that bracket
 * BeginUpdate/EndUpdate and register and unregister the same frame handler with ImageAnimator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel.Design;
using System.IO;
using System.Threading;
using Drarelin.Library;
using ThoughtWorks.QRCode.Codec;
using Drarelin.BarcodeLib;
using System.Runtime.CompilerServices;

namespace Drarelin {
    /// <summary>
    /// 报表基类
    /// </summary>
    public partial class ReportBase : Control, ISupportInitialize {

        #region 属性 -> public virtual DrarelinID DrarelinID、public virtual Bitmap Barcode
        /// <summary>
        /// Hidden from both designer serialization and the property grid; the getter hands back the
        /// reportId field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue(null)]
        public DrarelinID DrarelinID {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return reportId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                reportId = null;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue(null)]
        public virtual Barcode Barcode {
            // Creates a Barcode on the first read and returns that same instance on every later
            // read, so callers share its settings.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (barcodeGenerator == null) {
                    barcodeGenerator = new Barcode();
                }
                return barcodeGenerator;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        #endregion

        #region 公共方法 -> public virtual void ShowFilterDlg()、public void Filter(string filterExpression)

        /// <summary>显示过滤对话框，通常由快捷键F11调用</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowFilterDlg() {
            // The dialog is disposed when the using block ends, after the modal ShowDialog
            // returns.
            using (frmFilterDlg dlg = new frmFilterDlg()) {
                // The popup is given this report as its context so it can reach the report's
                // filter data and filter methods.
                dlg.filterPopup1.ContextReport = this;
                dlg.filterPopup1.Owner = dlg;
                // The column offered first is the current cell's column, otherwise the most
                // recently filtered column; with neither, FilterColumn keeps whatever value the
                // popup already has.
                if (CurrentCell != null) {
                    dlg.filterPopup1.FilterColumn = CurrentCell.OwningColumn;
                } else if (FilterColumnHistory.Count > 0) {
                    //选中上一次过滤的列
                    dlg.filterPopup1.FilterColumn = FilterColumnHistory[FilterColumnHistory.Count - 1];
                }
                // Must run before LoadData, because it disposes and rebuilds filterData, which
                // LoadData then receives.
                ApplyColumnFilters(dlg.filterPopup1.FilterColumn);
                dlg.filterPopup1.LoadData(filterData);
                dlg.ShowDialog();
            }
        }

        /// <summary>用一个过滤表达式来过滤报表数据(注意：过滤表达式是要求遵从DataColumn.Expression属性的规范)</summary>
        /// <param name="filterExpression">过滤表达式，比如：Name = 'panda'</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Filter(string filterExpression) {
            // Dropping every stored per-column condition means this expression replaces earlier
            // dialog filters instead of combining with them, and it is applied to the full
            // dataTable.
            FilterColumnHistory.Clear();
            p18CMowvKS.Clear();
            filterValues.Clear();
            ApplyFilter(filterExpression, dataTable);
        }

        //过滤报表显示(参数a是过滤表达式)
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void FilterCurrentResult(string a) {
            // Filters filterData, the copy prepared by ApplyColumnFilters that already holds only
            // rows meeting the other columns' conditions, so the new condition narrows that set
            // further.
            ApplyFilter(a, filterData);
        }

        //过滤报表显示(参数a是过滤表达式，参数b是过滤用到的表)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFilter(string a, DataTable b) {
            // ValidateBeforeFilter is called before the try block, so an exception it throws
            // reaches this method's caller rather than the error message box below.
            if (!ValidateBeforeFilter()) {
                return;
            }

            //保存当前所有状态(重要！！)
            bool isOpeningFile = IsOpeningFile;
            // Both flags are forced to true while rows are moved and are restored in finally,
            // which then calls EndRefresh or RequestRefresh only when the restored value is false.
            IsOpeningFile = true;
            bool isAutoSizing = IsAutoSizing;
            IsAutoSizing = true;
            // Stays empty on success; a caught exception's text is stored here and decides in
            // finally between raising Filtered and showing an error box.
            string message = string.Empty;
            Cursor = Cursors.WaitCursor;
            try {

                //解除CurrentCell对象的当前焦点，确保过滤后不会出现当前单元格竖线
                SetActiveCell(null);
                // Clearing CurrentCell here also means a later ShowFilterDlg falls back to
                // FilterColumnHistory for its starting column.
                CurrentCell = null;

                DataView dataView;
                DataTable resultTable = null;
                // With an empty expression no RowFilter is set and resultTable stays null, and the
                // full dataTable is used further down. For example, a = "Name = 'panda'" copies
                // only the matching rows, each with its index column value, into resultTable.
                if (!string.IsNullOrEmpty(a)) {
                    dataView = b.DefaultView;
                    dataView.RowFilter = a;
                    resultTable = dataView.ToTable();
                }

                //清除Rows集合中的组头行、Detail行和组尾行
                bool removed = true;
                // A row cannot be removed while Rows is being enumerated, so each pass removes one
                // matching row, breaks, and starts over until a pass removes nothing.
                // Remove_NotDispose keeps the Row objects usable, since the same objects are
                // inserted again from rowCache.
                while (removed) {
                    removed = false;
                    foreach (Row row in Rows) {
                        if (row.Band == Band.GroupHeader || row.Band == Band.Detail || row.Band == Band.GroupFooter) {
                            Rows.Remove_NotDispose(row);
                            removed = true;
                            break;
                        }
                    }
                }

                GroupNode item, tempGroupNode;
                List<bool> curOutputed;
                bool outputFooter;

                // Each table row's index column selects its Row from rowCache. For example, a
                // result row holding 3 yields rowCache[3], the fourth detail row cached by
                // BuildDataTable.
                List<Row> filterDetailRows = new List<Row>();
                {
                    //读取过滤后的Detail行
                    if (string.IsNullOrEmpty(a)) {
                        foreach (DataRow dr in dataTable.Rows) {
                            int index = int.Parse(dr[Constant.F.V6NFJaLvTMek780OYSL].ToString());
                            filterDetailRows.Add(rowCache[index]);
                        }
                    } else {
                        foreach (DataRow dr in resultTable.Rows) {
                            int index = int.Parse(dr[Constant.F.V6NFJaLvTMek780OYSL].ToString());
                            filterDetailRows.Add(rowCache[index]);
                        }
                    }
                }

                //过滤Rows行
                {
                    // Filtered rows go in right after the title and header rows. For example, 2
                    // title rows and 1 header row give detailStart = 3, so the first detail or
                    // group row lands at Rows index 3.
                    int detailStart = TitleRows.Count + HeaderRows.Count;
                    {
                        int i = detailStart;
                        // Without grouping, the filtered detail rows are inserted one after
                        // another in the order of the table they came from.
                        if (GroupInfos.Count == 0) {
                            //加入当前过滤后的DetailRow行
                            foreach (Row row in filterDetailRows) {
                                Rows.Insert(i, row);
                                i++;
                            }
                        } else {

                            //先清除所有GroupNode节点的DetailRows集合原有的行，避免多次过滤后行重复
                            foreach (GroupNode t in groupNodeList) {
                                item = t;
                                // The DetailRows of every group node,
                                // and of all its ancestors, are emptied before any row is added
                                // back. Clearing and adding in one loop would wipe rows already
                                // added by a sibling. Skipping the clear would pile up duplicates
                                // across repeated filters.
                                item.DetailRows.Clear_NotDispose();
                                tempGroupNode = item.ParentNode;
                                while (tempGroupNode != null) {
                                    tempGroupNode.DetailRows.Clear_NotDispose();
                                    tempGroupNode = tempGroupNode.ParentNode;
                                }
                            }

                            //加入过滤后的DetailRow行到DetailRows集合
                            foreach (Row t in filterDetailRows) {
                                // Each row goes into its own node's DetailRows and into every
                                // ancestor's, so a parent node lists all rows under it. The row's
                                // GroupNode must be set in a grouped report.
                                item = t.GroupNode;
                                item.DetailRows.Add(t);
                                tempGroupNode = item.ParentNode;
                                while (tempGroupNode != null) {
                                    tempGroupNode.DetailRows.Add(t);
                                    tempGroupNode = tempGroupNode.ParentNode;
                                }
                            }

                            // curOutputed runs parallel to groupNodeList. An entry becomes true
                            // once that node has written its footer rows.
                            curOutputed = new List<bool>();
                            foreach (GroupNode node in groupNodeList) {
                                curOutputed.Add(false);
                            }
                            outputFooter = true;
                            int index = -1;

                            //遍历GroupNode节点，输出组头行、DetailRow行和组尾行
                            foreach (GroupNode node in groupNodeList) {
                                index++;
                                foreach (Row row in node.GroupHeaderRows) {
                                    Rows.Insert(i, row);
                                    i++;
                                }
                                // Only leaf nodes output their detail rows. A parent's DetailRows
                                // lists rows for membership but is never written out, so no row
                                // appears twice.
                                if (node.GroupNodes.Count == 0) {
                                    foreach (Row row in node.DetailRows) {
                                        Rows.Insert(i, row);
                                        i++;
                                    }
                                    curOutputed[index] = true;
                                    foreach (Row row in node.GroupFooterRows) {
                                        Rows.Insert(i, row);
                                        i++;
                                    }
                                    // After a leaf finishes, each ancestor is checked in turn. An
                                    // ancestor that gets its footer is marked as output, which
                                    // lets its own parent pass the same check. An ancestor that is
                                    // not ready stays unmarked, so every level above it also
                                    // waits.
                                    tempGroupNode = node.ParentNode;
                                    while (tempGroupNode != null) {
                                        outputFooter = true;
                                        foreach (GroupNode node1 in tempGroupNode.GroupNodes) {
                                            // A parent's footer is written only when all of its
                                            // child nodes are marked output. groupNodeList must
                                            // hold each child node, because IndexOf returns -1 for
                                            // a missing node and the indexer then throws.
                                            if (!curOutputed[groupNodeList.IndexOf(node1)]) {
                                                outputFooter = false;
                                                break;
                                            }
                                        }
                                        if (outputFooter) {
                                            curOutputed[groupNodeList.IndexOf(tempGroupNode)] = true;
                                            foreach (Row row in tempGroupNode.GroupFooterRows) {
                                                Rows.Insert(i, row);
                                                i++;
                                            }
                                        }
                                        tempGroupNode = tempGroupNode.ParentNode;
                                    }
                                }
                            }
                        }

                        // Only rows from detailStart onward are refreshed and laid out again,
                        // because the title and header rows above them were left in place.
                        RefreshCells(detailStart, 0);
                        LayoutRows(detailStart);

                        //清除已过滤的行
                        filterDetailRows.Clear();
                        // resultTable is a separate copy made by ToTable, so disposing it leaves
                        // the Row objects now in Rows untouched.
                        if (resultTable != null) {
                            resultTable.Dispose();
                        }
                    }
                }
                // An empty expression means the filter was removed, so the per-column history is
                // cleared and the next dialog starts without earlier conditions.
                if (string.IsNullOrEmpty(a)) {
                    FilterColumnHistory.Clear();
                    p18CMowvKS.Clear();
                    filterValues.Clear();
                }
            } catch (Exception ex) {
                // Any failure inside the try becomes an error box instead of the Filtered event;
                // rows already moved before the failure stay as they are.
                message = ex.Message;
            } finally {
                // Cursor restoration and flag restoration run on success and on failure alike.
                Cursor = defaultCursor;
                IsOpeningFile = isOpeningFile;
                if (!IsOpeningFile) {
                    // EndRefresh is skipped when the caller was already in the opening-file state,
                    // leaving that outer operation to finish its own refresh.
                    EndRefresh();
                }
                IsAutoSizing = isAutoSizing;
                if (!IsAutoSizing) {
                    RequestRefresh("Filter", true);
                }
                if (string.IsNullOrEmpty(message)) {
                    // Filtered is raised only when no exception was caught.
                    OnFiltered(new EventArgs());
                } else {
                    MessageBox.Show(message, Constant.F.FVW2VPK0Td3TllyOufZN, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region 过滤方法集
        //创建过滤所需的DataTable，同时缓存过滤前的Detail行集合
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildDataTable() {
            // The table is built only once, so rowCache is never filled twice and the indices it
            // hands out stay fixed. RebuildDataTable is the path that replaces the table.
            if (dataTable != null) {
                return;
            }
            dataTable = new DataTable();
            List<ColumnValueType> columnValueTypes = GetColumnValueTypes();
            Column col;
            // String and DateTime columns become string columns and Number columns become double
            // columns; hidden columns get no DataColumn. Adding two columns with the same name
            // makes DataColumnCollection.Add throw DuplicateNameException, so visible column names
            // must be distinct.
            for (int j = 0; j < ColumnCount; j++) {
                col = Columns[j];
                if (col.Visible) {
                    var type = columnValueTypes[j];
                    switch (type) {
                        case ColumnValueType.String:
                        case ColumnValueType.DateTime:
                            dataTable.Columns.Add(col.ColumnName, typeof(string));
                            break;
                        case ColumnValueType.Number:
                            dataTable.Columns.Add(col.ColumnName, typeof(System.Double));
                            break;
                    }
                }
            }
            //将rowCache行集合原始行索引号加入数据表中
            dataTable.Columns.Add(Constant.F.V6NFJaLvTMek780OYSL, typeof(int));
            int rowIndex = 0;
            DataRow newRow;
            Cell Cell;
            // Only visible Detail rows are copied, and rowIndex counts just those. For example,
            // visible detail rows at Rows positions 5, 6 and 8 get indexes 0, 1 and 2 and are
            // stored at rowCache[0] to rowCache[2].
            foreach (Row row in Rows) {
                if (row.Band == Band.Detail && row.Visible) {
                    newRow = dataTable.NewRow();
                    for (int j = 0; j < ColumnCount; j++) {
                        col = Columns[j];
                        if (col.Visible) {
                            Cell = row.Cells[j];
                            //合并单元格只取第一个单元格
                            if (Cell.IsMerge && !Cell.IsFirstMergeCell) {
                                continue;
                            }
                            if (Cell.IsNullValue) {
                                //是否显示NullValue字符串及是否是密码列
                                if (Cell.CellDrawMode == CellDrawMode.Password) {
                                    // Null password cells store their FormatValue, while other
                                    // null cells become DBNull, which an expression such as "Name
                                    // IS NULL" matches.
                                    newRow[Cell.OwningColumn.ColumnName] = Cell.FormatValue;
                                } else {
                                    newRow[Cell.OwningColumn.ColumnName] = DBNull.Value;
                                }
                            } else {
                                switch (columnValueTypes[j]) {
                                    case ColumnValueType.String:
                                        // Barcode cells store their raw Value and other string
                                        // cells store FormatValue, so filters match the displayed
                                        // text; Number and DateTime cells store Value.
                                        if (Cell.CellDrawMode == CellDrawMode.Barcode) {
                                            newRow[Cell.OwningColumn.ColumnName] = Cell.Value;
                                        } else {
                                            newRow[Cell.OwningColumn.ColumnName] = Cell.FormatValue;
                                        }
                                        break;
                                    case ColumnValueType.DateTime:
                                    case ColumnValueType.Number:
                                        newRow[Cell.OwningColumn.ColumnName] = Cell.Value;
                                        break;
                                }
                            }
                        }
                    }
                    newRow[Constant.F.V6NFJaLvTMek780OYSL] = rowIndex;
                    dataTable.Rows.Add(newRow);
                    // Appended in the same order as rowIndex, which keeps every index value equal
                    // to the row's position in rowCache.
                    rowCache.Add(row);   //存储过滤前Detail行集合(为了方便过滤后重新取回这个集合，如果重新扫描会影响性能)
                    rowIndex++;
                }
            }
        }

        //从已缓存的Detail行集合重新创建过滤所需的DataTable
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RebuildDataTable() {
            if (dataTable != null) {
                // The old table is replaced, but rowCache is left as it is, so indices already
                // stored in filterData still point at the same rows.
                dataTable.Dispose();
            }
            dataTable = new DataTable();
            List<ColumnValueType> columnValueTypes = GetColumnValueTypes();
            Column col;
            for (int j = 0; j < ColumnCount; j++) {
                col = Columns[j];
                if (col.Visible) {
                    var type = columnValueTypes[j];
                    switch (type) {
                        case ColumnValueType.String:
                        case ColumnValueType.DateTime:
                            dataTable.Columns.Add(col.ColumnName, typeof(string));
                            break;
                        case ColumnValueType.Number:
                            dataTable.Columns.Add(col.ColumnName, typeof(System.Double));
                            break;
                    }
                }
            }
            //将rowCache行集合原始行索引号加入数据表中
            dataTable.Columns.Add(Constant.F.V6NFJaLvTMek780OYSL, typeof(int));
            int rowIndex = 0;
            DataRow newRow;
            Cell Cell;
            // The rebuild reads rowCache instead of Rows, so rows removed by an earlier filter
            // still go into the table. rowIndex moves forward for every cached row, so it always
            // matches the rowCache index.
            foreach (Row row in rowCache) {
                // For example, if cached row 1 of rows 0 to 2 is now hidden, the table gets rows
                // with indexes 0 and 2 only.
                if (row.Band == Band.Detail && row.Visible) {
                    newRow = dataTable.NewRow();
                    for (int j = 0; j < ColumnCount; j++) {
                        col = Columns[j];
                        if (col.Visible) {
                            Cell = row.Cells[j];
                            //合并单元格只取第一个单元格
                            if (Cell.IsMerge && !Cell.IsFirstMergeCell) {
                                continue;
                            }
                            if (Cell.IsNullValue) {
                                //是否显示NullValue字符串及是否是密码列
                                if (Cell.CellDrawMode == CellDrawMode.Password) {
                                    newRow[Cell.OwningColumn.ColumnName] = Cell.FormatValue;
                                } else {
                                    newRow[Cell.OwningColumn.ColumnName] = DBNull.Value;
                                }
                            } else {
                                switch (columnValueTypes[j]) {
                                    case ColumnValueType.String:
                                        if (Cell.CellDrawMode == CellDrawMode.Barcode) {
                                            newRow[Cell.OwningColumn.ColumnName] = Cell.Value;
                                        } else {
                                            newRow[Cell.OwningColumn.ColumnName] = Cell.FormatValue;
                                        }
                                        break;
                                    case ColumnValueType.DateTime:
                                    case ColumnValueType.Number:
                                        newRow[Cell.OwningColumn.ColumnName] = Cell.Value;
                                        break;
                                }
                            }
                        }
                    }
                    newRow[Constant.F.V6NFJaLvTMek780OYSL] = rowIndex;
                    dataTable.Rows.Add(newRow);
                }
                rowIndex++;
            }
        }

        //过滤报表对话框过滤之前的准备工作
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyColumnFilters(Column a) {
            // Runs every time the filter dialog opens. It discards the previous filterData and
            // rebuilds filteredRows from scratch.
            if (filterData != null) {
                filterData.Dispose();
                filterData = null;
            }
            filteredRows.Clear();
            int index;
            if (dataTable == null) {
                // The first call builds the snapshot and then falls through to copying the whole
                // table, since no conditions exist yet.
                BuildDataTable();
            } else {
                index = 0;
                string filterFormat = string.Empty;
                Column col;
                // FilterColumnHistory and filterValues are read as parallel lists, so
                // filterValues[i] must hold the condition for column i. For example, with history
                // [Name, Age] and a = Age, only the Name condition is used, so the dialog lists
                // the Age values that the Name filter still allows.
                for (int i = 0; i < FilterColumnHistory.Count; i++) {
                    col = FilterColumnHistory[i];
                    //除去正在过滤的列，其余列条件用and连接，满足之前过滤条件
                    if (col != a) {
                        if (string.IsNullOrEmpty(filterFormat)) {
                            filterFormat = Constant.F.jgKridgO6VM892wtBf9d + filterValues[i] + Constant.F.HWQI2M4n6dwp014lMBOk;
                        } else {
                            filterFormat = filterFormat + Constant.F.GvcmSbylW1HhSuX8SIHh + filterValues[i] + Constant.F.HWQI2M4n6dwp014lMBOk;
                        }
                    }
                }

                //根据过滤表达式返回dataTable的拷贝过滤表
                if (!string.IsNullOrEmpty(filterFormat)) {

                    //DataTable.Copy和DefaultView.ToTable()都会创建一个完整的拷贝表
                    using (DataTable table = dataTable.Copy()) {
                        DataView view = table.DefaultView;
                        view.RowFilter = filterFormat;
                        filterData = view.ToTable();
                    }
                    foreach (DataRow row in filterData.Rows) {
                        // The index column maps each remaining row back to its cached Row, as in
                        // ApplyFilter.
                        index = int.Parse(row[Constant.F.V6NFJaLvTMek780OYSL].ToString());
                        filteredRows.Add(rowCache[index]);
                    }
                    return;
                }
            }
            //没有其它列的过滤条件，拷贝完整的过滤表
            index = 0;
            // In this branch table row k is paired with rowCache[k] by position, which relies on
            // the k-th table row carrying index k.
            filterData = dataTable.Copy();
            foreach (DataRow row in filterData.Rows) {
                filteredRows.Add(rowCache[index]);
                index++;
            }
        }
        #endregion

        #region 私有方法 bool ValidateBeforeFilter()、List<ColumnValueType> GetColumnValueTypes()
        //判断是否可以进行过滤(要确保报表没有合并单元格)
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateBeforeFilter() {
            EndEdit(true);   //当前Cell如果是正处于编辑状态，要先结束编辑状态才好设置报表显示内容

            // When the report does not allow filtering, ApplyFilter simply returns with no
            // message.
            if (!IsFilterAllowed()) {
                return false;
            }
            //以克隆方式创建且有多个Detail行时不能过滤
            if (this.DetailRowCreateType == DetailRowCreateType.DetailRowsClone && DetailRows.Count > 1) {
                return false;
            }
            Cell Cell;
            string errorMessage;
            // Every detail cell is checked. A merge that spans rows (start row differs from end
            // row) throws, with the one-based column number passed to Helpers.GetColumnName for
            // the message; merges within a single row pass.
            foreach (Row row in Rows) {
                if (row.Band == Band.Detail) {
                    for (int j = 0; j < ColumnCount; j++) {
                        Cell = row.Cells[j];
                        //合并了单元格,提示不允许
                        if (Cell.IsMerge && Cell.MergeStartRowIndex != Cell.MergeEndRowIndex) {
                            errorMessage = Constant.F.HEPo7zhgeXG8IhOxQGcJ + Helpers.GetColumnName(j + 1) + Constant.F.ijr789W3UV78UWAKhbFQ;
                            throw new Exception(errorMessage);
                        }
                    }
                }
            }
            return true;
        }

        //获取列Detail行单元格值数据类型(用于过滤菜单)
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<ColumnValueType> GetColumnValueTypes() {
            // Types come from the first detail row only. Later detail rows are assumed to match
            // it.
            List<ColumnValueType> ColumnValueTypes = new List<ColumnValueType>();
            Row firstDetailRow = null;
            foreach (Row row in Rows) {
                if (row.Band == Band.Detail) {
                    firstDetailRow = row;
                    break;
                }
            }
            CellDataSource CellDataSource1;
            Column col;
            ColumnValueType type;
            Cell cell;
            // With or without detail rows, every column adds one type, so index j lines up with
            // the column.
            if (firstDetailRow == null) {
                foreach (Column col1 in Columns) {
                    ColumnValueTypes.Add(col1.CellValueType);
                }
            } else {
                for (int j = 0; j < ColumnCount; j++) {
                    col = Columns[j];
                    type = col.CellValueType;
                    cell = firstDetailRow.Cells[j];
                    //单元格中有数据源属性的设置，则转到数据源中读取数据以判断类型
                    if (!string.IsNullOrEmpty(cell.DataSourceName) && !string.IsNullOrEmpty(cell.DataField)) {
                        CellDataSource1 = cell.GetCellDataSource();
                        if (CellDataSource1 != null && CellDataSource1.GetDataTable() != null) {
                            foreach (DataColumn c in CellDataSource1.GetDataTable().Columns) {
                                if (CellDataSource1.DisplayMember == c.ColumnName) {
                                    if (Helpers.IsNumberType(c.DataType)) {
                                        type = ColumnValueType.Number;
                                        break;
                                    }
                                    if (c.DataType == typeof(DateTime)) {
                                        type = ColumnValueType.DateTime;
                                        break;
                                    }
                                    type = ColumnValueType.String;
                                }
                            }
                        }
                    }
                    // Column types other than String, Number or DateTime are added as they are, so
                    // later lists indexed by column number stay aligned.
                    if (type == ColumnValueType.String || type == ColumnValueType.Number) {
                        ColumnValueTypes.Add(type);
                    } else if (type == ColumnValueType.DateTime) {
                        //有格式字符串的日期按字符串处理
                        if (string.IsNullOrEmpty(cell.FormatString)) {
                            ColumnValueTypes.Add(ColumnValueType.DateTime);
                        } else {
                            ColumnValueTypes.Add(ColumnValueType.String);
                        }
                    } else {
                        ColumnValueTypes.Add(type);
                    }
                }
            }
            return ColumnValueTypes;
        }
        #endregion

        /// <summary>显示查找对话框，通常由快捷键F12调用</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowFindDlg() {
            // The find dialog is modeless and is not disposed here; it keeps its link to this
            // report through ContextReport.
            frmFindDlg frm = new frmFindDlg();
            frm.ContextReport = this;
            frm.Show();
        }

        #region 播放动画 -> public bool IsRunningAnimate、void StartAnimate()、void StartAnimate(String animateText)、void StartAnimateCore(Image animateImage, String animateText)、void StopAnimate()、OnAnimateFrame(object o, EventArgs e)

        /// <summary>指示播放动画正在进行(在当前窗体为非模式对话框下特别重要)</summary>
        [Browsable(false)]
        public bool IsRunningAnimate {
            // The setter is private, so only StartAnimateCore and StopAnimate change the running
            // state.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return animating;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                animating = value;
            }
        }

        //进度动画的更新显示方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAnimateFrame(object o, EventArgs e) {
            // Frames that arrive after StopAnimate has cleared the flag cause no repaint.
            if (IsRunningAnimate) {
                Invalidate();
            }
        }

        /// <summary>播放预览动画</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void StartAnimate() {
            StartAnimateCore(null, string.Empty);
        }

        /// <summary>播放预览动画(animateText是动画关联说明文本)</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void StartAnimate(string animateText) {
            StartAnimateCore(null, animateText);
        }

        /// <summary>播放预览动画(animateImage是动画图片，animateText是动画关联说明文本)</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void StartAnimateCore(Image animateImage, string animateText) {
            // A second start while running is ignored, so the image and text from the first call
            // remain until StopAnimate.
            if (IsRunningAnimate) {   //正在播放动画时，播放新动画无效
                return;
            }
            IsRunningAnimate = true;   //当前报表处于动画播放状态
            this.animateText = animateText;
            // Matched by the EndUpdate in StopAnimate, which runs only when animateImage is set;
            // this method always sets it before returning.
            BeginUpdate();   //暂停绘制
            if (embeddedControl != null) {
                embeddedControl.Visible = false;
            }

            //隐藏报表滚动条
            SetScrollBarProperty(HorizontalScrollBar, ScrollBarMode.HideScrolling, false);
            SetScrollBarProperty(VerticalScrollBar, ScrollBarMode.HideScrolling, false);

            //隐藏图表控件
            foreach (System.Windows.Forms.DataVisualization.Charting.Chart chart in charts) {
                chart.Visible = false;
            }
            // With no image given, the previously stored image is reused, or the built-in resource
            // on the first run. An image that cannot animate, such as a single-frame picture, is
            // replaced by the built-in resource.
            if (animateImage == null) {
                if (this.animateImage == null) {
                    this.animateImage = Drarelin.Properties.Resources.BitmapResource57();
                }
            } else {
                if (!ImageAnimator.CanAnimate(animateImage)) {
                    this.animateImage = Drarelin.Properties.Resources.BitmapResource57();
                } else {
                    this.animateImage = animateImage;
                }
            }

            //开始播放动画->在OnAnimateFrame方法中刷新显示
            ImageAnimator.Animate(this.animateImage, animateFrameHandler);
        }

        /// <summary>结束播放预览动画</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void StopAnimate() {
            // Calling stop when nothing is running does nothing, so it can be called more than
            // once.
            if (!IsRunningAnimate) {
                return;
            }
            IsRunningAnimate = false;    //当前报表处于正常状态
            animateText = string.Empty;   //清空动画文本显示
            if (animateImage != null) {
                ImageAnimator.StopAnimate(animateImage, animateFrameHandler);
                EndUpdate();   //继续绘制

                // Called only after EndUpdate resumes drawing.
                PositionEditor();
                LayoutCharts();
            }
        }

        /// <summary>设定动画关联文本</summary>
        /// <param name="txt">当前的动画关联文本</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLoadingAnimateText(string txt) {
            // Only replaces the stored text; it appears on the screen when the next animation
            // frame invalidates the control.
            animateText = txt;
        }

        #region 公开方法重载 -> void ShowLoadingAnimate(string animateText, ParameterizedThreadStart work, object workArg = null)、void ShowLoadingAnimate(System.Drawing.Image animateImage, string animateText, ParameterizedThreadStart work, object workArg = null)
        //方法一:显示动画，work参数：要后台执行的方法，workArg参数：传递给后台执行的方法的用户参数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLoadingAnimate(string animateText, ParameterizedThreadStart work, object workArg = null) {
            // Passing null leaves the choice of image to the overload below.
            ShowLoadingAnimate(null, animateText, work, workArg);
        }

        //方法二:显示动画，animateImage参数：动画图片，work参数：要后台执行的方法，workArg参数：传递给后台执行的方法的用户参数
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLoadingAnimate(Image animateImage, string animateText, ParameterizedThreadStart work, object workArg = null) {
            // One LoadingAnimate instance is created on first use and reused by every later call;
            // its ContextReport is set only at creation.
            if (loadingAnimateDialog == null) {
                loadingAnimateDialog = new LoadingAnimate();
                loadingAnimateDialog.ContextReport = this;
            }
            loadingAnimateDialog.Show(animateImage, animateText, work, workArg);
        }
        #endregion

        #endregion

        /// <summary>显示保存为GSC文件对话框</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ShowSaveasGSCFileDlg() {
            // Each GSC method forwards to the matching Gyr method, so both names share one save
            // path.
            ShowSaveasGyrFileDlg();
        }

        /// <summary>把报表保存为GSC文件</summary>
        /// <param name="fileName">文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SaveasGSCFile(string fileName) {
            SaveasGyrFile(fileName);
        }

        /// <summary>把报表保存为GSC文件(只保存报表的样式)</summary>
        /// <param name="fileName">文件名</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void SaveasGSCFileOnlyStyle(string fileName) {
            SaveasGyrFileOnlyStyle(fileName);
        }

        /// <summary>显示打开GSC文件对话框</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool ShowOpenGSCFileDlg() {
            // Returns true only when OpenGSCFile succeeds. A cancelled dialog, a missing file or
            // another extension returns false, and the last two also show an information box.
            using (OpenFileDialog dlg = new OpenFileDialog()) {
                dlg.Filter = Constant.F.B3ToC2xvlook87ADKtFE;
                dlg.DefaultExt = Constant.F.pBPodkODNOIoQZwQvAui;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    if (!File.Exists(dlg.FileName)) {
                        string message = string.Format(Constant.F.NFPxvGqQvWNvYUl5dmdU, dlg.FileName);
                        MessageBox.Show(message, Constant.F.FVVNqklCEMjKIPKiwIl5, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    string ext = Path.GetExtension(dlg.FileName);
                    // The extension is compared with == on strings, so the match is exact and
                    // case-sensitive.
                    if (ext == Constant.F.YghHrVzI6PdaemmKOVO2) {
                        return OpenGSCFile(dlg.FileName);
                    } else {
                        string message = string.Format(Constant.F.s68qNLGNXqwdsz9fBLSE, dlg.FileName);
                        MessageBox.Show(message, Constant.F.FVVNqklCEMjKIPKiwIl5, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            return false;
        }
    }
}
