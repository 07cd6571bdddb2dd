namespace IXVANOR.BaseInfo
{
    partial class frmSHApplianDB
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
            this.pldell = new DevComponents.DotNetBar.PanelEx();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.plLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtSHYJ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.chkOldState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.picOldGoodsPhoto = new System.Windows.Forms.PictureBox();
            this.txtOldMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtOldMaterialPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtOldModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtOldBriefCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtOldMaterial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtOldGoodsNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.plRight = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtCLTJTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtCLSHType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCLTJUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.txtSHMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMero = new DevComponents.DotNetBar.LabelX();
            this.chkState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.picGoodsPhoto = new System.Windows.Forms.PictureBox();
            this.txtMaterialPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblmaterialPrice = new DevComponents.DotNetBar.LabelX();
            this.txtModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModel = new DevComponents.DotNetBar.LabelX();
            this.lblClasses = new DevComponents.DotNetBar.LabelX();
            this.txtBriefCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBriefCode = new DevComponents.DotNetBar.LabelX();
            this.txtMaterial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblmaterial = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGoodsNb = new DevComponents.DotNetBar.LabelX();
            this.lblBrand = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cmbOldBrand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbOldClasses = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbClasses = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pldell.SuspendLayout();
            this.plLeft.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOldGoodsPhoto)).BeginInit();
            this.plRight.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pldell
            // 
            this.pldell.CanvasColor = System.Drawing.SystemColors.Control;
            this.pldell.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pldell.Controls.Add(this.btnClose);
            this.pldell.Controls.Add(this.btnCencel);
            this.pldell.Controls.Add(this.btnOK);
            this.pldell.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pldell.Location = new System.Drawing.Point(0, 498);
            this.pldell.Name = "pldell";
            this.pldell.Size = new System.Drawing.Size(880, 42);
            this.pldell.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pldell.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pldell.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pldell.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pldell.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pldell.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pldell.Style.GradientAngle = 90;
            this.pldell.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Image = global::IXVANOR.BaseInfo.Properties.Resources._20110923033210935_easyicon_cn_16;
            this.btnClose.Location = new System.Drawing.Point(511, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.BaseInfo.Properties.Resources.退回;
            this.btnCencel.Location = new System.Drawing.Point(403, 10);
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
            this.btnOK.Image = global::IXVANOR.BaseInfo.Properties.Resources.save;
            this.btnOK.Location = new System.Drawing.Point(290, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // plLeft
            // 
            this.plLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.plLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plLeft.Controls.Add(this.panelEx4);
            this.plLeft.Controls.Add(this.expandableSplitter1);
            this.plLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.plLeft.Location = new System.Drawing.Point(0, 0);
            this.plLeft.Name = "plLeft";
            this.plLeft.Size = new System.Drawing.Size(437, 498);
            this.plLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plLeft.Style.GradientAngle = 90;
            this.plLeft.TabIndex = 1;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.cmbOldClasses);
            this.panelEx4.Controls.Add(this.cmbOldBrand);
            this.panelEx4.Controls.Add(this.labelX18);
            this.panelEx4.Controls.Add(this.txtSHYJ);
            this.panelEx4.Controls.Add(this.labelX17);
            this.panelEx4.Controls.Add(this.buttonX1);
            this.panelEx4.Controls.Add(this.chkOldState);
            this.panelEx4.Controls.Add(this.panelEx3);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.picOldGoodsPhoto);
            this.panelEx4.Controls.Add(this.txtOldMero);
            this.panelEx4.Controls.Add(this.labelX8);
            this.panelEx4.Controls.Add(this.txtOldMaterialPrice);
            this.panelEx4.Controls.Add(this.labelX9);
            this.panelEx4.Controls.Add(this.txtOldModel);
            this.panelEx4.Controls.Add(this.labelX10);
            this.panelEx4.Controls.Add(this.labelX11);
            this.panelEx4.Controls.Add(this.txtOldBriefCode);
            this.panelEx4.Controls.Add(this.labelX12);
            this.panelEx4.Controls.Add(this.txtOldMaterial);
            this.panelEx4.Controls.Add(this.labelX13);
            this.panelEx4.Controls.Add(this.txtOldGoodsNb);
            this.panelEx4.Controls.Add(this.labelX14);
            this.panelEx4.Controls.Add(this.labelX15);
            this.panelEx4.Controls.Add(this.labelX16);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(431, 498);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 1;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.Red;
            this.labelX18.Location = new System.Drawing.Point(10, 424);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(241, 18);
            this.labelX18.TabIndex = 87;
            this.labelX18.Text = "内容限制25个字以内（退回审核意见必填）";
            // 
            // txtSHYJ
            // 
            this.txtSHYJ.Border.Class = "TextBoxBorder";
            this.txtSHYJ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSHYJ.Location = new System.Drawing.Point(76, 397);
            this.txtSHYJ.Name = "txtSHYJ";
            this.txtSHYJ.Size = new System.Drawing.Size(338, 21);
            this.txtSHYJ.TabIndex = 86;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(10, 400);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(68, 18);
            this.labelX17.TabIndex = 85;
            this.labelX17.Text = "审核意见：";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(368, 184);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(50, 18);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 60;
            this.buttonX1.Text = "查看全图";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // chkOldState
            // 
            this.chkOldState.BackgroundStyle.Class = "";
            this.chkOldState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkOldState.Checked = true;
            this.chkOldState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOldState.CheckValue = "Y";
            this.chkOldState.Enabled = false;
            this.chkOldState.Location = new System.Drawing.Point(277, 254);
            this.chkOldState.Name = "chkOldState";
            this.chkOldState.Size = new System.Drawing.Size(63, 24);
            this.chkOldState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkOldState.TabIndex = 83;
            this.chkOldState.Text = "可用";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(431, 35);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 82;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(11, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(83, 21);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "用品调整前";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(242, 255);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 81;
            this.labelX2.Text = "状态：";
            // 
            // picOldGoodsPhoto
            // 
            this.picOldGoodsPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picOldGoodsPhoto.Location = new System.Drawing.Point(248, 52);
            this.picOldGoodsPhoto.Name = "picOldGoodsPhoto";
            this.picOldGoodsPhoto.Size = new System.Drawing.Size(170, 150);
            this.picOldGoodsPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOldGoodsPhoto.TabIndex = 78;
            this.picOldGoodsPhoto.TabStop = false;
            // 
            // txtOldMero
            // 
            this.txtOldMero.Border.Class = "TextBoxBorder";
            this.txtOldMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldMero.Enabled = false;
            this.txtOldMero.Location = new System.Drawing.Point(76, 301);
            this.txtOldMero.Multiline = true;
            this.txtOldMero.Name = "txtOldMero";
            this.txtOldMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOldMero.Size = new System.Drawing.Size(339, 55);
            this.txtOldMero.TabIndex = 74;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 297);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(71, 23);
            this.labelX8.TabIndex = 73;
            this.labelX8.Text = "备\u3000\u3000注：";
            // 
            // txtOldMaterialPrice
            // 
            this.txtOldMaterialPrice.Border.Class = "TextBoxBorder";
            this.txtOldMaterialPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldMaterialPrice.Enabled = false;
            this.txtOldMaterialPrice.Location = new System.Drawing.Point(76, 255);
            this.txtOldMaterialPrice.Name = "txtOldMaterialPrice";
            this.txtOldMaterialPrice.Size = new System.Drawing.Size(140, 21);
            this.txtOldMaterialPrice.TabIndex = 72;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(12, 254);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.TabIndex = 71;
            this.labelX9.Text = "报\u3000\u3000价：";
            // 
            // txtOldModel
            // 
            this.txtOldModel.Border.Class = "TextBoxBorder";
            this.txtOldModel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldModel.Enabled = false;
            this.txtOldModel.Location = new System.Drawing.Point(77, 172);
            this.txtOldModel.Name = "txtOldModel";
            this.txtOldModel.Size = new System.Drawing.Size(160, 21);
            this.txtOldModel.TabIndex = 70;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(7, 172);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(75, 23);
            this.labelX10.TabIndex = 69;
            this.labelX10.Text = "规格/型号：";
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(12, 134);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 23);
            this.labelX11.TabIndex = 67;
            this.labelX11.Text = "用品类别：";
            // 
            // txtOldBriefCode
            // 
            this.txtOldBriefCode.Border.Class = "TextBoxBorder";
            this.txtOldBriefCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldBriefCode.Enabled = false;
            this.txtOldBriefCode.Location = new System.Drawing.Point(277, 218);
            this.txtOldBriefCode.Name = "txtOldBriefCode";
            this.txtOldBriefCode.Size = new System.Drawing.Size(137, 21);
            this.txtOldBriefCode.TabIndex = 66;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(242, 218);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(61, 23);
            this.labelX12.TabIndex = 65;
            this.labelX12.Text = "简码";
            // 
            // txtOldMaterial
            // 
            this.txtOldMaterial.Border.Class = "TextBoxBorder";
            this.txtOldMaterial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldMaterial.Enabled = false;
            this.txtOldMaterial.Location = new System.Drawing.Point(76, 217);
            this.txtOldMaterial.Name = "txtOldMaterial";
            this.txtOldMaterial.Size = new System.Drawing.Size(160, 21);
            this.txtOldMaterial.TabIndex = 64;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(13, 217);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 23);
            this.labelX13.TabIndex = 63;
            this.labelX13.Text = "用品名称：";
            // 
            // txtOldGoodsNb
            // 
            this.txtOldGoodsNb.Border.Class = "TextBoxBorder";
            this.txtOldGoodsNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOldGoodsNb.Enabled = false;
            this.txtOldGoodsNb.Location = new System.Drawing.Point(76, 57);
            this.txtOldGoodsNb.Name = "txtOldGoodsNb";
            this.txtOldGoodsNb.Size = new System.Drawing.Size(160, 21);
            this.txtOldGoodsNb.TabIndex = 60;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(14, 55);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(75, 23);
            this.labelX14.TabIndex = 59;
            this.labelX14.Text = "用品编码：";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(12, 96);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(75, 23);
            this.labelX15.TabIndex = 61;
            this.labelX15.Text = "品\u3000\u3000牌：";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(219, 255);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(17, 23);
            this.labelX16.TabIndex = 84;
            this.labelX16.Text = "元";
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
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(431, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 498);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 0;
            this.expandableSplitter1.TabStop = false;
            // 
            // plRight
            // 
            this.plRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.plRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plRight.Controls.Add(this.panelEx1);
            this.plRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.plRight.Location = new System.Drawing.Point(436, 0);
            this.plRight.Name = "plRight";
            this.plRight.Size = new System.Drawing.Size(444, 498);
            this.plRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plRight.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plRight.Style.GradientAngle = 90;
            this.plRight.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtCLTJTime);
            this.panelEx1.Controls.Add(this.btnViewPhoto);
            this.panelEx1.Controls.Add(this.labelX34);
            this.panelEx1.Controls.Add(this.txtCLSHType);
            this.panelEx1.Controls.Add(this.txtCLTJUserName);
            this.panelEx1.Controls.Add(this.labelX35);
            this.panelEx1.Controls.Add(this.labelX37);
            this.panelEx1.Controls.Add(this.txtSHMero);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.txtMero);
            this.panelEx1.Controls.Add(this.lblMero);
            this.panelEx1.Controls.Add(this.chkState);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.picGoodsPhoto);
            this.panelEx1.Controls.Add(this.txtMaterialPrice);
            this.panelEx1.Controls.Add(this.lblmaterialPrice);
            this.panelEx1.Controls.Add(this.txtModel);
            this.panelEx1.Controls.Add(this.lblModel);
            this.panelEx1.Controls.Add(this.txtBriefCode);
            this.panelEx1.Controls.Add(this.lblBriefCode);
            this.panelEx1.Controls.Add(this.txtMaterial);
            this.panelEx1.Controls.Add(this.lblmaterial);
            this.panelEx1.Controls.Add(this.cmbClasses);
            this.panelEx1.Controls.Add(this.cmbBrand);
            this.panelEx1.Controls.Add(this.txtGoodsNb);
            this.panelEx1.Controls.Add(this.lblGoodsNb);
            this.panelEx1.Controls.Add(this.lblBrand);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.lblClasses);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(444, 498);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // txtCLTJTime
            // 
            this.txtCLTJTime.Border.Class = "TextBoxBorder";
            this.txtCLTJTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLTJTime.Enabled = false;
            this.txtCLTJTime.Location = new System.Drawing.Point(307, 396);
            this.txtCLTJTime.Name = "txtCLTJTime";
            this.txtCLTJTime.Size = new System.Drawing.Size(122, 21);
            this.txtCLTJTime.TabIndex = 107;
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewPhoto.Location = new System.Drawing.Point(371, 183);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 18);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewPhoto.TabIndex = 60;
            this.btnViewPhoto.Text = "查看全图";
            this.btnViewPhoto.Click += new System.EventHandler(this.btnViewPhoto_Click);
            // 
            // labelX34
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(251, 396);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(75, 23);
            this.labelX34.TabIndex = 106;
            this.labelX34.Text = "提交时间：";
            // 
            // txtCLSHType
            // 
            this.txtCLSHType.Border.Class = "TextBoxBorder";
            this.txtCLSHType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLSHType.Enabled = false;
            this.txtCLSHType.Location = new System.Drawing.Point(74, 366);
            this.txtCLSHType.Name = "txtCLSHType";
            this.txtCLSHType.Size = new System.Drawing.Size(159, 21);
            this.txtCLSHType.TabIndex = 105;
            // 
            // txtCLTJUserName
            // 
            this.txtCLTJUserName.Border.Class = "TextBoxBorder";
            this.txtCLTJUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCLTJUserName.Enabled = false;
            this.txtCLTJUserName.Location = new System.Drawing.Point(74, 396);
            this.txtCLTJUserName.Name = "txtCLTJUserName";
            this.txtCLTJUserName.Size = new System.Drawing.Size(159, 21);
            this.txtCLTJUserName.TabIndex = 104;
            // 
            // labelX35
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(21, 396);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(75, 23);
            this.labelX35.TabIndex = 103;
            this.labelX35.Text = "提交人：";
            // 
            // labelX37
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(10, 366);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(75, 23);
            this.labelX37.TabIndex = 102;
            this.labelX37.Text = "审核类别：";
            // 
            // txtSHMero
            // 
            this.txtSHMero.Border.Class = "TextBoxBorder";
            this.txtSHMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSHMero.Enabled = false;
            this.txtSHMero.Location = new System.Drawing.Point(74, 428);
            this.txtSHMero.Multiline = true;
            this.txtSHMero.Name = "txtSHMero";
            this.txtSHMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSHMero.Size = new System.Drawing.Size(356, 60);
            this.txtSHMero.TabIndex = 86;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(10, 426);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(71, 23);
            this.labelX5.TabIndex = 87;
            this.labelX5.Text = "调整理由：";
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Enabled = false;
            this.txtMero.Location = new System.Drawing.Point(73, 297);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(357, 59);
            this.txtMero.TabIndex = 74;
            // 
            // lblMero
            // 
            this.lblMero.BackgroundStyle.Class = "";
            this.lblMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMero.Location = new System.Drawing.Point(10, 297);
            this.lblMero.Name = "lblMero";
            this.lblMero.Size = new System.Drawing.Size(71, 23);
            this.lblMero.TabIndex = 85;
            this.lblMero.Text = "备\u3000\u3000注：";
            // 
            // chkState
            // 
            this.chkState.BackgroundStyle.Class = "";
            this.chkState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkState.Checked = true;
            this.chkState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState.CheckValue = "Y";
            this.chkState.Enabled = false;
            this.chkState.Location = new System.Drawing.Point(286, 252);
            this.chkState.Name = "chkState";
            this.chkState.Size = new System.Drawing.Size(63, 24);
            this.chkState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkState.TabIndex = 83;
            this.chkState.Text = "可用";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labTitle);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(444, 35);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 82;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(10, 8);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(83, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "用品调整后";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(251, 255);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 81;
            this.labelX3.Text = "状态：";
            // 
            // picGoodsPhoto
            // 
            this.picGoodsPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGoodsPhoto.Location = new System.Drawing.Point(251, 51);
            this.picGoodsPhoto.Name = "picGoodsPhoto";
            this.picGoodsPhoto.Size = new System.Drawing.Size(170, 150);
            this.picGoodsPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoodsPhoto.TabIndex = 78;
            this.picGoodsPhoto.TabStop = false;
            // 
            // txtMaterialPrice
            // 
            this.txtMaterialPrice.Border.Class = "TextBoxBorder";
            this.txtMaterialPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaterialPrice.Enabled = false;
            this.txtMaterialPrice.Location = new System.Drawing.Point(75, 255);
            this.txtMaterialPrice.Name = "txtMaterialPrice";
            this.txtMaterialPrice.Size = new System.Drawing.Size(140, 21);
            this.txtMaterialPrice.TabIndex = 72;
            // 
            // lblmaterialPrice
            // 
            this.lblmaterialPrice.BackgroundStyle.Class = "";
            this.lblmaterialPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmaterialPrice.Location = new System.Drawing.Point(10, 255);
            this.lblmaterialPrice.Name = "lblmaterialPrice";
            this.lblmaterialPrice.Size = new System.Drawing.Size(75, 23);
            this.lblmaterialPrice.TabIndex = 71;
            this.lblmaterialPrice.Text = "材料报价：";
            // 
            // txtModel
            // 
            this.txtModel.Border.Class = "TextBoxBorder";
            this.txtModel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModel.Enabled = false;
            this.txtModel.Location = new System.Drawing.Point(74, 172);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(160, 21);
            this.txtModel.TabIndex = 70;
            // 
            // lblModel
            // 
            this.lblModel.BackgroundStyle.Class = "";
            this.lblModel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblModel.Location = new System.Drawing.Point(3, 172);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(75, 23);
            this.lblModel.TabIndex = 69;
            this.lblModel.Text = "规格/型号：";
            // 
            // lblClasses
            // 
            this.lblClasses.BackgroundStyle.Class = "";
            this.lblClasses.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClasses.Location = new System.Drawing.Point(10, 134);
            this.lblClasses.Name = "lblClasses";
            this.lblClasses.Size = new System.Drawing.Size(75, 23);
            this.lblClasses.TabIndex = 67;
            this.lblClasses.Text = "材料类别：";
            // 
            // txtBriefCode
            // 
            this.txtBriefCode.Border.Class = "TextBoxBorder";
            this.txtBriefCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBriefCode.Enabled = false;
            this.txtBriefCode.Location = new System.Drawing.Point(284, 213);
            this.txtBriefCode.Name = "txtBriefCode";
            this.txtBriefCode.Size = new System.Drawing.Size(137, 21);
            this.txtBriefCode.TabIndex = 66;
            // 
            // lblBriefCode
            // 
            this.lblBriefCode.BackgroundStyle.Class = "";
            this.lblBriefCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBriefCode.Location = new System.Drawing.Point(251, 213);
            this.lblBriefCode.Name = "lblBriefCode";
            this.lblBriefCode.Size = new System.Drawing.Size(61, 23);
            this.lblBriefCode.TabIndex = 65;
            this.lblBriefCode.Text = "简码";
            // 
            // txtMaterial
            // 
            this.txtMaterial.Border.Class = "TextBoxBorder";
            this.txtMaterial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaterial.Enabled = false;
            this.txtMaterial.Location = new System.Drawing.Point(74, 213);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(160, 21);
            this.txtMaterial.TabIndex = 64;
            // 
            // lblmaterial
            // 
            this.lblmaterial.BackgroundStyle.Class = "";
            this.lblmaterial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmaterial.Location = new System.Drawing.Point(10, 213);
            this.lblmaterial.Name = "lblmaterial";
            this.lblmaterial.Size = new System.Drawing.Size(75, 23);
            this.lblmaterial.TabIndex = 63;
            this.lblmaterial.Text = "材料名称：";
            // 
            // txtGoodsNb
            // 
            this.txtGoodsNb.Border.Class = "TextBoxBorder";
            this.txtGoodsNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNb.Enabled = false;
            this.txtGoodsNb.Location = new System.Drawing.Point(73, 57);
            this.txtGoodsNb.Name = "txtGoodsNb";
            this.txtGoodsNb.Size = new System.Drawing.Size(160, 21);
            this.txtGoodsNb.TabIndex = 60;
            // 
            // lblGoodsNb
            // 
            this.lblGoodsNb.BackgroundStyle.Class = "";
            this.lblGoodsNb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGoodsNb.Location = new System.Drawing.Point(10, 57);
            this.lblGoodsNb.Name = "lblGoodsNb";
            this.lblGoodsNb.Size = new System.Drawing.Size(75, 23);
            this.lblGoodsNb.TabIndex = 59;
            this.lblGoodsNb.Text = "材料编码：";
            // 
            // lblBrand
            // 
            this.lblBrand.BackgroundStyle.Class = "";
            this.lblBrand.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBrand.Location = new System.Drawing.Point(10, 96);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(75, 23);
            this.lblBrand.TabIndex = 61;
            this.lblBrand.Text = "品\u3000\u3000牌：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(217, 255);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(17, 23);
            this.labelX4.TabIndex = 84;
            this.labelX4.Text = "元";
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // cmbOldBrand
            // 
            this.cmbOldBrand.Border.Class = "TextBoxBorder";
            this.cmbOldBrand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldBrand.Enabled = false;
            this.cmbOldBrand.Location = new System.Drawing.Point(76, 96);
            this.cmbOldBrand.Name = "cmbOldBrand";
            this.cmbOldBrand.Size = new System.Drawing.Size(160, 21);
            this.cmbOldBrand.TabIndex = 88;
            // 
            // cmbOldClasses
            // 
            this.cmbOldClasses.Border.Class = "TextBoxBorder";
            this.cmbOldClasses.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbOldClasses.Enabled = false;
            this.cmbOldClasses.Location = new System.Drawing.Point(76, 134);
            this.cmbOldClasses.Name = "cmbOldClasses";
            this.cmbOldClasses.Size = new System.Drawing.Size(160, 21);
            this.cmbOldClasses.TabIndex = 88;
            // 
            // cmbBrand
            // 
            this.cmbBrand.Border.Class = "TextBoxBorder";
            this.cmbBrand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbBrand.Enabled = false;
            this.cmbBrand.Location = new System.Drawing.Point(73, 96);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(160, 21);
            this.cmbBrand.TabIndex = 60;
            // 
            // cmbClasses
            // 
            this.cmbClasses.Border.Class = "TextBoxBorder";
            this.cmbClasses.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cmbClasses.Enabled = false;
            this.cmbClasses.Location = new System.Drawing.Point(73, 134);
            this.cmbClasses.Name = "cmbClasses";
            this.cmbClasses.Size = new System.Drawing.Size(160, 21);
            this.cmbClasses.TabIndex = 60;
            // 
            // frmSHApplianDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 540);
            this.Controls.Add(this.plRight);
            this.Controls.Add(this.plLeft);
            this.Controls.Add(this.pldell);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSHApplianDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用品信息调整";
            this.Load += new System.EventHandler(this.frmSHApplianDB_Load);
            this.pldell.ResumeLayout(false);
            this.plLeft.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOldGoodsPhoto)).EndInit();
            this.plRight.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pldell;
        private DevComponents.DotNetBar.PanelEx plLeft;
        private DevComponents.DotNetBar.PanelEx plRight;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSHMero;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX lblMero;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkState;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.PictureBox picGoodsPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaterialPrice;
        private DevComponents.DotNetBar.LabelX lblmaterialPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtModel;
        private DevComponents.DotNetBar.LabelX lblModel;
        private DevComponents.DotNetBar.LabelX lblClasses;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBriefCode;
        private DevComponents.DotNetBar.LabelX lblBriefCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaterial;
        private DevComponents.DotNetBar.LabelX lblmaterial;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNb;
        private DevComponents.DotNetBar.LabelX lblGoodsNb;
        private DevComponents.DotNetBar.LabelX lblBrand;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLTJTime;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLSHType;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCLTJUserName;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOldState;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.PictureBox picOldGoodsPhoto;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldMero;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldMaterialPrice;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldModel;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldBriefCode;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldMaterial;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOldGoodsNb;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSHYJ;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldClasses;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbOldBrand;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbClasses;
        private DevComponents.DotNetBar.Controls.TextBoxX cmbBrand;
    }
}
