/*
 * Builds an outing registration dialog. Two date pickers and two time pickers cover leaving and
 * expected return, with a multiline reason box and save and cancel buttons on a top-docked panel;
 * a bottom-docked button stretches that panel to exercise auto-scroll.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVANOR.OA
{
	public class frmWCInfo : System.Windows.Forms.Form
	{	
		/// <summary>
		///必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmWCInfo()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose call, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.dtYJFHTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtWCTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateYJFH = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dateWC = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtWCMemo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtYJFHTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWCTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateYJFH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWC)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.dtYJFHTime);
            this.panelEx1.Controls.Add(this.dtWCTime);
            this.panelEx1.Controls.Add(this.dateYJFH);
            this.panelEx1.Controls.Add(this.dateWC);
            this.panelEx1.Controls.Add(this.txtWCMemo);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(453, 249);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExit.Location = new System.Drawing.Point(239, 221);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 25);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 119;
            this.btnExit.Text = "取消";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSave.Location = new System.Drawing.Point(152, 221);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 118;
            this.btnSave.Text = "保存";
            // 
            // dtYJFHTime
            // 
            // 
            // 
            // 
            this.dtYJFHTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtYJFHTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYJFHTime.ButtonClear.Visible = true;
            this.dtYJFHTime.ButtonDropDown.Visible = true;
            this.dtYJFHTime.FocusHighlightEnabled = true;
            this.dtYJFHTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtYJFHTime.IsPopupCalendarOpen = false;
            this.dtYJFHTime.Location = new System.Drawing.Point(235, 40);
            // 
            // 
            // 
            this.dtYJFHTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtYJFHTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtYJFHTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtYJFHTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYJFHTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtYJFHTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtYJFHTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtYJFHTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtYJFHTime.MonthCalendar.DisplayMonth = new System.DateTime(2007, 10, 1, 0, 0, 0, 0);
            this.dtYJFHTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtYJFHTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtYJFHTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtYJFHTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtYJFHTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtYJFHTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtYJFHTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtYJFHTime.MonthCalendar.TodayButtonVisible = true;
            this.dtYJFHTime.MonthCalendar.Visible = false;
            this.dtYJFHTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtYJFHTime.Name = "dtYJFHTime";
            this.dtYJFHTime.Size = new System.Drawing.Size(89, 21);
            this.dtYJFHTime.TabIndex = 117;
            // 
            // dtWCTime
            // 
            // 
            // 
            // 
            this.dtWCTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtWCTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtWCTime.ButtonClear.Visible = true;
            this.dtWCTime.ButtonDropDown.Visible = true;
            this.dtWCTime.FocusHighlightEnabled = true;
            this.dtWCTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.dtWCTime.IsPopupCalendarOpen = false;
            this.dtWCTime.Location = new System.Drawing.Point(235, 11);
            // 
            // 
            // 
            this.dtWCTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtWCTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtWCTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtWCTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtWCTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtWCTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtWCTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtWCTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtWCTime.MonthCalendar.DisplayMonth = new System.DateTime(2007, 10, 1, 0, 0, 0, 0);
            this.dtWCTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtWCTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtWCTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtWCTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtWCTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtWCTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtWCTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtWCTime.MonthCalendar.TodayButtonVisible = true;
            this.dtWCTime.MonthCalendar.Visible = false;
            this.dtWCTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtWCTime.Name = "dtWCTime";
            this.dtWCTime.Size = new System.Drawing.Size(89, 21);
            this.dtWCTime.TabIndex = 117;
            // 
            // dateYJFH
            // 
            // 
            // 
            // 
            this.dateYJFH.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateYJFH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYJFH.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateYJFH.ButtonDropDown.Visible = true;
            this.dateYJFH.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.dateYJFH.IsPopupCalendarOpen = false;
            this.dateYJFH.Location = new System.Drawing.Point(96, 40);
            // 
            // 
            // 
            this.dateYJFH.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateYJFH.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateYJFH.MonthCalendar.BackgroundStyle.Class = "";
            this.dateYJFH.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYJFH.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateYJFH.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateYJFH.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateYJFH.MonthCalendar.DisplayMonth = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
            this.dateYJFH.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateYJFH.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateYJFH.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateYJFH.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateYJFH.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateYJFH.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateYJFH.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateYJFH.MonthCalendar.TodayButtonVisible = true;
            this.dateYJFH.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateYJFH.Name = "dateYJFH";
            this.dateYJFH.Size = new System.Drawing.Size(133, 21);
            this.dateYJFH.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateYJFH.TabIndex = 115;
            // 
            // dateWC
            // 
            // 
            // 
            // 
            this.dateWC.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateWC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateWC.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateWC.ButtonDropDown.Visible = true;
            this.dateWC.Format = DevComponents.Editors.eDateTimePickerFormat.ShortDate;
            this.dateWC.IsPopupCalendarOpen = false;
            this.dateWC.Location = new System.Drawing.Point(96, 11);
            // 
            // 
            // 
            this.dateWC.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateWC.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateWC.MonthCalendar.BackgroundStyle.Class = "";
            this.dateWC.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateWC.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateWC.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBackground;
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateWC.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateWC.MonthCalendar.DisplayMonth = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
            this.dateWC.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateWC.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dateWC.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateWC.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateWC.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateWC.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateWC.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateWC.MonthCalendar.TodayButtonVisible = true;
            this.dateWC.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateWC.Name = "dateWC";
            this.dateWC.Size = new System.Drawing.Size(133, 21);
            this.dateWC.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateWC.TabIndex = 115;
            // 
            // txtWCMemo
            // 
            // 
            // 
            // 
            this.txtWCMemo.Border.Class = "TextBoxBorder";
            this.txtWCMemo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWCMemo.Location = new System.Drawing.Point(96, 70);
            this.txtWCMemo.Multiline = true;
            this.txtWCMemo.Name = "txtWCMemo";
            this.txtWCMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWCMemo.Size = new System.Drawing.Size(323, 138);
            this.txtWCMemo.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(12, 40);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(93, 18);
            this.labelX3.TabIndex = 116;
            this.labelX3.Text = "预计返回时间：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(36, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 116;
            this.labelX2.Text = "外出时间：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(37, 70);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 116;
            this.labelX1.Text = "外出事由：";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonX1.Location = new System.Drawing.Point(0, 253);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(453, 29);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "buttonX1";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // frmWCInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(453, 282);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.buttonX1);
            this.MaximizeBox = false;
            this.Name = "frmWCInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外出记录登记";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtYJFHTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtWCTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateYJFH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateWC)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try//试验行数添加带滚动条
            {
                // The panel is docked to the top. A 7000-pixel height against a 282-pixel client
                // area lets AutoScroll show a vertical scroll bar.
                panelEx1.Height = 7000;
            }
            catch
            {
            }
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWCMemo;
        /// <summary>
        /// Date pickers show only the date; dtWCTime and dtYJFHTime show only the time, so each
        /// event spans two controls.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateWC;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateYJFH;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtYJFHTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtWCTime;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX buttonX1;
	}
}
