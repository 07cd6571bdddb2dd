namespace IXVANOR.BaseInfo
{
    partial class frmTaoCan
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaoCan));
            this.tDgData = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.cmbJJFS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtPrice2 = new DevComponents.Editors.DoubleInput();
            this.txtPrice1 = new DevComponents.Editors.DoubleInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cmbYWPartName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbYWName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.cmbSJPartName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtKeyWord = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbSJName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.tabItem12 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1)).BeginInit();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tDgData
            // 
            this.tDgData.AllowUserToAddRows = false;
            this.tDgData.AllowUserToDeleteRows = false;
            this.tDgData.AllowUserToOrderColumns = false;
            this.tDgData.AllowUserToResizeColumns = true;
            this.tDgData.AllowUserToResizeRows = true;
            this.tDgData.BackgroundColor = System.Drawing.Color.White;
            this.tDgData.btnExportAllExcelVisible = false;
            this.tDgData.btnExportExcelVisible = false;
            this.tDgData.ColumnCount = 0;
            this.tDgData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tDgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tDgData.ColumnHeadersHeight = 18;
            this.tDgData.ColumnHeadersVisible = true;
            this.tDgData.ColumnsNoShow = null;
            this.tDgData.CurrentCell = null;
            this.tDgData.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tDgData.DefaultCellStyle = dataGridViewCellStyle2;
            this.tDgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDgData.Location = new System.Drawing.Point(0, 62);
            this.tDgData.MultiSelect = true;
            this.tDgData.Name = "tDgData";
            this.tDgData.PageSize = 50;
            this.tDgData.PageVisible = true;
            this.tDgData.ReadOnly = true;
            this.tDgData.RowHeadersVisible = true;
            this.tDgData.RowHeadersWidth = 25;
            this.tDgData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tDgData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tDgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tDgData.ShowCellToolTips = true;
            this.tDgData.Size = new System.Drawing.Size(792, 315);
            this.tDgData.TabIndex = 2;
            this.tDgData.TitleName = null;
            this.tDgData.OnCellDoubleClick += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.CellDoubleClick(this.tDgData_OnCellDoubleClick);
            this.tDgData.OnColumnWidthChanged += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.ColumnWidthChanged(this.tDgData_OnColumnWidthChanged);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.panelEx8);
            this.panelEx7.Controls.Add(this.cmbJJFS);
            this.panelEx7.Controls.Add(this.labelX4);
            this.panelEx7.Controls.Add(this.txtPrice2);
            this.panelEx7.Controls.Add(this.txtPrice1);
            this.panelEx7.Controls.Add(this.labelX2);
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.Controls.Add(this.txtName);
            this.panelEx7.Controls.Add(this.btnQuery);
            this.panelEx7.Controls.Add(this.labelX5);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 26);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(792, 36);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 6;
            // 
            // cmbJJFS
            // 
            this.cmbJJFS.DisplayMember = "Text";
            this.cmbJJFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJJFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJJFS.FormattingEnabled = true;
            this.cmbJJFS.ItemHeight = 15;
            this.cmbJJFS.Location = new System.Drawing.Point(250, 7);
            this.cmbJJFS.Name = "cmbJJFS";
            this.cmbJJFS.Size = new System.Drawing.Size(90, 21);
            this.cmbJJFS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbJJFS.TabIndex = 23;
            this.cmbJJFS.SelectedIndexChanged += new System.EventHandler(this.cmbJJFS_SelectedIndexChanged);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(189, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 22;
            this.labelX4.Text = "计价方式：";
            // 
            // txtPrice2
            // 
            this.txtPrice2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPrice2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice2.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPrice2.Increment = 1D;
            this.txtPrice2.Location = new System.Drawing.Point(527, 7);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.ShowUpDown = true;
            this.txtPrice2.Size = new System.Drawing.Size(91, 21);
            this.txtPrice2.TabIndex = 10;
            this.txtPrice2.ValueChanged += new System.EventHandler(this.txtPrice2_ValueChanged);
            // 
            // txtPrice1
            // 
            this.txtPrice1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPrice1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPrice1.Increment = 1D;
            this.txtPrice1.Location = new System.Drawing.Point(410, 7);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.ShowUpDown = true;
            this.txtPrice1.Size = new System.Drawing.Size(91, 21);
            this.txtPrice1.TabIndex = 9;
            this.txtPrice1.ValueChanged += new System.EventHandler(this.txtPrice1_ValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(505, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "至：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(353, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "套餐价格：";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(67, 7);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(113, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Image = global::IXVANOR.BaseInfo.Properties.Resources.查询;
            this.btnQuery.Location = new System.Drawing.Point(630, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 22);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(5, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "套餐名称：";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.labelX3);
            this.panelEx8.Controls.Add(this.labelX6);
            this.panelEx8.Controls.Add(this.cmbYWPartName);
            this.panelEx8.Controls.Add(this.cmbYWName);
            this.panelEx8.Controls.Add(this.labelX11);
            this.panelEx8.Controls.Add(this.labelX10);
            this.panelEx8.Controls.Add(this.cmbSJPartName);
            this.panelEx8.Controls.Add(this.txtKeyWord);
            this.panelEx8.Controls.Add(this.cmbSJName);
            this.panelEx8.Controls.Add(this.labelX9);
            this.panelEx8.Location = new System.Drawing.Point(5, 32);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(738, 26);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 7;
            this.panelEx8.Visible = false;
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加套餐";
            this.tToolBar161.btnAddVisible = true;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核通过";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除/批量删除套餐";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改套餐";
            this.tToolBar161.btnEditVisible = true;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "关闭";
            this.tToolBar161.btnExitVisible = false;
            this.tToolBar161.btnMoveFirstEnabled = true;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "下张";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = true;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "提交审核";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "增减项目预算";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看套餐";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "增减项目";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "查看报价";
            this.tToolBar161.btnSaveVisible = false;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "完成签单";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "退回修改";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(792, 26);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 27;
            this.tToolBar161.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar161_OnAddButtonClick);
            this.tToolBar161.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(this.tToolBar161_OnEditButtonClick);
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar161_OnDelButtonClick);
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(220, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "部  门：";
            this.labelX3.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(220, 29);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 14;
            this.labelX6.Text = "业务员：";
            this.labelX6.Visible = false;
            // 
            // cmbYWPartName
            // 
            this.cmbYWPartName.DisplayMember = "Text";
            this.cmbYWPartName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYWPartName.FormattingEnabled = true;
            this.cmbYWPartName.ItemHeight = 15;
            this.cmbYWPartName.Location = new System.Drawing.Point(272, 4);
            this.cmbYWPartName.Name = "cmbYWPartName";
            this.cmbYWPartName.Size = new System.Drawing.Size(33, 21);
            this.cmbYWPartName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbYWPartName.TabIndex = 15;
            this.cmbYWPartName.Visible = false;
            // 
            // cmbYWName
            // 
            this.cmbYWName.DisplayMember = "Text";
            this.cmbYWName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYWName.FormattingEnabled = true;
            this.cmbYWName.ItemHeight = 15;
            this.cmbYWName.Location = new System.Drawing.Point(272, 28);
            this.cmbYWName.Name = "cmbYWName";
            this.cmbYWName.Size = new System.Drawing.Size(33, 21);
            this.cmbYWName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbYWName.TabIndex = 16;
            this.cmbYWName.Visible = false;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(521, 5);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 18);
            this.labelX11.TabIndex = 23;
            this.labelX11.Text = "设计部：";
            this.labelX11.Visible = false;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(521, 29);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 18);
            this.labelX10.TabIndex = 24;
            this.labelX10.Text = "设计师：";
            this.labelX10.Visible = false;
            // 
            // cmbSJPartName
            // 
            this.cmbSJPartName.DisplayMember = "Text";
            this.cmbSJPartName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSJPartName.FormattingEnabled = true;
            this.cmbSJPartName.ItemHeight = 15;
            this.cmbSJPartName.Location = new System.Drawing.Point(571, 4);
            this.cmbSJPartName.Name = "cmbSJPartName";
            this.cmbSJPartName.Size = new System.Drawing.Size(105, 21);
            this.cmbSJPartName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSJPartName.TabIndex = 25;
            this.cmbSJPartName.Visible = false;
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.BackColor = System.Drawing.Color.White;
            this.txtKeyWord.Border.Class = "TextBoxBorder";
            this.txtKeyWord.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyWord.ForeColor = System.Drawing.Color.Black;
            this.txtKeyWord.Location = new System.Drawing.Point(556, 5);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(105, 21);
            this.txtKeyWord.TabIndex = 22;
            this.txtKeyWord.Visible = false;
            // 
            // cmbSJName
            // 
            this.cmbSJName.DisplayMember = "Text";
            this.cmbSJName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSJName.FormattingEnabled = true;
            this.cmbSJName.ItemHeight = 15;
            this.cmbSJName.Location = new System.Drawing.Point(571, 28);
            this.cmbSJName.Name = "cmbSJName";
            this.cmbSJName.Size = new System.Drawing.Size(105, 21);
            this.cmbSJName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSJName.TabIndex = 26;
            this.cmbSJName.Visible = false;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(509, 6);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = "关键词：";
            this.labelX9.Visible = false;
            // 
            // tabItem12
            // 
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "客户预约";
            // 
            // frmTaoCan
            // 
            this.ClientSize = new System.Drawing.Size(792, 377);
            this.Controls.Add(this.tDgData);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.tToolBar161);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTaoCan";
            this.Text = "套餐信息";
            this.Load += new System.EventHandler(this.frmTaoCan_Load);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage tDgData;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYWPartName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYWName;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSJPartName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyWord;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSJName;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.Editors.DoubleInput txtPrice2;
        private DevComponents.Editors.DoubleInput txtPrice1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbJJFS;
        private DevComponents.DotNetBar.LabelX labelX4;
    }
}
