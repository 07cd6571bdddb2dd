/*
 * Implements printing, group building, group expansion, chart embedding and the filter popup for
 * the report control. Print and PrintPreview each set up the Document of a preview dialog from the
 * report's margins, orientation, copies, printer and paper. PrintPreview then shows the dialog and
 * Print prints the Document directly, and both call EndRefresh afterwards. RebuildGroups stores
 * each group expression's value in every detail row's TagItems, and BuildGroupTree turns those
 * values into a GroupNode tree and rewrites Rows in grouped order. ExpandedGroup updates the nodes
 * and GroupExpandedStates, and embedded charts live in six parallel lists that LayoutCharts uses
 * to place each chart over its cell range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Drarelin.Designer;
using Drarelin.Print;
using Drarelin.Library;
using Drarelin.Controls;

namespace Drarelin
{
    /// <summary>
    /// 报表基本类
    /// </summary>
    public partial class ReportBase : Control, ISupportInitialize
    {
        #region 方法
        #region 打印
        /// <summary>
        /// 预览打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PrintPreview()
        {
            // Any exception while setting up or showing the preview falls through to the catch,
            // which turns PrintEnabled off and shows the exception's message instead of
            // rethrowing.
            try
            {
                //验证是否有安装的打印机
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    // With no printer installed, the method shows the error and returns without
                    // touching PrintEnabled, unlike the failure paths further down.
                    MessageBox.Show(ResourcesReadHelper.Message("dw_134"), ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The using block disposes the dialog once ShowDialog returns, so its Document can
                // only be configured here, before the dialog opens.
                using (frmPrintPreviewDlg printPreviewDlg = new frmPrintPreviewDlg(this))
                {
                    //设置边距值
                    printPreviewDlg.Document.DefaultPageSettings.Margins = this.PrintMargins;
                    //设置是否横向
                    printPreviewDlg.Document.DefaultPageSettings.Landscape = this.PrintLandscape;
                    //设置打印份数
                    printPreviewDlg.Document.DefaultPageSettings.PrinterSettings.Copies = this.PrintCopies;

                    //check打印机是否可用
                    if (!printPreviewDlg.Document.PrinterSettings.IsValid && string.IsNullOrEmpty(this.PrinterName))
                    {
                        // An invalid default printer only stops the preview when no PrinterName is
                        // set; with a name, SelectPrinter below gets a chance to switch to a valid
                        // printer first.
                        this.PrintEnabled = false;
                        MessageBox.Show(ResourcesReadHelper.Message("dw_135"), ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // SelectPrinter returns false for an empty name, a name that is not installed,
                    // or a name that leaves the settings invalid. In those cases the document
                    // keeps whatever printer it ends up with, and the preview stops only if that
                    // printer is invalid.
                    if (!SelectPrinter(printPreviewDlg.Document, this.PrinterName))
                    {
                        if (!printPreviewDlg.Document.PrinterSettings.IsValid)
                        {
                            this.PrintEnabled = false;
                            MessageBox.Show(ResourcesReadHelper.Message("dw_135"), ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    //纸张设置
                    SelectPaperSize(printPreviewDlg.Document, this.PrintPaperName);

                    //打开预览
                    printPreviewDlg.ShowDialog();

                    //打开预览对象释放后
                    this.EndRefresh();
                }
            }
            catch (Exception ex)
            {
                this.PrintEnabled = false;
                MessageBox.Show(ex.Message, ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Print()
        {
            // Runs the same checks and document setup as PrintPreview, but sends the Document
            // straight to the printer and does not show the dialog.
            try
            {
                //验证是否有安装的打印机
                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    MessageBox.Show(ResourcesReadHelper.Message("dw_134"), ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The preview dialog is still created so that its Document, set up exactly as in
                // PrintPreview, is the one that gets printed.
                using (frmPrintPreviewDlg printPreviewDlg = new frmPrintPreviewDlg(this))
                {
                    //设置边距值
                    printPreviewDlg.Document.DefaultPageSettings.Margins = this.PrintMargins;
                    //设置是否横向
                    printPreviewDlg.Document.DefaultPageSettings.Landscape = this.PrintLandscape;
                    //设置打印份数
                    printPreviewDlg.Document.DefaultPageSettings.PrinterSettings.Copies = this.PrintCopies;

                    //check打印机是否可用
                    if (!printPreviewDlg.Document.PrinterSettings.IsValid && string.IsNullOrEmpty(this.PrinterName))
                    {
                        this.PrintEnabled = false;
                        MessageBox.Show(ResourcesReadHelper.Message("dw_135"), ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Same fallback as in PrintPreview: if the named printer cannot be selected,
                    // printing continues on the document's current printer as long as that printer
                    // is valid.
                    if (!SelectPrinter(printPreviewDlg.Document, this.PrinterName))
                    {
                        if (!printPreviewDlg.Document.PrinterSettings.IsValid)
                        {
                            this.PrintEnabled = false;
                            MessageBox.Show(ResourcesReadHelper.Message("dw_135"), ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    //纸张设置
                    SelectPaperSize(printPreviewDlg.Document, this.PrintPaperName);

                    //页面初始事件
                    printPreviewDlg.SyncToolbarWithReport();
                    //打印报表
                    printPreviewDlg.Document.Print();

                    //打开预览对象释放后
                    this.EndRefresh();
                }
            }
            catch (Exception ex)
            {
                // Failures, including any raised while Document.Print runs, turn PrintEnabled off
                // and show the message; they are not rethrown to the caller.
                this.PrintEnabled = false;
                MessageBox.Show(ex.Message, ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择打印机
        /// </summary>
        /// <param name="printDocument">打印机对象</param>
        /// <param name="printerName">打印机名称</param>
        /// <returns>是否设置成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool SelectPrinter(PrintDocument printDocument, string printerName)
        {
            // Returns true only when the named printer is installed and the document's settings
            // are valid with it. Example: if "A" is installed and is already the document's
            // printer, the method returns true at once without reassigning it.
            if (printDocument == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(printerName))
            {
                return false;
            }

            bool find = false;
            // Names are compared with case-sensitive Equals, so a name that differs only in letter
            // case is treated as not installed.
            foreach (string prtName in PrinterSettings.InstalledPrinters)
            {
                if (printerName.Equals(prtName))
                {
                    find = true;
                    break;
                }
            }

            if (find)
            {
                // Assignment is skipped when the document already uses this printer.
                if (printerName.Equals(printDocument.PrinterSettings.PrinterName))
                {
                    return true;
                }
                // Once assigned, the name stays on the document even if IsValid then fails and the
                // method returns false.
                printDocument.PrinterSettings.PrinterName = printerName;
                if (printDocument.PrinterSettings.IsValid)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// 选择打印纸
        /// </summary>
        /// <param name="printDocument">打印机对象</param>
        /// <param name="paperName">打印纸名称</param>
        /// <returns>是否设置成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool SelectPaperSize(PrintDocument printDocument, string paperName)
        {
            // Looks through the current printer's paper sizes and sets the page's paper size to
            // the first entry whose name matches exactly. It returns false for a null document, an
            // empty name or no match, and then leaves the page's paper size unchanged.
            if (printDocument == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(paperName))
            {
                return false;
            }

            foreach (PaperSize size in printDocument.PrinterSettings.PaperSizes)
            {
                // Entries with zero width or height are skipped even if the name matches, so a
                // later entry with the same name and real dimensions can still be chosen.
                if (paperName.Equals(size.PaperName) && size.Width > 0 && size.Height > 0)
                {
                    printDocument.DefaultPageSettings.PaperSize = size;
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region 数据处理
        /// <summary>
        /// 根据分组定义，全局重新设置报表数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RebuildGroups()
        {
            // In design mode, or with no groups defined, nothing is rebuilt and Rows keeps its
            // current flat order.
            if (this.IsDesigning() || this.GroupInfos.Count == 0)
            {
                return;
            }

            //清除节点对象
            this.GroupNodes.Clear();
            //计算明细行的分组属性
            EvaluateGroupExpressions();
            //按分组重新设置行信息
            BuildGroupTree();
        }
        /// <summary>
        /// 计算明细行的分组值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EvaluateGroupExpressions()
        {
            // Replaces each detail row's TagItems with one evaluated value per entry of
            // GroupInfos. Non-detail rows are skipped, and the first TitleRows.Count +
            // HeaderRows.Count rows are never visited.
            string strExp;
            //是否存在标题和标头
            int pos = TitleRows.Count + HeaderRows.Count;

            // Starting at title plus header count assumes those rows occupy the start of Rows; the
            // Band check below still filters any other non-detail rows.
            for (int r = pos; r < RowCount; r++)
            {
                Row row = Rows[r];
                if (row.Band != Band.Detail)
                {
                    continue;
                }

                // Clearing first keeps TagItems index-aligned with GroupInfos when groups are
                // evaluated again.
                row.TagItems.Clear();
                //组间的分隔
                for (int g = 0; g < GroupInfos.Count; g++)
                {
                    strExp = GroupInfos[g].GroupExpression;
                    if (string.IsNullOrEmpty(strExp))
                    {
                        row.TagItems.Add(null);
                        continue;
                    }
                    strExp = strExp.Trim();
                    // After trimming, a non-empty expression must begin with '=', otherwise the
                    // whole evaluation stops with an exception. Example: " =Dept " is evaluated as
                    // "Dept", while "Dept" throws.
                    if (strExp[0] != '=')
                    {
                        throw new Exception(ResourcesReadHelper.Message("dw_133"));
                    }
                    strExp = strExp.Substring(1);
                    // An expression that is just "=" is treated like an empty one and stores null.
                    if (string.IsNullOrEmpty(strExp))
                    {
                        row.TagItems.Add(null);
                        continue;
                    }

                    //计算表达式的值
                    Drarelin.Library.Formula.FormulaElement element = this.GetCalcMgr().EvaluateExpression(strExp, r, g);
                    // This adds one value for each group, in group order; empty expressions add null.
                    row.TagItems.Add(element.Value);
                }
            }
        }
        /// <summary>
        /// 设置分组节点及表格设置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildGroupTree()
        {
            //根节点清理
            groupNodeList.Clear();
            //取得组定义值类型
            List<ColumnValueType> gtypes = GetGroupValueTypes();
            // gtypes gets one entry per group, so column names gN line up with group indexes.
            if (gtypes.Count == 0)
            {
                // gtypes is empty only when there are no groups, and in that case Rows is left
                // unchanged.
                return;
            }

            //汇总数据构造后排序
            string sortStr = string.Empty;
            GroupInfo groupInfo;
            // Only groups that include a header and have a sort order add a term to the DataView
            // sort string. Example: group 0 ascending, group 1 without a header and group 2
            // descending give "g0 asc,g2 desc".
            for (int i = 0; i < GroupInfos.Count; i++)
            {
                groupInfo = GroupInfos[i];
                if (!groupInfo.IncludeGroupHeader || groupInfo.SortOrder == SortOrder.None)
                {
                    continue;
                }

                if (!string.IsNullOrEmpty(sortStr))
                {
                    sortStr += ",";
                }

                if (groupInfo.SortOrder == SortOrder.Descending)
                {
                    sortStr += "g" + i.ToString() + " desc";
                }
                else
                {
                    sortStr += "g" + i.ToString() + " asc";
                }
            }
            //构造构造排序的表格
            DataTable tbl = new DataTable();
            // Each column is typed from the group's first non-null value, so the DataView sorts
            // numbers and dates by value rather than as text.
            for (int i = 0; i < gtypes.Count; i++)
            {
                switch (gtypes[i])
                {
                    case ColumnValueType.String:
                        {
                            tbl.Columns.Add("g" + i.ToString(), typeof(string));
                            break;
                        }
                    case ColumnValueType.Number:
                        {
                            tbl.Columns.Add("g" + i.ToString(), typeof(double));
                            break;
                        }
                    case ColumnValueType.DateTime:
                        {
                            tbl.Columns.Add("g" + i.ToString(), typeof(DateTime));
                            break;
                        }
                }
            }

            //将分组的值汇总到表格中
            string key = string.Empty;
            // keys holds every distinct combination of group values seen so far, so the table gets
            // one row per combination, in the order the combinations first appear in Rows.
            List<string> keys = new List<string>();
            object val;
            object[] objs = new object[GroupInfos.Count];
            foreach (Row row in this.Rows)
            {
                if (row.Band != Band.Detail)
                {
                    continue;
                }

                key = string.Empty;
                for (int i = 0; i < GroupInfos.Count; i++)
                {
                    // TagItems is indexed for every entry of GroupInfos;
                    // EvaluateGroupExpressions adds null for groups with an empty expression.
                    val = row.TagItems[i];
                    // The key joins each value's text, each followed by a space, and a null value
                    // adds only the space. Example: values "A" and 5 give "A 5 ", and null then 5
                    // give " 5 ".
                    key += Helpers.IsNullValue(val) ? string.Empty : val.ToString();
                    key += " "; //关键用空格隔离
                }
                if (!keys.Contains(key))
                {
                    keys.Add(key);
                    // DataTable.Rows.Add stores the values in the new row, so reusing the objs
                    // buffer for the next combination does not change rows already added.
                    row.TagItems.CopyTo(objs, 0);
                    tbl.Rows.Add(objs);
                }
            }
            //排序
            DataTable tmpTable;
            // With no sort terms, the combinations keep their first-appearance order; otherwise
            // ToTable returns a sorted copy of the table.
            if (string.IsNullOrEmpty(sortStr))
            {
                tmpTable = tbl;
            }
            else
            {
                DataView view = tbl.DefaultView;
                view.Sort = sortStr;
                tmpTable = view.ToTable();
            }

            //二次处理报表列表的数据，组装分组节点对象
            List<string> keys2 = new List<string>();
            List<bool> keys3 = new List<bool>();
            int ind = -1;
            string lastValue = string.Empty;
            GroupNode node_p, node;
            Row rowTmp;
            // For each sorted row the key grows one level at a time, so a node's key is the prefix
            // of values up to its level. Example: the row ("A", 5) gives "A " at level 0 and "A 5
            // " at level 1.
            foreach (DataRow dr in tmpTable.Rows)
            {
                key = string.Empty;
                lastValue = string.Empty;
                for (int i = 0; i < GroupInfos.Count; i++)
                {
                    groupInfo = GroupInfos[i];
                    //取得唯一值
                    val = dr["g" + i.ToString()];
                    key += Helpers.IsNullValue(val) ? string.Empty : val.ToString();
                    key += " "; //关键用空格隔离

                    // A prefix already in keys2 means an earlier row created that node, so only
                    // new prefixes create nodes, and siblings follow the order of the sorted
                    // table.
                    ind = keys2.IndexOf(key);
                    if (ind < 0)
                    {
                        //有新组就加一个分组节点
                        node = new GroupNode();
                        node.ContextReport = this;
                        node.GroupName = groupInfo.Name;
                        node.GroupValue = val;
                        node.Level = i;

                        // Nodes deeper than ShowGroupLevel start collapsed. Example: with
                        // ShowGroupLevel 0, level-0 nodes stay expanded and nodes at level 1 and
                        // below start collapsed.
                        if (node.Level > this.ShowGroupLevel)
                        {
                            node.expanded = false;
                        }

                        //根据上层的节点设置组头行
                        if (groupInfo.IncludeGroupHeader)
                        {
                            // Each matching template header row is copied, so every node owns its
                            // own header rows and nodes of the same group never share a Row
                            // object.
                            foreach (Row rowHeader in this.GroupHeaderRows)
                            {
                                if (rowHeader.GroupName == node.GroupName)
                                {
                                    //组头引用行都是复制后引用
                                    rowTmp = rowHeader.Copy();
                                    rowTmp.GroupNode = node;
                                    node.GroupHeaderRows.Add(rowTmp);
                                }
                            }
                        }
                        //根据上层的节点设置组尾行
                        if (groupInfo.IncludeGroupFooter)
                        {
                            //复制组尾
                            foreach (Row rowFoot in this.GroupFooterRows)
                            {
                                if (rowFoot.GroupName == node.GroupName)
                                {
                                    //组尾引用行都是复制后引用
                                    rowTmp = rowFoot.Copy();
                                    rowTmp.GroupNode = node;
                                    node.GroupFooterRows.Add(rowTmp);
                                }
                            }
                        }

                        //一级组特殊处理
                        if (i == 0)
                        {
                            // Level-0 nodes form the root list GroupNodes, and deeper nodes are
                            // attached to a parent below.
                            GroupNodes.Add(node);
                        }
                        //不是已组节点则归属父节点
                        if (i > 0)
                        {
                            // lastValue is the previous level's prefix key, created on an earlier
                            // row or earlier in this same row, so the parent is always found in
                            // keys2.
                            ind = keys2.IndexOf(lastValue);
                            if (ind >= 0)
                            {
                                node_p = groupNodeList[ind];
                                node.ParentNode = node_p;
                                node_p.GroupNodes.Add(node);
                            }
                        }

                        //记录节点
                        keys2.Add(key);
                        // Because each node is added after its parent, groupNodeList always lists
                        // a parent before its children, and the row assembly below depends on that
                        // order.
                        this.groupNodeList.Add(node);
                        keys3.Add(false);
                    }
                    lastValue = key;//需要记录上层父节点
                }
            }

            //这二次循环处理指定节点数据行分配和不参与显示的组头，一般不会设置统计行在此循环中
            foreach (Row row in this.Rows)
            {
                if (row.Band != Band.Detail)
                {
                    continue;
                }

                key = string.Empty;
                // A detail row is matched against every prefix of its key, so it is added to the
                // DetailRows of its node at each level, while row.GroupNode ends up holding the
                // deepest node.
                for (int i = 0; i < GroupInfos.Count; i++)
                {
                    val = row.TagItems[i];
                    key += Helpers.IsNullValue(val) ? string.Empty : val.ToString();
                    key += " "; //关键用空格隔离

                    ind = keys2.IndexOf(key);
                    if (ind >= 0)
                    {
                        node = groupNodeList[ind];
                        //如果是数据行，则加入节点处理关系
                        row.GroupNode = node;
                        node.DetailRows.Add(row);
                    }
                }
            }

            //清空行后按联动重新组装到行集合中
            this.Rows.Clear_NotDispose();
            // Rows is rebuilt in this order: title rows, header rows, the grouped rows, summary
            // rows and footer rows. Clear_NotDispose empties the collection but keeps the Row
            // objects for re-adding.
            foreach (Row row in this.TitleRows)
            {
                this.Rows.Add(row);
            }
            foreach (Row row in this.HeaderRows)
            {
                this.Rows.Add(row);
            }

            bool allInsert = true;
            // Nodes are visited in groupNodeList order. Detail rows are added only under leaf
            // nodes, because inner nodes hold the same rows in their own DetailRows.
            for (int g = 0; g < groupNodeList.Count; g++)
            {
                node = groupNodeList[g];
                //组头
                foreach (Row groupHeadRow in node.GroupHeaderRows)
                {
                    groupHeadRow.GroupNode = node;

                    // Header rows are hidden one level deeper than nodes collapse: with
                    // ShowGroupLevel 0, level-1 headers stay visible and headers from level 2 down
                    // are hidden.
                    if (node.Level > this.ShowGroupLevel + 1)
                    {
                        groupHeadRow.ExpandedFlag = false;
                    }

                    //加入行集合
                    this.Rows.Add(groupHeadRow);
                }

                //判断是否是其末尾子节点，如果是则添加数据行
                if (node.GroupNodes.Count == 0)
                {
                    foreach (Row detailRow in node.DetailRows)
                    {
                        // Detail rows use the same threshold as node expansion, so with
                        // ShowGroupLevel 0 only details under level-0 leaf nodes stay visible.
                        if (node.Level > this.ShowGroupLevel)
                        {
                            detailRow.ExpandedFlag = false;
                        }
                        //加入行集合
                        this.Rows.Add(detailRow);
                    }
                    // The leaf is marked complete before its ancestors are checked, so a parent
                    // whose last child is this leaf can close in the loop below.
                    keys3[g] = true;

                    //组尾
                    foreach (Row groupFtRow in node.GroupFooterRows)
                    {
                        groupFtRow.GroupNode = node;

                        if (node.Level > this.ShowGroupLevel + 1)
                        {
                            groupFtRow.ExpandedFlag = false;
                        }

                        //添加行
                        this.Rows.Add(groupFtRow);
                    }
                    //由自身的末尾节点往上传递，判断节点的组尾数据行是否都已获取
                    node_p = node.ParentNode;
                    // Walks up from the leaf. Each ancestor's footer rows are added only when all
                    // its child nodes are marked complete, and the ancestor is then marked so its
                    // own parent can close too. Example: a parent P with children C1 and C2 gets
                    // its footer rows only after C2's footer rows are added.
                    while (node_p != null)
                    {
                        allInsert = true;
                        foreach (GroupNode node3 in node_p.GroupNodes)
                        {
                            // IndexOf maps the child back to its slot in keys3, which runs
                            // parallel to groupNodeList.
                            if (!keys3[this.groupNodeList.IndexOf(node3)])
                            {
                                allInsert = false;
                                break;
                            }
                        }
                        if (allInsert)
                        {
                            //组尾
                            foreach (Row groupFtRow in node_p.GroupFooterRows)
                            {
                                groupFtRow.GroupNode = node_p;

                                if (node_p.Level > this.ShowGroupLevel + 1)
                                {
                                    groupFtRow.ExpandedFlag = false;
                                }
                                //添加行
                                this.Rows.Add(groupFtRow);
                            }
                            keys3[this.groupNodeList.IndexOf(node_p)] = true;
                        }
                        //上一级
                        node_p = node_p.ParentNode;
                    }
                }
            }
            //添加统计行
            foreach (Row row in this.SummaryRows)
            {
                this.Rows.Add(row);
            }

            //添加页脚
            foreach (Row row in this.FooterRows)
            {
                this.Rows.Add(row);
            }

            //展开分组标记集合
            GroupExpandedStates.Clear();
            // One flag per group, true for group indexes up to and including ShowGroupLevel.
            for (int i = 0; i < GroupInfos.Count; i++)
            {
                GroupExpandedStates.Add(i <= this.ShowGroupLevel);
            }

            // The tables exist only for deduplication and sorting; the nodes keep the values read
            // from them, not the tables themselves.
            if (tmpTable != null)
            {
                tmpTable.Dispose();
            }
            if (tbl != null)
            {
                tbl.Dispose();
            }
        }
        /// <summary>
        /// 取得组在含组头的分组中的序号
        /// </summary>
        /// <param name="groupName">组名称</param>
        /// <returns>序号，未找到为-1</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetGroupHeaderIndex(string groupName)
        {
            // Only groups that include a header are counted, so the result is a position among
            // those groups, not an index into GroupInfos. Example: A (header), B (no header) and C
            // (header) give C the index 1. Names are matched with case-sensitive string.Compare.
            int pos = -1;
            foreach (GroupInfo g in this.GroupInfos)
            {
                if (g.IncludeGroupHeader)
                {
                    pos = pos + 1;
                    if (string.Compare(g.Name, groupName) == 0)
                    {
                        return pos;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// 取得组在含组尾的分组中的序号
        /// </summary>
        /// <param name="groupName">组名称</param>
        /// <returns>序号，未找到为-1</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int GetGroupFooterIndex(string groupName)
        {
            // Counts the same way as GetGroupHeaderIndex, but over groups that include a footer.
            int pos = -1;
            foreach (GroupInfo g in this.GroupInfos)
            {
                if (g.IncludeGroupFooter)
                {
                    pos = pos + 1;
                    if (string.Compare(g.Name, groupName) == 0)
                    {
                        return pos;
                    }
                }
            }
            return -1;
        }
        #endregion

        #region 层级处理
        /// <summary>
        /// 设置是否展开/合并
        /// </summary>
        /// <param name="level">哪一层</param>
        /// <param name="isExpanded">是否展开</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExpandedGroup(int level, bool isExpanded)
        {
            // Levels outside the range of GroupInfos are ignored without any message.
            if (level < 0 || level >= GroupInfos.Count)
            {
                return;
            }

            GroupNode node;
            // The new state is applied to the node behind each group header row at the given
            // level, so only nodes that have header rows in Rows are changed here.
            foreach (Row row in this.Rows)
            {
                if (row.Band == Band.GroupHeader)
                {
                    node = row.GroupNode;
                    if (node.Level == level)
                    {
                        node.IsExpanded = isExpanded;
                    }
                }
            }

            // Expanding a level also marks every shallower level as expanded, and collapsing marks
            // every deeper level as collapsed. Example: with four levels, ExpandedGroup(1, false)
            // leaves flag 0 as it was and sets flags 1 to 3 to false.
            for (int i = 0; i < GroupExpandedStates.Count; i++)
            {
                if (i == level)
                {
                    GroupExpandedStates[i] = isExpanded;
                }

                if (isExpanded)
                {
                    if (i < level)
                    {
                        GroupExpandedStates[i] = true;
                    }
                }
                else
                {
                    if (i > level)
                    {
                        GroupExpandedStates[i] = false;
                    }
                }
            }

            this.Invalidate(ResourcesReadHelper.Message("dw_137"), true);
        }
        /// <summary>
        /// 组间发生改变，组头及组尾数据要发生变化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RebuildGroupRows()
        {
            // IsAutoSizing is forced on for the rebuild and restored in finally; the final
            // Invalidate runs only if it was off before the call.
            bool resetFlag = this.IsAutoSizing;
            this.IsAutoSizing = true;
            string err = string.Empty;
            try
            {
                //备份旧的组头和组尾数据以便重新应用
                List<Row> groupHeadRowTmps = new List<Row>();
                List<Row> groupFootRowTmps = new List<Row>();
                // Copies are kept because GroupHeaderRows and GroupFooterRows are cleared below,
                // and rows for groups that still exist are taken back from these copies.
                foreach (Row row in this.GroupHeaderRows)
                {
                    groupHeadRowTmps.Add(row.Copy());
                }
                foreach (Row row in this.GroupFooterRows)
                {
                    groupFootRowTmps.Add(row.Copy());
                }

                //删除所有的组头组尾行
                while (true)
                {
                    bool remove = false;
                    // Removing an item inside foreach would break the enumeration, so each pass
                    // removes one group header or footer row, breaks out, and starts again until a
                    // pass finds none.
                    foreach (Row row in this.Rows)
                    {
                        if (row.Band == Band.GroupHeader || row.Band == Band.GroupFooter)
                        {
                            this.Rows.Remove_NotDispose(row);
                            remove = true;
                            break;
                        }
                    }
                    if (!remove)
                    {
                        break;
                    }
                }

                //删除分组头行集合和分组尾行集合后，重新生成
                this.GroupHeaderRows.Clear();
                this.GroupFooterRows.Clear();

                foreach (GroupInfo g in this.GroupInfos)
                {
                    //组头
                    bool isHeaderNew = false;
                    // For a group with a header, the first saved copy with a matching GroupName is
                    // reused; otherwise a new header row is built with one copy of CellTemplate
                    // for each column.
                    if (g.IncludeGroupHeader)
                    {
                        foreach (Row row in groupHeadRowTmps)
                        {
                            if (row.GroupName == g.Name)
                            {
                                isHeaderNew = true;
                                this.GroupHeaderRows.Add(row);
                                break;
                            }
                        }

                        if (!isHeaderNew)
                        {
                            Row rowHeader = new Row(this.DefaultRowHeight);
                            rowHeader.GroupName = g.Name;
                            rowHeader.BandKind = Band.GroupHeader;
                            Cell cell;
                            foreach (Column col in this.Columns)
                            {
                                cell = this.CellTemplate.Copy();
                                cell.OwningRow = rowHeader;
                                cell.OwningColumn = col;
                                rowHeader.Cells.Add(cell);
                            }
                            this.GroupHeaderRows.Add(rowHeader);
                        }
                    }

                    //组脚
                    bool isFooterNew = false;
                    if (g.IncludeGroupFooter)
                    {
                        // n restarts at -1 for each group, so a reused footer row is inserted at
                        // index 0, the same as a new one, and footer rows end up in reverse
                        // GroupInfos order.
                        int n = -1;
                        foreach (Row row in groupFootRowTmps)
                        {
                            if (row.GroupName == g.Name)
                            {
                                isFooterNew = true;
                                n = n + 1;
                                this.GroupFooterRows.Insert(n, row);
                                break;
                            }
                        }

                        if (!isFooterNew)
                        {
                            Row rowHeader = new Row(this.DefaultRowHeight);
                            rowHeader.GroupName = g.Name;
                            rowHeader.BandKind = Band.GroupFooter;
                            Cell cell;
                            foreach (Column col in this.Columns)
                            {
                                cell = this.CellTemplate.Copy();
                                cell.OwningRow = rowHeader;
                                cell.OwningColumn = col;
                                rowHeader.Cells.Add(cell);
                            }
                            this.GroupFooterRows.Insert(0, rowHeader);
                        }
                    }
                }
                groupHeadRowTmps.Clear();
                groupFootRowTmps.Clear();

                //重新设置报表
                this.ReSet();
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; the message is shown in finally, after IsAutoSizing has
                // been restored.
                err = ex.Message;
            }
            finally
            {
                this.IsAutoSizing = resetFlag;
                if (!this.IsAutoSizing)
                {
                    this.Invalidate(ResourcesReadHelper.Message("dw_138"), true);
                }

                if (!string.IsNullOrEmpty(err))
                {
                    MessageBox.Show(err, ResourcesReadHelper.Message("dw_130"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 取得组定义值类型
        /// </summary>
        /// <returns>组内值的类型</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<ColumnValueType> GetGroupValueTypes()
        {
            // For each group, the type comes from the first detail row whose value is non-null. A
            // group whose values are all null is typed as String, so the returned list matches
            // GroupInfos.
            List<ColumnValueType> types = new List<ColumnValueType>();
            object obj;
            for (int i = 0; i < GroupInfos.Count; i++)
            {
                int typeCount = types.Count;
                foreach (Row row in this.Rows)
                {
                    if (row.Band == Band.Detail)
                    {
                        obj = row.TagItems[i];
                        if (!Helpers.IsNullValue(obj))
                        {
                            // Helpers.IsNumber is checked before DateTime, and any other non-null
                            // value counts as String.
                            if (Helpers.IsNumber(obj))
                            {
                                types.Add(ColumnValueType.Number);
                            }
                            else if (obj is DateTime)
                            {
                                types.Add(ColumnValueType.DateTime);
                            }
                            else
                            {
                                types.Add(ColumnValueType.String);
                            }
                            // Only the first non-null detail value decides a group's type; later
                            // rows are not checked.
                            break;
                        }
                    }
                }
                if (types.Count == typeCount)
                {
                    types.Add(ColumnValueType.String);
                }
            }
            return types;
        }
        #endregion

        #region 镶嵌图表
        /// <summary>
        /// 将图表镶嵌到行列中
        /// </summary>
        /// <param name="chart">图表</param>
        /// <param name="row1">开始行</param>
        /// <param name="col1">开始列</param>
        /// <param name="row2">结束行</param>
        /// <param name="col2">结束列</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CellEmbedChart(Chart chart, int row1, int col1, int row2, int col2)
        {
            // A null chart is ignored, while an inverted or out-of-range cell range throws.
            // Example: row1 = 2 with row2 = 1 throws.
            if (chart == null)
            {
                return;
            }
            if (row1 > row2 || col1 > col2)
            {
                throw new Exception(ResourcesReadHelper.Message("dw_139"));
            }
            if (col1 < 0 || col2 >= this.ColumnCount)
            {
                throw new Exception(ResourcesReadHelper.Message("dw_140"));
            }
            if (row1 < 0 || row2 >= this.RowCount)
            {
                throw new Exception(ResourcesReadHelper.Message("dw_141"));
            }

            // The top-left cell of the range anchors the chart and is stored alongside it.
            Cell cell = this.GetCell(row1, col1);
            if (cell == null)
            {
                throw new Exception(ResourcesReadHelper.Message("dw_142"));
            }

            //添加至图表集合中
            chart.Visible = false;
            // The chart starts hidden; LayoutCharts shows it only if its computed rectangle
            // overlaps the client area.
            if (!this.Controls.Contains(chart))
            {
                this.Controls.Add(chart);
            }

            // The six chart lists are parallel, so a chart that is already embedded keeps its
            // index and has its cell and range overwritten rather than being added a second time.
            int ind = this.charts.IndexOf(chart);
            if (ind < 0)
            {
                this.charts.Add(chart);
                this.ChartCells.Add(cell);
                this.ChartStartRows.Add(row1);
                this.ChartEndRows.Add(row2);
                this.ChartStartColumns.Add(col1);
                this.ChartEndColumns.Add(col2);
            }
            else
            {
                this.charts[ind] = chart;
                this.ChartCells[ind] = cell;
                this.ChartStartRows[ind] = row1;
                this.ChartEndRows[ind] = row2;
                this.ChartStartColumns[ind] = col1;
                this.ChartEndColumns[ind] = col2;
            }

            //重新设置图表的大小和位置
            this.LayoutCharts();
        }
        /// <summary>
        /// 重新设置图表的位置
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutCharts()
        {
            Cell cell;
            Rectangle rectB, rect;
            int w = 0;
            int h = 0;
            int ro1 = 0;
            int ro2 = 0;
            int co1 = 0;
            int co2 = 0;
            // For each chart, adds up the widths of its columns and the heights of its rows,
            // skipping indexes outside the current grid, then places the chart one pixel inside
            // the start cell. Example: columns 80 and 100 wide with one row 20 high give a 179 by
            // 19 chart at the cell's left + 1, top + 1.
            for (int i = 0; i < this.charts.Count; i++)
            {
                co1 = this.ChartStartColumns[i];
                ro1 = this.ChartStartRows[i];
                co2 = this.ChartEndColumns[i];
                ro2 = this.ChartEndRows[i];
                //列宽和行高相加
                w = 0;
                for (int c = co1; c <= co2; c++)
                {
                    if (c >= 0 && c < this.ColumnCount)
                    {
                        w += this.Columns[c].Width;
                    }
                }
                h = 0;
                for (int c = ro1; c <= ro2; c++)
                {
                    if (c >= 0 && c < this.RowCount)
                    {
                        h += this.Rows[c].Height;
                    }
                }

                //取得起始单元格
                Chart chart = this.charts[i];
                // The start cell is looked up again because the rows may have changed since
                // embedding; if there is no cell, the chart is hidden.
                cell = this.GetCell(ro1, co1);
                if (cell == null)
                {
                    chart.Visible = false;
                    continue;
                }
                this.ChartCells[i] = cell;
                rectB = this.GetCellBounds(cell);
                rect = new Rectangle(rectB.Left + 1, rectB.Top + 1, w - 1, h - 1);
                // A chart whose rectangle misses the client area is neither moved nor hidden here.
                if (rect.IntersectsWith(this.ClientRectangle))
                {
                    chart.Left = rect.Left;
                    chart.Top = rect.Top;
                    chart.Width = rect.Width;
                    chart.Height = rect.Height;
                    chart.Visible = true;
                    chart.BringToFront();
                }
            }
        }
        /// <summary>
        /// 移除图表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearCharts()
        {
            // Removes each chart from Controls and then clears all six parallel lists together, so
            // their indexes stay aligned.
            foreach (Chart chart in this.charts)
            {
                if (this.Controls.Contains(chart))
                {
                    this.Controls.Remove(chart);
                }
            }
            this.charts.Clear();
            this.ChartCells.Clear();
            this.ChartStartRows.Clear();
            this.ChartEndRows.Clear();
            this.ChartStartColumns.Clear();
            this.ChartEndColumns.Clear();
        }
        #endregion

        #region 筛选
        /// <summary>
        /// 是否允许过滤
        /// </summary>
        [DefaultValue(false)]
        [Description("获取或设置一个值，该值指示单击标题左端时是否允许过滤。")]
        [Category("ReportSortFilter")]
        [ReportBrowerable]
        public bool AllowFilter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this.allowFilter;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this.allowFilter != value)
                {
                    this.allowFilter = value;
                }
            }
        }
        /// <summary>
        /// 是否可以进行筛选（报表运行设计状态）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsFilterAllowed()
        {
            // Filtering is always off in design mode, whatever AllowFilter is set to.
            return this.IsDesigning() ? false : this.allowFilter;
        }
        /// <summary>
        /// 过滤
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowFilterPopup()
        {
            FilterPopup filterPopup = new FilterPopup();
            PopupToolStripDropDown popup = new PopupToolStripDropDown(this, filterPopup);
            popup.CanResize = false;
            //Popup的内容也增加了数据备份
            filterPopup.ContextReport = this;
            // The filter column is the clicked cell's column, or else the last entry of
            // FilterColumnHistory; with neither, FilterColumn is not set here.
            if (this.MouseLeftDownCell != null)
            {
                filterPopup.FilterColumn = this.MouseLeftDownCell.OwningColumn;
            }
            else if (this.FilterColumnHistory.Count > 0)
            {
                filterPopup.FilterColumn = this.FilterColumnHistory[this.FilterColumnHistory.Count - 1];
            }
            filterPopup.Owner = popup;
            //编辑框的初始化
            this.ApplyColumnFilters(filterPopup.FilterColumn);
            //构造筛选的条件
            filterPopup.LoadData(filterData);
            //设置筛选对话框
            Rectangle rect = this.GetCellBounds(this.MouseLeftDownCell);
            // The popup opens just below the clicked cell, one pixel in from its left edge, with
            // the cell's height passed along.
            popup.Show(new Point(rect.Left + 1, rect.Top + rect.Height), rect.Height, false);
        }
        #endregion

        #endregion
    }
}
