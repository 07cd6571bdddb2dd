/*
 * Models one row of a report grid: it stores height, visibility, band, cells and group check/image
 * state, and passes layout and repaint requests to the owning ReportBase when those change.
 * Setters that affect geometry follow one pattern. They save the report's IsAutoSizing flag, force
 * it true, lay out rows and borders, and restore the flag. They then repaint only if the restored
 * flag is false, so changes made while an outer auto-size pass is running request no repaint of
 * their own. Top and Height are computed on read from BandOffset, band kind and expansion state
 * rather than stored. Check-state changes on group header and detail rows spread down to detail
 * rows and up through parent GroupNodes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Drarelin.Library;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;

namespace Drarelin
{
    /// <summary>
    /// 表示报表表格中的行。
    /// </summary>
    public class Row : IDisposable
    {
        #region 变量
        #region 非序列化变量

        /// <summary>
        /// Backing flag for Visible. Deserialization and Copy write it directly, which skips the
        /// relayout that the property setter performs.
        /// </summary>
        internal bool VisibleFlag = true;

		private bool resizable = true;
        /// <summary>
        /// Stored height in pixels. The Height getter reports 0 while the row is hidden or
        /// collapsed, but this value is kept, so the row gets it back when shown again.
        /// </summary>
        internal int height = 32;
        /// <summary>
        /// Vertical offset of the row inside its band; Top derives the on-screen position from it.
        /// </summary>
        internal int BandOffset;
        internal CellCollection CellItems = new CellCollection();
        /// <summary>
        /// New rows start as Detail. Band has no setter, so only Copy and deserialization change
        /// this.
        /// </summary>
        internal Band BandKind = Band.Detail;
        #endregion

        /// <summary>
        /// Read through IsExpanded; while false, Height reports 0.
        /// </summary>
        internal bool ExpandedFlag = true;
        /// <summary>
        /// Values listed by ToString after the band and position.
        /// </summary>
        internal Collection<object> TagItems = new Collection<object>();
        /// <summary>
        /// Exposed as DataRowIndex; -1 means the row is not tied to a data-source row.
        /// </summary>
        internal int SourceRowIndex = -1;

        /// <summary>
        /// Header rows are written through this field by the group helpers, so the CheckState
        /// setter and its propagation are not re-entered.
        /// </summary>
        private CheckState groupCheckState;     //指示分组时行的复选框是否处于选中状态
        private int imageIndex = -1;            //指示分组时行所显示图像的索引。

        #endregion

        #region 属性
        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("获取或设置相关联的 ReportBase 组件。")]
        public ReportBase ContextReport
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置一个指示行是否可见的值。
        /// </summary>
        [DefaultValue(true)]
        [Description("获取或设置一个指示行是否可见的值。")]
        public bool Visible
        {
            get
            {
                return VisibleFlag;
            }
            set
            {
                // Only an actual change triggers relayout; assigning the current value does
                // nothing.
                if (VisibleFlag != value)
                {
                    VisibleFlag = value;
                    if (ContextReport != null)
                    {
                        // The caller's IsAutoSizing value is saved, forced true for the relayout,
                        // and restored afterwards.
                        bool oldUpdate = ContextReport.IsAutoSizing;
                        ContextReport.IsAutoSizing = true;
                        // Layout starts from row 0 here, whereas the Height setter starts from the
                        // row's own index.
                        ContextReport.LayoutRows(0);
                        ContextReport.UpdateAllBorders();
                        ContextReport.IsAutoSizing = oldUpdate;

                        // After the restore this is false only when no outer auto-size pass was
                        // running; otherwise no repaint is requested here.
                        if (!ContextReport.IsAutoSizing)
                        {
                            ContextReport.RefreshGrid("改变可见性时调用 Row.Visible", true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置一个值，该值指示用户是否可以调整行大小。
        /// </summary>
        [DefaultValue(true)]
        [Description("获取或设置一个值，该值指示用户是否可以调整行大小。")]
        public bool Resizable
        {
            get
            {
                return resizable;
            }
            set
            {
                // Plain assignment with no layout or repaint.
                if (resizable != value)
                {
                    resizable = value;
                }
            }
        }

        /// <summary>
        /// 获取或设置一个值，该值指示行的高度。
        /// </summary>
        [DefaultValue(32)]
        [Description("获取或设置一个值，该值指示行的高度。")]
        public int Height
        {
            get
            {
                // Hidden or collapsed rows take no vertical space, while the stored height stays
                // unchanged.
                if (!Visible || !IsExpanded)
                {
                    return 0;
                }

                return height;
            }

            set
            {
                int val = value;
                // Negative input is clamped, so -5 stores 0.
                if (val < 0)
                {
                    val = 0;
                }

                // The comparison uses the stored field, not the getter, so reassigning a hidden
                // row's stored height still returns early.
                if (height == val)
                {
                    return;
                }

                // 如果绑定报表为空，仅仅赋值，不做其他操作。
                if (ContextReport == null)
                {
                    height = val;
                    return;
                }

                // When the report disallows user row resizing the assignment is dropped entirely,
                // so the stored height stays unchanged for rows attached to such a report, whoever
                // sets it.
                if (!ContextReport.GetAllowUserResizeRows())
                {
                    return;
                }

                // 取得行含有任意单元格的索引
                int index = -1;
                // The row index comes from the first cell's RowIndex. A row with no cells, or
                // whose first cell reports a negative index, just stores the height without
                // relayout.
                if (this.Cells.Count > 0)
                {
                    index = this.Cells[0].RowIndex;
                }

                if (index < 0)
                {
                    height = val;
                    return;
                }

                // 在赋值前记录原数据，赋值后，才知道高度是否发生了变化。
                int oldHegith = height;

                // 赋值
                height = val;

                // 记录旧的更新标识
                bool oldUpdate = ContextReport.IsAutoSizing;
                ContextReport.IsAutoSizing = true;

                // 更新后续行的左上角坐标。
                ContextReport.LayoutRows(index);
                // Borders are rebuilt only when the row switches between zero and non-zero height,
                // e.g. 32 to 0 or 0 to 20. A change from 32 to 40 lays out rows again but leaves
                // borders alone.
                if (height == 0 || oldHegith == 0)
                {
                    // 刷新整个影响数据
                    ContextReport.UpdateAllBorders();
                }

                // 回复旧的更新标识
                ContextReport.IsAutoSizing = oldUpdate;
                // Repaint only when no outer auto-size pass was running before this setter.
                if (!ContextReport.IsAutoSizing)
                {
                    ContextReport.RefreshGrid("改变行“y”轴坐标时调用 m_grid.Invalidate", true);
                }
            }
        }

        /// <summary>
        /// 获取一个值，指示该行的Top位置(在报表中的位置)。
        /// </summary>
        [Browsable(false)]
        [Description("获取一个值，指示该行的Top位置(在报表中的位置)。")]
        public int Top
        {
            get
            {
                // Without a report, the band-relative offset is returned as-is.
                if (ContextReport == null)
                {
                    return BandOffset;
                }

                // 重新计算行Y轴坐标
                int top = this.BandOffset;
                // With fixed header rows, title and header rows are placed at the client bounds'
                // bottom plus their offset, ignoring vertical scrolling.
                if (ContextReport.ResolveFixedHeaderRows() && (this.Band == Band.Title || Band == Band.Header))
                {
                    // 长度为所有标题或页眉行之和。
                    Rectangle headerBand = ContextReport.GetClientBounds();
                    return headerBand.Bottom + top;
                }
                else if (ContextReport.ResolveFixedFooterRowsToBottom() && this.Band == Band.Footer)
                {
                    // Index of the first footer row: 10 rows with 2 footer rows gives 8. The row
                    // is measured from that row's BandOffset. A footer row at offset 100, with the
                    // first footer at 70, lands 30 pixels below the viewport top.
                    int index = ContextReport.RowCount - ContextReport.FooterRows.Count;
                    Rectangle footerBand = ContextReport.GetViewportBounds();
                    return footerBand.Top + (top - ContextReport.Rows[index].BandOffset);
                }
                else
                {
                    // Scrolling rows subtract VerticalOffset: client bottom 20, offset 100 and
                    // scroll 40 give Top 80.
                    return ContextReport.GetClientBounds().Bottom + top - ContextReport.VerticalOffset;
                }
            }
        }

        /// <summary>
        /// 获取用于填充行的单元格集合。
        /// </summary>
        [Description("获取用于填充行的单元格集合。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public CellCollection Cells
        {
            get
            {
                return CellItems;
            }
        }

        /// <summary>
        /// 获取一个值，指示该行的所在的带区。
        /// </summary>
        [Browsable(false)]
        [Description("获取一个值，指示该行的所在的带区。")]
        public Band Band
        {
            get
            {
                return BandKind;
            }
        }

        /// <summary>
        /// 获取一个值，该值指示当前行的单元格值是否已发生改变。
        /// </summary>
        [Description("获取一个值，该值指示当前行的单元格值是否已发生改变。")]
        [Browsable(false)]
        [DefaultValue(false)]
        public bool CellValueChanged
        {
            get;
            internal set;
        }

        /// <summary>
        /// 获取或设置一个值，该值指示该行所在的分组节点是否为展开状态。
        /// </summary>
        [DefaultValue(true)]
        [Description("获取或设置一个值，该值指示该行所在的分组节点是否为展开状态。")]
        [Browsable(false)]
        public bool IsExpanded
        {
            get
            {
                return ExpandedFlag;
            }
        }

        /// <summary>
        /// 分组名，报表设计器设计时，该值指示当前的页眉或页脚行所属的分组(仅在行带区为GroupHeader或GroupFooter有效)。
        /// </summary>
        [DefaultValue(null)]
        [Description("分组名，报表设计器设计时，该值指示当前的页眉或页脚行所属的分组(仅在行带区为GroupHeader或GroupFooter有效)。")]
        [Browsable(false)]
        public string GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取一个值，该值指示当前行所最终挂靠的分组节点。
        /// </summary>
        [Description("获取一个值，该值指示当前行所最终挂靠的分组节点。")]
        [Browsable(false)]
        public GroupNode GroupNode
        {
            get;
            internal set;
        }

        /// <summary>
        /// 在数据更新时，新增Detail行会设置此Guid标识。
        /// 该Guid标识，当前仅用于数据库更新。
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        public string GuidDataBaseUpdateFlag
        {
            get;
            internal set;
        }

        /// <summary>
        /// 当前行对应报表数据源的DataRow的索引，仅在导出gyr文件时用到。
        /// </summary>
        [Browsable(false)]
        [Description("当前行对应报表数据源的DataRow的索引，仅在导出gyr文件时用到。")]
        public int DataRowIndex
        {
            get
            {
                return SourceRowIndex;
            }
        }

        #endregion

        #region 方法
        /// <summary>
        /// 初始化 Row 类的新实例。
        /// </summary>
        [Description("初始化 Row 类的新实例。")]
        public Row()
        {

        }

        /// <summary>
        /// 根据给定的高度初始化 Row 类的新实例。参数：rowHeight：行高。
        /// </summary>
        /// <param name="rowHeight">表格行高。</param>
        [Description("根据给定的高度初始化 Row 类的新实例。参数：rowHeight：行高。")]
        public Row(int rowHeight)
        {
            // Assigned straight to the field, with no clamping and no relayout, since no report is
            // attached yet.
            height = rowHeight;
        }

        /// <summary>
        /// 释放资源。
        /// </summary>
        public void Dispose()
        {
            // Dispose pattern: managed cleanup runs, then finalization is suppressed for this
            // instance.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 释放资源。
        /// </summary>
        /// <param name="disposing">是否释放非托管资源。</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cells are disposed with the row, and the report link is cleared so the row no
                // longer calls into it.
                CellItems.Dispose();
                if (ContextReport != null)
                {
                    ContextReport = null;
                }
            }
        }

        /// <summary>
        /// 将行的信息转换为字符串，仅仅用于调试消息等。
        /// </summary>
        /// <returns>字符串。</returns>
        public override string ToString()
        {
            string s = "[";
            // Tag values are appended in order; values that Helpers.IsNullValue accepts are
            // written as "null,".
            foreach (object v in TagItems)
            {
                if (Helpers.IsNullValue(v))
                {
                    s += "null,";
                }
                else
                {
                    s = s + "," + v.ToString();
                }
            }

            // Top and Height are read through their properties, so a hidden row shows height 0 and
            // Top may call into the report.
            return "类型: " + this.Band.ToString() + "; 位置:(" +
                this.Top.ToString() + ", " + this.Height.ToString() + "); 统计值:" + s;
        }

        /// <summary>
        /// 复制当前实例的新对象。
        /// </summary>
        /// <returns>Row。</returns>
        [Description("复制当前实例的新对象。")]
        public virtual Row Copy()
        {
            // Layout fields, band, group name and cells are copied. Tag values, expansion, check
            // state, image index, group node, data row index and change flags start at their
            // defaults in the copy.
            Row row = new Row();
            // The copy refers to the same report as the source row.
            row.ContextReport = this.ContextReport;
            row.VisibleFlag = this.VisibleFlag;
            row.resizable = this.resizable;
            row.height = this.height;
            row.BandOffset = this.BandOffset;
            row.BandKind = this.BandKind;
            row.GroupName = this.GroupName;

            for (int i = 0; i < this.Cells.Count; i++)
            {
                // Each cell is copied and pointed at the new row. A cell whose Copy returns null
                // is skipped, so the copy may hold fewer cells.
                Cell newCell = this.Cells[i].Copy();
                if (newCell != null)
                {
                    newCell.OwningRow = row;
                    row.Cells.Add(newCell);
                }
            }

            return row;
        }

        /// <summary>
        /// 通过列名获取单元格。
        /// </summary>
        [Description("通过列名获取单元格。")]
        public Cell this[string columnName]
        {
            get
            {
                if (ContextReport == null)
                {
                    return null;
                }

                // The report resolves the column name; an unknown name gives null rather than an
                // exception.
                int index = ContextReport.GetColumnIndex(columnName);
                if (index == -1)
                {
                    return null;
                }

                Cell c = Cells[index];
                // A cell covered by a merge redirects to the merge's starting cell, which may lie
                // in another row.
                if (c.IsMerge)
                {
                    return ContextReport.Rows[c.MergeStartRowIndex].Cells[c.MergeStartColumnIndex];
                }
                else
                {
                    return c;
                }
            }
        }

        /// <summary>
        /// 设置行的单元格的值。参数：values：一个或多个表示行中单元格值的对象。返回结果：true：成功，false：反之。
        /// </summary>
        [Description("设置行的单元格的值。参数：values：一个或多个表示行中单元格值的对象。返回结果：true：成功，false：反之。")]
        public bool SetValues(params object[] values)
        {
            // Null input throws, and so does a count mismatch: 3 values for a 4-cell row throws
            // before any cell is touched.
            if (values == null)
            {
                throw new Exception("values 未初始化！");
            }

            if (values.Length != Cells.Count)
            {
                throw new Exception("值数目与行的单元格数目不一致！");
            }

            return TrySetCellValues(values);
        }

        /// <summary>
        /// Assigns values by position and keeps going after a failed cell. Every cell is attempted,
        /// and the result is false if any TrySetValue failed. values must be at least as long as
        /// Cells.
        /// </summary>
        internal bool TrySetCellValues(params object[] values)
        {
            bool b = true;
            for (int i = 0; i < Cells.Count; i++)
            {
                if (!Cells[i].TrySetValue(values[i]))
                    b = false;
            }

            return b;
        }

        /// <summary>
        /// Reports whether value equals the default for key, using object.Equals, so the type must
        /// match too. A boxed long 32 for Height is not a default, and unknown keys give false.
        /// </summary>
        internal bool IsDefaultValue(string key, object value)
        {
            if (key == Keyword.Visible && object.Equals(value, true))
            {
                return true;
            }

            if (key == Keyword.Resizable && object.Equals(value, true))
            {
                return true;
            }

            if (key == Keyword.Height && object.Equals(value, 32))
            {
                return true;
            }

            // Hyperlink and BarCodeKind count both null and an empty string as their default.
            if (key == Keyword.Hyperlink)
            {
                if (object.Equals(value, null) || object.Equals(value, string.Empty))
                {
                    return true;
                }
            }

            if (key == Keyword.GroupCheckState && object.Equals(value, CheckState.Unchecked))
            {
                return true;
            }

            if (key == Keyword.ImageIndex && object.Equals(value, -1))
            {
                return true;
            }

            if (key == Keyword.DataBinding && object.Equals(value, -1))
            {
                return true;
            }

            if (key == Keyword.BarCodeKind)
            {
                if (object.Equals(value, null) || object.Equals(value, string.Empty))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region 对象属性扩展
        /// <summary>
        /// 获取或设置一个值，用以指示分组时，该行复选框(CheckBox)是否处于选中状态。
        /// </summary>
        [DefaultValue(0)]
        [Browsable(false)]
        [Description("获取或设置一个值，用以指示分组时，该行复选框(CheckBox)是否处于选中状态。")]
        public CheckState CheckState
        {
            get
            {
                return groupCheckState;
            }
            set
            {
                if (groupCheckState != value)
                {
                    this.groupCheckState = value;

                    // Propagation and repaint happen only when the report has grouping; otherwise
                    // only the field changes.
                    if (ContextReport != null && ContextReport.GroupInfos.Count > 0)
                    {
                        // Checked goes to RowCheckedChanged; Unchecked and Indeterminate both go
                        // to RowUnCheckedChanged.
                        if (groupCheckState == CheckState.Checked)
                        {
                            RowCheckedChanged(this);
                        }
                        else
                        {
                            RowUnCheckedChanged(this);
                        }

                        // The repaint is requested after propagation has updated the other rows.
                        ContextReport.RefreshGrid("刷新行的复选框状态调用 ReportBase.RefreshGridSafe", false);
                    }
                }
            }
        }

        /// <summary>
        /// 获取或设置一个值，用以指示分组时，该行所显示图像的索引值。
        /// </summary>
        [DefaultValue(-1)]
        [Browsable(false)]
        [Description("获取或设置一个值，用以指示分组时，该行所显示图像的索引值。")]
        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }
            set
            {
                if (imageIndex != value)
                {
                    imageIndex = value;

                    // Only a repaint follows, and only when grouping is active.
                    if (ContextReport != null && ContextReport.GroupInfos.Count > 0)
                    {
                        ContextReport.RefreshGrid("刷新行的图像列调用 ReportBase.RefreshGridSafe", false);
                    }
                }
            }
        }

        /// <summary>
        /// Spreads a check. A group header checks its node and all that node's detail rows; a
        /// detail row recomputes the state of each node from its own up to the root.
        /// </summary>
        private void RowCheckedChanged(Row row)
        {
            if (row.Band == Band.GroupHeader)
            {
                row.GroupNode.CheckState = System.Windows.Forms.CheckState.Checked;
                foreach (Row r in row.GroupNode.DetailRows)
                {
                    // Detail rows are set through the property, so each one re-enters the setter
                    // and runs the detail branch below, recomputing the ancestor chain once per
                    // row.
                    r.CheckState = System.Windows.Forms.CheckState.Checked;
                }
            }

            if (row.Band == Band.Detail)
            {
                // Walks from the row's node up through ParentNode. Each node becomes Checked only
                // if every one of its DetailRows is Checked, else Indeterminate: 2 of 3 checked
                // gives Indeterminate.
                for (GroupNode gNode = row.GroupNode; gNode != null; gNode = gNode.ParentNode)
                {
                    bool isAllChecked = true;
                    foreach (Row r in gNode.DetailRows)
                    {
                        if (r.CheckState != System.Windows.Forms.CheckState.Checked)
                        {
                            isAllChecked = false;
                            break;
                        }
                    }

                    if (isAllChecked)
                    {
                        gNode.CheckState = System.Windows.Forms.CheckState.Checked;
                        foreach (Row r in gNode.GroupHeaderRows)
                        {
                            // Header rows are updated through the field, so the setter and its
                            // propagation are not re-entered.
                            r.groupCheckState = System.Windows.Forms.CheckState.Checked;
                        }
                    }
                    else
                    {
                        gNode.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                        foreach (Row r in gNode.GroupHeaderRows)
                        {
                            r.groupCheckState = System.Windows.Forms.CheckState.Indeterminate;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Spreads an uncheck the same way RowCheckedChanged spreads a check, but with its own rule
        /// for each node.
        /// </summary>
        private void RowUnCheckedChanged(Row row)
        {
            if (row.Band == Band.GroupHeader)
            {
                row.GroupNode.CheckState = System.Windows.Forms.CheckState.Unchecked;
                foreach (Row r in row.GroupNode.DetailRows)
                {
                    r.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }

            // Unlike the check path, this ancestor walk runs for every band, including a group
            // header whose detail rows were just cleared.
            bool isAllUnchecked = true;
            for (GroupNode gNode = row.GroupNode; gNode != null; gNode = gNode.ParentNode)
            {
                isAllUnchecked = true;
                // A node becomes Unchecked when none of its DetailRows is Checked; Indeterminate
                // rows do not block this. Three rows with one Checked give Indeterminate; none
                // checked gives Unchecked.
                foreach (Row r in gNode.DetailRows)
                {
                    if (r.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        isAllUnchecked = false;
                        break;
                    }
                }

                if (isAllUnchecked)
                {
                    gNode.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    foreach (Row r in gNode.GroupHeaderRows)
                    {
                        r.groupCheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
                else
                {
                    gNode.CheckState = System.Windows.Forms.CheckState.Indeterminate;
                    foreach (Row r in gNode.GroupHeaderRows)
                    {
                        r.groupCheckState = System.Windows.Forms.CheckState.Indeterminate;
                    }
                }
            }
        }

        #endregion
    }
}
