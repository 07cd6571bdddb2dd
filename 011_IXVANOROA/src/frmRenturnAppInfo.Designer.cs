namespace IXVANOR.OA
{
    partial class frmRenturnAppInfo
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
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.gpGH = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtEndNum = new DevComponents.Editors.IntegerInput();
            this.txtEndRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblEndRemark = new DevComponents.DotNetBar.LabelX();
            this.lblEndNum = new DevComponents.DotNetBar.LabelX();
            this.dtiEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblEndTime = new DevComponents.DotNetBar.LabelX();
            this.gpLY = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbModelType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmApplianceName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbfUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDepartmentName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAudtiTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAppTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtStatime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAppGoods = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbAppTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelX();
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.lblAppTime = new DevComponents.DotNetBar.LabelX();
            this.lblStatTime = new DevComponents.DotNetBar.LabelX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.lblAppTypeName = new DevComponents.DotNetBar.LabelX();
            this.lblModelType = new DevComponents.DotNetBar.LabelX();
            this.lblfUserName = new DevComponents.DotNetBar.LabelX();
            this.lblAudtiTime = new DevComponents.DotNetBar.LabelX();
            this.lblReturnTime = new DevComponents.DotNetBar.LabelX();
            this.lblApplianceName = new DevComponents.DotNetBar.LabelX();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblAskFrmTile = new DevComponents.DotNetBar.LabelX();
            this.dtSJTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblSJTime = new DevComponents.DotNetBar.LabelX();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.gpGH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEndTime)).BeginInit();
            this.gpLY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStatime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSJTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(530, 616);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(530, 616);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.gpGH);
            this.panelEx4.Controls.Add(this.gpLY);
            this.panelEx4.Controls.Add(this.btnCencel);
            this.panelEx4.Controls.Add(this.btnSave);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 34);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(530, 582);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // gpGH
            // 
            this.gpGH.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpGH.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpGH.Controls.Add(this.txtEndNum);
            this.gpGH.Controls.Add(this.txtEndRemark);
            this.gpGH.Controls.Add(this.lblEndRemark);
            this.gpGH.Controls.Add(this.lblEndNum);
            this.gpGH.Controls.Add(this.dtiEndTime);
            this.gpGH.Controls.Add(this.lblEndTime);
            this.gpGH.Location = new System.Drawing.Point(11, 353);
            this.gpGH.Name = "gpGH";
            this.gpGH.Size = new System.Drawing.Size(503, 153);
            this.gpGH.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpGH.Style.BackColorGradientAngle = 90;
            this.gpGH.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpGH.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpGH.Style.BorderBottomWidth = 1;
            this.gpGH.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpGH.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpGH.Style.BorderLeftWidth = 1;
            this.gpGH.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpGH.Style.BorderRightWidth = 1;
            this.gpGH.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpGH.Style.BorderTopWidth = 1;
            this.gpGH.Style.Class = "";
            this.gpGH.Style.CornerDiameter = 4;
            this.gpGH.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpGH.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpGH.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpGH.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpGH.StyleMouseDown.Class = "";
            this.gpGH.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpGH.StyleMouseOver.Class = "";
            this.gpGH.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpGH.TabIndex = 77;
            this.gpGH.Text = "归还信息";
            // 
            // txtEndNum
            // 
            this.txtEndNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtEndNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtEndNum.Location = new System.Drawing.Point(329, 6);
            this.txtEndNum.Name = "txtEndNum";
            this.txtEndNum.ShowUpDown = true;
            this.txtEndNum.Size = new System.Drawing.Size(142, 21);
            this.txtEndNum.TabIndex = 122;
            // 
            // txtEndRemark
            // 
            this.txtEndRemark.Border.Class = "TextBoxBorder";
            this.txtEndRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEndRemark.Location = new System.Drawing.Point(93, 41);
            this.txtEndRemark.Multiline = true;
            this.txtEndRemark.Name = "txtEndRemark";
            this.txtEndRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEndRemark.Size = new System.Drawing.Size(380, 75);
            this.txtEndRemark.TabIndex = 98;
            // 
            // lblEndRemark
            // 
            this.lblEndRemark.BackgroundStyle.Class = "";
            this.lblEndRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndRemark.Location = new System.Drawing.Point(26, 37);
            this.lblEndRemark.Name = "lblEndRemark";
            this.lblEndRemark.Size = new System.Drawing.Size(74, 23);
            this.lblEndRemark.TabIndex = 97;
            this.lblEndRemark.Text = "退还备注：";
            // 
            // lblEndNum
            // 
            this.lblEndNum.BackgroundStyle.Class = "";
            this.lblEndNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndNum.Location = new System.Drawing.Point(268, 6);
            this.lblEndNum.Name = "lblEndNum";
            this.lblEndNum.Size = new System.Drawing.Size(75, 23);
            this.lblEndNum.TabIndex = 95;
            this.lblEndNum.Text = "归还数量：";
            // 
            // dtiEndTime
            // 
            this.dtiEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtiEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtiEndTime.ButtonDropDown.Visible = true;
            this.dtiEndTime.IsPopupCalendarOpen = false;
            this.dtiEndTime.Location = new System.Drawing.Point(93, 6);
            this.dtiEndTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtiEndTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtiEndTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtiEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtiEndTime.MonthCalendar.ClearButtonVisible = true;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtiEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtiEndTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtiEndTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtiEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtiEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtiEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtiEndTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtiEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtiEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dtiEndTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtiEndTime.Name = "dtiEndTime";
            this.dtiEndTime.Size = new System.Drawing.Size(144, 21);
            this.dtiEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtiEndTime.TabIndex = 94;
            // 
            // lblEndTime
            // 
            this.lblEndTime.BackgroundStyle.Class = "";
            this.lblEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEndTime.Location = new System.Drawing.Point(26, 4);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(114, 23);
            this.lblEndTime.TabIndex = 93;
            this.lblEndTime.Text = "归还日期：";
            // 
            // gpLY
            // 
            this.gpLY.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpLY.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpLY.Controls.Add(this.dtSJTime);
            this.gpLY.Controls.Add(this.lblSJTime);
            this.gpLY.Controls.Add(this.cmbModelType);
            this.gpLY.Controls.Add(this.cmApplianceName);
            this.gpLY.Controls.Add(this.cmbfUserName);
            this.gpLY.Controls.Add(this.cmbDepartmentName);
            this.gpLY.Controls.Add(this.txtRemark);
            this.gpLY.Controls.Add(this.txtAudtiTime);
            this.gpLY.Controls.Add(this.txtAppTime);
            this.gpLY.Controls.Add(this.dtStatime);
            this.gpLY.Controls.Add(this.dateEndTime);
            this.gpLY.Controls.Add(this.txtNum);
            this.gpLY.Controls.Add(this.txtAppGoods);
            this.gpLY.Controls.Add(this.cmbAppTypeName);
            this.gpLY.Controls.Add(this.labelX1);
            this.gpLY.Controls.Add(this.lblDepartmentName);
            this.gpLY.Controls.Add(this.lblRemark);
            this.gpLY.Controls.Add(this.lblAppTime);
            this.gpLY.Controls.Add(this.lblStatTime);
            this.gpLY.Controls.Add(this.lblNum);
            this.gpLY.Controls.Add(this.lblAppTypeName);
            this.gpLY.Controls.Add(this.lblModelType);
            this.gpLY.Controls.Add(this.lblfUserName);
            this.gpLY.Controls.Add(this.lblAudtiTime);
            this.gpLY.Controls.Add(this.lblReturnTime);
            this.gpLY.Controls.Add(this.lblApplianceName);
            this.gpLY.Location = new System.Drawing.Point(11, 6);
            this.gpLY.Name = "gpLY";
            this.gpLY.Size = new System.Drawing.Size(503, 329);
            this.gpLY.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpLY.Style.BackColorGradientAngle = 90;
            this.gpLY.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpLY.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLY.Style.BorderBottomWidth = 1;
            this.gpLY.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpLY.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLY.Style.BorderLeftWidth = 1;
            this.gpLY.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLY.Style.BorderRightWidth = 1;
            this.gpLY.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpLY.Style.BorderTopWidth = 1;
            this.gpLY.Style.Class = "";
            this.gpLY.Style.CornerDiameter = 4;
            this.gpLY.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpLY.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpLY.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpLY.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpLY.StyleMouseDown.Class = "";
            this.gpLY.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpLY.StyleMouseOver.Class = "";
            this.gpLY.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpLY.TabIndex = 76;
            this.gpLY.Text = "领用信息";
            // 
            // cmbModelType
            // 
            this.cmbModelType.DisplayMember = "Text";
            this.cmbModelType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbModelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelType.Enabled = false;
            this.cmbModelType.FormattingEnabled = true;
            this.cmbModelType.ItemHeight = 15;
            this.cmbModelType.Location = new System.Drawing.Point(329, 40);
            this.cmbModelType.Name = "cmbModelType";
            this.cmbModelType.Size = new System.Drawing.Size(144, 21);
            this.cmbModelType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbModelType.TabIndex = 121;
            // 
            // cmApplianceName
            // 
            this.cmApplianceName.DisplayMember = "Text";
            this.cmApplianceName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmApplianceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmApplianceName.Enabled = false;
            this.cmApplianceName.FormattingEnabled = true;
            this.cmApplianceName.ItemHeight = 15;
            this.cmApplianceName.Location = new System.Drawing.Point(90, 37);
            this.cmApplianceName.Name = "cmApplianceName";
            this.cmApplianceName.Size = new System.Drawing.Size(147, 21);
            this.cmApplianceName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmApplianceName.TabIndex = 120;
            // 
            // cmbfUserName
            // 
            this.cmbfUserName.DisplayMember = "Text";
            this.cmbfUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfUserName.Enabled = false;
            this.cmbfUserName.FormattingEnabled = true;
            this.cmbfUserName.ItemHeight = 15;
            this.cmbfUserName.Location = new System.Drawing.Point(330, 72);
            this.cmbfUserName.Name = "cmbfUserName";
            this.cmbfUserName.Size = new System.Drawing.Size(143, 21);
            this.cmbfUserName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfUserName.TabIndex = 117;
            // 
            // cmbDepartmentName
            // 
            this.cmbDepartmentName.DisplayMember = "Text";
            this.cmbDepartmentName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDepartmentName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartmentName.Enabled = false;
            this.cmbDepartmentName.FormattingEnabled = true;
            this.cmbDepartmentName.ItemHeight = 15;
            this.cmbDepartmentName.Location = new System.Drawing.Point(92, 104);
            this.cmbDepartmentName.Name = "cmbDepartmentName";
            this.cmbDepartmentName.Size = new System.Drawing.Size(146, 21);
            this.cmbDepartmentName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDepartmentName.TabIndex = 116;
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(91, 207);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(381, 86);
            this.txtRemark.TabIndex = 113;
            // 
            // txtAudtiTime
            // 
            this.txtAudtiTime.Border.Class = "TextBoxBorder";
            this.txtAudtiTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAudtiTime.Location = new System.Drawing.Point(330, 136);
            this.txtAudtiTime.Name = "txtAudtiTime";
            this.txtAudtiTime.ReadOnly = true;
            this.txtAudtiTime.Size = new System.Drawing.Size(143, 21);
            this.txtAudtiTime.TabIndex = 111;
            // 
            // txtAppTime
            // 
            this.txtAppTime.Border.Class = "TextBoxBorder";
            this.txtAppTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppTime.Location = new System.Drawing.Point(91, 168);
            this.txtAppTime.Name = "txtAppTime";
            this.txtAppTime.ReadOnly = true;
            this.txtAppTime.Size = new System.Drawing.Size(144, 21);
            this.txtAppTime.TabIndex = 109;
            // 
            // dtStatime
            // 
            this.dtStatime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStatime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtStatime.ButtonDropDown.Visible = true;
            this.dtStatime.Enabled = false;
            this.dtStatime.IsPopupCalendarOpen = false;
            this.dtStatime.Location = new System.Drawing.Point(90, 136);
            this.dtStatime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtStatime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtStatime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtStatime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtStatime.MonthCalendar.ClearButtonVisible = true;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtStatime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtStatime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.MonthCalendar.TodayButtonVisible = true;
            this.dtStatime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtStatime.Name = "dtStatime";
            this.dtStatime.Size = new System.Drawing.Size(145, 21);
            this.dtStatime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtStatime.TabIndex = 102;
            // 
            // dateEndTime
            // 
            this.dateEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateEndTime.ButtonDropDown.Visible = true;
            this.dateEndTime.Enabled = false;
            this.dateEndTime.IsPopupCalendarOpen = false;
            this.dateEndTime.Location = new System.Drawing.Point(330, 104);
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
            this.dateEndTime.Size = new System.Drawing.Size(143, 21);
            this.dateEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateEndTime.TabIndex = 100;
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.Border.Class = "TextBoxBorder";
            this.txtNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum.ForeColor = System.Drawing.Color.Black;
            this.txtNum.Location = new System.Drawing.Point(90, 70);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(146, 21);
            this.txtNum.TabIndex = 94;
            // 
            // txtAppGoods
            // 
            this.txtAppGoods.BackColor = System.Drawing.Color.White;
            this.txtAppGoods.Border.Class = "TextBoxBorder";
            this.txtAppGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppGoods.ForeColor = System.Drawing.Color.Black;
            this.txtAppGoods.Location = new System.Drawing.Point(329, 8);
            this.txtAppGoods.Name = "txtAppGoods";
            this.txtAppGoods.ReadOnly = true;
            this.txtAppGoods.Size = new System.Drawing.Size(143, 21);
            this.txtAppGoods.TabIndex = 92;
            // 
            // cmbAppTypeName
            // 
            this.cmbAppTypeName.DisplayMember = "Text";
            this.cmbAppTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppTypeName.Enabled = false;
            this.cmbAppTypeName.FormattingEnabled = true;
            this.cmbAppTypeName.ItemHeight = 15;
            this.cmbAppTypeName.Location = new System.Drawing.Point(90, 8);
            this.cmbAppTypeName.Name = "cmbAppTypeName";
            this.cmbAppTypeName.Size = new System.Drawing.Size(146, 21);
            this.cmbAppTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAppTypeName.TabIndex = 90;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(25, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 118;
            this.labelX1.Text = "用品名称：";
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.BackgroundStyle.Class = "";
            this.lblDepartmentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDepartmentName.Location = new System.Drawing.Point(16, 105);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(79, 23);
            this.lblDepartmentName.TabIndex = 115;
            this.lblDepartmentName.Text = "领用人部门：";
            // 
            // lblRemark
            // 
            this.lblRemark.BackgroundStyle.Class = "";
            this.lblRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRemark.Location = new System.Drawing.Point(50, 207);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(59, 23);
            this.lblRemark.TabIndex = 112;
            this.lblRemark.Text = "备注：";
            // 
            // lblAppTime
            // 
            this.lblAppTime.BackgroundStyle.Class = "";
            this.lblAppTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTime.Location = new System.Drawing.Point(26, 169);
            this.lblAppTime.Name = "lblAppTime";
            this.lblAppTime.Size = new System.Drawing.Size(75, 23);
            this.lblAppTime.TabIndex = 108;
            this.lblAppTime.Text = "制单时间：";
            // 
            // lblStatTime
            // 
            this.lblStatTime.BackgroundStyle.Class = "";
            this.lblStatTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatTime.Location = new System.Drawing.Point(2, 136);
            this.lblStatTime.Name = "lblStatTime";
            this.lblStatTime.Size = new System.Drawing.Size(97, 23);
            this.lblStatTime.TabIndex = 101;
            this.lblStatTime.Text = "预计领用日期：";
            // 
            // lblNum
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNum.Location = new System.Drawing.Point(26, 70);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(75, 23);
            this.lblNum.TabIndex = 93;
            this.lblNum.Text = "领取数量：";
            // 
            // lblAppTypeName
            // 
            this.lblAppTypeName.BackgroundStyle.Class = "";
            this.lblAppTypeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTypeName.Location = new System.Drawing.Point(25, 8);
            this.lblAppTypeName.Name = "lblAppTypeName";
            this.lblAppTypeName.Size = new System.Drawing.Size(75, 23);
            this.lblAppTypeName.TabIndex = 89;
            this.lblAppTypeName.Text = "用品分类：";
            // 
            // lblModelType
            // 
            this.lblModelType.BackgroundStyle.Class = "";
            this.lblModelType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblModelType.Location = new System.Drawing.Point(261, 40);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(75, 23);
            this.lblModelType.TabIndex = 119;
            this.lblModelType.Text = "规格/型号：";
            // 
            // lblfUserName
            // 
            this.lblfUserName.BackgroundStyle.Class = "";
            this.lblfUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfUserName.Location = new System.Drawing.Point(279, 72);
            this.lblfUserName.Name = "lblfUserName";
            this.lblfUserName.Size = new System.Drawing.Size(59, 23);
            this.lblfUserName.TabIndex = 114;
            this.lblfUserName.Text = "领用人：";
            // 
            // lblAudtiTime
            // 
            this.lblAudtiTime.BackgroundStyle.Class = "";
            this.lblAudtiTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAudtiTime.Location = new System.Drawing.Point(268, 136);
            this.lblAudtiTime.Name = "lblAudtiTime";
            this.lblAudtiTime.Size = new System.Drawing.Size(75, 23);
            this.lblAudtiTime.TabIndex = 110;
            this.lblAudtiTime.Text = "审核时间：";
            // 
            // lblReturnTime
            // 
            this.lblReturnTime.BackgroundStyle.Class = "";
            this.lblReturnTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReturnTime.Location = new System.Drawing.Point(244, 104);
            this.lblReturnTime.Name = "lblReturnTime";
            this.lblReturnTime.Size = new System.Drawing.Size(109, 23);
            this.lblReturnTime.TabIndex = 95;
            this.lblReturnTime.Text = "预计退还日期：";
            // 
            // lblApplianceName
            // 
            this.lblApplianceName.BackgroundStyle.Class = "";
            this.lblApplianceName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblApplianceName.Location = new System.Drawing.Point(268, 8);
            this.lblApplianceName.Name = "lblApplianceName";
            this.lblApplianceName.Size = new System.Drawing.Size(75, 23);
            this.lblApplianceName.TabIndex = 91;
            this.lblApplianceName.Text = "物品名称：";
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Location = new System.Drawing.Point(282, 530);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(69, 25);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCencel.TabIndex = 75;
            this.btnCencel.Text = "取消";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(181, 530);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(68, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 74;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lblAskFrmTile);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(530, 34);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 0;
            // 
            // lblAskFrmTile
            // 
            this.lblAskFrmTile.AutoSize = true;
            this.lblAskFrmTile.BackgroundStyle.Class = "";
            this.lblAskFrmTile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAskFrmTile.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAskFrmTile.Location = new System.Drawing.Point(11, 7);
            this.lblAskFrmTile.Name = "lblAskFrmTile";
            this.lblAskFrmTile.Size = new System.Drawing.Size(98, 21);
            this.lblAskFrmTile.TabIndex = 2;
            this.lblAskFrmTile.Text = "归还用品信息";
            // 
            // dtSJTime
            // 
            this.dtSJTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtSJTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSJTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtSJTime.ButtonDropDown.Visible = true;
            this.dtSJTime.CustomFormat = "yyyy-MM-dd";
            this.dtSJTime.Enabled = false;
            this.dtSJTime.IsPopupCalendarOpen = false;
            this.dtSJTime.Location = new System.Drawing.Point(331, 168);
            this.dtSJTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtSJTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtSJTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtSJTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSJTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtSJTime.MonthCalendar.ClearButtonVisible = true;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtSJTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSJTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtSJTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtSJTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtSJTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtSJTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtSJTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtSJTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtSJTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSJTime.MonthCalendar.TodayButtonVisible = true;
            this.dtSJTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtSJTime.Name = "dtSJTime";
            this.dtSJTime.Size = new System.Drawing.Size(141, 21);
            this.dtSJTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtSJTime.TabIndex = 123;
            // 
            // lblSJTime
            // 
            this.lblSJTime.BackgroundStyle.Class = "";
            this.lblSJTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSJTime.Location = new System.Drawing.Point(244, 168);
            this.lblSJTime.Name = "lblSJTime";
            this.lblSJTime.Size = new System.Drawing.Size(92, 23);
            this.lblSJTime.TabIndex = 122;
            this.lblSJTime.Text = "实际领用日期：";
            // 
            // frmRenturnAppInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 616);
            this.Controls.Add(this.panelEx2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmRenturnAppInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "退还物品信息";
            this.Load += new System.EventHandler(this.frmRenturnAppInfo_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.gpGH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiEndTime)).EndInit();
            this.gpLY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStatime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSJTime)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.GroupPanel gpLY;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtStatime;
        private DevComponents.DotNetBar.LabelX lblStatTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateEndTime;
        private DevComponents.DotNetBar.LabelX lblReturnTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNum;
        private DevComponents.DotNetBar.LabelX lblNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppGoods;
        private DevComponents.DotNetBar.LabelX lblApplianceName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppTypeName;
        private DevComponents.DotNetBar.LabelX lblAppTypeName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAudtiTime;
        private DevComponents.DotNetBar.LabelX lblAudtiTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppTime;
        private DevComponents.DotNetBar.LabelX lblAppTime;
        private DevComponents.DotNetBar.Controls.GroupPanel gpGH;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEndRemark;
        private DevComponents.DotNetBar.LabelX lblEndRemark;
        private DevComponents.DotNetBar.LabelX lblEndNum;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiEndTime;
        private DevComponents.DotNetBar.LabelX lblEndTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX lblRemark;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfUserName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDepartmentName;
        private DevComponents.DotNetBar.LabelX lblDepartmentName;
        private DevComponents.DotNetBar.LabelX lblfUserName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbModelType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmApplianceName;
        private DevComponents.DotNetBar.LabelX lblModelType;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblAskFrmTile;
        private DevComponents.Editors.IntegerInput txtEndNum;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtSJTime;
        private DevComponents.DotNetBar.LabelX lblSJTime;
    }
}
