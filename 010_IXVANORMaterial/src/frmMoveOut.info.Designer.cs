namespace IXVANOR.Material
{
    partial class frmMoveOutInfo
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.GrpPrnName = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbInWh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbOutWh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtMoveName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtWriteUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOfferID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSumMoney = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.dtDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtStorageNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tToolBar16Goods = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.GrpPrnName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpPrnName
            // 
            this.GrpPrnName.CanvasColor = System.Drawing.SystemColors.Control;
            this.GrpPrnName.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GrpPrnName.Controls.Add(this.cmbInWh);
            this.GrpPrnName.Controls.Add(this.cmbOutWh);
            this.GrpPrnName.Controls.Add(this.labelX1);
            this.GrpPrnName.Controls.Add(this.labelX5);
            this.GrpPrnName.Controls.Add(this.labelX13);
            this.GrpPrnName.Controls.Add(this.labelX18);
            this.GrpPrnName.Controls.Add(this.txtMoveName);
            this.GrpPrnName.Controls.Add(this.labelX4);
            this.GrpPrnName.Controls.Add(this.txtWriteUserName);
            this.GrpPrnName.Controls.Add(this.txtOfferID);
            this.GrpPrnName.Controls.Add(this.txtSumMoney);
            this.GrpPrnName.Controls.Add(this.labelX11);
            this.GrpPrnName.Controls.Add(this.labelX10);
            this.GrpPrnName.Controls.Add(this.dtDate);
            this.GrpPrnName.Controls.Add(this.txtStorageNb);
            this.GrpPrnName.Controls.Add(this.txtTxt);
            this.GrpPrnName.Controls.Add(this.labelX7);
            this.GrpPrnName.Controls.Add(this.labelX3);
            this.GrpPrnName.Controls.Add(this.labelX2);
            this.GrpPrnName.Dock = System.Windows.Forms.DockStyle.Top;
            this.GrpPrnName.Location = new System.Drawing.Point(0, 25);
            this.GrpPrnName.Name = "GrpPrnName";
            this.GrpPrnName.Size = new System.Drawing.Size(664, 126);
            this.GrpPrnName.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GrpPrnName.Style.BackColorGradientAngle = 90;
            this.GrpPrnName.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GrpPrnName.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpPrnName.Style.BorderBottomWidth = 1;
            this.GrpPrnName.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GrpPrnName.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpPrnName.Style.BorderLeftWidth = 1;
            this.GrpPrnName.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpPrnName.Style.BorderRightWidth = 1;
            this.GrpPrnName.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpPrnName.Style.BorderTopWidth = 1;
            this.GrpPrnName.Style.Class = "";
            this.GrpPrnName.Style.CornerDiameter = 4;
            this.GrpPrnName.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GrpPrnName.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GrpPrnName.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GrpPrnName.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GrpPrnName.StyleMouseDown.Class = "";
            this.GrpPrnName.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GrpPrnName.StyleMouseOver.Class = "";
            this.GrpPrnName.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GrpPrnName.TabIndex = 8;
            // 
            // cmbInWh
            // 
            this.cmbInWh.DisplayMember = "Text";
            this.cmbInWh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbInWh.FormattingEnabled = true;
            this.cmbInWh.ItemHeight = 15;
            this.cmbInWh.Location = new System.Drawing.Point(505, 36);
            this.cmbInWh.Name = "cmbInWh";
            this.cmbInWh.Size = new System.Drawing.Size(140, 21);
            this.cmbInWh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbInWh.TabIndex = 5;
            // 
            // cmbOutWh
            // 
            this.cmbOutWh.DisplayMember = "Text";
            this.cmbOutWh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutWh.FormattingEnabled = true;
            this.cmbOutWh.ItemHeight = 15;
            this.cmbOutWh.Location = new System.Drawing.Point(505, 6);
            this.cmbOutWh.Name = "cmbOutWh";
            this.cmbOutWh.Size = new System.Drawing.Size(140, 21);
            this.cmbOutWh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbOutWh.TabIndex = 158;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(443, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 159;
            this.labelX1.Text = "调出仓库：";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Red;
            this.labelX5.Location = new System.Drawing.Point(433, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(17, 23);
            this.labelX5.TabIndex = 163;
            this.labelX5.Text = "*";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(443, 37);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 157;
            this.labelX13.Text = "调入仓库：";
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Red;
            this.labelX18.Location = new System.Drawing.Point(433, 35);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(17, 23);
            this.labelX18.TabIndex = 162;
            this.labelX18.Text = "*";
            // 
            // txtMoveName
            // 
            this.txtMoveName.Border.Class = "TextBoxBorder";
            this.txtMoveName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMoveName.Location = new System.Drawing.Point(288, 36);
            this.txtMoveName.Name = "txtMoveName";
            this.txtMoveName.Size = new System.Drawing.Size(140, 21);
            this.txtMoveName.TabIndex = 160;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(238, 37);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 161;
            this.labelX4.Text = "调出人：";
            // 
            // txtWriteUserName
            // 
            this.txtWriteUserName.Border.Class = "TextBoxBorder";
            this.txtWriteUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteUserName.Location = new System.Drawing.Point(505, 66);
            this.txtWriteUserName.Name = "txtWriteUserName";
            this.txtWriteUserName.ReadOnly = true;
            this.txtWriteUserName.Size = new System.Drawing.Size(140, 21);
            this.txtWriteUserName.TabIndex = 7;
            // 
            // txtOfferID
            // 
            this.txtOfferID.Border.Class = "TextBoxBorder";
            this.txtOfferID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferID.Location = new System.Drawing.Point(949, 90);
            this.txtOfferID.Name = "txtOfferID";
            this.txtOfferID.Size = new System.Drawing.Size(28, 21);
            this.txtOfferID.TabIndex = 139;
            this.txtOfferID.Visible = false;
            // 
            // txtSumMoney
            // 
            this.txtSumMoney.Border.Class = "TextBoxBorder";
            this.txtSumMoney.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSumMoney.Location = new System.Drawing.Point(505, 96);
            this.txtSumMoney.Name = "txtSumMoney";
            this.txtSumMoney.ReadOnly = true;
            this.txtSumMoney.Size = new System.Drawing.Size(140, 21);
            this.txtSumMoney.TabIndex = 8;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(455, 66);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 18);
            this.labelX11.TabIndex = 135;
            this.labelX11.Text = "制单人：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(443, 97);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 134;
            this.labelX10.Text = "合计金额：";
            // 
            // dtDate
            // 
            this.dtDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDate.ButtonDropDown.Visible = true;
            this.dtDate.IsPopupCalendarOpen = false;
            this.dtDate.Location = new System.Drawing.Point(288, 6);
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
            this.dtDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 9, 1, 0, 0, 0, 0);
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
            this.dtDate.Size = new System.Drawing.Size(140, 21);
            this.dtDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDate.TabIndex = 1;
            // 
            // txtStorageNb
            // 
            this.txtStorageNb.Border.Class = "TextBoxBorder";
            this.txtStorageNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStorageNb.Location = new System.Drawing.Point(77, 6);
            this.txtStorageNb.Name = "txtStorageNb";
            this.txtStorageNb.ReadOnly = true;
            this.txtStorageNb.Size = new System.Drawing.Size(140, 21);
            this.txtStorageNb.TabIndex = 0;
            // 
            // txtTxt
            // 
            this.txtTxt.Border.Class = "TextBoxBorder";
            this.txtTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTxt.Location = new System.Drawing.Point(77, 66);
            this.txtTxt.Multiline = true;
            this.txtTxt.Name = "txtTxt";
            this.txtTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTxt.Size = new System.Drawing.Size(351, 51);
            this.txtTxt.TabIndex = 9;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(37, 66);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(44, 18);
            this.labelX7.TabIndex = 121;
            this.labelX7.Text = "备注：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(13, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 114;
            this.labelX3.Text = "调出编号：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(227, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 26;
            this.labelX2.Text = "调出日期：";
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "提取订单";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = false;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "关闭";
            this.tToolBar161.btnExitVisible = true;
            this.tToolBar161.btnMoveFirstEnabled = true;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "提交";
            this.tToolBar161.btnMoveLastVisible = true;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "下张";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = true;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "刷新";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = true;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(664, 25);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 7;
            this.tToolBar161.OnSaveButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.SaveButtonClick(this.tToolBar161_OnSaveButtonClick);
            this.tToolBar161.OnMoveLastButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.MoveLastButtonClick(this.tToolBar161_OnMoveLastButtonClick);
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            this.tToolBar161.OnExitButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ExitButtonClick(this.tToolBar161_OnExitButtonClick);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgGrid);
            this.groupPanel2.Controls.Add(this.tToolBar16Goods);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel2.Location = new System.Drawing.Point(0, 151);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(664, 279);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 9;
            this.groupPanel2.Text = "材料明细";
            // 
            // dgGrid
            // 
            this.dgGrid.AllowUserToAddRows = false;
            this.dgGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgGrid.Location = new System.Drawing.Point(0, 25);
            this.dgGrid.Name = "dgGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgGrid.RowTemplate.Height = 23;
            this.dgGrid.Size = new System.Drawing.Size(658, 230);
            this.dgGrid.TabIndex = 9;
            this.dgGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGrid_CellValueChanged);
            // 
            // tToolBar16Goods
            // 
            this.tToolBar16Goods.btnAddEnabled = true;
            this.tToolBar16Goods.btnAddText = "添加材料";
            this.tToolBar16Goods.btnAddVisible = true;
            this.tToolBar16Goods.btnCancelEnabled = true;
            this.tToolBar16Goods.btnCancelText = "取消";
            this.tToolBar16Goods.btnCancelVisible = false;
            this.tToolBar16Goods.btnCheckEnabled = true;
            this.tToolBar16Goods.btnCheckText = "审核";
            this.tToolBar16Goods.btnCheckVisible = false;
            this.tToolBar16Goods.btnDelEnabled = true;
            this.tToolBar16Goods.btnDelText = "删除材料";
            this.tToolBar16Goods.btnDelVisible = true;
            this.tToolBar16Goods.btnEditEnabled = true;
            this.tToolBar16Goods.btnEditText = "修改";
            this.tToolBar16Goods.btnEditVisible = false;
            this.tToolBar16Goods.btnExitEnabled = true;
            this.tToolBar16Goods.btnExitText = "取消";
            this.tToolBar16Goods.btnExitVisible = false;
            this.tToolBar16Goods.btnMoveFirstEnabled = true;
            this.tToolBar16Goods.btnMoveFirstText = "首张";
            this.tToolBar16Goods.btnMoveFirstVisible = false;
            this.tToolBar16Goods.btnMoveLastEnabled = true;
            this.tToolBar16Goods.btnMoveLastText = "末张";
            this.tToolBar16Goods.btnMoveLastVisible = false;
            this.tToolBar16Goods.btnMoveNextEnabled = true;
            this.tToolBar16Goods.btnMoveNextText = "下张";
            this.tToolBar16Goods.btnMoveNextVisible = false;
            this.tToolBar16Goods.btnMovePrevEnabled = true;
            this.tToolBar16Goods.btnMovePrevText = "前张";
            this.tToolBar16Goods.btnMovePrevVisible = false;
            this.tToolBar16Goods.btnPassEnabled = true;
            this.tToolBar16Goods.btnPassText = "通过";
            this.tToolBar16Goods.btnPassVisible = false;
            this.tToolBar16Goods.btnPrintEnabled = true;
            this.tToolBar16Goods.btnPrintText = "打印/导出";
            this.tToolBar16Goods.btnPrintVisible = false;
            this.tToolBar16Goods.btnQueryEnabled = true;
            this.tToolBar16Goods.btnQueryText = "查找";
            this.tToolBar16Goods.btnQueryVisible = false;
            this.tToolBar16Goods.btnRefreshEnabled = true;
            this.tToolBar16Goods.btnRefreshText = "刷新";
            this.tToolBar16Goods.btnRefreshVisible = false;
            this.tToolBar16Goods.btnReturnEnabled = true;
            this.tToolBar16Goods.btnReturnText = "退回";
            this.tToolBar16Goods.btnReturnVisible = false;
            this.tToolBar16Goods.btnSaveEnabled = true;
            this.tToolBar16Goods.btnSaveText = "保存";
            this.tToolBar16Goods.btnSaveVisible = false;
            this.tToolBar16Goods.btnStorageInEnabled = true;
            this.tToolBar16Goods.btnStorageInText = "入库";
            this.tToolBar16Goods.btnStorageInVisible = false;
            this.tToolBar16Goods.btnStorageOutEnabled = true;
            this.tToolBar16Goods.btnStorageOutText = "出库";
            this.tToolBar16Goods.btnStorageOutVisible = false;
            this.tToolBar16Goods.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar16Goods.Location = new System.Drawing.Point(0, 0);
            this.tToolBar16Goods.Name = "tToolBar16Goods";
            this.tToolBar16Goods.Size = new System.Drawing.Size(658, 25);
            this.tToolBar16Goods.Spli1Visible = false;
            this.tToolBar16Goods.Spli2Visible = false;
            this.tToolBar16Goods.Spli3Visible = false;
            this.tToolBar16Goods.Spli4Visible = false;
            this.tToolBar16Goods.TabIndex = 0;
            this.tToolBar16Goods.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar16Goods_OnAddButtonClick);
            this.tToolBar16Goods.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar16Goods_OnDelButtonClick);
            // 
            // frmMoveOutInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 430);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.GrpPrnName);
            this.Controls.Add(this.tToolBar161);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMoveOutInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调出单";
            this.Load += new System.EventHandler(this.frmMoveInInfo_Load);
            this.GrpPrnName.ResumeLayout(false);
            this.GrpPrnName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel GrpPrnName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMoveName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOutWh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbInWh;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOfferID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSumMoney;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtStorageNb;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTxt;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar16Goods;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX18;
    }
}
