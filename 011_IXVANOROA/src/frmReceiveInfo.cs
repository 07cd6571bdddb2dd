/*
 * A dialog that records a request to take office supplies and submits it to a workflow. On load it
 * fills the category, department and user combo boxes from the remote database, then defaults the
 * department and user to the logged-in user's and sets the quantity to 1. Changing the department
 * reloads the user list, and changing the category reloads the goods list. Save validates the
 * fields, builds a tblAppliance, creates the "ly_lead" workflow task and passes it to "ly_lead_1".
 * The record is added only after both workflow calls succeed, and the caller can read it from
 * appInfo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.BLL;
using DevComponents.DotNetBar;
using BELVATRA.Model;
using BELVATRA.Common;

namespace IXVANOR.OA
{
    public class frmReceiveInfo : DevComponents.DotNetBar.Office2007Form
    {
        #region "变量声名"
        DevComponents.DotNetBar.PanelEx panelEx1;
        DevComponents.DotNetBar.LabelX lblAskFrmTile;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbDepartmentName;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppTypeName;
        DevComponents.DotNetBar.LabelX lblAppTypeName;
        DevComponents.DotNetBar.Controls.TextBoxX txtNum;
        DevComponents.DotNetBar.LabelX lblNum;
        DevComponents.DotNetBar.LabelX lblAppGoods;
        DevComponents.DotNetBar.LabelX lblReturnTime;
        DevComponents.DotNetBar.Controls.TextBoxX txtRemark;
        DevComponents.DotNetBar.LabelX lblRemark;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppGoods;
        #endregion

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load, button and TextChanged handlers. txtNum is
        /// disabled, so the quantity stays at the value FrmLoadIng sets. cmbAppGoods is not a
        /// DropDownList, so the user may type a goods name that is not in the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblAskFrmTile = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.cmbfUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDepartmentName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelX();
            this.dtStatime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblStatTime = new DevComponents.DotNetBar.LabelX();
            this.dateEndTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtRemark = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRemark = new DevComponents.DotNetBar.LabelX();
            this.lblfUserName = new DevComponents.DotNetBar.LabelX();
            this.lblReturnTime = new DevComponents.DotNetBar.LabelX();
            this.txtNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.lblAppGoods = new DevComponents.DotNetBar.LabelX();
            this.cmbAppTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAppTypeName = new DevComponents.DotNetBar.LabelX();
            this.cmbAppGoods = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStatime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.lblAskFrmTile);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(482, 34);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 28;
            // 
            // lblAskFrmTile
            // 
            this.lblAskFrmTile.AutoSize = true;
            // 
            // 
            // 
            this.lblAskFrmTile.BackgroundStyle.Class = "";
            this.lblAskFrmTile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAskFrmTile.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAskFrmTile.Location = new System.Drawing.Point(12, 7);
            this.lblAskFrmTile.Name = "lblAskFrmTile";
            this.lblAskFrmTile.Size = new System.Drawing.Size(98, 21);
            this.lblAskFrmTile.TabIndex = 2;
            this.lblAskFrmTile.Text = "用品领用信息";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.cmbAppGoods);
            this.panelEx2.Controls.Add(this.cmbfUserName);
            this.panelEx2.Controls.Add(this.cmbDepartmentName);
            this.panelEx2.Controls.Add(this.lblDepartmentName);
            this.panelEx2.Controls.Add(this.dtStatime);
            this.panelEx2.Controls.Add(this.lblStatTime);
            this.panelEx2.Controls.Add(this.dateEndTime);
            this.panelEx2.Controls.Add(this.btnCencel);
            this.panelEx2.Controls.Add(this.btnSave);
            this.panelEx2.Controls.Add(this.txtRemark);
            this.panelEx2.Controls.Add(this.lblRemark);
            this.panelEx2.Controls.Add(this.lblfUserName);
            this.panelEx2.Controls.Add(this.lblReturnTime);
            this.panelEx2.Controls.Add(this.txtNum);
            this.panelEx2.Controls.Add(this.lblNum);
            this.panelEx2.Controls.Add(this.lblAppGoods);
            this.panelEx2.Controls.Add(this.cmbAppTypeName);
            this.panelEx2.Controls.Add(this.lblAppTypeName);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 34);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(482, 401);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 29;
            this.panelEx2.Click += new System.EventHandler(this.panelEx2_Click);
            // 
            // cmbfUserName
            // 
            this.cmbfUserName.DisplayMember = "Text";
            this.cmbfUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfUserName.FormattingEnabled = true;
            this.cmbfUserName.ItemHeight = 15;
            this.cmbfUserName.Location = new System.Drawing.Point(324, 103);
            this.cmbfUserName.Name = "cmbfUserName";
            this.cmbfUserName.Size = new System.Drawing.Size(143, 21);
            this.cmbfUserName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbfUserName.TabIndex = 43;
            // 
            // cmbDepartmentName
            // 
            this.cmbDepartmentName.DisplayMember = "Text";
            this.cmbDepartmentName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDepartmentName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartmentName.FormattingEnabled = true;
            this.cmbDepartmentName.ItemHeight = 15;
            this.cmbDepartmentName.Location = new System.Drawing.Point(93, 100);
            this.cmbDepartmentName.Name = "cmbDepartmentName";
            this.cmbDepartmentName.Size = new System.Drawing.Size(140, 21);
            this.cmbDepartmentName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbDepartmentName.TabIndex = 42;
            this.cmbDepartmentName.TextChanged += new System.EventHandler(this.cmbDepartmentName_TextChanged);

            // 
            // lblDepartmentName
            // 
            // 
            // 
            // 
            this.lblDepartmentName.BackgroundStyle.Class = "";
            this.lblDepartmentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDepartmentName.Location = new System.Drawing.Point(18, 101);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(79, 23);
            this.lblDepartmentName.TabIndex = 40;
            this.lblDepartmentName.Text = "领用人部门：";
            // 
            // dtStatime
            // 
            // 
            // 
            // 
            this.dtStatime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStatime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dtStatime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtStatime.ButtonDropDown.Visible = true;
            this.dtStatime.CustomFormat = "yyyy-MM-dd";
            this.dtStatime.IsPopupCalendarOpen = false;
            this.dtStatime.Location = new System.Drawing.Point(92, 147);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dtStatime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dtStatime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtStatime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtStatime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtStatime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtStatime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtStatime.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtStatime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtStatime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtStatime.MonthCalendar.TodayButtonVisible = true;
            this.dtStatime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtStatime.Name = "dtStatime";
            this.dtStatime.Size = new System.Drawing.Size(142, 21);
            this.dtStatime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtStatime.TabIndex = 39;
            // 
            // lblStatTime
            // 
            // 
            // 
            // 
            this.lblStatTime.BackgroundStyle.Class = "";
            this.lblStatTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblStatTime.Location = new System.Drawing.Point(5, 147);
            this.lblStatTime.Name = "lblStatTime";
            this.lblStatTime.Size = new System.Drawing.Size(93, 23);
            this.lblStatTime.TabIndex = 38;
            this.lblStatTime.Text = "预计领用日期：";
            // 
            // dateEndTime
            // 
            // 
            // 
            // 
            this.dateEndTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateEndTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dateEndTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateEndTime.ButtonDropDown.Visible = true;
            this.dateEndTime.CustomFormat = "yyyy-MM-dd";
            this.dateEndTime.IsPopupCalendarOpen = false;
            this.dateEndTime.Location = new System.Drawing.Point(322, 149);
            // 
            // 
            // 
            // 
            // 
            // 
            this.dateEndTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dateEndTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateEndTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dateEndTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dateEndTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateEndTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dateEndTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateEndTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            // 
            // 
            // 
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateEndTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dateEndTime.MonthCalendar.TodayButtonVisible = true;
            this.dateEndTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateEndTime.Name = "dateEndTime";
            this.dateEndTime.Size = new System.Drawing.Size(145, 21);
            this.dateEndTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dateEndTime.TabIndex = 36;
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.OA.Properties.Resources.关闭;
            this.btnCencel.Location = new System.Drawing.Point(267, 322);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(69, 25);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCencel.TabIndex = 35;
            this.btnCencel.Text = "取消";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.OA.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(163, 322);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(68, 25);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 35;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemark
            // 
            // 
            // 
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemark.Location = new System.Drawing.Point(92, 185);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(374, 110);
            this.txtRemark.TabIndex = 33;
            // 
            // lblRemark
            // 
            // 
            // 
            // 
            this.lblRemark.BackgroundStyle.Class = "";
            this.lblRemark.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRemark.Location = new System.Drawing.Point(52, 185);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(59, 23);
            this.lblRemark.TabIndex = 32;
            this.lblRemark.Text = "备注：";
            // 
            // lblfUserName
            // 
            // 
            // 
            // 
            this.lblfUserName.BackgroundStyle.Class = "";
            this.lblfUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfUserName.Location = new System.Drawing.Point(275, 102);
            this.lblfUserName.Name = "lblfUserName";
            this.lblfUserName.Size = new System.Drawing.Size(59, 23);
            this.lblfUserName.TabIndex = 28;
            this.lblfUserName.Text = "领用人：";
            // 
            // lblReturnTime
            // 
            // 
            // 
            // 
            this.lblReturnTime.BackgroundStyle.Class = "";
            this.lblReturnTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblReturnTime.Location = new System.Drawing.Point(240, 148);
            this.lblReturnTime.Name = "lblReturnTime";
            this.lblReturnTime.Size = new System.Drawing.Size(92, 23);
            this.lblReturnTime.TabIndex = 14;
            this.lblReturnTime.Text = "预计归还日期：";
            // 
            // txtNum
            // 
            // 
            // 
            // 
            this.txtNum.Border.Class = "TextBoxBorder";
            this.txtNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNum.Enabled = false;
            this.txtNum.Location = new System.Drawing.Point(93, 59);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(141, 21);
            this.txtNum.TabIndex = 13;
            // 
            // lblNum
            // 
            // 
            // 
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNum.Location = new System.Drawing.Point(30, 59);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(75, 23);
            this.lblNum.TabIndex = 12;
            this.lblNum.Text = "领用数量：";
            // 
            // lblAppGoods
            // 
            // 
            // 
            // 
            this.lblAppGoods.BackgroundStyle.Class = "";
            this.lblAppGoods.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppGoods.Location = new System.Drawing.Point(267, 15);
            this.lblAppGoods.Name = "lblAppGoods";
            this.lblAppGoods.Size = new System.Drawing.Size(75, 23);
            this.lblAppGoods.TabIndex = 10;
            this.lblAppGoods.Text = "物品名称：";
            // 
            // cmbAppTypeName
            // 
            this.cmbAppTypeName.DisplayMember = "Text";
            this.cmbAppTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppTypeName.FormattingEnabled = true;
            this.cmbAppTypeName.ItemHeight = 15;
            this.cmbAppTypeName.Location = new System.Drawing.Point(92, 15);
            this.cmbAppTypeName.Name = "cmbAppTypeName";
            this.cmbAppTypeName.Size = new System.Drawing.Size(142, 21);
            this.cmbAppTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbAppTypeName.TabIndex = 9;
            this.cmbAppTypeName.TextChanged += new System.EventHandler(this.cmbAppTypeName_TextChanged);
            // 
            // lblAppTypeName
            // 
            // 
            // 
            // 
            this.lblAppTypeName.BackgroundStyle.Class = "";
            this.lblAppTypeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTypeName.Location = new System.Drawing.Point(29, 15);
            this.lblAppTypeName.Name = "lblAppTypeName";
            this.lblAppTypeName.Size = new System.Drawing.Size(75, 23);
            this.lblAppTypeName.TabIndex = 8;
            this.lblAppTypeName.Text = "用品分类：";
            // 
            // cmbAppGoods
            // 
            this.cmbAppGoods.DisplayMember = "Text";
            this.cmbAppGoods.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppGoods.FormattingEnabled = true;
            this.cmbAppGoods.ItemHeight = 15;
            this.cmbAppGoods.Location = new System.Drawing.Point(326, 17);
            this.cmbAppGoods.Name = "cmbAppGoods";
            this.cmbAppGoods.Size = new System.Drawing.Size(142, 21);
            this.cmbAppGoods.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbAppGoods.TabIndex = 45;
            // 
            // frmReceiveInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 435);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiveInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增用品领用信息";
            this.Load += new System.EventHandler(this.frmReceiveInfo_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStatime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndTime)).EndInit();
            this.ResumeLayout(false);

        }
        private void frmReceiveInfo_Load(object sender, EventArgs e)
        {
            FrmLoadIng();
        }
        #region "变量初始化"

        public frmReceiveInfo()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// 页面初始加载
        /// </summary>
        /// <returns>void</returns>
        public void FrmLoadIng()
        {
            // FrmCmb must bind the lists first. Setting the department text then raises
            // cmbDepartmentName_TextChanged, which rebinds the users for that department, so the
            // user name set next is matched against that list.
            FrmCmb();
            this.cmbDepartmentName.Text = loginInfo.loginPart.fPartName;
            this.cmbfUserName.Text = loginInfo.loginUserInfo.fUserName;
            // Nothing else writes txtNum and the control is disabled, so every saved request has a
            // quantity of 1.
            txtNum.Text = "1";
           
        }
        #region "私有方法"
        /// <summary>
        /// 页面下拉列表框加载
        /// </summary>
        /// <returns>void</returns>
        public void FrmCmb()
        {
            string strSql = "";
            //用品分类
            strSql = "";
            // Rows with fSyncRecordStatus of -1 or lower are excluded here and in the other
            // lookups.
            strSql = "select fGoodsTypeID,fGoodsTypeName from tblGoodsType where fGTListID = 'GOODS_TYPE_04' and fSyncRecordStatus > -1";
            DataTable dtStatus = tdb.dbSQLRemote.Query_dt(strSql);
            // A blank placeholder row with ID 0 goes at index 0 so the list starts empty.
            // CheckInfo rejects index 0.
            DataRow drTmp = dtStatus.NewRow();
            drTmp[0] = 0;
            drTmp[1] = "";
            dtStatus.Rows.InsertAt(drTmp, 0);
            if (dtStatus.Rows.Count != 0)
            {
                cmbAppTypeName.DataSource = dtStatus;
                cmbAppTypeName.DisplayMember = "fGoodsTypeName";
                cmbAppTypeName.ValueMember = "fGoodsTypeID";
            }
           
            //所属部门
            strSql = "select fPartID,fPartName from TWFPart where fPartTypeID='" + Convert.ToString(loginInfo.loginPart.fPartTypeID).Replace("'", "''") + "' and fSyncRecordStatus > -1";
            DataTable dtParts = tdb.dbSQLRemote.Query_dt(strSql);
            if (dtParts.Rows.Count != 0)
            {
                cmbDepartmentName.DataSource = dtParts;
                cmbDepartmentName.DisplayMember = "fPartName";
                cmbDepartmentName.ValueMember = "fPartID";
            }
            strSql = "";
            // The first user list comes from the login department. It is replaced whenever the
            // department selection changes.
            strSql = "select fUserID,fUserName from TWFUserInfo where fPartID = '" + Convert.ToString(loginInfo.loginPart.fPartID).Replace("'", "''") + "'and fSyncRecordStatus > -1";
            DataTable dtfUserName = tdb.dbSQLRemote.Query_dt(strSql);
            if (dtfUserName.Rows.Count != 0)
            {
                cmbfUserName.DataSource = dtfUserName;
                cmbfUserName.DisplayMember = "fUserName";
                cmbfUserName.ValueMember = "fUserID";
            }
        }



      /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns>bool</returns>
        public bool CheckInfo()
        {
            // Index 0 is the placeholder row added in FrmCmb.
            if (cmbAppTypeName.SelectedIndex == 0 || cmbAppTypeName.Text == "")
            {
                tMessage.ShowMsg_Exclamation("请选择用品分类！");
                return false;
            }
            if (cmbAppGoods.Text == null || cmbAppGoods.Text == "")
            {
                tMessage.ShowMsg_Exclamation("请输入物品名称！");
                return false;
            }
            if (txtNum.Text == "" || txtNum.Text == null)
            {
                 tMessage.ShowMsg_Exclamation("请输入领用数量！");
                return false;
            }
            if (dtStatime.Text == "" || dtStatime.Text == null)
            {
                tMessage.ShowMsg_Exclamation("请选择领用时间！");
                return false;
            }
            if (dateEndTime.Text == "" || dateEndTime.Text == null)
            {
                tMessage.ShowMsg_Exclamation("请选择归还时间！");
                return false;
            }
            // Dates in yyyy-MM-dd form become comparable integers once the dashes are removed. For
            // example, 2011-03-01 becomes 20110301 and 2011-03-02 becomes 20110302. Text in any
            // other form makes Convert.ToInt32 throw, and Save catches that.
            int dataStart = Convert.ToInt32(dtStatime.Text.Replace("-", ""));
            int dataEnd = Convert.ToInt32(dateEndTime.Text.Replace("-", ""));
            // Equal dates are rejected, so the return date must be at least one day after the take
            // date.
            if (dataStart >= dataEnd)
            {
                tMessage.ShowMsg_Exclamation("归还时间必须大于领用时间！");
                return false;
            }
            return true;
        }
  
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <returns>void</returns>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>void</returns>
        public void Save()
        {
            try
            {
                // When validation fails, CheckInfo has already shown its message and the dialog
                // stays open.
                bool isTrue = CheckInfo();
                string strMessage = "";
                if (isTrue)
                {
                    // Each save builds a new record. It stays in the public appInfo field, where
                    // the caller can read it after the dialog closes.
                    appInfo = new tblAppliance();
                    appInfo.fID = BELVATRA.Common.Utils.getGUID();
                    // If the user combo has no selection, for example after the department had no
                    // users, SelectedValue is null. ToString then throws, and the catch below
                    // reports it.
                    appInfo.fUserID = cmbfUserName.SelectedValue.ToString();
                    appInfo.fUserName = cmbfUserName.Text;
                    appInfo.fDepartmentID = cmbDepartmentName.SelectedValue.ToString();
                    appInfo.fDepartmentName = cmbDepartmentName.Text;
                    appInfo.fAppTypeID = cmbAppTypeName.SelectedValue.ToString();
                    appInfo.fAppTypeName = cmbAppTypeName.Text;
                    appInfo.fAppGoods = cmbAppGoods.Text;
                    appInfo.fStratRemark = txtRemark.Text;
                    appInfo.fStratTime = dtStatime.Text.ToString();
                    appInfo.fReturnTime = dateEndTime.Text.ToString();
                    appInfo.fAppState = 0;
                    appInfo.fAppNum = Convert.ToInt32(txtNum.Text);
                    appInfo.fDocumentID = loginInfo.loginUserInfo.fUserID;
                    appInfo.fDocumentName = loginInfo.loginUserInfo.fUserName;
                    appInfo.fDocumentPID = loginInfo.loginPart.fPartID;
                    appInfo.fDocumentPName = loginInfo.loginPart.fPartName;
                    appInfo.fAppTime = DateTime.Now.ToString();
                    appInfo.fSyncRecordStatus = 1;
                    appInfo.fSyncLastModifyDate = DateTime.Now.ToString();
                    bool isok = false;
                    // The task is created first and then moved to the "ly_lead_1" node. The
                    // appliance row is written only if both calls return true. strMessage receives
                    // workflow messages by reference but is replaced below.
                    if (tdb.bllWF.TaskAdd("ly_lead", appInfo.fID, loginInfo.loginUserInfo, null, ref strMessage, "制单"))
                    {
                        if (tdb.bllWF.TaskPass("ly_lead", appInfo.fID, "ly_lead_1", "待审核", loginInfo.loginUserInfo, null, ref strMessage))
                        {
                            isok = tdb.bllAppliance.Add(appInfo);
                        }
                    }
                    // Either outcome shows a message and closes the dialog with DialogResult.OK.
                    if (isok)
                    {
                        strMessage = "提交成功";
                        tMessage.ShowMsg(strMessage);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        strMessage = "提交失败";
                        tMessage.ShowMsg(strMessage);
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from conversions, null selections or database calls are shown as a
                // message, and the dialog stays open.
                tMessage.ShowMsg(ex.Message);
            }
        }
        #endregion

        private void panelEx2_Click(object sender, EventArgs e)
        {

        }


        private void btnCencel_Click(object sender, EventArgs e)
        {
            // Closes without saving or starting a workflow task.
            this.Close();
        }

        DevComponents.DotNetBar.LabelX lblDepartmentName;
        DevComponents.Editors.DateTimeAdv.DateTimeInput dateEndTime;
        DevComponents.Editors.DateTimeAdv.DateTimeInput dtStatime;
        DevComponents.DotNetBar.LabelX lblStatTime;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbfUserName;


   
        /// <summary>
        /// 下拉列表框加载触发事件
        /// </summary>
        /// <param name="sender">cmbDepartmentName</param>
        /// <param name="e">change</param>
        private void cmbDepartmentName_TextChanged(object sender, EventArgs e)
        {
            // While a DataSource is being bound, SelectedValue can be null or a DataRowView. Both
            // are treated as empty, so the user list is not reloaded until a real department ID is
            // selected.
            object selected = cmbDepartmentName.SelectedValue;
            string selectValue = (selected == null || selected is DataRowView) ? "" : selected.ToString();
            if (selectValue != "")
            {
                //绑定领用人
                string strSql = "";
                strSql = "select fUserID,fUserName from TWFUserInfo where fPartID = '" + selectValue.Replace("'", "''") + "'and fSyncRecordStatus > -1";
                DataTable dt = tdb.dbSQLRemote.Query_dt(strSql);
                if (dt.Rows.Count != 0)
                {
                    cmbfUserName.DataSource = dt;
                    cmbfUserName.DisplayMember = "fUserName";
                    cmbfUserName.ValueMember = "fUserID";
                    cmbfUserName.Enabled = true;
                }
                else
                {
                    // A department with no users empties and disables the user combo.
                    cmbfUserName.Text = null;
                    cmbfUserName.Enabled = false;
                }
            }
        }


        DevComponents.DotNetBar.PanelEx panelEx2;
        
        DevComponents.DotNetBar.LabelX lblfUserName;
        DevComponents.DotNetBar.ButtonX btnCencel;
        DevComponents.DotNetBar.ButtonX btnSave;
        public BELVATRA.Model.tblAppliance appInfo;
        private void cmbAppTypeName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strSql = "";
                // The placeholder category has ID 0, so selecting it returns no goods. If
                // SelectedValue is null, ToString throws and the exception is ignored, leaving the
                // previous goods list in place.
                strSql = "select fGoodsID,fGoodsName from tblGoodsInfo where fGoodsTypeId = '" + cmbAppTypeName.SelectedValue.ToString().Replace("'", "''") + "'and fSyncRecordStatus > -1 and fGTListID = 'GOODS_TYPE_04'";
                DataTable dt = tdb.dbSQLRemote.Query_dt(strSql);
                // The DataSource is assigned even when the result is empty, which clears goods
                // left from the previous category.
                cmbAppGoods.DataSource = dt;
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        cmbAppGoods.DisplayMember = "fGoodsName";
                        cmbAppGoods.ValueMember = "fGoodsID";
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

 
    }
}
