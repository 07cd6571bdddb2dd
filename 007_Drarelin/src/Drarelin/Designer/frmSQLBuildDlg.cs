/*
 * Provides a dialog in which a user picks a data source, browses its tables and columns in a tree,
 * and builds a SELECT statement by placing fields as rows in a report grid. The data-source button
 * stores a provider name and connection string and fills the tree from the connection's schema.
 * Dragging or double-clicking tree nodes adds grid rows. Each grid row carries a table, a field,
 * an optional alias, an include flag, a sort choice, a filter expression and a grouping value.
 * Adding, editing or deleting a row, or toggling grouping, rebuilds the whole statement from the
 * grid through GetSql into the public SqlText box. The check button then runs that text against
 * the configured connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using Drarelin.Library;
using Drarelin.Editer;

namespace Drarelin.Designer
{
    /// <summary>
    /// SQL生成器窗口对话框。
    /// </summary>
    public class frmSQLBuildDlg : Form
    {
        private System.Windows.Forms.Button buttonCancel;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Grid whose detail rows each describe one field of the query; it is the only input GetSql
        /// reads when building the statement.
        /// </summary>
        private Report report;
        /// <summary>
        /// Replaced when the data-source dialog returns OK with both values filled; LoadSchemaTree
        /// and the check button open a DatabaseManager with this and connectionString.
        /// </summary>
        private string providerName;
        private string connectionString;
        /// <summary>
        /// Holds the generated statement; CreateSQL overwrites its text after each grid change, so
        /// typed edits last only until the next change.
        /// </summary>
        public SQLRichTextBox SqlText;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Backing store for ContextReport; this form only passes it on to the data-source dialog.
        /// </summary>
        private ReportBase contextReport;

        /// <summary>
        /// Releases the designer component container only when called with disposing true, then
        /// lets the base form release its controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the tree on the left, the grid above the SQL box on the right and the buttons
        /// at the bottom. The detail row sets the cell kinds: Result is free text, Condition a
        /// check box, IsShow and Check pick from the ConditionList and ShowResltList sources,
        /// Filters opens a dialog and Delete is a button cell. OK and Cancel close the form through
        /// their DialogResult values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            Row detailRow = new Row();
            Row headerRow = new Row();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.report = new Report();
            this.SqlText = new SQLRichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.report)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(1226, 6);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 29);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1385, 27);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::Drarelin.Properties.Resources.BitmapResource19();
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(104, 24);
            this.toolStripButton3.Text = "数据源配置";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::Drarelin.Properties.Resources.BitmapResource03();
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(89, 24);
            this.toolStripButton1.Text = "多表关联";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::Drarelin.Properties.Resources.BitmapResource37();
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(118, 24);
            this.toolStripButton2.Text = "检查查询语句";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 27);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1385, 674);
            this.splitContainer1.SplitterDistance = 310;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 3;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(310, 674);
            this.treeView1.TabIndex = 0;
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.report);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.SqlText);
            this.splitContainer2.Size = new System.Drawing.Size(1070, 674);
            this.splitContainer2.SplitterDistance = 355;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 0;
            // 
            // report
            // 
            this.report.AllowDrop = true;
            this.report.AllowOrder = false;
            this.report.BackColor = System.Drawing.Color.White;
            this.report.Columns.AddRange(new Column[] {
            new Column { ColumnName = "ColumnName" },
            new Column { ColumnName = "Result" },
            new Column { ColumnName = "Cross", Width = 160 },
            new Column { ColumnName = "Condition", Width = 80 },
            new Column { ColumnName = "IsShow", Width = 120 },
            new Column { ColumnName = "Filters", Width = 160 },
            new Column { ColumnName = "Check", Width = 120 },
            new Column { ColumnName = "Order", Width = 80 },
            new Column { ColumnName = "Delete", Width = 70 }
            });
            detailRow.Cells.AddRange(new Cell[] {
                new Cell(),
                new Cell { ReadOnly = false },
                new Cell(),
                new Cell { CellDrawMode = CellDrawMode.CheckBox, ReadOnly = false },
                new Cell { Alignment = StringAlignment.Center, DataSourceName = "ConditionList", EditType = typeof(ReportComboBoxOnlyReadEditer), ReadOnly = false },
                new Cell { EditType = typeof(ReportCustomDlgOnlyReadEditer), ReadOnly = false },
                new Cell { DataSourceName = "ShowResltList", EditType = typeof(ReportComboBoxOnlyReadEditer), ReadOnly = false },
                new Cell { Alignment = StringAlignment.Center },
                new Cell { Alignment = StringAlignment.Center, CellDrawMode = CellDrawMode.Button, Value = "删除"}});
            this.report.DetailRows.AddRange(new Row[] { detailRow });
            this.report.Dock = System.Windows.Forms.DockStyle.Fill;
            this.report.Font = new System.Drawing.Font("Tahoma", 9F);
            this.report.ForeColor = System.Drawing.SystemColors.ControlText;
            headerRow.Cells.AddRange(new Cell[] {
            new Cell { Alignment = StringAlignment.Center, Value = "检查" },
            new Cell { Alignment = StringAlignment.Center, Value = "结果" },
            new Cell { Alignment = StringAlignment.Center, Value = "字段" },
            new Cell { Alignment = StringAlignment.Center, Value = "连接类型" },
            new Cell { Alignment = StringAlignment.Center, Value = "排序" },
            new Cell { Alignment = StringAlignment.Center, Value = "过滤条件" },
            new Cell { Alignment = StringAlignment.Center, Value = "显示" },
            new Cell { Alignment = StringAlignment.Center, Value = "顺序" },
            new Cell { Alignment = StringAlignment.Center }});
            this.report.HeaderRows.AddRange(new Row[] { headerRow });
            this.report.IsExpandBackground = false;
            this.report.Location = new System.Drawing.Point(0, 0);
            this.report.Margin = new System.Windows.Forms.Padding(4);
            this.report.Name = "report";
            this.report.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.report.ReadOnly = false;
            this.report.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.report.Size = new System.Drawing.Size(1070, 355);
            this.report.TabIndex = 0;
            this.report.Text = "report";
            this.report.CellClick += new System.EventHandler<CellEventArgs>(this.report_CellClick);
            this.report.CellBeginEdit += new System.EventHandler<CellBeginEditEventArgs>(this.report_CellBeginEdit);
            this.report.CellEndEdit += new System.EventHandler<CellEventArgs>(this.report_CellEndEdit);
            this.report.OpenCustomDlgEdier += new System.EventHandler<CustomDlgEditerEventArgs>(this.report_OpenCustomDlgEdier);
            this.report.DragDrop += new System.Windows.Forms.DragEventHandler(this.report_DragDrop);
            this.report.DragEnter += new System.Windows.Forms.DragEventHandler(this.report_DragEnter);
            // 
            // SqlText
            // 
            this.SqlText.DetectUrls = false;
            this.SqlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SqlText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SqlText.Location = new System.Drawing.Point(0, 0);
            this.SqlText.Margin = new System.Windows.Forms.Padding(4);
            this.SqlText.Name = "SQLRtf";
            this.SqlText.Size = new System.Drawing.Size(1070, 314);
            this.SqlText.TabIndex = 8;
            this.SqlText.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 701);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1385, 41);
            this.panel1.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(1083, 6);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 29);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 11);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(549, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "提示：SQL查询生成器支持拖拽，请用鼠标将表中的字段拖拽到下面报表中生成查询语句。";
            // 
            // frmSQLBuildDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1385, 742);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimizeBox = false;
            this.Name = "frmSQLBuildDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQL生成器";
            this.Load += new System.EventHandler(this.frmSQLBuildDlg_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.report)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region 属性

        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ReportBase ContextReport { 
            // Only read by toolStripButton3_Click, which hands it to frmDataSourceConfig.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return contextReport; } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { contextReport = value; } 
        }

        /// <summary>
        /// 获取或设置数据提供程序名称。
        /// </summary>
        public string ProviderName { 
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return providerName; } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { providerName = value; } 
        }

        /// <summary>
        /// 获取或设置数据库连接字符串。
        /// </summary>
        public string ConnectionString { 
            // Used together with ProviderName in every DatabaseManager this form creates.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return connectionString; } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { connectionString = value; } 
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmSQLBuildDlg()
        {
            // Only builds the controls; the Check column is hidden and the combo sources are
            // registered later, in the Load handler.
            this.InitializeComponent();
        }

        /// <summary>
        /// 创建默认的单元格数据源。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateDefaultDataSource()
        {
            // Sort choices for the IsShow column: 无 leaves the row out of ORDER BY, 降序 adds DESC
            // and 升序 sorts with no suffix (see GetSql).
            DataTable resultDt = new DataTable();
            resultDt.Columns.Add("Text", typeof(string));
            resultDt.Rows.Add("无");
            resultDt.Rows.Add("升序");
            resultDt.Rows.Add("降序");

            DataTable GeneratorDt;
            // Choices for the Check column in grouping mode: 是 puts the field in GROUP BY, and any
            // other entry becomes a function name wrapped around the field in SELECT.
            GeneratorDt = new DataTable();
            GeneratorDt.Columns.Add("Text", typeof(string));
            GeneratorDt.Rows.Add("是");
            GeneratorDt.Rows.Add("SUM");
            GeneratorDt.Rows.Add("AVG");
            GeneratorDt.Rows.Add("MAX");
            GeneratorDt.Rows.Add("MIN");
            GeneratorDt.Rows.Add("COUNT");

            // 添加指定结果集生成器到列  
            this.report.CellDataSource.Add(new CellDataSource("ConditionList", resultDt, null, "Text", "Text"));

            // 添加指定结果集生成器到列  
            this.report.CellDataSource.Add(new CellDataSource("ShowResltList", GeneratorDt, null, "Text", "Text"));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmSQLBuildDlg_Load(object sender, EventArgs e)
        {
            // The Check column only matters while grouping is on, so it starts hidden;
            // toolStripButton1_Click shows it again.
            Column column = this.report.Columns[this.report.GetColumnIndex("Check")];
            column.Visible = false;

            // 生成默认数据源
            this.CreateDefaultDataSource();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Level 0 is the root node, level 1 a table and level 2 a column, as built by
            // LoadSchemaTree; only tables and columns can be dragged.
            TreeNode node = e.Item as TreeNode;
            if (node == null)
                return;

            if (node.Level == 1 || node.Level == 2)
            {
                // Selecting the node matters because report_DragEnter tests the tree's selected
                // node rather than the dragged one.
                this.treeView1.SelectedNode = node;
                // The TreeNode itself is the drag payload, which report_DragEnter and
                // report_DragDrop read back with GetData(typeof(TreeNode)).
                this.DoDragDrop(e.Item, DragDropEffects.Copy);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only column nodes carry a schema DataRow in Tag; the level test reads SelectedNode
            // while the row is taken from e.Node.
            if (this.treeView1.SelectedNode.Level == 2 && e.Node.Tag != null)
            {
                DataRow dr = e.Node.Tag as DataRow;
                if (dr != null)
                    this.AddNewRow(dr);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void report_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is allowed only when the tree's current selection is a table or a column;
            // otherwise Effect is left as it was.
            TreeNode node = (TreeNode) e.Data.GetData(typeof(TreeNode));
            if (node == null)
                return;

            if (this.treeView1.SelectedNode.Level == 1 || this.treeView1.SelectedNode.Level == 2)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void report_DragDrop(object sender, DragEventArgs e)
        {
            // 获取拖拽控件传递过来的node
            TreeNode node = (TreeNode) e.Data.GetData(typeof(TreeNode));
            if (node == null) // 如果node为空则退出
                return;

            // 根据node的Level添加行
            if (node.Level == 1)
                this.AddNewRow(node.Text);
            else if (node.Level == 2)
            {
                // A column node adds one field row from its schema row; a table node, handled
                // above, adds a row whose field is the literal 表达式 and whose table is the node
                // text.
                DataRow dr = node.Tag as DataRow;
                if (dr != null)
                    this.AddNewRow(dr);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void report_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            // Applies only to the sort combo of detail rows: the list opens as soon as editing
            // starts and shows up to four items, enough for its three choices.
            if (e.Cell.OwningRow.Band == Band.Detail && e.Cell.OwningColumn.ColumnName == "IsShow")
            {
                ReportComboBoxOnlyReadEditer edier = e.Editer as ReportComboBoxOnlyReadEditer;
                if (edier == null)
                    return;

                edier.IsAutoOpenListBox = true;
                edier.MaxDropDownItems = 4;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void report_CellEndEdit(object sender, CellEventArgs e)
        {
            // When a row's grouping value changes and the row has no alias yet, a generated name
            // such as 列_1 is written into Result, so the SELECT item gets an AS clause.
            if (e.Cell.OwningRow.Band == Band.Detail && e.Cell.OwningColumn.ColumnName == "Check")
            {
                bool isResult = false;
                Cell cell = report[e.Cell.RowIndex, "Result"];
                if (cell.IsNullValue || string.IsNullOrEmpty(cell.Value.ToString()))
                    isResult = true;

                if (isResult && cell.Value.ToString() != "是")
                    cell.Value = this.CreateNewResultValue();
            }

            // Runs after every finished edit in any column, so the SQL box follows the grid.
            this.CreateSQL();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void report_CellClick(object sender, CellEventArgs e)
        {
            if (e.Cell.OwningRow.Band == Band.Detail && e.Cell.OwningColumn.ColumnName == "Delete")
            {
                // Clicking the Delete button cell removes that row and rebuilds the statement
                // without it.
                this.report.DeleteRow(e.Cell.RowIndex);
                this.CreateSQL();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void report_OpenCustomDlgEdier(object sender, CustomDlgEditerEventArgs e)
        {
            if (e.Cell.OwningRow.Band == Band.Detail && e.Cell.OwningColumn.ColumnName == "Filters")
            {
                using (frmSQLFilterCondition dlg = new frmSQLFilterCondition())
                {
                    // The filter dialog gets the field as Table.Column and the stored data type
                    // from the Order cell; an existing expression is passed in so it can be
                    // edited.
                    dlg.Field = this.report[e.Cell.RowIndex, "Cross"].Value.ToString() + "." + this.report[e.Cell.RowIndex, "ColumnName"].Value.ToString();
                    dlg.DataType = this.report[e.Cell.RowIndex, "Order"].Value.ToString();

                    if (!string.IsNullOrEmpty(this.report[e.Cell.RowIndex, "Filters"].Value.ToString()))
                        dlg.Expression = this.report[e.Cell.RowIndex, "Filters"].Value.ToString();

                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // Only OK stores the new expression; GetSql later writes it as
                        // (Table.Column expression) in WHERE.
                        this.report[e.Cell.RowIndex, "Filters"].Value = dlg.Expression;
                        this.CreateSQL();
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Toggles grouping mode: the button's checked state is what GetSql reads to choose
            // aggregates and GROUP BY, and the Check column is visible only while it is on.
            this.toolStripButton1.Checked = !this.toolStripButton1.Checked;
            Column column = this.report.Columns[this.report.GetColumnIndex("Check")];
            column.Visible = this.toolStripButton1.Checked;
            column.Width = 120;
            this.CreateSQL();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.SqlText.Focus();

            // An empty box, as GetSql gives for a grid holding only its header row, is rejected
            // before any connection is made.
            if (string.IsNullOrEmpty(this.SqlText.Text))
            {
                MessageBox.Show("请确定查询语句是否存在或是否执行过，点击确定按钮后在进行检测！", "请检测参数", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                using (DatabaseManager manager = new DatabaseManager(this.ProviderName, this.ConnectionString))
                {
                    DbParameter[] parameters = null;
                    // Asks the connection for the schema of the statement's result with no
                    // parameters. Any provider error, such as an unknown column, lands in the
                    // catch and its message is shown; success is reported only when no exception
                    // is thrown.
                    manager.GetFillSchemaDataTable(this.SqlText.Text, 30, parameters);
                    MessageBox.Show("查询结果检测成功！", "请检测参数", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            using (frmDataSourceConfig dlg = new frmDataSourceConfig())
            {
                dlg.ContextReport = ContextReport;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Both values are required; if either is empty the old settings and tree stay
                    // as they were.
                    if (string.IsNullOrEmpty(dlg.ProviderNameDefault) || string.IsNullOrEmpty(dlg.ConnectionStringDefault))
                    {
                        MessageBox.Show("请配置连接参数!", "请检测参数", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    this.ProviderName = dlg.ProviderNameDefault;
                    this.ConnectionString = dlg.ConnectionStringDefault;
                    // Rebuilds the tree from the newly chosen connection.
                    this.LoadSchemaTree();
                }
            }
        }

        /// <summary>
        /// 读取数据库的表和字段并填充树。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSchemaTree()
        {
            TreeNodeCollection nodes = this.treeView1.Nodes;
            // The tree is cleared first, so a load that fails leaves it empty.
            nodes.Clear();
            TreeNode rootNode = new TreeNode("数据表");

            try
            {
                using (DatabaseManager manager = new DatabaseManager(this.ProviderName, this.ConnectionString))
                {
                    // GetSchema needs an open connection, so it is opened explicitly.
                    manager.Open();

                    using (DataTable resultDataTable = manager.Connection.GetSchema("Tables"))
                    {
                        DataView view = resultDataTable.DefaultView;
                        // Sorting the view by TABLE_NAME and copying it with ToTable gives tables
                        // in name order without reordering the schema table itself.
                        view.Sort = "TABLE_NAME";
                        DataTable dataTable = view.ToTable();

                        this.treeView1.BeginUpdate();
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            string tableName = dr["TABLE_NAME"].ToString();
                            TreeNode node = new TreeNode(tableName);
                            rootNode.Nodes.Add(node);

                            // The restriction array limits the column query to one table: for
                            // providers using the usual catalog, schema, table, column order, the
                            // third entry is the table name and the nulls leave the rest
                            // unrestricted. One schema query runs per table.
                            using (DataTable tableDt = manager.Connection.GetSchema("Columns", new string[] { null, null, tableName, null }))
                            {
                                foreach (DataRow drn in tableDt.Rows)
                                {
                                    TreeNode childNode = new TreeNode(drn["COLUMN_NAME"].ToString());
                                    // The whole schema row is kept in Tag; AddNewRow later reads
                                    // COLUMN_NAME, TABLE_NAME and DATA_TYPE from it.
                                    childNode.Tag = drn;
                                    node.Nodes.Add(childNode);
                                }
                            }
                        }

                        // The root is added only when at least one table was found, and its label
                        // gains the count, e.g. 数据表(12) for twelve tables.
                        if (rootNode.Nodes.Count > 0)
                        {
                            rootNode.Text = string.Format("{0}({1})", rootNode.Text, rootNode.Nodes.Count);
                            nodes.Add(rootNode);
                        }

                        rootNode.Expand();
                        this.treeView1.EndUpdate();
                        dataTable.Dispose();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddNewRow(DataRow dr)
        {
            // Builds a field row from a Columns schema row. Condition 1 includes it in SELECT,
            // IsShow 无 keeps it out of ORDER BY, and Check 是 makes it a plain GROUP BY field in
            // grouping mode. Order holds the provider's data type for the filter dialog.
            string fields = dr["COLUMN_NAME"].ToString();
            string tables = dr["TABLE_NAME"].ToString();
            string nativeType = dr["DATA_TYPE"].ToString();

            int row = this.report.AddRow(Band.Detail);
            this.report[row, "ColumnName"].Value = fields;
            this.report[row, "Result"].Value = string.Empty;
            this.report[row, "Cross"].Value = tables;
            this.report[row, "Condition"].Value = 1;
            this.report[row, "IsShow"].Value = "无";
            this.report[row, "Filters"].Value = string.Empty;
            this.report[row, "Check"].Value = "是";
            this.report[row, "Delete"].Value = "删除";
            this.report[row, "Order"].Value = nativeType;

            this.CreateSQL();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddNewRow(string fields)
        {
            // Row for a whole table: the field is the literal 表达式 and Cross holds the table name,
            // so GetSql writes Table.表达式 and lists the table in FROM.
            int row = this.report.AddRow(Band.Detail);
            this.report[row, "ColumnName"].Value = "表达式";
            this.report[row, "Result"].Value = string.Empty;
            this.report[row, "Cross"].Value = fields;
            this.report[row, "Condition"].Value = 1;
            this.report[row, "IsShow"].Value = "无";
            this.report[row, "Filters"].Value = string.Empty;
            this.report[row, "Check"].Value = "是";
            this.report[row, "Delete"].Value = "删除";
            this.report[row, "Order"].Value = string.Empty;

            this.CreateSQL();
        }

        /// <summary>
        /// 生成SQL。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateSQL()
        {
            // Replaces the whole text box content, so typed changes are lost.
            this.SqlText.Text = this.GetSql();
        }

        /// <summary>
        /// 获取SQL。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetSql()
        {
            // A grid with one row holds only its header, so no statement is built.
            if (this.report.RowCount == 1)
                return string.Empty;

            int index1 = 0;
            StringBuilder builder = new StringBuilder();
            builder.Append(@"SELECT ");

            string sel = string.Empty;
            int c;
            string ss;
            bool isFlag = false;

            for (c = 0; c < this.report.Rows.Count; c++)
            {
                // A row enters SELECT only while its Condition cell text parses to 1; AddNewRow
                // sets 1.
                if (this.report.Rows[c].Band == Band.Detail && int.Parse(this.report[c, "Condition"].Value.ToString()) == 1)
                {
                    // With grouping off, every included row is written as Table.Column. With
                    // grouping on, only rows whose Check is "是" stay plain. Any other Check value
                    // is written as a call around the field, e.g. Check "SUM" on Orders.Qty gives
                    // "SUM(Orders.Qty)".
                    if (!toolStripButton1.Checked || (toolStripButton1.Checked && this.report[c, "Check"].Value.ToString() == "是"))
                    {
                        if (index1 == 0)
                            sel = Environment.NewLine + "    " + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString();
                        else
                            sel = sel + "," + Environment.NewLine + "    " + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString();
                    }
                    else
                    {
                        if (index1 == 0)
                            sel = Environment.NewLine + "    " + this.report[c, "Check"].Value.ToString() + "(" + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString() + ")";
                        else
                            sel = sel + "," + Environment.NewLine + "    " + this.report[c, "Check"].Value.ToString() + "(" + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString() + ")";
                    }

                    // A non-empty Result becomes the alias, e.g. Result Total on Orders.Qty gives
                    // Orders.Qty AS Total; no quoting is added.
                    if (this.report[c, "Result"].IsNullValue == false && string.IsNullOrEmpty(this.report[c, "Result"].Value.ToString()) == false)
                        sel = sel + @" AS " + this.report[c, "Result"].Value.ToString() + @"";

                    index1++;
                }
            }

            builder.Append(sel);

            string ss1 = string.Empty;
            index1 = 0;
            builder.Append(Environment.NewLine);
            builder.Append(@"FROM ");
            builder.Append(Environment.NewLine);
            builder.Append(@"    ");

            // FROM lists each detail row's table once, in first-seen order and joined by bare
            // commas, whether or not the row is in SELECT. For example, tables Orders, Customers,
            // Orders give Orders,Customers. The duplicate test splits the list built so far on
            // commas, and no join condition is written here.
            for (c = 0; c < this.report.Rows.Count; c++)
            {
                if (this.report.Rows[c].Band == Band.Detail)
                {
                    isFlag = false;
                    foreach (string item in ss1.Split(','))
                    {
                        if (item == this.report[c, "Cross"].Value.ToString())
                            isFlag = true;
                    }

                    if (isFlag == false)
                    {
                        if (index1 == 0)
                            ss1 = this.report[c, "Cross"].Value.ToString();
                        else
                            ss1 = ss1 + @"," + this.report[c, "Cross"].Value.ToString();

                        index1++;
                    }
                }
            }

            builder.Append(ss1);
            ss = string.Empty;
            index1 = 0;

            for (c = 0; c < this.report.Rows.Count; c++)
            {
                // Each non-empty filter becomes (Table.Column expression), joined by AND; e.g.
                // Filters > 5 on Orders.Qty gives (Orders.Qty > 5). The WHERE keyword below is
                // written only when at least one filter exists.
                if (this.report.Rows[c].Band == Band.Detail && !string.IsNullOrEmpty(this.report[c, "Filters"].Value.ToString()))
                {
                    if (index1 == 0)
                    {
                        ss = "(" + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString() + " " + this.report[c, "Filters"].Value.ToString() + ")";
                    }
                    else
                    {
                        ss = ss + @" AND" + Environment.NewLine + @"    ";
                        ss = ss + "(" + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString() + " " + this.report[c, "Filters"].Value.ToString() + ")";
                    }

                    index1++;
                }
            }

            if (index1 > 0)
            {
                builder.Append(Environment.NewLine);
                builder.Append(@"WHERE ");
                builder.Append(Environment.NewLine);
                builder.Append(@"    ");
            }

            builder.Append(ss);

            // GROUP BY appears only in grouping mode and lists every detail row whose Check is 是,
            // including rows whose Condition leaves them out of SELECT.
            if (toolStripButton1.Checked)
            {
                ss = string.Empty;
                index1 = 0;
                for (c = 0; c < this.report.Rows.Count; c++)
                {
                    if (this.report.Rows[c].Band == Band.Detail && this.report[c, "Check"].Value.ToString() == "是")
                    {
                        if (index1 == 0)
                        {
                            ss = Environment.NewLine + "    " + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString();
                        }
                        else
                        {
                            ss = ss + @"," + Environment.NewLine + "    " + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString();
                        }

                        index1++;
                    }
                }

                if (index1 > 0)
                {
                    builder.Append(Environment.NewLine);
                    builder.Append(@"GROUP BY ");
                    builder.Append(ss);
                }
            }

            string ss3 = string.Empty;
            index1 = 0;
            for (c = 0; c < this.report.Rows.Count; c++)
            {
                // Rows set to 升序 or 降序 go into ORDER BY in grid order; 降序 adds DESC, while 升序
                // relies on the database's default ascending order.
                if (this.report.Rows[c].Band == Band.Detail && this.report[c, "IsShow"].Value.ToString() != "无")
                {
                    if (index1 == 0)
                    {
                        ss3 = Environment.NewLine + "    " + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString();
                    }
                    else
                    {
                        ss3 = ss3 + @"," + Environment.NewLine + "    " + this.report[c, "Cross"].Value.ToString() + "." + this.report[c, "ColumnName"].Value.ToString();
                    }

                    if (this.report[c, "IsShow"].Value.ToString() == "降序")
                        ss3 += " DESC";

                    index1++;
                }
            }

            if (index1 > 0)
            {
                builder.Append(Environment.NewLine);
                builder.Append(@"ORDER BY ");
                builder.Append(ss3);
            }

            return builder.ToString();
        }
        
        /// <summary>
        /// 默认生成结果列。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string CreateNewResultValue()
        {
            // Tries 列_1, 列_2 and so on up to 列_(RowCount-1), returning the first name not already
            // used as any row's Result; counting starts at 1 to skip the header row. Example:
            // header plus three rows with Results 列_1, empty and 列_2 gives 列_3. If every name is
            // taken, 列_ plus RowCount is returned.
            for (int c = 1; c < this.report.RowCount; c++)
            {
                string vn = "列_" + c.ToString();
                bool flag = false;

                for (int c1 = 1; c1 < this.report.RowCount; c1++)
                {
                    // vn.Equals(object) is true only when the cell value is a string with the same
                    // text.
                    if (vn.Equals(this.report[c1, "Result"].Value))
                        flag = true;
                }

                if (flag == false)
                    return vn;
            }

            return "列_" + this.report.RowCount.ToString();
        }
    }
}
