namespace IXVANOR.OA
{
    partial class frmReceiveAuditInfo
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnReturn = new DevComponents.DotNetBar.ButtonX();
            this.cmbModelType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmApplianceName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtAppTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModelType = new DevComponents.DotNetBar.LabelX();
            this.txtAppGoods = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbfUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDepartmentName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.dtStatime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.lblfUserName = new DevComponents.DotNetBar.LabelX();
            this.lblReturnTime = new DevComponents.DotNetBar.LabelX();
            this.txtNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblAppGoods = new DevComponents.DotNetBar.LabelX();
            this.cmbAppTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAppTime = new DevComponents.DotNetBar.LabelX();
            this.lblApplianceName = new DevComponents.DotNetBar.LabelX();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelX();
            this.lblStatTime = new DevComponents.DotNetBar.LabelX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.lblAppTypeName = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblAskFrmTile = new DevComponents.DotNetBar.LabelX();
            this.dtSJTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblSJTime = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStatime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSJTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(488, 502);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.dtSJTime);
            this.panelEx3.Controls.Add(this.lblSJTime);
            this.panelEx3.Controls.Add(this.btnReturn);
            this.panelEx3.Controls.Add(this.cmbModelType);
            this.panelEx3.Controls.Add(this.cmApplianceName);
            this.panelEx3.Controls.Add(this.txtAppTime);
            this.panelEx3.Controls.Add(this.lblModelType);
            this.panelEx3.Controls.Add(this.txtAppGoods);
            this.panelEx3.Controls.Add(this.cmbfUserName);
            this.panelEx3.Controls.Add(this.cmbDepartmentName);
            this.panelEx3.Controls.Add(this.dtStatime);
            this.panelEx3.Controls.Add(this.dateEndTime);
            this.panelEx3.Controls.Add(this.btnCencel);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Controls.Add(this.txtRemark);
            this.panelEx3.Controls.Add(this.lblRemark);
            this.panelEx3.Controls.Add(this.lblfUserName);
            this.panelEx3.Controls.Add(this.lblReturnTime);
            this.panelEx3.Controls.Add(this.txtNum);
            this.panelEx3.Controls.Add(this.lblAppGoods);
            this.panelEx3.Controls.Add(this.cmbAppTypeName);
            this.panelEx3.Controls.Add(this.lblAppTime);
            this.panelEx3.Controls.Add(this.lblApplianceName);
            this.panelEx3.Controls.Add(this.lblDepartmentName);
            this.panelEx3.Controls.Add(this.lblStatTime);
            this.panelEx3.Controls.Add(this.lblNum);
            this.panelEx3.Controls.Add(this.lblAppTypeName);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 31);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(488, 471);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            this.panelEx3.Text = " ";
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReturn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReturn.Image = global::IXVANOR.OA.Properties.Resources.退回;
            this.btnReturn.Location = new System.Drawing.Point(222, 409);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(69, 25);
            this.btnReturn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReturn.TabIndex = 89;
            this.btnReturn.Text = "退回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // cmbModelType
            // 
            this.cmbModelType.DisplayMember = "Text";
            this.cmbModelType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbModelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelType.FormattingEnabled = true;
            this.cmbModelType.ItemHeight = 15;
            this.cmbModelType.Location = new System.Drawing.Point(325, 59);
            this.cmbModelType.Name = "cmbModelType";
            this.cmbModelType.Size = new System.Drawing.Size(142, 21);
            this.cmbModelType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbModelType.TabIndex = 88;
            // 
            // cmApplianceName
            // 
            this.cmApplianceName.DisplayMember = "Text";
            this.cmApplianceName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmApplianceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmApplianceName.FormattingEnabled = true;
            this.cmApplianceName.ItemHeight = 15;
            this.cmApplianceName.Location = new System.Drawing.Point(90, 59);
            this.cmApplianceName.Name = "cmApplianceName";
            this.cmApplianceName.Size = new System.Drawing.Size(142, 21);
            this.cmApplianceName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmApplianceName.TabIndex = 87;
            this.cmApplianceName.TextChanged += new System.EventHandler(this.cmApplianceName_TextChanged);
            // 
            // txtAppTime
            // 
            this.txtAppTime.Border.Class = "TextBoxBorder";
            this.txtAppTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppTime.Location = new System.Drawing.Point(91, 219);
            this.txtAppTime.Name = "txtAppTime";
            this.txtAppTime.ReadOnly = true;
            this.txtAppTime.Size = new System.Drawing.Size(141, 21);
            this.txtAppTime.TabIndex = 86;
            // 
            // lblModelType
            // 
            this.lblModelType.BackgroundStyle.Class = "";
            this.lblModelType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblModelType.Location = new System.Drawing.Point(257, 59);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(75, 23);
            this.lblModelType.TabIndex = 83;
            this.lblModelType.Text = "规格/型号：";
            // 
            // txtAppGoods
            // 
            this.txtAppGoods.Border.Class = "TextBoxBorder";
            this.txtAppGoods.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAppGoods.Location = new System.Drawing.Point(324, 19);
            this.txtAppGoods.Name = "txtAppGoods";
            this.txtAppGoods.ReadOnly = true;
            this.txtAppGoods.Size = new System.Drawing.Size(142, 21);
            this.txtAppGoods.TabIndex = 80;
            // 
            // cmbfUserName
            // 
            this.cmbfUserName.DisplayMember = "Text";
            this.cmbfUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfUserName.Enabled = false;
            this.cmbfUserName.FormattingEnabled = true;
            this.cmbfUserName.ItemHeight = 15;
            this.cmbfUserName.Location = new System.Drawing.Point(324, 139);
            this.cmbfUserName.Name = "cmbfUserName";
            this.cmbfUserName.Size = new System.Drawing.Size(143, 21);
            this.cmbfUserName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfUserName.TabIndex = 79;
            // 
            // cmbDepartmentName
            // 
            this.cmbDepartmentName.DisplayMember = "Text";
            this.cmbDepartmentName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDepartmentName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartmentName.Enabled = false;
            this.cmbDepartmentName.FormattingEnabled = true;
            this.cmbDepartmentName.ItemHeight = 15;
            this.cmbDepartmentName.Location = new System.Drawing.Point(92, 139);
            this.cmbDepartmentName.Name = "cmbDepartmentName";
            this.cmbDepartmentName.Size = new System.Drawing.Size(140, 21);
            this.cmbDepartmentName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbDepartmentName.TabIndex = 78;
            // 
            // dtStatime
            // 
            this.dtStatime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStatime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtStatime.ButtonDropDown.Visible = true;
            this.dtStatime.CustomFormat = "yyyy-MM-dd";
            this.dtStatime.Enabled = false;
            this.dtStatime.IsPopupCalendarOpen = false;
            this.dtStatime.Location = new System.Drawing.Point(90, 179);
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
            this.dtStatime.Size = new System.Drawing.Size(142, 21);
            this.dtStatime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtStatime.TabIndex = 76;
            // 
            // dateEndTime
            // 
            this.dateEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateEndTime.ButtonDropDown.Visible = true;
            this.dateEndTime.CustomFormat = "yyyy-MM-dd";
            this.dateEndTime.Enabled = false;
            this.dateEndTime.IsPopupCalendarOpen = false;
            this.dateEndTime.Location = new System.Drawing.Point(325, 179);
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
            this.dateEndTime.Size = new System.Drawing.Size(145, 21);
            this.dateEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateEndTime.TabIndex = 74;
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.OA.Properties.Resources.关闭;
            this.btnCencel.Location = new System.Drawing.Point(308, 409);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(69, 25);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCencel.TabIndex = 72;
            this.btnCencel.Text = "取消";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.OA.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(143, 409);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(68, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 73;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(88, 258);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(378, 110);
            this.txtRemark.TabIndex = 71;
            // 
            // lblRemark
            // 
            this.lblRemark.BackgroundStyle.Class = "";
            this.lblRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRemark.Location = new System.Drawing.Point(53, 258);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(59, 23);
            this.lblRemark.TabIndex = 70;
            this.lblRemark.Text = "备注：";
            // 
            // lblfUserName
            // 
            this.lblfUserName.BackgroundStyle.Class = "";
            this.lblfUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfUserName.Location = new System.Drawing.Point(273, 139);
            this.lblfUserName.Name = "lblfUserName";
            this.lblfUserName.Size = new System.Drawing.Size(59, 23);
            this.lblfUserName.TabIndex = 69;
            this.lblfUserName.Text = "领用人：";
            // 
            // lblReturnTime
            // 
            this.lblReturnTime.BackgroundStyle.Class = "";
            this.lblReturnTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReturnTime.Location = new System.Drawing.Point(238, 179);
            this.lblReturnTime.Name = "lblReturnTime";
            this.lblReturnTime.Size = new System.Drawing.Size(92, 23);
            this.lblReturnTime.TabIndex = 68;
            this.lblReturnTime.Text = "预计退还日期：";
            // 
            // txtNum
            // 
            this.txtNum.Border.Class = "TextBoxBorder";
            this.txtNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum.Location = new System.Drawing.Point(91, 99);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(141, 21);
            this.txtNum.TabIndex = 67;
            // 
            // lblAppGoods
            // 
            this.lblAppGoods.BackgroundStyle.Class = "";
            this.lblAppGoods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppGoods.Location = new System.Drawing.Point(263, 19);
            this.lblAppGoods.Name = "lblAppGoods";
            this.lblAppGoods.Size = new System.Drawing.Size(75, 23);
            this.lblAppGoods.TabIndex = 65;
            this.lblAppGoods.Text = "领用物品：";
            // 
            // cmbAppTypeName
            // 
            this.cmbAppTypeName.DisplayMember = "Text";
            this.cmbAppTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppTypeName.Enabled = false;
            this.cmbAppTypeName.FormattingEnabled = true;
            this.cmbAppTypeName.ItemHeight = 15;
            this.cmbAppTypeName.Location = new System.Drawing.Point(90, 19);
            this.cmbAppTypeName.Name = "cmbAppTypeName";
            this.cmbAppTypeName.Size = new System.Drawing.Size(142, 21);
            this.cmbAppTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAppTypeName.TabIndex = 64;
            // 
            // lblAppTime
            // 
            this.lblAppTime.BackgroundStyle.Class = "";
            this.lblAppTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTime.Location = new System.Drawing.Point(30, 219);
            this.lblAppTime.Name = "lblAppTime";
            this.lblAppTime.Size = new System.Drawing.Size(75, 23);
            this.lblAppTime.TabIndex = 85;
            this.lblAppTime.Text = "制单时间：";
            // 
            // lblApplianceName
            // 
            this.lblApplianceName.BackgroundStyle.Class = "";
            this.lblApplianceName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblApplianceName.Location = new System.Drawing.Point(31, 59);
            this.lblApplianceName.Name = "lblApplianceName";
            this.lblApplianceName.Size = new System.Drawing.Size(75, 23);
            this.lblApplianceName.TabIndex = 81;
            this.lblApplianceName.Text = "用品名称：";
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.BackgroundStyle.Class = "";
            this.lblDepartmentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDepartmentName.Location = new System.Drawing.Point(19, 139);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(79, 23);
            this.lblDepartmentName.TabIndex = 77;
            this.lblDepartmentName.Text = "领用人部门：";
            // 
            // lblStatTime
            // 
            this.lblStatTime.BackgroundStyle.Class = "";
            this.lblStatTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatTime.Location = new System.Drawing.Point(7, 179);
            this.lblStatTime.Name = "lblStatTime";
            this.lblStatTime.Size = new System.Drawing.Size(101, 23);
            this.lblStatTime.TabIndex = 75;
            this.lblStatTime.Text = "预计领用日期：";
            // 
            // lblNum
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNum.Location = new System.Drawing.Point(30, 99);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(75, 23);
            this.lblNum.TabIndex = 66;
            this.lblNum.Text = "领用数量：";
            // 
            // lblAppTypeName
            // 
            this.lblAppTypeName.BackgroundStyle.Class = "";
            this.lblAppTypeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTypeName.Location = new System.Drawing.Point(31, 19);
            this.lblAppTypeName.Name = "lblAppTypeName";
            this.lblAppTypeName.Size = new System.Drawing.Size(75, 23);
            this.lblAppTypeName.TabIndex = 63;
            this.lblAppTypeName.Text = "用品分类：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblAskFrmTile);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(488, 31);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // lblAskFrmTile
            // 
            this.lblAskFrmTile.AutoSize = true;
            this.lblAskFrmTile.BackgroundStyle.Class = "";
            this.lblAskFrmTile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAskFrmTile.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAskFrmTile.Location = new System.Drawing.Point(11, 7);
            this.lblAskFrmTile.Name = "lblAskFrmTile";
            this.lblAskFrmTile.Size = new System.Drawing.Size(68, 21);
            this.lblAskFrmTile.TabIndex = 1;
            this.lblAskFrmTile.Text = "用品审核";
            // 
            // dtSJTime
            // 
            this.dtSJTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtSJTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtSJTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtSJTime.ButtonDropDown.Visible = true;
            this.dtSJTime.CustomFormat = "yyyy-MM-dd";
            this.dtSJTime.IsPopupCalendarOpen = false;
            this.dtSJTime.Location = new System.Drawing.Point(325, 217);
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
            this.dtSJTime.Size = new System.Drawing.Size(145, 21);
            this.dtSJTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtSJTime.TabIndex = 91;
            // 
            // lblSJTime
            // 
            this.lblSJTime.BackgroundStyle.Class = "";
            this.lblSJTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSJTime.Location = new System.Drawing.Point(238, 217);
            this.lblSJTime.Name = "lblSJTime";
            this.lblSJTime.Size = new System.Drawing.Size(92, 23);
            this.lblSJTime.TabIndex = 90;
            this.lblSJTime.Text = "实际领用日期：";
            // 
            // frmReceiveAuditInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 502);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiveAuditInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "审核信息";
            this.Load += new System.EventHandler(this.frmReceiveAuditInfo_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStatime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSJTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppGoods;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfUserName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDepartmentName;
        private DevComponents.DotNetBar.LabelX lblDepartmentName;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtStatime;
        private DevComponents.DotNetBar.LabelX lblStatTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateEndTime;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        private DevComponents.DotNetBar.LabelX lblRemark;
        private DevComponents.DotNetBar.LabelX lblfUserName;
        private DevComponents.DotNetBar.LabelX lblReturnTime;
        private DevComponents.DotNetBar.LabelX lblNum;
        private DevComponents.DotNetBar.LabelX lblAppGoods;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppTypeName;
        private DevComponents.DotNetBar.LabelX lblAppTypeName;
        private DevComponents.DotNetBar.LabelX lblModelType;
        private DevComponents.DotNetBar.LabelX lblApplianceName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAppTime;
        private DevComponents.DotNetBar.LabelX lblAppTime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmApplianceName;
        private DevComponents.DotNetBar.LabelX lblAskFrmTile;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNum;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbModelType;
        private DevComponents.DotNetBar.ButtonX btnReturn;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtSJTime;
        private DevComponents.DotNetBar.LabelX lblSJTime;
    }
}
