/*
 * Sets position, size, text and styling of the form's labels and date inputs, and hooks up two
 * change handlers.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace IXVANOR.Project
{
    partial class frmPrjIncomePay
    {
		private void InitializeComponentPart2()
        {
            this.lblPIPQDMoney.AutoSize = true;
            this.lblPIPQDMoney.BackgroundStyle.Class = "";
            this.lblPIPQDMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPQDMoney.Location = new System.Drawing.Point(362, 131);
            this.lblPIPQDMoney.Name = "lblPIPQDMoney";
            this.lblPIPQDMoney.Size = new System.Drawing.Size(60, 16);
            this.lblPIPQDMoney.TabIndex = 110;
            this.lblPIPQDMoney.Text = "<u>基装签单：</u>";
            this.lblPIPQDMoney.TextChanged += new System.EventHandler(this.txtPIPdsMoney_ValueChanged);
            // 
            // lblPIPZK
            // 
            this.lblPIPZK.AutoSize = true;
            this.lblPIPZK.BackgroundStyle.Class = "";
            this.lblPIPZK.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPZK.Location = new System.Drawing.Point(210, 131);
            this.lblPIPZK.Name = "lblPIPZK";
            this.lblPIPZK.Size = new System.Drawing.Size(60, 16);
            this.lblPIPZK.TabIndex = 109;
            this.lblPIPZK.Text = "<u>基装折扣：</u>";
            // 
            // lblPIPYSMoney
            // 
            this.lblPIPYSMoney.AutoSize = true;
            this.lblPIPYSMoney.BackgroundStyle.Class = "";
            this.lblPIPYSMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPYSMoney.Location = new System.Drawing.Point(71, 131);
            this.lblPIPYSMoney.Name = "lblPIPYSMoney";
            this.lblPIPYSMoney.Size = new System.Drawing.Size(60, 16);
            this.lblPIPYSMoney.TabIndex = 108;
            this.lblPIPYSMoney.Text = "<u>基装预算：</u>";
            // 
            // lblPIPYQDate
            // 
            this.lblPIPYQDate.AutoSize = true;
            this.lblPIPYQDate.BackgroundStyle.Class = "";
            this.lblPIPYQDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPYQDate.Location = new System.Drawing.Point(884, 107);
            this.lblPIPYQDate.Name = "lblPIPYQDate";
            this.lblPIPYQDate.Size = new System.Drawing.Size(48, 16);
            this.lblPIPYQDate.TabIndex = 107;
            this.lblPIPYQDate.Text = "<u>延期天数</u>";
            // 
            // lblPIPGCQX
            // 
            this.lblPIPGCQX.AutoSize = true;
            this.lblPIPGCQX.BackgroundStyle.Class = "";
            this.lblPIPGCQX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPGCQX.Location = new System.Drawing.Point(362, 107);
            this.lblPIPGCQX.Name = "lblPIPGCQX";
            this.lblPIPGCQX.Size = new System.Drawing.Size(60, 16);
            this.lblPIPGCQX.TabIndex = 106;
            this.lblPIPGCQX.Text = "<u>工程期限：</u>";
            // 
            // lblPIPJGDate
            // 
            this.lblPIPJGDate.AutoSize = true;
            this.lblPIPJGDate.BackgroundStyle.Class = "";
            this.lblPIPJGDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPJGDate.Location = new System.Drawing.Point(210, 107);
            this.lblPIPJGDate.Name = "lblPIPJGDate";
            this.lblPIPJGDate.Size = new System.Drawing.Size(60, 14);
            this.lblPIPJGDate.TabIndex = 105;
            this.lblPIPJGDate.Text = "<u>2013-05-30</u>";
            // 
            // lblPIPKGDate
            // 
            this.lblPIPKGDate.AutoSize = true;
            this.lblPIPKGDate.BackgroundStyle.Class = "";
            this.lblPIPKGDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPKGDate.Location = new System.Drawing.Point(71, 107);
            this.lblPIPKGDate.Name = "lblPIPKGDate";
            this.lblPIPKGDate.Size = new System.Drawing.Size(60, 14);
            this.lblPIPKGDate.TabIndex = 104;
            this.lblPIPKGDate.Text = "<u>2013-05-29</u>";
            // 
            // lblPIPXJBM
            // 
            this.lblPIPXJBM.AutoSize = true;
            this.lblPIPXJBM.BackgroundStyle.Class = "";
            this.lblPIPXJBM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPXJBM.Location = new System.Drawing.Point(884, 82);
            this.lblPIPXJBM.Name = "lblPIPXJBM";
            this.lblPIPXJBM.Size = new System.Drawing.Size(60, 16);
            this.lblPIPXJBM.TabIndex = 103;
            this.lblPIPXJBM.Text = "<u>巡检部门：</u>";
            // 
            // lblPIPXJ
            // 
            this.lblPIPXJ.AutoSize = true;
            this.lblPIPXJ.BackgroundStyle.Class = "";
            this.lblPIPXJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPXJ.Location = new System.Drawing.Point(705, 82);
            this.lblPIPXJ.Name = "lblPIPXJ";
            this.lblPIPXJ.Size = new System.Drawing.Size(36, 16);
            this.lblPIPXJ.TabIndex = 102;
            this.lblPIPXJ.Text = "<u>巡检：</u>";
            // 
            // lblPIPFXDYMoney
            // 
            this.lblPIPFXDYMoney.AutoSize = true;
            this.lblPIPFXDYMoney.BackgroundStyle.Class = "";
            this.lblPIPFXDYMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPFXDYMoney.Location = new System.Drawing.Point(71, 82);
            this.lblPIPFXDYMoney.Name = "lblPIPFXDYMoney";
            this.lblPIPFXDYMoney.Size = new System.Drawing.Size(48, 16);
            this.lblPIPFXDYMoney.TabIndex = 101;
            this.lblPIPFXDYMoney.Text = "<u>风险抵押</u>";
            // 
            // lblPIPXMJL
            // 
            this.lblPIPXMJL.AutoSize = true;
            this.lblPIPXMJL.BackgroundStyle.Class = "";
            this.lblPIPXMJL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPXMJL.Location = new System.Drawing.Point(210, 82);
            this.lblPIPXMJL.Name = "lblPIPXMJL";
            this.lblPIPXMJL.Size = new System.Drawing.Size(60, 16);
            this.lblPIPXMJL.TabIndex = 100;
            this.lblPIPXMJL.Text = "<u>项目经理：</u>";
            // 
            // lblPIPSJS
            // 
            this.lblPIPSJS.AutoSize = true;
            this.lblPIPSJS.BackgroundStyle.Class = "";
            this.lblPIPSJS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPSJS.Location = new System.Drawing.Point(1033, 58);
            this.lblPIPSJS.Name = "lblPIPSJS";
            this.lblPIPSJS.Size = new System.Drawing.Size(48, 16);
            this.lblPIPSJS.TabIndex = 99;
            this.lblPIPSJS.Text = "<u>设计师：</u>";
            // 
            // lblPIPYWY
            // 
            this.lblPIPYWY.AutoSize = true;
            this.lblPIPYWY.BackgroundStyle.Class = "";
            this.lblPIPYWY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPYWY.Location = new System.Drawing.Point(705, 58);
            this.lblPIPYWY.Name = "lblPIPYWY";
            this.lblPIPYWY.Size = new System.Drawing.Size(48, 16);
            this.lblPIPYWY.TabIndex = 98;
            this.lblPIPYWY.Text = "<u>业务员：</u>";
            // 
            // lblPIPMJ
            // 
            this.lblPIPMJ.AutoSize = true;
            this.lblPIPMJ.BackgroundStyle.Class = "";
            this.lblPIPMJ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPMJ.Location = new System.Drawing.Point(500, 58);
            this.lblPIPMJ.Name = "lblPIPMJ";
            this.lblPIPMJ.Size = new System.Drawing.Size(36, 16);
            this.lblPIPMJ.TabIndex = 97;
            this.lblPIPMJ.Text = "<u>面积：</u>";
            // 
            // lblPIPHX
            // 
            this.lblPIPHX.AutoSize = true;
            this.lblPIPHX.BackgroundStyle.Class = "";
            this.lblPIPHX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPHX.Location = new System.Drawing.Point(362, 58);
            this.lblPIPHX.Name = "lblPIPHX";
            this.lblPIPHX.Size = new System.Drawing.Size(36, 16);
            this.lblPIPHX.TabIndex = 96;
            this.lblPIPHX.Text = "<u>户型：</u>";
            // 
            // lblPIPKHTel
            // 
            this.lblPIPKHTel.AutoSize = true;
            this.lblPIPKHTel.BackgroundStyle.Class = "";
            this.lblPIPKHTel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPKHTel.Location = new System.Drawing.Point(210, 58);
            this.lblPIPKHTel.Name = "lblPIPKHTel";
            this.lblPIPKHTel.Size = new System.Drawing.Size(60, 16);
            this.lblPIPKHTel.TabIndex = 95;
            this.lblPIPKHTel.Text = "<u>客户电话：</u>";
            // 
            // lblPIPKHName
            // 
            this.lblPIPKHName.AutoSize = true;
            this.lblPIPKHName.BackgroundStyle.Class = "";
            this.lblPIPKHName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPKHName.Location = new System.Drawing.Point(71, 58);
            this.lblPIPKHName.Name = "lblPIPKHName";
            this.lblPIPKHName.Size = new System.Drawing.Size(60, 16);
            this.lblPIPKHName.TabIndex = 94;
            this.lblPIPKHName.Text = "<u>客户姓名：</u>";
            // 
            // lblPIPDS
            // 
            this.lblPIPDS.AutoSize = true;
            this.lblPIPDS.BackgroundStyle.Class = "";
            this.lblPIPDS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPDS.Location = new System.Drawing.Point(1012, 13);
            this.lblPIPDS.Name = "lblPIPDS";
            this.lblPIPDS.Size = new System.Drawing.Size(36, 16);
            this.lblPIPDS.TabIndex = 93;
            this.lblPIPDS.Text = "<u>单数：</u>";
            // 
            // lblPIPIsTCPZ
            // 
            this.lblPIPIsTCPZ.AutoSize = true;
            this.lblPIPIsTCPZ.BackgroundStyle.Class = "";
            this.lblPIPIsTCPZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPIsTCPZ.Location = new System.Drawing.Point(498, 13);
            this.lblPIPIsTCPZ.Name = "lblPIPIsTCPZ";
            this.lblPIPIsTCPZ.Size = new System.Drawing.Size(60, 16);
            this.lblPIPIsTCPZ.TabIndex = 92;
            this.lblPIPIsTCPZ.Text = "<u>装修类型：</u>";
            // 
            // lblPIPQDDate
            // 
            this.lblPIPQDDate.AutoSize = true;
            this.lblPIPQDDate.BackgroundStyle.Class = "";
            this.lblPIPQDDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPQDDate.Location = new System.Drawing.Point(1033, 34);
            this.lblPIPQDDate.Name = "lblPIPQDDate";
            this.lblPIPQDDate.Size = new System.Drawing.Size(60, 14);
            this.lblPIPQDDate.TabIndex = 91;
            this.lblPIPQDDate.Text = "<u>2013-05-29</u>";
            // 
            // lblPIPGCDZ
            // 
            this.lblPIPGCDZ.BackgroundStyle.Class = "";
            this.lblPIPGCDZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPIPGCDZ.Location = new System.Drawing.Point(71, 34);
            this.lblPIPGCDZ.Name = "lblPIPGCDZ";
            this.lblPIPGCDZ.Size = new System.Drawing.Size(764, 18);
            this.lblPIPGCDZ.TabIndex = 90;
            this.lblPIPGCDZ.Text = "<u>工程地址：</u>";
            // 
            // txtPIPzb
            // 
            // 
            // 
            // 
            this.txtPIPzb.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPIPzb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPzb.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPIPzb.Location = new System.Drawing.Point(362, 80);
            this.txtPIPzb.Name = "txtPIPzb";
            this.txtPIPzb.Size = new System.Drawing.Size(78, 21);
            this.txtPIPzb.TabIndex = 75;
            // 
            // txtPIPSJSdm
            // 
            // 
            // 
            // 
            this.txtPIPSJSdm.Border.Class = "TextBoxBorder";
            this.txtPIPSJSdm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPSJSdm.Location = new System.Drawing.Point(884, 57);
            this.txtPIPSJSdm.Name = "txtPIPSJSdm";
            this.txtPIPSJSdm.Size = new System.Drawing.Size(85, 21);
            this.txtPIPSJSdm.TabIndex = 64;
            // 
            // txtPIPNb
            // 
            // 
            // 
            // 
            this.txtPIPNb.Border.Class = "TextBoxBorder";
            this.txtPIPNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPNb.Location = new System.Drawing.Point(71, 8);
            this.txtPIPNb.Name = "txtPIPNb";
            this.txtPIPNb.Size = new System.Drawing.Size(100, 21);
            this.txtPIPNb.TabIndex = 63;
            this.txtPIPNb.Text = "12";
            // 
            // txtPIPSJJGDate
            // 
            // 
            // 
            // 
            this.txtPIPSJJGDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPIPSJJGDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPSJJGDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtPIPSJJGDate.ButtonDropDown.Visible = true;
            this.txtPIPSJJGDate.IsPopupCalendarOpen = false;
            this.txtPIPSJJGDate.Location = new System.Drawing.Point(705, 105);
            // 
            // 
            // 
            this.txtPIPSJJGDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtPIPSJJGDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtPIPSJJGDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPSJJGDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtPIPSJJGDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtPIPSJJGDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPSJJGDate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.txtPIPSJJGDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtPIPSJJGDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtPIPSJJGDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtPIPSJJGDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtPIPSJJGDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtPIPSJJGDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtPIPSJJGDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPSJJGDate.MonthCalendar.TodayButtonVisible = true;
            this.txtPIPSJJGDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtPIPSJJGDate.Name = "txtPIPSJJGDate";
            this.txtPIPSJJGDate.Size = new System.Drawing.Size(104, 21);
            this.txtPIPSJJGDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtPIPSJJGDate.TabIndex = 62;
            this.txtPIPSJJGDate.Value = new System.DateTime(2013, 10, 18, 17, 43, 57, 0);
            this.txtPIPSJJGDate.ValueChanged += new System.EventHandler(this.txtPIPSJJGDate_ValueChanged);
            // 
            // txtPIPYSDate
            // 
            // 
            // 
            // 
            this.txtPIPYSDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPIPYSDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPYSDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.txtPIPYSDate.ButtonDropDown.Visible = true;
            this.txtPIPYSDate.IsPopupCalendarOpen = false;
            this.txtPIPYSDate.Location = new System.Drawing.Point(500, 105);
            // 
            // 
            // 
            this.txtPIPYSDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtPIPYSDate.MonthCalendar.BackgroundStyle.Class = "";
            this.txtPIPYSDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPYSDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.txtPIPYSDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.txtPIPYSDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPYSDate.MonthCalendar.DisplayMonth = new System.DateTime(2013, 10, 1, 0, 0, 0, 0);
            this.txtPIPYSDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.txtPIPYSDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.txtPIPYSDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.txtPIPYSDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.txtPIPYSDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.txtPIPYSDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.txtPIPYSDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPIPYSDate.MonthCalendar.TodayButtonVisible = true;
            this.txtPIPYSDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.txtPIPYSDate.Name = "txtPIPYSDate";
            this.txtPIPYSDate.Size = new System.Drawing.Size(104, 21);
            this.txtPIPYSDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtPIPYSDate.TabIndex = 61;
            this.txtPIPYSDate.Value = new System.DateTime(2013, 10, 18, 17, 43, 57, 0);
            // 
            // labelX85
            // 
            this.labelX85.AutoSize = true;
            this.labelX85.BackgroundStyle.Class = "";
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(961, 230);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(13, 16);
            this.labelX85.TabIndex = 60;
            this.labelX85.Text = "%";
            // 
            // labelX86
            // 
            this.labelX86.AutoSize = true;
            this.labelX86.BackgroundStyle.Class = "";
            this.labelX86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX86.Location = new System.Drawing.Point(976, 228);
            this.labelX86.Name = "labelX86";
            this.labelX86.Size = new System.Drawing.Size(68, 18);
            this.labelX86.TabIndex = 60;
            this.labelX86.Text = "出库限额：";
            // 
            // labelX84
            // 
            this.labelX84.AutoSize = true;
            this.labelX84.BackgroundStyle.Class = "";
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(811, 230);
            this.labelX84.Name = "labelX84";
            this.labelX84.Size = new System.Drawing.Size(93, 18);
            this.labelX84.TabIndex = 60;
            this.labelX84.Text = "出库限额比列：";
            // 
            // labelX54
            // 
            this.labelX54.AutoSize = true;
            this.labelX54.BackgroundStyle.Class = "";
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(648, 229);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(68, 18);
            this.labelX54.TabIndex = 60;
            this.labelX54.Text = "拨款限额：";
            // 
            // labelX55
            // 
            this.labelX55.AutoSize = true;
            this.labelX55.BackgroundStyle.Class = "";
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(466, 229);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(44, 18);
            this.labelX55.TabIndex = 59;
            this.labelX55.Text = "未拨：";
            // 
            // labelX56
            // 
            this.labelX56.AutoSize = true;
            this.labelX56.BackgroundStyle.Class = "";
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(329, 229);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(44, 18);
            this.labelX56.TabIndex = 58;
            this.labelX56.Text = "应拨：";
            // 
            // labelX57
            // 
            this.labelX57.AutoSize = true;
            this.labelX57.BackgroundStyle.Class = "";
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(176, 229);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(44, 18);
            this.labelX57.TabIndex = 57;
            this.labelX57.Text = "未收：";
            // 
            // labelX58
            // 
            this.labelX58.AutoSize = true;
            this.labelX58.BackgroundStyle.Class = "";
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new System.Drawing.Point(38, 229);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(44, 18);
            this.labelX58.TabIndex = 56;
            this.labelX58.Text = "应收：";
            // 
            // labelX49
            // 
            this.labelX49.AutoSize = true;
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(976, 205);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(68, 18);
            this.labelX49.TabIndex = 54;
            this.labelX49.Text = "增减发包：";
            // 
            // labelX50
            // 
            this.labelX50.AutoSize = true;
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(305, 205);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(68, 18);
            this.labelX50.TabIndex = 53;
            this.labelX50.Text = "水电发包：";
            // 
            // labelX51
            // 
            this.labelX51.AutoSize = true;
            this.labelX51.BackgroundStyle.Class = "";
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(152, 205);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(68, 18);
            this.labelX51.TabIndex = 52;
            this.labelX51.Text = "减少发包：";
            // 
            // labelX52
            // 
            this.labelX52.AutoSize = true;
            this.labelX52.BackgroundStyle.Class = "";
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(14, 205);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(68, 18);
            this.labelX52.TabIndex = 51;
            this.labelX52.Text = "增加发包：";
            // 
            // labelX42
            // 
            this.labelX42.AutoSize = true;
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(976, 179);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(68, 18);
            this.labelX42.TabIndex = 50;
            this.labelX42.Text = "增减金额：";
            // 
            // labelX43
            // 
            this.labelX43.AutoSize = true;
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(826, 179);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(68, 18);
            this.labelX43.TabIndex = 49;
            this.labelX43.Text = "增减面积：";
            // 
            // labelX44
            // 
            this.labelX44.AutoSize = true;
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(648, 179);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(68, 18);
            this.labelX44.TabIndex = 48;
            this.labelX44.Text = "减少主材：";
            // 
            // labelX45
            // 
            this.labelX45.AutoSize = true;
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(442, 179);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(68, 18);
            this.labelX45.TabIndex = 47;
            this.labelX45.Text = "增加主材：";
            // 
            // labelX46
            // 
            this.labelX46.AutoSize = true;
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(305, 179);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(68, 18);
            this.labelX46.TabIndex = 46;
            this.labelX46.Text = "水电费用：";
            // 
            // labelX47
            // 
            this.labelX47.AutoSize = true;
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(152, 179);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(68, 18);
            this.labelX47.TabIndex = 45;
            this.labelX47.Text = "减少项目：";
            // 
            // labelX48
            // 
            this.labelX48.AutoSize = true;
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(14, 179);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(68, 18);
            this.labelX48.TabIndex = 44;
            this.labelX48.Text = "增加项目：";
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(976, 155);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            this.labelX40.TabIndex = 42;
            this.labelX40.Text = "其它补贴：";
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(442, 155);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(68, 18);
            this.labelX36.TabIndex = 41;
            this.labelX36.Text = "套餐单价：";
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(280, 155);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(93, 18);
            this.labelX37.TabIndex = 40;
            this.labelX37.Text = "项目经理补贴：";
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(152, 155);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(68, 18);
            this.labelX38.TabIndex = 39;
            this.labelX38.Text = "代收款项：";
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(14, 155);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(68, 18);
            this.labelX39.TabIndex = 38;
            this.labelX39.Text = "基装发包：";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(976, 131);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            this.labelX29.TabIndex = 37;
            this.labelX29.Text = "其它费用：";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(826, 131);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            this.labelX30.TabIndex = 36;
            this.labelX30.Text = "主材签单：";
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(647, 131);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            this.labelX31.TabIndex = 35;
            this.labelX31.Text = "主材折扣：";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(442, 131);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(68, 18);
            this.labelX32.TabIndex = 34;
            this.labelX32.Text = "主材预算：";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(305, 131);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(68, 18);
            this.labelX33.TabIndex = 33;
            this.labelX33.Text = "基装签单：";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(152, 131);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(68, 18);
            this.labelX34.TabIndex = 32;
            this.labelX34.Text = "基装折扣：";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(14, 131);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(68, 18);
            this.labelX35.TabIndex = 31;
            this.labelX35.Text = "基装预算：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(951, 107);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(93, 18);
            this.labelX21.TabIndex = 29;
            this.labelX21.Text = "客户确认天数：";
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(826, 107);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(68, 18);
            this.labelX22.TabIndex = 28;
            this.labelX22.Text = "延期天数：";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(622, 107);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(93, 18);
            this.labelX23.TabIndex = 27;
            this.labelX23.Text = "实际竣工日期：";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(442, 107);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 18);
            this.labelX24.TabIndex = 26;
            this.labelX24.Text = "验收日期：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(305, 107);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 25;
            this.labelX25.Text = "工程期限：";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(152, 107);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 18);
            this.labelX26.TabIndex = 24;
            this.labelX26.Text = "竣工日期：";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(14, 107);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 18);
            this.labelX27.TabIndex = 23;
            this.labelX27.Text = "开工日期：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(826, 82);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 21;
            this.labelX14.Text = "巡检部门：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(671, 82);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(44, 18);
            this.labelX15.TabIndex = 20;
            this.labelX15.Text = "巡检：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(454, 82);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
            this.labelX16.TabIndex = 19;
            this.labelX16.Text = "质保金：";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(329, 82);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(44, 18);
            this.labelX17.TabIndex = 18;
            this.labelX17.Text = "质保：";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(1, 82);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(81, 18);
            this.labelX18.TabIndex = 17;
            this.labelX18.Text = "风险抵押金：";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(152, 82);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 16;
            this.labelX19.Text = "项目经理：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(976, 34);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 15;
            this.labelX12.Text = "签单日期：";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(14, 34);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 14;
            this.labelX13.Text = "工程地址：";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(988, 58);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "设计师：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(813, 58);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(81, 18);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "设计师店面：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(659, 58);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "业务员：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(466, 58);
        }
    }
}
