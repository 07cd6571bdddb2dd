namespace IXVANOR.BaseInfo
{
    partial class frmTask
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
            this.cbIsStop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMero = new DevComponents.DotNetBar.LabelX();
            this.lblIsStop = new DevComponents.DotNetBar.LabelX();
            this.txtfStenpName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfStenpName = new DevComponents.DotNetBar.LabelX();
            this.lblfSort = new DevComponents.DotNetBar.LabelX();
            this.lblFID = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.dateYXTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateYXDay = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chbLastStep = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cbIsPartSH = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtYXTS = new DevComponents.Editors.IntegerInput();
            this.lblStartTime = new DevComponents.DotNetBar.LabelX();
            this.txtfSort = new DevComponents.Editors.IntegerInput();
            this.txtReturnStep = new DevComponents.Editors.IntegerInput();
            this.txtNextStep = new DevComponents.Editors.IntegerInput();
            this.txtUserPart = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbReturnStep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbNextStep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbTaskType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateYXTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateYXDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextStep)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbIsStop
            // 
            this.cbIsStop.BackgroundStyle.Class = "";
            this.cbIsStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbIsStop.Checked = true;
            this.cbIsStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIsStop.CheckValue = "Y";
            this.cbIsStop.Location = new System.Drawing.Point(315, 58);
            this.cbIsStop.Name = "cbIsStop";
            this.cbIsStop.Size = new System.Drawing.Size(31, 21);
            this.cbIsStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbIsStop.TabIndex = 22;
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(87, 188);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(384, 58);
            this.txtMero.TabIndex = 13;
            // 
            // lblMero
            // 
            this.lblMero.AutoSize = true;
            this.lblMero.BackgroundStyle.Class = "";
            this.lblMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMero.Location = new System.Drawing.Point(46, 188);
            this.lblMero.Name = "lblMero";
            this.lblMero.Size = new System.Drawing.Size(44, 18);
            this.lblMero.TabIndex = 12;
            this.lblMero.Text = "备注：";
            // 
            // lblIsStop
            // 
            this.lblIsStop.BackgroundStyle.Class = "";
            this.lblIsStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIsStop.Location = new System.Drawing.Point(278, 57);
            this.lblIsStop.Name = "lblIsStop";
            this.lblIsStop.Size = new System.Drawing.Size(75, 23);
            this.lblIsStop.TabIndex = 10;
            this.lblIsStop.Text = "启用：";
            // 
            // txtfStenpName
            // 
            this.txtfStenpName.Border.Class = "TextBoxBorder";
            this.txtfStenpName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfStenpName.Location = new System.Drawing.Point(313, 29);
            this.txtfStenpName.Name = "txtfStenpName";
            this.txtfStenpName.Size = new System.Drawing.Size(161, 21);
            this.txtfStenpName.TabIndex = 9;
            // 
            // lblfStenpName
            // 
            this.lblfStenpName.AutoSize = true;
            this.lblfStenpName.BackgroundStyle.Class = "";
            this.lblfStenpName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfStenpName.Location = new System.Drawing.Point(254, 30);
            this.lblfStenpName.Name = "lblfStenpName";
            this.lblfStenpName.Size = new System.Drawing.Size(68, 18);
            this.lblfStenpName.TabIndex = 8;
            this.lblfStenpName.Text = "步骤名称：";
            // 
            // lblfSort
            // 
            this.lblfSort.AutoSize = true;
            this.lblfSort.BackgroundStyle.Class = "";
            this.lblfSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfSort.Location = new System.Drawing.Point(22, 59);
            this.lblfSort.Name = "lblfSort";
            this.lblfSort.Size = new System.Drawing.Size(68, 18);
            this.lblfSort.TabIndex = 4;
            this.lblfSort.Text = "步骤排序：";
            // 
            // lblFID
            // 
            this.lblFID.AutoSize = true;
            this.lblFID.BackgroundStyle.Class = "";
            this.lblFID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFID.Location = new System.Drawing.Point(22, 30);
            this.lblFID.Name = "lblFID";
            this.lblFID.Size = new System.Drawing.Size(68, 18);
            this.lblFID.TabIndex = 0;
            this.lblFID.Text = "流程类别：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.dateYXTime);
            this.panelEx3.Controls.Add(this.dateYXDay);
            this.panelEx3.Controls.Add(this.chbLastStep);
            this.panelEx3.Controls.Add(this.labelX5);
            this.panelEx3.Controls.Add(this.cbIsPartSH);
            this.panelEx3.Controls.Add(this.labelX6);
            this.panelEx3.Controls.Add(this.txtYXTS);
            this.panelEx3.Controls.Add(this.labelX7);
            this.panelEx3.Controls.Add(this.lblStartTime);
            this.panelEx3.Controls.Add(this.txtfSort);
            this.panelEx3.Controls.Add(this.txtReturnStep);
            this.panelEx3.Controls.Add(this.txtNextStep);
            this.panelEx3.Controls.Add(this.txtUserPart);
            this.panelEx3.Controls.Add(this.txtUserName);
            this.panelEx3.Controls.Add(this.cmbReturnStep);
            this.panelEx3.Controls.Add(this.cmbNextStep);
            this.panelEx3.Controls.Add(this.cmbTaskType);
            this.panelEx3.Controls.Add(this.btnCencel);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Controls.Add(this.cbIsStop);
            this.panelEx3.Controls.Add(this.txtMero);
            this.panelEx3.Controls.Add(this.lblMero);
            this.panelEx3.Controls.Add(this.lblIsStop);
            this.panelEx3.Controls.Add(this.txtfStenpName);
            this.panelEx3.Controls.Add(this.lblfStenpName);
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.lblfSort);
            this.panelEx3.Controls.Add(this.lblFID);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(496, 305);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // dateYXTime
            // 
            this.dateYXTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateYXTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateYXTime.ButtonDropDown.Visible = true;
            this.dateYXTime.Format = DevComponents.Editors.eDateTimePickerFormat.ShortTime;
            this.dateYXTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.dateYXTime.IsPopupCalendarOpen = false;
            this.dateYXTime.Location = new System.Drawing.Point(212, 120);
            this.dateYXTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateYXTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dateYXTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateYXTime.MonthCalendar.ClearButtonVisible = true;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateYXTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXTime.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.dateYXTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateYXTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateYXTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateYXTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateYXTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateYXTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateYXTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXTime.MonthCalendar.TodayButtonVisible = true;
            this.dateYXTime.MonthCalendar.Visible = false;
            this.dateYXTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateYXTime.Name = "dateYXTime";
            this.dateYXTime.Size = new System.Drawing.Size(110, 21);
            this.dateYXTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateYXTime.TabIndex = 69;
            // 
            // dateYXDay
            // 
            this.dateYXDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateYXDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXDay.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateYXDay.ButtonDropDown.Visible = true;
            this.dateYXDay.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dateYXDay.IsPopupCalendarOpen = false;
            this.dateYXDay.Location = new System.Drawing.Point(336, 114);
            this.dateYXDay.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateYXDay.MonthCalendar.BackgroundStyle.Class = "";
            this.dateYXDay.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXDay.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateYXDay.MonthCalendar.ClearButtonVisible = true;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateYXDay.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXDay.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.dateYXDay.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateYXDay.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateYXDay.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateYXDay.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateYXDay.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateYXDay.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateYXDay.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYXDay.MonthCalendar.TodayButtonVisible = true;
            this.dateYXDay.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateYXDay.Name = "dateYXDay";
            this.dateYXDay.Size = new System.Drawing.Size(138, 21);
            this.dateYXDay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateYXDay.TabIndex = 68;
            this.dateYXDay.Visible = false;
            // 
            // chbLastStep
            // 
            this.chbLastStep.BackgroundStyle.Class = "";
            this.chbLastStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbLastStep.Location = new System.Drawing.Point(448, 87);
            this.chbLastStep.Name = "chbLastStep";
            this.chbLastStep.Size = new System.Drawing.Size(31, 21);
            this.chbLastStep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbLastStep.TabIndex = 22;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(306, 89);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(155, 18);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = "当前步骤是否是最后一步：";
            // 
            // cbIsPartSH
            // 
            this.cbIsPartSH.BackgroundStyle.Class = "";
            this.cbIsPartSH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbIsPartSH.Location = new System.Drawing.Point(448, 58);
            this.cbIsPartSH.Name = "cbIsPartSH";
            this.cbIsPartSH.Size = new System.Drawing.Size(31, 21);
            this.cbIsPartSH.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbIsPartSH.TabIndex = 22;
            this.cbIsPartSH.CheckedChanged += new System.EventHandler(this.cbIsPartSH_CheckedChanged);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(391, 59);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "部门审核：";
            // 
            // txtYXTS
            // 
            this.txtYXTS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtYXTS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYXTS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtYXTS.Location = new System.Drawing.Point(87, 120);
            this.txtYXTS.MinValue = 0;
            this.txtYXTS.Name = "txtYXTS";
            this.txtYXTS.ShowUpDown = true;
            this.txtYXTS.Size = new System.Drawing.Size(92, 21);
            this.txtYXTS.TabIndex = 60;
            // 
            // lblStartTime
            // 
            this.lblStartTime.BackgroundStyle.Class = "";
            this.lblStartTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStartTime.Location = new System.Drawing.Point(20, 119);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(75, 23);
            this.lblStartTime.TabIndex = 59;
            this.lblStartTime.Text = "有效时间：";
            // 
            // txtfSort
            // 
            this.txtfSort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtfSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfSort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtfSort.Location = new System.Drawing.Point(87, 57);
            this.txtfSort.MinValue = 1;
            this.txtfSort.Name = "txtfSort";
            this.txtfSort.ShowUpDown = true;
            this.txtfSort.Size = new System.Drawing.Size(161, 21);
            this.txtfSort.TabIndex = 58;
            this.txtfSort.Value = 1;
            this.txtfSort.ValueChanged += new System.EventHandler(this.txtfSort_ValueChanged);
            // 
            // txtReturnStep
            // 
            this.txtReturnStep.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtReturnStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReturnStep.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtReturnStep.Location = new System.Drawing.Point(366, 264);
            this.txtReturnStep.Name = "txtReturnStep";
            this.txtReturnStep.ShowUpDown = true;
            this.txtReturnStep.Size = new System.Drawing.Size(130, 21);
            this.txtReturnStep.TabIndex = 57;
            this.txtReturnStep.Visible = false;
            // 
            // txtNextStep
            // 
            this.txtNextStep.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNextStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNextStep.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNextStep.Location = new System.Drawing.Point(3, 262);
            this.txtNextStep.Name = "txtNextStep";
            this.txtNextStep.ShowUpDown = true;
            this.txtNextStep.Size = new System.Drawing.Size(130, 21);
            this.txtNextStep.TabIndex = 56;
            this.txtNextStep.Visible = false;
            // 
            // txtUserPart
            // 
            this.txtUserPart.Border.Class = "TextBoxBorder";
            this.txtUserPart.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserPart.ButtonCustom.Visible = true;
            this.txtUserPart.Location = new System.Drawing.Point(87, 151);
            this.txtUserPart.Name = "txtUserPart";
            this.txtUserPart.Size = new System.Drawing.Size(161, 21);
            this.txtUserPart.TabIndex = 51;
            this.txtUserPart.ButtonCustomClick += new System.EventHandler(this.txtUserPart_ButtonCustomClick);
            // 
            // txtUserName
            // 
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.ButtonCustom.Visible = true;
            this.txtUserName.Location = new System.Drawing.Point(313, 151);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(161, 21);
            this.txtUserName.TabIndex = 50;
            this.txtUserName.ButtonCustomClick += new System.EventHandler(this.txtUserName_ButtonCustomClick);
            // 
            // cmbReturnStep
            // 
            this.cmbReturnStep.DisplayMember = "Text";
            this.cmbReturnStep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReturnStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReturnStep.FormattingEnabled = true;
            this.cmbReturnStep.ItemHeight = 15;
            this.cmbReturnStep.Location = new System.Drawing.Point(310, 3);
            this.cmbReturnStep.Name = "cmbReturnStep";
            this.cmbReturnStep.Size = new System.Drawing.Size(161, 21);
            this.cmbReturnStep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbReturnStep.TabIndex = 1;
            this.cmbReturnStep.Visible = false;
            this.cmbReturnStep.DropDown += new System.EventHandler(this.cmbReturnStep_DropDown);
            // 
            // cmbNextStep
            // 
            this.cmbNextStep.DisplayMember = "Text";
            this.cmbNextStep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNextStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNextStep.FormattingEnabled = true;
            this.cmbNextStep.ItemHeight = 15;
            this.cmbNextStep.Location = new System.Drawing.Point(87, 86);
            this.cmbNextStep.Name = "cmbNextStep";
            this.cmbNextStep.Size = new System.Drawing.Size(161, 21);
            this.cmbNextStep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbNextStep.TabIndex = 1;
            this.cmbNextStep.DropDown += new System.EventHandler(this.cmbNextStep_DropDown);
            // 
            // cmbTaskType
            // 
            this.cmbTaskType.DisplayMember = "Text";
            this.cmbTaskType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTaskType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskType.FormattingEnabled = true;
            this.cmbTaskType.ItemHeight = 15;
            this.cmbTaskType.Location = new System.Drawing.Point(87, 29);
            this.cmbTaskType.Name = "cmbTaskType";
            this.cmbTaskType.Size = new System.Drawing.Size(161, 21);
            this.cmbTaskType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbTaskType.TabIndex = 1;
            this.cmbTaskType.SelectedValueChanged += new System.EventHandler(this.cmbTaskType_SelectedValueChanged);
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.BaseInfo.Properties.Resources._20110923033210935_easyicon_cn_16;
            this.btnCencel.Location = new System.Drawing.Point(267, 262);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCencel.TabIndex = 24;
            this.btnCencel.Text = "取消";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.BaseInfo.Properties.Resources._20110923032310158_easyicon_cn_16;
            this.btnSave.Location = new System.Drawing.Point(155, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(254, 150);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "授权角色：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(251, 1);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "退回步骤：";
            this.labelX2.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(22, 152);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "授权部门：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(22, 88);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "下一步骤：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(496, 305);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(185, 119);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 59;
            this.labelX7.Text = "天";
            // 
            // frmTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 305);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "手动编辑流程";
            this.Load += new System.EventHandler(this.frmTask_Load);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateYXTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateYXDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXTS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReturnStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextStep)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbIsStop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX lblMero;
        private DevComponents.DotNetBar.LabelX lblIsStop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfStenpName;
        private DevComponents.DotNetBar.LabelX lblfStenpName;
        private DevComponents.DotNetBar.LabelX lblfSort;
        private DevComponents.DotNetBar.LabelX lblFID;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTaskType;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserPart;
        private DevComponents.Editors.IntegerInput txtReturnStep;
        private DevComponents.Editors.IntegerInput txtNextStep;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbReturnStep;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNextStep;
        private DevComponents.Editors.IntegerInput txtfSort;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbLastStep;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblStartTime;
        private DevComponents.Editors.IntegerInput txtYXTS;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbIsPartSH;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateYXTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateYXDay;
        private DevComponents.DotNetBar.LabelX labelX7;
    }
}
