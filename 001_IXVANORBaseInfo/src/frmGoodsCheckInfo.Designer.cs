using BELVATRA.Model;
namespace IXVANOR.BaseInfo
{
    partial class frmGoodsCheckInfo
    {
        
        public string sTitleName = "";  
        private string GOODS_TYPE = "";
        private bool bln = true;
        private bool IsEditPrice = IXVANOR.BLL.tUtils.checkPopedom("26010101");
        private string GoodsTypeID = "";
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public tblGoodsInfo modInfo = null;
        public tblGoodsInfo_Temp modInfoTemp = null;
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
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.btnReturn = new DevComponents.DotNetBar.ButtonX();
            this.btnPass = new DevComponents.DotNetBar.ButtonX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.btnQueDing = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtPersonID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOfferID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.dobPriceXS = new DevComponents.Editors.DoubleInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbGoodsSX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labGoodsSX = new DevComponents.DotNetBar.LabelX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dobMgrXS = new DevComponents.Editors.DoubleInput();
            this.labMgrXS = new DevComponents.DotNetBar.LabelX();
            this.numPricePrj = new DevComponents.Editors.DoubleInput();
            this.labPricePrj = new DevComponents.DotNetBar.LabelX();
            this.numPrice = new DevComponents.Editors.DoubleInput();
            this.labPrice = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txtOfferName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numPriceCost = new DevComponents.Editors.DoubleInput();
            this.cmbGoodsType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labOfferName = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsType = new DevComponents.DotNetBar.LabelX();
            this.labPriceCost = new DevComponents.DotNetBar.LabelX();
            this.labGoodsName = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsNb = new DevComponents.DotNetBar.LabelX();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.cmbLevel = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labLevel = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGoodsJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSpec = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbCaiZhi = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbProductArea = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbUnit = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbEStand = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPinPai = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labEStand = new DevComponents.DotNetBar.LabelX();
            this.labGoodsJM = new DevComponents.DotNetBar.LabelX();
            this.picGoodsPhoto = new System.Windows.Forms.PictureBox();
            this.labMero = new DevComponents.DotNetBar.LabelX();
            this.labCaiZhi = new DevComponents.DotNetBar.LabelX();
            this.labProductArea = new DevComponents.DotNetBar.LabelX();
            this.labUnit = new DevComponents.DotNetBar.LabelX();
            this.labSpec = new DevComponents.DotNetBar.LabelX();
            this.labPinPai = new DevComponents.DotNetBar.LabelX();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbGoodsSX1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labGoodsSX1 = new DevComponents.DotNetBar.LabelX();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.dobMgrXS1 = new DevComponents.Editors.DoubleInput();
            this.dobPriceXS1 = new DevComponents.Editors.DoubleInput();
            this.labMgrXS1 = new DevComponents.DotNetBar.LabelX();
            this.labPriceXS1 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.numPricePrj1 = new DevComponents.Editors.DoubleInput();
            this.labPricePrj1 = new DevComponents.DotNetBar.LabelX();
            this.numPrice1 = new DevComponents.Editors.DoubleInput();
            this.labPrice1 = new DevComponents.DotNetBar.LabelX();
            this.txtOfferName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numPriceCost1 = new DevComponents.Editors.DoubleInput();
            this.cmbGoodsType1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labOfferName1 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsType1 = new DevComponents.DotNetBar.LabelX();
            this.labPriceCost1 = new DevComponents.DotNetBar.LabelX();
            this.labGoodsName1 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNb1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labGoodsNb1 = new DevComponents.DotNetBar.LabelX();
            this.btnPhotoView1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.cmbLevel1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labLevel1 = new DevComponents.DotNetBar.LabelX();
            this.txtMero1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGoodsJM1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSpec1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbCaiZhi1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbProductArea1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbUnit1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbEStand1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPinPai1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labEStand1 = new DevComponents.DotNetBar.LabelX();
            this.labGoodsJM1 = new DevComponents.DotNetBar.LabelX();
            this.picGoodsPhoto1 = new System.Windows.Forms.PictureBox();
            this.labMero1 = new DevComponents.DotNetBar.LabelX();
            this.labCaiZhi1 = new DevComponents.DotNetBar.LabelX();
            this.labProductArea1 = new DevComponents.DotNetBar.LabelX();
            this.labUnit1 = new DevComponents.DotNetBar.LabelX();
            this.labSpec1 = new DevComponents.DotNetBar.LabelX();
            this.labPinPai1 = new DevComponents.DotNetBar.LabelX();
            this.txtSug = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.TimeCheck = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.datCheck = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtPersonName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).BeginInit();
            this.panelEx5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceCost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.btnReturn);
            this.panelEx6.Controls.Add(this.btnPass);
            this.panelEx6.Controls.Add(this.panelEx7);
            this.panelEx6.Controls.Add(this.btnQueDing);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx6.Location = new System.Drawing.Point(0, 662);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(720, 38);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReturn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReturn.Image = ((System.Drawing.Image)(global::IXVANOR.BaseInfo.Properties.Resources.通过));
            this.btnReturn.Location = new System.Drawing.Point(157, 6);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(71, 26);
            this.btnReturn.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Text = "退 回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnPass
            // 
            this.btnPass.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPass.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPass.Image = ((System.Drawing.Image)(global::IXVANOR.BaseInfo.Properties.Resources.退回));
            this.btnPass.Location = new System.Drawing.Point(325, 6);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(71, 26);
            this.btnPass.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPass.TabIndex = 9;
            this.btnPass.Text = "通 过";
            this.btnPass.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.buttonX3);
            this.panelEx7.Controls.Add(this.buttonX4);
            this.panelEx7.Location = new System.Drawing.Point(0, 434);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(728, 37);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 8;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(364, 8);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(71, 26);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX3.TabIndex = 1;
            this.buttonX3.Text = "取  消";
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Location = new System.Drawing.Point(255, 8);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(71, 26);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX4.TabIndex = 0;
            this.buttonX4.Text = "保  存";
            // 
            // btnQueDing
            // 
            this.btnQueDing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueDing.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueDing.Image = ((System.Drawing.Image)(global::IXVANOR.BaseInfo.Properties.Resources.关闭));
            this.btnQueDing.Location = new System.Drawing.Point(493, 6);
            this.btnQueDing.Name = "btnQueDing";
            this.btnQueDing.Size = new System.Drawing.Size(71, 26);
            this.btnQueDing.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnQueDing.TabIndex = 1;
            this.btnQueDing.Text = "关  闭";
            this.btnQueDing.Click += new System.EventHandler(this.btnQueDing_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtPersonID);
            this.panelEx1.Controls.Add(this.txtOfferID);
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(720, 37);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // txtPersonID
            // 
            // 
            // 
            // 
            this.txtPersonID.Border.Class = "TextBoxBorder";
            this.txtPersonID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPersonID.Location = new System.Drawing.Point(453, 2);
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Size = new System.Drawing.Size(100, 21);
            this.txtPersonID.TabIndex = 66;
            // 
            // txtOfferID
            // 
            // 
            // 
            // 
            this.txtOfferID.Border.Class = "TextBoxBorder";
            this.txtOfferID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferID.Location = new System.Drawing.Point(356, 2);
            this.txtOfferID.Name = "txtOfferID";
            this.txtOfferID.Size = new System.Drawing.Size(30, 21);
            this.txtOfferID.TabIndex = 48;
            this.txtOfferID.Visible = false;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            // 
            // 
            // 
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(8, 11);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(98, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "材料信息审核";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Controls.Add(this.dobPriceXS);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.cmbGoodsSX);
            this.panelEx2.Controls.Add(this.labGoodsSX);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.dobMgrXS);
            this.panelEx2.Controls.Add(this.labMgrXS);
            this.panelEx2.Controls.Add(this.numPricePrj);
            this.panelEx2.Controls.Add(this.labPricePrj);
            this.panelEx2.Controls.Add(this.numPrice);
            this.panelEx2.Controls.Add(this.labPrice);
            this.panelEx2.Controls.Add(this.bar1);
            this.panelEx2.Controls.Add(this.txtOfferName);
            this.panelEx2.Controls.Add(this.numPriceCost);
            this.panelEx2.Controls.Add(this.cmbGoodsType);
            this.panelEx2.Controls.Add(this.labOfferName);
            this.panelEx2.Controls.Add(this.txtGoodsName);
            this.panelEx2.Controls.Add(this.labGoodsType);
            this.panelEx2.Controls.Add(this.labPriceCost);
            this.panelEx2.Controls.Add(this.labGoodsName);
            this.panelEx2.Controls.Add(this.txtGoodsNb);
            this.panelEx2.Controls.Add(this.labGoodsNb);
            this.panelEx2.Controls.Add(this.btnViewPhoto);
            this.panelEx2.Controls.Add(this.cmbLevel);
            this.panelEx2.Controls.Add(this.labLevel);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.txtGoodsJM);
            this.panelEx2.Controls.Add(this.txtSpec);
            this.panelEx2.Controls.Add(this.cmbCaiZhi);
            this.panelEx2.Controls.Add(this.cmbProductArea);
            this.panelEx2.Controls.Add(this.cmbUnit);
            this.panelEx2.Controls.Add(this.cmbEStand);
            this.panelEx2.Controls.Add(this.cmbPinPai);
            this.panelEx2.Controls.Add(this.labEStand);
            this.panelEx2.Controls.Add(this.labGoodsJM);
            this.panelEx2.Controls.Add(this.picGoodsPhoto);
            this.panelEx2.Controls.Add(this.labMero);
            this.panelEx2.Controls.Add(this.labCaiZhi);
            this.panelEx2.Controls.Add(this.labProductArea);
            this.panelEx2.Controls.Add(this.labUnit);
            this.panelEx2.Controls.Add(this.labSpec);
            this.panelEx2.Controls.Add(this.labPinPai);
            this.panelEx2.Location = new System.Drawing.Point(0, 44);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(364, 583);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(228, 477);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(27, 23);
            this.labelX8.TabIndex = 84;
            this.labelX8.Text = "元";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(228, 419);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(27, 23);
            this.labelX7.TabIndex = 83;
            this.labelX7.Text = "元";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(228, 363);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(27, 23);
            this.labelX6.TabIndex = 82;
            this.labelX6.Text = "元";
            // 
            // dobPriceXS
            // 
            // 
            // 
            // 
            this.dobPriceXS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobPriceXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobPriceXS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobPriceXS.DisplayFormat = "#.00";
            this.dobPriceXS.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobPriceXS.Increment = 1;
            this.dobPriceXS.Location = new System.Drawing.Point(89, 446);
            this.dobPriceXS.MaxValue = 99.9999999;
            this.dobPriceXS.MinValue = 0;
            this.dobPriceXS.Name = "dobPriceXS";
            this.dobPriceXS.Size = new System.Drawing.Size(139, 24);
            this.dobPriceXS.TabIndex = 64;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(28, 449);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 71;
            this.labelX5.Text = "报价系数：";
            // 
            // cmbGoodsSX
            // 
            this.cmbGoodsSX.DisplayMember = "Text";
            this.cmbGoodsSX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoodsSX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsSX.FormattingEnabled = true;
            this.cmbGoodsSX.ItemHeight = 15;
            this.cmbGoodsSX.Location = new System.Drawing.Point(89, 129);
            this.cmbGoodsSX.Name = "cmbGoodsSX";
            this.cmbGoodsSX.Size = new System.Drawing.Size(155, 21);
            this.cmbGoodsSX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGoodsSX.TabIndex = 66;
            // 
            // labGoodsSX
            // 
            this.labGoodsSX.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsSX.BackgroundStyle.Class = "";
            this.labGoodsSX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsSX.Location = new System.Drawing.Point(31, 130);
            this.labGoodsSX.Name = "labGoodsSX";
            this.labGoodsSX.Size = new System.Drawing.Size(68, 18);
            this.labGoodsSX.TabIndex = 67;
            this.labGoodsSX.Text = "材料属性：";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Location = new System.Drawing.Point(363, -1);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1, 584);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 65;
            // 
            // dobMgrXS
            // 
            // 
            // 
            // 
            this.dobMgrXS.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMgrXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobMgrXS.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMgrXS.DisplayFormat = "#.00";
            this.dobMgrXS.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobMgrXS.Increment = 1;
            this.dobMgrXS.Location = new System.Drawing.Point(89, 390);
            this.dobMgrXS.Name = "dobMgrXS";
            this.dobMgrXS.Size = new System.Drawing.Size(139, 24);
            this.dobMgrXS.TabIndex = 63;
            // 
            // labMgrXS
            // 
            this.labMgrXS.AutoSize = true;
            // 
            // 
            // 
            this.labMgrXS.BackgroundStyle.Class = "";
            this.labMgrXS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMgrXS.Location = new System.Drawing.Point(6, 393);
            this.labMgrXS.Name = "labMgrXS";
            this.labMgrXS.Size = new System.Drawing.Size(93, 18);
            this.labMgrXS.TabIndex = 61;
            this.labMgrXS.Text = "项目经理系数：";
            // 
            // numPricePrj
            // 
            // 
            // 
            // 
            this.numPricePrj.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPricePrj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numPricePrj.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPricePrj.DisplayFormat = "#.00";
            this.numPricePrj.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPricePrj.Increment = 1;
            this.numPricePrj.IsInputReadOnly = true;
            this.numPricePrj.Location = new System.Drawing.Point(89, 418);
            this.numPricePrj.Name = "numPricePrj";
            this.numPricePrj.Size = new System.Drawing.Size(139, 24);
            this.numPricePrj.TabIndex = 58;
            // 
            // labPricePrj
            // 
            this.labPricePrj.AutoSize = true;
            // 
            // 
            // 
            this.labPricePrj.BackgroundStyle.Class = "";
            this.labPricePrj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPricePrj.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPricePrj.Location = new System.Drawing.Point(6, 421);
            this.labPricePrj.Name = "labPricePrj";
            this.labPricePrj.Size = new System.Drawing.Size(93, 18);
            this.labPricePrj.TabIndex = 57;
            this.labPricePrj.Text = "项目经理价格：";
            // 
            // numPrice
            // 
            // 
            // 
            // 
            this.numPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPrice.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPrice.Increment = 1;
            this.numPrice.IsInputReadOnly = true;
            this.numPrice.Location = new System.Drawing.Point(89, 476);
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(139, 24);
            this.numPrice.TabIndex = 56;
            // 
            // labPrice
            // 
            this.labPrice.AutoSize = true;
            // 
            // 
            // 
            this.labPrice.BackgroundStyle.Class = "";
            this.labPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPrice.Location = new System.Drawing.Point(31, 479);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(68, 18);
            this.labPrice.TabIndex = 55;
            this.labPrice.Text = "材料报价：";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(364, 19);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 48;
            this.bar1.TabStop = false;
            // 
            // labelItem1
            // 
            this.labelItem1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "修改前数据";
            this.labelItem1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtOfferName
            // 
            this.txtOfferName.Border.Class = "TextBoxBorder";
            this.txtOfferName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferName.Location = new System.Drawing.Point(89, 101);
            this.txtOfferName.Name = "txtOfferName";
            this.txtOfferName.ReadOnly = true;
            this.txtOfferName.Size = new System.Drawing.Size(155, 21);
            this.txtOfferName.TabIndex = 47;
            // 
            // numPriceCost
            // 
            // 
            // 
            // 
            this.numPriceCost.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPriceCost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numPriceCost.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPriceCost.DisplayFormat = "#.00";
            this.numPriceCost.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPriceCost.Increment = 1;
            this.numPriceCost.Location = new System.Drawing.Point(89, 362);
            this.numPriceCost.Name = "numPriceCost";
            this.numPriceCost.ShowUpDown = true;
            this.numPriceCost.Size = new System.Drawing.Size(139, 24);
            this.numPriceCost.TabIndex = 29;
            // 
            // cmbGoodsType
            // 
            this.cmbGoodsType.DisplayMember = "Text";
            this.cmbGoodsType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoodsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsType.FormattingEnabled = true;
            this.cmbGoodsType.ItemHeight = 15;
            this.cmbGoodsType.Location = new System.Drawing.Point(89, 156);
            this.cmbGoodsType.Name = "cmbGoodsType";
            this.cmbGoodsType.Size = new System.Drawing.Size(155, 21);
            this.cmbGoodsType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGoodsType.TabIndex = 2;
            // 
            // labOfferName
            // 
            this.labOfferName.AutoSize = true;
            // 
            // 
            // 
            this.labOfferName.BackgroundStyle.Class = "";
            this.labOfferName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labOfferName.Location = new System.Drawing.Point(31, 102);
            this.labOfferName.Name = "labOfferName";
            this.labOfferName.Size = new System.Drawing.Size(68, 18);
            this.labOfferName.TabIndex = 12;
            this.labOfferName.Text = "供 应 商：";
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Border.Class = "TextBoxBorder";
            this.txtGoodsName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsName.Location = new System.Drawing.Point(89, 50);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(155, 21);
            this.txtGoodsName.TabIndex = 4;
            // 
            // labGoodsType
            // 
            this.labGoodsType.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsType.BackgroundStyle.Class = "";
            this.labGoodsType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsType.Location = new System.Drawing.Point(31, 157);
            this.labGoodsType.Name = "labGoodsType";
            this.labGoodsType.Size = new System.Drawing.Size(68, 18);
            this.labGoodsType.TabIndex = 13;
            this.labGoodsType.Text = "材料类别：";
            // 
            // labPriceCost
            // 
            this.labPriceCost.AutoSize = true;
            // 
            // 
            // 
            this.labPriceCost.BackgroundStyle.Class = "";
            this.labPriceCost.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPriceCost.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPriceCost.Location = new System.Drawing.Point(31, 365);
            this.labPriceCost.Name = "labPriceCost";
            this.labPriceCost.Size = new System.Drawing.Size(68, 18);
            this.labPriceCost.TabIndex = 15;
            this.labPriceCost.Text = "单    价：";
            // 
            // labGoodsName
            // 
            this.labGoodsName.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsName.BackgroundStyle.Class = "";
            this.labGoodsName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsName.Location = new System.Drawing.Point(31, 51);
            this.labGoodsName.Name = "labGoodsName";
            this.labGoodsName.Size = new System.Drawing.Size(68, 18);
            this.labGoodsName.TabIndex = 1;
            this.labGoodsName.Text = "材料名称：";
            // 
            // txtGoodsNb
            // 
            this.txtGoodsNb.Border.Class = "TextBoxBorder";
            this.txtGoodsNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNb.Location = new System.Drawing.Point(89, 24);
            this.txtGoodsNb.Name = "txtGoodsNb";
            this.txtGoodsNb.Size = new System.Drawing.Size(155, 21);
            this.txtGoodsNb.TabIndex = 45;
            // 
            // labGoodsNb
            // 
            this.labGoodsNb.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsNb.BackgroundStyle.Class = "";
            this.labGoodsNb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsNb.Location = new System.Drawing.Point(31, 25);
            this.labGoodsNb.Name = "labGoodsNb";
            this.labGoodsNb.Size = new System.Drawing.Size(68, 18);
            this.labGoodsNb.TabIndex = 44;
            this.labGoodsNb.Text = "材料编码：";
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewPhoto.Location = new System.Drawing.Point(307, 88);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 17);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnViewPhoto.TabIndex = 43;
            this.btnViewPhoto.Text = "查看全图";
            this.btnViewPhoto.Click += new System.EventHandler(this.btnViewPhoto_Click);
            // 
            // cmbLevel
            // 
            this.cmbLevel.DisplayMember = "Text";
            this.cmbLevel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel.FormattingEnabled = true;
            this.cmbLevel.ItemHeight = 15;
            this.cmbLevel.Location = new System.Drawing.Point(89, 234);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Size = new System.Drawing.Size(157, 21);
            this.cmbLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbLevel.TabIndex = 31;
            // 
            // labLevel
            // 
            this.labLevel.AutoSize = true;
            // 
            // 
            // 
            this.labLevel.BackgroundStyle.Class = "";
            this.labLevel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLevel.Location = new System.Drawing.Point(31, 235);
            this.labLevel.Name = "labLevel";
            this.labLevel.Size = new System.Drawing.Size(68, 18);
            this.labLevel.TabIndex = 10;
            this.labLevel.Text = "等　　级：";
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(9, 522);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(235, 46);
            this.txtMero.TabIndex = 30;
            // 
            // txtGoodsJM
            // 
            this.txtGoodsJM.Border.Class = "TextBoxBorder";
            this.txtGoodsJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsJM.Location = new System.Drawing.Point(89, 76);
            this.txtGoodsJM.Name = "txtGoodsJM";
            this.txtGoodsJM.Size = new System.Drawing.Size(155, 21);
            this.txtGoodsJM.TabIndex = 26;
            // 
            // txtSpec
            // 
            this.txtSpec.Border.Class = "TextBoxBorder";
            this.txtSpec.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpec.Location = new System.Drawing.Point(89, 208);
            this.txtSpec.Name = "txtSpec";
            this.txtSpec.Size = new System.Drawing.Size(155, 21);
            this.txtSpec.TabIndex = 25;
            // 
            // cmbCaiZhi
            // 
            this.cmbCaiZhi.DisplayMember = "Text";
            this.cmbCaiZhi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCaiZhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaiZhi.FormattingEnabled = true;
            this.cmbCaiZhi.ItemHeight = 15;
            this.cmbCaiZhi.Location = new System.Drawing.Point(89, 286);
            this.cmbCaiZhi.Name = "cmbCaiZhi";
            this.cmbCaiZhi.Size = new System.Drawing.Size(157, 21);
            this.cmbCaiZhi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbCaiZhi.TabIndex = 24;
            // 
            // cmbProductArea
            // 
            this.cmbProductArea.DisplayMember = "Text";
            this.cmbProductArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProductArea.FormattingEnabled = true;
            this.cmbProductArea.ItemHeight = 15;
            this.cmbProductArea.Location = new System.Drawing.Point(89, 311);
            this.cmbProductArea.Name = "cmbProductArea";
            this.cmbProductArea.Size = new System.Drawing.Size(155, 21);
            this.cmbProductArea.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbProductArea.TabIndex = 23;
            // 
            // cmbUnit
            // 
            this.cmbUnit.DisplayMember = "Text";
            this.cmbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.ItemHeight = 15;
            this.cmbUnit.Location = new System.Drawing.Point(89, 336);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(155, 21);
            this.cmbUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbUnit.TabIndex = 22;
            // 
            // cmbEStand
            // 
            this.cmbEStand.DisplayMember = "Text";
            this.cmbEStand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEStand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEStand.FormattingEnabled = true;
            this.cmbEStand.ItemHeight = 15;
            this.cmbEStand.Location = new System.Drawing.Point(89, 260);
            this.cmbEStand.Name = "cmbEStand";
            this.cmbEStand.Size = new System.Drawing.Size(157, 21);
            this.cmbEStand.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbEStand.TabIndex = 21;
            // 
            // cmbPinPai
            // 
            this.cmbPinPai.DisplayMember = "Text";
            this.cmbPinPai.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPinPai.FormattingEnabled = true;
            this.cmbPinPai.ItemHeight = 15;
            this.cmbPinPai.Location = new System.Drawing.Point(89, 182);
            this.cmbPinPai.Name = "cmbPinPai";
            this.cmbPinPai.Size = new System.Drawing.Size(155, 21);
            this.cmbPinPai.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPinPai.TabIndex = 18;
            // 
            // labEStand
            // 
            this.labEStand.AutoSize = true;
            // 
            // 
            // 
            this.labEStand.BackgroundStyle.Class = "";
            this.labEStand.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEStand.Location = new System.Drawing.Point(31, 261);
            this.labEStand.Name = "labEStand";
            this.labEStand.Size = new System.Drawing.Size(68, 18);
            this.labEStand.TabIndex = 9;
            this.labEStand.Text = "环保标准：";
            // 
            // labGoodsJM
            // 
            this.labGoodsJM.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsJM.BackgroundStyle.Class = "";
            this.labGoodsJM.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsJM.Location = new System.Drawing.Point(31, 77);
            this.labGoodsJM.Name = "labGoodsJM";
            this.labGoodsJM.Size = new System.Drawing.Size(68, 18);
            this.labGoodsJM.TabIndex = 5;
            this.labGoodsJM.Text = "简    码：";
            // 
            // picGoodsPhoto
            // 
            this.picGoodsPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGoodsPhoto.Location = new System.Drawing.Point(255, 24);
            this.picGoodsPhoto.Name = "picGoodsPhoto";
            this.picGoodsPhoto.Size = new System.Drawing.Size(103, 83);
            this.picGoodsPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoodsPhoto.TabIndex = 17;
            this.picGoodsPhoto.TabStop = false;
            // 
            // labMero
            // 
            this.labMero.AutoSize = true;
            // 
            // 
            // 
            this.labMero.BackgroundStyle.Class = "";
            this.labMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMero.Location = new System.Drawing.Point(31, 503);
            this.labMero.Name = "labMero";
            this.labMero.Size = new System.Drawing.Size(68, 18);
            this.labMero.TabIndex = 14;
            this.labMero.Text = "备　　注：";
            // 
            // labCaiZhi
            // 
            this.labCaiZhi.AutoSize = true;
            // 
            // 
            // 
            this.labCaiZhi.BackgroundStyle.Class = "";
            this.labCaiZhi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCaiZhi.Location = new System.Drawing.Point(31, 289);
            this.labCaiZhi.Name = "labCaiZhi";
            this.labCaiZhi.Size = new System.Drawing.Size(68, 18);
            this.labCaiZhi.TabIndex = 11;
            this.labCaiZhi.Text = "材　　质：";
            // 
            // labProductArea
            // 
            this.labProductArea.AutoSize = true;
            // 
            // 
            // 
            this.labProductArea.BackgroundStyle.Class = "";
            this.labProductArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProductArea.Location = new System.Drawing.Point(31, 312);
            this.labProductArea.Name = "labProductArea";
            this.labProductArea.Size = new System.Drawing.Size(68, 18);
            this.labProductArea.TabIndex = 8;
            this.labProductArea.Text = "产　　地：";
            // 
            // labUnit
            // 
            this.labUnit.AutoSize = true;
            // 
            // 
            // 
            this.labUnit.BackgroundStyle.Class = "";
            this.labUnit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labUnit.Location = new System.Drawing.Point(31, 337);
            this.labUnit.Name = "labUnit";
            this.labUnit.Size = new System.Drawing.Size(68, 18);
            this.labUnit.TabIndex = 7;
            this.labUnit.Text = "单　　位：";
            // 
            // labSpec
            // 
            this.labSpec.AutoSize = true;
            // 
            // 
            // 
            this.labSpec.BackgroundStyle.Class = "";
            this.labSpec.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labSpec.Location = new System.Drawing.Point(31, 209);
            this.labSpec.Name = "labSpec";
            this.labSpec.Size = new System.Drawing.Size(74, 18);
            this.labSpec.TabIndex = 6;
            this.labSpec.Text = "规格/型号：";
            // 
            // labPinPai
            // 
            this.labPinPai.AutoSize = true;
            // 
            // 
            // 
            this.labPinPai.BackgroundStyle.Class = "";
            this.labPinPai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPinPai.Location = new System.Drawing.Point(31, 183);
            this.labPinPai.Name = "labPinPai";
            this.labPinPai.Size = new System.Drawing.Size(68, 18);
            this.labPinPai.TabIndex = 0;
            this.labPinPai.Text = "品　　牌：";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.txtSug);
            this.panelEx5.Controls.Add(this.TimeCheck);
            this.panelEx5.Controls.Add(this.datCheck);
            this.panelEx5.Controls.Add(this.txtPersonName);
            this.panelEx5.Controls.Add(this.labelX41);
            this.panelEx5.Controls.Add(this.labelX40);
            this.panelEx5.Controls.Add(this.labelX39);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Controls.Add(this.panelEx6);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(720, 700);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 4;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.cmbGoodsSX1);
            this.panelEx3.Controls.Add(this.labGoodsSX1);
            this.panelEx3.Controls.Add(this.bar2);
            this.panelEx3.Controls.Add(this.dobMgrXS1);
            this.panelEx3.Controls.Add(this.dobPriceXS1);
            this.panelEx3.Controls.Add(this.labMgrXS1);
            this.panelEx3.Controls.Add(this.labPriceXS1);
            this.panelEx3.Controls.Add(this.labelX30);
            this.panelEx3.Controls.Add(this.numPricePrj1);
            this.panelEx3.Controls.Add(this.labPricePrj1);
            this.panelEx3.Controls.Add(this.numPrice1);
            this.panelEx3.Controls.Add(this.labPrice1);
            this.panelEx3.Controls.Add(this.txtOfferName1);
            this.panelEx3.Controls.Add(this.numPriceCost1);
            this.panelEx3.Controls.Add(this.cmbGoodsType1);
            this.panelEx3.Controls.Add(this.labOfferName1);
            this.panelEx3.Controls.Add(this.txtGoodsName1);
            this.panelEx3.Controls.Add(this.labGoodsType1);
            this.panelEx3.Controls.Add(this.labPriceCost1);
            this.panelEx3.Controls.Add(this.labGoodsName1);
            this.panelEx3.Controls.Add(this.txtGoodsNb1);
            this.panelEx3.Controls.Add(this.labGoodsNb1);
            this.panelEx3.Controls.Add(this.btnPhotoView1);
            this.panelEx3.Controls.Add(this.labelX26);
            this.panelEx3.Controls.Add(this.cmbLevel1);
            this.panelEx3.Controls.Add(this.labLevel1);
            this.panelEx3.Controls.Add(this.txtMero1);
            this.panelEx3.Controls.Add(this.txtGoodsJM1);
            this.panelEx3.Controls.Add(this.txtSpec1);
            this.panelEx3.Controls.Add(this.cmbCaiZhi1);
            this.panelEx3.Controls.Add(this.cmbProductArea1);
            this.panelEx3.Controls.Add(this.cmbUnit1);
            this.panelEx3.Controls.Add(this.cmbEStand1);
            this.panelEx3.Controls.Add(this.cmbPinPai1);
            this.panelEx3.Controls.Add(this.labEStand1);
            this.panelEx3.Controls.Add(this.labGoodsJM1);
            this.panelEx3.Controls.Add(this.picGoodsPhoto1);
            this.panelEx3.Controls.Add(this.labMero1);
            this.panelEx3.Controls.Add(this.labCaiZhi1);
            this.panelEx3.Controls.Add(this.labProductArea1);
            this.panelEx3.Controls.Add(this.labUnit1);
            this.panelEx3.Controls.Add(this.labSpec1);
            this.panelEx3.Controls.Add(this.labPinPai1);
            this.panelEx3.Location = new System.Drawing.Point(364, 43);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelEx3.Size = new System.Drawing.Size(356, 584);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.StyleMouseDown.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.TabIndex = 10;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(223, 477);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(27, 23);
            this.labelX3.TabIndex = 83;
            this.labelX3.Text = "元";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(223, 419);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(27, 23);
            this.labelX1.TabIndex = 82;
            this.labelX1.Text = "元";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(223, 363);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(27, 23);
            this.labelX2.TabIndex = 81;
            this.labelX2.Text = "元";
            // 
            // cmbGoodsSX1
            // 
            this.cmbGoodsSX1.DisplayMember = "Text";
            this.cmbGoodsSX1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoodsSX1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsSX1.FormattingEnabled = true;
            this.cmbGoodsSX1.ItemHeight = 15;
            this.cmbGoodsSX1.Location = new System.Drawing.Point(89, 129);
            this.cmbGoodsSX1.Name = "cmbGoodsSX1";
            this.cmbGoodsSX1.Size = new System.Drawing.Size(155, 21);
            this.cmbGoodsSX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGoodsSX1.TabIndex = 75;
            // 
            // labGoodsSX1
            // 
            this.labGoodsSX1.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsSX1.BackgroundStyle.Class = "";
            this.labGoodsSX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsSX1.Location = new System.Drawing.Point(31, 130);
            this.labGoodsSX1.Name = "labGoodsSX1";
            this.labGoodsSX1.Size = new System.Drawing.Size(68, 18);
            this.labGoodsSX1.TabIndex = 76;
            this.labGoodsSX1.Text = "材料属性：";
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(356, 19);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar2.TabIndex = 74;
            this.bar2.TabStop = false;
            // 
            // labelItem3
            // 
            this.labelItem3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "修改后数据";
            this.labelItem3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // dobMgrXS1
            // 
            // 
            // 
            // 
            this.dobMgrXS1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMgrXS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobMgrXS1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMgrXS1.DisplayFormat = "#.00";
            this.dobMgrXS1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobMgrXS1.Increment = 1;
            this.dobMgrXS1.Location = new System.Drawing.Point(89, 390);
            this.dobMgrXS1.Name = "dobMgrXS1";
            this.dobMgrXS1.Size = new System.Drawing.Size(134, 24);
            this.dobMgrXS1.TabIndex = 71;
            this.dobMgrXS1.Value = 1;
            this.dobMgrXS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dobMgrXS1_KeyPress);
            // 
            // dobPriceXS1
            // 
            // 
            // 
            // 
            this.dobPriceXS1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobPriceXS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobPriceXS1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobPriceXS1.DisplayFormat = "#.00";
            this.dobPriceXS1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobPriceXS1.Increment = 1;
            this.dobPriceXS1.Location = new System.Drawing.Point(89, 446);
            this.dobPriceXS1.Name = "dobPriceXS1";
            this.dobPriceXS1.Size = new System.Drawing.Size(134, 24);
            this.dobPriceXS1.TabIndex = 72;
            this.dobPriceXS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dobPriceXS1_KeyPress);
            // 
            // labMgrXS1
            // 
            this.labMgrXS1.AutoSize = true;
            // 
            // 
            // 
            this.labMgrXS1.BackgroundStyle.Class = "";
            this.labMgrXS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMgrXS1.Location = new System.Drawing.Point(6, 393);
            this.labMgrXS1.Name = "labMgrXS1";
            this.labMgrXS1.Size = new System.Drawing.Size(93, 18);
            this.labMgrXS1.TabIndex = 69;
            this.labMgrXS1.Text = "项目经理系数：";
            // 
            // labPriceXS1
            // 
            this.labPriceXS1.AutoSize = true;
            // 
            // 
            // 
            this.labPriceXS1.BackgroundStyle.Class = "";
            this.labPriceXS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPriceXS1.Location = new System.Drawing.Point(29, 449);
            this.labPriceXS1.Name = "labPriceXS1";
            this.labPriceXS1.Size = new System.Drawing.Size(68, 18);
            this.labPriceXS1.TabIndex = 70;
            this.labPriceXS1.Text = "报价系数：";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX30.Location = new System.Drawing.Point(20, 450);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(13, 16);
            this.labelX30.TabIndex = 73;
            this.labelX30.Text = "*";
            // 
            // numPricePrj1
            // 
            // 
            // 
            // 
            this.numPricePrj1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPricePrj1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numPricePrj1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPricePrj1.DisplayFormat = "#.00";
            this.numPricePrj1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPricePrj1.Increment = 1;
            this.numPricePrj1.Location = new System.Drawing.Point(89, 418);
            this.numPricePrj1.Name = "numPricePrj1";
            this.numPricePrj1.Size = new System.Drawing.Size(134, 24);
            this.numPricePrj1.TabIndex = 68;
            this.numPricePrj1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPricePrj1_KeyPress);
            // 
            // labPricePrj1
            // 
            this.labPricePrj1.AutoSize = true;
            // 
            // 
            // 
            this.labPricePrj1.BackgroundStyle.Class = "";
            this.labPricePrj1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPricePrj1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPricePrj1.Location = new System.Drawing.Point(6, 421);
            this.labPricePrj1.Name = "labPricePrj1";
            this.labPricePrj1.Size = new System.Drawing.Size(93, 18);
            this.labPricePrj1.TabIndex = 67;
            this.labPricePrj1.Text = "项目经理价格：";
            // 
            // numPrice1
            // 
            // 
            // 
            // 
            this.numPrice1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPrice1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numPrice1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPrice1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPrice1.Increment = 1;
            this.numPrice1.Location = new System.Drawing.Point(89, 476);
            this.numPrice1.Name = "numPrice1";
            this.numPrice1.Size = new System.Drawing.Size(134, 24);
            this.numPrice1.TabIndex = 66;
            this.numPrice1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPrice1_KeyPress);
            // 
            // labPrice1
            // 
            this.labPrice1.AutoSize = true;
            // 
            // 
            // 
            this.labPrice1.BackgroundStyle.Class = "";
            this.labPrice1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPrice1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPrice1.Location = new System.Drawing.Point(31, 479);
            this.labPrice1.Name = "labPrice1";
            this.labPrice1.Size = new System.Drawing.Size(68, 18);
            this.labPrice1.TabIndex = 65;
            this.labPrice1.Text = "材料报价：";
            // 
            // txtOfferName1
            // 
            this.txtOfferName1.Border.Class = "TextBoxBorder";
            this.txtOfferName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferName1.Location = new System.Drawing.Point(89, 101);
            this.txtOfferName1.Name = "txtOfferName1";
            this.txtOfferName1.ReadOnly = true;
            this.txtOfferName1.Size = new System.Drawing.Size(151, 21);
            this.txtOfferName1.TabIndex = 47;
            // 
            // numPriceCost1
            // 
            // 
            // 
            // 
            this.numPriceCost1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPriceCost1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.numPriceCost1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPriceCost1.DisplayFormat = "#.00";
            this.numPriceCost1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPriceCost1.Increment = 1;
            this.numPriceCost1.Location = new System.Drawing.Point(89, 362);
            this.numPriceCost1.Name = "numPriceCost1";
            this.numPriceCost1.ShowUpDown = true;
            this.numPriceCost1.Size = new System.Drawing.Size(134, 24);
            this.numPriceCost1.TabIndex = 29;
            this.numPriceCost1.ValueChanged += new System.EventHandler(this.numPriceCost1_ValueChanged);
            // 
            // cmbGoodsType1
            // 
            this.cmbGoodsType1.DisplayMember = "Text";
            this.cmbGoodsType1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoodsType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsType1.FormattingEnabled = true;
            this.cmbGoodsType1.ItemHeight = 15;
            this.cmbGoodsType1.Location = new System.Drawing.Point(89, 156);
            this.cmbGoodsType1.Name = "cmbGoodsType1";
            this.cmbGoodsType1.Size = new System.Drawing.Size(151, 21);
            this.cmbGoodsType1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbGoodsType1.TabIndex = 2;
            // 
            // labOfferName1
            // 
            this.labOfferName1.AutoSize = true;
            // 
            // 
            // 
            this.labOfferName1.BackgroundStyle.Class = "";
            this.labOfferName1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labOfferName1.Location = new System.Drawing.Point(31, 102);
            this.labOfferName1.Name = "labOfferName1";
            this.labOfferName1.Size = new System.Drawing.Size(68, 18);
            this.labOfferName1.TabIndex = 12;
            this.labOfferName1.Text = "供 应 商：";
            // 
            // txtGoodsName1
            // 
            this.txtGoodsName1.Border.Class = "TextBoxBorder";
            this.txtGoodsName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsName1.Location = new System.Drawing.Point(89, 50);
            this.txtGoodsName1.Name = "txtGoodsName1";
            this.txtGoodsName1.Size = new System.Drawing.Size(151, 21);
            this.txtGoodsName1.TabIndex = 4;
            // 
            // labGoodsType1
            // 
            this.labGoodsType1.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsType1.BackgroundStyle.Class = "";
            this.labGoodsType1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsType1.Location = new System.Drawing.Point(31, 157);
            this.labGoodsType1.Name = "labGoodsType1";
            this.labGoodsType1.Size = new System.Drawing.Size(68, 18);
            this.labGoodsType1.TabIndex = 13;
            this.labGoodsType1.Text = "材料类别：";
            // 
            // labPriceCost1
            // 
            this.labPriceCost1.AutoSize = true;
            // 
            // 
            // 
            this.labPriceCost1.BackgroundStyle.Class = "";
            this.labPriceCost1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPriceCost1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPriceCost1.Location = new System.Drawing.Point(31, 365);
            this.labPriceCost1.Name = "labPriceCost1";
            this.labPriceCost1.Size = new System.Drawing.Size(68, 18);
            this.labPriceCost1.TabIndex = 15;
            this.labPriceCost1.Text = "单    价：";
            // 
            // labGoodsName1
            // 
            this.labGoodsName1.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsName1.BackgroundStyle.Class = "";
            this.labGoodsName1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsName1.Location = new System.Drawing.Point(31, 51);
            this.labGoodsName1.Name = "labGoodsName1";
            this.labGoodsName1.Size = new System.Drawing.Size(68, 18);
            this.labGoodsName1.TabIndex = 1;
            this.labGoodsName1.Text = "材料名称：";
            // 
            // txtGoodsNb1
            // 
            this.txtGoodsNb1.Border.Class = "TextBoxBorder";
            this.txtGoodsNb1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNb1.Location = new System.Drawing.Point(89, 24);
            this.txtGoodsNb1.Name = "txtGoodsNb1";
            this.txtGoodsNb1.Size = new System.Drawing.Size(151, 21);
            this.txtGoodsNb1.TabIndex = 45;
            // 
            // labGoodsNb1
            // 
            this.labGoodsNb1.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsNb1.BackgroundStyle.Class = "";
            this.labGoodsNb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsNb1.Location = new System.Drawing.Point(31, 25);
            this.labGoodsNb1.Name = "labGoodsNb1";
            this.labGoodsNb1.Size = new System.Drawing.Size(68, 18);
            this.labGoodsNb1.TabIndex = 44;
            this.labGoodsNb1.Text = "材料编码：";
            // 
            // btnPhotoView1
            // 
            this.btnPhotoView1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhotoView1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPhotoView1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPhotoView1.Location = new System.Drawing.Point(297, 89);
            this.btnPhotoView1.Name = "btnPhotoView1";
            this.btnPhotoView1.Size = new System.Drawing.Size(50, 17);
            this.btnPhotoView1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPhotoView1.TabIndex = 43;
            this.btnPhotoView1.Text = "查看全图";
            this.btnPhotoView1.Click += new System.EventHandler(this.btnPhotoView1_Click);
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX26.Location = new System.Drawing.Point(0, 394);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(13, 16);
            this.labelX26.TabIndex = 39;
            this.labelX26.Text = "*";
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.DisplayMember = "Text";
            this.cmbLevel1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel1.FormattingEnabled = true;
            this.cmbLevel1.ItemHeight = 15;
            this.cmbLevel1.Location = new System.Drawing.Point(89, 234);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new System.Drawing.Size(151, 21);
            this.cmbLevel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbLevel1.TabIndex = 31;
            // 
            // labLevel1
            // 
            this.labLevel1.AutoSize = true;
            // 
            // 
            // 
            this.labLevel1.BackgroundStyle.Class = "";
            this.labLevel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labLevel1.Location = new System.Drawing.Point(31, 235);
            this.labLevel1.Name = "labLevel1";
            this.labLevel1.Size = new System.Drawing.Size(68, 18);
            this.labLevel1.TabIndex = 10;
            this.labLevel1.Text = "等　　级：";
            // 
            // txtMero1
            // 
            this.txtMero1.Border.Class = "TextBoxBorder";
            this.txtMero1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero1.Location = new System.Drawing.Point(21, 522);
            this.txtMero1.Multiline = true;
            this.txtMero1.Name = "txtMero1";
            this.txtMero1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero1.Size = new System.Drawing.Size(219, 47);
            this.txtMero1.TabIndex = 30;
            // 
            // txtGoodsJM1
            // 
            this.txtGoodsJM1.Border.Class = "TextBoxBorder";
            this.txtGoodsJM1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsJM1.Location = new System.Drawing.Point(89, 76);
            this.txtGoodsJM1.Name = "txtGoodsJM1";
            this.txtGoodsJM1.Size = new System.Drawing.Size(151, 21);
            this.txtGoodsJM1.TabIndex = 26;
            // 
            // txtSpec1
            // 
            this.txtSpec1.Border.Class = "TextBoxBorder";
            this.txtSpec1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpec1.Location = new System.Drawing.Point(89, 208);
            this.txtSpec1.Name = "txtSpec1";
            this.txtSpec1.Size = new System.Drawing.Size(151, 21);
            this.txtSpec1.TabIndex = 25;
            // 
            // cmbCaiZhi1
            // 
            this.cmbCaiZhi1.DisplayMember = "Text";
            this.cmbCaiZhi1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCaiZhi1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaiZhi1.FormattingEnabled = true;
            this.cmbCaiZhi1.ItemHeight = 15;
            this.cmbCaiZhi1.Location = new System.Drawing.Point(89, 286);
            this.cmbCaiZhi1.Name = "cmbCaiZhi1";
            this.cmbCaiZhi1.Size = new System.Drawing.Size(151, 21);
            this.cmbCaiZhi1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbCaiZhi1.TabIndex = 24;
            // 
            // cmbProductArea1
            // 
            this.cmbProductArea1.DisplayMember = "Text";
            this.cmbProductArea1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProductArea1.FormattingEnabled = true;
            this.cmbProductArea1.ItemHeight = 15;
            this.cmbProductArea1.Location = new System.Drawing.Point(89, 311);
            this.cmbProductArea1.Name = "cmbProductArea1";
            this.cmbProductArea1.Size = new System.Drawing.Size(151, 21);
            this.cmbProductArea1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbProductArea1.TabIndex = 23;
            // 
            // cmbUnit1
            // 
            this.cmbUnit1.DisplayMember = "Text";
            this.cmbUnit1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit1.FormattingEnabled = true;
            this.cmbUnit1.ItemHeight = 15;
            this.cmbUnit1.Location = new System.Drawing.Point(89, 336);
            this.cmbUnit1.Name = "cmbUnit1";
            this.cmbUnit1.Size = new System.Drawing.Size(151, 21);
            this.cmbUnit1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbUnit1.TabIndex = 22;
            // 
            // cmbEStand1
            // 
            this.cmbEStand1.DisplayMember = "Text";
            this.cmbEStand1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEStand1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEStand1.FormattingEnabled = true;
            this.cmbEStand1.ItemHeight = 15;
            this.cmbEStand1.Location = new System.Drawing.Point(89, 260);
            this.cmbEStand1.Name = "cmbEStand1";
            this.cmbEStand1.Size = new System.Drawing.Size(151, 21);
            this.cmbEStand1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbEStand1.TabIndex = 21;
            // 
            // cmbPinPai1
            // 
            this.cmbPinPai1.DisplayMember = "Text";
            this.cmbPinPai1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPinPai1.FormattingEnabled = true;
            this.cmbPinPai1.ItemHeight = 15;
            this.cmbPinPai1.Location = new System.Drawing.Point(89, 182);
            this.cmbPinPai1.Name = "cmbPinPai1";
            this.cmbPinPai1.Size = new System.Drawing.Size(151, 21);
            this.cmbPinPai1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbPinPai1.TabIndex = 18;
            // 
            // labEStand1
            // 
            this.labEStand1.AutoSize = true;
            // 
            // 
            // 
            this.labEStand1.BackgroundStyle.Class = "";
            this.labEStand1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labEStand1.Location = new System.Drawing.Point(31, 261);
            this.labEStand1.Name = "labEStand1";
            this.labEStand1.Size = new System.Drawing.Size(68, 18);
            this.labEStand1.TabIndex = 9;
            this.labEStand1.Text = "环保标准：";
            // 
            // labGoodsJM1
            // 
            this.labGoodsJM1.AutoSize = true;
            // 
            // 
            // 
            this.labGoodsJM1.BackgroundStyle.Class = "";
            this.labGoodsJM1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsJM1.Location = new System.Drawing.Point(31, 77);
            this.labGoodsJM1.Name = "labGoodsJM1";
            this.labGoodsJM1.Size = new System.Drawing.Size(68, 18);
            this.labGoodsJM1.TabIndex = 5;
            this.labGoodsJM1.Text = "简    码：";
            // 
            // picGoodsPhoto1
            // 
            this.picGoodsPhoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGoodsPhoto1.Location = new System.Drawing.Point(245, 24);
            this.picGoodsPhoto1.Name = "picGoodsPhoto1";
            this.picGoodsPhoto1.Size = new System.Drawing.Size(103, 83);
            this.picGoodsPhoto1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoodsPhoto1.TabIndex = 17;
            this.picGoodsPhoto1.TabStop = false;
            // 
            // labMero1
            // 
            this.labMero1.AutoSize = true;
            // 
            // 
            // 
            this.labMero1.BackgroundStyle.Class = "";
            this.labMero1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labMero1.Location = new System.Drawing.Point(21, 503);
            this.labMero1.Name = "labMero1";
            this.labMero1.Size = new System.Drawing.Size(68, 18);
            this.labMero1.TabIndex = 14;
            this.labMero1.Text = "备　　注：";
            // 
            // labCaiZhi1
            // 
            this.labCaiZhi1.AutoSize = true;
            // 
            // 
            // 
            this.labCaiZhi1.BackgroundStyle.Class = "";
            this.labCaiZhi1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labCaiZhi1.Location = new System.Drawing.Point(31, 289);
            this.labCaiZhi1.Name = "labCaiZhi1";
            this.labCaiZhi1.Size = new System.Drawing.Size(68, 18);
            this.labCaiZhi1.TabIndex = 11;
            this.labCaiZhi1.Text = "材　　质：";
            // 
            // labProductArea1
            // 
            this.labProductArea1.AutoSize = true;
            // 
            // 
            // 
            this.labProductArea1.BackgroundStyle.Class = "";
            this.labProductArea1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labProductArea1.Location = new System.Drawing.Point(31, 312);
            this.labProductArea1.Name = "labProductArea1";
            this.labProductArea1.Size = new System.Drawing.Size(68, 18);
            this.labProductArea1.TabIndex = 8;
            this.labProductArea1.Text = "产　　地：";
            // 
            // labUnit1
            // 
            this.labUnit1.AutoSize = true;
            // 
            // 
            // 
            this.labUnit1.BackgroundStyle.Class = "";
            this.labUnit1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labUnit1.Location = new System.Drawing.Point(31, 337);
            this.labUnit1.Name = "labUnit1";
            this.labUnit1.Size = new System.Drawing.Size(68, 18);
            this.labUnit1.TabIndex = 7;
            this.labUnit1.Text = "单　　位：";
            // 
            // labSpec1
            // 
            this.labSpec1.AutoSize = true;
            // 
            // 
            // 
            this.labSpec1.BackgroundStyle.Class = "";
            this.labSpec1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labSpec1.Location = new System.Drawing.Point(31, 209);
            this.labSpec1.Name = "labSpec1";
            this.labSpec1.Size = new System.Drawing.Size(74, 18);
            this.labSpec1.TabIndex = 6;
            this.labSpec1.Text = "规格/型号：";
            // 
            // labPinPai1
            // 
            this.labPinPai1.AutoSize = true;
            // 
            // 
            // 
            this.labPinPai1.BackgroundStyle.Class = "";
            this.labPinPai1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPinPai1.Location = new System.Drawing.Point(31, 183);
            this.labPinPai1.Name = "labPinPai1";
            this.labPinPai1.Size = new System.Drawing.Size(68, 18);
            this.labPinPai1.TabIndex = 0;
            this.labPinPai1.Text = "品　　牌：";
            // 
            // txtSug
            // 
            this.txtSug.Border.Class = "TextBoxBorder";
            this.txtSug.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSug.Location = new System.Drawing.Point(517, 635);
            this.txtSug.Name = "txtSug";
            this.txtSug.Size = new System.Drawing.Size(192, 21);
            this.txtSug.TabIndex = 68;
            // 
            // TimeCheck
            // 
            // 
            // 
            // 
            this.TimeCheck.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TimeCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.TimeCheck.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.TimeCheck.ButtonDropDown.Visible = true;
            this.TimeCheck.Enabled = false;
            this.TimeCheck.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.TimeCheck.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.TimeCheck.IsPopupCalendarOpen = false;
            this.TimeCheck.Location = new System.Drawing.Point(343, 635);
            // 
            // 
            // 
            this.TimeCheck.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.TimeCheck.MonthCalendar.BackgroundStyle.Class = "";
            this.TimeCheck.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.TimeCheck.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.TimeCheck.MonthCalendar.ClearButtonVisible = true;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeCheck.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.TimeCheck.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.TimeCheck.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeCheck.MonthCalendar.TodayButtonVisible = true;
            this.TimeCheck.MonthCalendar.Visible = false;
            this.TimeCheck.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.TimeCheck.Name = "TimeCheck";
            this.TimeCheck.Size = new System.Drawing.Size(110, 21);
            this.TimeCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.TimeCheck.TabIndex = 67;
            // 
            // datCheck
            // 
            // 
            // 
            // 
            this.datCheck.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datCheck.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datCheck.ButtonDropDown.Visible = true;
            this.datCheck.Enabled = false;
            this.datCheck.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.datCheck.IsPopupCalendarOpen = false;
            this.datCheck.Location = new System.Drawing.Point(204, 635);
            // 
            // 
            // 
            this.datCheck.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datCheck.MonthCalendar.BackgroundStyle.Class = "";
            this.datCheck.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datCheck.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datCheck.MonthCalendar.ClearButtonVisible = true;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datCheck.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.datCheck.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datCheck.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datCheck.MonthCalendar.TodayButtonVisible = true;
            this.datCheck.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datCheck.Name = "datCheck";
            this.datCheck.Size = new System.Drawing.Size(138, 21);
            this.datCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.datCheck.TabIndex = 66;
            // 
            // txtPersonName
            // 
            this.txtPersonName.Border.Class = "TextBoxBorder";
            this.txtPersonName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPersonName.Location = new System.Drawing.Point(55, 635);
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Size = new System.Drawing.Size(83, 21);
            this.txtPersonName.TabIndex = 65;
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX41.Location = new System.Drawing.Point(144, 636);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(68, 18);
            this.labelX41.TabIndex = 59;
            this.labelX41.Text = "审核时间：";
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.Location = new System.Drawing.Point(458, 636);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            this.labelX40.TabIndex = 58;
            this.labelX40.Text = "审核意见：";
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX39.Location = new System.Drawing.Point(7, 636);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(56, 18);
            this.labelX39.TabIndex = 57;
            this.labelX39.Text = "审核人：";
            // 
            // labelItem2
            // 
            this.labelItem2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "修改后数据";
            this.labelItem2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frmGoodsCheckInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 700);
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsCheckInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "材料信息设置";
            this.Load += new System.EventHandler(this.frmGoodsCheckInfo_Load);
            this.panelEx6.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto)).EndInit();
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceCost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datCheck)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX btnQueDing;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOfferID;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOfferName;
        private DevComponents.Editors.DoubleInput numPriceCost;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGoodsType;
        private DevComponents.DotNetBar.LabelX labOfferName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsName;
        private DevComponents.DotNetBar.LabelX labGoodsType;
        private DevComponents.DotNetBar.LabelX labPriceCost;
        private DevComponents.DotNetBar.LabelX labGoodsName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNb;
        private DevComponents.DotNetBar.LabelX labGoodsNb;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLevel;
        private DevComponents.DotNetBar.LabelX labLevel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsJM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSpec;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCaiZhi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProductArea;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUnit;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEStand;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPinPai;
        private DevComponents.DotNetBar.LabelX labEStand;
        private DevComponents.DotNetBar.LabelX labGoodsJM;
        private System.Windows.Forms.PictureBox picGoodsPhoto;
        private DevComponents.DotNetBar.LabelX labMero;
        private DevComponents.DotNetBar.LabelX labCaiZhi;
        private DevComponents.DotNetBar.LabelX labProductArea;
        private DevComponents.DotNetBar.LabelX labUnit;
        private DevComponents.DotNetBar.LabelX labSpec;
        private DevComponents.DotNetBar.LabelX labPinPai;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonX btnReturn;
        private DevComponents.DotNetBar.ButtonX btnPass;
        private DevComponents.Editors.DoubleInput dobPriceXS;
        private DevComponents.Editors.DoubleInput dobMgrXS;
        private DevComponents.DotNetBar.LabelX labMgrXS;
        private DevComponents.Editors.DoubleInput numPricePrj;
        private DevComponents.DotNetBar.LabelX labPricePrj;
        private DevComponents.Editors.DoubleInput numPrice;
        private DevComponents.DotNetBar.LabelX labPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSug;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput TimeCheck;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datCheck;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPersonName;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPersonID;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.Editors.DoubleInput dobMgrXS1;
        private DevComponents.Editors.DoubleInput dobPriceXS1;
        private DevComponents.DotNetBar.LabelX labMgrXS1;
        private DevComponents.DotNetBar.LabelX labPriceXS1;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.Editors.DoubleInput numPricePrj1;
        private DevComponents.DotNetBar.LabelX labPricePrj1;
        private DevComponents.Editors.DoubleInput numPrice1;
        private DevComponents.DotNetBar.LabelX labPrice1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOfferName1;
        private DevComponents.Editors.DoubleInput numPriceCost1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGoodsType1;
        private DevComponents.DotNetBar.LabelX labOfferName1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsName1;
        private DevComponents.DotNetBar.LabelX labGoodsType1;
        private DevComponents.DotNetBar.LabelX labPriceCost1;
        private DevComponents.DotNetBar.LabelX labGoodsName1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsNb1;
        private DevComponents.DotNetBar.LabelX labGoodsNb1;
        private DevComponents.DotNetBar.ButtonX btnPhotoView1;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLevel1;
        private DevComponents.DotNetBar.LabelX labLevel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoodsJM1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSpec1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCaiZhi1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProductArea1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUnit1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEStand1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPinPai1;
        private DevComponents.DotNetBar.LabelX labEStand1;
        private DevComponents.DotNetBar.LabelX labGoodsJM1;
        private System.Windows.Forms.PictureBox picGoodsPhoto1;
        private DevComponents.DotNetBar.LabelX labMero1;
        private DevComponents.DotNetBar.LabelX labCaiZhi1;
        private DevComponents.DotNetBar.LabelX labProductArea1;
        private DevComponents.DotNetBar.LabelX labUnit1;
        private DevComponents.DotNetBar.LabelX labSpec1;
        private DevComponents.DotNetBar.LabelX labPinPai1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGoodsSX;
        private DevComponents.DotNetBar.LabelX labGoodsSX;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGoodsSX1;
        private DevComponents.DotNetBar.LabelX labGoodsSX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
    }
}
