namespace IXVANOR.Project
{
    partial class frmPrjOtherChargeInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrjOtherChargeInfo));
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtadd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.cmbBankAccount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtJBR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtJKR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtSKFS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtSJH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.dobYSMoney = new DevComponents.Editors.DoubleInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtItemName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbCostTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.datTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtfTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dobMoney = new DevComponents.Editors.DoubleInput();
            this.txtPrjName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtClientID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtProjectID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtItemID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQD = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobYSMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMoney)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtadd);
            this.panelEx2.Controls.Add(this.labelX19);
            this.panelEx2.Controls.Add(this.cmbBankAccount);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.txtJBR);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.txtJKR);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.txtSKFS);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.txtSJH);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.dobYSMoney);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.txtItemName);
            this.panelEx2.Controls.Add(this.txtClientName);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.cmbCostTypeName);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.datTime);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.txtfTxt);
            this.panelEx2.Controls.Add(this.dobMoney);
            this.panelEx2.Controls.Add(this.txtPrjName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 38);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(454, 232);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 122;
            // 
            // txtadd
            // 
            this.txtadd.Border.Class = "TextBoxBorder";
            this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtadd.Location = new System.Drawing.Point(306, 34);
            this.txtadd.Name = "txtadd";
            this.txtadd.ReadOnly = true;
            this.txtadd.Size = new System.Drawing.Size(137, 21);
            this.txtadd.TabIndex = 188;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(265, 37);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(44, 18);
            this.labelX19.TabIndex = 187;
            this.labelX19.Text = "地址：";
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.DisplayMember = "Text";
            this.cmbBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.ItemHeight = 15;
            this.cmbBankAccount.Location = new System.Drawing.Point(306, 86);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Size = new System.Drawing.Size(137, 21);
            this.cmbBankAccount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBankAccount.TabIndex = 181;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(241, 89);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 180;
            this.labelX14.Text = "收款账户：";
            // 
            // txtJBR
            // 
            this.txtJBR.Border.Class = "TextBoxBorder";
            this.txtJBR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJBR.Location = new System.Drawing.Point(306, 138);
            this.txtJBR.Name = "txtJBR";
            this.txtJBR.Size = new System.Drawing.Size(137, 21);
            this.txtJBR.TabIndex = 179;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(253, 141);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 178;
            this.labelX13.Text = "经办人：";
            // 
            // txtJKR
            // 
            this.txtJKR.Border.Class = "TextBoxBorder";
            this.txtJKR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJKR.Location = new System.Drawing.Point(77, 138);
            this.txtJKR.Name = "txtJKR";
            this.txtJKR.Size = new System.Drawing.Size(137, 21);
            this.txtJKR.TabIndex = 177;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(24, 141);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 18);
            this.labelX12.TabIndex = 176;
            this.labelX12.Text = "交款人：";
            // 
            // txtSKFS
            // 
            this.txtSKFS.DisplayMember = "Text";
            this.txtSKFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSKFS.FormattingEnabled = true;
            this.txtSKFS.ItemHeight = 15;
            this.txtSKFS.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.txtSKFS.Location = new System.Drawing.Point(306, 112);
            this.txtSKFS.Name = "txtSKFS";
            this.txtSKFS.Size = new System.Drawing.Size(137, 21);
            this.txtSKFS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtSKFS.TabIndex = 175;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "现金";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "刷卡";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(241, 115);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 174;
            this.labelX11.Text = "收款方式：";
            // 
            // txtSJH
            // 
            this.txtSJH.Border.Class = "TextBoxBorder";
            this.txtSJH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJH.Location = new System.Drawing.Point(77, 34);
            this.txtSJH.Name = "txtSJH";
            this.txtSJH.ReadOnly = true;
            this.txtSJH.Size = new System.Drawing.Size(137, 21);
            this.txtSJH.TabIndex = 173;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(12, 37);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 172;
            this.labelX10.Text = "单据号码：";
            // 
            // dobYSMoney
            // 
            this.dobYSMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobYSMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobYSMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobYSMoney.Increment = 1D;
            this.dobYSMoney.Location = new System.Drawing.Point(77, 60);
            this.dobYSMoney.Name = "dobYSMoney";
            this.dobYSMoney.ShowUpDown = true;
            this.dobYSMoney.Size = new System.Drawing.Size(137, 21);
            this.dobYSMoney.TabIndex = 126;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 63);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 125;
            this.labelX8.Text = "应收金额：";
            // 
            // txtItemName
            // 
            this.txtItemName.Border.Class = "TextBoxBorder";
            this.txtItemName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItemName.Location = new System.Drawing.Point(306, 8);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ReadOnly = true;
            this.txtItemName.Size = new System.Drawing.Size(137, 21);
            this.txtItemName.TabIndex = 124;
            this.txtItemName.Visible = false;
            // 
            // txtClientName
            // 
            this.txtClientName.Border.Class = "TextBoxBorder";
            this.txtClientName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientName.Location = new System.Drawing.Point(306, 8);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(130, 21);
            this.txtClientName.TabIndex = 99;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(241, 11);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 123;
            this.labelX7.Text = "项目经理：";
            this.labelX7.Visible = false;
            // 
            // cmbCostTypeName
            // 
            this.cmbCostTypeName.DisplayMember = "Text";
            this.cmbCostTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCostTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostTypeName.FormattingEnabled = true;
            this.cmbCostTypeName.ItemHeight = 15;
            this.cmbCostTypeName.Location = new System.Drawing.Point(76, 112);
            this.cmbCostTypeName.Name = "cmbCostTypeName";
            this.cmbCostTypeName.Size = new System.Drawing.Size(137, 21);
            this.cmbCostTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCostTypeName.TabIndex = 117;
            this.cmbCostTypeName.SelectedIndexChanged += new System.EventHandler(this.cmbCostTypeName_SelectedIndexChanged);
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(12, 115);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            this.labelX20.TabIndex = 79;
            this.labelX20.Text = "费用类别：";
            // 
            // datTime
            // 
            this.datTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datTime.ButtonDropDown.Visible = true;
            this.datTime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.datTime.IsPopupCalendarOpen = false;
            this.datTime.Location = new System.Drawing.Point(76, 86);
            this.datTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.BackgroundStyle.Class = "";
            this.datTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datTime.MonthCalendar.ClearButtonVisible = true;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.datTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.TodayButtonVisible = true;
            this.datTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datTime.Name = "datTime";
            this.datTime.Size = new System.Drawing.Size(137, 21);
            this.datTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datTime.TabIndex = 120;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 89);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 119;
            this.labelX3.Text = "费用日期：";
            // 
            // txtfTxt
            // 
            this.txtfTxt.Border.Class = "TextBoxBorder";
            this.txtfTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfTxt.Location = new System.Drawing.Point(76, 164);
            this.txtfTxt.Multiline = true;
            this.txtfTxt.Name = "txtfTxt";
            this.txtfTxt.Size = new System.Drawing.Size(367, 64);
            this.txtfTxt.TabIndex = 75;
            // 
            // dobMoney
            // 
            this.dobMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMoney.Increment = 1D;
            this.dobMoney.Location = new System.Drawing.Point(306, 60);
            this.dobMoney.Name = "dobMoney";
            this.dobMoney.ShowUpDown = true;
            this.dobMoney.Size = new System.Drawing.Size(137, 21);
            this.dobMoney.TabIndex = 118;
            // 
            // txtPrjName
            // 
            this.txtPrjName.Border.Class = "TextBoxBorder";
            this.txtPrjName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrjName.ButtonCustom.Visible = true;
            this.txtPrjName.Location = new System.Drawing.Point(77, 8);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.ReadOnly = true;
            this.txtPrjName.Size = new System.Drawing.Size(137, 21);
            this.txtPrjName.TabIndex = 96;
            this.txtPrjName.ButtonCustomClick += new System.EventHandler(this.txtPrjName_ButtonCustomClick);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 95;
            this.labelX2.Text = "工程名称：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 167);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 74;
            this.labelX1.Text = "备    注：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(241, 63);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 100;
            this.labelX5.Text = "实收金额：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(241, 11);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 98;
            this.labelX4.Text = "客户姓名：";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX18.Location = new System.Drawing.Point(3, 116);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(13, 16);
            this.labelX18.TabIndex = 186;
            this.labelX18.Text = "*";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX16.Location = new System.Drawing.Point(3, 90);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(13, 16);
            this.labelX16.TabIndex = 184;
            this.labelX16.Text = "*";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX9.Location = new System.Drawing.Point(3, 12);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(13, 16);
            this.labelX9.TabIndex = 182;
            this.labelX9.Text = "*";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX17.Location = new System.Drawing.Point(233, 87);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(13, 16);
            this.labelX17.TabIndex = 185;
            this.labelX17.Text = "*";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX15.Location = new System.Drawing.Point(233, 63);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(13, 16);
            this.labelX15.TabIndex = 183;
            this.labelX15.Text = "*";
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(275, 9);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(137, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 122;
            this.cmbType.Visible = false;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(226, 9);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 121;
            this.labelX6.Text = "款项类别：";
            this.labelX6.Visible = false;
            // 
            // txtClientID
            // 
            this.txtClientID.Border.Class = "TextBoxBorder";
            this.txtClientID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientID.Location = new System.Drawing.Point(45, 13);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(49, 21);
            this.txtClientID.TabIndex = 120;
            this.txtClientID.Visible = false;
            // 
            // txtProjectID
            // 
            this.txtProjectID.Border.Class = "TextBoxBorder";
            this.txtProjectID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProjectID.Location = new System.Drawing.Point(370, 13);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(54, 21);
            this.txtProjectID.TabIndex = 119;
            this.txtProjectID.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.cmbType);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(454, 38);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 121;
            // 
            // labTitle
            // 
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(8, 8);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(434, 23);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "工程其他费用信息";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtItemID);
            this.panelEx3.Controls.Add(this.txtClientID);
            this.panelEx3.Controls.Add(this.btnQD);
            this.panelEx3.Controls.Add(this.txtProjectID);
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 270);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(454, 47);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 120;
            // 
            // txtItemID
            // 
            this.txtItemID.Border.Class = "TextBoxBorder";
            this.txtItemID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItemID.Location = new System.Drawing.Point(12, 6);
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.Size = new System.Drawing.Size(49, 21);
            this.txtItemID.TabIndex = 121;
            this.txtItemID.Visible = false;
            // 
            // btnQD
            // 
            this.btnQD.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQD.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQD.Image = global::IXVANOR.Project.Properties.Resources._20110923030447137_easyicon_cn_16;
            this.btnQD.Location = new System.Drawing.Point(188, 13);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(61, 21);
            this.btnQD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQD.TabIndex = 4;
            this.btnQD.Text = "确 定";
            this.btnQD.Visible = false;
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.Project.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(258, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(61, 21);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "取 消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.Project.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(118, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(61, 21);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保 存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmPrjOtherChargeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 317);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrjOtherChargeInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程其他费用信息";
            this.Load += new System.EventHandler(this.frmPrjOtherChargeInfo_Load);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobYSMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMoney)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfTxt;
        private DevComponents.Editors.DoubleInput dobMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCostTypeName;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectID;
        public DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnQD;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datTime;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItemName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItemID;
        private DevComponents.Editors.DoubleInput dobYSMoney;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJBR;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJKR;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSKFS;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJH;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankAccount;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtadd;
        private DevComponents.DotNetBar.LabelX labelX19;
    }
}
