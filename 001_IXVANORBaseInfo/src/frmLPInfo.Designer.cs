namespace IXVANOR.BaseInfo
{
    partial class frmLPInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLPInfo));
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtSort = new DevComponents.Editors.IntegerInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbQYType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtAreaListName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtJiaoFangDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtMgrName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtKFSListName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtAdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtLPName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtMgrPartID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMgrID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.txtLPID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiaoFangDate)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(425, 311);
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
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.txtSort);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.cmbQYType);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.txtAreaListName);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.txtJiaoFangDate);
            this.panelEx2.Controls.Add(this.txtMgrName);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.txtKFSListName);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.txtAdd);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.txtLPName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(425, 213);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 8;
            // 
            // txtSort
            // 
            // 
            // 
            // 
            this.txtSort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSort.Location = new System.Drawing.Point(274, 71);
            this.txtSort.Name = "txtSort";
            this.txtSort.ShowUpDown = true;
            this.txtSort.Size = new System.Drawing.Size(141, 21);
            this.txtSort.TabIndex = 81;
            this.txtSort.Value = 100;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(239, 74);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(44, 18);
            this.labelX7.TabIndex = 80;
            this.labelX7.Text = "序号：";
            // 
            // cmbQYType
            // 
            this.cmbQYType.DisplayMember = "Text";
            this.cmbQYType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQYType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQYType.FormattingEnabled = true;
            this.cmbQYType.ItemHeight = 15;
            this.cmbQYType.Location = new System.Drawing.Point(274, 14);
            this.cmbQYType.Name = "cmbQYType";
            this.cmbQYType.Size = new System.Drawing.Size(142, 21);
            this.cmbQYType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbQYType.TabIndex = 79;
            this.cmbQYType.DropDown += new System.EventHandler(this.cmbQYType_DropDown);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(215, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 78;
            this.labelX1.Text = "区域分类：";
            // 
            // txtAreaListName
            // 
            // 
            // 
            // 
            this.txtAreaListName.Border.Class = "TextBoxBorder";
            this.txtAreaListName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAreaListName.Location = new System.Drawing.Point(306, 218);
            this.txtAreaListName.Name = "txtAreaListName";
            this.txtAreaListName.Size = new System.Drawing.Size(131, 21);
            this.txtAreaListName.TabIndex = 77;
            this.txtAreaListName.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(242, 219);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 76;
            this.labelX6.Text = "区域列表：";
            this.labelX6.Visible = false;
            // 
            // txtJiaoFangDate
            // 
            // 
            // 
            // 
            this.txtJiaoFangDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJiaoFangDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJiaoFangDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtJiaoFangDate.ButtonDropDown.Visible = true;
            this.txtJiaoFangDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.txtJiaoFangDate.IsPopupCalendarOpen = false;
            this.txtJiaoFangDate.Location = new System.Drawing.Point(274, 44);
            // 
            // 
            // 
            this.txtJiaoFangDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJiaoFangDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtJiaoFangDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtJiaoFangDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJiaoFangDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtJiaoFangDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtJiaoFangDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJiaoFangDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
            this.txtJiaoFangDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtJiaoFangDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJiaoFangDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtJiaoFangDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJiaoFangDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtJiaoFangDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtJiaoFangDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJiaoFangDate.MonthCalendar.TodayButtonVisible = true;
            this.txtJiaoFangDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtJiaoFangDate.Name = "txtJiaoFangDate";
            this.txtJiaoFangDate.Size = new System.Drawing.Size(141, 21);
            this.txtJiaoFangDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtJiaoFangDate.TabIndex = 75;
            // 
            // txtMgrName
            // 
            this.txtMgrName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMgrName.Border.Class = "TextBoxBorder";
            this.txtMgrName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrName.ButtonCustom.Visible = true;
            this.txtMgrName.ForeColor = System.Drawing.Color.Black;
            this.txtMgrName.Location = new System.Drawing.Point(73, 73);
            this.txtMgrName.Name = "txtMgrName";
            this.txtMgrName.ReadOnly = true;
            this.txtMgrName.Size = new System.Drawing.Size(136, 21);
            this.txtMgrName.TabIndex = 73;
            this.txtMgrName.ButtonCustomClick += new System.EventHandler(this.txtMgrName_ButtonCustomClick);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(1, 74);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(81, 18);
            this.labelX13.TabIndex = 74;
            this.labelX13.Text = "楼盘管理人：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(215, 45);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 72;
            this.labelX5.Text = "交房时间：";
            // 
            // txtKFSListName
            // 
            // 
            // 
            // 
            this.txtKFSListName.Border.Class = "TextBoxBorder";
            this.txtKFSListName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKFSListName.Location = new System.Drawing.Point(73, 44);
            this.txtKFSListName.Name = "txtKFSListName";
            this.txtKFSListName.Size = new System.Drawing.Size(136, 21);
            this.txtKFSListName.TabIndex = 71;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(14, 45);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 70;
            this.labelX4.Text = "开 发 商：";
            // 
            // txtAdd
            // 
            // 
            // 
            // 
            this.txtAdd.Border.Class = "TextBoxBorder";
            this.txtAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdd.Location = new System.Drawing.Point(73, 105);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(336, 21);
            this.txtAdd.TabIndex = 69;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(13, 106);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 68;
            this.labelX3.Text = "地    址：";
            // 
            // txtMero
            // 
            // 
            // 
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(73, 140);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(336, 64);
            this.txtMero.TabIndex = 67;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(12, 140);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 66;
            this.labelX12.Text = "备    注：";
            // 
            // txtLPName
            // 
            // 
            // 
            // 
            this.txtLPName.Border.Class = "TextBoxBorder";
            this.txtLPName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLPName.Location = new System.Drawing.Point(73, 14);
            this.txtLPName.Name = "txtLPName";
            this.txtLPName.Size = new System.Drawing.Size(136, 21);
            this.txtLPName.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(14, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "楼    盘：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 255);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(425, 56);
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
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.Image = global::IXVANOR.BaseInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(205, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 26);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Image = global::IXVANOR.BaseInfo.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(116, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 26);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtMgrPartID);
            this.panelEx1.Controls.Add(this.txtMgrID);
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Controls.Add(this.txtLPID);
            this.panelEx1.Controls.Add(this.txtJM);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(425, 42);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // txtMgrPartID
            // 
            // 
            // 
            // 
            this.txtMgrPartID.Border.Class = "TextBoxBorder";
            this.txtMgrPartID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrPartID.Location = new System.Drawing.Point(423, 12);
            this.txtMgrPartID.Name = "txtMgrPartID";
            this.txtMgrPartID.Size = new System.Drawing.Size(79, 21);
            this.txtMgrPartID.TabIndex = 53;
            this.txtMgrPartID.Visible = false;
            // 
            // txtMgrID
            // 
            // 
            // 
            // 
            this.txtMgrID.Border.Class = "TextBoxBorder";
            this.txtMgrID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrID.Location = new System.Drawing.Point(325, 9);
            this.txtMgrID.Name = "txtMgrID";
            this.txtMgrID.Size = new System.Drawing.Size(79, 21);
            this.txtMgrID.TabIndex = 52;
            this.txtMgrID.Visible = false;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            // 
            // 
            // 
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(12, 15);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(68, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "楼盘设置";
            // 
            // txtLPID
            // 
            // 
            // 
            // 
            this.txtLPID.Border.Class = "TextBoxBorder";
            this.txtLPID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLPID.Location = new System.Drawing.Point(212, 12);
            this.txtLPID.Name = "txtLPID";
            this.txtLPID.Size = new System.Drawing.Size(57, 21);
            this.txtLPID.TabIndex = 26;
            this.txtLPID.Visible = false;
            // 
            // txtJM
            // 
            // 
            // 
            // 
            this.txtJM.Border.Class = "TextBoxBorder";
            this.txtJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJM.Location = new System.Drawing.Point(162, 9);
            this.txtJM.Name = "txtJM";
            this.txtJM.Size = new System.Drawing.Size(36, 21);
            this.txtJM.TabIndex = 28;
            this.txtJM.Visible = false;
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.FileName = "openFileDialog1";
            // 
            // frmLPInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 311);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLPInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "楼盘设置";
            this.Load += new System.EventHandler(this.frmList_Load);
            this.Shown += new System.EventHandler(this.frmGoodsType_Shown);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiaoFangDate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLPID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrPartID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrID;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAreaListName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtJiaoFangDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrName;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKFSListName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdd;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLPName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbQYType;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.IntegerInput txtSort;
        private DevComponents.DotNetBar.LabelX labelX7;
    }
}
