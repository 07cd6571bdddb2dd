namespace IXVANOR.Quote
{
    partial class frmStateUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStateUpdate));
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dtGBDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.dtKGDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtHX = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPrjName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtSumPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.dobQDMoney = new DevComponents.Editors.DoubleInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.dtKGDatePlan = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtJGDatePlan = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtJGDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtQDDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtSJSName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtArea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtLP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.txtQuoteDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGBDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKGDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobQDMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKGDatePlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJGDatePlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJGDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQDDate)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoteDate)).BeginInit();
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
            this.panelEx5.Size = new System.Drawing.Size(679, 331);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.txtQuoteDate);
            this.panelEx2.Controls.Add(this.dtGBDate);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.dtKGDate);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.txtHX);
            this.panelEx2.Controls.Add(this.txtPrjName);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.txtSumPrice);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.dobQDMoney);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.dtKGDatePlan);
            this.panelEx2.Controls.Add(this.dtJGDatePlan);
            this.panelEx2.Controls.Add(this.dtJGDate);
            this.panelEx2.Controls.Add(this.dtQDDate);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.cmbState);
            this.panelEx2.Controls.Add(this.txtSJSName);
            this.panelEx2.Controls.Add(this.txtArea);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.txtLP);
            this.panelEx2.Controls.Add(this.txtName);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX21);
            this.panelEx2.Controls.Add(this.txtTel);
            this.panelEx2.Controls.Add(this.labelX19);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(679, 239);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // dtGBDate
            // 
            // 
            // 
            // 
            this.dtGBDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtGBDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtGBDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtGBDate.ButtonDropDown.Visible = true;
            this.dtGBDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtGBDate.IsPopupCalendarOpen = false;
            this.dtGBDate.Location = new System.Drawing.Point(511, 172);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtGBDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtGBDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtGBDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtGBDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtGBDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtGBDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtGBDate.MonthCalendar.DisplayMonth = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.dtGBDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtGBDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtGBDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtGBDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtGBDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtGBDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtGBDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtGBDate.MonthCalendar.TodayButtonVisible = true;
            this.dtGBDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtGBDate.Name = "dtGBDate";
            this.dtGBDate.Size = new System.Drawing.Size(129, 21);
            this.dtGBDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtGBDate.TabIndex = 154;
            // 
            // labelX20
            // 
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(429, 171);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(97, 23);
            this.labelX20.TabIndex = 155;
            this.labelX20.Text = "工程过半时间：";
            // 
            // dtKGDate
            // 
            // 
            // 
            // 
            this.dtKGDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtKGDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtKGDate.ButtonDropDown.Visible = true;
            this.dtKGDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtKGDate.IsPopupCalendarOpen = false;
            this.dtKGDate.Location = new System.Drawing.Point(97, 172);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtKGDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtKGDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtKGDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtKGDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtKGDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtKGDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.dtKGDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtKGDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtKGDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtKGDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtKGDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtKGDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtKGDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDate.MonthCalendar.TodayButtonVisible = true;
            this.dtKGDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtKGDate.Name = "dtKGDate";
            this.dtKGDate.Size = new System.Drawing.Size(128, 21);
            this.dtKGDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtKGDate.TabIndex = 152;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(16, 173);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(93, 18);
            this.labelX17.TabIndex = 153;
            this.labelX17.Text = "实际开工日期：";
            // 
            // txtHX
            // 
            // 
            // 
            // 
            this.txtHX.Border.Class = "TextBoxBorder";
            this.txtHX.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHX.Location = new System.Drawing.Point(294, 47);
            this.txtHX.Name = "txtHX";
            this.txtHX.ReadOnly = true;
            this.txtHX.Size = new System.Drawing.Size(129, 21);
            this.txtHX.TabIndex = 131;
            // 
            // txtPrjName
            // 
            // 
            // 
            // 
            this.txtPrjName.Border.Class = "TextBoxBorder";
            this.txtPrjName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrjName.Location = new System.Drawing.Point(77, 14);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.Size = new System.Drawing.Size(128, 21);
            this.txtPrjName.TabIndex = 151;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(17, 15);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 150;
            this.labelX16.Text = "工程名称：";
            // 
            // txtSumPrice
            // 
            // 
            // 
            // 
            this.txtSumPrice.Border.Class = "TextBoxBorder";
            this.txtSumPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSumPrice.Location = new System.Drawing.Point(294, 78);
            this.txtSumPrice.Name = "txtSumPrice";
            this.txtSumPrice.ReadOnly = true;
            this.txtSumPrice.Size = new System.Drawing.Size(102, 21);
            this.txtSumPrice.TabIndex = 149;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.Location = new System.Drawing.Point(403, 78);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(23, 21);
            this.labelX14.TabIndex = 148;
            this.labelX14.Text = "元";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(233, 48);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 18);
            this.labelX18.TabIndex = 147;
            this.labelX18.Text = "户    型：";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(233, 79);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 147;
            this.labelX13.Text = "预算金额：";
            // 
            // dobQDMoney
            // 
            // 
            // 
            // 
            this.dobQDMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobQDMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobQDMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobQDMoney.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobQDMoney.Increment = 1;
            this.dobQDMoney.Location = new System.Drawing.Point(294, 109);
            this.dobQDMoney.MinValue = 0;
            this.dobQDMoney.Name = "dobQDMoney";
            this.dobQDMoney.Size = new System.Drawing.Size(108, 23);
            this.dobQDMoney.TabIndex = 135;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(410, 110);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(23, 21);
            this.labelX12.TabIndex = 146;
            this.labelX12.Text = "元";
            // 
            // dtKGDatePlan
            // 
            // 
            // 
            // 
            this.dtKGDatePlan.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtKGDatePlan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDatePlan.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtKGDatePlan.ButtonDropDown.Visible = true;
            this.dtKGDatePlan.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtKGDatePlan.IsPopupCalendarOpen = false;
            this.dtKGDatePlan.Location = new System.Drawing.Point(97, 140);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtKGDatePlan.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtKGDatePlan.MonthCalendar.BackgroundStyle.Class = "";
            this.dtKGDatePlan.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDatePlan.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            // 
            // 
            // 
            this.dtKGDatePlan.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtKGDatePlan.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDatePlan.MonthCalendar.DisplayMonth = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.dtKGDatePlan.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtKGDatePlan.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtKGDatePlan.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtKGDatePlan.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtKGDatePlan.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtKGDatePlan.Name = "dtKGDatePlan";
            this.dtKGDatePlan.Size = new System.Drawing.Size(128, 21);
            this.dtKGDatePlan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtKGDatePlan.TabIndex = 136;
            // 
            // dtJGDatePlan
            // 
            // 
            // 
            // 
            this.dtJGDatePlan.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtJGDatePlan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDatePlan.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtJGDatePlan.ButtonDropDown.Visible = true;
            this.dtJGDatePlan.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtJGDatePlan.IsPopupCalendarOpen = false;
            this.dtJGDatePlan.Location = new System.Drawing.Point(511, 140);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtJGDatePlan.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtJGDatePlan.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtJGDatePlan.MonthCalendar.BackgroundStyle.Class = "";
            this.dtJGDatePlan.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDatePlan.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtJGDatePlan.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtJGDatePlan.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDatePlan.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.dtJGDatePlan.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtJGDatePlan.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtJGDatePlan.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtJGDatePlan.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJGDatePlan.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtJGDatePlan.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtJGDatePlan.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDatePlan.MonthCalendar.TodayButtonVisible = true;
            this.dtJGDatePlan.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtJGDatePlan.Name = "dtJGDatePlan";
            this.dtJGDatePlan.Size = new System.Drawing.Size(129, 21);
            this.dtJGDatePlan.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtJGDatePlan.TabIndex = 145;
            // 
            // dtJGDate
            // 
            // 
            // 
            // 
            this.dtJGDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtJGDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtJGDate.ButtonDropDown.Visible = true;
            this.dtJGDate.Enabled = false;
            this.dtJGDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtJGDate.IsInputReadOnly = true;
            this.dtJGDate.IsPopupCalendarOpen = false;
            this.dtJGDate.Location = new System.Drawing.Point(97, 203);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtJGDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtJGDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtJGDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtJGDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtJGDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtJGDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.dtJGDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtJGDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtJGDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtJGDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtJGDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtJGDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtJGDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtJGDate.MonthCalendar.TodayButtonVisible = true;
            this.dtJGDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtJGDate.Name = "dtJGDate";
            this.dtJGDate.Size = new System.Drawing.Size(129, 21);
            this.dtJGDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtJGDate.TabIndex = 144;
            // 
            // dtQDDate
            // 
            // 
            // 
            // 
            this.dtQDDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtQDDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQDDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtQDDate.ButtonDropDown.Visible = true;
            this.dtQDDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtQDDate.IsPopupCalendarOpen = false;
            this.dtQDDate.Location = new System.Drawing.Point(511, 110);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtQDDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtQDDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtQDDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtQDDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQDDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtQDDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtQDDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQDDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.dtQDDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtQDDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtQDDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtQDDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtQDDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtQDDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtQDDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQDDate.MonthCalendar.TodayButtonVisible = true;
            this.dtQDDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtQDDate.Name = "dtQDDate";
            this.dtQDDate.Size = new System.Drawing.Size(129, 21);
            this.dtQDDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtQDDate.TabIndex = 143;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(15, 204);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(93, 18);
            this.labelX11.TabIndex = 142;
            this.labelX11.Text = "实际竣工日期：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(454, 111);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 141;
            this.labelX10.Text = "签单日期：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(233, 111);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 140;
            this.labelX8.Text = "签单金额：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(16, 141);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(93, 18);
            this.labelX4.TabIndex = 139;
            this.labelX4.Text = "计划开工日期：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(429, 141);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(93, 18);
            this.labelX3.TabIndex = 138;
            this.labelX3.Text = "计划竣工日期：";
            // 
            // cmbState
            // 
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(77, 110);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(128, 21);
            this.cmbState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbState.TabIndex = 137;
            // 
            // txtSJSName
            // 
            // 
            // 
            // 
            this.txtSJSName.Border.Class = "TextBoxBorder";
            this.txtSJSName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJSName.Location = new System.Drawing.Point(77, 78);
            this.txtSJSName.Name = "txtSJSName";
            this.txtSJSName.ReadOnly = true;
            this.txtSJSName.Size = new System.Drawing.Size(128, 21);
            this.txtSJSName.TabIndex = 133;
            // 
            // txtArea
            // 
            // 
            // 
            // 
            this.txtArea.Border.Class = "TextBoxBorder";
            this.txtArea.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtArea.Location = new System.Drawing.Point(511, 47);
            this.txtArea.Name = "txtArea";
            this.txtArea.ReadOnly = true;
            this.txtArea.Size = new System.Drawing.Size(108, 21);
            this.txtArea.TabIndex = 132;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(17, 111);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 113;
            this.labelX1.Text = "状　　态：";
            // 
            // txtLP
            // 
            // 
            // 
            // 
            this.txtLP.Border.Class = "TextBoxBorder";
            this.txtLP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLP.Location = new System.Drawing.Point(77, 47);
            this.txtLP.Name = "txtLP";
            this.txtLP.ReadOnly = true;
            this.txtLP.Size = new System.Drawing.Size(128, 21);
            this.txtLP.TabIndex = 130;
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(294, 14);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(128, 21);
            this.txtName.TabIndex = 115;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(17, 79);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 121;
            this.labelX15.Text = "设 计 师：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(233, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 114;
            this.labelX2.Text = "客户名称：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.Location = new System.Drawing.Point(626, 47);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(23, 21);
            this.labelX21.TabIndex = 123;
            this.labelX21.Text = "㎡";
            // 
            // txtTel
            // 
            // 
            // 
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.Location = new System.Drawing.Point(511, 14);
            this.txtTel.Name = "txtTel";
            this.txtTel.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(129, 21);
            this.txtTel.TabIndex = 120;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(454, 48);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 122;
            this.labelX19.Text = "面　　积：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(454, 15);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 118;
            this.labelX9.Text = "联系电话：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(454, 79);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 117;
            this.labelX7.Text = "预算日期：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(17, 48);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 116;
            this.labelX6.Text = "所在楼盘：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 281);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(679, 50);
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
            this.btnExit.Image = global::IXVANOR.Quote.Properties.Resources._20110923033210935_easyicon_cn_16;
            this.btnExit.Location = new System.Drawing.Point(363, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 32);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.Quote.Properties.Resources._20110923032310158_easyicon_cn_16;
            this.btnSave.Location = new System.Drawing.Point(241, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 32);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(679, 42);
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
            // 
            // 
            // 
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(19, 12);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(98, 21);
            this.labTitle.TabIndex = 2;
            this.labTitle.Text = "工程状态更改";
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // txtQuoteDate
            // 
            // 
            // 
            // 
            this.txtQuoteDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQuoteDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuoteDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtQuoteDate.ButtonDropDown.Visible = true;
            this.txtQuoteDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.txtQuoteDate.IsPopupCalendarOpen = false;
            this.txtQuoteDate.Location = new System.Drawing.Point(511, 78);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtQuoteDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtQuoteDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.txtQuoteDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtQuoteDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuoteDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtQuoteDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtQuoteDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuoteDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
            this.txtQuoteDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtQuoteDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtQuoteDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtQuoteDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtQuoteDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtQuoteDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtQuoteDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuoteDate.MonthCalendar.TodayButtonVisible = true;
            this.txtQuoteDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtQuoteDate.Name = "txtQuoteDate";
            this.txtQuoteDate.Size = new System.Drawing.Size(129, 21);
            this.txtQuoteDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtQuoteDate.TabIndex = 156;
            // 
            // frmStateUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 331);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStateUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工程状态更改";
            this.Load += new System.EventHandler(this.frmStateUpdate_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGBDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKGDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobQDMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKGDatePlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJGDatePlan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtJGDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtQDDate)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoteDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHX;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtKGDatePlan;
        private DevComponents.Editors.DoubleInput dobQDMoney;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtJGDatePlan;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtJGDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtQDDate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSumPrice;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjName;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtKGDate;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtGBDate;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtQuoteDate;

    }
}
