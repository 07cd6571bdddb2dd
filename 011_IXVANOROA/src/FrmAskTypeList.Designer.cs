namespace IXVANOR.OA
{
    partial class frmAskTypeList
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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lblAskFrmTile = new DevComponents.DotNetBar.LabelX();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.lblyuan = new DevComponents.DotNetBar.PanelEx();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.txtFAskAmount = new DevComponents.Editors.DoubleInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtFAskContent = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFAskContent = new DevComponents.DotNetBar.LabelX();
            this.txtFName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFAskTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFAskTitle = new DevComponents.DotNetBar.LabelX();
            this.cmbFAskDegree = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFAskSecret = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbAskLeader = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblfName = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.lblFAskAmount = new DevComponents.DotNetBar.LabelX();
            this.lblfAskDegree = new DevComponents.DotNetBar.LabelX();
            this.lblfAskLrader = new DevComponents.DotNetBar.LabelX();
            this.lblFaskSeceret = new DevComponents.DotNetBar.LabelX();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.lblyuan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAskAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblAskFrmTile);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(731, 35);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 87;
            // 
            // lblAskFrmTile
            // 
            this.lblAskFrmTile.AutoSize = true;
            this.lblAskFrmTile.BackgroundStyle.Class = "";
            this.lblAskFrmTile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAskFrmTile.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAskFrmTile.Location = new System.Drawing.Point(337, 7);
            this.lblAskFrmTile.Name = "lblAskFrmTile";
            this.lblAskFrmTile.Size = new System.Drawing.Size(69, 21);
            this.lblAskFrmTile.TabIndex = 0;
            this.lblAskFrmTile.Text = "请示拟稿";
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSubmit.Image = global::IXVANOR.OA.Properties.Resources.保存;
            this.btnSubmit.Location = new System.Drawing.Point(210, 385);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(81, 26);
            this.btnSubmit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSubmit.TabIndex = 81;
            this.btnSubmit.Text = "保存";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.OA.Properties.Resources.退回;
            this.btnCencel.Location = new System.Drawing.Point(332, 385);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 26);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCencel.TabIndex = 82;
            this.btnCencel.Text = "退回";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::IXVANOR.OA.Properties.Resources.关闭;
            this.btnClose.Location = new System.Drawing.Point(430, 387);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 86;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblyuan
            // 
            this.lblyuan.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblyuan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblyuan.Controls.Add(this.tToolBar161);
            this.lblyuan.Controls.Add(this.panelEx1);
            this.lblyuan.Controls.Add(this.txtFAskAmount);
            this.lblyuan.Controls.Add(this.labelX4);
            this.lblyuan.Controls.Add(this.labelX2);
            this.lblyuan.Controls.Add(this.labelX6);
            this.lblyuan.Controls.Add(this.txtFAskContent);
            this.lblyuan.Controls.Add(this.lblFAskContent);
            this.lblyuan.Controls.Add(this.txtFName);
            this.lblyuan.Controls.Add(this.txtFAskTitle);
            this.lblyuan.Controls.Add(this.lblFAskTitle);
            this.lblyuan.Controls.Add(this.cmbFAskDegree);
            this.lblyuan.Controls.Add(this.cmbFAskSecret);
            this.lblyuan.Controls.Add(this.cmbAskLeader);
            this.lblyuan.Controls.Add(this.cmbFName);
            this.lblyuan.Controls.Add(this.labelX5);
            this.lblyuan.Controls.Add(this.labelX3);
            this.lblyuan.Controls.Add(this.lblfName);
            this.lblyuan.Controls.Add(this.labelX1);
            this.lblyuan.Controls.Add(this.labelX20);
            this.lblyuan.Controls.Add(this.lblFAskAmount);
            this.lblyuan.Controls.Add(this.lblfAskDegree);
            this.lblyuan.Controls.Add(this.lblfAskLrader);
            this.lblyuan.Controls.Add(this.lblFaskSeceret);
            this.lblyuan.Controls.Add(this.btnClose);
            this.lblyuan.Controls.Add(this.btnCencel);
            this.lblyuan.Controls.Add(this.btnUp);
            this.lblyuan.Controls.Add(this.btnSubmit);
            this.lblyuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblyuan.Location = new System.Drawing.Point(0, 0);
            this.lblyuan.Name = "lblyuan";
            this.lblyuan.Size = new System.Drawing.Size(731, 420);
            this.lblyuan.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblyuan.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lblyuan.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lblyuan.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblyuan.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lblyuan.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lblyuan.Style.GradientAngle = 90;
            this.lblyuan.TabIndex = 83;
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "请示拟稿";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = false;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "查看";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = false;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
            this.tToolBar161.btnExitEnabled = false;
            this.tToolBar161.btnExitText = "取消";
            this.tToolBar161.btnExitVisible = false;
            this.tToolBar161.btnMoveFirstEnabled = false;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "付款";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = false;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = false;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = false;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "提交";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = false;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "请示处理";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 35);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(731, 26);
            this.tToolBar161.Spli1Visible = true;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 132;
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            this.tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(this.tToolBar161_OnPassButtonClick);
            this.tToolBar161.OnReturnButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ReturnButtonClick(this.tToolBar161_OnReturnButtonClick);
            // 
            // txtFAskAmount
            // 
            this.txtFAskAmount.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtFAskAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFAskAmount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtFAskAmount.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFAskAmount.Increment = 1D;
            this.txtFAskAmount.Location = new System.Drawing.Point(104, 109);
            this.txtFAskAmount.MinValue = 0D;
            this.txtFAskAmount.Name = "txtFAskAmount";
            this.txtFAskAmount.Size = new System.Drawing.Size(138, 23);
            this.txtFAskAmount.TabIndex = 130;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX4.Location = new System.Drawing.Point(27, 164);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(13, 16);
            this.labelX4.TabIndex = 129;
            this.labelX4.Text = "*";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(27, 133);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(670, 23);
            this.labelX2.TabIndex = 128;
            this.labelX2.Text = "<font>___________________________________________________________________________________________________________________________</font>";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX6.Location = new System.Drawing.Point(27, 142);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(13, 16);
            this.labelX6.TabIndex = 127;
            this.labelX6.Text = "*";
            // 
            // txtFAskContent
            // 
            this.txtFAskContent.Border.Class = "TextBoxBorder";
            this.txtFAskContent.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFAskContent.Location = new System.Drawing.Point(104, 199);
            this.txtFAskContent.Multiline = true;
            this.txtFAskContent.Name = "txtFAskContent";
            this.txtFAskContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFAskContent.Size = new System.Drawing.Size(593, 148);
            this.txtFAskContent.TabIndex = 125;
            // 
            // lblFAskContent
            // 
            this.lblFAskContent.BackgroundStyle.Class = "";
            this.lblFAskContent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskContent.Location = new System.Drawing.Point(39, 199);
            this.lblFAskContent.Name = "lblFAskContent";
            this.lblFAskContent.Size = new System.Drawing.Size(75, 20);
            this.lblFAskContent.TabIndex = 124;
            this.lblFAskContent.Text = "请示内容：";
            // 
            // txtFName
            // 
            this.txtFName.Border.Class = "TextBoxBorder";
            this.txtFName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFName.Location = new System.Drawing.Point(104, 70);
            this.txtFName.Name = "txtFName";
            this.txtFName.ReadOnly = true;
            this.txtFName.Size = new System.Drawing.Size(138, 21);
            this.txtFName.TabIndex = 123;
            // 
            // txtFAskTitle
            // 
            this.txtFAskTitle.Border.Class = "TextBoxBorder";
            this.txtFAskTitle.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFAskTitle.Location = new System.Drawing.Point(104, 162);
            this.txtFAskTitle.Name = "txtFAskTitle";
            this.txtFAskTitle.Size = new System.Drawing.Size(593, 21);
            this.txtFAskTitle.TabIndex = 123;
            // 
            // lblFAskTitle
            // 
            this.lblFAskTitle.BackgroundStyle.Class = "";
            this.lblFAskTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskTitle.Location = new System.Drawing.Point(39, 162);
            this.lblFAskTitle.Name = "lblFAskTitle";
            this.lblFAskTitle.Size = new System.Drawing.Size(75, 23);
            this.lblFAskTitle.TabIndex = 126;
            this.lblFAskTitle.Text = "请示标题：";
            // 
            // cmbFAskDegree
            // 
            this.cmbFAskDegree.DisplayMember = "Text";
            this.cmbFAskDegree.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFAskDegree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFAskDegree.FormattingEnabled = true;
            this.cmbFAskDegree.ItemHeight = 15;
            this.cmbFAskDegree.Location = new System.Drawing.Point(358, 109);
            this.cmbFAskDegree.Name = "cmbFAskDegree";
            this.cmbFAskDegree.Size = new System.Drawing.Size(155, 21);
            this.cmbFAskDegree.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFAskDegree.TabIndex = 114;
            // 
            // cmbFAskSecret
            // 
            this.cmbFAskSecret.DisplayMember = "Text";
            this.cmbFAskSecret.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFAskSecret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFAskSecret.FormattingEnabled = true;
            this.cmbFAskSecret.ItemHeight = 15;
            this.cmbFAskSecret.Location = new System.Drawing.Point(358, 72);
            this.cmbFAskSecret.Name = "cmbFAskSecret";
            this.cmbFAskSecret.Size = new System.Drawing.Size(155, 21);
            this.cmbFAskSecret.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFAskSecret.TabIndex = 112;
            // 
            // cmbAskLeader
            // 
            this.cmbAskLeader.DisplayMember = "Text";
            this.cmbAskLeader.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAskLeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAskLeader.FormattingEnabled = true;
            this.cmbAskLeader.ItemHeight = 15;
            this.cmbAskLeader.Location = new System.Drawing.Point(535, 353);
            this.cmbAskLeader.Name = "cmbAskLeader";
            this.cmbAskLeader.Size = new System.Drawing.Size(155, 21);
            this.cmbAskLeader.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAskLeader.TabIndex = 111;
            this.cmbAskLeader.Visible = false;
            // 
            // cmbFName
            // 
            this.cmbFName.DisplayMember = "Text";
            this.cmbFName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFName.FormattingEnabled = true;
            this.cmbFName.ItemHeight = 15;
            this.cmbFName.Location = new System.Drawing.Point(239, 355);
            this.cmbFName.Name = "cmbFName";
            this.cmbFName.Size = new System.Drawing.Size(155, 21);
            this.cmbFName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFName.TabIndex = 110;
            this.cmbFName.Visible = false;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX5.Location = new System.Drawing.Point(278, 112);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(13, 16);
            this.labelX5.TabIndex = 120;
            this.labelX5.Text = "*";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX3.Location = new System.Drawing.Point(458, 357);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(13, 16);
            this.labelX3.TabIndex = 120;
            this.labelX3.Text = "*";
            this.labelX3.Visible = false;
            // 
            // lblfName
            // 
            this.lblfName.BackgroundStyle.Class = "";
            this.lblfName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfName.Location = new System.Drawing.Point(39, 69);
            this.lblfName.Name = "lblfName";
            this.lblfName.Size = new System.Drawing.Size(75, 23);
            this.lblfName.TabIndex = 108;
            this.lblfName.Text = "请示类型：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(246, 109);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(25, 23);
            this.labelX1.TabIndex = 118;
            this.labelX1.Text = "元";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX20.Location = new System.Drawing.Point(27, 71);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(13, 16);
            this.labelX20.TabIndex = 119;
            this.labelX20.Text = "*";
            // 
            // lblFAskAmount
            // 
            this.lblFAskAmount.BackgroundStyle.Class = "";
            this.lblFAskAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFAskAmount.Location = new System.Drawing.Point(39, 109);
            this.lblFAskAmount.Name = "lblFAskAmount";
            this.lblFAskAmount.Size = new System.Drawing.Size(75, 23);
            this.lblFAskAmount.TabIndex = 116;
            this.lblFAskAmount.Text = "请示金额：";
            // 
            // lblfAskDegree
            // 
            this.lblfAskDegree.BackgroundStyle.Class = "";
            this.lblfAskDegree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfAskDegree.Location = new System.Drawing.Point(293, 109);
            this.lblfAskDegree.Name = "lblfAskDegree";
            this.lblfAskDegree.Size = new System.Drawing.Size(75, 23);
            this.lblfAskDegree.TabIndex = 117;
            this.lblfAskDegree.Text = "紧急程度：";
            // 
            // lblfAskLrader
            // 
            this.lblfAskLrader.BackgroundStyle.Class = "";
            this.lblfAskLrader.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfAskLrader.Location = new System.Drawing.Point(470, 353);
            this.lblfAskLrader.Name = "lblfAskLrader";
            this.lblfAskLrader.Size = new System.Drawing.Size(75, 23);
            this.lblfAskLrader.TabIndex = 109;
            this.lblfAskLrader.Text = "主送领导：";
            this.lblfAskLrader.Visible = false;
            // 
            // lblFaskSeceret
            // 
            this.lblFaskSeceret.BackgroundStyle.Class = "";
            this.lblFaskSeceret.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFaskSeceret.Location = new System.Drawing.Point(293, 73);
            this.lblFaskSeceret.Name = "lblFaskSeceret";
            this.lblFaskSeceret.Size = new System.Drawing.Size(75, 23);
            this.lblFaskSeceret.TabIndex = 115;
            this.lblFaskSeceret.Text = "秘密等级：";
            // 
            // btnUp
            // 
            this.btnUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUp.Image = global::IXVANOR.OA.Properties.Resources.设置;
            this.btnUp.Location = new System.Drawing.Point(535, 106);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(81, 26);
            this.btnUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUp.TabIndex = 81;
            this.btnUp.Text = "附  件";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // frmAskTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 420);
            this.Controls.Add(this.lblyuan);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAskTypeList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请示拟稿";
            this.Load += new System.EventHandler(this.frmAskTypeList_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.lblyuan.ResumeLayout(false);
            this.lblyuan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAskAmount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lblAskFrmTile;
        private DevComponents.DotNetBar.ButtonX btnSubmit;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.PanelEx lblyuan;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFAskContent;
        private DevComponents.DotNetBar.LabelX lblFAskContent;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFAskTitle;
        private DevComponents.DotNetBar.LabelX lblFAskTitle;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFAskDegree;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFAskSecret;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAskLeader;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblfName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX lblFAskAmount;
        private DevComponents.DotNetBar.LabelX lblfAskDegree;
        private DevComponents.DotNetBar.LabelX lblfAskLrader;
        private DevComponents.DotNetBar.LabelX lblFaskSeceret;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.DoubleInput txtFAskAmount;
        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
    }
}
