/*
 * A modal dialog that edits a report's SQL text and its retrieve arguments. OnLoad copies
 * ContextReport.SelectSQL into SqlTextBox and puts each stored argument into a row of the
 * reportArgs grid. The Ok button runs SaveRetrieveArgument, which checks the grid and writes it
 * back to ContextReport.RetrieveArguments. The Build button takes its text from frmSQLBuildDlg,
 * and the field-structure button reads the schema the SQL returns and rebuilds ContextReport with
 * one column per result field. Every handler reads ContextReport, so it must be set before the
 * form loads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using Drarelin;
using Drarelin.Library;
using Drarelin.Editer;

namespace Drarelin.Designer
{
    public class frmSQLEditor : Form
    {
        #region 属性
        /// <summary>
        /// Backing store for ContextReport; the same instance is passed to frmSQLBuildDlg and
        /// rebuilt in place by OnClickSelectColumn.
        /// </summary>
        private ReportBase m_ContextReport;
        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Description("获取或设置相关联的 ReportBase 组件。")]
        public ReportBase ContextReport
        {
            get { return m_ContextReport; }
            set { m_ContextReport = value; }
        }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造
        /// </summary>
        public frmSQLEditor()
        {
            // This constructor leaves ContextReport null, and OnLoad dereferences it, so callers
            // must assign it before showing the form.
            InitializeComponent();
        }
        /// <summary>
        /// 构造
        /// </summary>
        public frmSQLEditor(ReportBase rpt)
            : this()
        {
            ContextReport = rpt;
        }
        #endregion

        //窗体事件
        private void OnLoad(object a, EventArgs b)
        {
            //加载
            LoadColumnCombo();

            //SQL语句
            SqlTextBox.Text = ContextReport.SelectSQL;
            // Each stored argument becomes one Detail row. Names are stored with a leading @,
            // which is dropped here because the grid's fixed prefix column already shows "@".
            // SaveRetrieveArgument adds it back, so "@id" shows as "id" and is saved as "@id".
            int i = -1;
            foreach (Arguments item in ContextReport.RetrieveArguments)
            {
                i = reportArgs.AddRow(Band.Detail);
                reportArgs[i, "Name"].Value = item.Name.Substring(1);//去掉 @
                // The enum is stored as its integer code so it lines up with the TypeCode values
                // in the CellValueType source built by LoadColumnCombo.
                reportArgs[i, "Type"].Value = (int)item.Type;
            }

            // Shown only when ContextReport.DRgDuxsBPS() returns true, the same check
            // OnClickSelectColumn repeats before querying.
            btnSelColumn.Visible = ContextReport.DRgDuxsBPS();
        }
        /// <summary>
        /// okBT has DialogResult.OK, so the form closes after this handler unless the handler
        /// resets DialogResult to None. That happens when SaveRetrieveArgument rejects a row, which
        /// keeps the dialog open on the offending cell.
        /// </summary>
        private void OnClickClose(object a, EventArgs b)
        {
            if (!SaveRetrieveArgument())
            {
                ContextReport.SelectSQL = SqlTextBox.Text;
                //设置窗体模式 如果为 Ok 则立刻关闭窗体！
                this.DialogResult = DialogResult.None;
            }
        }

        private void OnClickAddRow(object a, EventArgs b)
        {
            try
            {
                //添加一行
                int row = reportArgs.AddRow(Band.Detail);

                // Moves focus to the new row's Name cell so the argument name can be typed at
                // once.
                reportArgs.SetCurrentCell(reportArgs[row, "Name"]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void OnClickRemoveRow(object a, EventArgs b)
        {
            try
            {
                //移除一行参数
                if (reportArgs.CurrentCell != null)
                {
                    // Deletes the row holding the current cell; with no current cell nothing is
                    // removed.
                    reportArgs.DeleteRow(reportArgs.CurrentCell.RowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void OnClickBuild(object a, EventArgs b)
        {
            //SQL语法构造器
            using (frmSQLBuildDlg dlg = new frmSQLBuildDlg())
            {
                dlg.ContextReport = ContextReport;
                // The builder works on the same report, and its text replaces the editor's only on
                // OK, so Cancel keeps the current SQL.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    SqlTextBox.Text = dlg.SqlText.Text;
                }
            }
        }
        private void OnClickSelectColumn(object a, EventArgs b)
        {
            //查询字段
            if (string.IsNullOrEmpty(SqlTextBox.Text))
            {
                MessageBox.Show("You did not define the SQL statement.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SqlTextBox.Focus();
                return;
            }
            if (!ContextReport.DRgDuxsBPS())
            {
                MessageBox.Show("SQL statements only support Select query.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                //查找名称为 connect* 的节点
                string strPrefix = ContextReport.o6AwesWyTh + "connect";
                string strProvider = string.Empty, strConnection = string.Empty, msg = string.Empty;

                // The default data source, looked up with strPrefix, is used when either the
                // report's provider or its connection string is empty; the report's own values are
                // used only when both are set.
                if (string.IsNullOrEmpty(ContextReport.ProviderName) || string.IsNullOrEmpty(ContextReport.ConnectionString))
                {
                    Helpers.GetDefaultDataSourceConfig(strPrefix, ref strProvider, ref strConnection, ref msg);
                }
                else
                {
                    strProvider = ContextReport.ProviderName;
                    strConnection = ContextReport.ConnectionString;
                }

                // If either value is still empty, for example because no default is configured,
                // the handler stops before any query.
                if (string.IsNullOrEmpty(strProvider) || string.IsNullOrEmpty(strConnection))
                {
                    MessageBox.Show("Did not set the default data source.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //获取报表的模式结构
                DataTable dt = PublicFuntion.GetDesignerSchemaDataTable(strProvider, strConnection, SqlTextBox.Text, ContextReport.RetrieveArguments);
                // The schema query uses the report's saved RetrieveArguments, not the unsaved grid
                // rows. A null table means nothing came back, and the report is left as it was.
                if (dt == null)
                {
                    //未检索到数据
                    MessageBox.Show("Not retrieve the data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //清除设计器
                ContextReport.ClearReport();

                // The report is cleared and rebuilt with one header row for field names, one
                // detail row bound to the fields and one column per result column. For a result
                // with the columns id and name, the header shows "id" and "name" and the detail
                // cells get DataField id and name.
                ContextReport.AddRow(Band.Header, 1);
                ContextReport.AddRow(Band.Detail, 1);
                ContextReport.AddColumn(dt.Columns.Count);
                foreach (DataColumn item in dt.Columns)
                {
                    // Ordinal is the field's zero-based position, so it indexes the column and
                    // cells created just above.
                    int i = item.Ordinal;

                    //显示字段名称
                    ContextReport.HeaderRows[0].Cells[i].Value = item.ColumnName;
                    //显示数据源字段名
                    ContextReport.DetailRows[0].Cells[i].DataField = item.ColumnName;

                    //设置预览数据
                    ContextReport.Rows[1].Cells[i].DataField = item.ColumnName;
                    //设置字段名
                    ContextReport.Columns[i].ColumnName = item.ColumnName;
                }
                //释放数据
                dt.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            //检索参数类型 允许下拉
            if (e.Cell.OwningRow.Band == Band.Detail && e.Cell.OwningColumn.ColumnName == "Type")
            {
                // Applies only to Detail-band Type cells. Opening the list at once with up to 4
                // visible items fits the three entries from LoadColumnCombo.
                ReportComboBoxOnlyReadEditer comboBox = e.Editer as ReportComboBoxOnlyReadEditer;
                if (comboBox != null)
                {
                    comboBox.IsAutoOpenListBox = true;
                    comboBox.MaxDropDownItems = 4;
                }
            }
        }

        #region 内部方法
        //绑定下拉数据源
        private void LoadColumnCombo()
        {
            //创建未知的数据类型表
            DataTable dt = new DataTable();
            // TypeCode holds the integer codes that OnLoad writes into the Type cells and
            // SaveRetrieveArgument parses back into ArgumentsType. The name CellValueType must
            // match detailTypeCell.DataSourceName in InitializeComponent.
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("TypeCode", typeof(int));
            dt.Rows.Add(new object[] { "Unknown", 0 });
            dt.Rows.Add(new object[] { "String", 1 });
            dt.Rows.Add(new object[] { "Numeric", 2 });
            reportArgs.CellDataSource.Add(
                new CellDataSource(
                    "CellValueType",
                    dt,
                    null,
                    "Type",
                    "TypeCode"
                    )
                );
        }
        //保存检索的参数
        private bool SaveRetrieveArgument()
        {
            //保存检索参数到对象
            ArgumentsCollection list = new ArgumentsCollection();

            // Only Detail-band rows are arguments. Checking stops at the first row with an empty
            // Name or Type, focuses that cell and returns false before ContextReport is touched,
            // so a failed save leaves the stored arguments unchanged. i in the message is the grid
            // row index.
            for (int i = 0; i < reportArgs.RowCount; i++)
            {
                if (reportArgs.Rows[i].Band == Band.Detail)
                {
                    Arguments args = new Arguments();

                    Cell cell = reportArgs[i, "Name"];
                    if (cell.IsNullValue)
                    {
                        MessageBox.Show("Retrieve arguments" + i.ToString() + " is not defined name in the Name.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        reportArgs.SetCurrentCell(cell);
                        return false;
                    }
                    args.Name = "@" + cell.Value.ToString();

                    cell = reportArgs[i, "Type"];
                    if (cell.IsNullValue)
                    {
                        MessageBox.Show("Retrieve arguments" + i.ToString() + " is not defined type in the Type.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        reportArgs.SetCurrentCell(cell);
                        return false;
                    }
                    // The cell holds a TypeCode, so the code 2 parses to (ArgumentsType)2.
                    args.Type = (ArgumentsType)int.Parse(cell.Value.ToString());

                    list.Add(args);
                }
            }

            //更新到Report
            ContextReport.RetrieveArguments.Clear();
            // The report's collection is replaced only after every row has passed, keeping the
            // grid's row order.
            foreach (Arguments item in list)
            {
                ContextReport.RetrieveArguments.Add(item);
            }

            return true;
        }
        #endregion

        #region SerializeMemebers
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The argument grid has four columns: row number, a narrow fixed "@" column, Name and
        /// Type. The "@" cell draws only its top, bottom and left borders and the Name cell only
        /// its top, bottom and right, so the two read as one box. The header's Name cell merges
        /// across both columns.
        /// </summary>
        private void InitializeComponent()
        {
            Column columnSeries = new Column();
            Column columnPrefix = new Column();
            Column columnName = new Column();
            Column columnType = new Column();
            Row detailRow = new Row();
            Cell detailSeriesCell = new Cell();
            Cell detailPrefixCell = new Cell();
            Cell detailNameCell = new Cell();
            Cell detailTypeCell = new Cell();
            Row headerRow = new Row();
            Cell headerSeriesCell = new Cell();
            Cell headerNameCell = new Cell();
            Cell headerMergedCell = new Cell();
            Cell headerTypeCell = new Cell();
            okBT = new System.Windows.Forms.Button();
            cancelBT = new System.Windows.Forms.Button();
            btnDel = new System.Windows.Forms.Button();
            btnAdd = new System.Windows.Forms.Button();
            btnBuild = new System.Windows.Forms.Button();
            btnSelColumn = new System.Windows.Forms.Button();
            reportArgs = new Report();
            SqlTextBox = new SQLRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(reportArgs)).BeginInit();
            SuspendLayout();
            // 
            // okBT
            // 
            okBT.DialogResult = System.Windows.Forms.DialogResult.OK;
            okBT.Location = new System.Drawing.Point(455, 584);
            okBT.Margin = new System.Windows.Forms.Padding(4);
            okBT.Name = "okBT";
            okBT.Size = new System.Drawing.Size(100, 29);
            okBT.TabIndex = 0;
            okBT.Text = "Ok";
            okBT.UseVisualStyleBackColor = true;
            okBT.Click += new System.EventHandler(OnClickClose);
            // 
            // cancelBT
            // 
            cancelBT.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelBT.Location = new System.Drawing.Point(570, 584);
            cancelBT.Margin = new System.Windows.Forms.Padding(4);
            cancelBT.Name = "cancelBT";
            cancelBT.Size = new System.Drawing.Size(100, 29);
            cancelBT.TabIndex = 1;
            cancelBT.Text = "Cancel";
            cancelBT.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            btnDel.Location = new System.Drawing.Point(1053, 112);
            btnDel.Margin = new System.Windows.Forms.Padding(4);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(68, 29);
            btnDel.TabIndex = 5;
            btnDel.Text = "-Delete";
            btnDel.UseVisualStyleBackColor = true;
            btnDel.Click += new System.EventHandler(OnClickRemoveRow);
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(1053, 76);
            btnAdd.Margin = new System.Windows.Forms.Padding(4);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(68, 29);
            btnAdd.TabIndex = 4;
            btnAdd.Text = "+Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(OnClickAddRow);
            // 
            // btnBuild
            // 
            btnBuild.Location = new System.Drawing.Point(29, 584);
            btnBuild.Margin = new System.Windows.Forms.Padding(4);
            btnBuild.Name = "btnBuild";
            btnBuild.Size = new System.Drawing.Size(127, 29);
            btnBuild.TabIndex = 6;
            btnBuild.Text = "Build SQL(&B)...";
            btnBuild.UseVisualStyleBackColor = true;
            btnBuild.Click += new System.EventHandler(OnClickBuild);
            // 
            // btnSelColumn
            // 
            btnSelColumn.Location = new System.Drawing.Point(167, 584);
            btnSelColumn.Margin = new System.Windows.Forms.Padding(4);
            btnSelColumn.Name = "btnSelColumn";
            btnSelColumn.Size = new System.Drawing.Size(181, 29);
            btnSelColumn.TabIndex = 7;
            btnSelColumn.Text = "Query field structure(&S)";
            btnSelColumn.UseVisualStyleBackColor = true;
            btnSelColumn.Click += new System.EventHandler(OnClickSelectColumn);
            // 
            // reportArgs
            // 
            reportArgs.AllowOrder = false;
            reportArgs.AllowUserDropColumn = false;
            reportArgs.BackColor = System.Drawing.Color.White;
            columnSeries.CellValueType = ColumnValueType.Number;
            columnSeries.ColumnName = "Column1";
            columnSeries.Width = 70;
            columnPrefix.ColumnName = "Column2";
            columnPrefix.Resizable = false;
            columnPrefix.Width = 10;
            columnName.ColumnName = "Name";
            columnName.Width = 120;
            columnType.ColumnName = "Type";
            columnType.Width = 120;
            reportArgs.Columns.AddRange(new Column[] { columnSeries, columnPrefix, columnName, columnType });
            detailSeriesCell.Alignment = System.Drawing.StringAlignment.Center;
            detailSeriesCell.FormulaExpression = "";
            detailPrefixCell.Alignment = System.Drawing.StringAlignment.Center;
            detailPrefixCell.BorderStyle = CellBorderStyle.Top | CellBorderStyle.Bottom | CellBorderStyle.Left;
            detailPrefixCell.Value = "@";
            detailNameCell.BorderStyle = CellBorderStyle.Top | CellBorderStyle.Bottom | CellBorderStyle.Right;
            detailNameCell.DataSourceName = "";
            detailNameCell.ReadOnly = false;
            detailTypeCell.DataSourceName = "CellValueType";
            detailTypeCell.EditType = typeof(ReportComboBoxOnlyReadEditer);
            detailTypeCell.ReadOnly = false;
            detailRow.Cells.AddRange(new Cell[] { detailSeriesCell, detailPrefixCell, detailNameCell, detailTypeCell });
            reportArgs.DetailRows.AddRange(new Row[] { detailRow });
            reportArgs.Font = new System.Drawing.Font("宋体", 9F);
            reportArgs.ForeColor = System.Drawing.SystemColors.ControlText;
            headerSeriesCell.Alignment = System.Drawing.StringAlignment.Center;
            headerSeriesCell.CellDrawMode = CellDrawMode.Ribbon;
            headerSeriesCell.Value = "Header1";
            headerNameCell.Alignment = System.Drawing.StringAlignment.Center;
            headerNameCell.BorderStyle = CellBorderStyle.Top | CellBorderStyle.Bottom | CellBorderStyle.Left;
            headerNameCell.CellDrawMode = CellDrawMode.Ribbon;
            headerNameCell.IsMerge = true;
            headerNameCell.MergeEndColumnIndexDiffer = 1;
            headerNameCell.MergeEndRowIndexDiffer = 0;
            headerNameCell.MergeStartColumnIndexDiffer = 0;
            headerNameCell.MergeStartRowIndexDiffer = 0;
            headerNameCell.Value = "Header2";
            headerMergedCell.Alignment = System.Drawing.StringAlignment.Center;
            headerMergedCell.BorderStyle = CellBorderStyle.Top | CellBorderStyle.Bottom | CellBorderStyle.Right;
            headerMergedCell.CellDrawMode = CellDrawMode.Ribbon;
            headerMergedCell.IsMerge = true;
            headerMergedCell.MergeEndColumnIndexDiffer = 0;
            headerMergedCell.MergeEndRowIndexDiffer = 0;
            headerMergedCell.MergeStartRowIndexDiffer = 0;
            headerTypeCell.Alignment = System.Drawing.StringAlignment.Center;
            headerTypeCell.CellDrawMode = CellDrawMode.Ribbon;
            headerTypeCell.Value = "Header3";
            headerRow.Cells.AddRange(new Cell[] { headerSeriesCell, headerNameCell, headerMergedCell, headerTypeCell });
            reportArgs.HeaderRows.AddRange(new Row[] { headerRow });
            reportArgs.IsExpandBackground = false;
            reportArgs.Location = new System.Drawing.Point(697, 15);
            reportArgs.Margin = new System.Windows.Forms.Padding(4);
            reportArgs.Name = "tbvArgs";
            reportArgs.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            reportArgs.ReadOnly = false;
            reportArgs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            reportArgs.ShowFixedLine = false;
            reportArgs.ShowSeriesHeader = false;
            reportArgs.Size = new System.Drawing.Size(347, 558);
            reportArgs.TabIndex = 3;
            reportArgs.Text = "tbvArgs";
            reportArgs.CellBeginEdit += new System.EventHandler<CellBeginEditEventArgs>(this.CellBeginEdit);
            // 
            // SqlTextBox
            // 
            SqlTextBox.DetectUrls = false;
            SqlTextBox.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SqlTextBox.Location = new System.Drawing.Point(16, 15);
            SqlTextBox.Margin = new System.Windows.Forms.Padding(4);
            SqlTextBox.Name = "txtText";
            SqlTextBox.Size = new System.Drawing.Size(671, 557);
            SqlTextBox.TabIndex = 2;
            SqlTextBox.Text = "";
            // 
            // frmSQLEditor
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new System.Drawing.Size(1132, 628);
            Controls.Add(btnSelColumn);
            Controls.Add(btnBuild);
            Controls.Add(btnDel);
            Controls.Add(btnAdd);
            Controls.Add(reportArgs);
            Controls.Add(SqlTextBox);
            Controls.Add(cancelBT);
            Controls.Add(okBT);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            HelpButton = true;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "frmSQLEditor";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "SQL statements Edit(&E)";
            Load += new System.EventHandler(OnLoad);
            ((System.ComponentModel.ISupportInitialize)(reportArgs)).EndInit();
            ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button okBT;

        private System.Windows.Forms.Button cancelBT;

        /// <summary>
        /// Argument grid in which each Detail row is one retrieve argument, read and written
        /// through the column names Name and Type.
        /// </summary>
        private Report reportArgs;

        private System.Windows.Forms.Button btnDel;

        private System.Windows.Forms.Button btnAdd;

        /// <summary>
        /// Holds the SQL text; OnLoad fills it from the report, and OnClickSelectColumn runs it to
        /// read the field structure.
        /// </summary>
        public SQLRichTextBox SqlTextBox;

        private System.Windows.Forms.Button btnBuild;

        private System.Windows.Forms.Button btnSelColumn;
        #endregion
    }
}
