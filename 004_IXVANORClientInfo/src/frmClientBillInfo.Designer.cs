namespace IXVANOR.ClientInfo
{
    partial class frmClientBillInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientBillInfo));
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtGC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.dtXCHFDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtBXQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtQDDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtItemMgrName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSJSName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbPrjName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUserNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chbCard = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtMgrID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMgrName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbList_1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbList_2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbShop = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labList_2 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labMero = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labList_1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtXCHFDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(488, 478);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 4;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtID);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.txtGC);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.dtXCHFDate);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.txtBXQ);
            this.panelEx2.Controls.Add(this.txtQDDate);
            this.panelEx2.Controls.Add(this.txtItemMgrName);
            this.panelEx2.Controls.Add(this.txtSJSName);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.cmbPrjName);
            this.panelEx2.Controls.Add(this.txtUserNb);
            this.panelEx2.Controls.Add(this.txtUserName);
            this.panelEx2.Controls.Add(this.chbCard);
            this.panelEx2.Controls.Add(this.txtMgrID);
            this.panelEx2.Controls.Add(this.txtClientID);
            this.panelEx2.Controls.Add(this.txtMgrName);
            this.panelEx2.Controls.Add(this.dtDate);
            this.panelEx2.Controls.Add(this.cmbList_1);
            this.panelEx2.Controls.Add(this.cmbList_2);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.txtTel);
            this.panelEx2.Controls.Add(this.cmbShop);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.txtClientName);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.labList_2);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labMero);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labList_1);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(488, 380);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // txtID
            // 
            this.txtID.Border.Class = "TextBoxBorder";
            this.txtID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtID.Location = new System.Drawing.Point(459, 220);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(28, 21);
            this.txtID.TabIndex = 55;
            this.txtID.Visible = false;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX13.Location = new System.Drawing.Point(18, 247);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(13, 16);
            this.labelX13.TabIndex = 54;
            this.labelX13.Text = "*";
            // 
            // txtGC
            // 
            this.txtGC.Border.Class = "TextBoxBorder";
            this.txtGC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGC.Location = new System.Drawing.Point(314, 143);
            this.txtGC.Name = "txtGC";
            this.txtGC.ReadOnly = true;
            this.txtGC.Size = new System.Drawing.Size(142, 21);
            this.txtGC.TabIndex = 52;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(252, 144);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 53;
            this.labelX12.Text = "工\u3000\u3000长：";
            // 
            // dtXCHFDate
            // 
            this.dtXCHFDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtXCHFDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtXCHFDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtXCHFDate.ButtonDropDown.Visible = true;
            this.dtXCHFDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtXCHFDate.IsPopupCalendarOpen = false;
            this.dtXCHFDate.Location = new System.Drawing.Point(91, 197);
            this.dtXCHFDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtXCHFDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtXCHFDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtXCHFDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtXCHFDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtXCHFDate.MonthCalendar.ClearButtonVisible = true;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtXCHFDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtXCHFDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtXCHFDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtXCHFDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtXCHFDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtXCHFDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtXCHFDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtXCHFDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtXCHFDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtXCHFDate.MonthCalendar.TodayButtonVisible = true;
            this.dtXCHFDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtXCHFDate.Name = "dtXCHFDate";
            this.dtXCHFDate.Size = new System.Drawing.Size(142, 21);
            this.dtXCHFDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtXCHFDate.TabIndex = 50;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(4, 198);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(93, 18);
            this.labelX10.TabIndex = 51;
            this.labelX10.Text = "下次回访日期：";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBXQ
            // 
            this.txtBXQ.Border.Class = "TextBoxBorder";
            this.txtBXQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBXQ.Location = new System.Drawing.Point(314, 171);
            this.txtBXQ.Name = "txtBXQ";
            this.txtBXQ.Size = new System.Drawing.Size(142, 21);
            this.txtBXQ.TabIndex = 49;
            // 
            // txtQDDate
            // 
            this.txtQDDate.Border.Class = "TextBoxBorder";
            this.txtQDDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQDDate.Location = new System.Drawing.Point(91, 143);
            this.txtQDDate.Name = "txtQDDate";
            this.txtQDDate.ReadOnly = true;
            this.txtQDDate.Size = new System.Drawing.Size(142, 21);
            this.txtQDDate.TabIndex = 48;
            // 
            // txtItemMgrName
            // 
            this.txtItemMgrName.Border.Class = "TextBoxBorder";
            this.txtItemMgrName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItemMgrName.Location = new System.Drawing.Point(314, 114);
            this.txtItemMgrName.Name = "txtItemMgrName";
            this.txtItemMgrName.ReadOnly = true;
            this.txtItemMgrName.Size = new System.Drawing.Size(142, 21);
            this.txtItemMgrName.TabIndex = 47;
            // 
            // txtSJSName
            // 
            this.txtSJSName.Border.Class = "TextBoxBorder";
            this.txtSJSName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJSName.Location = new System.Drawing.Point(91, 114);
            this.txtSJSName.Name = "txtSJSName";
            this.txtSJSName.ReadOnly = true;
            this.txtSJSName.Size = new System.Drawing.Size(142, 21);
            this.txtSJSName.TabIndex = 46;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(253, 113);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 45;
            this.labelX6.Text = "项目经理：";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(252, 170);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 44;
            this.labelX5.Text = "保 修 期：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(31, 142);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 43;
            this.labelX3.Text = "签单日期：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(31, 113);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 42;
            this.labelX1.Text = "设 计 师：";
            // 
            // cmbPrjName
            // 
            this.cmbPrjName.DisplayMember = "Text";
            this.cmbPrjName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrjName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrjName.FormattingEnabled = true;
            this.cmbPrjName.ItemHeight = 15;
            this.cmbPrjName.Location = new System.Drawing.Point(91, 84);
            this.cmbPrjName.Name = "cmbPrjName";
            this.cmbPrjName.Size = new System.Drawing.Size(142, 21);
            this.cmbPrjName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrjName.TabIndex = 41;
            this.cmbPrjName.SelectedIndexChanged += new System.EventHandler(this.cmbPrjName_SelectedIndexChanged);
            // 
            // txtUserNb
            // 
            this.txtUserNb.Border.Class = "TextBoxBorder";
            this.txtUserNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserNb.Location = new System.Drawing.Point(459, 195);
            this.txtUserNb.Name = "txtUserNb";
            this.txtUserNb.Size = new System.Drawing.Size(26, 21);
            this.txtUserNb.TabIndex = 40;
            this.txtUserNb.Visible = false;
            // 
            // txtUserName
            // 
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.ButtonCustom.Visible = true;
            this.txtUserName.Location = new System.Drawing.Point(314, 198);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(142, 21);
            this.txtUserName.TabIndex = 39;
            this.txtUserName.Visible = false;
            this.txtUserName.ButtonCustomClick += new System.EventHandler(this.txtUserName_ButtonCustomClick);
            // 
            // chbCard
            // 
            this.chbCard.BackgroundStyle.Class = "";
            this.chbCard.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbCard.Location = new System.Drawing.Point(30, 220);
            this.chbCard.Name = "chbCard";
            this.chbCard.Size = new System.Drawing.Size(100, 23);
            this.chbCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbCard.TabIndex = 38;
            this.chbCard.Text = "有保修卡";
            // 
            // txtMgrID
            // 
            this.txtMgrID.Border.Class = "TextBoxBorder";
            this.txtMgrID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrID.Location = new System.Drawing.Point(227, 0);
            this.txtMgrID.Name = "txtMgrID";
            this.txtMgrID.Size = new System.Drawing.Size(26, 21);
            this.txtMgrID.TabIndex = 8;
            this.txtMgrID.Visible = false;
            // 
            // txtClientID
            // 
            this.txtClientID.Border.Class = "TextBoxBorder";
            this.txtClientID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientID.Location = new System.Drawing.Point(182, 0);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(26, 21);
            this.txtClientID.TabIndex = 1;
            this.txtClientID.Visible = false;
            this.txtClientID.TextChanged += new System.EventHandler(this.txtClientID_TextChanged);
            // 
            // txtMgrName
            // 
            this.txtMgrName.Border.Class = "TextBoxBorder";
            this.txtMgrName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrName.Location = new System.Drawing.Point(314, 83);
            this.txtMgrName.Name = "txtMgrName";
            this.txtMgrName.Size = new System.Drawing.Size(142, 21);
            this.txtMgrName.TabIndex = 9;
            // 
            // dtDate
            // 
            this.dtDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDate.ButtonDropDown.Visible = true;
            this.dtDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtDate.IsPopupCalendarOpen = false;
            this.dtDate.Location = new System.Drawing.Point(314, 19);
            this.dtDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtDate.MonthCalendar.ClearButtonVisible = true;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.MonthCalendar.TodayButtonVisible = true;
            this.dtDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(142, 21);
            this.dtDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDate.TabIndex = 3;
            // 
            // cmbList_1
            // 
            this.cmbList_1.DisplayMember = "Text";
            this.cmbList_1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbList_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbList_1.FormattingEnabled = true;
            this.cmbList_1.ItemHeight = 15;
            this.cmbList_1.Location = new System.Drawing.Point(91, 171);
            this.cmbList_1.Name = "cmbList_1";
            this.cmbList_1.Size = new System.Drawing.Size(142, 21);
            this.cmbList_1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbList_1.TabIndex = 10;
            // 
            // cmbList_2
            // 
            this.cmbList_2.DisplayMember = "Text";
            this.cmbList_2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbList_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbList_2.FormattingEnabled = true;
            this.cmbList_2.ItemHeight = 15;
            this.cmbList_2.Location = new System.Drawing.Point(314, 198);
            this.cmbList_2.Name = "cmbList_2";
            this.cmbList_2.Size = new System.Drawing.Size(142, 21);
            this.cmbList_2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbList_2.TabIndex = 11;
            this.cmbList_2.Visible = false;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(253, 20);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "日\u3000\u3000期：";
            // 
            // txtTel
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.Location = new System.Drawing.Point(91, 49);
            this.txtTel.Name = "txtTel";
            this.txtTel.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(142, 21);
            this.txtTel.TabIndex = 4;
            // 
            // cmbShop
            // 
            this.cmbShop.DisplayMember = "Text";
            this.cmbShop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbShop.FormattingEnabled = true;
            this.cmbShop.ItemHeight = 15;
            this.cmbShop.Location = new System.Drawing.Point(314, 52);
            this.cmbShop.Name = "cmbShop";
            this.cmbShop.Size = new System.Drawing.Size(142, 21);
            this.cmbShop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbShop.TabIndex = 5;
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(92, 246);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(364, 119);
            this.txtMero.TabIndex = 12;
            // 
            // txtClientName
            // 
            this.txtClientName.Border.Class = "TextBoxBorder";
            this.txtClientName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientName.ButtonCustom.Visible = true;
            this.txtClientName.Location = new System.Drawing.Point(91, 19);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(142, 21);
            this.txtClientName.TabIndex = 2;
            this.txtClientName.ButtonCustomClick += new System.EventHandler(this.txtClientName_ButtonCustomClick);
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(253, 53);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "关联门店：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX14.Location = new System.Drawing.Point(240, 85);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(13, 16);
            this.labelX14.TabIndex = 37;
            this.labelX14.Text = "*";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX17.Location = new System.Drawing.Point(240, 21);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(13, 16);
            this.labelX17.TabIndex = 37;
            this.labelX17.Text = "*";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX20.Location = new System.Drawing.Point(18, 21);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(13, 16);
            this.labelX20.TabIndex = 36;
            this.labelX20.Text = "*";
            // 
            // labList_2
            // 
            this.labList_2.AutoSize = true;
            this.labList_2.BackgroundStyle.Class = "";
            this.labList_2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labList_2.Location = new System.Drawing.Point(253, 199);
            this.labList_2.Name = "labList_2";
            this.labList_2.Size = new System.Drawing.Size(50, 18);
            this.labList_2.TabIndex = 12;
            this.labList_2.Text = "类型2：";
            this.labList_2.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(253, 84);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "关联人员：";
            // 
            // labMero
            // 
            this.labMero.AutoSize = true;
            this.labMero.BackgroundStyle.Class = "";
            this.labMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMero.Location = new System.Drawing.Point(30, 246);
            this.labMero.Name = "labMero";
            this.labMero.Size = new System.Drawing.Size(68, 18);
            this.labMero.TabIndex = 14;
            this.labMero.Text = "备\u3000\u3000注：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(30, 84);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "关联工程：";
            // 
            // labList_1
            // 
            this.labList_1.AutoSize = true;
            this.labList_1.BackgroundStyle.Class = "";
            this.labList_1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labList_1.Location = new System.Drawing.Point(30, 172);
            this.labList_1.Name = "labList_1";
            this.labList_1.Size = new System.Drawing.Size(50, 18);
            this.labList_1.TabIndex = 8;
            this.labList_1.Text = "类型1：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(30, 53);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "电\u3000\u3000话：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(30, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "客户名称：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 422);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(488, 56);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.ClientInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(265, 18);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 26);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.ClientInfo.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(176, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 26);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(488, 42);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(12, 15);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(98, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "客户单据信息";
            // 
            // frmClientBillInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 478);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientBillInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户单据信息";
            this.Load += new System.EventHandler(this.frmClientBillInfo_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtXCHFDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList_2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labMero;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labList_2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labList_1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbShop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList_1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrID;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbCard;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserNb;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrjName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBXQ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQDDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItemMgrName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGC;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtXCHFDate;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtID;
        private DevComponents.DotNetBar.LabelX labelX14;
    }
}
