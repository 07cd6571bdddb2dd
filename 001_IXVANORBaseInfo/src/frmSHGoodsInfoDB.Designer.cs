namespace IXVANOR.BaseInfo
{
    partial class frmSHGoodsInfoDB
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
            this.plLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtSHYJ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.txtOldfPriXS = new DevComponents.Editors.DoubleInput();
            this.txtOldGoodsPrjXS = new DevComponents.Editors.DoubleInput();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.cmbOldOfferName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsPriceCost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldProduName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldCaiZiName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldGoodsType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.txtOldGoodsPricePrj = new DevComponents.Editors.DoubleInput();
            this.cmbOldPinPaiName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsNB = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.ckOldState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.txtOldGoodsPrice = new DevComponents.Editors.DoubleInput();
            this.txtOldMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsNumMax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsNumMin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldStandName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldLevelName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOldGoodsSpec = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.pirOldPIC = new System.Windows.Forms.PictureBox();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.plDell = new DevComponents.DotNetBar.PanelEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.plRight = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtPriceCost = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dobNumberMax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dobNumberMin = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbProductArea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbCaiZhi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbNewUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbGoodsType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOfferName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.txtCLTJTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtCLSHType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCLTJUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.txtCLSHText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.dobPriceXS = new DevComponents.Editors.DoubleInput();
            this.dobMgrXS = new DevComponents.Editors.DoubleInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.numPricePrj = new DevComponents.Editors.DoubleInput();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.chkState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.numPrice = new DevComponents.Editors.DoubleInput();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGoodsJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbPinPai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSpec = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbEStand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbLevel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.picGoodsPhoto = new System.Windows.Forms.PictureBox();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.plLeft.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldfPriXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldGoodsPrjXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldGoodsPricePrj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldGoodsPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pirOldPIC)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.plDell.SuspendLayout();
            this.plRight.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plLeft
            // 
            this.plLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.plLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plLeft.Controls.Add(this.panelEx3);
            this.plLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.plLeft.Location = new System.Drawing.Point(0, 0);
            this.plLeft.Name = "plLeft";
            this.plLeft.Size = new System.Drawing.Size(615, 549);
            this.plLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plLeft.Style.GradientAngle = 90;
            this.plLeft.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.panelEx6);
            this.panelEx3.Controls.Add(this.expandableSplitter1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(615, 549);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 5;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labelX18);
            this.panelEx4.Controls.Add(this.txtSHYJ);
            this.panelEx4.Controls.Add(this.labelX17);
            this.panelEx4.Controls.Add(this.btnViewPhoto);
            this.panelEx4.Controls.Add(this.labelX38);
            this.panelEx4.Controls.Add(this.labelX40);
            this.panelEx4.Controls.Add(this.labelX41);
            this.panelEx4.Controls.Add(this.txtOldfPriXS);
            this.panelEx4.Controls.Add(this.txtOldGoodsPrjXS);
            this.panelEx4.Controls.Add(this.labelX44);
            this.panelEx4.Controls.Add(this.labelX45);
            this.panelEx4.Controls.Add(this.cmbOldOfferName);
            this.panelEx4.Controls.Add(this.txtOldGoodsPriceCost);
            this.panelEx4.Controls.Add(this.cmbOldProduName);
            this.panelEx4.Controls.Add(this.cmbOldCaiZiName);
            this.panelEx4.Controls.Add(this.cmbOldGoodsType);
            this.panelEx4.Controls.Add(this.cmbOldUnit);
            this.panelEx4.Controls.Add(this.txtOldGoodsName);
            this.panelEx4.Controls.Add(this.labelX46);
            this.panelEx4.Controls.Add(this.labelX47);
            this.panelEx4.Controls.Add(this.labelX48);
            this.panelEx4.Controls.Add(this.txtOldGoodsPricePrj);
            this.panelEx4.Controls.Add(this.cmbOldPinPaiName);
            this.panelEx4.Controls.Add(this.txtOldGoodsNB);
            this.panelEx4.Controls.Add(this.labelX52);
            this.panelEx4.Controls.Add(this.labelX54);
            this.panelEx4.Controls.Add(this.ckOldState);
            this.panelEx4.Controls.Add(this.labelX61);
            this.panelEx4.Controls.Add(this.txtOldGoodsPrice);
            this.panelEx4.Controls.Add(this.txtOldMero);
            this.panelEx4.Controls.Add(this.txtOldGoodsJM);
            this.panelEx4.Controls.Add(this.txtOldGoodsNumMax);
            this.panelEx4.Controls.Add(this.txtOldGoodsNumMin);
            this.panelEx4.Controls.Add(this.cmbOldStandName);
            this.panelEx4.Controls.Add(this.cmbOldLevelName);
            this.panelEx4.Controls.Add(this.txtOldGoodsSpec);
            this.panelEx4.Controls.Add(this.labelX62);
            this.panelEx4.Controls.Add(this.labelX63);
            this.panelEx4.Controls.Add(this.pirOldPIC);
            this.panelEx4.Controls.Add(this.labelX64);
            this.panelEx4.Controls.Add(this.labelX65);
            this.panelEx4.Controls.Add(this.labelX66);
            this.panelEx4.Controls.Add(this.labelX67);
            this.panelEx4.Controls.Add(this.labelX68);
            this.panelEx4.Controls.Add(this.labelX69);
            this.panelEx4.Controls.Add(this.labelX39);
            this.panelEx4.Controls.Add(this.labelX43);
            this.panelEx4.Controls.Add(this.labelX42);
            this.panelEx4.Controls.Add(this.labelX57);
            this.panelEx4.Controls.Add(this.labelX50);
            this.panelEx4.Controls.Add(this.labelX49);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 33);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(609, 516);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 6;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Red;
            this.labelX18.Location = new System.Drawing.Point(10, 442);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(241, 18);
            this.labelX18.TabIndex = 64;
            this.labelX18.Text = "内容限制25个字以内（退回审核意见必填）";
            // 
            // txtSHYJ
            // 
            this.txtSHYJ.Border.Class = "TextBoxBorder";
            this.txtSHYJ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSHYJ.Location = new System.Drawing.Point(76, 415);
            this.txtSHYJ.Name = "txtSHYJ";
            this.txtSHYJ.Size = new System.Drawing.Size(518, 21);
            this.txtSHYJ.TabIndex = 63;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(10, 418);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(68, 18);
            this.labelX17.TabIndex = 62;
            this.labelX17.Text = "审核意见：";
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.btnViewPhoto.Location = new System.Drawing.Point(544, 185);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 18);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewPhoto.TabIndex = 59;
            this.btnViewPhoto.Text = "查看全图";
            this.btnViewPhoto.Click += new System.EventHandler(this.btnViewPhoto_Click);
            // 
            // labelX38
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(586, 252);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(20, 23);
            this.labelX38.TabIndex = 58;
            this.labelX38.Text = "元";
            // 
            // labelX40
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(381, 253);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(20, 23);
            this.labelX40.TabIndex = 56;
            this.labelX40.Text = "元";
            // 
            // labelX41
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(588, 220);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(18, 23);
            this.labelX41.TabIndex = 55;
            this.labelX41.Text = "%";
            // 
            // txtOldfPriXS
            // 
            this.txtOldfPriXS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtOldfPriXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldfPriXS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtOldfPriXS.DisplayFormat = "#.00";
            this.txtOldfPriXS.Enabled = false;
            this.txtOldfPriXS.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.txtOldfPriXS.Increment = 1D;
            this.txtOldfPriXS.Location = new System.Drawing.Point(484, 219);
            this.txtOldfPriXS.MaxValue = 10000D;
            this.txtOldfPriXS.MinValue = 0D;
            this.txtOldfPriXS.Name = "txtOldfPriXS";
            this.txtOldfPriXS.Size = new System.Drawing.Size(100, 24);
            this.txtOldfPriXS.TabIndex = 54;
            // 
            // txtOldGoodsPrjXS
            // 
            this.txtOldGoodsPrjXS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtOldGoodsPrjXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsPrjXS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtOldGoodsPrjXS.DisplayFormat = "#.00";
            this.txtOldGoodsPrjXS.Enabled = false;
            this.txtOldGoodsPrjXS.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.txtOldGoodsPrjXS.Increment = 1D;
            this.txtOldGoodsPrjXS.Location = new System.Drawing.Point(294, 219);
            this.txtOldGoodsPrjXS.Name = "txtOldGoodsPrjXS";
            this.txtOldGoodsPrjXS.Size = new System.Drawing.Size(100, 24);
            this.txtOldGoodsPrjXS.TabIndex = 53;
            this.txtOldGoodsPrjXS.Value = 1D;
            // 
            // labelX44
            // 
            this.labelX44.AutoSize = true;
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(409, 222);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(81, 18);
            this.labelX44.TabIndex = 52;
            this.labelX44.Text = "利润百分比：";
            // 
            // labelX45
            // 
            this.labelX45.AutoSize = true;
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(211, 222);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(93, 18);
            this.labelX45.TabIndex = 51;
            this.labelX45.Text = "项目经理系数：";
            // 
            // cmbOldOfferName
            // 
            this.cmbOldOfferName.Border.Class = "TextBoxBorder";
            this.cmbOldOfferName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldOfferName.Enabled = false;
            this.cmbOldOfferName.Location = new System.Drawing.Point(80, 64);
            this.cmbOldOfferName.Name = "cmbOldOfferName";
            this.cmbOldOfferName.Size = new System.Drawing.Size(311, 21);
            this.cmbOldOfferName.TabIndex = 4;
            // 
            // txtOldGoodsPriceCost
            // 
            this.txtOldGoodsPriceCost.Border.Class = "TextBoxBorder";
            this.txtOldGoodsPriceCost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsPriceCost.Enabled = false;
            this.txtOldGoodsPriceCost.Location = new System.Drawing.Point(80, 222);
            this.txtOldGoodsPriceCost.Name = "txtOldGoodsPriceCost";
            this.txtOldGoodsPriceCost.Size = new System.Drawing.Size(98, 21);
            this.txtOldGoodsPriceCost.TabIndex = 4;
            // 
            // cmbOldProduName
            // 
            this.cmbOldProduName.Border.Class = "TextBoxBorder";
            this.cmbOldProduName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldProduName.Enabled = false;
            this.cmbOldProduName.Location = new System.Drawing.Point(80, 186);
            this.cmbOldProduName.Name = "cmbOldProduName";
            this.cmbOldProduName.Size = new System.Drawing.Size(123, 21);
            this.cmbOldProduName.TabIndex = 4;
            // 
            // cmbOldCaiZiName
            // 
            this.cmbOldCaiZiName.Border.Class = "TextBoxBorder";
            this.cmbOldCaiZiName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldCaiZiName.Enabled = false;
            this.cmbOldCaiZiName.Location = new System.Drawing.Point(80, 153);
            this.cmbOldCaiZiName.Name = "cmbOldCaiZiName";
            this.cmbOldCaiZiName.Size = new System.Drawing.Size(123, 21);
            this.cmbOldCaiZiName.TabIndex = 4;
            // 
            // cmbOldGoodsType
            // 
            this.cmbOldGoodsType.Border.Class = "TextBoxBorder";
            this.cmbOldGoodsType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldGoodsType.Enabled = false;
            this.cmbOldGoodsType.Location = new System.Drawing.Point(81, 93);
            this.cmbOldGoodsType.Name = "cmbOldGoodsType";
            this.cmbOldGoodsType.Size = new System.Drawing.Size(123, 21);
            this.cmbOldGoodsType.TabIndex = 4;
            // 
            // cmbOldUnit
            // 
            this.cmbOldUnit.Border.Class = "TextBoxBorder";
            this.cmbOldUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldUnit.Enabled = false;
            this.cmbOldUnit.Location = new System.Drawing.Point(80, 123);
            this.cmbOldUnit.Name = "cmbOldUnit";
            this.cmbOldUnit.Size = new System.Drawing.Size(123, 21);
            this.cmbOldUnit.TabIndex = 4;
            // 
            // txtOldGoodsName
            // 
            this.txtOldGoodsName.Border.Class = "TextBoxBorder";
            this.txtOldGoodsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsName.Enabled = false;
            this.txtOldGoodsName.Location = new System.Drawing.Point(80, 36);
            this.txtOldGoodsName.Name = "txtOldGoodsName";
            this.txtOldGoodsName.Size = new System.Drawing.Size(150, 21);
            this.txtOldGoodsName.TabIndex = 4;
            // 
            // labelX46
            // 
            this.labelX46.AutoSize = true;
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(15, 94);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(68, 18);
            this.labelX46.TabIndex = 13;
            this.labelX46.Text = "材料类别：";
            // 
            // labelX47
            // 
            this.labelX47.AutoSize = true;
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX47.Location = new System.Drawing.Point(15, 222);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(68, 18);
            this.labelX47.TabIndex = 15;
            this.labelX47.Text = "成本单价：";
            // 
            // labelX48
            // 
            this.labelX48.AutoSize = true;
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(15, 37);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(68, 18);
            this.labelX48.TabIndex = 1;
            this.labelX48.Text = "材料名称：";
            // 
            // txtOldGoodsPricePrj
            // 
            this.txtOldGoodsPricePrj.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtOldGoodsPricePrj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsPricePrj.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtOldGoodsPricePrj.DisplayFormat = "#.00";
            this.txtOldGoodsPricePrj.Enabled = false;
            this.txtOldGoodsPricePrj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.txtOldGoodsPricePrj.Increment = 1D;
            this.txtOldGoodsPricePrj.Location = new System.Drawing.Point(293, 251);
            this.txtOldGoodsPricePrj.Name = "txtOldGoodsPricePrj";
            this.txtOldGoodsPricePrj.Size = new System.Drawing.Size(85, 24);
            this.txtOldGoodsPricePrj.TabIndex = 33;
            // 
            // cmbOldPinPaiName
            // 
            this.cmbOldPinPaiName.Border.Class = "TextBoxBorder";
            this.cmbOldPinPaiName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldPinPaiName.Enabled = false;
            this.cmbOldPinPaiName.Location = new System.Drawing.Point(271, 9);
            this.cmbOldPinPaiName.Name = "cmbOldPinPaiName";
            this.cmbOldPinPaiName.Size = new System.Drawing.Size(120, 21);
            this.cmbOldPinPaiName.TabIndex = 45;
            // 
            // txtOldGoodsNB
            // 
            this.txtOldGoodsNB.Border.Class = "TextBoxBorder";
            this.txtOldGoodsNB.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsNB.Enabled = false;
            this.txtOldGoodsNB.Location = new System.Drawing.Point(80, 8);
            this.txtOldGoodsNB.Name = "txtOldGoodsNB";
            this.txtOldGoodsNB.Size = new System.Drawing.Size(150, 21);
            this.txtOldGoodsNB.TabIndex = 45;
            // 
            // labelX52
            // 
            this.labelX52.AutoSize = true;
            this.labelX52.BackgroundStyle.Class = "";
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(15, 9);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(68, 18);
            this.labelX52.TabIndex = 44;
            this.labelX52.Text = "材料编码：";
            // 
            // labelX54
            // 
            this.labelX54.AutoSize = true;
            this.labelX54.BackgroundStyle.Class = "";
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX54.Location = new System.Drawing.Point(210, 254);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(93, 18);
            this.labelX54.TabIndex = 32;
            this.labelX54.Text = "项目经理价格：";
            // 
            // ckOldState
            // 
            this.ckOldState.BackgroundStyle.Class = "";
            this.ckOldState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckOldState.Checked = true;
            this.ckOldState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckOldState.CheckValue = "Y";
            this.ckOldState.Enabled = false;
            this.ckOldState.Location = new System.Drawing.Point(81, 251);
            this.ckOldState.Name = "ckOldState";
            this.ckOldState.Size = new System.Drawing.Size(63, 24);
            this.ckOldState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckOldState.TabIndex = 35;
            this.ckOldState.Text = "可用";
            // 
            // labelX61
            // 
            this.labelX61.AutoSize = true;
            this.labelX61.BackgroundStyle.Class = "";
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(13, 254);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(68, 18);
            this.labelX61.TabIndex = 34;
            this.labelX61.Text = "状　　态：";
            // 
            // txtOldGoodsPrice
            // 
            this.txtOldGoodsPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtOldGoodsPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtOldGoodsPrice.Enabled = false;
            this.txtOldGoodsPrice.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.txtOldGoodsPrice.Increment = 1D;
            this.txtOldGoodsPrice.Location = new System.Drawing.Point(484, 251);
            this.txtOldGoodsPrice.Name = "txtOldGoodsPrice";
            this.txtOldGoodsPrice.Size = new System.Drawing.Size(100, 24);
            this.txtOldGoodsPrice.TabIndex = 28;
            // 
            // txtOldMero
            // 
            this.txtOldMero.Border.Class = "TextBoxBorder";
            this.txtOldMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldMero.Enabled = false;
            this.txtOldMero.Location = new System.Drawing.Point(76, 287);
            this.txtOldMero.Multiline = true;
            this.txtOldMero.Name = "txtOldMero";
            this.txtOldMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOldMero.Size = new System.Drawing.Size(519, 88);
            this.txtOldMero.TabIndex = 30;
            // 
            // txtOldGoodsJM
            // 
            this.txtOldGoodsJM.Border.Class = "TextBoxBorder";
            this.txtOldGoodsJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsJM.Enabled = false;
            this.txtOldGoodsJM.Location = new System.Drawing.Point(271, 37);
            this.txtOldGoodsJM.Name = "txtOldGoodsJM";
            this.txtOldGoodsJM.Size = new System.Drawing.Size(120, 21);
            this.txtOldGoodsJM.TabIndex = 26;
            // 
            // txtOldGoodsNumMax
            // 
            this.txtOldGoodsNumMax.Border.Class = "TextBoxBorder";
            this.txtOldGoodsNumMax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsNumMax.Enabled = false;
            this.txtOldGoodsNumMax.Location = new System.Drawing.Point(350, 188);
            this.txtOldGoodsNumMax.Name = "txtOldGoodsNumMax";
            this.txtOldGoodsNumMax.Size = new System.Drawing.Size(41, 21);
            this.txtOldGoodsNumMax.TabIndex = 25;
            // 
            // txtOldGoodsNumMin
            // 
            this.txtOldGoodsNumMin.Border.Class = "TextBoxBorder";
            this.txtOldGoodsNumMin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsNumMin.Enabled = false;
            this.txtOldGoodsNumMin.Location = new System.Drawing.Point(271, 188);
            this.txtOldGoodsNumMin.Name = "txtOldGoodsNumMin";
            this.txtOldGoodsNumMin.Size = new System.Drawing.Size(44, 21);
            this.txtOldGoodsNumMin.TabIndex = 25;
            // 
            // cmbOldStandName
            // 
            this.cmbOldStandName.Border.Class = "TextBoxBorder";
            this.cmbOldStandName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldStandName.Enabled = false;
            this.cmbOldStandName.Location = new System.Drawing.Point(271, 153);
            this.cmbOldStandName.Name = "cmbOldStandName";
            this.cmbOldStandName.Size = new System.Drawing.Size(120, 21);
            this.cmbOldStandName.TabIndex = 25;
            // 
            // cmbOldLevelName
            // 
            this.cmbOldLevelName.Border.Class = "TextBoxBorder";
            this.cmbOldLevelName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldLevelName.Enabled = false;
            this.cmbOldLevelName.Location = new System.Drawing.Point(271, 123);
            this.cmbOldLevelName.Name = "cmbOldLevelName";
            this.cmbOldLevelName.Size = new System.Drawing.Size(120, 21);
            this.cmbOldLevelName.TabIndex = 25;
            // 
            // txtOldGoodsSpec
            // 
            this.txtOldGoodsSpec.Border.Class = "TextBoxBorder";
            this.txtOldGoodsSpec.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsSpec.Enabled = false;
            this.txtOldGoodsSpec.Location = new System.Drawing.Point(271, 93);
            this.txtOldGoodsSpec.Name = "txtOldGoodsSpec";
            this.txtOldGoodsSpec.Size = new System.Drawing.Size(120, 21);
            this.txtOldGoodsSpec.TabIndex = 25;
            // 
            // labelX62
            // 
            this.labelX62.AutoSize = true;
            this.labelX62.BackgroundStyle.Class = "";
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(211, 154);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(68, 18);
            this.labelX62.TabIndex = 9;
            this.labelX62.Text = "环保标准：";
            // 
            // labelX63
            // 
            this.labelX63.AutoSize = true;
            this.labelX63.BackgroundStyle.Class = "";
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(236, 41);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(31, 18);
            this.labelX63.TabIndex = 5;
            this.labelX63.Text = "简码";
            // 
            // pirOldPIC
            // 
            this.pirOldPIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pirOldPIC.Location = new System.Drawing.Point(399, 10);
            this.pirOldPIC.Name = "pirOldPIC";
            this.pirOldPIC.Size = new System.Drawing.Size(196, 194);
            this.pirOldPIC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pirOldPIC.TabIndex = 17;
            this.pirOldPIC.TabStop = false;
            // 
            // labelX64
            // 
            this.labelX64.AutoSize = true;
            this.labelX64.BackgroundStyle.Class = "";
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX64.Location = new System.Drawing.Point(421, 254);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(68, 18);
            this.labelX64.TabIndex = 16;
            this.labelX64.Text = "材料报价：";
            // 
            // labelX65
            // 
            this.labelX65.AutoSize = true;
            this.labelX65.BackgroundStyle.Class = "";
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(13, 284);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(68, 18);
            this.labelX65.TabIndex = 14;
            this.labelX65.Text = "备　　注：";
            // 
            // labelX66
            // 
            this.labelX66.AutoSize = true;
            this.labelX66.BackgroundStyle.Class = "";
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(15, 154);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(68, 18);
            this.labelX66.TabIndex = 11;
            this.labelX66.Text = "材　　质：";
            // 
            // labelX67
            // 
            this.labelX67.AutoSize = true;
            this.labelX67.BackgroundStyle.Class = "";
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(15, 188);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(68, 18);
            this.labelX67.TabIndex = 8;
            this.labelX67.Text = "产　　地：";
            // 
            // labelX68
            // 
            this.labelX68.AutoSize = true;
            this.labelX68.BackgroundStyle.Class = "";
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(15, 123);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(68, 18);
            this.labelX68.TabIndex = 7;
            this.labelX68.Text = "单　　位：";
            // 
            // labelX69
            // 
            this.labelX69.AutoSize = true;
            this.labelX69.BackgroundStyle.Class = "";
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Location = new System.Drawing.Point(206, 94);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(74, 18);
            this.labelX69.TabIndex = 6;
            this.labelX69.Text = "规格/型号：";
            // 
            // labelX39
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(184, 222);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(20, 23);
            this.labelX39.TabIndex = 57;
            this.labelX39.Text = "元";
            // 
            // labelX43
            // 
            this.labelX43.AutoSize = true;
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(236, 10);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(44, 18);
            this.labelX43.TabIndex = 0;
            this.labelX43.Text = "品牌：";
            // 
            // labelX42
            // 
            this.labelX42.AutoSize = true;
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(15, 65);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(68, 18);
            this.labelX42.TabIndex = 12;
            this.labelX42.Text = "供 应 商：";
            // 
            // labelX57
            // 
            this.labelX57.AutoSize = true;
            this.labelX57.BackgroundStyle.Class = "";
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(210, 124);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(68, 18);
            this.labelX57.TabIndex = 10;
            this.labelX57.Text = "等　　级：";
            // 
            // labelX50
            // 
            this.labelX50.AutoSize = true;
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(212, 188);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(68, 18);
            this.labelX50.TabIndex = 47;
            this.labelX50.Text = "库存下限：";
            // 
            // labelX49
            // 
            this.labelX49.AutoSize = true;
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Enabled = false;
            this.labelX49.Location = new System.Drawing.Point(317, 190);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(44, 18);
            this.labelX49.TabIndex = 49;
            this.labelX49.Text = "上限：";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.labelX70);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(609, 33);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 5;
            // 
            // labelX70
            // 
            this.labelX70.AutoSize = true;
            this.labelX70.BackgroundStyle.Class = "";
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX70.Location = new System.Drawing.Point(12, 8);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(128, 21);
            this.labelX70.TabIndex = 0;
            this.labelX70.Text = "调整前的材料信息";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandableSplitter1.Enabled = false;
            this.expandableSplitter1.Expandable = false;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(609, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 549);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 61;
            this.expandableSplitter1.TabStop = false;
            // 
            // plDell
            // 
            this.plDell.CanvasColor = System.Drawing.SystemColors.Control;
            this.plDell.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plDell.Controls.Add(this.btnClose);
            this.plDell.Controls.Add(this.btnCencel);
            this.plDell.Controls.Add(this.btnOK);
            this.plDell.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plDell.Location = new System.Drawing.Point(0, 549);
            this.plDell.Name = "plDell";
            this.plDell.Size = new System.Drawing.Size(1217, 41);
            this.plDell.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plDell.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plDell.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plDell.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plDell.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plDell.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plDell.Style.GradientAngle = 90;
            this.plDell.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::IXVANOR.BaseInfo.Properties.Resources.关闭;
            this.btnClose.Location = new System.Drawing.Point(690, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "返回";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.BaseInfo.Properties.Resources.退回;
            this.btnCencel.Location = new System.Drawing.Point(559, 9);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCencel.TabIndex = 1;
            this.btnCencel.Text = "退回";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Image = global::IXVANOR.BaseInfo.Properties.Resources.保存;
            this.btnOK.Location = new System.Drawing.Point(436, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click_1);
            // 
            // plRight
            // 
            this.plRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.plRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plRight.Controls.Add(this.panelEx5);
            this.plRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.plRight.Location = new System.Drawing.Point(613, 0);
            this.plRight.Name = "plRight";
            this.plRight.Size = new System.Drawing.Size(604, 549);
            this.plRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plRight.Style.GradientAngle = 90;
            this.plRight.TabIndex = 1;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(604, 549);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 6;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtPriceCost);
            this.panelEx2.Controls.Add(this.dobNumberMax);
            this.panelEx2.Controls.Add(this.dobNumberMin);
            this.panelEx2.Controls.Add(this.cmbProductArea);
            this.panelEx2.Controls.Add(this.cmbCaiZhi);
            this.panelEx2.Controls.Add(this.cmbNewUnit);
            this.panelEx2.Controls.Add(this.cmbGoodsType);
            this.panelEx2.Controls.Add(this.cmbOfferName);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.txtCLTJTime);
            this.panelEx2.Controls.Add(this.labelX34);
            this.panelEx2.Controls.Add(this.txtCLSHType);
            this.panelEx2.Controls.Add(this.txtCLTJUserName);
            this.panelEx2.Controls.Add(this.labelX35);
            this.panelEx2.Controls.Add(this.labelX37);
            this.panelEx2.Controls.Add(this.txtCLSHText);
            this.panelEx2.Controls.Add(this.labelX33);
            this.panelEx2.Controls.Add(this.labelX32);
            this.panelEx2.Controls.Add(this.labelX31);
            this.panelEx2.Controls.Add(this.labelX30);
            this.panelEx2.Controls.Add(this.labelX29);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.dobPriceXS);
            this.panelEx2.Controls.Add(this.dobMgrXS);
            this.panelEx2.Controls.Add(this.labelX28);
            this.panelEx2.Controls.Add(this.labelX27);
            this.panelEx2.Controls.Add(this.txtGoodsName);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.numPricePrj);
            this.panelEx2.Controls.Add(this.labelX26);
            this.panelEx2.Controls.Add(this.labelX25);
            this.panelEx2.Controls.Add(this.txtGoodsNb);
            this.panelEx2.Controls.Add(this.labelX23);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.chkState);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.numPrice);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.txtGoodsJM);
            this.panelEx2.Controls.Add(this.cmbPinPai);
            this.panelEx2.Controls.Add(this.txtSpec);
            this.panelEx2.Controls.Add(this.cmbEStand);
            this.panelEx2.Controls.Add(this.cmbLevel);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX3);
            this.panelEx2.Controls.Add(this.picGoodsPhoto);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 33);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(604, 516);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // txtPriceCost
            // 
            this.txtPriceCost.Border.Class = "TextBoxBorder";
            this.txtPriceCost.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPriceCost.Enabled = false;
            this.txtPriceCost.Location = new System.Drawing.Point(79, 220);
            this.txtPriceCost.Name = "txtPriceCost";
            this.txtPriceCost.Size = new System.Drawing.Size(98, 21);
            this.txtPriceCost.TabIndex = 65;
            // 
            // dobNumberMax
            // 
            this.dobNumberMax.Border.Class = "TextBoxBorder";
            this.dobNumberMax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobNumberMax.Enabled = false;
            this.dobNumberMax.Location = new System.Drawing.Point(343, 185);
            this.dobNumberMax.Name = "dobNumberMax";
            this.dobNumberMax.Size = new System.Drawing.Size(41, 21);
            this.dobNumberMax.TabIndex = 66;
            // 
            // dobNumberMin
            // 
            this.dobNumberMin.Border.Class = "TextBoxBorder";
            this.dobNumberMin.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobNumberMin.Enabled = false;
            this.dobNumberMin.Location = new System.Drawing.Point(264, 185);
            this.dobNumberMin.Name = "dobNumberMin";
            this.dobNumberMin.Size = new System.Drawing.Size(41, 21);
            this.dobNumberMin.TabIndex = 66;
            // 
            // cmbProductArea
            // 
            this.cmbProductArea.Border.Class = "TextBoxBorder";
            this.cmbProductArea.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbProductArea.Enabled = false;
            this.cmbProductArea.Location = new System.Drawing.Point(80, 186);
            this.cmbProductArea.Name = "cmbProductArea";
            this.cmbProductArea.Size = new System.Drawing.Size(111, 21);
            this.cmbProductArea.TabIndex = 66;
            // 
            // cmbCaiZhi
            // 
            this.cmbCaiZhi.Border.Class = "TextBoxBorder";
            this.cmbCaiZhi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbCaiZhi.Enabled = false;
            this.cmbCaiZhi.Location = new System.Drawing.Point(79, 153);
            this.cmbCaiZhi.Name = "cmbCaiZhi";
            this.cmbCaiZhi.Size = new System.Drawing.Size(111, 21);
            this.cmbCaiZhi.TabIndex = 65;
            // 
            // cmbNewUnit
            // 
            this.cmbNewUnit.Border.Class = "TextBoxBorder";
            this.cmbNewUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbNewUnit.Enabled = false;
            this.cmbNewUnit.Location = new System.Drawing.Point(80, 123);
            this.cmbNewUnit.Name = "cmbNewUnit";
            this.cmbNewUnit.Size = new System.Drawing.Size(111, 21);
            this.cmbNewUnit.TabIndex = 65;
            // 
            // cmbGoodsType
            // 
            this.cmbGoodsType.Border.Class = "TextBoxBorder";
            this.cmbGoodsType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbGoodsType.Enabled = false;
            this.cmbGoodsType.Location = new System.Drawing.Point(79, 92);
            this.cmbGoodsType.Name = "cmbGoodsType";
            this.cmbGoodsType.Size = new System.Drawing.Size(111, 21);
            this.cmbGoodsType.TabIndex = 65;
            // 
            // cmbOfferName
            // 
            this.cmbOfferName.Border.Class = "TextBoxBorder";
            this.cmbOfferName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOfferName.Enabled = false;
            this.cmbOfferName.Location = new System.Drawing.Point(79, 64);
            this.cmbOfferName.Name = "cmbOfferName";
            this.cmbOfferName.Size = new System.Drawing.Size(305, 21);
            this.cmbOfferName.TabIndex = 65;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.buttonX1.Location = new System.Drawing.Point(545, 188);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(50, 18);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 60;
            this.buttonX1.Text = "查看全图";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // txtCLTJTime
            // 
            this.txtCLTJTime.Border.Class = "TextBoxBorder";
            this.txtCLTJTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLTJTime.Enabled = false;
            this.txtCLTJTime.Location = new System.Drawing.Point(468, 381);
            this.txtCLTJTime.Name = "txtCLTJTime";
            this.txtCLTJTime.Size = new System.Drawing.Size(122, 21);
            this.txtCLTJTime.TabIndex = 101;
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(400, 384);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(75, 23);
            this.labelX34.TabIndex = 100;
            this.labelX34.Text = "提交时间：";
            // 
            // txtCLSHType
            // 
            this.txtCLSHType.Border.Class = "TextBoxBorder";
            this.txtCLSHType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLSHType.Enabled = false;
            this.txtCLSHType.Location = new System.Drawing.Point(81, 382);
            this.txtCLSHType.Name = "txtCLSHType";
            this.txtCLSHType.Size = new System.Drawing.Size(109, 21);
            this.txtCLSHType.TabIndex = 99;
            // 
            // txtCLTJUserName
            // 
            this.txtCLTJUserName.Border.Class = "TextBoxBorder";
            this.txtCLTJUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLTJUserName.Enabled = false;
            this.txtCLTJUserName.Location = new System.Drawing.Point(275, 383);
            this.txtCLTJUserName.Name = "txtCLTJUserName";
            this.txtCLTJUserName.Size = new System.Drawing.Size(109, 21);
            this.txtCLTJUserName.TabIndex = 99;
            // 
            // labelX35
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(219, 383);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(75, 23);
            this.labelX35.TabIndex = 98;
            this.labelX35.Text = "提交人：";
            // 
            // labelX37
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(15, 380);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(75, 23);
            this.labelX37.TabIndex = 95;
            this.labelX37.Text = "审核类别：";
            // 
            // txtCLSHText
            // 
            this.txtCLSHText.Border.Class = "TextBoxBorder";
            this.txtCLSHText.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLSHText.Enabled = false;
            this.txtCLSHText.Location = new System.Drawing.Point(81, 413);
            this.txtCLSHText.Multiline = true;
            this.txtCLSHText.Name = "txtCLSHText";
            this.txtCLSHText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCLSHText.Size = new System.Drawing.Size(510, 91);
            this.txtCLSHText.TabIndex = 61;
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(15, 418);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(68, 18);
            this.labelX33.TabIndex = 60;
            this.labelX33.Text = "理　　由：";
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(575, 253);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(20, 23);
            this.labelX32.TabIndex = 58;
            this.labelX32.Text = "元";
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(183, 221);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(20, 23);
            this.labelX31.TabIndex = 57;
            this.labelX31.Text = "元";
            // 
            // labelX30
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(371, 253);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(20, 23);
            this.labelX30.TabIndex = 56;
            this.labelX30.Text = "元";
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(577, 221);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(18, 23);
            this.labelX29.TabIndex = 55;
            this.labelX29.Text = "%";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(14, 65);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "供 应 商：";
            // 
            // dobPriceXS
            // 
            this.dobPriceXS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobPriceXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobPriceXS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobPriceXS.DisplayFormat = "#.00";
            this.dobPriceXS.Enabled = false;
            this.dobPriceXS.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.dobPriceXS.Increment = 1D;
            this.dobPriceXS.Location = new System.Drawing.Point(472, 219);
            this.dobPriceXS.MaxValue = 10000D;
            this.dobPriceXS.MinValue = 0D;
            this.dobPriceXS.Name = "dobPriceXS";
            this.dobPriceXS.Size = new System.Drawing.Size(100, 24);
            this.dobPriceXS.TabIndex = 54;
            // 
            // dobMgrXS
            // 
            this.dobMgrXS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMgrXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobMgrXS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMgrXS.DisplayFormat = "#.00";
            this.dobMgrXS.Enabled = false;
            this.dobMgrXS.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.dobMgrXS.Increment = 1D;
            this.dobMgrXS.Location = new System.Drawing.Point(290, 219);
            this.dobMgrXS.Name = "dobMgrXS";
            this.dobMgrXS.Size = new System.Drawing.Size(90, 24);
            this.dobMgrXS.TabIndex = 53;
            this.dobMgrXS.Value = 1D;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(400, 223);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(81, 18);
            this.labelX28.TabIndex = 52;
            this.labelX28.Text = "利润百分比：";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(206, 222);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(93, 18);
            this.labelX27.TabIndex = 51;
            this.labelX27.Text = "项目经理系数：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Border.Class = "TextBoxBorder";
            this.txtGoodsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsName.Enabled = false;
            this.txtGoodsName.Location = new System.Drawing.Point(79, 36);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(140, 21);
            this.txtGoodsName.TabIndex = 4;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(15, 94);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "材料类别：";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX13.Location = new System.Drawing.Point(15, 222);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 15;
            this.labelX13.Text = "成本单价：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(14, 37);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "材料名称：";
            // 
            // numPricePrj
            // 
            this.numPricePrj.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPricePrj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPricePrj.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPricePrj.DisplayFormat = "#.00";
            this.numPricePrj.Enabled = false;
            this.numPricePrj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.numPricePrj.Increment = 1D;
            this.numPricePrj.Location = new System.Drawing.Point(290, 251);
            this.numPricePrj.Name = "numPricePrj";
            this.numPricePrj.Size = new System.Drawing.Size(80, 24);
            this.numPricePrj.TabIndex = 33;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(310, 189);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(44, 18);
            this.labelX26.TabIndex = 49;
            this.labelX26.Text = "上限：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(204, 188);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 47;
            this.labelX25.Text = "库存下限：";
            // 
            // txtGoodsNb
            // 
            this.txtGoodsNb.Border.Class = "TextBoxBorder";
            this.txtGoodsNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNb.Enabled = false;
            this.txtGoodsNb.Location = new System.Drawing.Point(79, 8);
            this.txtGoodsNb.Name = "txtGoodsNb";
            this.txtGoodsNb.Size = new System.Drawing.Size(140, 21);
            this.txtGoodsNb.TabIndex = 45;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(14, 9);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 44;
            this.labelX23.Text = "材料编码：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX15.Location = new System.Drawing.Point(206, 254);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(93, 18);
            this.labelX15.TabIndex = 32;
            this.labelX15.Text = "项目经理价格：";
            // 
            // chkState
            // 
            this.chkState.BackgroundStyle.Class = "";
            this.chkState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkState.Checked = true;
            this.chkState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState.CheckValue = "Y";
            this.chkState.Enabled = false;
            this.chkState.Location = new System.Drawing.Point(89, 251);
            this.chkState.Name = "chkState";
            this.chkState.Size = new System.Drawing.Size(63, 24);
            this.chkState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkState.TabIndex = 35;
            this.chkState.Text = "可用";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(15, 254);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 34;
            this.labelX16.Text = "状　　态：";
            // 
            // numPrice
            // 
            this.numPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPrice.Enabled = false;
            this.numPrice.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.numPrice.Increment = 1D;
            this.numPrice.Location = new System.Drawing.Point(472, 253);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(100, 24);
            this.numPrice.TabIndex = 28;
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Enabled = false;
            this.txtMero.Location = new System.Drawing.Point(80, 284);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(510, 91);
            this.txtMero.TabIndex = 30;
            // 
            // txtGoodsJM
            // 
            this.txtGoodsJM.Border.Class = "TextBoxBorder";
            this.txtGoodsJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsJM.Enabled = false;
            this.txtGoodsJM.Location = new System.Drawing.Point(264, 36);
            this.txtGoodsJM.Name = "txtGoodsJM";
            this.txtGoodsJM.Size = new System.Drawing.Size(120, 21);
            this.txtGoodsJM.TabIndex = 26;
            // 
            // cmbPinPai
            // 
            this.cmbPinPai.Border.Class = "TextBoxBorder";
            this.cmbPinPai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbPinPai.Enabled = false;
            this.cmbPinPai.Location = new System.Drawing.Point(264, 8);
            this.cmbPinPai.Name = "cmbPinPai";
            this.cmbPinPai.Size = new System.Drawing.Size(120, 21);
            this.cmbPinPai.TabIndex = 26;
            // 
            // txtSpec
            // 
            this.txtSpec.Border.Class = "TextBoxBorder";
            this.txtSpec.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpec.Enabled = false;
            this.txtSpec.Location = new System.Drawing.Point(263, 93);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.Size = new System.Drawing.Size(120, 21);
            this.txtSpec.TabIndex = 25;
            // 
            // cmbEStand
            // 
            this.cmbEStand.Border.Class = "TextBoxBorder";
            this.cmbEStand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbEStand.Enabled = false;
            this.cmbEStand.Location = new System.Drawing.Point(264, 153);
            this.cmbEStand.Name = "cmbEStand";
            this.cmbEStand.Size = new System.Drawing.Size(120, 21);
            this.cmbEStand.TabIndex = 25;
            // 
            // cmbLevel
            // 
            this.cmbLevel.Border.Class = "TextBoxBorder";
            this.cmbLevel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbLevel.Enabled = false;
            this.cmbLevel.Location = new System.Drawing.Point(263, 125);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(120, 21);
            this.cmbLevel.TabIndex = 25;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(204, 153);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "环保标准：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(226, 37);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "简码";
            // 
            // picGoodsPhoto
            // 
            this.picGoodsPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGoodsPhoto.Location = new System.Drawing.Point(394, 11);
            this.picGoodsPhoto.Name = "picGoodsPhoto";
            this.picGoodsPhoto.Size = new System.Drawing.Size(201, 194);
            this.picGoodsPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoodsPhoto.TabIndex = 17;
            this.picGoodsPhoto.TabStop = false;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.labelX14.Location = new System.Drawing.Point(412, 255);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 16;
            this.labelX14.Text = "材料报价：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(14, 284);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 14;
            this.labelX12.Text = "备　　注：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(15, 154);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "材　　质：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(15, 188);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "产　　地：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(15, 123);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = "单　　位：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(198, 92);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(74, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "规格/型号：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(226, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "品牌：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(204, 125);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 10;
            this.labelX8.Text = "等　　级：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(604, 33);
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
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.labTitle.Location = new System.Drawing.Point(10, 8);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(128, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "材料调整后的信息";
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // frmSHGoodsInfoDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 590);
            this.Controls.Add(this.plLeft);
            this.Controls.Add(this.plRight);
            this.Controls.Add(this.plDell);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSHGoodsInfoDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "审核材料对比";
            this.Load += new System.EventHandler(this.frmSHGoodsInfoDB_Load);
            this.plLeft.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldfPriXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldGoodsPrjXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldGoodsPricePrj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldGoodsPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pirOldPIC)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx6.PerformLayout();
            this.plDell.ResumeLayout(false);
            this.plRight.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx plLeft;
        private DevComponents.DotNetBar.PanelEx plDell;
        private DevComponents.DotNetBar.PanelEx plRight;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLTJTime;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLTJUserName;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLSHText;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DoubleInput dobPriceXS;
        private DevComponents.Editors.DoubleInput dobMgrXS;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsName;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DoubleInput numPricePrj;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNb;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkState;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DoubleInput numPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsJM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSpec;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.PictureBox picGoodsPhoto;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.Editors.DoubleInput txtOldfPriXS;
        private DevComponents.Editors.DoubleInput txtOldGoodsPrjXS;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsName;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.Editors.DoubleInput txtOldGoodsPricePrj;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsNB;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckOldState;
        private DevComponents.DotNetBar.LabelX labelX61;
        private DevComponents.Editors.DoubleInput txtOldGoodsPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldMero;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsJM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsSpec;
        private DevComponents.DotNetBar.LabelX labelX62;
        private DevComponents.DotNetBar.LabelX labelX63;
        private System.Windows.Forms.PictureBox pirOldPIC;
        private DevComponents.DotNetBar.LabelX labelX64;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.LabelX labelX66;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.LabelX labelX68;
        private DevComponents.DotNetBar.LabelX labelX69;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.LabelX labelX70;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLSHType;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSHYJ;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldPinPaiName;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldUnit;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldCaiZiName;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldProduName;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldLevelName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsNumMin;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldStandName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsNumMax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsPriceCost;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldOfferName;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldGoodsType;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbPinPai;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOfferName;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbCaiZhi;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbNewUnit;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbGoodsType;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbProductArea;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbLevel;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbEStand;
        private DevComponents.DotNetBar.Controls.TextBoxX dobNumberMin;
        private DevComponents.DotNetBar.Controls.TextBoxX dobNumberMax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPriceCost;
    }
}
