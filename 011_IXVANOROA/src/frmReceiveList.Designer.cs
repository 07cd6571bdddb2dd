namespace IXVANOR.OA
{
    partial class frmReceiveList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgData = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            this.plSel1 = new DevComponents.DotNetBar.PanelEx();
            this.cmbAppState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAppState = new DevComponents.DotNetBar.LabelX();
            this.dtAppTime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbAppTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAppTypeName = new DevComponents.DotNetBar.LabelX();
            this.dtAppTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblAppTime = new DevComponents.DotNetBar.LabelX();
            this.txtModelType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModelType = new DevComponents.DotNetBar.LabelX();
            this.dateEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtDepartmentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelX();
            this.txtfUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfUserName = new DevComponents.DotNetBar.LabelX();
            this.lblStratTime = new DevComponents.DotNetBar.LabelX();
            this.lblEndTime = new DevComponents.DotNetBar.LabelX();
            this.btnSel = new DevComponents.DotNetBar.ButtonX();
            this.txtApplianceName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblApplianceName = new DevComponents.DotNetBar.LabelX();
            this.lblDateTime = new DevComponents.DotNetBar.LabelX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx1.SuspendLayout();
            this.plSel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgData);
            this.panelEx1.Controls.Add(this.plSel1);
            this.panelEx1.Controls.Add(this.tToolBar161);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1160, 582);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AllowUserToOrderColumns = false;
            this.dgData.AllowUserToResizeColumns = true;
            this.dgData.AllowUserToResizeRows = true;
            this.dgData.BackgroundColor = System.Drawing.Color.White;
            this.dgData.btnExportAllExcelVisible = true;
            this.dgData.btnExportExcelVisible = true;
            this.dgData.ColumnCount = 0;
            this.dgData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.ColumnHeadersHeight = 18;
            this.dgData.ColumnHeadersVisible = true;
            this.dgData.ColumnsNoShow = null;
            this.dgData.CurrentCell = null;
            this.dgData.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(0, 91);
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            this.dgData.PageSize = 50;
            this.dgData.PageVisible = true;
            this.dgData.ReadOnly = true;
            this.dgData.RowHeadersVisible = true;
            this.dgData.RowHeadersWidth = 25;
            this.dgData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.ShowCellToolTips = true;
            this.dgData.Size = new System.Drawing.Size(1160, 491);
            this.dgData.TabIndex = 17;
            this.dgData.TitleName = null;
            this.dgData.OnColumnWidthChanged += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.ColumnWidthChanged(this.dgData_OnColumnWidthChanged);
            // 
            // plSel1
            // 
            this.plSel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.plSel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plSel1.Controls.Add(this.cmbAppState);
            this.plSel1.Controls.Add(this.lblAppState);
            this.plSel1.Controls.Add(this.dtAppTime2);
            this.plSel1.Controls.Add(this.cmbAppTypeName);
            this.plSel1.Controls.Add(this.lblAppTypeName);
            this.plSel1.Controls.Add(this.dtAppTime);
            this.plSel1.Controls.Add(this.lblAppTime);
            this.plSel1.Controls.Add(this.txtModelType);
            this.plSel1.Controls.Add(this.lblModelType);
            this.plSel1.Controls.Add(this.dateEndTime);
            this.plSel1.Controls.Add(this.dateStart);
            this.plSel1.Controls.Add(this.txtDepartmentName);
            this.plSel1.Controls.Add(this.lblDepartmentName);
            this.plSel1.Controls.Add(this.txtfUserName);
            this.plSel1.Controls.Add(this.lblfUserName);
            this.plSel1.Controls.Add(this.lblStratTime);
            this.plSel1.Controls.Add(this.lblEndTime);
            this.plSel1.Controls.Add(this.btnSel);
            this.plSel1.Controls.Add(this.txtApplianceName);
            this.plSel1.Controls.Add(this.lblApplianceName);
            this.plSel1.Controls.Add(this.lblDateTime);
            this.plSel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSel1.Location = new System.Drawing.Point(0, 27);
            this.plSel1.Name = "plSel1";
            this.plSel1.Size = new System.Drawing.Size(1160, 64);
            this.plSel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plSel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plSel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plSel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plSel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plSel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plSel1.Style.GradientAngle = 90;
            this.plSel1.TabIndex = 18;
            // 
            // cmbAppState
            // 
            this.cmbAppState.DisplayMember = "Text";
            this.cmbAppState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppState.FormattingEnabled = true;
            this.cmbAppState.ItemHeight = 15;
            this.cmbAppState.Location = new System.Drawing.Point(1002, 8);
            this.cmbAppState.Name = "cmbAppState";
            this.cmbAppState.Size = new System.Drawing.Size(104, 21);
            this.cmbAppState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAppState.TabIndex = 43;
            // 
            // lblAppState
            // 
            this.lblAppState.BackgroundStyle.Class = "";
            this.lblAppState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppState.Location = new System.Drawing.Point(939, 9);
            this.lblAppState.Name = "lblAppState";
            this.lblAppState.Size = new System.Drawing.Size(75, 22);
            this.lblAppState.TabIndex = 42;
            this.lblAppState.Text = "用品状态：";
            // 
            // dtAppTime2
            // 
            this.dtAppTime2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtAppTime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtAppTime2.ButtonDropDown.Visible = true;
            this.dtAppTime2.IsPopupCalendarOpen = false;
            this.dtAppTime2.Location = new System.Drawing.Point(665, 36);
            this.dtAppTime2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtAppTime2.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtAppTime2.MonthCalendar.BackgroundStyle.Class = "";
            this.dtAppTime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtAppTime2.MonthCalendar.ClearButtonVisible = true;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtAppTime2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtAppTime2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.MonthCalendar.TodayButtonVisible = true;
            this.dtAppTime2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtAppTime2.Name = "dtAppTime2";
            this.dtAppTime2.Size = new System.Drawing.Size(110, 21);
            this.dtAppTime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtAppTime2.TabIndex = 40;
            // 
            // cmbAppTypeName
            // 
            this.cmbAppTypeName.DisplayMember = "Text";
            this.cmbAppTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppTypeName.FormattingEnabled = true;
            this.cmbAppTypeName.ItemHeight = 15;
            this.cmbAppTypeName.Location = new System.Drawing.Point(74, 8);
            this.cmbAppTypeName.Name = "cmbAppTypeName";
            this.cmbAppTypeName.Size = new System.Drawing.Size(124, 21);
            this.cmbAppTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAppTypeName.TabIndex = 39;
            // 
            // lblAppTypeName
            // 
            this.lblAppTypeName.BackgroundStyle.Class = "";
            this.lblAppTypeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTypeName.Location = new System.Drawing.Point(13, 8);
            this.lblAppTypeName.Name = "lblAppTypeName";
            this.lblAppTypeName.Size = new System.Drawing.Size(75, 23);
            this.lblAppTypeName.TabIndex = 38;
            this.lblAppTypeName.Text = "用品分类：";
            // 
            // dtAppTime
            // 
            this.dtAppTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtAppTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtAppTime.ButtonDropDown.Visible = true;
            this.dtAppTime.IsPopupCalendarOpen = false;
            this.dtAppTime.Location = new System.Drawing.Point(480, 36);
            this.dtAppTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtAppTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtAppTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtAppTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtAppTime.MonthCalendar.ClearButtonVisible = true;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtAppTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtAppTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.MonthCalendar.TodayButtonVisible = true;
            this.dtAppTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtAppTime.Name = "dtAppTime";
            this.dtAppTime.Size = new System.Drawing.Size(110, 21);
            this.dtAppTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtAppTime.TabIndex = 34;
            // 
            // lblAppTime
            // 
            this.lblAppTime.BackgroundStyle.Class = "";
            this.lblAppTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTime.Location = new System.Drawing.Point(409, 36);
            this.lblAppTime.Name = "lblAppTime";
            this.lblAppTime.Size = new System.Drawing.Size(75, 23);
            this.lblAppTime.TabIndex = 35;
            this.lblAppTime.Text = "制单时间：";
            // 
            // txtModelType
            // 
            this.txtModelType.Border.Class = "TextBoxBorder";
            this.txtModelType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModelType.Location = new System.Drawing.Point(279, 8);
            this.txtModelType.Name = "txtModelType";
            this.txtModelType.Size = new System.Drawing.Size(124, 21);
            this.txtModelType.TabIndex = 33;
            // 
            // lblModelType
            // 
            this.lblModelType.BackgroundStyle.Class = "";
            this.lblModelType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblModelType.Location = new System.Drawing.Point(210, 8);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(75, 22);
            this.lblModelType.TabIndex = 32;
            this.lblModelType.Text = "规格/型号：";
            // 
            // dateEndTime
            // 
            this.dateEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateEndTime.ButtonDropDown.Visible = true;
            this.dateEndTime.IsPopupCalendarOpen = false;
            this.dateEndTime.Location = new System.Drawing.Point(812, 8);
            this.dateEndTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateEndTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateEndTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dateEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateEndTime.MonthCalendar.ClearButtonVisible = true;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dateEndTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateEndTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dateEndTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateEndTime.Name = "dateEndTime";
            this.dateEndTime.Size = new System.Drawing.Size(110, 21);
            this.dateEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateEndTime.TabIndex = 29;
            // 
            // dateStart
            // 
            this.dateStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateStart.ButtonDropDown.Visible = true;
            this.dateStart.IsPopupCalendarOpen = false;
            this.dateStart.Location = new System.Drawing.Point(665, 8);
            this.dateStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateStart.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateStart.MonthCalendar.BackgroundStyle.Class = "";
            this.dateStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateStart.MonthCalendar.ClearButtonVisible = true;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStart.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dateStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateStart.MonthCalendar.TodayButtonVisible = true;
            this.dateStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(110, 21);
            this.dateStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateStart.TabIndex = 28;
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Border.Class = "TextBoxBorder";
            this.txtDepartmentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDepartmentName.Location = new System.Drawing.Point(74, 36);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Size = new System.Drawing.Size(124, 21);
            this.txtDepartmentName.TabIndex = 27;
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.BackgroundStyle.Class = "";
            this.lblDepartmentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDepartmentName.Location = new System.Drawing.Point(1, 36);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(79, 23);
            this.lblDepartmentName.TabIndex = 26;
            this.lblDepartmentName.Text = "领用人部门：";
            // 
            // txtfUserName
            // 
            this.txtfUserName.Border.Class = "TextBoxBorder";
            this.txtfUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfUserName.Location = new System.Drawing.Point(279, 36);
            this.txtfUserName.Name = "txtfUserName";
            this.txtfUserName.Size = new System.Drawing.Size(124, 21);
            this.txtfUserName.TabIndex = 25;
            // 
            // lblfUserName
            // 
            this.lblfUserName.BackgroundStyle.Class = "";
            this.lblfUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfUserName.Location = new System.Drawing.Point(228, 36);
            this.lblfUserName.Name = "lblfUserName";
            this.lblfUserName.Size = new System.Drawing.Size(63, 23);
            this.lblfUserName.TabIndex = 24;
            this.lblfUserName.Text = "领用人：";
            // 
            // lblStratTime
            // 
            this.lblStratTime.BackgroundStyle.Class = "";
            this.lblStratTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStratTime.Location = new System.Drawing.Point(600, 8);
            this.lblStratTime.Name = "lblStratTime";
            this.lblStratTime.Size = new System.Drawing.Size(75, 22);
            this.lblStratTime.TabIndex = 30;
            this.lblStratTime.Text = "领用日期：";
            // 
            // lblEndTime
            // 
            this.lblEndTime.BackgroundStyle.Class = "";
            this.lblEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndTime.Location = new System.Drawing.Point(601, 36);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(75, 22);
            this.lblEndTime.TabIndex = 31;
            this.lblEndTime.Text = "到";
            // 
            // btnSel
            // 
            this.btnSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSel.Image = global::IXVANOR.OA.Properties.Resources.查询;
            this.btnSel.Location = new System.Drawing.Point(812, 36);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(75, 23);
            this.btnSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSel.TabIndex = 8;
            this.btnSel.Text = "查询";
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // txtApplianceName
            // 
            this.txtApplianceName.Border.Class = "TextBoxBorder";
            this.txtApplianceName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtApplianceName.Location = new System.Drawing.Point(480, 8);
            this.txtApplianceName.Name = "txtApplianceName";
            this.txtApplianceName.Size = new System.Drawing.Size(110, 21);
            this.txtApplianceName.TabIndex = 7;
            // 
            // lblApplianceName
            // 
            this.lblApplianceName.BackgroundStyle.Class = "";
            this.lblApplianceName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblApplianceName.Location = new System.Drawing.Point(409, 8);
            this.lblApplianceName.Name = "lblApplianceName";
            this.lblApplianceName.Size = new System.Drawing.Size(75, 23);
            this.lblApplianceName.TabIndex = 6;
            this.lblApplianceName.Text = "物品名称：";
            // 
            // lblDateTime
            // 
            this.lblDateTime.BackgroundStyle.Class = "";
            this.lblDateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDateTime.Location = new System.Drawing.Point(782, 8);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(75, 22);
            this.lblDateTime.TabIndex = 41;
            this.lblDateTime.Text = "到";
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "用品领用制单";
            this.tToolBar161.btnAddVisible = true;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "查看";
            this.tToolBar161.btnCheckVisible = true;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "用品归还";
            this.tToolBar161.btnEditVisible = true;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "退出";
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
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = false;
            this.tToolBar161.btnRefreshText = "同步到供应商";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = false;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(1160, 27);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 2;
            this.tToolBar161.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar161_OnAddButtonClick);
            this.tToolBar161.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(this.tToolBar161_OnEditButtonClick);
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            this.tToolBar161.OnCheckButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.CheckButtonClick(this.tToolBar161_OnCheckButtonClick);
            // 
            // frmReceiveList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 582);
            this.Controls.Add(this.panelEx1);
            this.Name = "frmReceiveList";
            this.Text = "frmReceiveList";
            this.Load += new System.EventHandler(this.frmReceiveList_Load);
            this.panelEx1.ResumeLayout(false);
            this.plSel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.PanelEx plSel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateEndTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateStart;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDepartmentName;
        private DevComponents.DotNetBar.LabelX lblDepartmentName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfUserName;
        private DevComponents.DotNetBar.LabelX lblfUserName;
        private DevComponents.DotNetBar.LabelX lblStratTime;
        private DevComponents.DotNetBar.LabelX lblEndTime;
        private DevComponents.DotNetBar.ButtonX btnSel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtApplianceName;
        private DevComponents.DotNetBar.LabelX lblApplianceName;
        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage dgData;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtAppTime;
        private DevComponents.DotNetBar.LabelX lblAppTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtModelType;
        private DevComponents.DotNetBar.LabelX lblModelType;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtAppTime2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppTypeName;
        private DevComponents.DotNetBar.LabelX lblAppTypeName;
        private DevComponents.DotNetBar.LabelX lblDateTime;
        private DevComponents.DotNetBar.LabelX lblAppState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppState;
    }
}
