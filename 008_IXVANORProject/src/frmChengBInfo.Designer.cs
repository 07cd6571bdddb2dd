namespace IXVANOR.Project
{
    partial class frmChengBInfo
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fReadyPay = new DevComponents.Editors.DoubleInput();
            this.txtfFenBaoPrice = new DevComponents.Editors.DoubleInput();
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
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbfShiGType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cmbfPrjName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.fProjectID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtfOpenToDay = new DevComponents.Editors.IntegerInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.integerInput1 = new DevComponents.Editors.IntegerInput();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.fNotPay = new DevComponents.Editors.DoubleInput();
            this.txtfFenBaoName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtfPactNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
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
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fReadyPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfFenBaoPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fInfactOverDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOpenDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fFenBaoDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOverDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfOpenToDay)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fNotPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).BeginInit();
            this.tab2.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fReadyPay
            // 
            // 
            // 
            // 
            this.fReadyPay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fReadyPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fReadyPay.FocusHighlightEnabled = true;
            this.fReadyPay.Increment = 1D;
            this.fReadyPay.Location = new System.Drawing.Point(318, 92);
            this.fReadyPay.Name = "fReadyPay";
            this.fReadyPay.ShowUpDown = true;
            this.fReadyPay.Size = new System.Drawing.Size(135, 21);
            this.fReadyPay.TabIndex = 58;
            // 
            // txtfFenBaoPrice
            // 
            // 
            // 
            // 
            this.txtfFenBaoPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtfFenBaoPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfFenBaoPrice.FocusHighlightEnabled = true;
            this.txtfFenBaoPrice.Increment = 1D;
            this.txtfFenBaoPrice.Location = new System.Drawing.Point(87, 92);
            this.txtfFenBaoPrice.Name = "txtfFenBaoPrice";
            this.txtfFenBaoPrice.ShowUpDown = true;
            this.txtfFenBaoPrice.Size = new System.Drawing.Size(135, 21);
            this.txtfFenBaoPrice.TabIndex = 57;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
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
            this.cmbfResponsName.Location = new System.Drawing.Point(776, 92);
            this.cmbfResponsName.Name = "cmbfResponsName";
            this.cmbfResponsName.Size = new System.Drawing.Size(135, 21);
            this.cmbfResponsName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbfResponsName.TabIndex = 29;
            // 
            // fInfactOverDate
            // 
            // 
            // 
            // 
            this.fInfactOverDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fInfactOverDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.fInfactOverDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fInfactOverDate.ButtonDropDown.Visible = true;
            this.fInfactOverDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.fInfactOverDate.IsPopupCalendarOpen = false;
            this.fInfactOverDate.Location = new System.Drawing.Point(776, 64);
            // 
            // 
            // 
            // 
            // 
            // 
            this.fInfactOverDate.MonthCalendar.AnnuallyMarkedDates= new System.DateTime[0];
            // 
            // 
            // 
            this.fInfactOverDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fInfactOverDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fInfactOverDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fInfactOverDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fInfactOverDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fInfactOverDate.MonthCalendar.MarkedDates= new System.DateTime[0];
            this.fInfactOverDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fInfactOverDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fInfactOverDate.MonthCalendar.TodayButtonVisible = true;
            this.fInfactOverDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fInfactOverDate.Name = "fInfactOverDate";
            this.fInfactOverDate.Size = new System.Drawing.Size(135, 21);
            this.fInfactOverDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.fInfactOverDate.TabIndex = 28;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(714, 65);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 18);
            this.labelX5.TabIndex = 27;
            this.labelX5.Text = "开工日期";
            // 
            // fPlanOpenDate
            // 
            // 
            // 
            // 
            this.fPlanOpenDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fPlanOpenDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.fPlanOpenDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fPlanOpenDate.ButtonDropDown.Visible = true;
            this.fPlanOpenDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.fPlanOpenDate.IsPopupCalendarOpen = false;
            this.fPlanOpenDate.Location = new System.Drawing.Point(87, 64);
            // 
            // 
            // 
            // 
            // 
            // 
            this.fPlanOpenDate.MonthCalendar.AnnuallyMarkedDates= new System.DateTime[0];
            // 
            // 
            // 
            this.fPlanOpenDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fPlanOpenDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fPlanOpenDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fPlanOpenDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fPlanOpenDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fPlanOpenDate.MonthCalendar.MarkedDates= new System.DateTime[0];
            this.fPlanOpenDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fPlanOpenDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOpenDate.MonthCalendar.TodayButtonVisible = true;
            this.fPlanOpenDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fPlanOpenDate.Name = "fPlanOpenDate";
            this.fPlanOpenDate.Size = new System.Drawing.Size(135, 21);
            this.fPlanOpenDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.fPlanOpenDate.TabIndex = 26;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 65);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(81, 18);
            this.labelX6.TabIndex = 25;
            this.labelX6.Text = "合同开始日期";
            // 
            // fFenBaoDate
            // 
            // 
            // 
            // 
            this.fFenBaoDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fFenBaoDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.fFenBaoDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fFenBaoDate.ButtonDropDown.Visible = true;
            this.fFenBaoDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.fFenBaoDate.IsPopupCalendarOpen = false;
            this.fFenBaoDate.Location = new System.Drawing.Point(318, 36);
            // 
            // 
            // 
            // 
            // 
            // 
            this.fFenBaoDate.MonthCalendar.AnnuallyMarkedDates= new System.DateTime[0];
            // 
            // 
            // 
            this.fFenBaoDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fFenBaoDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fFenBaoDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fFenBaoDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fFenBaoDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fFenBaoDate.MonthCalendar.MarkedDates= new System.DateTime[0];
            this.fFenBaoDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fFenBaoDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fFenBaoDate.MonthCalendar.TodayButtonVisible = true;
            this.fFenBaoDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fFenBaoDate.Name = "fFenBaoDate";
            this.fFenBaoDate.Size = new System.Drawing.Size(135, 21);
            this.fFenBaoDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.fFenBaoDate.TabIndex = 24;
            // 
            // fPlanOverDate
            // 
            // 
            // 
            // 
            this.fPlanOverDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fPlanOverDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.fPlanOverDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.fPlanOverDate.ButtonDropDown.Visible = true;
            this.fPlanOverDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.fPlanOverDate.IsPopupCalendarOpen = false;
            this.fPlanOverDate.Location = new System.Drawing.Point(318, 64);
            // 
            // 
            // 
            // 
            // 
            // 
            this.fPlanOverDate.MonthCalendar.AnnuallyMarkedDates= new System.DateTime[0];
            // 
            // 
            // 
            this.fPlanOverDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.fPlanOverDate.MonthCalendar.BackgroundStyle.Class = "";
            this.fPlanOverDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.fPlanOverDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.fPlanOverDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
            this.fPlanOverDate.MonthCalendar.MarkedDates= new System.DateTime[0];
            this.fPlanOverDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.fPlanOverDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fPlanOverDate.MonthCalendar.TodayButtonVisible = true;
            this.fPlanOverDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.fPlanOverDate.Name = "fPlanOverDate";
            this.fPlanOverDate.Size = new System.Drawing.Size(135, 21);
            this.fPlanOverDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.fPlanOverDate.TabIndex = 23;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(256, 37);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 22;
            this.labelX13.Text = "签订日期";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(231, 65);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(81, 18);
            this.labelX17.TabIndex = 19;
            this.labelX17.Text = "合同结束日期";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(714, 9);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(56, 18);
            this.labelX18.TabIndex = 17;
            this.labelX18.Text = "监理单位";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(25, 37);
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
            this.cmbfShiGType.Location = new System.Drawing.Point(87, 36);
            this.cmbfShiGType.Name = "cmbfShiGType";
            this.cmbfShiGType.Size = new System.Drawing.Size(135, 21);
            this.cmbfShiGType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbfShiGType.TabIndex = 13;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(256, 9);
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
            this.cmbfPrjName.Location = new System.Drawing.Point(317, 8);
            this.cmbfPrjName.Name = "cmbfPrjName";
            this.cmbfPrjName.Size = new System.Drawing.Size(135, 21);
            this.cmbfPrjName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbfPrjName.TabIndex = 11;
            // 
            // fProjectID
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(702, 93);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 18);
            this.labelX27.TabIndex = 54;
            this.labelX27.Text = "施工负责人";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(498, 93);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(44, 18);
            this.labelX26.TabIndex = 52;
            this.labelX26.Text = "未付款";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(244, 93);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 50;
            this.labelX25.Text = "工程预付款";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(28, 93);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 18);
            this.labelX24.TabIndex = 48;
            this.labelX24.Text = "合同总价";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(739, 37);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(31, 18);
            this.labelX23.TabIndex = 46;
            this.labelX23.Text = "地址";
            // 
            // txtfOpenToDay
            // 
            // 
            // 
            // 
            this.txtfOpenToDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtfOpenToDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfOpenToDay.FocusHighlightEnabled = true;
            this.txtfOpenToDay.Location = new System.Drawing.Point(548, 36);
            this.txtfOpenToDay.Name = "txtfOpenToDay";
            this.txtfOpenToDay.Size = new System.Drawing.Size(116, 21);
            this.txtfOpenToDay.TabIndex = 45;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(486, 37);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(56, 18);
            this.labelX22.TabIndex = 42;
            this.labelX22.Text = "建筑面积";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Controls.Add(this.integerInput1);
            this.panelEx4.Controls.Add(this.textBoxX2);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.textBoxX1);
            this.panelEx4.Controls.Add(this.fReadyPay);
            this.panelEx4.Controls.Add(this.txtfFenBaoPrice);
            this.panelEx4.Controls.Add(this.fNotPay);
            this.panelEx4.Controls.Add(this.fProjectID);
            this.panelEx4.Controls.Add(this.labelX27);
            this.panelEx4.Controls.Add(this.labelX26);
            this.panelEx4.Controls.Add(this.labelX25);
            this.panelEx4.Controls.Add(this.labelX24);
            this.panelEx4.Controls.Add(this.labelX23);
            this.panelEx4.Controls.Add(this.txtfOpenToDay);
            this.panelEx4.Controls.Add(this.labelX22);
            this.panelEx4.Controls.Add(this.txtfFenBaoName);
            this.panelEx4.Controls.Add(this.labelX21);
            this.panelEx4.Controls.Add(this.txtfPactNb);
            this.panelEx4.Controls.Add(this.labelX20);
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
            this.panelEx4.Controls.Add(this.labelX15);
            this.panelEx4.Controls.Add(this.cmbfShiGType);
            this.panelEx4.Controls.Add(this.labelX16);
            this.panelEx4.Controls.Add(this.cmbfPrjName);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(941, 517);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(664, 67);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(19, 18);
            this.labelX3.TabIndex = 63;
            this.labelX3.Text = "天";
            // 
            // integerInput1
            // 
            // 
            // 
            // 
            this.integerInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInput1.FocusHighlightEnabled = true;
            this.integerInput1.Location = new System.Drawing.Point(548, 62);
            this.integerInput1.Name = "integerInput1";
            this.integerInput1.Size = new System.Drawing.Size(116, 21);
            this.integerInput1.TabIndex = 62;
            // 
            // textBoxX2
            // 
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.Location = new System.Drawing.Point(776, 34);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(135, 21);
            this.textBoxX2.TabIndex = 61;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(664, 40);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(19, 18);
            this.labelX2.TabIndex = 60;
            this.labelX2.Text = "㎡";
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(776, 8);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(135, 21);
            this.textBoxX1.TabIndex = 59;
            // 
            // fNotPay
            // 
            // 
            // 
            // 
            this.fNotPay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.fNotPay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fNotPay.FocusHighlightEnabled = true;
            this.fNotPay.Increment = 1D;
            this.fNotPay.Location = new System.Drawing.Point(548, 92);
            this.fNotPay.Name = "fNotPay";
            this.fNotPay.ShowUpDown = true;
            this.fNotPay.Size = new System.Drawing.Size(135, 21);
            this.fNotPay.TabIndex = 56;
            // 
            // txtfFenBaoName
            // 
            // 
            // 
            // 
            this.txtfFenBaoName.Border.Class = "TextBoxBorder";
            this.txtfFenBaoName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfFenBaoName.Location = new System.Drawing.Point(548, 8);
            this.txtfFenBaoName.Name = "txtfFenBaoName";
            this.txtfFenBaoName.Size = new System.Drawing.Size(135, 21);
            this.txtfFenBaoName.TabIndex = 41;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(486, 9);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(56, 18);
            this.labelX21.TabIndex = 40;
            this.labelX21.Text = "建设单位";
            // 
            // txtfPactNb
            // 
            // 
            // 
            // 
            this.txtfPactNb.Border.Class = "TextBoxBorder";
            this.txtfPactNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfPactNb.Location = new System.Drawing.Point(87, 8);
            this.txtfPactNb.Name = "txtfPactNb";
            this.txtfPactNb.Size = new System.Drawing.Size(135, 21);
            this.txtfPactNb.TabIndex = 39;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(25, 9);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 18);
            this.labelX20.TabIndex = 38;
            this.labelX20.Text = "合同编号";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(486, 64);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(56, 18);
            this.labelX19.TabIndex = 36;
            this.labelX19.Text = "总施工期";
            // 
            // tab2
            // 
            this.tab2.BackColor = System.Drawing.Color.Transparent;
            this.tab2.CanReorderTabs = true;
            this.tab2.Controls.Add(this.tabControlPanel3);
            this.tab2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab2.Location = new System.Drawing.Point(0, 173);
            this.tab2.Name = "tab2";
            this.tab2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tab2.SelectedTabIndex = 0;
            this.tab2.Size = new System.Drawing.Size(941, 305);
            this.tab2.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tab2.TabIndex = 35;
            this.tab2.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultilineFit;
            this.tab2.Tabs.Add(this.tab1);
            this.tab2.Text = "tabControl1";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panelEx5);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(941, 280);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 2;
            this.tabControlPanel3.TabItem = this.tab1;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.dgGrid);
            this.panelEx5.Controls.Add(this.tToolBar161);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(1, 1);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(939, 278);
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
            this.dgGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgGrid.Location = new System.Drawing.Point(0, 27);
            this.dgGrid.Name = "dgGrid";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dgGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgGrid.RowTemplate.Height = 24;
            this.dgGrid.Size = new System.Drawing.Size(939, 251);
            this.dgGrid.TabIndex = 14;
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
            this.tToolBar161.btnRefreshText = "刷新";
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
            this.tToolBar161.Size = new System.Drawing.Size(939, 27);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 13;
            // 
            // tab1
            // 
            this.tab1.AttachedControl = this.tabControlPanel3;
            this.tab1.Name = "tab1";
            this.tab1.Text = "承包项目明细";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.btnQuit);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 478);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(941, 39);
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
            this.btnQuit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQuit.Image = global::IXVANOR.Project.Properties.Resources.关闭;
            this.btnQuit.Location = new System.Drawing.Point(492, 3);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 31);
            this.btnQuit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnQuit.TabIndex = 1;
            this.btnQuit.Text = "取 消";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Image = global::IXVANOR.Project.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(367, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 31);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保 存";
            // 
            // txtfTxt
            // 
            // 
            // 
            // 
            this.txtfTxt.Border.Class = "TextBoxBorder";
            this.txtfTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfTxt.Location = new System.Drawing.Point(87, 119);
            this.txtfTxt.Multiline = true;
            this.txtfTxt.Name = "txtfTxt";
            this.txtfTxt.Size = new System.Drawing.Size(824, 48);
            this.txtfTxt.TabIndex = 32;
            // 
            // tabItem3
            // 
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "分包材料明细";
            // 
            // frmChengBInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 517);
            this.Controls.Add(this.panelEx4);
            this.Name = "frmChengBInfo";
            this.Text = "承包合同";
            ((System.ComponentModel.ISupportInitialize)(this.fReadyPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfFenBaoPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fInfactOverDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOpenDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fFenBaoDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fPlanOverDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfOpenToDay)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.integerInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fNotPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).EndInit();
            this.tab2.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.DoubleInput fReadyPay;
        private DevComponents.Editors.DoubleInput txtfFenBaoPrice;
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
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfShiGType;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfPrjName;
        private DevComponents.DotNetBar.Controls.TextBoxX fProjectID;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.Editors.IntegerInput txtfOpenToDay;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IntegerInput integerInput1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.Editors.DoubleInput fNotPay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfFenBaoName;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfPactNb;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.TabControl tab2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.TabItem tab1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnQuit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfTxt;
        private DevComponents.DotNetBar.TabItem tabItem3;
    }
}
