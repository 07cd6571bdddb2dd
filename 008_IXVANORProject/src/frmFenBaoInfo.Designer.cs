namespace IXVANOR.Project
{
    partial class frmFenBaoInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cfIsEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.Txt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.fResponsName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dateFinal = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.dateChange = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateTo = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dateFrom = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtfProjectMgrName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtfProjectName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabControl2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtfYanShouResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtProjectName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.fReadyPay = new DevComponents.Editors.DoubleInput();
            this.txtfFenBaoPrice = new DevComponents.Editors.DoubleInput();
            this.fNotPay = new DevComponents.Editors.DoubleInput();
            this.fProjectID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtfOverToDay = new DevComponents.Editors.IntegerInput();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtfOpenToDay = new DevComponents.Editors.IntegerInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtfFenBaoName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtfPactNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.fInfactOpenDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.tab2 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.dgGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.tab1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnQuit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtfTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbfResponsName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.fInfactOverDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.fPlanOpenDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.fFenBaoDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.fPlanOverDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.cmbfFenBaoType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbfShiGType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cmbfPrjName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dateFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabControlPanel5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fReadyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfFenBaoPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fNotPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfOverToDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfOpenToDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fInfactOpenDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).BeginInit();
            this.tab2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fInfactOverDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOpenDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fFenBaoDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOverDate)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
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
            this.labelX11.Location = new System.Drawing.Point(494, 68);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(44, 18);
            this.labelX11.TabIndex = 30;
            this.labelX11.Text = "责任人";
            // 
            // fResponsName
            // 
            this.fResponsName.DisplayMember = "Text";
            this.fResponsName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.fResponsName.FormattingEnabled = true;
            this.fResponsName.ItemHeight = 15;
            this.fResponsName.Location = new System.Drawing.Point(544, 67);
            this.fResponsName.Name = "fResponsName";
            this.fResponsName.Size = new System.Drawing.Size(126, 21);
            this.fResponsName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fResponsName.TabIndex = 29;
            // 
            // dateFinal
            // 
            this.dateFinal.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateFinal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFinal.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateFinal.ButtonDropDown.Visible = true;
            this.dateFinal.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateFinal.IsPopupCalendarOpen = false;
            this.dateFinal.Location = new System.Drawing.Point(318, 67);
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
            this.dateFinal.Size = new System.Drawing.Size(126, 21);
            this.dateFinal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateFinal.TabIndex = 28;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(231, 68);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(81, 18);
            this.labelX10.TabIndex = 27;
            this.labelX10.Text = "最终解决时间";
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
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Location = new System.Drawing.Point(381, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 31);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取 消";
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
            this.dateChange.Size = new System.Drawing.Size(126, 21);
            this.dateChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateChange.TabIndex = 26;
            // 
            // dateTo
            // 
            this.dateTo.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateTo.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateTo.ButtonDropDown.Visible = true;
            this.dateTo.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateTo.IsPopupCalendarOpen = false;
            this.dateTo.Location = new System.Drawing.Point(544, 39);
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
            this.dateTo.Size = new System.Drawing.Size(126, 21);
            this.dateTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateTo.TabIndex = 24;
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // dateFrom
            // 
            this.dateFrom.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateFrom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateFrom.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateFrom.ButtonDropDown.Visible = true;
            this.dateFrom.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dateFrom.IsPopupCalendarOpen = false;
            this.dateFrom.Location = new System.Drawing.Point(318, 39);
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
            this.dateFrom.Size = new System.Drawing.Size(126, 21);
            this.dateFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateFrom.TabIndex = 23;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(470, 40);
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
            this.labelX7.Location = new System.Drawing.Point(457, 12);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(81, 18);
            this.labelX7.TabIndex = 21;
            this.labelX7.Text = "工程项目进度";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(256, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 14;
            this.labelX3.Text = "项目经理";
            // 
            // txtfProjectMgrName
            // 
            this.txtfProjectMgrName.DisplayMember = "Text";
            this.txtfProjectMgrName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtfProjectMgrName.FormattingEnabled = true;
            this.txtfProjectMgrName.ItemHeight = 15;
            this.txtfProjectMgrName.Location = new System.Drawing.Point(318, 11);
            this.txtfProjectMgrName.Name = "txtfProjectMgrName";
            this.txtfProjectMgrName.Size = new System.Drawing.Size(126, 21);
            this.txtfProjectMgrName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtfProjectMgrName.TabIndex = 13;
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
            this.txtfProjectName.FormattingEnabled = true;
            this.txtfProjectName.ItemHeight = 15;
            this.txtfProjectName.Location = new System.Drawing.Point(79, 11);
            this.txtfProjectName.Name = "txtfProjectName";
            this.txtfProjectName.Size = new System.Drawing.Size(126, 21);
            this.txtfProjectName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtfProjectName.TabIndex = 11;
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
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 1;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // tabItem2
            // 
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem1";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Controls.Add(this.panelEx3);
            this.tabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel5.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel5.Size = new System.Drawing.Size(927, 280);
            this.tabControlPanel5.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel5.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel5.Style.GradientAngle = 90;
            this.tabControlPanel5.TabIndex = 3;
            this.tabControlPanel5.TabItem = this.tabItem3;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtfYanShouResult);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(1, 1);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(925, 278);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // txtfYanShouResult
            // 
            this.txtfYanShouResult.Border.Class = "TextBoxBorder";
            this.txtfYanShouResult.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfYanShouResult.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtfYanShouResult.Location = new System.Drawing.Point(27, 18);
            this.txtfYanShouResult.Multiline = true;
            this.txtfYanShouResult.Name = "txtfYanShouResult";
            this.txtfYanShouResult.Size = new System.Drawing.Size(874, 245);
            this.txtfYanShouResult.TabIndex = 0;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel5;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "验收结果";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txtProjectName);
            this.panelEx4.Controls.Add(this.fReadyPay);
            this.panelEx4.Controls.Add(this.txtfFenBaoPrice);
            this.panelEx4.Controls.Add(this.fNotPay);
            this.panelEx4.Controls.Add(this.fProjectID);
            this.panelEx4.Controls.Add(this.labelX27);
            this.panelEx4.Controls.Add(this.labelX26);
            this.panelEx4.Controls.Add(this.labelX25);
            this.panelEx4.Controls.Add(this.labelX24);
            this.panelEx4.Controls.Add(this.txtfOverToDay);
            this.panelEx4.Controls.Add(this.labelX23);
            this.panelEx4.Controls.Add(this.txtfOpenToDay);
            this.panelEx4.Controls.Add(this.labelX22);
            this.panelEx4.Controls.Add(this.txtfFenBaoName);
            this.panelEx4.Controls.Add(this.labelX21);
            this.panelEx4.Controls.Add(this.txtfPactNb);
            this.panelEx4.Controls.Add(this.labelX20);
            this.panelEx4.Controls.Add(this.fInfactOpenDate);
            this.panelEx4.Controls.Add(this.labelX19);
            this.panelEx4.Controls.Add(this.tab2);
            this.panelEx4.Controls.Add(this.panelEx2);
            this.panelEx4.Controls.Add(this.txtfTxt);
            this.panelEx4.Controls.Add(this.labelX1);
            this.panelEx4.Controls.Add(this.cmbfResponsName);
            this.panelEx4.Controls.Add(this.fInfactOverDate);
            this.panelEx4.Controls.Add(this.labelX5);
            this.panelEx4.Controls.Add(this.fPlanOpenDate);
            this.panelEx4.Controls.Add(this.labelX6);
            this.panelEx4.Controls.Add(this.fFenBaoDate);
            this.panelEx4.Controls.Add(this.fPlanOverDate);
            this.panelEx4.Controls.Add(this.labelX13);
            this.panelEx4.Controls.Add(this.labelX17);
            this.panelEx4.Controls.Add(this.labelX18);
            this.panelEx4.Controls.Add(this.cmbfFenBaoType);
            this.panelEx4.Controls.Add(this.labelX15);
            this.panelEx4.Controls.Add(this.cmbfShiGType);
            this.panelEx4.Controls.Add(this.labelX16);
            this.panelEx4.Controls.Add(this.cmbfPrjName);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(927, 530);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // txtProjectName
            // 
            this.txtProjectName.Border.Class = "TextBoxBorder";
            this.txtProjectName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProjectName.ButtonCustom.Visible = true;
            this.txtProjectName.Location = new System.Drawing.Point(89, 10);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(135, 21);
            this.txtProjectName.TabIndex = 143;
            this.txtProjectName.ButtonCustomClick += new System.EventHandler(this.txtProjectName_ButtonCustomClick);
            // 
            // fReadyPay
            // 
            this.fReadyPay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fReadyPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fReadyPay.FocusHighlightEnabled = true;
            this.fReadyPay.Increment = 1D;
            this.fReadyPay.Location = new System.Drawing.Point(318, 94);
            this.fReadyPay.Name = "fReadyPay";
            this.fReadyPay.ShowUpDown = true;
            this.fReadyPay.Size = new System.Drawing.Size(135, 21);
            this.fReadyPay.TabIndex = 58;
            // 
            // txtfFenBaoPrice
            // 
            this.txtfFenBaoPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtfFenBaoPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfFenBaoPrice.FocusHighlightEnabled = true;
            this.txtfFenBaoPrice.Increment = 1D;
            this.txtfFenBaoPrice.Location = new System.Drawing.Point(87, 94);
            this.txtfFenBaoPrice.Name = "txtfFenBaoPrice";
            this.txtfFenBaoPrice.ShowUpDown = true;
            this.txtfFenBaoPrice.Size = new System.Drawing.Size(135, 21);
            this.txtfFenBaoPrice.TabIndex = 57;
            // 
            // fNotPay
            // 
            this.fNotPay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fNotPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fNotPay.FocusHighlightEnabled = true;
            this.fNotPay.Increment = 1D;
            this.fNotPay.Location = new System.Drawing.Point(548, 94);
            this.fNotPay.Name = "fNotPay";
            this.fNotPay.ShowUpDown = true;
            this.fNotPay.Size = new System.Drawing.Size(135, 21);
            this.fNotPay.TabIndex = 56;
            // 
            // fProjectID
            // 
            this.fProjectID.Border.Class = "TextBoxBorder";
            this.fProjectID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fProjectID.Location = new System.Drawing.Point(12, 146);
            this.fProjectID.Name = "fProjectID";
            this.fProjectID.Size = new System.Drawing.Size(23, 21);
            this.fProjectID.TabIndex = 55;
            this.fProjectID.Visible = false;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(720, 95);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 18);
            this.labelX27.TabIndex = 54;
            this.labelX27.Text = "施工负责人";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(498, 95);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(44, 18);
            this.labelX26.TabIndex = 52;
            this.labelX26.Text = "未付款";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(268, 95);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(44, 18);
            this.labelX25.TabIndex = 50;
            this.labelX25.Text = "已付款";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(28, 95);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 18);
            this.labelX24.TabIndex = 48;
            this.labelX24.Text = "分包总价";
            // 
            // txtfOverToDay
            // 
            this.txtfOverToDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtfOverToDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfOverToDay.FocusHighlightEnabled = true;
            this.txtfOverToDay.Location = new System.Drawing.Point(794, 38);
            this.txtfOverToDay.Name = "txtfOverToDay";
            this.txtfOverToDay.Size = new System.Drawing.Size(126, 21);
            this.txtfOverToDay.TabIndex = 47;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(707, 39);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(81, 18);
            this.labelX23.TabIndex = 46;
            this.labelX23.Text = "完工偏差天数";
            // 
            // txtfOpenToDay
            // 
            this.txtfOpenToDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtfOpenToDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfOpenToDay.FocusHighlightEnabled = true;
            this.txtfOpenToDay.Location = new System.Drawing.Point(548, 38);
            this.txtfOpenToDay.Name = "txtfOpenToDay";
            this.txtfOpenToDay.Size = new System.Drawing.Size(135, 21);
            this.txtfOpenToDay.TabIndex = 45;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(461, 39);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(81, 18);
            this.labelX22.TabIndex = 42;
            this.labelX22.Text = "开工偏差天数";
            // 
            // txtfFenBaoName
            // 
            this.txtfFenBaoName.Border.Class = "TextBoxBorder";
            this.txtfFenBaoName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfFenBaoName.Location = new System.Drawing.Point(794, 10);
            this.txtfFenBaoName.Name = "txtfFenBaoName";
            this.txtfFenBaoName.Size = new System.Drawing.Size(126, 21);
            this.txtfFenBaoName.TabIndex = 41;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(744, 11);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(44, 18);
            this.labelX21.TabIndex = 40;
            this.labelX21.Text = "分包人";
            // 
            // txtfPactNb
            // 
            this.txtfPactNb.Border.Class = "TextBoxBorder";
            this.txtfPactNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfPactNb.Location = new System.Drawing.Point(318, 10);
            this.txtfPactNb.Name = "txtfPactNb";
            this.txtfPactNb.Size = new System.Drawing.Size(135, 21);
            this.txtfPactNb.TabIndex = 39;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(256, 11);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 18);
            this.labelX20.TabIndex = 38;
            this.labelX20.Text = "合同编号";
            // 
            // fInfactOpenDate
            // 
            this.fInfactOpenDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fInfactOpenDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOpenDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fInfactOpenDate.ButtonDropDown.Visible = true;
            this.fInfactOpenDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.fInfactOpenDate.IsPopupCalendarOpen = false;
            this.fInfactOpenDate.Location = new System.Drawing.Point(548, 66);
            this.fInfactOpenDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fInfactOpenDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fInfactOpenDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fInfactOpenDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOpenDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fInfactOpenDate.MonthCalendar.ClearButtonVisible = true;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fInfactOpenDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOpenDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fInfactOpenDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fInfactOpenDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fInfactOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fInfactOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fInfactOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fInfactOpenDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fInfactOpenDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOpenDate.MonthCalendar.TodayButtonVisible = true;
            this.fInfactOpenDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fInfactOpenDate.Name = "fInfactOpenDate";
            this.fInfactOpenDate.Size = new System.Drawing.Size(135, 21);
            this.fInfactOpenDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fInfactOpenDate.TabIndex = 37;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(461, 67);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(81, 18);
            this.labelX19.TabIndex = 36;
            this.labelX19.Text = "实际开工日期";
            // 
            // tab2
            // 
            this.tab2.BackColor = System.Drawing.Color.Transparent;
            this.tab2.CanReorderTabs = true;
            this.tab2.Controls.Add(this.tabControlPanel3);
            this.tab2.Controls.Add(this.tabControlPanel5);
            this.tab2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab2.Location = new System.Drawing.Point(0, 186);
            this.tab2.Name = "tab2";
            this.tab2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tab2.SelectedTabIndex = 0;
            this.tab2.Size = new System.Drawing.Size(927, 305);
            this.tab2.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tab2.TabIndex = 35;
            this.tab2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab2.Tabs.Add(this.tab1);
            this.tab2.Tabs.Add(this.tabItem3);
            this.tab2.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx5);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(927, 280);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tab1;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.dgGrid);
            this.panelEx5.Controls.Add(this.tToolBar161);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(1, 1);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(925, 278);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 1;
            // 
            // dgGrid
            // 
            this.dgGrid.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGrid.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgGrid.Location = new System.Drawing.Point(0, 27);
            this.dgGrid.Name = "dgGrid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dgGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgGrid.RowTemplate.Height = 24;
            this.dgGrid.Size = new System.Drawing.Size(925, 251);
            this.dgGrid.TabIndex = 14;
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
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(925, 27);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 13;
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar161_OnDelButtonClick);
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            // 
            // tab1
            // 
            this.tab1.AttachedControl = this.tabControlPanel3;
            this.tab1.Name = "tab1";
            this.tab1.Text = "分包项目";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnQuit);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 491);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(927, 39);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 34;
            // 
            // btnQuit
            // 
            this.btnQuit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuit.Image = global::IXVANOR.Project.Properties.Resources.关闭;
            this.btnQuit.Location = new System.Drawing.Point(492, 3);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 31);
            this.btnQuit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuit.TabIndex = 1;
            this.btnQuit.Text = "取 消";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.Project.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(367, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 31);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtfTxt
            // 
            this.txtfTxt.Border.Class = "TextBoxBorder";
            this.txtfTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfTxt.Location = new System.Drawing.Point(89, 119);
            this.txtfTxt.Multiline = true;
            this.txtfTxt.Name = "txtfTxt";
            this.txtfTxt.Size = new System.Drawing.Size(562, 48);
            this.txtfTxt.TabIndex = 32;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(52, 119);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 31;
            this.labelX1.Text = "备注";
            // 
            // cmbfResponsName
            // 
            this.cmbfResponsName.DisplayMember = "Text";
            this.cmbfResponsName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfResponsName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfResponsName.FormattingEnabled = true;
            this.cmbfResponsName.ItemHeight = 15;
            this.cmbfResponsName.Location = new System.Drawing.Point(794, 94);
            this.cmbfResponsName.Name = "cmbfResponsName";
            this.cmbfResponsName.Size = new System.Drawing.Size(126, 21);
            this.cmbfResponsName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfResponsName.TabIndex = 29;
            this.cmbfResponsName.DropDown += new System.EventHandler(this.cmbfResponsName_DropDown);
            // 
            // fInfactOverDate
            // 
            this.fInfactOverDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fInfactOverDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fInfactOverDate.ButtonDropDown.Visible = true;
            this.fInfactOverDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.fInfactOverDate.IsPopupCalendarOpen = false;
            this.fInfactOverDate.Location = new System.Drawing.Point(794, 66);
            this.fInfactOverDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fInfactOverDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fInfactOverDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fInfactOverDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fInfactOverDate.MonthCalendar.ClearButtonVisible = true;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fInfactOverDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fInfactOverDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.MonthCalendar.TodayButtonVisible = true;
            this.fInfactOverDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fInfactOverDate.Name = "fInfactOverDate";
            this.fInfactOverDate.Size = new System.Drawing.Size(126, 21);
            this.fInfactOverDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fInfactOverDate.TabIndex = 28;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(707, 67);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(81, 18);
            this.labelX5.TabIndex = 27;
            this.labelX5.Text = "实际完工日期";
            // 
            // fPlanOpenDate
            // 
            this.fPlanOpenDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fPlanOpenDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fPlanOpenDate.ButtonDropDown.Visible = true;
            this.fPlanOpenDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.fPlanOpenDate.IsPopupCalendarOpen = false;
            this.fPlanOpenDate.Location = new System.Drawing.Point(89, 66);
            this.fPlanOpenDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fPlanOpenDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fPlanOpenDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fPlanOpenDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fPlanOpenDate.MonthCalendar.ClearButtonVisible = true;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fPlanOpenDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fPlanOpenDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.MonthCalendar.TodayButtonVisible = true;
            this.fPlanOpenDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fPlanOpenDate.Name = "fPlanOpenDate";
            this.fPlanOpenDate.Size = new System.Drawing.Size(135, 21);
            this.fPlanOpenDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fPlanOpenDate.TabIndex = 26;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 67);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(81, 18);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "计划开工日期";
            // 
            // fFenBaoDate
            // 
            this.fFenBaoDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fFenBaoDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fFenBaoDate.ButtonDropDown.Visible = true;
            this.fFenBaoDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.fFenBaoDate.IsPopupCalendarOpen = false;
            this.fFenBaoDate.Location = new System.Drawing.Point(548, 10);
            this.fFenBaoDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fFenBaoDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fFenBaoDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fFenBaoDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fFenBaoDate.MonthCalendar.ClearButtonVisible = true;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fFenBaoDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fFenBaoDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.MonthCalendar.TodayButtonVisible = true;
            this.fFenBaoDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fFenBaoDate.Name = "fFenBaoDate";
            this.fFenBaoDate.Size = new System.Drawing.Size(135, 21);
            this.fFenBaoDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fFenBaoDate.TabIndex = 24;
            // 
            // fPlanOverDate
            // 
            this.fPlanOverDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fPlanOverDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fPlanOverDate.ButtonDropDown.Visible = true;
            this.fPlanOverDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.fPlanOverDate.IsPopupCalendarOpen = false;
            this.fPlanOverDate.Location = new System.Drawing.Point(318, 66);
            this.fPlanOverDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.fPlanOverDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fPlanOverDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fPlanOverDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fPlanOverDate.MonthCalendar.ClearButtonVisible = true;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fPlanOverDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.fPlanOverDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.MonthCalendar.TodayButtonVisible = true;
            this.fPlanOverDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fPlanOverDate.Name = "fPlanOverDate";
            this.fPlanOverDate.Size = new System.Drawing.Size(135, 21);
            this.fPlanOverDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fPlanOverDate.TabIndex = 23;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(486, 11);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 22;
            this.labelX13.Text = "分包日期";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(231, 67);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(81, 18);
            this.labelX17.TabIndex = 19;
            this.labelX17.Text = "计划完工日期";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(256, 39);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(56, 18);
            this.labelX18.TabIndex = 17;
            this.labelX18.Text = "分包类型";
            // 
            // cmbfFenBaoType
            // 
            this.cmbfFenBaoType.DisplayMember = "Text";
            this.cmbfFenBaoType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfFenBaoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfFenBaoType.FormattingEnabled = true;
            this.cmbfFenBaoType.ItemHeight = 15;
            this.cmbfFenBaoType.Location = new System.Drawing.Point(318, 38);
            this.cmbfFenBaoType.Name = "cmbfFenBaoType";
            this.cmbfFenBaoType.Size = new System.Drawing.Size(135, 21);
            this.cmbfFenBaoType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfFenBaoType.TabIndex = 16;
            this.cmbfFenBaoType.DropDown += new System.EventHandler(this.cmbfFenBaoType_DropDown);
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(28, 39);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
            this.labelX15.TabIndex = 14;
            this.labelX15.Text = "施工方式";
            // 
            // cmbfShiGType
            // 
            this.cmbfShiGType.DisplayMember = "Text";
            this.cmbfShiGType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfShiGType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfShiGType.FormattingEnabled = true;
            this.cmbfShiGType.ItemHeight = 15;
            this.cmbfShiGType.Location = new System.Drawing.Point(89, 38);
            this.cmbfShiGType.Name = "cmbfShiGType";
            this.cmbfShiGType.Size = new System.Drawing.Size(135, 21);
            this.cmbfShiGType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfShiGType.TabIndex = 13;
            this.cmbfShiGType.DropDown += new System.EventHandler(this.cmbfShiGType_DropDown);
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(28, 11);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
            this.labelX16.TabIndex = 12;
            this.labelX16.Text = "工程名称";
            // 
            // cmbfPrjName
            // 
            this.cmbfPrjName.DisplayMember = "Text";
            this.cmbfPrjName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfPrjName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfPrjName.FormattingEnabled = true;
            this.cmbfPrjName.ItemHeight = 15;
            this.cmbfPrjName.Location = new System.Drawing.Point(707, 159);
            this.cmbfPrjName.Name = "cmbfPrjName";
            this.cmbfPrjName.Size = new System.Drawing.Size(135, 21);
            this.cmbfPrjName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfPrjName.TabIndex = 11;
            this.cmbfPrjName.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(927, 530);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // frmFenBaoInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 530);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmFenBaoInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分包管理";
            this.Load += new System.EventHandler(this.frmFenBaoInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl2)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabControlPanel5.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fReadyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfFenBaoPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fNotPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfOverToDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfOpenToDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fInfactOpenDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).EndInit();
            this.tab2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fInfactOverDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOpenDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fFenBaoDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOverDate)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.CheckBoxX cfIsEdit;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx fResponsName;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateFinal;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateChange;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTo;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateFrom;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtfProjectMgrName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtfProjectName;
        private DevComponents.DotNetBar.TabControl tabControl2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.TabControl tab2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.TabItem tab1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnQuit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfTxt;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfResponsName;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fInfactOverDate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fPlanOpenDate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fFenBaoDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fPlanOverDate;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfFenBaoType;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfShiGType;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfPrjName;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfFenBaoName;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfPactNb;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput fInfactOpenDate;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.Editors.IntegerInput txtfOpenToDay;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.Editors.IntegerInput txtfOverToDay;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfYanShouResult;
        private DevComponents.DotNetBar.Controls.TextBoxX fProjectID;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.Editors.DoubleInput fReadyPay;
        private DevComponents.Editors.DoubleInput txtfFenBaoPrice;
        private DevComponents.Editors.DoubleInput fNotPay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectName;
    }
}
