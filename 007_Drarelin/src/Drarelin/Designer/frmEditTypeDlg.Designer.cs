namespace Drarelin.Designer
{
    using System.ComponentModel;
    using Drarelin.Library;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 编辑单元格类型对话框
    /// </summary>
    public class frmEditTypeDlg : Form
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmEditTypeDlg()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 设计器生成的代码
        private IContainer components = null;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        private Drarelin.Report _grvTypes;

        /// <summary>
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            Drarelin.Column column1 = new Drarelin.Column();
            Drarelin.Column column2 = new Drarelin.Column();
            Drarelin.Column column3 = new Drarelin.Column();
            Drarelin.Column column4 = new Drarelin.Column();
            Drarelin.Row row1 = new Drarelin.Row();
            Drarelin.Cell cell1 = new Drarelin.Cell();
            Drarelin.Cell cell2 = new Drarelin.Cell();
            Drarelin.Cell cell3 = new Drarelin.Cell();
            Drarelin.Cell cell4 = new Drarelin.Cell();
            Drarelin.Row row2 = new Drarelin.Row();
            Drarelin.Cell cell5 = new Drarelin.Cell();
            Drarelin.Cell cell6 = new Drarelin.Cell();
            Drarelin.Cell cell7 = new Drarelin.Cell();
            Drarelin.Cell cell8 = new Drarelin.Cell();
            Drarelin.Row row3 = new Drarelin.Row();
            Drarelin.Cell cell9 = new Drarelin.Cell();
            Drarelin.Cell cell10 = new Drarelin.Cell();
            Drarelin.Cell cell11 = new Drarelin.Cell();
            Drarelin.Cell cell12 = new Drarelin.Cell();
            Drarelin.Row row4 = new Drarelin.Row();
            Drarelin.Cell cell13 = new Drarelin.Cell();
            Drarelin.Cell cell14 = new Drarelin.Cell();
            Drarelin.Cell cell15 = new Drarelin.Cell();
            Drarelin.Cell cell16 = new Drarelin.Cell();
            Drarelin.Row row5 = new Drarelin.Row();
            Drarelin.Cell cell17 = new Drarelin.Cell();
            Drarelin.Cell cell18 = new Drarelin.Cell();
            Drarelin.Cell cell19 = new Drarelin.Cell();
            Drarelin.Cell cell20 = new Drarelin.Cell();
            Drarelin.Row row6 = new Drarelin.Row();
            Drarelin.Cell cell21 = new Drarelin.Cell();
            Drarelin.Cell cell22 = new Drarelin.Cell();
            Drarelin.Cell cell23 = new Drarelin.Cell();
            Drarelin.Cell cell24 = new Drarelin.Cell();
            Drarelin.Row row7 = new Drarelin.Row();
            Drarelin.Cell cell25 = new Drarelin.Cell();
            Drarelin.Cell cell26 = new Drarelin.Cell();
            Drarelin.Cell cell27 = new Drarelin.Cell();
            Drarelin.Cell cell28 = new Drarelin.Cell();
            Drarelin.Row row8 = new Drarelin.Row();
            Drarelin.Cell cell29 = new Drarelin.Cell();
            Drarelin.Cell cell30 = new Drarelin.Cell();
            Drarelin.Cell cell31 = new Drarelin.Cell();
            Drarelin.Cell cell32 = new Drarelin.Cell();
            Drarelin.Row row9 = new Drarelin.Row();
            Drarelin.Cell cell33 = new Drarelin.Cell();
            Drarelin.Cell cell34 = new Drarelin.Cell();
            Drarelin.Cell cell35 = new Drarelin.Cell();
            Drarelin.Cell cell36 = new Drarelin.Cell();
            Drarelin.Row row10 = new Drarelin.Row();
            Drarelin.Cell cell37 = new Drarelin.Cell();
            Drarelin.Cell cell38 = new Drarelin.Cell();
            Drarelin.Cell cell39 = new Drarelin.Cell();
            Drarelin.Cell cell40 = new Drarelin.Cell();
            Drarelin.Row row11 = new Drarelin.Row();
            Drarelin.Cell cell41 = new Drarelin.Cell();
            Drarelin.Cell cell42 = new Drarelin.Cell();
            Drarelin.Cell cell43 = new Drarelin.Cell();
            Drarelin.Cell cell44 = new Drarelin.Cell();
            Drarelin.Row row12 = new Drarelin.Row();
            Drarelin.Cell cell45 = new Drarelin.Cell();
            Drarelin.Cell cell46 = new Drarelin.Cell();
            Drarelin.Cell cell47 = new Drarelin.Cell();
            Drarelin.Cell cell48 = new Drarelin.Cell();
            Drarelin.Row row13 = new Drarelin.Row();
            Drarelin.Cell cell49 = new Drarelin.Cell();
            Drarelin.Cell cell50 = new Drarelin.Cell();
            Drarelin.Cell cell51 = new Drarelin.Cell();
            Drarelin.Cell cell52 = new Drarelin.Cell();
            Drarelin.Row row14 = new Drarelin.Row();
            Drarelin.Cell cell53 = new Drarelin.Cell();
            Drarelin.Cell cell54 = new Drarelin.Cell();
            Drarelin.Cell cell55 = new Drarelin.Cell();
            Drarelin.Cell cell56 = new Drarelin.Cell();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._grvTypes = new Drarelin.Report();
            ((System.ComponentModel.ISupportInitialize)(this._grvTypes)).BeginInit();
            this.SuspendLayout();
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(417, 538);
            this._btnOK.Margin = new System.Windows.Forms.Padding(4);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(100, 29);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "确定";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(525, 538);
            this._btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(100, 29);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "取消";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._grvTypes.AllowOrder = false;
            this._grvTypes.AllowUserDropColumn = false;
            this._grvTypes.BackColor = System.Drawing.Color.White;
            column1.CellValueType = Drarelin.Library.ColumnValueType.Number;
            column1.ColumnName = "编辑器";
            column1.Width = 60;
            column2.CellValueType = Drarelin.Library.ColumnValueType.Number;
            column2.ColumnName = "colSel";
            column3.ColumnName = "colType";
            column3.Width = 260;
            column4.ColumnName = "描述";
            column4.Width = 220;
            this._grvTypes.Columns.AddRange(new Drarelin.Column[] {
            column1,
            column2,
            column3,
            column4});
            cell1.Alignment = System.Drawing.StringAlignment.Center;
            cell1.FormulaExpression = "RowNumber()";
            cell2.Alignment = System.Drawing.StringAlignment.Center;
            cell2.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell2.ReadOnly = false;
            cell3.DataSourceName = "canYouGetOutput";
            cell3.EditType = typeof(Drarelin.Editer.ReportComboBoxEditer);
            cell3.Value = "Drarelin.Editer.ReportTextBoxEditer";
            cell4.Value = "文本框";
            row1.Cells.AddRange(new Drarelin.Cell[] {
            cell1,
            cell2,
            cell3,
            cell4});
            cell5.Alignment = System.Drawing.StringAlignment.Center;
            cell5.FormulaExpression = "RowNumber()";
            cell6.Alignment = System.Drawing.StringAlignment.Center;
            cell6.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell6.ReadOnly = false;
            cell7.Value = "Drarelin.Editer.ReportNumberTextBoxEditer";
            cell8.Value = "数字文本框";
            row2.Cells.AddRange(new Drarelin.Cell[] {
            cell5,
            cell6,
            cell7,
            cell8});
            cell9.Alignment = System.Drawing.StringAlignment.Center;
            cell9.FormulaExpression = "RowNumber()";
            cell10.Alignment = System.Drawing.StringAlignment.Center;
            cell10.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell10.ReadOnly = false;
            cell11.Value = "Drarelin.Editer.ReportDateTimePickerEditer";
            cell12.Value = "时间控件";
            row3.Cells.AddRange(new Drarelin.Cell[] {
            cell9,
            cell10,
            cell11,
            cell12});
            cell13.Alignment = System.Drawing.StringAlignment.Center;
            cell13.FormulaExpression = "RowNumber()";
            cell14.Alignment = System.Drawing.StringAlignment.Center;
            cell14.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell14.ReadOnly = false;
            cell15.Value = "Drarelin.Editer.ReportComboBoxEditer";
            cell16.Value = "下拉列表";
            row4.Cells.AddRange(new Drarelin.Cell[] {
            cell13,
            cell14,
            cell15,
            cell16});
            cell17.Alignment = System.Drawing.StringAlignment.Center;
            cell17.FormulaExpression = "RowNumber()";
            cell18.Alignment = System.Drawing.StringAlignment.Center;
            cell18.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell18.ReadOnly = false;
            cell19.Value = "Drarelin.Editer.ReportComboBoxOnlyReadEditer";
            cell20.Value = "只读下拉列表";
            row5.Cells.AddRange(new Drarelin.Cell[] {
            cell17,
            cell18,
            cell19,
            cell20});
            cell21.Alignment = System.Drawing.StringAlignment.Center;
            cell21.FormulaExpression = "RowNumber()";
            cell22.Alignment = System.Drawing.StringAlignment.Center;
            cell22.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell22.ReadOnly = false;
            cell23.Value = "Drarelin.Editer.ReportCustomComboBoxEditer";
            cell24.Value = "可编辑自定义下拉列表";
            row6.Cells.AddRange(new Drarelin.Cell[] {
            cell21,
            cell22,
            cell23,
            cell24});
            cell25.Alignment = System.Drawing.StringAlignment.Center;
            cell25.FormulaExpression = "RowNumber()";
            cell26.Alignment = System.Drawing.StringAlignment.Center;
            cell26.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell26.ReadOnly = false;
            cell27.Value = "Drarelin.Editer.ReportFindEditer";
            cell28.Value = "查找编辑器";
            row7.Cells.AddRange(new Drarelin.Cell[] {
            cell25,
            cell26,
            cell27,
            cell28});
            cell29.Alignment = System.Drawing.StringAlignment.Center;
            cell29.FormulaExpression = "RowNumber()";
            cell30.Alignment = System.Drawing.StringAlignment.Center;
            cell30.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell30.ReadOnly = false;
            cell31.Value = "Drarelin.Editer.ReportCustomDlgEditer";
            cell32.Value = "自定义对话框";
            row8.Cells.AddRange(new Drarelin.Cell[] {
            cell29,
            cell30,
            cell31,
            cell32});
            cell33.Alignment = System.Drawing.StringAlignment.Center;
            cell33.FormulaExpression = "RowNumber()";
            cell34.Alignment = System.Drawing.StringAlignment.Center;
            cell34.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell34.ReadOnly = false;
            cell35.Value = "Drarelin.Editer.ReportCustomDlgOnlyReadEditer";
            cell36.Value = "自定义对话框(内含只读控件)";
            row9.Cells.AddRange(new Drarelin.Cell[] {
            cell33,
            cell34,
            cell35,
            cell36});
            cell37.Alignment = System.Drawing.StringAlignment.Center;
            cell37.FormulaExpression = "RowNumber()";
            cell38.Alignment = System.Drawing.StringAlignment.Center;
            cell38.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell38.ReadOnly = false;
            cell39.Value = "Drarelin.Editer.ReportHtmlEditer";
            cell40.Value = "网页控件";
            row10.Cells.AddRange(new Drarelin.Cell[] {
            cell37,
            cell38,
            cell39,
            cell40});
            cell41.Alignment = System.Drawing.StringAlignment.Center;
            cell41.FormulaExpression = "RowNumber()";
            cell42.Alignment = System.Drawing.StringAlignment.Center;
            cell42.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell42.ReadOnly = false;
            cell43.Value = "Drarelin.Editer.ReportSelectBmpEdier";
            cell44.Value = "Bmp文件选择控件";
            row11.Cells.AddRange(new Drarelin.Cell[] {
            cell41,
            cell42,
            cell43,
            cell44});
            cell45.Alignment = System.Drawing.StringAlignment.Center;
            cell45.FormulaExpression = "RowNumber()";
            cell46.Alignment = System.Drawing.StringAlignment.Center;
            cell46.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell46.ReadOnly = false;
            cell47.Value = "Drarelin.Editer.ReportPasswordEditer";
            cell48.Value = "密码框";
            row12.Cells.AddRange(new Drarelin.Cell[] {
            cell45,
            cell46,
            cell47,
            cell48});
            cell49.Alignment = System.Drawing.StringAlignment.Center;
            cell49.FormulaExpression = "RowNumber()";
            cell50.Alignment = System.Drawing.StringAlignment.Center;
            cell50.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
            cell50.ReadOnly = false;
            cell51.ReadOnly = false;
            cell52.Value = "型如:[命名空间].[类名],[程序集名]";
            row13.Cells.AddRange(new Drarelin.Cell[] {
            cell49,
            cell50,
            cell51,
            cell52});
            row13.Height = 68;
            this._grvTypes.DetailRows.AddRange(new Drarelin.Row[] {
            row1,
            row2,
            row3,
            row4,
            row5,
            row6,
            row7,
            row8,
            row9,
            row10,
            row11,
            row12,
            row13});
            this._grvTypes.Font = new System.Drawing.Font("宋体", 9F);
            this._grvTypes.ForeColor = System.Drawing.SystemColors.ControlText;
            cell53.Alignment = System.Drawing.StringAlignment.Center;
            cell53.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
            cell53.Value = "编号";
            cell54.Alignment = System.Drawing.StringAlignment.Center;
            cell54.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
            cell54.Value = "选择";
            cell55.Alignment = System.Drawing.StringAlignment.Center;
            cell55.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
            cell55.Value = "类型";
            cell56.Alignment = System.Drawing.StringAlignment.Center;
            cell56.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
            cell56.Value = "描述";
            row14.Cells.AddRange(new Drarelin.Cell[] {
            cell53,
            cell54,
            cell55,
            cell56});
            this._grvTypes.HeaderRows.AddRange(new Drarelin.Row[] {
            row14});
            this._grvTypes.IsExpandBackground = false;
            this._grvTypes.IsLoadDetailRowsInitialize = true;
            this._grvTypes.Location = new System.Drawing.Point(13, 14);
            this._grvTypes.Margin = new System.Windows.Forms.Padding(4);
            this._grvTypes.Name = "_grvTypes";
            this._grvTypes.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this._grvTypes.ReadOnly = false;
            this._grvTypes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._grvTypes.ShowFixedLine = false;
            this._grvTypes.ShowSeriesHeader = false;
            this._grvTypes.Size = new System.Drawing.Size(685, 506);
            this._grvTypes.TabIndex = 15;
            this._grvTypes.Text = "_grvTypes";
            this._grvTypes.CellMouseUp += new System.EventHandler<Drarelin.Library.CellMouseEventArgs>(this._grvTypes_CellMouseUp);
            this._grvTypes.CellValueChanged += new System.EventHandler<Drarelin.CellValueChangedEventArgs>(this._grvTypes_CellValueChanged);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(709, 583);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._grvTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_designer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择数据类型";
            ((System.ComponentModel.ISupportInitialize)(this._grvTypes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region 属性
        private System.Type _editType;
        /// <summary>
        /// 编辑器类型
        /// </summary>
        public System.Type EditType
        {
            get
            {
                return this._editType;
            }
            set
            {
                this._editType = value;
                int index = 1;
                if (value == null || value == typeof(Drarelin.Editer.ReportTextBoxEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportNumberTextBoxEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportDateTimePickerEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportComboBoxEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportCustomComboBoxEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportFindEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportCustomDlgEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportCustomDlgOnlyReadEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportHtmlEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportSelectBmpEdier))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                if (value == typeof(Drarelin.Editer.ReportPasswordEditer))
                {
                    this._grvTypes[index, "colSel"].Value = 1;
                    return;
                }
                index++;
                this._grvTypes[index, "colSel"].Value = 1;
                this._grvTypes[index, "colType"].Value = value.AssemblyQualifiedName;
            }
        }
        #endregion

        #region 方法
        /// <summary>选择编辑器类型后确定按钮
        /// 选择编辑器类型后确定按钮
        /// </summary>
        private void _btnOK_Click(object sender, System.EventArgs e)
        {
            int index = 1;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportTextBoxEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportNumberTextBoxEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportDateTimePickerEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportComboBoxEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportComboBoxOnlyReadEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportCustomComboBoxEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportFindEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportCustomDlgEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportCustomDlgOnlyReadEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportHtmlEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportSelectBmpEdier);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                this._editType = typeof(Drarelin.Editer.ReportPasswordEditer);
            }
            index++;
            if (Helpers.CheckedTrueOrFalse(this._grvTypes[index, "colSel"].Value))
            {
                object o = this._grvTypes[index, "colType"].Value;
                if (Helpers.IsNullValue(o))
                {
                    System.Windows.Forms.MessageBox.Show("未輸入类型全称!", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this._grvTypes.SetCurrentCell(this._grvTypes[index, "colType"]);
                    this.DialogResult = DialogResult.None;

                    return;
                }
                try
                {
                    this._editType = System.Type.GetType(o.ToString(), true);
                }
                catch (System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.DialogResult = DialogResult.None;
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>回车按键事件
        /// 回车按键事件
        /// </summary>
        private void frmEditTypeDlg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this._btnOK_Click(sender, System.EventArgs.Empty);
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>单元格值改变事件
        /// 单元格值改变事件
        /// </summary>
        private void _grvTypes_CellValueChanged(object sender, Drarelin.CellValueChangedEventArgs e)
        {
            if (e.Cell.OwningRow.Band == Drarelin.Library.Band.Detail && e.Cell.OwningColumn.ColumnName == "colSel" && Helpers.CheckedTrueOrFalse(e.Cell.Value) == true)
            {
                Drarelin.Row row;
                for (int i = 0; i < this._grvTypes.RowCount; i++)
                {
                    row = this._grvTypes.Rows[i];
                    if (row.Band == Drarelin.Library.Band.Detail)
                    {
                        if (i == e.Cell.RowIndex)
                        {
                            if (i == 13)
                            {
                                this._grvTypes.SetCurrentCell(e.Cell.OwningRow["colType"]);

                                this._beginEditPending = true;
                            }
                        }
                        else
                        {
                            this._grvTypes[i, "colSel"].Value = 0;
                        }
                    }
                }
            }
        }
        private bool _beginEditPending = false;
        /// <summary>单击事件
        /// 单击事件
        /// </summary>
        private void _grvTypes_CellMouseUp(object sender, Drarelin.Library.CellMouseEventArgs e)
        {
            if (this._beginEditPending)
            {
                this._grvTypes.BeginEdit();
                this._beginEditPending = false;
            }
        }
        #endregion
    }
}
