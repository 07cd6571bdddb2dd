namespace IXVANOR.ClientInfo
{
    partial class frmClientYLList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataYL = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tPage1 = new BELVATRA.Lib.tToolBox.tDataGrid.tPage();
            this.tGraphViewRandomMain = new BELVATRA.Lib.tToolBox.tGraph.tGraphViewRandom();
            this.panClientInfo = new DevComponents.DotNetBar.PanelEx();
            this.cmbLP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnTurnYX = new DevComponents.DotNetBar.ButtonX();
            this.btnYYClient = new DevComponents.DotNetBar.ButtonX();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.labTBZ = new DevComponents.DotNetBar.LabelX();
            this.cmbShow = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.chkWX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkSD = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkFQ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dodYLDay = new DevComponents.Editors.IntegerInput();
            this.cmbIsQD = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labHX = new DevComponents.DotNetBar.LabelX();
            this.labQD = new DevComponents.DotNetBar.LabelX();
            this.cmbIsLF = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labLF = new DevComponents.DotNetBar.LabelX();
            this.dtFPDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtWeb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dtDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ChkYYSX = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.add = new System.Windows.Forms.ToolStripMenuItem();
            this.转为有效ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabItem12 = new DevComponents.DotNetBar.TabItem(this.components);
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pleQY = new DevComponents.DotNetBar.PanelEx();
            this.treeQYLP = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle6 = new DevComponents.DotNetBar.ElementStyle();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labType = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dataYL)).BeginInit();
            this.panClientInfo.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dodYLDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFPDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pleQY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeQYLP)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataYL
            // 
            this.dataYL.AllowUserToAddRows = false;
            this.dataYL.AllowUserToDeleteRows = false;
            this.dataYL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataYL.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataYL.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataYL.Location = new System.Drawing.Point(501, 84);
            this.dataYL.Name = "dataYL";
            this.dataYL.ReadOnly = true;
            this.dataYL.RowTemplate.Height = 23;
            this.dataYL.Size = new System.Drawing.Size(240, 150);
            this.dataYL.TabIndex = 36;
            this.dataYL.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataYL_CellMouseClick);
            this.dataYL.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataYL_CellMouseDoubleClick);
            this.dataYL.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataYL_ColumnWidthChanged);
            this.dataYL.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataYL_RowHeightChanged);
            this.dataYL.SelectionChanged += new System.EventHandler(this.dataYL_SelectionChanged);
            // 
            // tPage1
            // 
            this.tPage1.btnAddEnabled = false;
            this.tPage1.btnCancelEnabled = false;
            this.tPage1.btnDelEnabled = false;
            this.tPage1.btnEditEnabled = false;
            this.tPage1.btnExportAllExcelVisible = false;
            this.tPage1.btnExportExcelVisible = false;
            this.tPage1.btnMoveFirstEnabled = false;
            this.tPage1.btnMoveFirstText = "";
            this.tPage1.btnMoveFirstVisible = true;
            this.tPage1.btnMoveLastEnabled = false;
            this.tPage1.btnMoveLastText = "";
            this.tPage1.btnMoveLastVisible = true;
            this.tPage1.btnMoveNextEnabled = false;
            this.tPage1.btnMoveNextText = "";
            this.tPage1.btnMoveNextVisible = true;
            this.tPage1.btnMovePrevEnabled = false;
            this.tPage1.btnMovePrevText = "";
            this.tPage1.btnMovePrevVisible = true;
            this.tPage1.btnSaveEnabled = false;
            this.tPage1.ColumnsNoShow = null;
            this.tPage1.DataSource = null;
            this.tPage1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPage1.labMsgText = "     ";
            this.tPage1.labMsgVisible = false;
            this.tPage1.Location = new System.Drawing.Point(196, 423);
            this.tPage1.Name = "tPage1";
            this.tPage1.PageSize = 50;
            this.tPage1.Size = new System.Drawing.Size(556, 27);
            this.tPage1.TabIndex = 37;
            this.tPage1.TitleName = null;
            this.tPage1.Visible = false;
            this.tPage1.OnGoPageClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.GoPageClick(this.tPage1_OnGoPageClick);
            this.tPage1.OnMoveFirstButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MoveFirstButtonClick(this.tPage1_OnMoveFirstButtonClick);
            this.tPage1.OnMovePrevButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MovePrevButtonClick(this.tPage1_OnMovePrevButtonClick);
            this.tPage1.OnMoveNextButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MoveNextButtonClick(this.tPage1_OnMoveNextButtonClick);
            this.tPage1.OnMoveLastButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MoveLastButtonClick(this.tPage1_OnMoveLastButtonClick);
            // 
            // tGraphViewRandomMain
            // 
            this.tGraphViewRandomMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tGraphViewRandomMain.DataSource = null;
            this.tGraphViewRandomMain.Location = new System.Drawing.Point(280, 116);
            this.tGraphViewRandomMain.Name = "tGraphViewRandomMain";
            this.tGraphViewRandomMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tGraphViewRandomMain.Size = new System.Drawing.Size(201, 187);
            this.tGraphViewRandomMain.TabIndex = 35;
            this.tGraphViewRandomMain.OnLabelMouseDown += new BELVATRA.Lib.tToolBox.tGraph.tGraphViewRandom.LabelMouseDown(this.tGraphViewRandomMain_OnLabelMouseDown);
            this.tGraphViewRandomMain.OnLabelMouseClick += new BELVATRA.Lib.tToolBox.tGraph.tGraphViewRandom.LabelMouseClick(this.tGraphViewRandomMain_OnLabelMouseClick);
            this.tGraphViewRandomMain.OnLabelMouseDoubleClick += new BELVATRA.Lib.tToolBox.tGraph.tGraphViewRandom.LabelMouseDoubleClick(this.tGraphViewRandomMain_OnLabelMouseDoubleClick);
            // 
            // panClientInfo
            // 
            this.panClientInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panClientInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panClientInfo.Controls.Add(this.cmbLP);
            this.panClientInfo.Controls.Add(this.labelX21);
            this.panClientInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panClientInfo.Location = new System.Drawing.Point(0, 0);
            this.panClientInfo.Name = "panClientInfo";
            this.panClientInfo.Size = new System.Drawing.Size(274, 385);
            this.panClientInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panClientInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panClientInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panClientInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panClientInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panClientInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panClientInfo.Style.GradientAngle = 90;
            this.panClientInfo.TabIndex = 34;
            // 
            // cmbLP
            // 
            this.cmbLP.DisplayMember = "Text";
            this.cmbLP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLP.FormattingEnabled = true;
            this.cmbLP.IntegralHeight = false;
            this.cmbLP.ItemHeight = 15;
            this.cmbLP.Location = new System.Drawing.Point(85, 114);
            this.cmbLP.Name = "cmbLP";
            this.cmbLP.Size = new System.Drawing.Size(128, 21);
            this.cmbLP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLP.TabIndex = 173;
            this.cmbLP.Visible = false;
            this.cmbLP.DropDown += new System.EventHandler(this.cmbLP_DropDown);
            this.cmbLP.TextChanged += new System.EventHandler(this.cmbLP_TextChanged);
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F);
            this.labelX21.Location = new System.Drawing.Point(40, 114);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(55, 20);
            this.labelX21.TabIndex = 172;
            this.labelX21.Text = "楼盘：";
            this.labelX21.Visible = false;
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.btnDel);
            this.panelEx11.Controls.Add(this.btnTurnYX);
            this.panelEx11.Controls.Add(this.btnYYClient);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx11.Location = new System.Drawing.Point(0, 385);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(274, 36);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 33;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDel.Image = global::IXVANOR.ClientInfo.Properties.Resources.delete_16x;
            this.btnDel.Location = new System.Drawing.Point(196, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 24);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 2;
            this.btnDel.Text = "删除客户";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnTurnYX
            // 
            this.btnTurnYX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTurnYX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTurnYX.Enabled = false;
            this.btnTurnYX.Image = global::IXVANOR.ClientInfo.Properties.Resources.导出2;
            this.btnTurnYX.Location = new System.Drawing.Point(101, 6);
            this.btnTurnYX.Name = "btnTurnYX";
            this.btnTurnYX.Size = new System.Drawing.Size(75, 24);
            this.btnTurnYX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTurnYX.TabIndex = 1;
            this.btnTurnYX.Text = "转为有效";
            this.btnTurnYX.Click += new System.EventHandler(this.btnTurnYX_Click);
            // 
            // btnYYClient
            // 
            this.btnYYClient.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYYClient.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYYClient.Enabled = false;
            this.btnYYClient.Image = global::IXVANOR.ClientInfo.Properties.Resources.添加__2_;
            this.btnYYClient.Location = new System.Drawing.Point(6, 6);
            this.btnYYClient.Name = "btnYYClient";
            this.btnYYClient.Size = new System.Drawing.Size(75, 24);
            this.btnYYClient.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYYClient.TabIndex = 1;
            this.btnYYClient.Text = "占为已有";
            this.btnYYClient.Click += new System.EventHandler(this.btnYYClient_Click);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.labTBZ);
            this.panelEx9.Controls.Add(this.cmbShow);
            this.panelEx9.Controls.Add(this.buttonX1);
            this.panelEx9.Controls.Add(this.chkWX);
            this.panelEx9.Controls.Add(this.chkSD);
            this.panelEx9.Controls.Add(this.chkFQ);
            this.panelEx9.Controls.Add(this.labelX6);
            this.panelEx9.Controls.Add(this.dodYLDay);
            this.panelEx9.Controls.Add(this.cmbIsQD);
            this.panelEx9.Controls.Add(this.labHX);
            this.panelEx9.Controls.Add(this.labQD);
            this.panelEx9.Controls.Add(this.cmbIsLF);
            this.panelEx9.Controls.Add(this.labLF);
            this.panelEx9.Controls.Add(this.dtFPDate);
            this.panelEx9.Controls.Add(this.labelX12);
            this.panelEx9.Controls.Add(this.txtWeb);
            this.panelEx9.Controls.Add(this.labelX7);
            this.panelEx9.Controls.Add(this.dtDate);
            this.panelEx9.Controls.Add(this.labelX2);
            this.panelEx9.Controls.Add(this.cmbState);
            this.panelEx9.Controls.Add(this.labelX4);
            this.panelEx9.Controls.Add(this.labelX1);
            this.panelEx9.Controls.Add(this.labelX5);
            this.panelEx9.Controls.Add(this.ChkYYSX);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx9.Location = new System.Drawing.Point(0, 0);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(1026, 29);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 6;
            // 
            // labTBZ
            // 
            this.labTBZ.AutoSize = true;
            this.labTBZ.BackgroundStyle.Class = "";
            this.labTBZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTBZ.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTBZ.ForeColor = System.Drawing.Color.Red;
            this.labTBZ.Location = new System.Drawing.Point(705, 5);
            this.labTBZ.Name = "labTBZ";
            this.labTBZ.Size = new System.Drawing.Size(204, 18);
            this.labTBZ.TabIndex = 174;
            this.labTBZ.Text = "随机显示30个客户，刷新更换下一组";
            this.labTBZ.Visible = false;
            // 
            // cmbShow
            // 
            this.cmbShow.DisplayMember = "Text";
            this.cmbShow.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShow.FormattingEnabled = true;
            this.cmbShow.ItemHeight = 15;
            this.cmbShow.Location = new System.Drawing.Point(524, 3);
            this.cmbShow.Name = "cmbShow";
            this.cmbShow.Size = new System.Drawing.Size(109, 21);
            this.cmbShow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbShow.TabIndex = 49;
            this.cmbShow.SelectedIndexChanged += new System.EventHandler(this.cmbShow_SelectedIndexChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::IXVANOR.ClientInfo.Properties.Resources.刷新;
            this.buttonX1.Location = new System.Drawing.Point(638, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(61, 20);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 45;
            this.buttonX1.Text = "刷新";
            this.buttonX1.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // chkWX
            // 
            this.chkWX.BackgroundStyle.Class = "";
            this.chkWX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkWX.Checked = true;
            this.chkWX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWX.CheckValue = "Y";
            this.chkWX.Location = new System.Drawing.Point(382, 2);
            this.chkWX.Name = "chkWX";
            this.chkWX.Size = new System.Drawing.Size(60, 23);
            this.chkWX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkWX.TabIndex = 48;
            this.chkWX.Text = "无效";
            this.chkWX.TextColor = System.Drawing.Color.Sienna;
            this.chkWX.CheckedChanged += new System.EventHandler(this.chkSD_CheckedChanged);
            // 
            // chkSD
            // 
            this.chkSD.BackgroundStyle.Class = "";
            this.chkSD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSD.Checked = true;
            this.chkSD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSD.CheckValue = "Y";
            this.chkSD.Location = new System.Drawing.Point(322, 2);
            this.chkSD.Name = "chkSD";
            this.chkSD.Size = new System.Drawing.Size(60, 23);
            this.chkSD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkSD.TabIndex = 48;
            this.chkSD.Text = "死单";
            this.chkSD.TextColor = System.Drawing.Color.LimeGreen;
            this.chkSD.CheckedChanged += new System.EventHandler(this.chkSD_CheckedChanged);
            // 
            // chkFQ
            // 
            this.chkFQ.BackgroundStyle.Class = "";
            this.chkFQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkFQ.Checked = true;
            this.chkFQ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFQ.CheckValue = "Y";
            this.chkFQ.Location = new System.Drawing.Point(238, 2);
            this.chkFQ.Name = "chkFQ";
            this.chkFQ.Size = new System.Drawing.Size(78, 23);
            this.chkFQ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkFQ.TabIndex = 47;
            this.chkFQ.Text = "自动游离";
            this.chkFQ.TextColor = System.Drawing.Color.MediumSlateBlue;
            this.chkFQ.CheckedChanged += new System.EventHandler(this.chkFQ_CheckedChanged);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(105, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(65, 20);
            this.labelX6.TabIndex = 38;
            this.labelX6.Text = "天内客户";
            // 
            // dodYLDay
            // 
            this.dodYLDay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dodYLDay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dodYLDay.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dodYLDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dodYLDay.Location = new System.Drawing.Point(43, 2);
            this.dodYLDay.Name = "dodYLDay";
            this.dodYLDay.ShowUpDown = true;
            this.dodYLDay.Size = new System.Drawing.Size(59, 23);
            this.dodYLDay.TabIndex = 37;
            this.dodYLDay.Value = 30;
            this.dodYLDay.ValueChanged += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbIsQD
            // 
            this.cmbIsQD.DisplayMember = "Text";
            this.cmbIsQD.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsQD.FormattingEnabled = true;
            this.cmbIsQD.ItemHeight = 15;
            this.cmbIsQD.Location = new System.Drawing.Point(806, 116);
            this.cmbIsQD.Name = "cmbIsQD";
            this.cmbIsQD.Size = new System.Drawing.Size(105, 21);
            this.cmbIsQD.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbIsQD.TabIndex = 34;
            this.cmbIsQD.Visible = false;
            // 
            // labHX
            // 
            this.labHX.AutoSize = true;
            this.labHX.BackgroundStyle.Class = "";
            this.labHX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labHX.Location = new System.Drawing.Point(412, 108);
            this.labHX.Name = "labHX";
            this.labHX.Size = new System.Drawing.Size(56, 18);
            this.labHX.TabIndex = 35;
            this.labHX.Text = "户  型：";
            this.labHX.Visible = false;
            // 
            // labQD
            // 
            this.labQD.AutoSize = true;
            this.labQD.BackgroundStyle.Class = "";
            this.labQD.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labQD.Location = new System.Drawing.Point(747, 117);
            this.labQD.Name = "labQD";
            this.labQD.Size = new System.Drawing.Size(68, 18);
            this.labQD.TabIndex = 33;
            this.labQD.Text = "是否签单：";
            this.labQD.Visible = false;
            // 
            // cmbIsLF
            // 
            this.cmbIsLF.DisplayMember = "Text";
            this.cmbIsLF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbIsLF.FormattingEnabled = true;
            this.cmbIsLF.ItemHeight = 15;
            this.cmbIsLF.Location = new System.Drawing.Point(806, 91);
            this.cmbIsLF.Name = "cmbIsLF";
            this.cmbIsLF.Size = new System.Drawing.Size(105, 21);
            this.cmbIsLF.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbIsLF.TabIndex = 32;
            this.cmbIsLF.Visible = false;
            // 
            // labLF
            // 
            this.labLF.AutoSize = true;
            this.labLF.BackgroundStyle.Class = "";
            this.labLF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLF.Location = new System.Drawing.Point(747, 92);
            this.labLF.Name = "labLF";
            this.labLF.Size = new System.Drawing.Size(68, 18);
            this.labLF.TabIndex = 30;
            this.labLF.Text = "是否量房：";
            this.labLF.Visible = false;
            // 
            // dtFPDate
            // 
            this.dtFPDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtFPDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtFPDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtFPDate.ButtonDropDown.Visible = true;
            this.dtFPDate.IsPopupCalendarOpen = false;
            this.dtFPDate.Location = new System.Drawing.Point(82, 71);
            this.dtFPDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtFPDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtFPDate.MonthCalendar.BackgroundStyle.Class = "";
            this.dtFPDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtFPDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtFPDate.MonthCalendar.ClearButtonVisible = true;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtFPDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtFPDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
            this.dtFPDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtFPDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtFPDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtFPDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtFPDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtFPDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtFPDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtFPDate.MonthCalendar.TodayButtonVisible = true;
            this.dtFPDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtFPDate.Name = "dtFPDate";
            this.dtFPDate.Size = new System.Drawing.Size(105, 21);
            this.dtFPDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtFPDate.TabIndex = 28;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(20, 72);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 27;
            this.labelX12.Text = "分配时间：";
            // 
            // txtWeb
            // 
            this.txtWeb.BackColor = System.Drawing.Color.White;
            this.txtWeb.Border.Class = "TextBoxBorder";
            this.txtWeb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWeb.ForeColor = System.Drawing.Color.Black;
            this.txtWeb.Location = new System.Drawing.Point(627, 94);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(105, 21);
            this.txtWeb.TabIndex = 18;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(575, 95);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(56, 18);
            this.labelX7.TabIndex = 17;
            this.labelX7.Text = "网  站：";
            // 
            // dtDate
            // 
            this.dtDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtDate.ButtonDropDown.Visible = true;
            this.dtDate.IsPopupCalendarOpen = false;
            this.dtDate.Location = new System.Drawing.Point(251, 71);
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
            this.dtDate.MonthCalendar.DisplayMonth = new System.DateTime(2011, 12, 1, 0, 0, 0, 0);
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
            this.dtDate.Size = new System.Drawing.Size(105, 21);
            this.dtDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtDate.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(190, 72);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "创建时间：";
            // 
            // cmbState
            // 
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(580, 57);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(105, 21);
            this.cmbState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbState.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(521, 58);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "状    态：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.Location = new System.Drawing.Point(448, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(86, 20);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "显示方式：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX5.Location = new System.Drawing.Point(6, 3);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(39, 20);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "游离";
            // 
            // ChkYYSX
            // 
            this.ChkYYSX.BackgroundStyle.Class = "";
            this.ChkYYSX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChkYYSX.Checked = true;
            this.ChkYYSX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkYYSX.CheckValue = "Y";
            this.ChkYYSX.Location = new System.Drawing.Point(178, 2);
            this.ChkYYSX.Name = "ChkYYSX";
            this.ChkYYSX.Size = new System.Drawing.Size(60, 23);
            this.ChkYYSX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChkYYSX.TabIndex = 46;
            this.ChkYYSX.Text = "流失";
            this.ChkYYSX.TextColor = System.Drawing.Color.Red;
            this.ChkYYSX.CheckedChanged += new System.EventHandler(this.ChkYYSX_CheckedChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add,
            this.转为有效ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            // 
            // add
            // 
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(124, 22);
            this.add.Text = "占为已有";
            this.add.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // 转为有效ToolStripMenuItem
            // 
            this.转为有效ToolStripMenuItem.Name = "转为有效ToolStripMenuItem";
            this.转为有效ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.转为有效ToolStripMenuItem.Text = "转为有效";
            this.转为有效ToolStripMenuItem.Click += new System.EventHandler(this.转为有效ToolStripMenuItem_Click);
            // 
            // tabItem12
            // 
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "客户预约";
            // 
            // superTooltip1
            // 
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panClientInfo);
            this.panelEx1.Controls.Add(this.panelEx11);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx1.Location = new System.Drawing.Point(752, 29);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(274, 421);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 38;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.pleQY;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(190, 29);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 421);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 44;
            this.expandableSplitter1.TabStop = false;
            // 
            // pleQY
            // 
            this.pleQY.CanvasColor = System.Drawing.SystemColors.Control;
            this.pleQY.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pleQY.Controls.Add(this.treeQYLP);
            this.pleQY.Controls.Add(this.panelEx2);
            this.pleQY.Dock = System.Windows.Forms.DockStyle.Left;
            this.pleQY.Location = new System.Drawing.Point(0, 29);
            this.pleQY.Name = "pleQY";
            this.pleQY.Size = new System.Drawing.Size(190, 421);
            this.pleQY.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pleQY.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pleQY.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pleQY.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pleQY.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pleQY.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pleQY.Style.GradientAngle = 90;
            this.pleQY.TabIndex = 43;
            // 
            // treeQYLP
            // 
            this.treeQYLP.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeQYLP.AllowDrop = true;
            this.treeQYLP.BackColor = System.Drawing.SystemColors.Window;
            this.treeQYLP.BackgroundStyle.Class = "TreeBorderKey";
            this.treeQYLP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeQYLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeQYLP.DragDropEnabled = false;
            this.treeQYLP.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.treeQYLP.Location = new System.Drawing.Point(0, 28);
            this.treeQYLP.Name = "treeQYLP";
            this.treeQYLP.NodesConnector = this.nodeConnector1;
            this.treeQYLP.NodeStyle = this.elementStyle1;
            this.treeQYLP.PathSeparator = ";";
            this.treeQYLP.Size = new System.Drawing.Size(190, 393);
            this.treeQYLP.Styles.Add(this.elementStyle1);
            this.treeQYLP.Styles.Add(this.elementStyle3);
            this.treeQYLP.Styles.Add(this.elementStyle4);
            this.treeQYLP.Styles.Add(this.elementStyle5);
            this.treeQYLP.Styles.Add(this.elementStyle6);
            this.treeQYLP.TabIndex = 14;
            this.treeQYLP.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.treeQYLP_NodeClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle3
            // 
            this.elementStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle3.BackColorGradientAngle = 90;
            this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderBottomWidth = 1;
            this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderLeftWidth = 1;
            this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderRightWidth = 1;
            this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderTopWidth = 1;
            this.elementStyle3.Class = "";
            this.elementStyle3.CornerDiameter = 4;
            this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle3.Description = "Blue";
            this.elementStyle3.Name = "elementStyle3";
            this.elementStyle3.PaddingBottom = 1;
            this.elementStyle3.PaddingLeft = 1;
            this.elementStyle3.PaddingRight = 1;
            this.elementStyle3.PaddingTop = 1;
            this.elementStyle3.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.White;
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.Class = "";
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Description = "Gray";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle5
            // 
            this.elementStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.elementStyle5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(210)))));
            this.elementStyle5.BackColorGradientAngle = 90;
            this.elementStyle5.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderBottomWidth = 1;
            this.elementStyle5.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle5.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderLeftWidth = 1;
            this.elementStyle5.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderRightWidth = 1;
            this.elementStyle5.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderTopWidth = 1;
            this.elementStyle5.Class = "";
            this.elementStyle5.CornerDiameter = 4;
            this.elementStyle5.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle5.Description = "BlueMist";
            this.elementStyle5.Name = "elementStyle5";
            this.elementStyle5.PaddingBottom = 1;
            this.elementStyle5.PaddingLeft = 1;
            this.elementStyle5.PaddingRight = 1;
            this.elementStyle5.PaddingTop = 1;
            this.elementStyle5.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle6
            // 
            this.elementStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.elementStyle6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.elementStyle6.BackColorGradientAngle = 90;
            this.elementStyle6.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderBottomWidth = 1;
            this.elementStyle6.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle6.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderLeftWidth = 1;
            this.elementStyle6.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderRightWidth = 1;
            this.elementStyle6.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderTopWidth = 1;
            this.elementStyle6.Class = "";
            this.elementStyle6.CornerDiameter = 4;
            this.elementStyle6.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle6.Description = "Purple";
            this.elementStyle6.Name = "elementStyle6";
            this.elementStyle6.PaddingBottom = 1;
            this.elementStyle6.PaddingLeft = 1;
            this.elementStyle6.PaddingRight = 1;
            this.elementStyle6.PaddingTop = 1;
            this.elementStyle6.TextColor = System.Drawing.Color.Black;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labType);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(190, 28);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 15;
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.BackgroundStyle.Class = "";
            this.labType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labType.Location = new System.Drawing.Point(10, 7);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(62, 18);
            this.labType.TabIndex = 1;
            this.labType.Text = "区域/楼盘";
            // 
            // frmClientYLList
            // 
            this.ClientSize = new System.Drawing.Size(1026, 450);
            this.Controls.Add(this.dataYL);
            this.Controls.Add(this.tGraphViewRandomMain);
            this.Controls.Add(this.tPage1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.pleQY);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx9);
            this.DoubleBuffered = true;
            this.Name = "frmClientYLList";
            this.Text = "游离客户";
            this.Load += new System.EventHandler(this.frmClientYLList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataYL)).EndInit();
            this.panClientInfo.ResumeLayout(false);
            this.panClientInfo.PerformLayout();
            this.panelEx11.ResumeLayout(false);
            this.panelEx9.ResumeLayout(false);
            this.panelEx9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dodYLDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFPDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.pleQY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeQYLP)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsQD;
        private DevComponents.DotNetBar.LabelX labHX;
        private DevComponents.DotNetBar.LabelX labQD;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbIsLF;
        private DevComponents.DotNetBar.LabelX labLF;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtFPDate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWeb;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtDate;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem add;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.IntegerInput dodYLDay;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private BELVATRA.Lib.tToolBox.tGraph.tGraphViewRandom tGraphViewRandomMain;
        private DevComponents.DotNetBar.PanelEx panClientInfo;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.ButtonX btnYYClient;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSD;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFQ;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkYYSX;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataYL;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbShow;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWX;
        private DevComponents.DotNetBar.ButtonX btnTurnYX;
        private System.Windows.Forms.ToolStripMenuItem 转为有效ToolStripMenuItem;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLP;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labTBZ;
        private BELVATRA.Lib.tToolBox.tDataGrid.tPage tPage1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx pleQY;
        private DevComponents.AdvTree.AdvTree treeQYLP;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labType;
    }
}
