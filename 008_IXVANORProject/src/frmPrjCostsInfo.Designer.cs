namespace IXVANOR.Project
{
    partial class frmPrjCostsInfo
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.fProjectID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cfIsEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Txt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.fResponsName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateFinal = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.dateChange = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.dateTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtfAnalysis = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtfProjectProecss = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtfProjectMgrName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtfProjectName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tab2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.tab1 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgGridG = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tToolBar162 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.PcTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tab4 = new DevComponents.DotNetBar.TabItem();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).BeginInit();
            this.tab2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGridG)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.fProjectID);
            this.panelEx4.Controls.Add(this.cfIsEdit);
            this.panelEx4.Controls.Add(this.Txt);
            this.panelEx4.Controls.Add(this.labelX12);
            this.panelEx4.Controls.Add(this.labelX11);
            this.panelEx4.Controls.Add(this.fResponsName);
            this.panelEx4.Controls.Add(this.dateFinal);
            this.panelEx4.Controls.Add(this.labelX10);
            this.panelEx4.Controls.Add(this.dateChange);
            this.panelEx4.Controls.Add(this.labelX9);
            this.panelEx4.Controls.Add(this.dateTo);
            this.panelEx4.Controls.Add(this.dateFrom);
            this.panelEx4.Controls.Add(this.labelX8);
            this.panelEx4.Controls.Add(this.labelX7);
            this.panelEx4.Controls.Add(this.labelX5);
            this.panelEx4.Controls.Add(this.labelX6);
            this.panelEx4.Controls.Add(this.txtfAnalysis);
            this.panelEx4.Controls.Add(this.txtfProjectProecss);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Controls.Add(this.txtfProjectMgrName);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.txtfProjectName);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(741, 160);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // fProjectID
            // 
            this.fProjectID.Border.Class = "TextBoxBorder";
            this.fProjectID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fProjectID.Location = new System.Drawing.Point(3, 107);
            this.fProjectID.Name = "fProjectID";
            this.fProjectID.Size = new System.Drawing.Size(13, 21);
            this.fProjectID.TabIndex = 36;
            this.fProjectID.Visible = false;
            // 
            // cfIsEdit
            // 
            this.cfIsEdit.AutoSize = true;
            this.cfIsEdit.BackgroundStyle.Class = "";
            this.cfIsEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cfIsEdit.Location = new System.Drawing.Point(621, 94);
            this.cfIsEdit.Name = "cfIsEdit";
            this.cfIsEdit.Size = new System.Drawing.Size(76, 18);
            this.cfIsEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cfIsEdit.TabIndex = 33;
            this.cfIsEdit.Text = "允许修改";
            this.cfIsEdit.Visible = false;
            // 
            // Txt
            // 
            this.Txt.Border.Class = "TextBoxBorder";
            this.Txt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt.Location = new System.Drawing.Point(79, 94);
            this.Txt.Multiline = true;
            this.Txt.Name = "Txt";
            this.Txt.Size = new System.Drawing.Size(536, 55);
            this.Txt.TabIndex = 32;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(42, 92);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(31, 18);
            this.labelX12.TabIndex = 31;
            this.labelX12.Text = "备注";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(525, 69);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(44, 18);
            this.labelX11.TabIndex = 30;
            this.labelX11.Text = "责任人";
            // 
            // fResponsName
            // 
            this.fResponsName.DisplayMember = "Text";
            this.fResponsName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fResponsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fResponsName.FormattingEnabled = true;
            this.fResponsName.IntegralHeight = false;
            this.fResponsName.ItemHeight = 15;
            this.fResponsName.Location = new System.Drawing.Point(575, 68);
            this.fResponsName.Name = "fResponsName";
            this.fResponsName.Size = new System.Drawing.Size(135, 21);
            this.fResponsName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fResponsName.TabIndex = 29;
            this.fResponsName.DropDown += new System.EventHandler(this.fResponsName_DropDown);
            // 
            // dateFinal
            // 
            this.dateFinal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateFinal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFinal.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateFinal.ButtonDropDown.Visible = true;
            this.dateFinal.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateFinal.IsPopupCalendarOpen = false;
            this.dateFinal.Location = new System.Drawing.Point(327, 67);
            this.dateFinal.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateFinal.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateFinal.MonthCalendar.BackgroundStyle.Class = "";
            this.dateFinal.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFinal.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateFinal.MonthCalendar.ClearButtonVisible = true;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateFinal.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFinal.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.dateFinal.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateFinal.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateFinal.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateFinal.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateFinal.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateFinal.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateFinal.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFinal.MonthCalendar.TodayButtonVisible = true;
            this.dateFinal.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateFinal.Name = "dateFinal";
            this.dateFinal.Size = new System.Drawing.Size(135, 21);
            this.dateFinal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateFinal.TabIndex = 28;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(240, 68);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(81, 18);
            this.labelX10.TabIndex = 27;
            this.labelX10.Text = "最终解决日期";
            // 
            // dateChange
            // 
            this.dateChange.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateChange.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateChange.ButtonDropDown.Visible = true;
            this.dateChange.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateChange.IsPopupCalendarOpen = false;
            this.dateChange.Location = new System.Drawing.Point(79, 67);
            this.dateChange.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateChange.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateChange.MonthCalendar.BackgroundStyle.Class = "";
            this.dateChange.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateChange.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateChange.MonthCalendar.ClearButtonVisible = true;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateChange.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateChange.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.dateChange.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateChange.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateChange.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateChange.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateChange.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateChange.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateChange.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateChange.MonthCalendar.TodayButtonVisible = true;
            this.dateChange.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateChange.Name = "dateChange";
            this.dateChange.Size = new System.Drawing.Size(135, 21);
            this.dateChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateChange.TabIndex = 26;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(17, 68);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            this.labelX9.TabIndex = 25;
            this.labelX9.Text = "纠偏日期";
            // 
            // dateTo
            // 
            this.dateTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTo.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTo.ButtonDropDown.Visible = true;
            this.dateTo.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateTo.IsPopupCalendarOpen = false;
            this.dateTo.Location = new System.Drawing.Point(575, 40);
            this.dateTo.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateTo.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateTo.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTo.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTo.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateTo.MonthCalendar.ClearButtonVisible = true;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTo.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTo.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.dateTo.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateTo.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateTo.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateTo.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTo.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateTo.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTo.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTo.MonthCalendar.TodayButtonVisible = true;
            this.dateTo.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(135, 21);
            this.dateTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTo.TabIndex = 24;
            // 
            // dateFrom
            // 
            this.dateFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateFrom.ButtonDropDown.Visible = true;
            this.dateFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateFrom.IsPopupCalendarOpen = false;
            this.dateFrom.Location = new System.Drawing.Point(327, 39);
            this.dateFrom.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateFrom.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateFrom.MonthCalendar.BackgroundStyle.Class = "";
            this.dateFrom.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFrom.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateFrom.MonthCalendar.ClearButtonVisible = true;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateFrom.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFrom.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.dateFrom.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateFrom.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateFrom.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateFrom.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateFrom.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateFrom.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateFrom.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFrom.MonthCalendar.TodayButtonVisible = true;
            this.dateFrom.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(135, 21);
            this.dateFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateFrom.TabIndex = 23;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(501, 41);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 22;
            this.labelX8.Text = "分析日期止";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(488, 13);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(81, 18);
            this.labelX7.TabIndex = 21;
            this.labelX7.Text = "工程项目进度";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(253, 40);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 19;
            this.labelX5.Text = "分析日期起";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(17, 40);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 17;
            this.labelX6.Text = "分析阶段";
            // 
            // txtfAnalysis
            // 
            this.txtfAnalysis.DisplayMember = "Text";
            this.txtfAnalysis.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtfAnalysis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtfAnalysis.FormattingEnabled = true;
            this.txtfAnalysis.IntegralHeight = false;
            this.txtfAnalysis.ItemHeight = 15;
            this.txtfAnalysis.Location = new System.Drawing.Point(79, 39);
            this.txtfAnalysis.Name = "txtfAnalysis";
            this.txtfAnalysis.Size = new System.Drawing.Size(135, 21);
            this.txtfAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtfAnalysis.TabIndex = 16;
            this.txtfAnalysis.DropDown += new System.EventHandler(this.txtfAnalysis_DropDown);
            // 
            // txtfProjectProecss
            // 
            this.txtfProjectProecss.DisplayMember = "Text";
            this.txtfProjectProecss.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtfProjectProecss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtfProjectProecss.FormattingEnabled = true;
            this.txtfProjectProecss.IntegralHeight = false;
            this.txtfProjectProecss.ItemHeight = 15;
            this.txtfProjectProecss.Location = new System.Drawing.Point(575, 12);
            this.txtfProjectProecss.Name = "txtfProjectProecss";
            this.txtfProjectProecss.Size = new System.Drawing.Size(135, 21);
            this.txtfProjectProecss.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtfProjectProecss.TabIndex = 15;
            this.txtfProjectProecss.DropDown += new System.EventHandler(this.txtfProjectProecss_DropDown);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(265, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 14;
            this.labelX3.Text = "项目经理";
            // 
            // txtfProjectMgrName
            // 
            this.txtfProjectMgrName.DisplayMember = "Text";
            this.txtfProjectMgrName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtfProjectMgrName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtfProjectMgrName.FormattingEnabled = true;
            this.txtfProjectMgrName.IntegralHeight = false;
            this.txtfProjectMgrName.ItemHeight = 15;
            this.txtfProjectMgrName.Location = new System.Drawing.Point(327, 11);
            this.txtfProjectMgrName.Name = "txtfProjectMgrName";
            this.txtfProjectMgrName.Size = new System.Drawing.Size(135, 21);
            this.txtfProjectMgrName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtfProjectMgrName.TabIndex = 13;
            this.txtfProjectMgrName.DropDown += new System.EventHandler(this.txtfProjectMgrName_DropDown);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(17, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "工程名称";
            // 
            // txtfProjectName
            // 
            this.txtfProjectName.DisplayMember = "Text";
            this.txtfProjectName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtfProjectName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtfProjectName.FormattingEnabled = true;
            this.txtfProjectName.IntegralHeight = false;
            this.txtfProjectName.ItemHeight = 15;
            this.txtfProjectName.Location = new System.Drawing.Point(79, 11);
            this.txtfProjectName.Name = "txtfProjectName";
            this.txtfProjectName.Size = new System.Drawing.Size(135, 21);
            this.txtfProjectName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtfProjectName.TabIndex = 11;
            this.txtfProjectName.DropDown += new System.EventHandler(this.txtfProjectName_DropDown);
            this.txtfProjectName.SelectedIndexChanged += new System.EventHandler(this.txtfProjectName_SelectedIndexChanged);
            // 
            // tab2
            // 
            this.tab2.BackColor = System.Drawing.Color.Transparent;
            this.tab2.CanReorderTabs = true;
            this.tab2.Controls.Add(this.tabControlPanel3);
            this.tab2.Controls.Add(this.tabControlPanel1);
            this.tab2.Controls.Add(this.tabControlPanel4);
            this.tab2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab2.Location = new System.Drawing.Point(0, 160);
            this.tab2.Name = "tab2";
            this.tab2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tab2.SelectedTabIndex = 0;
            this.tab2.Size = new System.Drawing.Size(741, 228);
            this.tab2.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab2.TabIndex = 35;
            this.tab2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab2.Tabs.Add(this.tab1);
            this.tab2.Tabs.Add(this.tabItem2);
            this.tab2.Tabs.Add(this.tab4);
            this.tab2.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgGrid);
            this.tabControlPanel3.Controls.Add(this.tToolBar161);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(741, 203);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tab1;
            // 
            // dgGrid
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGrid.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGrid.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgGrid.Location = new System.Drawing.Point(1, 28);
            this.dgGrid.Name = "dgGrid";
            this.dgGrid.RowTemplate.Height = 23;
            this.dgGrid.Size = new System.Drawing.Size(739, 174);
            this.dgGrid.TabIndex = 15;
            this.dgGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGrid_CellValueChanged);
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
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
            this.tToolBar161.btnQueryText = "查找";
            this.tToolBar161.btnQueryVisible = false;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "加载列表中下拉列表内容";
            this.tToolBar161.btnRefreshVisible = true;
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
            this.tToolBar161.Location = new System.Drawing.Point(1, 1);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(739, 27);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 14;
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar161_OnDelButtonClick);
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            this.tToolBar161.Load += new System.EventHandler(this.tToolBar161_Load);
            // 
            // tab1
            // 
            this.tab1.AttachedControl = this.tabControlPanel3;
            this.tab1.Name = "tab1";
            this.tab1.Text = "分部分项";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgGridG);
            this.tabControlPanel1.Controls.Add(this.tToolBar162);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(741, 203);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 3;
            this.tabControlPanel1.TabItem = this.tabItem2;
            // 
            // dgGridG
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgGridG.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGridG.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgGridG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGridG.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgGridG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGridG.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgGridG.Location = new System.Drawing.Point(1, 28);
            this.dgGridG.Name = "dgGridG";
            this.dgGridG.RowTemplate.Height = 23;
            this.dgGridG.Size = new System.Drawing.Size(739, 174);
            this.dgGridG.TabIndex = 15;
            this.dgGridG.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGridG_CellValueChanged);
            // 
            // tToolBar162
            // 
            this.tToolBar162.btnAddEnabled = true;
            this.tToolBar162.btnAddText = "添加";
            this.tToolBar162.btnAddVisible = false;
            this.tToolBar162.btnCancelEnabled = true;
            this.tToolBar162.btnCancelText = "取消";
            this.tToolBar162.btnCancelVisible = false;
            this.tToolBar162.btnCheckEnabled = true;
            this.tToolBar162.btnCheckText = "审核";
            this.tToolBar162.btnCheckVisible = false;
            this.tToolBar162.btnDelEnabled = true;
            this.tToolBar162.btnDelText = "删除";
            this.tToolBar162.btnDelVisible = true;
            this.tToolBar162.btnEditEnabled = true;
            this.tToolBar162.btnEditText = "修改";
            this.tToolBar162.btnEditVisible = false;
            this.tToolBar162.btnExitEnabled = true;
            this.tToolBar162.btnExitText = "退出";
            this.tToolBar162.btnExitVisible = false;
            this.tToolBar162.btnMoveFirstEnabled = true;
            this.tToolBar162.btnMoveFirstText = "首张";
            this.tToolBar162.btnMoveFirstVisible = false;
            this.tToolBar162.btnMoveLastEnabled = true;
            this.tToolBar162.btnMoveLastText = "末张";
            this.tToolBar162.btnMoveLastVisible = false;
            this.tToolBar162.btnMoveNextEnabled = true;
            this.tToolBar162.btnMoveNextText = "下张";
            this.tToolBar162.btnMoveNextVisible = false;
            this.tToolBar162.btnMovePrevEnabled = true;
            this.tToolBar162.btnMovePrevText = "前张";
            this.tToolBar162.btnMovePrevVisible = false;
            this.tToolBar162.btnPassEnabled = true;
            this.tToolBar162.btnPassText = "通过";
            this.tToolBar162.btnPassVisible = false;
            this.tToolBar162.btnPrintEnabled = true;
            this.tToolBar162.btnPrintText = "打印/导出";
            this.tToolBar162.btnPrintVisible = false;
            this.tToolBar162.btnQueryEnabled = true;
            this.tToolBar162.btnQueryText = "查找";
            this.tToolBar162.btnQueryVisible = false;
            this.tToolBar162.btnRefreshEnabled = true;
            this.tToolBar162.btnRefreshText = "加载列表中下拉列表内容";
            this.tToolBar162.btnRefreshVisible = true;
            this.tToolBar162.btnReturnEnabled = true;
            this.tToolBar162.btnReturnText = "退回";
            this.tToolBar162.btnReturnVisible = false;
            this.tToolBar162.btnSaveEnabled = true;
            this.tToolBar162.btnSaveText = "保存";
            this.tToolBar162.btnSaveVisible = false;
            this.tToolBar162.btnStorageInEnabled = true;
            this.tToolBar162.btnStorageInText = "入库";
            this.tToolBar162.btnStorageInVisible = false;
            this.tToolBar162.btnStorageOutEnabled = true;
            this.tToolBar162.btnStorageOutText = "出库";
            this.tToolBar162.btnStorageOutVisible = false;
            this.tToolBar162.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar162.Location = new System.Drawing.Point(1, 1);
            this.tToolBar162.Name = "tToolBar162";
            this.tToolBar162.Size = new System.Drawing.Size(739, 27);
            this.tToolBar162.Spli1Visible = false;
            this.tToolBar162.Spli2Visible = false;
            this.tToolBar162.Spli3Visible = false;
            this.tToolBar162.Spli4Visible = false;
            this.tToolBar162.TabIndex = 14;
            this.tToolBar162.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar162_OnDelButtonClick);
            this.tToolBar162.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar162_OnRefreshButtonClick);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel1;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "部门或班组";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.PcTxt);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(741, 203);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tab4;
            // 
            // PcTxt
            // 
            this.PcTxt.Border.Class = "TextBoxBorder";
            this.PcTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.PcTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PcTxt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PcTxt.Location = new System.Drawing.Point(1, 1);
            this.PcTxt.Multiline = true;
            this.PcTxt.Name = "PcTxt";
            this.PcTxt.Size = new System.Drawing.Size(739, 201);
            this.PcTxt.TabIndex = 33;
            // 
            // tab4
            // 
            this.tab4.AttachedControl = this.tabControlPanel4;
            this.tab4.Name = "tab4";
            this.tab4.Text = "偏差原因及对策";
            this.tab4.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnExit);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 388);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(741, 39);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 34;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.Project.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(381, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 31);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取 消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.Project.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(256, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 31);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.BackColor = System.Drawing.Color.Transparent;
            this.tabControl2.CanReorderTabs = true;
            this.tabControl2.Controls.Add(this.tabControlPanel2);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl2.SelectedTabIndex = -1;
            this.tabControl2.Size = new System.Drawing.Size(256, 152);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(256, 126);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // frmPrjCostsInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 427);
            this.Controls.Add(this.tab2);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPrjCostsInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成本计划";
            this.Load += new System.EventHandler(this.frmPrjCostsInfo_Load);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).EndInit();
            this.tab2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGridG)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtfProjectProecss;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtfProjectMgrName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtfProjectName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtfAnalysis;
        private DevComponents.DotNetBar.TabControl tab2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX cfIsEdit;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx fResponsName;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateFinal;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateChange;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateFrom;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.Controls.TextBoxX PcTxt;
        private DevComponents.DotNetBar.TabItem tab4;
        private DevComponents.DotNetBar.Controls.TextBoxX fProjectID;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGridG;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
    }
}
