namespace IXVANOR.Financial
{
    partial class frmMoneyOutInfo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtMoneyOutID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPactNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPactID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtSecondID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFirstID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tToolBar162 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.txtSecond = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtFirst = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtJBUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtInvoiceNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dtDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbBankAccount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtClientName11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnPhoto = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.txtMoney = new DevComponents.Editors.DoubleInput();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.groupPanel1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(728, 472);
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
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtMoney);
            this.panelEx2.Controls.Add(this.txtMoneyOutID);
            this.panelEx2.Controls.Add(this.txtPactNb);
            this.panelEx2.Controls.Add(this.txtPactID);
            this.panelEx2.Controls.Add(this.txtNb);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.txtSecondID);
            this.panelEx2.Controls.Add(this.txtClientID);
            this.panelEx2.Controls.Add(this.txtFirstID);
            this.panelEx2.Controls.Add(this.groupPanel2);
            this.panelEx2.Controls.Add(this.txtSecond);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.txtFirst);
            this.panelEx2.Controls.Add(this.txtJBUserName);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.txtInvoiceNb);
            this.panelEx2.Controls.Add(this.dtDate);
            this.panelEx2.Controls.Add(this.cmbBankAccount);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.txtClientName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.labelX22);
            this.panelEx2.Controls.Add(this.txtClientName11);
            this.panelEx2.Controls.Add(this.labelX23);
            this.panelEx2.Controls.Add(this.btnViewPhoto);
            this.panelEx2.Controls.Add(this.btnPhoto);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.picPhoto);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 28);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(728, 444);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 9;
            // 
            // txtMoneyOutID
            // 
            this.txtMoneyOutID.Border.Class = "TextBoxBorder";
            this.txtMoneyOutID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMoneyOutID.Location = new System.Drawing.Point(3, 8);
            this.txtMoneyOutID.Name = "txtMoneyOutID";
            this.txtMoneyOutID.Size = new System.Drawing.Size(30, 21);
            this.txtMoneyOutID.TabIndex = 183;
            this.txtMoneyOutID.Visible = false;
            // 
            // txtPactNb
            // 
            this.txtPactNb.Border.Class = "TextBoxBorder";
            this.txtPactNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPactNb.Location = new System.Drawing.Point(289, 101);
            this.txtPactNb.Name = "txtPactNb";
            this.txtPactNb.Size = new System.Drawing.Size(30, 21);
            this.txtPactNb.TabIndex = 182;
            this.txtPactNb.Visible = false;
            // 
            // txtPactID
            // 
            this.txtPactID.Border.Class = "TextBoxBorder";
            this.txtPactID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPactID.Location = new System.Drawing.Point(246, 105);
            this.txtPactID.Name = "txtPactID";
            this.txtPactID.Size = new System.Drawing.Size(30, 21);
            this.txtPactID.TabIndex = 181;
            this.txtPactID.Visible = false;
            // 
            // txtNb
            // 
            this.txtNb.Border.Class = "TextBoxBorder";
            this.txtNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNb.Location = new System.Drawing.Point(79, 5);
            this.txtNb.Name = "txtNb";
            this.txtNb.ReadOnly = true;
            this.txtNb.Size = new System.Drawing.Size(134, 21);
            this.txtNb.TabIndex = 0;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(17, 6);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 180;
            this.labelX10.Text = "单据编号：";
            // 
            // txtSecondID
            // 
            this.txtSecondID.Border.Class = "TextBoxBorder";
            this.txtSecondID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSecondID.Location = new System.Drawing.Point(325, 52);
            this.txtSecondID.Name = "txtSecondID";
            this.txtSecondID.Size = new System.Drawing.Size(30, 21);
            this.txtSecondID.TabIndex = 5;
            this.txtSecondID.Visible = false;
            // 
            // txtClientID
            // 
            this.txtClientID.Border.Class = "";
            this.txtClientID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientID.Location = new System.Drawing.Point(394, 27);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.Size = new System.Drawing.Size(30, 21);
            this.txtClientID.TabIndex = 176;
            this.txtClientID.Visible = false;
            // 
            // txtFirstID
            // 
            this.txtFirstID.Border.Class = "TextBoxBorder";
            this.txtFirstID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFirstID.Location = new System.Drawing.Point(146, 52);
            this.txtFirstID.Name = "txtFirstID";
            this.txtFirstID.Size = new System.Drawing.Size(30, 21);
            this.txtFirstID.TabIndex = 4;
            this.txtFirstID.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.dgGrid);
            this.groupPanel2.Controls.Add(this.tToolBar162);
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel2.Location = new System.Drawing.Point(0, 202);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(728, 242);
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
            this.groupPanel2.TabIndex = 174;
            this.groupPanel2.Text = "子款项明细";
            // 
            // dgGrid
            // 
            this.dgGrid.AllowUserToAddRows = false;
            this.dgGrid.AllowUserToDeleteRows = false;
            this.dgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgGrid.Location = new System.Drawing.Point(0, 24);
            this.dgGrid.Name = "dgGrid";
            this.dgGrid.RowTemplate.Height = 23;
            this.dgGrid.Size = new System.Drawing.Size(722, 194);
            this.dgGrid.TabIndex = 3;
            this.dgGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGrid_CellValueChanged);
            // 
            // tToolBar162
            // 
            this.tToolBar162.btnAddEnabled = true;
            this.tToolBar162.btnAddText = "添加明细";
            this.tToolBar162.btnAddVisible = true;
            this.tToolBar162.btnCancelEnabled = true;
            this.tToolBar162.btnCancelText = "取消";
            this.tToolBar162.btnCancelVisible = false;
            this.tToolBar162.btnCheckEnabled = true;
            this.tToolBar162.btnCheckText = "审核";
            this.tToolBar162.btnCheckVisible = false;
            this.tToolBar162.btnDelEnabled = true;
            this.tToolBar162.btnDelText = "删除明细";
            this.tToolBar162.btnDelVisible = true;
            this.tToolBar162.btnEditEnabled = true;
            this.tToolBar162.btnEditText = "修改";
            this.tToolBar162.btnEditVisible = false;
            this.tToolBar162.btnExitEnabled = true;
            this.tToolBar162.btnExitText = "关闭";
            this.tToolBar162.btnExitVisible = false;
            this.tToolBar162.btnMoveFirstEnabled = true;
            this.tToolBar162.btnMoveFirstText = "首张";
            this.tToolBar162.btnMoveFirstVisible = false;
            this.tToolBar162.btnMoveLastEnabled = true;
            this.tToolBar162.btnMoveLastText = "末张";
            this.tToolBar162.btnMoveLastVisible = false;
            this.tToolBar162.btnMoveNextEnabled = true;
            this.tToolBar162.btnMoveNextText = "下张";
            this.tToolBar162.btnMoveNextVisible = false;
            this.tToolBar162.btnMovePrevEnabled = true;
            this.tToolBar162.btnMovePrevText = "前张";
            this.tToolBar162.btnMovePrevVisible = false;
            this.tToolBar162.btnPassEnabled = true;
            this.tToolBar162.btnPassText = "通过";
            this.tToolBar162.btnPassVisible = false;
            this.tToolBar162.btnPrintEnabled = true;
            this.tToolBar162.btnPrintText = "打印";
            this.tToolBar162.btnPrintVisible = false;
            this.tToolBar162.btnQueryEnabled = true;
            this.tToolBar162.btnQueryText = "查看流程";
            this.tToolBar162.btnQueryVisible = false;
            this.tToolBar162.btnRefreshEnabled = true;
            this.tToolBar162.btnRefreshText = "刷新";
            this.tToolBar162.btnRefreshVisible = false;
            this.tToolBar162.btnReturnEnabled = true;
            this.tToolBar162.btnReturnText = "退回";
            this.tToolBar162.btnReturnVisible = false;
            this.tToolBar162.btnSaveEnabled = true;
            this.tToolBar162.btnSaveText = "保存";
            this.tToolBar162.btnSaveVisible = false;
            this.tToolBar162.btnStorageInEnabled = true;
            this.tToolBar162.btnStorageInText = "入库";
            this.tToolBar162.btnStorageInVisible = false;
            this.tToolBar162.btnStorageOutEnabled = true;
            this.tToolBar162.btnStorageOutText = "汇款";
            this.tToolBar162.btnStorageOutVisible = false;
            this.tToolBar162.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar162.Location = new System.Drawing.Point(0, 0);
            this.tToolBar162.Name = "tToolBar162";
            this.tToolBar162.Size = new System.Drawing.Size(722, 24);
            this.tToolBar162.Spli1Visible = false;
            this.tToolBar162.Spli2Visible = false;
            this.tToolBar162.Spli3Visible = false;
            this.tToolBar162.Spli4Visible = false;
            this.tToolBar162.TabIndex = 2;
            this.tToolBar162.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.tToolBar162_OnAddButtonClick);
            this.tToolBar162.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.tToolBar162_OnDelButtonClick);
            // 
            // txtSecond
            // 
            this.txtSecond.Border.Class = "TextBoxBorder";
            this.txtSecond.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSecond.ButtonCustom.Visible = true;
            this.txtSecond.Location = new System.Drawing.Point(289, 55);
            this.txtSecond.Name = "txtSecond";
            this.txtSecond.ReadOnly = true;
            this.txtSecond.Size = new System.Drawing.Size(194, 21);
            this.txtSecond.TabIndex = 5;
            this.txtSecond.ButtonCustomClick += new System.EventHandler(this.txtSecond_ButtonCustomClick);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(227, 56);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 173;
            this.labelX9.Text = "二级科目：";
            // 
            // txtFirst
            // 
            this.txtFirst.Border.Class = "TextBoxBorder";
            this.txtFirst.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFirst.ButtonCustom.Visible = true;
            this.txtFirst.Location = new System.Drawing.Point(79, 55);
            this.txtFirst.Name = "txtFirst";
            this.txtFirst.ReadOnly = true;
            this.txtFirst.Size = new System.Drawing.Size(134, 21);
            this.txtFirst.TabIndex = 4;
            this.txtFirst.ButtonCustomClick += new System.EventHandler(this.txtFirst_ButtonCustomClick);
            // 
            // txtJBUserName
            // 
            this.txtJBUserName.Border.Class = "TextBoxBorder";
            this.txtJBUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJBUserName.Location = new System.Drawing.Point(79, 103);
            this.txtJBUserName.Name = "txtJBUserName";
            this.txtJBUserName.ReadOnly = true;
            this.txtJBUserName.Size = new System.Drawing.Size(134, 21);
            this.txtJBUserName.TabIndex = 8;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(18, 104);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 170;
            this.labelX7.Text = "制 单 人：";
            // 
            // txtInvoiceNb
            // 
            this.txtInvoiceNb.Border.Class = "TextBoxBorder";
            this.txtInvoiceNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInvoiceNb.Location = new System.Drawing.Point(289, 5);
            this.txtInvoiceNb.Name = "txtInvoiceNb";
            this.txtInvoiceNb.Size = new System.Drawing.Size(195, 21);
            this.txtInvoiceNb.TabIndex = 1;
            // 
            // dtDate
            // 
            this.dtDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDate.ButtonDropDown.Visible = true;
            this.dtDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtDate.IsPopupCalendarOpen = false;
            this.dtDate.Location = new System.Drawing.Point(79, 30);
            this.dtDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.MonthCalendar.ClearButtonVisible = true;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 4, 1, 0, 0, 0, 0);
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
            this.dtDate.Size = new System.Drawing.Size(134, 21);
            this.dtDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDate.TabIndex = 2;
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.DisplayMember = "Text";
            this.cmbBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.ItemHeight = 15;
            this.cmbBankAccount.Location = new System.Drawing.Point(79, 80);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Size = new System.Drawing.Size(134, 21);
            this.cmbBankAccount.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBankAccount.TabIndex = 6;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(18, 31);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "日\u3000\u3000期：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(18, 81);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "收支账户：";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(18, 56);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "一级科目：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(227, 82);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "本次支付：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(503, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 168;
            this.labelX6.Text = "凭证附件";
            // 
            // txtClientName
            // 
            this.txtClientName.Border.Class = "TextBoxBorder";
            this.txtClientName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientName.ButtonCustom.Visible = true;
            this.txtClientName.Location = new System.Drawing.Point(289, 30);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(195, 21);
            this.txtClientName.TabIndex = 3;
            this.txtClientName.ButtonCustomClick += new System.EventHandler(this.txtPactName_ButtonCustomClick);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(227, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "对方单位：";
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX22.Location = new System.Drawing.Point(9, 57);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(13, 16);
            this.labelX22.TabIndex = 163;
            this.labelX22.Text = "*";
            // 
            // txtClientName11
            // 
            this.txtClientName11.Border.Class = "";
            this.txtClientName11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientName11.ButtonCustom.Visible = true;
            this.txtClientName11.Location = new System.Drawing.Point(161, 196);
            this.txtClientName11.Name = "txtClientName11";
            this.txtClientName11.Size = new System.Drawing.Size(134, 14);
            this.txtClientName11.TabIndex = 8;
            this.txtClientName11.Visible = false;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.Location = new System.Drawing.Point(460, 83);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(23, 21);
            this.labelX23.TabIndex = 154;
            this.labelX23.Text = "元";
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewPhoto.Location = new System.Drawing.Point(622, 178);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 17);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewPhoto.TabIndex = 10;
            this.btnViewPhoto.Text = "查 看";
            this.btnViewPhoto.Click += new System.EventHandler(this.btnViewPhoto_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPhoto.Location = new System.Drawing.Point(669, 178);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(53, 17);
            this.btnPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPhoto.TabIndex = 11;
            this.btnPhoto.Text = "更 改";
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(227, 6);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "发票号码：";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX18.Location = new System.Drawing.Point(218, 32);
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
            this.labelX17.Location = new System.Drawing.Point(9, 82);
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
            this.labelX20.Location = new System.Drawing.Point(9, 32);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(13, 16);
            this.labelX20.TabIndex = 36;
            this.labelX20.Text = "*";
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(79, 132);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(404, 64);
            this.txtMero.TabIndex = 9;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(98, 197);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "客\u3000\u3000户：";
            this.labelX3.Visible = false;
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(494, 5);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(228, 191);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 17;
            this.picPhoto.TabStop = false;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(16, 134);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 14;
            this.labelX12.Text = "备\u3000\u3000注：";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tToolBar161);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(728, 28);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 8;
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
            this.tToolBar161.btnCheckText = "审核";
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
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "下张";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = true;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = true;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "打印";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "刷新";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = true;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = true;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "汇款";
            this.tToolBar161.btnStorageOutVisible = true;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(722, 24);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 1;
            this.tToolBar161.OnSaveButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.SaveButtonClick(this.tToolBar161_OnSaveButtonClick);
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            this.tToolBar161.OnExitButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ExitButtonClick(this.tToolBar161_OnExitButtonClick);
            this.tToolBar161.OnStorageOutButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.StorageOutButtonClick(this.tToolBar161_OnStorageOutButtonClick);
            this.tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(this.tToolBar162_OnPassButtonClick);
            this.tToolBar161.OnReturnButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ReturnButtonClick(this.tToolBar162_OnReturnButtonClick);
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // txtMoney
            // 
            this.txtMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMoney.DisplayFormat = "#.00";
            this.txtMoney.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.Increment = 1D;
            this.txtMoney.Location = new System.Drawing.Point(289, 81);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.ShowUpDown = true;
            this.txtMoney.Size = new System.Drawing.Size(169, 24);
            this.txtMoney.TabIndex = 184;
            // 
            // frmMoneyOutInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 472);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMoneyOutInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款单";
            this.Load += new System.EventHandler(this.frmMoneyOutInfo_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMoney)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSecond;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFirst;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJBUserName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNb;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankAccount;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName11;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.ButtonX btnPhoto;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.PictureBox picPhoto;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSecondID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFirstID;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNb;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPactID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPactNb;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMoneyOutID;
        private DevComponents.Editors.DoubleInput txtMoney;
    }
}
