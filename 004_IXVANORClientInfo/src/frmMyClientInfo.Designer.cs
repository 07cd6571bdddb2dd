namespace IXVANOR.ClientInfo
{
    partial class frmMyClientInfo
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.dtDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtArea = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.dtHFSJ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.dtYYSJ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.cmbLP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFrom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtYWPartName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYWPartID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbHX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtPartName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYwUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.dtJDDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtJFDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtYwUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtWeb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtQQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.lblLP = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtLP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnPhoto = new DevComponents.DotNetBar.ButtonX();
            this.txtFax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHFSJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtYYSJ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJDDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJFDate)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // dtDate
            // 
            this.dtDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDate.ButtonDropDown.Visible = true;
            this.dtDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtDate.IsPopupCalendarOpen = false;
            this.dtDate.Location = new System.Drawing.Point(196, 3);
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
            this.dtDate.Size = new System.Drawing.Size(32, 21);
            this.dtDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDate.TabIndex = 5;
            this.dtDate.Visible = false;
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(277, 15);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(123, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 2;
            this.cmbType.DropDown += new System.EventHandler(this.cmbType_DropDown);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(134, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 53;
            this.labelX5.Text = "日\u3000\u3000期：";
            this.labelX5.Visible = false;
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
            this.panelEx5.Size = new System.Drawing.Size(604, 417);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtArea);
            this.panelEx2.Controls.Add(this.labelX24);
            this.panelEx2.Controls.Add(this.cmbType);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX28);
            this.panelEx2.Controls.Add(this.labelX27);
            this.panelEx2.Controls.Add(this.dtHFSJ);
            this.panelEx2.Controls.Add(this.labelX26);
            this.panelEx2.Controls.Add(this.dtYYSJ);
            this.panelEx2.Controls.Add(this.labelX25);
            this.panelEx2.Controls.Add(this.cmbLP);
            this.panelEx2.Controls.Add(this.cmbFrom);
            this.panelEx2.Controls.Add(this.txtName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.cmbSex);
            this.panelEx2.Controls.Add(this.txtYWPartName);
            this.panelEx2.Controls.Add(this.txtYWPartID);
            this.panelEx2.Controls.Add(this.txtJM);
            this.panelEx2.Controls.Add(this.cmbHX);
            this.panelEx2.Controls.Add(this.labelX22);
            this.panelEx2.Controls.Add(this.txtPartName);
            this.panelEx2.Controls.Add(this.txtYwUserID);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.dtJDDate);
            this.panelEx2.Controls.Add(this.dtJFDate);
            this.panelEx2.Controls.Add(this.txtYwUserName);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.txtWeb);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.txtKeyword);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.txtQQ);
            this.panelEx2.Controls.Add(this.txtTel);
            this.panelEx2.Controls.Add(this.txtMobile);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.txtAdd);
            this.panelEx2.Controls.Add(this.labelX23);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labelX29);
            this.panelEx2.Controls.Add(this.labelX21);
            this.panelEx2.Controls.Add(this.lblLP);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 30);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(604, 343);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // txtArea
            // 
            this.txtArea.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtArea.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtArea.DisplayFormat = "#.00";
            this.txtArea.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtArea.Increment = 1D;
            this.txtArea.Location = new System.Drawing.Point(465, 108);
            this.txtArea.MinValue = 0D;
            this.txtArea.Name = "txtArea";
            this.txtArea.ShowUpDown = true;
            this.txtArea.Size = new System.Drawing.Size(103, 26);
            this.txtArea.TabIndex = 12;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(418, 112);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 18);
            this.labelX24.TabIndex = 45;
            this.labelX24.Text = "面\u3000积：";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(217, 16);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "客户类别：";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX28.Location = new System.Drawing.Point(208, 16);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(13, 16);
            this.labelX28.TabIndex = 169;
            this.labelX28.Text = "*";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX27.Location = new System.Drawing.Point(409, 113);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(13, 16);
            this.labelX27.TabIndex = 168;
            this.labelX27.Text = "*";
            // 
            // dtHFSJ
            // 
            this.dtHFSJ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtHFSJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtHFSJ.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtHFSJ.ButtonDropDown.Visible = true;
            this.dtHFSJ.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtHFSJ.IsPopupCalendarOpen = false;
            this.dtHFSJ.Location = new System.Drawing.Point(465, 143);
            this.dtHFSJ.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtHFSJ.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtHFSJ.MonthCalendar.BackgroundStyle.Class = "";
            this.dtHFSJ.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtHFSJ.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtHFSJ.MonthCalendar.ClearButtonVisible = true;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtHFSJ.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtHFSJ.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
            this.dtHFSJ.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtHFSJ.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtHFSJ.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtHFSJ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtHFSJ.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtHFSJ.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtHFSJ.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtHFSJ.MonthCalendar.TodayButtonVisible = true;
            this.dtHFSJ.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtHFSJ.Name = "dtHFSJ";
            this.dtHFSJ.Size = new System.Drawing.Size(125, 21);
            this.dtHFSJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtHFSJ.TabIndex = 166;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(406, 146);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 18);
            this.labelX26.TabIndex = 167;
            this.labelX26.Text = "回访时间：";
            // 
            // dtYYSJ
            // 
            this.dtYYSJ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtYYSJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYYSJ.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtYYSJ.ButtonDropDown.Visible = true;
            this.dtYYSJ.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtYYSJ.IsPopupCalendarOpen = false;
            this.dtYYSJ.Location = new System.Drawing.Point(277, 143);
            this.dtYYSJ.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtYYSJ.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtYYSJ.MonthCalendar.BackgroundStyle.Class = "";
            this.dtYYSJ.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYYSJ.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtYYSJ.MonthCalendar.ClearButtonVisible = true;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtYYSJ.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYYSJ.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
            this.dtYYSJ.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtYYSJ.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtYYSJ.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtYYSJ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtYYSJ.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtYYSJ.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtYYSJ.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYYSJ.MonthCalendar.TodayButtonVisible = true;
            this.dtYYSJ.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtYYSJ.Name = "dtYYSJ";
            this.dtYYSJ.Size = new System.Drawing.Size(125, 21);
            this.dtYYSJ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtYYSJ.TabIndex = 164;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(217, 146);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 165;
            this.labelX25.Text = "预约时间：";
            // 
            // cmbLP
            // 
            this.cmbLP.DisplayMember = "Text";
            this.cmbLP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLP.FormattingEnabled = true;
            this.cmbLP.IntegralHeight = false;
            this.cmbLP.ItemHeight = 15;
            this.cmbLP.Location = new System.Drawing.Point(74, 111);
            this.cmbLP.Name = "cmbLP";
            this.cmbLP.Size = new System.Drawing.Size(128, 21);
            this.cmbLP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLP.TabIndex = 163;
            this.cmbLP.DropDown += new System.EventHandler(this.cmbLP_DropDown);
            // 
            // cmbFrom
            // 
            this.cmbFrom.DisplayMember = "Text";
            this.cmbFrom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.ItemHeight = 15;
            this.cmbFrom.Location = new System.Drawing.Point(73, 47);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(129, 21);
            this.cmbFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFrom.TabIndex = 4;
            this.cmbFrom.DropDown += new System.EventHandler(this.cmbFrom_DropDown);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(73, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(68, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(12, 16);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "客户名称：";
            // 
            // cmbSex
            // 
            this.cmbSex.DisplayMember = "Text";
            this.cmbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.ItemHeight = 15;
            this.cmbSex.Location = new System.Drawing.Point(141, 15);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(64, 21);
            this.cmbSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSex.TabIndex = 1;
            // 
            // txtYWPartName
            // 
            this.txtYWPartName.BackColor = System.Drawing.Color.White;
            this.txtYWPartName.Border.Class = "TextBoxBorder";
            this.txtYWPartName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYWPartName.ForeColor = System.Drawing.Color.Black;
            this.txtYWPartName.Location = new System.Drawing.Point(40, 350);
            this.txtYWPartName.Name = "txtYWPartName";
            this.txtYWPartName.Size = new System.Drawing.Size(28, 21);
            this.txtYWPartName.TabIndex = 162;
            this.txtYWPartName.Visible = false;
            // 
            // txtYWPartID
            // 
            this.txtYWPartID.BackColor = System.Drawing.Color.White;
            this.txtYWPartID.Border.Class = "TextBoxBorder";
            this.txtYWPartID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYWPartID.ForeColor = System.Drawing.Color.Black;
            this.txtYWPartID.Location = new System.Drawing.Point(39, 323);
            this.txtYWPartID.Name = "txtYWPartID";
            this.txtYWPartID.Size = new System.Drawing.Size(28, 21);
            this.txtYWPartID.TabIndex = 161;
            this.txtYWPartID.Visible = false;
            // 
            // txtJM
            // 
            this.txtJM.BackColor = System.Drawing.Color.White;
            this.txtJM.Border.Class = "TextBoxBorder";
            this.txtJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJM.ForeColor = System.Drawing.Color.Black;
            this.txtJM.Location = new System.Drawing.Point(140, 0);
            this.txtJM.Name = "txtJM";
            this.txtJM.ReadOnly = true;
            this.txtJM.Size = new System.Drawing.Size(47, 21);
            this.txtJM.TabIndex = 1;
            this.txtJM.Visible = false;
            // 
            // cmbHX
            // 
            this.cmbHX.DisplayMember = "Text";
            this.cmbHX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHX.FormattingEnabled = true;
            this.cmbHX.IntegralHeight = false;
            this.cmbHX.ItemHeight = 15;
            this.cmbHX.Location = new System.Drawing.Point(277, 111);
            this.cmbHX.Name = "cmbHX";
            this.cmbHX.Size = new System.Drawing.Size(125, 21);
            this.cmbHX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbHX.TabIndex = 11;
            this.cmbHX.DropDown += new System.EventHandler(this.cmbHX_DropDown);
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(241, 112);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(44, 18);
            this.labelX22.TabIndex = 160;
            this.labelX22.Text = "户型：";
            // 
            // txtPartName
            // 
            this.txtPartName.BackColor = System.Drawing.Color.White;
            this.txtPartName.Border.Class = "TextBoxBorder";
            this.txtPartName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartName.ButtonCustom.Visible = true;
            this.txtPartName.ForeColor = System.Drawing.Color.Black;
            this.txtPartName.Location = new System.Drawing.Point(81, 341);
            this.txtPartName.Name = "txtPartName";
            this.txtPartName.ReadOnly = true;
            this.txtPartName.Size = new System.Drawing.Size(94, 21);
            this.txtPartName.TabIndex = 12;
            this.txtPartName.Visible = false;
            this.txtPartName.ButtonCustomClick += new System.EventHandler(this.txtPartName_ButtonCustomClick);
            // 
            // txtYwUserID
            // 
            this.txtYwUserID.BackColor = System.Drawing.Color.White;
            this.txtYwUserID.Border.Class = "TextBoxBorder";
            this.txtYwUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYwUserID.ForeColor = System.Drawing.Color.Black;
            this.txtYwUserID.Location = new System.Drawing.Point(40, 292);
            this.txtYwUserID.Name = "txtYwUserID";
            this.txtYwUserID.Size = new System.Drawing.Size(28, 21);
            this.txtYwUserID.TabIndex = 54;
            this.txtYwUserID.Visible = false;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(566, 107);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(30, 30);
            this.labelX16.TabIndex = 155;
            this.labelX16.Text = "㎡";
            // 
            // dtJDDate
            // 
            this.dtJDDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtJDDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJDDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtJDDate.ButtonDropDown.Visible = true;
            this.dtJDDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtJDDate.IsPopupCalendarOpen = false;
            this.dtJDDate.Location = new System.Drawing.Point(407, 347);
            this.dtJDDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtJDDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtJDDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtJDDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJDDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtJDDate.MonthCalendar.ClearButtonVisible = true;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtJDDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJDDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
            this.dtJDDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtJDDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtJDDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtJDDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJDDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtJDDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtJDDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJDDate.MonthCalendar.TodayButtonVisible = true;
            this.dtJDDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtJDDate.Name = "dtJDDate";
            this.dtJDDate.Size = new System.Drawing.Size(132, 21);
            this.dtJDDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtJDDate.TabIndex = 10;
            this.dtJDDate.Visible = false;
            // 
            // dtJFDate
            // 
            this.dtJFDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtJFDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJFDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtJFDate.ButtonDropDown.Visible = true;
            this.dtJFDate.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtJFDate.IsPopupCalendarOpen = false;
            this.dtJFDate.Location = new System.Drawing.Point(73, 143);
            this.dtJFDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtJFDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtJFDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtJFDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJFDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtJFDate.MonthCalendar.ClearButtonVisible = true;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtJFDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJFDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
            this.dtJFDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtJFDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtJFDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtJFDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJFDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtJFDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtJFDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJFDate.MonthCalendar.TodayButtonVisible = true;
            this.dtJFDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtJFDate.Name = "dtJFDate";
            this.dtJFDate.Size = new System.Drawing.Size(129, 21);
            this.dtJFDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtJFDate.TabIndex = 13;
            // 
            // txtYwUserName
            // 
            this.txtYwUserName.BackColor = System.Drawing.Color.White;
            this.txtYwUserName.Border.Class = "TextBoxBorder";
            this.txtYwUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYwUserName.ButtonCustom.Visible = true;
            this.txtYwUserName.ForeColor = System.Drawing.Color.Black;
            this.txtYwUserName.Location = new System.Drawing.Point(465, 15);
            this.txtYwUserName.Name = "txtYwUserName";
            this.txtYwUserName.ReadOnly = true;
            this.txtYwUserName.Size = new System.Drawing.Size(125, 21);
            this.txtYwUserName.TabIndex = 3;
            this.txtYwUserName.ButtonCustomClick += new System.EventHandler(this.txtPartName_ButtonCustomClick);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(418, 16);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 62;
            this.labelX13.Text = "业务员：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(12, 146);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 63;
            this.labelX14.Text = "交房时间：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(345, 348);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 58;
            this.labelX15.Text = "交单时间：";
            this.labelX15.Visible = false;
            // 
            // txtWeb
            // 
            this.txtWeb.BackColor = System.Drawing.Color.White;
            this.txtWeb.Border.Class = "TextBoxBorder";
            this.txtWeb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWeb.ForeColor = System.Drawing.Color.Black;
            this.txtWeb.Location = new System.Drawing.Point(277, 47);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(123, 21);
            this.txtWeb.TabIndex = 5;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(241, 48);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 18);
            this.labelX4.TabIndex = 57;
            this.labelX4.Text = "网站：";
            // 
            // txtKeyword
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(465, 47);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(125, 21);
            this.txtKeyword.TabIndex = 6;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(418, 48);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 55;
            this.labelX3.Text = "关键词：";
            // 
            // txtQQ
            // 
            this.txtQQ.BackColor = System.Drawing.Color.White;
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.ForeColor = System.Drawing.Color.Black;
            this.txtQQ.Location = new System.Drawing.Point(465, 79);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(125, 21);
            this.txtQQ.TabIndex = 9;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.ForeColor = System.Drawing.Color.Black;
            this.txtTel.Location = new System.Drawing.Point(277, 79);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(123, 21);
            this.txtTel.TabIndex = 8;
            // 
            // txtMobile
            // 
            this.txtMobile.BackColor = System.Drawing.Color.White;
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.ForeColor = System.Drawing.Color.Black;
            this.txtMobile.Location = new System.Drawing.Point(73, 79);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(129, 21);
            this.txtMobile.TabIndex = 7;
            this.txtMobile.Leave += new System.EventHandler(this.txtMobile_Leave);
            // 
            // txtMero
            // 
            this.txtMero.BackColor = System.Drawing.Color.White;
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.ForeColor = System.Drawing.Color.Black;
            this.txtMero.Location = new System.Drawing.Point(73, 200);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(517, 99);
            this.txtMero.TabIndex = 15;
            // 
            // txtAdd
            // 
            this.txtAdd.BackColor = System.Drawing.Color.White;
            this.txtAdd.Border.Class = "TextBoxBorder";
            this.txtAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdd.ForeColor = System.Drawing.Color.Black;
            this.txtAdd.Location = new System.Drawing.Point(73, 172);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(517, 21);
            this.txtAdd.TabIndex = 14;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(12, 170);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 44;
            this.labelX23.Text = "地    址：";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX18.Location = new System.Drawing.Point(3, 49);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(13, 16);
            this.labelX18.TabIndex = 38;
            this.labelX18.Text = "*";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX17.Location = new System.Drawing.Point(272, 17);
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
            this.labelX20.Location = new System.Drawing.Point(3, 17);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(13, 16);
            this.labelX20.TabIndex = 36;
            this.labelX20.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(418, 80);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 18);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "QQ/MSN：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(241, 80);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(44, 18);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "电话：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(12, 200);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 14;
            this.labelX12.Text = "备  \u3000注：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(365, 377);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "客户状态：";
            this.labelX1.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 48);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "来源途径：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 80);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "手\u3000\u3000机：";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX29.Location = new System.Drawing.Point(3, 79);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(13, 16);
            this.labelX29.TabIndex = 170;
            this.labelX29.Text = "*";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(11, 112);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 158;
            this.labelX21.Text = "楼\u3000\u3000盘：";
            // 
            // lblLP
            // 
            this.lblLP.AutoSize = true;
            this.lblLP.BackgroundStyle.Class = "";
            this.lblLP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLP.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLP.Location = new System.Drawing.Point(3, 114);
            this.lblLP.Name = "lblLP";
            this.lblLP.Size = new System.Drawing.Size(13, 16);
            this.lblLP.TabIndex = 171;
            this.lblLP.Text = "*";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Controls.Add(this.txtLP);
            this.panelEx3.Controls.Add(this.cmbState);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 373);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(604, 44);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.ClientInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(306, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 27);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.ClientInfo.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(192, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(65, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtLP
            // 
            this.txtLP.BackColor = System.Drawing.Color.White;
            this.txtLP.Border.Class = "TextBoxBorder";
            this.txtLP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLP.ForeColor = System.Drawing.Color.Black;
            this.txtLP.Location = new System.Drawing.Point(407, 9);
            this.txtLP.Name = "txtLP";
            this.txtLP.Size = new System.Drawing.Size(132, 21);
            this.txtLP.TabIndex = 10;
            this.txtLP.Visible = false;
            // 
            // cmbState
            // 
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(463, 23);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(127, 21);
            this.cmbState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbState.TabIndex = 9;
            this.cmbState.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Controls.Add(this.picPhoto);
            this.panelEx1.Controls.Add(this.dtDate);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.btnViewPhoto);
            this.panelEx1.Controls.Add(this.btnPhoto);
            this.panelEx1.Controls.Add(this.txtFax);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(604, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.labTitle.Location = new System.Drawing.Point(7, 6);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(98, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "客户信息设置";
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(302, 12);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(36, 21);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 17;
            this.picPhoto.TabStop = false;
            this.picPhoto.Visible = false;
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewPhoto.Location = new System.Drawing.Point(344, 16);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 17);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewPhoto.TabIndex = 43;
            this.btnViewPhoto.Text = "查看全图";
            this.btnViewPhoto.Visible = false;
            // 
            // btnPhoto
            // 
            this.btnPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPhoto.Location = new System.Drawing.Point(389, 16);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(53, 17);
            this.btnPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPhoto.TabIndex = 42;
            this.btnPhoto.Text = "更改图片";
            this.btnPhoto.Visible = false;
            // 
            // txtFax
            // 
            this.txtFax.BackColor = System.Drawing.Color.White;
            this.txtFax.Border.Class = "TextBoxBorder";
            this.txtFax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFax.ForeColor = System.Drawing.Color.Black;
            this.txtFax.Location = new System.Drawing.Point(296, 3);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(28, 21);
            this.txtFax.TabIndex = 9;
            this.txtFax.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(234, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "传\u3000\u3000真：";
            this.labelX6.Visible = false;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(424, 3);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 156;
            this.labelX19.Text = "客户状态：";
            this.labelX19.Visible = false;
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // frmMyClientInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 417);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMyClientInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户信息设置";
            this.Load += new System.EventHandler(this.frmMyClientInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHFSJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtYYSJ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJDDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJFDate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtJDDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtJFDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYwUserName;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWeb;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQQ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFrom;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMobile;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private System.Windows.Forms.PictureBox picPhoto;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.ButtonX btnPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFax;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DoubleInput txtArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYwUserID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartName;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHX;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLP;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYWPartID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYWPartName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSex;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLP;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtHFSJ;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtYYSJ;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX lblLP;
    }
}
