using System.Drawing;

namespace IXVANOR.Project
{
    partial class frmPrjOtherCharge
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.txtItemName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbCostTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnQD = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.datTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtfTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dobSSMoney = new DevComponents.Editors.DoubleInput();
            this.txtPrjName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtadd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cmbBankAccount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtJBR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtSKFS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtItemID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtProjectID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dobYSMoney = new DevComponents.Editors.DoubleInput();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtSKR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtDJH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobSSMoney)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobYSMoney)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labTitle
            // 
            // 
            // 
            // 
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(8, 8);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(405, 23);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "工程其他费用信息";
            // 
            // txtItemName
            // 
            // 
            // 
            // 
            this.txtItemName.Border.Class = "TextBoxBorder";
            this.txtItemName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItemName.Location = new System.Drawing.Point(316, 6);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.ReadOnly = true;
            this.txtItemName.Size = new System.Drawing.Size(137, 21);
            this.txtItemName.TabIndex = 124;
            // 
            // txtClientName
            // 
            // 
            // 
            // 
            this.txtClientName.Border.Class = "TextBoxBorder";
            this.txtClientName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientName.Location = new System.Drawing.Point(220, 12);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(130, 21);
            this.txtClientName.TabIndex = 99;
            this.txtClientName.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(251, 9);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 123;
            this.labelX7.Text = "项目经理：";
            // 
            // cmbCostTypeName
            // 
            this.cmbCostTypeName.DisplayMember = "Text";
            this.cmbCostTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCostTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCostTypeName.FormattingEnabled = true;
            this.cmbCostTypeName.ItemHeight = 15;
            this.cmbCostTypeName.Location = new System.Drawing.Point(86, 102);
            this.cmbCostTypeName.Name = "cmbCostTypeName";
            this.cmbCostTypeName.Size = new System.Drawing.Size(137, 21);
            this.cmbCostTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCostTypeName.TabIndex = 117;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(22, 105);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            this.labelX20.TabIndex = 79;
            this.labelX20.Text = "费用类别：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnQD);
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 368);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(463, 47);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 123;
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
            // datTime
            // 
            // 
            // 
            // 
            this.datTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datTime.ButtonDropDown.Visible = true;
            this.datTime.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.datTime.IsPopupCalendarOpen = false;
            this.datTime.Location = new System.Drawing.Point(86, 54);
            // 
            // 
            // 
            this.datTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datTime.MonthCalendar.BackgroundStyle.Class = "";
            this.datTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackgroundChecked;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datTime.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.datTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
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
            // txtfTxt
            // 
            // 
            // 
            // 
            this.txtfTxt.Border.Class = "TextBoxBorder";
            this.txtfTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfTxt.Location = new System.Drawing.Point(86, 150);
            this.txtfTxt.Multiline = true;
            this.txtfTxt.Name = "txtfTxt";
            this.txtfTxt.Size = new System.Drawing.Size(367, 64);
            this.txtfTxt.TabIndex = 75;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(21, 57);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 119;
            this.labelX3.Text = "费用日期：";
            // 
            // dobSSMoney
            // 
            // 
            // 
            // 
            this.dobSSMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobSSMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobSSMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobSSMoney.Increment = 1;
            this.dobSSMoney.Location = new System.Drawing.Point(316, 54);
            this.dobSSMoney.Name = "dobSSMoney";
            this.dobSSMoney.ShowUpDown = true;
            this.dobSSMoney.Size = new System.Drawing.Size(137, 21);
            this.dobSSMoney.TabIndex = 118;
            // 
            // txtPrjName
            // 
            // 
            // 
            // 
            this.txtPrjName.Border.Class = "TextBoxBorder";
            this.txtPrjName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrjName.ButtonCustom.Visible = true;
            this.txtPrjName.Location = new System.Drawing.Point(86, 6);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.ReadOnly = true;
            this.txtPrjName.Size = new System.Drawing.Size(137, 21);
            this.txtPrjName.TabIndex = 96;
            this.txtPrjName.ButtonCustomClick += new System.EventHandler(this.txtPrjName_ButtonCustomClick);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(22, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 95;
            this.labelX2.Text = "工程名称：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(22, 150);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 74;
            this.labelX1.Text = "备    注：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(251, 57);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 100;
            this.labelX5.Text = "实付金额：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtDJH);
            this.panelEx2.Controls.Add(this.labelX21);
            this.panelEx2.Controls.Add(this.txtSKR);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.txtadd);
            this.panelEx2.Controls.Add(this.labelX19);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.cmbBankAccount);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.txtJBR);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.txtSKFS);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.txtItemID);
            this.panelEx2.Controls.Add(this.txtClientID);
            this.panelEx2.Controls.Add(this.txtProjectID);
            this.panelEx2.Controls.Add(this.dgData);
            this.panelEx2.Controls.Add(this.txtItemName);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.cmbCostTypeName);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.datTime);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.txtfTxt);
            this.panelEx2.Controls.Add(this.dobYSMoney);
            this.panelEx2.Controls.Add(this.dobSSMoney);
            this.panelEx2.Controls.Add(this.txtPrjName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 38);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(463, 330);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 125;
            this.panelEx2.Click += new System.EventHandler(this.panelEx2_Click);
            // 
            // txtadd
            // 
            // 
            // 
            // 
            this.txtadd.Border.Class = "TextBoxBorder";
            this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtadd.Location = new System.Drawing.Point(316, 30);
            this.txtadd.Name = "txtadd";
            this.txtadd.ReadOnly = true;
            this.txtadd.Size = new System.Drawing.Size(137, 21);
            this.txtadd.TabIndex = 201;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(275, 33);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(44, 18);
            this.labelX19.TabIndex = 200;
            this.labelX19.Text = "地址：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX12.Location = new System.Drawing.Point(240, 107);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(13, 16);
            this.labelX12.TabIndex = 199;
            this.labelX12.Text = "*";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX16.Location = new System.Drawing.Point(11, 59);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(13, 16);
            this.labelX16.TabIndex = 198;
            this.labelX16.Text = "*";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX15.Location = new System.Drawing.Point(239, 59);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(13, 16);
            this.labelX15.TabIndex = 197;
            this.labelX15.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX10.Location = new System.Drawing.Point(11, 11);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(13, 16);
            this.labelX10.TabIndex = 196;
            this.labelX10.Text = "*";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX9.Location = new System.Drawing.Point(11, 83);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(13, 16);
            this.labelX9.TabIndex = 195;
            this.labelX9.Text = "*";
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.DisplayMember = "Text";
            this.cmbBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.ItemHeight = 15;
            this.cmbBankAccount.Location = new System.Drawing.Point(316, 102);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Size = new System.Drawing.Size(137, 21);
            this.cmbBankAccount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBankAccount.TabIndex = 193;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(251, 105);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 192;
            this.labelX14.Text = "付款账户：";
            // 
            // txtJBR
            // 
            // 
            // 
            // 
            this.txtJBR.Border.Class = "TextBoxBorder";
            this.txtJBR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJBR.Location = new System.Drawing.Point(316, 126);
            this.txtJBR.Name = "txtJBR";
            this.txtJBR.Size = new System.Drawing.Size(137, 21);
            this.txtJBR.TabIndex = 191;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(263, 129);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 190;
            this.labelX13.Text = "经办人：";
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
            this.txtSKFS.Location = new System.Drawing.Point(316, 78);
            this.txtSKFS.Name = "txtSKFS";
            this.txtSKFS.Size = new System.Drawing.Size(137, 21);
            this.txtSKFS.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtSKFS.TabIndex = 187;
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
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(251, 81);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 186;
            this.labelX11.Text = "付款方式：";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX17.Location = new System.Drawing.Point(11, 107);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(13, 16);
            this.labelX17.TabIndex = 194;
            this.labelX17.Text = "*";
            // 
            // txtItemID
            // 
            // 
            // 
            // 
            this.txtItemID.Border.Class = "TextBoxBorder";
            this.txtItemID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtItemID.Location = new System.Drawing.Point(22, 193);
            this.txtItemID.Name = "txtItemID";
            this.txtItemID.Size = new System.Drawing.Size(49, 21);
            this.txtItemID.TabIndex = 128;
            this.txtItemID.Visible = false;
            // 
            // txtClientID
            // 
            // 
            // 
            // 
            this.txtClientID.Border.Class = "TextBoxBorder";
            this.txtClientID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientID.Location = new System.Drawing.Point(12, 203);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(49, 21);
            this.txtClientID.TabIndex = 127;
            this.txtClientID.Visible = false;
            // 
            // txtProjectID
            // 
            // 
            // 
            // 
            this.txtProjectID.Border.Class = "TextBoxBorder";
            this.txtProjectID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProjectID.Location = new System.Drawing.Point(21, 176);
            this.txtProjectID.Name = "txtProjectID";
            this.txtProjectID.Size = new System.Drawing.Size(54, 21);
            this.txtProjectID.TabIndex = 126;
            this.txtProjectID.Visible = false;
            // 
            // dgData
            // 
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgData.Location = new System.Drawing.Point(0, 218);
            this.dgData.Name = "dgData";
            this.dgData.RowTemplate.Height = 23;
            this.dgData.Size = new System.Drawing.Size(463, 112);
            this.dgData.TabIndex = 125;
            this.dgData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgData_CellValueChanged);
            this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            // 
            // dobYSMoney
            // 
            // 
            // 
            // 
            this.dobYSMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobYSMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobYSMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobYSMoney.Increment = 1;
            this.dobYSMoney.Location = new System.Drawing.Point(86, 78);
            this.dobYSMoney.Name = "dobYSMoney";
            this.dobYSMoney.ShowUpDown = true;
            this.dobYSMoney.Size = new System.Drawing.Size(137, 21);
            this.dobYSMoney.TabIndex = 118;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(22, 81);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 100;
            this.labelX6.Text = "应付金额：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(155, 13);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 98;
            this.labelX4.Text = "客户姓名：";
            this.labelX4.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.cmbType);
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtClientName);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(463, 38);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 124;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(215, 9);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 123;
            this.labelX8.Text = "款项类别：";
            this.labelX8.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(276, 8);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(137, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 124;
            this.cmbType.Visible = false;
            // 
            // txtSKR
            // 
            // 
            // 
            // 
            this.txtSKR.Border.Class = "TextBoxBorder";
            this.txtSKR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSKR.Location = new System.Drawing.Point(86, 126);
            this.txtSKR.Name = "txtSKR";
            this.txtSKR.Size = new System.Drawing.Size(137, 21);
            this.txtSKR.TabIndex = 203;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(33, 129);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(56, 18);
            this.labelX18.TabIndex = 202;
            this.labelX18.Text = "收款人：";
            // 
            // txtDJH
            // 
            // 
            // 
            // 
            this.txtDJH.Border.Class = "TextBoxBorder";
            this.txtDJH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDJH.Location = new System.Drawing.Point(86, 30);
            this.txtDJH.Name = "txtDJH";
            this.txtDJH.ReadOnly = true;
            this.txtDJH.Size = new System.Drawing.Size(137, 21);
            this.txtDJH.TabIndex = 205;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(21, 33);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 204;
            this.labelX21.Text = "单据号码：";
            // 
            // frmPrjOtherCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 415);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPrjOtherCharge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程其他费用";
            this.Load += new System.EventHandler(this.frmPrjOtherCharge_Load);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobSSMoney)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobYSMoney)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItemName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCostTypeName;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnQD;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datTime;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfTxt;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput dobSSMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.Editors.DoubleInput dobYSMoney;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtItemID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProjectID;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankAccount;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJBR;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSKFS;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtadd;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSKR;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDJH;
        private DevComponents.DotNetBar.LabelX labelX21;
    }
}
