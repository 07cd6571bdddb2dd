using System.Drawing;
using DevComponents.DotNetBar;

namespace IXVANOR.BaseInfo
{
    partial class frmPrjGoodsXDList
    {
        #region Windows 窗体代码
        private System.ComponentModel.IContainer components;
        private PanelEx panelEx5;
        private PanelEx panelEx2;
        private PanelEx panelEx6;
        private PanelEx panelEx3;
        private PanelEx panelEx1;
        private PanelEx panelEx7;
        private DevComponents.DotNetBar.LabelX labelX4;
        private PanelEx panelEx8;
        private ButtonX btnQuery;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrjName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datStart;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsXD;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        
        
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
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.cmbIsXD = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.datEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.datStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbPrjName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart)).BeginInit();
            this.panelEx8.SuspendLayout();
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
            this.panelEx5.Size = new System.Drawing.Size(1100, 528);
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
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 65);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1100, 442);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.dgData);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1100, 442);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgData.Location = new System.Drawing.Point(0, 0);
            this.dgData.Name = "dgData";
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(1100, 442);
            this.dgData.TabIndex = 0;
            this.dgData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgData_CellDoubleClick);
            this.dgData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseDoubleClick);
            this.dgData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgData_CellValueChanged);
            this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 507);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1100, 21);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            this.panelEx3.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx7);
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1100, 65);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.cmbIsXD);
            this.panelEx7.Controls.Add(this.cmbType);
            this.panelEx7.Controls.Add(this.labelX3);
            this.panelEx7.Controls.Add(this.datEnd);
            this.panelEx7.Controls.Add(this.datStart);
            this.panelEx7.Controls.Add(this.labelX5);
            this.panelEx7.Controls.Add(this.cmbPrjName);
            this.panelEx7.Controls.Add(this.labelX2);
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.Controls.Add(this.btnQuery);
            this.panelEx7.Controls.Add(this.labelX4);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 25);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1100, 40);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 6;
            // 
            // cmbIsXD
            // 
            this.cmbIsXD.DisplayMember = "Text";
            this.cmbIsXD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsXD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsXD.FormattingEnabled = true;
            this.cmbIsXD.ItemHeight = 15;
            this.cmbIsXD.Location = new System.Drawing.Point(398, 6);
            this.cmbIsXD.Name = "cmbIsXD";
            this.cmbIsXD.Size = new System.Drawing.Size(86, 21);
            this.cmbIsXD.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbIsXD.TabIndex = 20;
            this.cmbIsXD.TextChanged += new System.EventHandler(this.cmbIsXD_TextChanged);
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(61, 6);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(80, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbType.TabIndex = 19;
            this.cmbType.TextChanged += new System.EventHandler(this.cmbType_TextChanged);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX3.Location = new System.Drawing.Point(3, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 18;
            this.labelX3.Text = "预算类型：";
            // 
            // datEnd
            // 
            // 
            // 
            // 
            this.datEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            // 
            // 
            // 
            this.datEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datEnd.ButtonDropDown.Visible = true;
            this.datEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.datEnd.IsPopupCalendarOpen = false;
            this.datEnd.Location = new System.Drawing.Point(718, 6);
            // 
            // 
            // 
            this.datEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datEnd.MonthCalendar.BackgroundStyle.Class = "";
            this.datEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.datEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datEnd.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.datEnd.MonthCalendar.DisplayMonth = new System.DateTime(2012, 5, 1, 0, 0, 0, 0);
            this.datEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.datEnd.MonthCalendar.TodayButtonVisible = true;
            this.datEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datEnd.Name = "datEnd";
            this.datEnd.Size = new System.Drawing.Size(140, 21);
            this.datEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.datEnd.TabIndex = 17;
            this.datEnd.ValueChanged += new System.EventHandler(this.datEnd_ValueChanged);
            // 
            // datStart
            // 
            // 
            // 
            // 
            this.datStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            // 
            // 
            // 
            this.datStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datStart.ButtonDropDown.Visible = true;
            this.datStart.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.datStart.IsPopupCalendarOpen = false;
            this.datStart.Location = new System.Drawing.Point(560, 6);
            // 
            // 
            // 
            this.datStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datStart.MonthCalendar.BackgroundStyle.Class = "";
            this.datStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.datStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datStart.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.datStart.MonthCalendar.DisplayMonth = new System.DateTime(2012, 5, 1, 0, 0, 0, 0);
            this.datStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.datStart.MonthCalendar.TodayButtonVisible = true;
            this.datStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datStart.Name = "datStart";
            this.datStart.Size = new System.Drawing.Size(139, 21);
            this.datStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.datStart.TabIndex = 16;
            this.datStart.ValueChanged += new System.EventHandler(this.datStart_ValueChanged);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX5.Location = new System.Drawing.Point(338, 7);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = "是否下单：";
            // 
            // cmbPrjName
            // 
            this.cmbPrjName.DisplayMember = "Text";
            this.cmbPrjName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrjName.DropDownHeight = 160;
            this.cmbPrjName.FormattingEnabled = true;
            this.cmbPrjName.IntegralHeight = false;
            this.cmbPrjName.ItemHeight = 15;
            this.cmbPrjName.Location = new System.Drawing.Point(215, 6);
            this.cmbPrjName.Name = "cmbPrjName";
            this.cmbPrjName.Size = new System.Drawing.Size(118, 21);
            this.cmbPrjName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPrjName.TabIndex = 11;
            this.cmbPrjName.TextChanged += new System.EventHandler(this.cmbPrjName_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX2.Location = new System.Drawing.Point(157, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "工程名称：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX1.Location = new System.Drawing.Point(700, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(19, 18);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "至";
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnQuery.Image = global::IXVANOR.BaseInfo.Properties.Resources.查询2;
            this.btnQuery.Location = new System.Drawing.Point(864, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(51, 23);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rectangular;
            this.labelX4.Location = new System.Drawing.Point(500, 7);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "下单时间：";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.tToolBar161);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(1100, 25);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 7;
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "下单";
            this.tToolBar161.btnAddVisible = true;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "取消订单";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改订单";
            this.tToolBar161.btnEditVisible = true;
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
            this.tToolBar161.btnPassText = "全选";
            this.tToolBar161.btnPassVisible = true;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查找";
            this.tToolBar161.btnQueryVisible = false;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "查看流程";
            this.tToolBar161.btnRefreshVisible = true;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "确认收货";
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
            this.tToolBar161.Size = new System.Drawing.Size(1100, 27);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 1;
            this.tToolBar161.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar161_OnAddButtonClick);
            this.tToolBar161.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(this.tToolBar161_OnEditButtonClick);
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar161_OnDelButtonClick);
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            this.tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(this.tToolBar161_OnPassButtonClick);
            // 
            // frmPrjGoodsXDList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 528);
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.Name = "frmPrjGoodsXDList";
            this.Text = "材料下单";
            this.Load += new System.EventHandler(this.frmPrjGoodsXDList_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
