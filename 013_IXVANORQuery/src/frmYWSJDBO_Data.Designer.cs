using DevComponents.DotNetBar;
using IXVANOR.BLL;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.Query
{
    partial class frmYWSJDBO_Data : global::DevComponents.DotNetBar.Office2007Form
    {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblYear = new DevComponents.DotNetBar.LabelX();
            this.lblMonth = new DevComponents.DotNetBar.LabelX();
            this.lblDay = new DevComponents.DotNetBar.LabelX();
            this.txtKSDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtJSDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnQuoe = new DevComponents.DotNetBar.ButtonX();
            this.tDgData = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKSDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSDate)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 

            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnQuoe);
            this.panelEx1.Controls.Add(this.txtType);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.txtJSDate);
            this.panelEx1.Controls.Add(this.txtKSDate);
            this.panelEx1.Controls.Add(this.lblDay);
            this.panelEx1.Controls.Add(this.lblMonth);
            this.panelEx1.Controls.Add(this.lblYear);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(714, 43);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "日期：";
            //
            // lblYear
            //
            this.lblYear.BackgroundStyle.Class = "";
            this.lblYear.AutoSize = true;
            this.lblYear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblYear.Font = new System.Drawing.Font("宋体", 10F);
            this.lblYear.Location = new System.Drawing.Point(58, 12);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(28, 18);
            this.lblYear.TabIndex = 1;
            this.lblYear.Text = "<u>本年</u>";
            this.lblYear.Click += new System.EventHandler(this.lblYear_Click);
            //
            // lblMonth
            //
            this.lblMonth.BackgroundStyle.Class = "";
            this.lblMonth.AutoSize = true;
            this.lblMonth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMonth.Font = new System.Drawing.Font("宋体", 10F);
            this.lblMonth.Location = new System.Drawing.Point(102, 12);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(27, 18);
            this.lblMonth.TabIndex = 2;
            this.lblMonth.Text = "<u>本月</u>";
            this.lblMonth.Click += new System.EventHandler(this.lblMonth_Click);
            //
            // lblDay
            //
            this.lblDay.BackgroundStyle.Class = "";
            this.lblDay.BackColor = Color.Transparent;
            this.lblDay.AutoSize = true;
            this.lblDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDay.Font = new System.Drawing.Font("宋体", 10F);
            this.lblDay.Location = new System.Drawing.Point(146, 12);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(28, 18);
            this.lblDay.TabIndex = 3;
            this.lblDay.Text = "<u>本日</u>";
            this.lblDay.Click += new System.EventHandler(this.lblDay_Click);
            // 
            // txtKSDate
            // 
            // 
            // 
            // 
            this.txtKSDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtKSDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtKSDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtKSDate.ButtonDropDown.Visible = true;
            this.txtKSDate.IsPopupCalendarOpen = false;
            this.txtKSDate.Location = new System.Drawing.Point(191, 11);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtKSDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtKSDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtKSDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKSDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtKSDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtKSDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtKSDate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 5, 1, 0, 0, 0, 0);
            this.txtKSDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtKSDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtKSDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtKSDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtKSDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtKSDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtKSDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtKSDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKSDate.MonthCalendar.TodayButtonVisible = true;
            this.txtKSDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.txtKSDate.Name = "txtKSDate";
            this.txtKSDate.Size = new System.Drawing.Size(110, 21);
            this.txtKSDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtKSDate.TabIndex = 4;
            // 
            // txtJSDate
            // 
            // 
            // 
            // 
            this.txtJSDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJSDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtJSDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtJSDate.ButtonDropDown.Visible = true;
            this.txtJSDate.IsPopupCalendarOpen = false;
            this.txtJSDate.Location = new System.Drawing.Point(328, 11);
            // 
            // 
            // 
            // 
            // 
            // 
            this.txtJSDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJSDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtJSDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJSDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtJSDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtJSDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtJSDate.MonthCalendar.DisplayMonth = new System.DateTime(2014, 5, 1, 0, 0, 0, 0);
            this.txtJSDate.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.txtJSDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtJSDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtJSDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtJSDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtJSDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtJSDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtJSDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJSDate.MonthCalendar.TodayButtonVisible = true;
            this.txtJSDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.txtJSDate.Name = "txtJSDate";
            this.txtJSDate.Size = new System.Drawing.Size(110, 21);
            this.txtJSDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtJSDate.TabIndex = 5;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(307, 13);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(19, 16);
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "—";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(455, 12);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(44, 18);
            this.labelX6.TabIndex = 7;
            this.labelX6.Text = "类型：";
            // 
            // txtType
            //  
            this.txtType.DisplayMember = "Text";
            this.txtType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtType.FormattingEnabled = true;
            this.txtType.ItemHeight = 15;
            this.txtType.Location = new System.Drawing.Point(490, 11);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(93, 21);
            this.txtType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtType.TabIndex = 8;
            // 
            // btnQuoe
            // 
            this.btnQuoe.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuoe.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnQuoe.Image = global::IXVANOR.Query.Properties.Resources.查询;
            this.btnQuoe.Location = new System.Drawing.Point(602, 10);
            this.btnQuoe.Name = "btnQuoe";
            this.btnQuoe.Size = new System.Drawing.Size(75, 23);
            this.btnQuoe.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuoe.TabIndex = 9;
            this.btnQuoe.Text = "查询";
            this.btnQuoe.Click += new System.EventHandler(this.btnQuoe_Click);
            // 
            // tDgData
            // 
            this.tDgData.AllowUserToAddRows = false;
            this.tDgData.AllowUserToDeleteRows = false;
            this.tDgData.AllowUserToOrderColumns = false;
            this.tDgData.AllowUserToResizeColumns = true;
            this.tDgData.AllowUserToResizeRows = true;
            this.tDgData.BackgroundColor = System.Drawing.Color.White;
            this.tDgData.btnExportAllExcelVisible = false;
            this.tDgData.btnExportExcelVisible = false;
            this.tDgData.ColumnCount = 0;
            this.tDgData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tDgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tDgData.ColumnHeadersHeight = 18;
            this.tDgData.ColumnHeadersVisible = true;
            this.tDgData.ColumnsNoShow = null;
            this.tDgData.CurrentCell = null;
            this.tDgData.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tDgData.DefaultCellStyle = dataGridViewCellStyle2;
            this.tDgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDgData.Location = new System.Drawing.Point(0, 43);
            this.tDgData.MultiSelect = true;
            this.tDgData.Name = "tDgData";
            this.tDgData.PageSize = 50;
            this.tDgData.PageVisible = true;
            this.tDgData.ReadOnly = true;
            this.tDgData.RowHeadersVisible = true;
            this.tDgData.RowHeadersWidth = 25;
            this.tDgData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tDgData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tDgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.tDgData.ShowCellToolTips = true;
            this.tDgData.Size = new System.Drawing.Size(714, 369);
            this.tDgData.TabIndex = 3;
            this.tDgData.TitleName = null; 
            // 
            // frmYWSJDBO_Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 412);
            this.Controls.Add(this.tDgData);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Name = "frmYWSJDBO_Data";
            this.Text = "业务设计运营报表";
            this.Load += new System.EventHandler(this.frmYWSJDBO_Data_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKSDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage tDgData;
        private System.ComponentModel.IContainer components;
        private PanelEx panelEx1;
        private ButtonX btnQuoe;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtType;
        private LabelX labelX6;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtJSDate;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput txtKSDate;
        private LabelX lblDay;
        private LabelX lblMonth;
        private LabelX lblYear;
        private LabelX labelX1;
        private LabelX labelX5;
    }
}
