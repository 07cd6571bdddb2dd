/*
 * Shows a dialog where the user sets which columns of a ReportBase are visible and how wide they
 * are. On load it adds one detail row for each report column of ContextReport. It then sets the
 * header checkbox to 0, 1 or 2 from the number of visible columns. After that, editing a row
 * checkbox recomputes the header state, and editing the header checkbox copies its state to every
 * row. Only the OK button writes the rows back to the report columns, through SetVisibleColumn, so
 * ContextReport must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using Drarelin.Library;

namespace Drarelin.Designer
{
    /// <summary>
    /// 显示列设计组件
    /// </summary>
    public class frmVisibleColumn : Form
    {
        /// <summary>
        /// Re-entry guard: cell assignments made inside CellValueChanged raise that event again,
        /// and this flag makes those nested calls return at once.
        /// </summary>
        private bool inUpdate = false;
        /// <summary>
        /// True only while Load fills the grid, so the values it writes do not run the checkbox
        /// sync logic.
        /// </summary>
        private bool Init = false;
        private System.ComponentModel.IContainer components = null;
        private Report CodeGridView;
        private Button OKButton;
        private Button CancelDialogButton;
        private ReportBase contextReport;

        /// <summary>
        /// 获取或设置相关联的 ReportBase 组件。
        /// </summary>
        [Description("获取或设置相关联的 ReportBase 组件。"),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ReportBase ContextReport
        {
            get { return contextReport; }
            set { contextReport = value; }
        }

        public frmVisibleColumn()
        {
            InitializeComponent();
        }

        # region CellData Event

        /// <summary>
        /// 点击“确定”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {
            // OKButton carries DialogResult.OK, so resetting DialogResult to None on a false
            // result keeps the dialog open.
            if (!SetVisibleColumn())
            {
                this.DialogResult = DialogResult.None;
            }
        }

        private void CodeGridView_CellBeginEdit(object sender, CellBeginEditEventArgs e)
        {
            if (e.Cell.OwningRow.Band == Band.Detail)
            {
                // Negative input is disabled only for width cells in detail rows. The cast yields
                // null for any other editor type, and then the setting is skipped.
                if (e.Cell.OwningColumn.ColumnName == "ColumnWidth")
                {
                    Drarelin.Editer.ReportNumberTextBoxEditer editer = CodeGridView.EditingControl as Drarelin.Editer.ReportNumberTextBoxEditer;
                    if (editer != null)
                    {
                        editer.AllowNegative = false;
                    }
                }
            }
        }

        /// <summary>
        /// 表格内容发生变化
        /// </summary>
        private void CodeGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            if (e.Cell.OwningColumn.ColumnName == "TrueFalse")
            {

                if (Init)
                {
                    return;
                }
                if (inUpdate)
                {
                    return;
                }
                inUpdate = true;
                // Batches the many cell writes below into one repaint. EndUpdate and clearing
                // inUpdate must both run after either branch.
                CodeGridView.BeginUpdate();
                if (e.Cell.OwningRow.Band == Band.Header)
                {
                    bool checkState = Helpers.CheckedTrueOrFalse(e.Cell.Value);
                    foreach (Row row in CodeGridView.Rows)
                    {
                        if (row.Band == Band.Detail)
                        {
                            // A checked header sets every detail row to 1, otherwise to 0. Each
                            // write raises the event again, and inUpdate stops it.
                            row.Cells[e.Cell.ColumnIndex].Value = checkState ? 1 : 0;
                        }
                    }
                }
                else if (e.Cell.OwningRow.Band == Band.Detail)
                {
                    int rowCount = 0;
                    int checkCount = 0;
                    foreach (Row row in CodeGridView.Rows)
                    {
                        if (row.Band == Band.Detail)
                        {
                            if (Helpers.CheckedTrueOrFalse(row.Cells[e.Cell.ColumnIndex].Value))
                            {
                                checkCount++;
                            }
                            rowCount++;
                        }
                    }
                    // The header is tri-state: 0 when no row is checked, 1 when all are checked, 2
                    // when mixed. For example, 5 rows with 3 checked gives 2. Grid row 0 is the
                    // header row.
                    if (checkCount == 0)
                    {
                        CodeGridView[0, e.Cell.ColumnIndex].Value = 0;
                    }
                    else if (rowCount == checkCount)
                    {
                        CodeGridView[0, e.Cell.ColumnIndex].Value = 1;
                    }
                    else
                    {
                        CodeGridView[0, e.Cell.ColumnIndex].Value = 2;
                    }
                    // A row that has just been checked and has width 0 gets the report's
                    // DefaultColumnWidth.
                    if (Helpers.CheckedTrueOrFalse(e.Cell.Value) && Convert.ToInt16(CodeGridView[e.Cell.RowIndex, "ColumnWidth"].Value) == 0)
                    {
                        CodeGridView[e.Cell.RowIndex, "ColumnWidth"].Value = e.Cell.ContextReport.DefaultColumnWidth;
                    }
                }
                CodeGridView.EndUpdate();
                inUpdate = false;
            }
        }

        private void frmVisibleColumn_Load(object sender, EventArgs e)
        {
            this.Init = true;
            CodeGridView.BeginUpdate();

            int j = 0;
            int rowIndex = -1;
            Column column;
            for (int i = 0; i < this.ContextReport.ColumnCount; i++)
            {
                rowIndex = CodeGridView.AddRow(Band.Detail);
                column = this.ContextReport.Columns[i];
                // The label comes from the 1-based column position, so the first report column
                // passes 1.
                CodeGridView[rowIndex, "ColumnName"].Value = Helpers.GetColumnName(i + 1);
                CodeGridView[rowIndex, "ColumnTitle"].Value = column.ColumnName;
                CodeGridView[rowIndex, "TrueFalse"].Value = (column.Visible == true) ? 1 : 0;
                (CodeGridView[rowIndex, "ColumnWidth"]).Value = column.Width;
                if (column.Visible == true)
                {
                    j++;
                }
            }
            // Mirrors the tri-state rule of the change handler. An empty report, or one with no
            // visible columns, gives 0. For example, 4 columns with all 4 visible gives 1.
            if (j == 0 || this.ContextReport.ColumnCount == 0)
            {
                CodeGridView[0, "TrueFalse"].Value = 0;
            }
            else if (this.ContextReport.ColumnCount == j)
            {
                CodeGridView[0, "TrueFalse"].Value = 1;
            }
            else
            {
                CodeGridView[0, "TrueFalse"].Value = 2;
            }
            // Cleared before EndUpdate, so later user edits run the sync logic again.
            this.Init = false;
            CodeGridView.EndUpdate();
        }

        # endregion

        # region Private Function

        /// <summary>
        /// 保存各列的显示状态和宽度
        /// </summary>
        /// <returns></returns>
        private bool SetVisibleColumn()
        {
            Column column;
            // Row 0 is the header, so grid row i maps to report column i-1. This relies on Load
            // having added the rows in column order.
            for (int i = 1; i < CodeGridView.RowCount; i++)
            {
                column = this.ContextReport.Columns[i - 1];
                column.Visible = Helpers.CheckedTrueOrFalse(CodeGridView[i, "TrueFalse"].Value);
                // An empty width cell saves 0. Otherwise the cell's text is parsed as an int.
                column.Width = CodeGridView[i, "ColumnWidth"].IsNullValue ? 0 : int.Parse(CodeGridView[i, "ColumnWidth"].Value.ToString());
            }
            return true;
        }
        # endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with five columns and two template rows, one header and one detail. The
        /// "TrueFalse" and "ColumnWidth" column names set here are the ones the handlers look up by
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            Column serialColumn = new Column();
            Column nameColumn = new Column();
            Column titleColumn = new Column();
            Column visibleColumn = new Column();
            Column widthColumn = new Column();
            Row detailRow = new Row();
            Cell detailSerialCell = new Cell();
            Cell detailNameCell = new Cell();
            Cell detailTitleCell = new Cell();
            Cell detailVisibleCell = new Cell();
            Cell detailWidthCell = new Cell();
            Row headerRow = new Row();
            Cell headerSerialCell = new Cell();
            Cell headerNameCell = new Cell();
            Cell headerTitleCell = new Cell();
            Cell headerVisibleCell = new Cell();
            Cell headerWidthCell = new Cell();
            this.OKButton = new Button();
            this.CancelDialogButton = new Button();
            this.CodeGridView = new Report();
            ((ISupportInitialize)this.CodeGridView).BeginInit();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Location = new Point(394, 444);
            this.OKButton.Margin = new Padding(4);
            this.OKButton.Name = Resources2.StringTable.Get(1136);
            this.OKButton.Size = new Size(100, 29);
            this.OKButton.TabIndex = 1;
            this.OKButton.Text = Resources2.StringTable.Get(1150);
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            // 
            // CancelDialogButton
            // 
            this.CancelDialogButton.DialogResult = DialogResult.Cancel;
            this.CancelDialogButton.Location = new Point(502, 444);
            this.CancelDialogButton.Margin = new Padding(4);
            this.CancelDialogButton.Name = Resources2.StringTable.Get(1158);
            this.CancelDialogButton.Size = new Size(100, 29);
            this.CancelDialogButton.TabIndex = 2;
            this.CancelDialogButton.Text = Resources2.StringTable.Get(1180);
            this.CancelDialogButton.UseVisualStyleBackColor = true;
            // 
            // CodeGridView
            // 
            this.CodeGridView.AllowOrder = false;
            this.CodeGridView.AllowUserDropColumn = false;
            this.CodeGridView.AllowUserToResizeColumns = false;
            this.CodeGridView.AllowUserToResizeRows = false;
            this.CodeGridView.BackColor = Color.White;
            serialColumn.CellValueType = ColumnValueType.Number;
            serialColumn.ColumnName = Resources2.StringTable.Get(1342);
            serialColumn.Width = 80;
            nameColumn.ColumnName = "ColumnName";
            titleColumn.ColumnName = "ColumnTitle";
            titleColumn.Width = 200;
            visibleColumn.CellValueType = ColumnValueType.Number;
            visibleColumn.ColumnName = "TrueFalse";
            visibleColumn.Width = 80;
            widthColumn.CellValueType = ColumnValueType.Number;
            widthColumn.ColumnName = "ColumnWidth";
            this.CodeGridView.Columns.AddRange(new Column[] {
                serialColumn,
                nameColumn,
                titleColumn,
                visibleColumn,
                widthColumn});
            detailSerialCell.Alignment = StringAlignment.Center;
            detailSerialCell.FormulaExpression = Resources2.StringTable.Get(1368);
            detailNameCell.Alignment = StringAlignment.Center;
            detailVisibleCell.CellDrawMode = CellDrawMode.CheckBox;
            detailVisibleCell.ReadOnly = false;
            detailVisibleCell.Value = 1;
            detailWidthCell.Alignment = StringAlignment.Center;
            detailWidthCell.FormatString = Resources2.StringTable.Get(7520);
            detailWidthCell.ReadOnly = false;
            detailWidthCell.Value = 0d;
            detailRow.Cells.AddRange(new Cell[] {
                detailSerialCell,
                detailNameCell,
                detailTitleCell,
                detailVisibleCell,
                detailWidthCell});
            this.CodeGridView.DetailRows.AddRange(new Row[] {
                detailRow});
            this.CodeGridView.Font = new Font(Resources2.StringTable.Get(1396), 9f);
            this.CodeGridView.ForeColor = SystemColors.ControlText;
            headerSerialCell.Alignment = StringAlignment.Center;
            headerSerialCell.CellDrawMode = CellDrawMode.Ribbon;
            headerSerialCell.Value = Resources2.StringTable.Get(1404);
            headerNameCell.Alignment = StringAlignment.Center;
            headerNameCell.CellDrawMode = CellDrawMode.Ribbon;
            headerNameCell.Value = Resources2.StringTable.Get(143142);
            headerTitleCell.Alignment = StringAlignment.Center;
            headerTitleCell.CellDrawMode = CellDrawMode.Ribbon;
            headerTitleCell.Value = "ColumnTitle";
            headerVisibleCell.Alignment = StringAlignment.Far;
            headerVisibleCell.BorderStyle = CellBorderStyle.Top | CellBorderStyle.Bottom | CellBorderStyle.Left;
            headerVisibleCell.CellDrawMode = CellDrawMode.CheckBoxRibbon;
            headerVisibleCell.ReadOnly = false;
            headerVisibleCell.Tag = Resources2.StringTable.Get(107056);
            headerVisibleCell.Value = 1;
            headerWidthCell.Alignment = StringAlignment.Center;
            headerWidthCell.CellDrawMode = CellDrawMode.Ribbon;
            headerWidthCell.Value = Resources2.StringTable.Get(179246);
            headerRow.Cells.AddRange(new Cell[] {
                headerSerialCell,
                headerNameCell,
                headerTitleCell,
                headerVisibleCell,
                headerWidthCell});
            this.CodeGridView.HeaderRows.AddRange(new Row[] {
                headerRow});
            this.CodeGridView.IsExpandBackground = false;
            this.CodeGridView.Location = new Point(28, 24);
            this.CodeGridView.Margin = new Padding(4);
            this.CodeGridView.Name = Resources2.StringTable.Get(1434);
            this.CodeGridView.PrintMargins = new Margins(50, 50, 50, 50);
            this.CodeGridView.ReadOnly = false;
            this.CodeGridView.RightToLeft = RightToLeft.No;
            this.CodeGridView.ShowFixedLine = false;
            this.CodeGridView.ShowSeriesHeader = false;
            this.CodeGridView.Size = new Size(632, 402);
            this.CodeGridView.TabIndex = 0;
            this.CodeGridView.Text = Resources2.StringTable.Get(1434);
            this.CodeGridView.CellBeginEdit += new EventHandler<CellBeginEditEventArgs>(this.CodeGridView_CellBeginEdit);
            this.CodeGridView.CellValueChanged += new EventHandler<CellValueChangedEventArgs>(this.CodeGridView_CellValueChanged);
            // 
            // frmVisibleColumn
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(694, 492);
            this.Controls.Add(this.CancelDialogButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.CodeGridView);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.Name = Resources2.StringTable.Get(245350);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Resources2.StringTable.Get(245386);
            this.Load += new EventHandler(this.frmVisibleColumn_Load);
            ((ISupportInitialize)this.CodeGridView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
