namespace IXVANOR.OA
{
    /// <summary>
    /// 请示
    /// </summary>
    partial class frmAskType
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.PanelEx pl1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.PanelEx pl2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFAskTitle;
        private DevComponents.DotNetBar.LabelX lblFAskTitle;
        private DevComponents.DotNetBar.LabelX lblStartTime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfAskDegree;
        private DevComponents.DotNetBar.LabelX lblFAskDegree;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfAskSecret;
        private DevComponents.DotNetBar.LabelX lblFAskSecret;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFName;
        private DevComponents.DotNetBar.LabelX lblFList;
        private DevComponents.DotNetBar.LabelX lblFAskDrafterName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFAskDepartment;
        private DevComponents.DotNetBar.LabelX lblEndTime;
        private DevComponents.DotNetBar.LabelX lblFAskDepartment;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFAskDrafterName;
        private DevComponents.DotNetBar.ButtonX btnSel;
        private DevComponents.DotNetBar.ButtonItem btnAskEdit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvAskDataList;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtEndTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn fid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAskTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfAskAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfAskDepartmentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfAskDrafterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfAskDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfStepName;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.LabelX lblAskState;
        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage tDgData;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSHState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFileState;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbQSType;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAskType));
            this.pl1 = new DevComponents.DotNetBar.PanelEx();
            this.tDgData = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            this.dgvAskDataList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.fid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAskTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfAskAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfAskDepartmentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfAskDrafterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfAskDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfStepName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pl2 = new DevComponents.DotNetBar.PanelEx();
            this.cmbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dtEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtStartTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnSel = new DevComponents.DotNetBar.ButtonX();
            this.txtFAskDrafterName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbfAskDegree = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblFAskDegree = new DevComponents.DotNetBar.LabelX();
            this.cmbfAskSecret = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSHState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbQSType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFileState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFAskDepartment = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtFAskTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblStartTime = new DevComponents.DotNetBar.LabelX();
            this.lblFAskTitle = new DevComponents.DotNetBar.LabelX();
            this.lblEndTime = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblFList = new DevComponents.DotNetBar.LabelX();
            this.lblFAskDepartment = new DevComponents.DotNetBar.LabelX();
            this.lblFAskSecret = new DevComponents.DotNetBar.LabelX();
            this.lblAskState = new DevComponents.DotNetBar.LabelX();
            this.lblFAskDrafterName = new DevComponents.DotNetBar.LabelX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnAskEdit = new DevComponents.DotNetBar.ButtonItem();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.pl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAskDataList)).BeginInit();
            this.pl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime)).BeginInit();
            this.SuspendLayout();
            // 
            // pl1
            // 
            this.pl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pl1.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pl1.Controls.Add(this.tDgData);
            this.pl1.Controls.Add(this.dgvAskDataList);
            this.pl1.Controls.Add(this.pl2);
            this.pl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl1.Location = new System.Drawing.Point(0, 26);
            this.pl1.Name = "pl1";
            this.pl1.Size = new System.Drawing.Size(1056, 445);
            // 
            // 
            // 
            this.pl1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl1.Style.GradientAngle = 90;
            this.pl1.TabIndex = 0;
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
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tDgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tDgData.ColumnHeadersHeight = 18;
            this.tDgData.ColumnHeadersVisible = true;
            this.tDgData.ColumnsNoShow = null;
            this.tDgData.CurrentCell = null;
            this.tDgData.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tDgData.DefaultCellStyle = dataGridViewCellStyle2;
            this.tDgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDgData.Location = new System.Drawing.Point(0, 66);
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
            this.tDgData.Size = new System.Drawing.Size(1056, 379);
            this.tDgData.TabIndex = 65;
            this.tDgData.TitleName = null;
            this.tDgData.OnColumnWidthChanged += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.ColumnWidthChanged(this.tDgData_OnColumnWidthChanged);
            // 
            // dgvAskDataList
            // 
            this.dgvAskDataList.AllowUserToAddRows = false;
            this.dgvAskDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAskDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fid,
            this.clFName,
            this.clAskTitle,
            this.clfAskAmount,
            this.clfAskDepartmentName,
            this.clfAskDrafterName,
            this.clfAskDate,
            this.clfStepName});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAskDataList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAskDataList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvAskDataList.Location = new System.Drawing.Point(3, 310);
            this.dgvAskDataList.MultiSelect = false;
            this.dgvAskDataList.Name = "dgvAskDataList";
            this.dgvAskDataList.ReadOnly = true;
            this.dgvAskDataList.RowTemplate.Height = 23;
            this.dgvAskDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAskDataList.Size = new System.Drawing.Size(1034, 100);
            this.dgvAskDataList.TabIndex = 64;
            this.dgvAskDataList.Visible = false;
            // 
            // fid
            // 
            this.fid.DataPropertyName = "fID";
            this.fid.HeaderText = "FID";
            this.fid.Name = "fid";
            this.fid.ReadOnly = true;
            this.fid.Visible = false;
            // 
            // clFName
            // 
            this.clFName.DataPropertyName = "fName";
            this.clFName.HeaderText = "请示类型";
            this.clFName.Name = "clFName";
            this.clFName.ReadOnly = true;
            this.clFName.Width = 120;
            // 
            // clAskTitle
            // 
            this.clAskTitle.DataPropertyName = "fAskTitle";
            this.clAskTitle.HeaderText = "标题";
            this.clAskTitle.Name = "clAskTitle";
            this.clAskTitle.ReadOnly = true;
            this.clAskTitle.Width = 250;
            // 
            // clfAskAmount
            // 
            this.clfAskAmount.DataPropertyName = "fAskAmount";
            this.clfAskAmount.HeaderText = "请示金额";
            this.clfAskAmount.Name = "clfAskAmount";
            this.clfAskAmount.ReadOnly = true;
            // 
            // clfAskDepartmentName
            // 
            this.clfAskDepartmentName.DataPropertyName = "fAskDepartmentName";
            this.clfAskDepartmentName.HeaderText = "请示部门";
            this.clfAskDepartmentName.Name = "clfAskDepartmentName";
            this.clfAskDepartmentName.ReadOnly = true;
            this.clfAskDepartmentName.Width = 150;
            // 
            // clfAskDrafterName
            // 
            this.clfAskDrafterName.DataPropertyName = "fAskDrafterName";
            this.clfAskDrafterName.HeaderText = "拟稿人";
            this.clfAskDrafterName.Name = "clfAskDrafterName";
            this.clfAskDrafterName.ReadOnly = true;
            // 
            // clfAskDate
            // 
            this.clfAskDate.DataPropertyName = "fAskDate";
            this.clfAskDate.HeaderText = "拟稿日期";
            this.clfAskDate.Name = "clfAskDate";
            this.clfAskDate.ReadOnly = true;
            this.clfAskDate.Width = 120;
            // 
            // clfStepName
            // 
            this.clfStepName.DataPropertyName = "fStepName";
            this.clfStepName.HeaderText = "文件状态";
            this.clfStepName.Name = "clfStepName";
            this.clfStepName.ReadOnly = true;
            // 
            // pl2
            // 
            this.pl2.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pl2.Controls.Add(this.cmbState);
            this.pl2.Controls.Add(this.dtEndTime);
            this.pl2.Controls.Add(this.dtStartTime);
            this.pl2.Controls.Add(this.btnSel);
            this.pl2.Controls.Add(this.txtFAskDrafterName);
            this.pl2.Controls.Add(this.cmbfAskDegree);
            this.pl2.Controls.Add(this.lblFAskDegree);
            this.pl2.Controls.Add(this.cmbfAskSecret);
            this.pl2.Controls.Add(this.cmbSHState);
            this.pl2.Controls.Add(this.cmbQSType);
            this.pl2.Controls.Add(this.cmbFileState);
            this.pl2.Controls.Add(this.cmbFName);
            this.pl2.Controls.Add(this.cmbFAskDepartment);
            this.pl2.Controls.Add(this.txtFAskTitle);
            this.pl2.Controls.Add(this.lblStartTime);
            this.pl2.Controls.Add(this.lblFAskTitle);
            this.pl2.Controls.Add(this.lblEndTime);
            this.pl2.Controls.Add(this.labelX2);
            this.pl2.Controls.Add(this.labelX3);
            this.pl2.Controls.Add(this.labelX1);
            this.pl2.Controls.Add(this.lblFList);
            this.pl2.Controls.Add(this.lblFAskDepartment);
            this.pl2.Controls.Add(this.lblFAskSecret);
            this.pl2.Controls.Add(this.lblAskState);
            this.pl2.Controls.Add(this.lblFAskDrafterName);
            this.pl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl2.Location = new System.Drawing.Point(0, 0);
            this.pl2.Name = "pl2";
            this.pl2.Size = new System.Drawing.Size(1056, 66);
            // 
            // 
            // 
            this.pl2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl2.Style.GradientAngle = 90;
            this.pl2.TabIndex = 63;
            this.pl2.Click += new System.EventHandler(this.pl2_Click);
            // 
            // cmbState
            // 
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(468, 61);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(121, 21);
            this.cmbState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbState.TabIndex = 60;
            this.cmbState.Visible = false;
            // 
            // dtEndTime
            // 
            // 
            // 
            // 
            this.dtEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtEndTime.ButtonDropDown.Visible = true;
            this.dtEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtEndTime.IsPopupCalendarOpen = false;
            this.dtEndTime.Location = new System.Drawing.Point(260, 11);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtEndTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtEndTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtEndTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtEndTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtEndTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtEndTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtEndTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dtEndTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Size = new System.Drawing.Size(123, 21);
            this.dtEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtEndTime.TabIndex = 58;
            // 
            // dtStartTime
            // 
            // 
            // 
            // 
            this.dtStartTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtStartTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtStartTime.ButtonDropDown.Visible = true;
            this.dtStartTime.CustomFormat = "yyyy-MM-dd";
            this.dtStartTime.IsPopupCalendarOpen = false;
            this.dtStartTime.Location = new System.Drawing.Point(72, 12);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtStartTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtStartTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtStartTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtStartTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtStartTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtStartTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtStartTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtStartTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtStartTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStartTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtStartTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStartTime.MonthCalendar.TodayButtonVisible = true;
            this.dtStartTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Size = new System.Drawing.Size(124, 21);
            this.dtStartTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtStartTime.TabIndex = 57;
            // 
            // btnSel
            // 
            this.btnSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSel.Image = global::IXVANOR.OA.Properties.Resources.查询;
            this.btnSel.Location = new System.Drawing.Point(860, 40);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(64, 23);
            this.btnSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSel.TabIndex = 17;
            this.btnSel.Text = "查询";
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // txtFAskDrafterName
            // 
            // 
            // 
            // 
            this.txtFAskDrafterName.Border.Class = "TextBoxBorder";
            this.txtFAskDrafterName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFAskDrafterName.Location = new System.Drawing.Point(460, 9);
            this.txtFAskDrafterName.Name = "txtFAskDrafterName";
            this.txtFAskDrafterName.Size = new System.Drawing.Size(119, 21);
            this.txtFAskDrafterName.TabIndex = 16;
            // 
            // cmbfAskDegree
            // 
            this.cmbfAskDegree.DisplayMember = "Text";
            this.cmbfAskDegree.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfAskDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfAskDegree.FormattingEnabled = true;
            this.cmbfAskDegree.ItemHeight = 15;
            this.cmbfAskDegree.Location = new System.Drawing.Point(460, 40);
            this.cmbfAskDegree.Name = "cmbfAskDegree";
            this.cmbfAskDegree.Size = new System.Drawing.Size(121, 21);
            this.cmbfAskDegree.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbfAskDegree.TabIndex = 14;
            this.cmbfAskDegree.SelectedValueChanged += new System.EventHandler(this.cmbfAskDegree_SelectedValueChanged);
            // 
            // lblFAskDegree
            // 
            // 
            // 
            // 
            this.lblFAskDegree.BackgroundStyle.Class = "";
            this.lblFAskDegree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskDegree.Location = new System.Drawing.Point(393, 40);
            this.lblFAskDegree.Name = "lblFAskDegree";
            this.lblFAskDegree.Size = new System.Drawing.Size(75, 23);
            this.lblFAskDegree.TabIndex = 15;
            this.lblFAskDegree.Text = "紧急程度：";
            // 
            // cmbfAskSecret
            // 
            this.cmbfAskSecret.DisplayMember = "Text";
            this.cmbfAskSecret.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfAskSecret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfAskSecret.FormattingEnabled = true;
            this.cmbfAskSecret.ItemHeight = 15;
            this.cmbfAskSecret.Location = new System.Drawing.Point(261, 40);
            this.cmbfAskSecret.Name = "cmbfAskSecret";
            this.cmbfAskSecret.Size = new System.Drawing.Size(121, 21);
            this.cmbfAskSecret.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbfAskSecret.TabIndex = 12;
            this.cmbfAskSecret.SelectedValueChanged += new System.EventHandler(this.cmbfAskSecret_SelectedValueChanged);
            // 
            // cmbSHState
            // 
            this.cmbSHState.DisplayMember = "Text";
            this.cmbSHState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSHState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSHState.FormattingEnabled = true;
            this.cmbSHState.ItemHeight = 15;
            this.cmbSHState.Location = new System.Drawing.Point(663, 9);
            this.cmbSHState.Name = "cmbSHState";
            this.cmbSHState.Size = new System.Drawing.Size(119, 21);
            this.cmbSHState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbSHState.TabIndex = 10;
            this.cmbSHState.Visible = false;
            this.cmbSHState.SelectedValueChanged += new System.EventHandler(this.cmbSHState_SelectedValueChanged);
            // 
            // cmbQSType
            // 
            this.cmbQSType.DisplayMember = "Text";
            this.cmbQSType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQSType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQSType.FormattingEnabled = true;
            this.cmbQSType.ItemHeight = 15;
            this.cmbQSType.Location = new System.Drawing.Point(663, 39);
            this.cmbQSType.Name = "cmbQSType";
            this.cmbQSType.Size = new System.Drawing.Size(119, 21);
            this.cmbQSType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbQSType.TabIndex = 10;
            this.cmbQSType.Visible = false;
            this.cmbQSType.SelectedValueChanged += new System.EventHandler(this.cmbQSType_SelectedValueChanged);
            // 
            // cmbFileState
            // 
            this.cmbFileState.DisplayMember = "Text";
            this.cmbFileState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFileState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileState.FormattingEnabled = true;
            this.cmbFileState.ItemHeight = 15;
            this.cmbFileState.Location = new System.Drawing.Point(860, 10);
            this.cmbFileState.Name = "cmbFileState";
            this.cmbFileState.Size = new System.Drawing.Size(119, 21);
            this.cmbFileState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbFileState.TabIndex = 10;
            this.cmbFileState.Visible = false;
            this.cmbFileState.SelectedValueChanged += new System.EventHandler(this.cmbFileState_SelectedValueChanged);
            // 
            // cmbFName
            // 
            this.cmbFName.DisplayMember = "Text";
            this.cmbFName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFName.FormattingEnabled = true;
            this.cmbFName.ItemHeight = 15;
            this.cmbFName.Location = new System.Drawing.Point(658, 61);
            this.cmbFName.Name = "cmbFName";
            this.cmbFName.Size = new System.Drawing.Size(124, 21);
            this.cmbFName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbFName.TabIndex = 10;
            this.cmbFName.Visible = false;
            // 
            // cmbFAskDepartment
            // 
            this.cmbFAskDepartment.DisplayMember = "Text";
            this.cmbFAskDepartment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFAskDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFAskDepartment.FormattingEnabled = true;
            this.cmbFAskDepartment.ItemHeight = 15;
            this.cmbFAskDepartment.Location = new System.Drawing.Point(351, 60);
            this.cmbFAskDepartment.Name = "cmbFAskDepartment";
            this.cmbFAskDepartment.Size = new System.Drawing.Size(121, 21);
            this.cmbFAskDepartment.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbFAskDepartment.TabIndex = 6;
            this.cmbFAskDepartment.Visible = false;
            this.cmbFAskDepartment.SelectedValueChanged += new System.EventHandler(this.cmbFAskDepartment_SelectedValueChanged);
            // 
            // txtFAskTitle
            // 
            // 
            // 
            // 
            this.txtFAskTitle.Border.Class = "TextBoxBorder";
            this.txtFAskTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFAskTitle.Location = new System.Drawing.Point(71, 38);
            this.txtFAskTitle.Name = "txtFAskTitle";
            this.txtFAskTitle.Size = new System.Drawing.Size(124, 21);
            this.txtFAskTitle.TabIndex = 3;
            // 
            // lblStartTime
            // 
            // 
            // 
            // 
            this.lblStartTime.BackgroundStyle.Class = "";
            this.lblStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStartTime.Location = new System.Drawing.Point(8, 10);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(75, 23);
            this.lblStartTime.TabIndex = 0;
            this.lblStartTime.Text = "拟稿时间：";
            // 
            // lblFAskTitle
            // 
            // 
            // 
            // 
            this.lblFAskTitle.BackgroundStyle.Class = "";
            this.lblFAskTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskTitle.Location = new System.Drawing.Point(32, 38);
            this.lblFAskTitle.Name = "lblFAskTitle";
            this.lblFAskTitle.Size = new System.Drawing.Size(75, 23);
            this.lblFAskTitle.TabIndex = 1;
            this.lblFAskTitle.Text = "标题：";
            // 
            // lblEndTime
            // 
            // 
            // 
            // 
            this.lblEndTime.BackgroundStyle.Class = "";
            this.lblEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndTime.Location = new System.Drawing.Point(216, 10);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(75, 23);
            this.lblEndTime.TabIndex = 4;
            this.lblEndTime.Text = "至";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(600, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "审核状态：";
            this.labelX2.Visible = false;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(601, 39);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "请示类型：";
            this.labelX3.Visible = false;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(798, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "文件状态：";
            this.labelX1.Visible = false;
            // 
            // lblFList
            // 
            // 
            // 
            // 
            this.lblFList.BackgroundStyle.Class = "";
            this.lblFList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFList.Location = new System.Drawing.Point(594, 61);
            this.lblFList.Name = "lblFList";
            this.lblFList.Size = new System.Drawing.Size(75, 23);
            this.lblFList.TabIndex = 11;
            this.lblFList.Text = "请示类型：";
            this.lblFList.Visible = false;
            // 
            // lblFAskDepartment
            // 
            // 
            // 
            // 
            this.lblFAskDepartment.BackgroundStyle.Class = "";
            this.lblFAskDepartment.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskDepartment.Location = new System.Drawing.Point(284, 60);
            this.lblFAskDepartment.Name = "lblFAskDepartment";
            this.lblFAskDepartment.Size = new System.Drawing.Size(75, 23);
            this.lblFAskDepartment.TabIndex = 7;
            this.lblFAskDepartment.Text = "拟稿部门：";
            this.lblFAskDepartment.Visible = false;
            // 
            // lblFAskSecret
            // 
            // 
            // 
            // 
            this.lblFAskSecret.BackgroundStyle.Class = "";
            this.lblFAskSecret.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskSecret.Location = new System.Drawing.Point(199, 40);
            this.lblFAskSecret.Name = "lblFAskSecret";
            this.lblFAskSecret.Size = new System.Drawing.Size(75, 23);
            this.lblFAskSecret.TabIndex = 13;
            this.lblFAskSecret.Text = "秘密等级：";
            this.lblFAskSecret.Click += new System.EventHandler(this.lblFAskSecret_Click);
            // 
            // lblAskState
            // 
            // 
            // 
            // 
            this.lblAskState.BackgroundStyle.Class = "";
            this.lblAskState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAskState.Location = new System.Drawing.Point(406, 61);
            this.lblAskState.Name = "lblAskState";
            this.lblAskState.Size = new System.Drawing.Size(75, 23);
            this.lblAskState.TabIndex = 59;
            this.lblAskState.Text = "审核状态：";
            this.lblAskState.Visible = false;
            // 
            // lblFAskDrafterName
            // 
            // 
            // 
            // 
            this.lblFAskDrafterName.BackgroundStyle.Class = "";
            this.lblFAskDrafterName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskDrafterName.Location = new System.Drawing.Point(406, 9);
            this.lblFAskDrafterName.Name = "lblFAskDrafterName";
            this.lblFAskDrafterName.Size = new System.Drawing.Size(75, 23);
            this.lblFAskDrafterName.TabIndex = 9;
            this.lblFAskDrafterName.Text = "拟稿人：";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.Icon = ((System.Drawing.Icon)(resources.GetObject("btnAdd.Icon")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "写消息";
            // 
            // btnAskEdit
            // 
            this.btnAskEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAskEdit.Icon = ((System.Drawing.Icon)(resources.GetObject("btnAskEdit.Icon")));
            this.btnAskEdit.Name = "btnAskEdit";
            this.btnAskEdit.Text = "修改";
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "请示拟稿";
            this.tToolBar161.btnAddVisible = true;
            this.tToolBar161.btnCancelEnabled = false;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "查看";
            this.tToolBar161.btnCheckVisible = true;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = true;
            this.tToolBar161.btnExitEnabled = false;
            this.tToolBar161.btnExitText = "取消";
            this.tToolBar161.btnExitVisible = false;
            this.tToolBar161.btnMoveFirstEnabled = false;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "付款";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = false;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = false;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "提交";
            this.tToolBar161.btnRefreshVisible = true;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = false;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "请示处理";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "审核";
            this.tToolBar161.btnStorageOutVisible = true;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(1056, 26);
            this.tToolBar161.Spli1Visible = true;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 6;
            this.tToolBar161.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar161_OnAddButtonClick);
            this.tToolBar161.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(this.tToolBar161_OnEditButtonClick);
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar161_OnDelButtonClick);
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            this.tToolBar161.OnCheckButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.CheckButtonClick(this.tToolBar161_OnCheckButtonClick);
            this.tToolBar161.OnStorageInButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.StorageInButtonClick(this.tToolBar161_OnStorageInButtonClick);
            this.tToolBar161.OnStorageOutButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.StorageOutButtonClick(this.tToolBar161_OnStorageOutButtonClick);
            this.tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(this.tToolBar161_OnPassButtonClick);
            this.tToolBar161.OnReturnButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ReturnButtonClick(this.tToolBar161_OnReturnButtonClick);
            // 
            // frmAskType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 471);
            this.Controls.Add(this.pl1);
            this.Controls.Add(this.tToolBar161);
            this.Name = "frmAskType";
            this.Text = "请示管理";
            this.Load += new System.EventHandler(this.frmAskType_Load);
            this.pl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAskDataList)).EndInit();
            this.pl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
