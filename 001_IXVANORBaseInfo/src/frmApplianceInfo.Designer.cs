namespace IXVANOR.BaseInfo
{
    partial class frmApplianceInfo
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
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnPhoto = new DevComponents.DotNetBar.ButtonX();
            this.picGoodsPhoto = new System.Windows.Forms.PictureBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMero = new DevComponents.DotNetBar.LabelX();
            this.txtMaterialPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblmaterialPrice = new DevComponents.DotNetBar.LabelX();
            this.txtModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblModel = new DevComponents.DotNetBar.LabelX();
            this.cmbClasses = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblClasses = new DevComponents.DotNetBar.LabelX();
            this.txtBriefCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblBriefCode = new DevComponents.DotNetBar.LabelX();
            this.txtMaterial = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblmaterial = new DevComponents.DotNetBar.LabelX();
            this.cmbBrand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtGoodsNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblGoodsNb = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.lblBrand = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.chkState);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.btnViewPhoto);
            this.panelEx1.Controls.Add(this.btnPhoto);
            this.panelEx1.Controls.Add(this.picGoodsPhoto);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX24);
            this.panelEx1.Controls.Add(this.txtMero);
            this.panelEx1.Controls.Add(this.lblMero);
            this.panelEx1.Controls.Add(this.txtMaterialPrice);
            this.panelEx1.Controls.Add(this.lblmaterialPrice);
            this.panelEx1.Controls.Add(this.txtModel);
            this.panelEx1.Controls.Add(this.lblModel);
            this.panelEx1.Controls.Add(this.cmbClasses);
            this.panelEx1.Controls.Add(this.lblClasses);
            this.panelEx1.Controls.Add(this.txtBriefCode);
            this.panelEx1.Controls.Add(this.lblBriefCode);
            this.panelEx1.Controls.Add(this.txtMaterial);
            this.panelEx1.Controls.Add(this.lblmaterial);
            this.panelEx1.Controls.Add(this.cmbBrand);
            this.panelEx1.Controls.Add(this.txtGoodsNb);
            this.panelEx1.Controls.Add(this.lblGoodsNb);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.btnCencel);
            this.panelEx1.Controls.Add(this.lblBrand);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(720, 400);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // chkState
            // 
            this.chkState.BackgroundStyle.Class = "";
            this.chkState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkState.Checked = true;
            this.chkState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkState.CheckValue = "Y";
            this.chkState.Location = new System.Drawing.Point(337, 181);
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
            this.panelEx2.Size = new System.Drawing.Size(720, 42);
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
            this.labTitle.Location = new System.Drawing.Point(12, 15);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(98, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "用品信息设置";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(272, 184);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 81;
            this.labelX3.Text = "状\u3000\u3000态：";
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewPhoto.Location = new System.Drawing.Point(606, 186);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 18);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnViewPhoto.TabIndex = 80;
            this.btnViewPhoto.Text = "查看全图";
            this.btnViewPhoto.Click += new System.EventHandler(this.btnViewPhoto_Click_1);
            // 
            // btnPhoto
            // 
            this.btnPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPhoto.Location = new System.Drawing.Point(655, 186);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(53, 18);
            this.btnPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPhoto.TabIndex = 79;
            this.btnPhoto.Text = "更改图片";
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click_1);
            // 
            // picGoodsPhoto
            // 
            this.picGoodsPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGoodsPhoto.Location = new System.Drawing.Point(478, 58);
            this.picGoodsPhoto.Name = "picGoodsPhoto";
            this.picGoodsPhoto.Size = new System.Drawing.Size(232, 147);
            this.picGoodsPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoodsPhoto.TabIndex = 78;
            this.picGoodsPhoto.TabStop = false;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX2.Location = new System.Drawing.Point(2, 146);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(13, 16);
            this.labelX2.TabIndex = 77;
            this.labelX2.Text = "*";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX1.Location = new System.Drawing.Point(2, 102);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(13, 16);
            this.labelX1.TabIndex = 76;
            this.labelX1.Text = "*";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX24.Location = new System.Drawing.Point(2, 58);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(13, 16);
            this.labelX24.TabIndex = 75;
            this.labelX24.Text = "*";
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(76, 223);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(634, 111);
            this.txtMero.TabIndex = 74;
            // 
            // lblMero
            // 
            this.lblMero.BackgroundStyle.Class = "";
            this.lblMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMero.Location = new System.Drawing.Point(13, 225);
            this.lblMero.Name = "lblMero";
            this.lblMero.Size = new System.Drawing.Size(71, 23);
            this.lblMero.TabIndex = 73;
            this.lblMero.Text = "备\u3000\u3000注：";
            // 
            // txtMaterialPrice
            // 
            this.txtMaterialPrice.Border.Class = "TextBoxBorder";
            this.txtMaterialPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaterialPrice.Location = new System.Drawing.Point(76, 184);
            this.txtMaterialPrice.Name = "txtMaterialPrice";
            this.txtMaterialPrice.Size = new System.Drawing.Size(166, 21);
            this.txtMaterialPrice.TabIndex = 72;
            // 
            // lblmaterialPrice
            // 
            this.lblmaterialPrice.BackgroundStyle.Class = "";
            this.lblmaterialPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmaterialPrice.Location = new System.Drawing.Point(14, 184);
            this.lblmaterialPrice.Name = "lblmaterialPrice";
            this.lblmaterialPrice.Size = new System.Drawing.Size(75, 23);
            this.lblmaterialPrice.TabIndex = 71;
            this.lblmaterialPrice.Text = "报\u3000\u3000价：";
            // 
            // txtModel
            // 
            this.txtModel.Border.Class = "TextBoxBorder";
            this.txtModel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtModel.Location = new System.Drawing.Point(337, 141);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(135, 21);
            this.txtModel.TabIndex = 70;
            // 
            // lblModel
            // 
            this.lblModel.BackgroundStyle.Class = "";
            this.lblModel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblModel.Location = new System.Drawing.Point(272, 141);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(75, 23);
            this.lblModel.TabIndex = 69;
            this.lblModel.Text = "规格/型号：";
            // 
            // cmbClasses
            // 
            this.cmbClasses.DisplayMember = "Text";
            this.cmbClasses.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbClasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClasses.FormattingEnabled = true;
            this.cmbClasses.ItemHeight = 15;
            this.cmbClasses.Location = new System.Drawing.Point(76, 142);
            this.cmbClasses.Name = "cmbClasses";
            this.cmbClasses.Size = new System.Drawing.Size(186, 21);
            this.cmbClasses.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbClasses.TabIndex = 68;
            // 
            // lblClasses
            // 
            this.lblClasses.BackgroundStyle.Class = "";
            this.lblClasses.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblClasses.Location = new System.Drawing.Point(14, 143);
            this.lblClasses.Name = "lblClasses";
            this.lblClasses.Size = new System.Drawing.Size(75, 23);
            this.lblClasses.TabIndex = 67;
            this.lblClasses.Text = "用品类别：";
            // 
            // txtBriefCode
            // 
            this.txtBriefCode.Border.Class = "TextBoxBorder";
            this.txtBriefCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBriefCode.Location = new System.Drawing.Point(337, 99);
            this.txtBriefCode.Name = "txtBriefCode";
            this.txtBriefCode.Size = new System.Drawing.Size(135, 21);
            this.txtBriefCode.TabIndex = 66;
            // 
            // lblBriefCode
            // 
            this.lblBriefCode.BackgroundStyle.Class = "";
            this.lblBriefCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBriefCode.Location = new System.Drawing.Point(274, 99);
            this.lblBriefCode.Name = "lblBriefCode";
            this.lblBriefCode.Size = new System.Drawing.Size(61, 23);
            this.lblBriefCode.TabIndex = 65;
            this.lblBriefCode.Text = "简\u3000\u3000码";
            // 
            // txtMaterial
            // 
            this.txtMaterial.Border.Class = "TextBoxBorder";
            this.txtMaterial.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaterial.Location = new System.Drawing.Point(76, 99);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(185, 21);
            this.txtMaterial.TabIndex = 64;
            this.txtMaterial.TextChanged += new System.EventHandler(this.txtMaterial_TextChanged);
            // 
            // lblmaterial
            // 
            this.lblmaterial.BackgroundStyle.Class = "";
            this.lblmaterial.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblmaterial.Location = new System.Drawing.Point(14, 99);
            this.lblmaterial.Name = "lblmaterial";
            this.lblmaterial.Size = new System.Drawing.Size(75, 23);
            this.lblmaterial.TabIndex = 63;
            this.lblmaterial.Text = "用品名称：";
            // 
            // cmbBrand
            // 
            this.cmbBrand.DisplayMember = "Text";
            this.cmbBrand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.FormattingEnabled = true;
            this.cmbBrand.ItemHeight = 15;
            this.cmbBrand.Location = new System.Drawing.Point(337, 58);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(135, 21);
            this.cmbBrand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBrand.TabIndex = 62;
            // 
            // txtGoodsNb
            // 
            this.txtGoodsNb.Border.Class = "TextBoxBorder";
            this.txtGoodsNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNb.Location = new System.Drawing.Point(76, 57);
            this.txtGoodsNb.Name = "txtGoodsNb";
            this.txtGoodsNb.Size = new System.Drawing.Size(183, 21);
            this.txtGoodsNb.TabIndex = 60;
            // 
            // lblGoodsNb
            // 
            this.lblGoodsNb.BackgroundStyle.Class = "";
            this.lblGoodsNb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGoodsNb.Location = new System.Drawing.Point(14, 55);
            this.lblGoodsNb.Name = "lblGoodsNb";
            this.lblGoodsNb.Size = new System.Drawing.Size(75, 23);
            this.lblGoodsNb.TabIndex = 59;
            this.lblGoodsNb.Text = "用品编码：";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.BaseInfo.Properties.Resources.保存;
            this.btnSave.Location = new System.Drawing.Point(240, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 58;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCencel.Image = global::IXVANOR.BaseInfo.Properties.Resources.关闭;
            this.btnCencel.Location = new System.Drawing.Point(359, 355);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCencel.TabIndex = 57;
            this.btnCencel.Text = "取消";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // lblBrand
            // 
            this.lblBrand.BackgroundStyle.Class = "";
            this.lblBrand.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblBrand.Location = new System.Drawing.Point(272, 57);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(75, 23);
            this.lblBrand.TabIndex = 61;
            this.lblBrand.Text = "品\u3000\u3000牌：";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(247, 184);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(17, 23);
            this.labelX4.TabIndex = 84;
            this.labelX4.Text = "元";
            // 
            // frmApplianceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApplianceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用品添加";
            this.Load += new System.EventHandler(this.frmApplianceInfo_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkState;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.ButtonX btnPhoto;
        private System.Windows.Forms.PictureBox picGoodsPhoto;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX lblMero;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaterialPrice;
        private DevComponents.DotNetBar.LabelX lblmaterialPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtModel;
        private DevComponents.DotNetBar.LabelX lblModel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbClasses;
        private DevComponents.DotNetBar.LabelX lblClasses;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBriefCode;
        private DevComponents.DotNetBar.LabelX lblBriefCode;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMaterial;
        private DevComponents.DotNetBar.LabelX lblmaterial;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBrand;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNb;
        private DevComponents.DotNetBar.LabelX lblGoodsNb;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.LabelX lblBrand;
        private DevComponents.DotNetBar.LabelX labelX4;
    }
}
