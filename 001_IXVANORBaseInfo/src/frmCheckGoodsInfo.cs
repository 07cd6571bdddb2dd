/*
 * Shows one pending material record from modInfoTemp for review, and either returns it to the
 * submitter or approves it into the main goods table. The caller must assign modInfoTemp before
 * the form loads. On load, LoadInit fills the category tree and applies the price-edit permission,
 * then LoadData fills and locks the fields and stamps the reviewer and the current date and time.
 * btnReturn_Click and btnPass_Click validate input, write review fields back to modInfoTemp and
 * save it. The pass path also runs a SQL batch that copies the temp row into tblGoodsInfo. The
 * price inputs are linked: cost times the manager coefficient gives the manager price, and that
 * times the price coefficient gives the quote; editing either price solves back for its
 * coefficient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Model;
namespace IXVANOR.BaseInfo
{
    /// <summary>
    /// 功能:新材料登录信息审核
    /// </summary>
    public class frmCheckGoodsInfo : DevComponents.DotNetBar.Office2007Form
    {
        #region  定义变量
        /// <summary>
        /// 标题名称
        /// </summary>
        public string sTitleName = "";
        /// <summary>
        /// 标识改变价格
        /// </summary>
        bool bln = true;
        /// <summary>
        /// Evaluated once when the form instance is created. It decides in LoadInit whether the
        /// coefficient and price inputs are enabled, and in btnPass_Click whether those values are
        /// validated and written back.
        /// </summary>
        bool IsEditPrice = IXVANOR.BLL.tUtils.checkPopedom("26010101");
        /// <summary>
        /// Filled by btnPass_Click just before the approval SQL is built; the last statement of
        /// that batch writes it into tblGoodsInfo.fGoodsTypeID.
        /// </summary>
        string GoodsTypeID = "";
        #region 获取数据;
        /// <summary>
        /// 获取要审核的材料数据
        /// </summary>
        public BELVATRA.Model.tblGoodsInfo_Temp modInfoTemp;
        #endregion
        #endregion

        #region 空间设计
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private PanelEx panelEx6;
        private PanelEx panelEx7;
        private ButtonX buttonX3;
        private ButtonX buttonX4;
        private ButtonX btnQueDing;
        private PanelEx panelEx1;
        private TextBoxX txtOfferID;
        private LabelX labTitle;
        private PanelEx panelEx5;
        private PanelEx panelEx3;
        private TextBoxX txtOfferName1;
        private DevComponents.Editors.DoubleInput numPriceCost1;
        private ComboBoxEx cmbGoodsType1;
        private LabelX labelX14;
        private TextBoxX txtGoodsName1;
        private LabelX labelX15;
        private LabelX labelX16;
        private LabelX labelX21;
        private TextBoxX txtGoodsNb1;
        private LabelX labelX25;
        private ButtonX btnPhotoView1;
        private LabelX labelX26;
        private ComboBoxEx cmbLevel1;
        private LabelX labelX27;
        private TextBoxX txtMero1;
        private TextBoxX txtGoodsJM1;
        private TextBoxX txtSpec1;
        private ComboBoxEx cmbCaiZhi1;
        private ComboBoxEx cmbProductArea1;
        private ComboBoxEx cmbUnit1;
        private ComboBoxEx cmbEStand1;
        private ComboBoxEx cmbPinPai1;
        private LabelX labelX31;
        private LabelX labelX32;
        private PictureBox picGoodsPhoto1;
        private LabelX labelX33;
        private LabelX labelX34;
        private LabelX labelX35;
        private LabelX labelX36;
        private LabelX labelX37;
        private LabelX labelX38;
        private ButtonX btnReturn;
        private ButtonX btnPass;
        private TextBoxX txtSug;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput TimeCheck;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datCheck;
        private TextBoxX txtPersonName;
        private LabelX labelX41;
        private LabelX labelX40;
        private LabelX labelX39;
        private DevComponents.Editors.DoubleInput dobMgrXS1;
        private DevComponents.Editors.DoubleInput dobPriceXS1;
        private LabelX labelX22;
        private LabelX labelX20;
        private LabelX labelX30;
        private DevComponents.Editors.DoubleInput numPricePrj1;
        private LabelX labelX28;
        private DevComponents.Editors.DoubleInput numPrice1;
        private LabelX labelX29;
        private TextBoxX txtPersonID;
        private ComboBoxEx cmbGoodsSX1;
        private LabelX labGoodsSX1;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls are disposed
            // through the base Form's control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Price inputs recalculate through KeyPress handlers, while numPriceCost1 uses
        /// ValueChanged, so programmatic assignment to the cost also triggers recalculation.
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
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbGoodsSX1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labGoodsSX1 = new DevComponents.DotNetBar.LabelX();
            this.txtSug = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dobMgrXS1 = new DevComponents.Editors.DoubleInput();
            this.TimeCheck = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dobPriceXS1 = new DevComponents.Editors.DoubleInput();
            this.datCheck = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtPersonName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.numPricePrj1 = new DevComponents.Editors.DoubleInput();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.numPrice1 = new DevComponents.Editors.DoubleInput();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txtOfferName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.numPriceCost1 = new DevComponents.Editors.DoubleInput();
            this.cmbGoodsType1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsName1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtGoodsNb1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.btnPhotoView1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.cmbLevel1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txtMero1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGoodsJM1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSpec1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cmbCaiZhi1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbProductArea1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbUnit1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbEStand1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbPinPai1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.picGoodsPhoto1 = new System.Windows.Forms.PictureBox();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.panelEx6.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceCost1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto1)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.btnReturn);
            this.panelEx6.Controls.Add(this.btnPass);
            this.panelEx6.Controls.Add(this.panelEx7);
            this.panelEx6.Controls.Add(this.btnQueDing);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx6.Location = new System.Drawing.Point(0, 425);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(725, 42);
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
            this.btnReturn.Image = global::IXVANOR.BaseInfo.Properties.Resources.退回;
            this.btnReturn.Location = new System.Drawing.Point(321, 6);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(71, 26);
            this.btnReturn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Text = "退 回";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnPass
            // 
            this.btnPass.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPass.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPass.Image = global::IXVANOR.BaseInfo.Properties.Resources.通过;
            this.btnPass.Location = new System.Drawing.Point(176, 6);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(71, 26);
            this.btnPass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPass.TabIndex = 9;
            this.btnPass.Text = "通 过";
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 0;
            this.buttonX4.Text = "保  存";
            // 
            // btnQueDing
            // 
            this.btnQueDing.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueDing.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueDing.Image = global::IXVANOR.BaseInfo.Properties.Resources.关闭;
            this.btnQueDing.Location = new System.Drawing.Point(444, 6);
            this.btnQueDing.Name = "btnQueDing";
            this.btnQueDing.Size = new System.Drawing.Size(71, 26);
            this.btnQueDing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQueDing.TabIndex = 1;
            this.btnQueDing.Text = "关  闭";
            this.btnQueDing.Click += new System.EventHandler(this.btnQueDing_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtPersonID);
            this.panelEx1.Controls.Add(this.txtOfferID);
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(725, 42);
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
            this.txtPersonID.Border.Class = "TextBoxBorder";
            this.txtPersonID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPersonID.Location = new System.Drawing.Point(453, 18);
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.Size = new System.Drawing.Size(100, 21);
            this.txtPersonID.TabIndex = 66;
            // 
            // txtOfferID
            // 
            this.txtOfferID.Border.Class = "TextBoxBorder";
            this.txtOfferID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferID.Location = new System.Drawing.Point(356, 18);
            this.txtOfferID.Name = "txtOfferID";
            this.txtOfferID.Size = new System.Drawing.Size(30, 21);
            this.txtOfferID.TabIndex = 48;
            this.txtOfferID.Visible = false;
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
            this.labTitle.Text = "材料信息审核";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Controls.Add(this.panelEx6);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(725, 467);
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
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.labelX4);
            this.panelEx3.Controls.Add(this.labelX3);
            this.panelEx3.Controls.Add(this.labelX2);
            this.panelEx3.Controls.Add(this.labelX1);
            this.panelEx3.Controls.Add(this.cmbGoodsSX1);
            this.panelEx3.Controls.Add(this.labGoodsSX1);
            this.panelEx3.Controls.Add(this.txtSug);
            this.panelEx3.Controls.Add(this.dobMgrXS1);
            this.panelEx3.Controls.Add(this.TimeCheck);
            this.panelEx3.Controls.Add(this.dobPriceXS1);
            this.panelEx3.Controls.Add(this.datCheck);
            this.panelEx3.Controls.Add(this.labelX22);
            this.panelEx3.Controls.Add(this.txtPersonName);
            this.panelEx3.Controls.Add(this.labelX20);
            this.panelEx3.Controls.Add(this.labelX41);
            this.panelEx3.Controls.Add(this.labelX30);
            this.panelEx3.Controls.Add(this.labelX40);
            this.panelEx3.Controls.Add(this.numPricePrj1);
            this.panelEx3.Controls.Add(this.labelX39);
            this.panelEx3.Controls.Add(this.labelX28);
            this.panelEx3.Controls.Add(this.numPrice1);
            this.panelEx3.Controls.Add(this.labelX29);
            this.panelEx3.Controls.Add(this.txtOfferName1);
            this.panelEx3.Controls.Add(this.numPriceCost1);
            this.panelEx3.Controls.Add(this.cmbGoodsType1);
            this.panelEx3.Controls.Add(this.labelX14);
            this.panelEx3.Controls.Add(this.txtGoodsName1);
            this.panelEx3.Controls.Add(this.labelX15);
            this.panelEx3.Controls.Add(this.labelX16);
            this.panelEx3.Controls.Add(this.labelX21);
            this.panelEx3.Controls.Add(this.txtGoodsNb1);
            this.panelEx3.Controls.Add(this.labelX25);
            this.panelEx3.Controls.Add(this.btnPhotoView1);
            this.panelEx3.Controls.Add(this.labelX26);
            this.panelEx3.Controls.Add(this.cmbLevel1);
            this.panelEx3.Controls.Add(this.labelX27);
            this.panelEx3.Controls.Add(this.txtMero1);
            this.panelEx3.Controls.Add(this.txtGoodsJM1);
            this.panelEx3.Controls.Add(this.txtSpec1);
            this.panelEx3.Controls.Add(this.cmbCaiZhi1);
            this.panelEx3.Controls.Add(this.cmbProductArea1);
            this.panelEx3.Controls.Add(this.cmbUnit1);
            this.panelEx3.Controls.Add(this.cmbEStand1);
            this.panelEx3.Controls.Add(this.cmbPinPai1);
            this.panelEx3.Controls.Add(this.labelX31);
            this.panelEx3.Controls.Add(this.labelX32);
            this.panelEx3.Controls.Add(this.picGoodsPhoto1);
            this.panelEx3.Controls.Add(this.labelX33);
            this.panelEx3.Controls.Add(this.labelX34);
            this.panelEx3.Controls.Add(this.labelX35);
            this.panelEx3.Controls.Add(this.labelX36);
            this.panelEx3.Controls.Add(this.labelX37);
            this.panelEx3.Controls.Add(this.labelX38);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 42);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(725, 383);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 10;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(203, 180);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(22, 23);
            this.labelX4.TabIndex = 82;
            this.labelX4.Text = "元";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(697, 218);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(27, 23);
            this.labelX3.TabIndex = 81;
            this.labelX3.Text = "元";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(453, 218);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(27, 23);
            this.labelX2.TabIndex = 80;
            this.labelX2.Text = "元";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(697, 180);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(21, 23);
            this.labelX1.TabIndex = 79;
            this.labelX1.Text = "%";
            // 
            // cmbGoodsSX1
            // 
            this.cmbGoodsSX1.DisplayMember = "Text";
            this.cmbGoodsSX1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGoodsSX1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodsSX1.FormattingEnabled = true;
            this.cmbGoodsSX1.ItemHeight = 15;
            this.cmbGoodsSX1.Location = new System.Drawing.Point(561, 111);
            this.cmbGoodsSX1.Name = "cmbGoodsSX1";
            this.cmbGoodsSX1.Size = new System.Drawing.Size(155, 21);
            this.cmbGoodsSX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGoodsSX1.TabIndex = 77;
            // 
            // labGoodsSX1
            // 
            this.labGoodsSX1.AutoSize = true;
            this.labGoodsSX1.BackgroundStyle.Class = "";
            this.labGoodsSX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labGoodsSX1.Location = new System.Drawing.Point(504, 112);
            this.labGoodsSX1.Name = "labGoodsSX1";
            this.labGoodsSX1.Size = new System.Drawing.Size(68, 18);
            this.labGoodsSX1.TabIndex = 78;
            this.labGoodsSX1.Text = "材料属性：";
            // 
            // txtSug
            // 
            this.txtSug.Border.Class = "TextBoxBorder";
            this.txtSug.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSug.Location = new System.Drawing.Point(503, 350);
            this.txtSug.Name = "txtSug";
            this.txtSug.Size = new System.Drawing.Size(210, 21);
            this.txtSug.TabIndex = 68;
            // 
            // dobMgrXS1
            // 
            this.dobMgrXS1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMgrXS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobMgrXS1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMgrXS1.DisplayFormat = "#.00";
            this.dobMgrXS1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobMgrXS1.Increment = 1D;
            this.dobMgrXS1.Location = new System.Drawing.Point(317, 179);
            this.dobMgrXS1.Name = "dobMgrXS1";
            this.dobMgrXS1.Size = new System.Drawing.Size(151, 24);
            this.dobMgrXS1.TabIndex = 71;
            this.dobMgrXS1.Value = 1D;
            this.dobMgrXS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dobMgrXS1_KeyPress);
            // 
            // TimeCheck
            // 
            this.TimeCheck.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TimeCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeCheck.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.TimeCheck.ButtonDropDown.Visible = true;
            this.TimeCheck.Format = DevComponents.Editors.eDateTimePickerFormat.LongTime;
            this.TimeCheck.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.TimeCheck.IsPopupCalendarOpen = false;
            this.TimeCheck.Location = new System.Drawing.Point(327, 350);
            this.TimeCheck.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.TimeCheck.MonthCalendar.BackgroundStyle.Class = "";
            this.TimeCheck.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeCheck.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.TimeCheck.MonthCalendar.ClearButtonVisible = true;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.TimeCheck.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeCheck.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.TimeCheck.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.TimeCheck.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.TimeCheck.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TimeCheck.MonthCalendar.TodayButtonVisible = true;
            this.TimeCheck.MonthCalendar.Visible = false;
            this.TimeCheck.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.TimeCheck.Name = "TimeCheck";
            this.TimeCheck.Size = new System.Drawing.Size(115, 21);
            this.TimeCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TimeCheck.TabIndex = 67;
            // 
            // dobPriceXS1
            // 
            this.dobPriceXS1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobPriceXS1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobPriceXS1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobPriceXS1.DisplayFormat = "#.00";
            this.dobPriceXS1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobPriceXS1.Increment = 1D;
            this.dobPriceXS1.Location = new System.Drawing.Point(562, 179);
            this.dobPriceXS1.Name = "dobPriceXS1";
            this.dobPriceXS1.Size = new System.Drawing.Size(135, 24);
            this.dobPriceXS1.TabIndex = 72;
            this.dobPriceXS1.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.dobPriceXS1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dobPriceXS1_KeyPress);
            // 
            // datCheck
            // 
            this.datCheck.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datCheck.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datCheck.ButtonDropDown.Visible = true;
            this.datCheck.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.datCheck.IsPopupCalendarOpen = false;
            this.datCheck.Location = new System.Drawing.Point(188, 350);
            this.datCheck.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datCheck.MonthCalendar.BackgroundStyle.Class = "";
            this.datCheck.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datCheck.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datCheck.MonthCalendar.ClearButtonVisible = true;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datCheck.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datCheck.MonthCalendar.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.datCheck.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datCheck.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datCheck.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datCheck.MonthCalendar.TodayButtonVisible = true;
            this.datCheck.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datCheck.Name = "datCheck";
            this.datCheck.Size = new System.Drawing.Size(138, 21);
            this.datCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datCheck.TabIndex = 66;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(234, 182);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(93, 18);
            this.labelX22.TabIndex = 69;
            this.labelX22.Text = "项目经理系数：";
            // 
            // txtPersonName
            // 
            this.txtPersonName.Border.Class = "TextBoxBorder";
            this.txtPersonName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPersonName.Location = new System.Drawing.Point(55, 350);
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Size = new System.Drawing.Size(70, 21);
            this.txtPersonName.TabIndex = 65;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(491, 182);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(81, 18);
            this.labelX20.TabIndex = 70;
            this.labelX20.Text = "利润百分比：";
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX41.Location = new System.Drawing.Point(130, 351);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(68, 18);
            this.labelX41.TabIndex = 59;
            this.labelX41.Text = "审核时间：";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX30.Location = new System.Drawing.Point(478, 183);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(13, 16);
            this.labelX30.TabIndex = 73;
            this.labelX30.Text = "*";
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.Location = new System.Drawing.Point(444, 351);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            this.labelX40.TabIndex = 58;
            this.labelX40.Text = "审核意见：";
            // 
            // numPricePrj1
            // 
            this.numPricePrj1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPricePrj1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPricePrj1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPricePrj1.DisplayFormat = "#.00";
            this.numPricePrj1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPricePrj1.Increment = 1D;
            this.numPricePrj1.Location = new System.Drawing.Point(319, 217);
            this.numPricePrj1.Name = "numPricePrj1";
            this.numPricePrj1.Size = new System.Drawing.Size(131, 24);
            this.numPricePrj1.TabIndex = 68;
            this.numPricePrj1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPricePrj1_KeyPress);
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX39.Location = new System.Drawing.Point(7, 351);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(56, 18);
            this.labelX39.TabIndex = 57;
            this.labelX39.Text = "审核人：";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX28.Location = new System.Drawing.Point(234, 220);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(93, 18);
            this.labelX28.TabIndex = 67;
            this.labelX28.Text = "项目经理价格：";
            // 
            // numPrice1
            // 
            this.numPrice1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPrice1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPrice1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPrice1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPrice1.Increment = 1D;
            this.numPrice1.Location = new System.Drawing.Point(563, 217);
            this.numPrice1.Name = "numPrice1";
            this.numPrice1.Size = new System.Drawing.Size(134, 24);
            this.numPrice1.TabIndex = 66;
            this.numPrice1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPrice1_KeyPress);
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.Location = new System.Drawing.Point(504, 220);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            this.labelX29.TabIndex = 65;
            this.labelX29.Text = "材料报价：";
            // 
            // txtOfferName1
            // 
            this.txtOfferName1.Border.Class = "TextBoxBorder";
            this.txtOfferName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferName1.Location = new System.Drawing.Point(319, 45);
            this.txtOfferName1.Name = "txtOfferName1";
            this.txtOfferName1.ReadOnly = true;
            this.txtOfferName1.Size = new System.Drawing.Size(151, 21);
            this.txtOfferName1.TabIndex = 47;
            // 
            // numPriceCost1
            // 
            this.numPriceCost1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numPriceCost1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numPriceCost1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numPriceCost1.DisplayFormat = "#.00";
            this.numPriceCost1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPriceCost1.Increment = 1D;
            this.numPriceCost1.Location = new System.Drawing.Point(71, 179);
            this.numPriceCost1.Name = "numPriceCost1";
            this.numPriceCost1.ShowUpDown = true;
            this.numPriceCost1.Size = new System.Drawing.Size(129, 24);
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
            this.cmbGoodsType1.Location = new System.Drawing.Point(71, 78);
            this.cmbGoodsType1.Name = "cmbGoodsType1";
            this.cmbGoodsType1.Size = new System.Drawing.Size(151, 21);
            this.cmbGoodsType1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbGoodsType1.TabIndex = 2;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(259, 46);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 12;
            this.labelX14.Text = "供 应 商：";
            // 
            // txtGoodsName1
            // 
            this.txtGoodsName1.Border.Class = "TextBoxBorder";
            this.txtGoodsName1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsName1.Location = new System.Drawing.Point(319, 7);
            this.txtGoodsName1.Name = "txtGoodsName1";
            this.txtGoodsName1.Size = new System.Drawing.Size(151, 21);
            this.txtGoodsName1.TabIndex = 4;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(12, 79);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 13;
            this.labelX15.Text = "材料类别：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(9, 182);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 15;
            this.labelX16.Text = "单    价：";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(259, 8);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 1;
            this.labelX21.Text = "材料名称：";
            // 
            // txtGoodsNb1
            // 
            this.txtGoodsNb1.Border.Class = "TextBoxBorder";
            this.txtGoodsNb1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsNb1.Location = new System.Drawing.Point(71, 7);
            this.txtGoodsNb1.Name = "txtGoodsNb1";
            this.txtGoodsNb1.Size = new System.Drawing.Size(151, 21);
            this.txtGoodsNb1.TabIndex = 45;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(12, 8);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 44;
            this.labelX25.Text = "材料编码：";
            // 
            // btnPhotoView1
            // 
            this.btnPhotoView1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhotoView1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPhotoView1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPhotoView1.Location = new System.Drawing.Point(658, 83);
            this.btnPhotoView1.Name = "btnPhotoView1";
            this.btnPhotoView1.Size = new System.Drawing.Size(50, 14);
            this.btnPhotoView1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPhotoView1.TabIndex = 43;
            this.btnPhotoView1.Text = "查看全图";
            this.btnPhotoView1.Click += new System.EventHandler(this.btnPhotoView1_Click);
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX26.Location = new System.Drawing.Point(226, 183);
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
            this.cmbLevel1.Location = new System.Drawing.Point(319, 111);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new System.Drawing.Size(151, 21);
            this.cmbLevel1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLevel1.TabIndex = 31;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(259, 112);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 18);
            this.labelX27.TabIndex = 10;
            this.labelX27.Text = "等\u3000\u3000级：";
            // 
            // txtMero1
            // 
            this.txtMero1.Border.Class = "TextBoxBorder";
            this.txtMero1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero1.Location = new System.Drawing.Point(69, 255);
            this.txtMero1.Multiline = true;
            this.txtMero1.Name = "txtMero1";
            this.txtMero1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero1.Size = new System.Drawing.Size(645, 81);
            this.txtMero1.TabIndex = 30;
            // 
            // txtGoodsJM1
            // 
            this.txtGoodsJM1.Border.Class = "TextBoxBorder";
            this.txtGoodsJM1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoodsJM1.Location = new System.Drawing.Point(71, 45);
            this.txtGoodsJM1.Name = "txtGoodsJM1";
            this.txtGoodsJM1.Size = new System.Drawing.Size(151, 21);
            this.txtGoodsJM1.TabIndex = 26;
            // 
            // txtSpec1
            // 
            this.txtSpec1.Border.Class = "TextBoxBorder";
            this.txtSpec1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSpec1.Location = new System.Drawing.Point(71, 111);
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
            this.cmbCaiZhi1.Location = new System.Drawing.Point(319, 146);
            this.cmbCaiZhi1.Name = "cmbCaiZhi1";
            this.cmbCaiZhi1.Size = new System.Drawing.Size(151, 21);
            this.cmbCaiZhi1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbCaiZhi1.TabIndex = 24;
            // 
            // cmbProductArea1
            // 
            this.cmbProductArea1.DisplayMember = "Text";
            this.cmbProductArea1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProductArea1.FormattingEnabled = true;
            this.cmbProductArea1.ItemHeight = 15;
            this.cmbProductArea1.Location = new System.Drawing.Point(563, 146);
            this.cmbProductArea1.Name = "cmbProductArea1";
            this.cmbProductArea1.Size = new System.Drawing.Size(151, 21);
            this.cmbProductArea1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbProductArea1.TabIndex = 23;
            // 
            // cmbUnit1
            // 
            this.cmbUnit1.DisplayMember = "Text";
            this.cmbUnit1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit1.FormattingEnabled = true;
            this.cmbUnit1.ItemHeight = 15;
            this.cmbUnit1.Location = new System.Drawing.Point(71, 219);
            this.cmbUnit1.Name = "cmbUnit1";
            this.cmbUnit1.Size = new System.Drawing.Size(151, 21);
            this.cmbUnit1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbUnit1.TabIndex = 22;
            // 
            // cmbEStand1
            // 
            this.cmbEStand1.DisplayMember = "Text";
            this.cmbEStand1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbEStand1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEStand1.FormattingEnabled = true;
            this.cmbEStand1.ItemHeight = 15;
            this.cmbEStand1.Location = new System.Drawing.Point(71, 146);
            this.cmbEStand1.Name = "cmbEStand1";
            this.cmbEStand1.Size = new System.Drawing.Size(151, 21);
            this.cmbEStand1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbEStand1.TabIndex = 21;
            // 
            // cmbPinPai1
            // 
            this.cmbPinPai1.DisplayMember = "Text";
            this.cmbPinPai1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPinPai1.FormattingEnabled = true;
            this.cmbPinPai1.ItemHeight = 15;
            this.cmbPinPai1.Location = new System.Drawing.Point(319, 78);
            this.cmbPinPai1.Name = "cmbPinPai1";
            this.cmbPinPai1.Size = new System.Drawing.Size(151, 21);
            this.cmbPinPai1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPinPai1.TabIndex = 18;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(12, 147);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            this.labelX31.TabIndex = 9;
            this.labelX31.Text = "环保标准：";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(12, 46);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(68, 18);
            this.labelX32.TabIndex = 5;
            this.labelX32.Text = "简    码：";
            // 
            // picGoodsPhoto1
            // 
            this.picGoodsPhoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGoodsPhoto1.Location = new System.Drawing.Point(573, 7);
            this.picGoodsPhoto1.Name = "picGoodsPhoto1";
            this.picGoodsPhoto1.Size = new System.Drawing.Size(135, 92);
            this.picGoodsPhoto1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picGoodsPhoto1.TabIndex = 17;
            this.picGoodsPhoto1.TabStop = false;
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(7, 255);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(68, 18);
            this.labelX33.TabIndex = 14;
            this.labelX33.Text = "备\u3000\u3000注：";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(259, 147);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(68, 18);
            this.labelX34.TabIndex = 11;
            this.labelX34.Text = "材\u3000\u3000质：";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(504, 147);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(68, 18);
            this.labelX35.TabIndex = 8;
            this.labelX35.Text = "产\u3000\u3000地：";
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(9, 220);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(68, 18);
            this.labelX36.TabIndex = 7;
            this.labelX36.Text = "单\u3000\u3000位：";
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(6, 112);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(74, 18);
            this.labelX37.TabIndex = 6;
            this.labelX37.Text = "规格/型号：";
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(259, 79);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(68, 18);
            this.labelX38.TabIndex = 0;
            this.labelX38.Text = "品\u3000\u3000牌：";
            // 
            // frmCheckGoodsInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 467);
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckGoodsInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "材料信息审核";
            this.Load += new System.EventHandler(this.frmCheckGoodsInfo_Load);
            this.panelEx6.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx5.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobMgrXS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobPriceXS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPricePrj1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceCost1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPhoto1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region  构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public frmCheckGoodsInfo()
        {
            // Fields are only filled in the Load event, after modInfoTemp has been set, not in the
            // constructor.
            InitializeComponent();
        }
        /// <summary>
        /// 加载窗体
        /// </summary>
        /// <param name="sender">窗体</param>
        /// <param name="e">事件</param>
        private void frmCheckGoodsInfo_Load(object sender, EventArgs e)
        {
            // LoadInit must run first: LoadData selects the record's category by searching
            // cmbGoodsType1's items, which exist only after LoadInit has filled them.
            LoadInit();
            LoadData();
        }
        #endregion

        #region  方法
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="_s">字符串</param>
        string SqlStr(string _s)
        {
            // Doubles every single quote so a value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b. A null input returns null, and null concatenates as empty
            // text.
            return _s == null ? null : _s.Replace("'", "''");
        }
        /// <summary>
        /// 功能：加载初始化
        /// </summary>
        void LoadInit()
        {
            // Clearing first keeps repeated calls from appending a second copy of the tree.
            cmbGoodsType1.Items.Clear();

            // Top-level categories: fGTListID must contain the record's list id, the parent must
            // be '0', and the owner must be either the submitter (fOfferID) or '1000'. Results are
            // ordered by owner, then by name.
            List<BELVATRA.Model.tblGoodsType> lst = IXVANOR.BLL.tdb.bllGoodsType
                .GetModelList(" fGTListID like '%" + SqlStr(modInfoTemp.fGTListID) + "%' and fPGoodsTypeID='0'  and (fUserID='" + SqlStr(modInfoTemp.fOfferID) + "' or fUserID='1000') order by tblGoodsType.fUserID,tblGoodsType.fGoodsTypeName");
            foreach (BELVATRA.Model.tblGoodsType modlist in lst)
            {
                DevComponents.DotNetBar.ComboBoxItem cboItem = new DevComponents.DotNetBar.ComboBoxItem();
                cboItem.Name = modlist.fGoodsTypeID;
                // Categories owned by '1000' get a trailing " *" marker. btnPass_Click removes it
                // again by cutting the text at the first space.
                if (modlist.fUserID.Equals("1000"))
                {
                    cboItem.Text = modlist.fGoodsTypeName + " *";
                }
                else
                {
                    cboItem.Text = modlist.fGoodsTypeName;
                }
                cmbGoodsType1.Items.Add(cboItem);
                // Each root's descendants are inserted right after it, so the combo lists the tree
                // depth-first. For example: "Tiles *", then "|-->Floor *", then "|---->Glazed".
                Load_User_List_Temp(cboItem.Name, "|--");
            }
            // Permission gates the five linked price inputs. LoadData later disables numPriceCost1
            // regardless of this setting.
            if (IsEditPrice == true)
            {
                dobMgrXS1.Enabled = true;
                dobPriceXS1.Enabled = true;
                numPriceCost1.Enabled = true;
                numPricePrj1.Enabled = true;
                numPrice1.Enabled = true;

            }
            else
            {
                dobMgrXS1.Enabled = false;
                dobPriceXS1.Enabled = false;
                numPriceCost1.Enabled = false;
                numPricePrj1.Enabled = false;
                numPrice1.Enabled = false;

            }
            bln = true;
        }
        /// <summary>
        /// 功能：加载材料类别
        /// 附注：用户自定义材料类别
        /// </summary>
        /// <param name="_pid">父ID</param>
        /// <param name="_str">间距</param>
        void Load_User_List_Temp(string _pid, string _str)
        {
            // Any exception is swallowed, so a failing query leaves the combo with only the items
            // added before it.
            try
            {
                // A null parent id is compared as an empty string in the filter.
                if (_pid == null)
                    _pid = "";
                // Unlike the top-level query, child rows are not filtered by owner. Every child of
                // a listed parent appears, whoever created it.
                List<BELVATRA.Model.tblGoodsType> lst = IXVANOR.BLL.tdb.bllGoodsType
                    .GetModelList(" fGTListID like '%" + SqlStr(modInfoTemp.fGTListID) + "%' and fPGoodsTypeID='" + SqlStr(_pid) + "' order by tblGoodsType.fUserID,tblGoodsType.fGoodsTypeName");
                foreach (BELVATRA.Model.tblGoodsType modlist in lst)
                {
                    DevComponents.DotNetBar.ComboBoxItem cboItem = new DevComponents.DotNetBar.ComboBoxItem();
                    cboItem.Name = modlist.fGoodsTypeID;
                    if (modlist.fUserID.Equals("1000"))
                    {
                        cboItem.Text = _str + ">" + modlist.fGoodsTypeName + " *";
                    }
                    else
                    {
                        cboItem.Text = _str + ">" + modlist.fGoodsTypeName;
                    }
                    cmbGoodsType1.Items.Add(cboItem);
                    // The prefix grows by "--" per level: depth one is "|-->", depth two is
                    // "|---->".
                    Load_User_List_Temp(modlist.fGoodsTypeID, _str + "--");
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 功能：加载初始化数据
        /// </summary>
        void LoadData()
        {
            try
            {
                // With no record, the field values stay empty, but the locking and the reviewer
                // and time stamping below still run.
                if (modInfoTemp != null)
                {
                    //材料编码
                    txtGoodsNb1.Text = modInfoTemp.fGoodsNb == null ? "" : modInfoTemp.fGoodsNb;
                    //如果材料编码,不为空,禁止修改
                    if (txtGoodsNb1.Text.Trim().Length > 0)
                    {
                        // An existing code is locked so it cannot be changed; an empty code stays
                        // enabled until ReadOnly is applied further down.
                        txtGoodsNb1.Enabled = false;
                    }
                    //材料名称
                    txtGoodsName1.Text = modInfoTemp.fGoodsName;
                    //助记码
                    txtGoodsJM1.Text = modInfoTemp.fGoodsJM;
                    //备注
                    txtMero1.Text = modInfoTemp.fTxt;
                    //规格
                    txtSpec1.Text = modInfoTemp.fSpec;
                    //供应商
                    txtOfferName1.Text = modInfoTemp.fOfferName;
                    //加载材质
                    IXVANOR.BLL.tUtils.LoadListCmb("129", "", ref cmbCaiZhi1);
                    //加载品牌
                    IXVANOR.BLL.tUtils.LoadListCmb("134", "", ref cmbPinPai1);
                    //加载计量单位
                    IXVANOR.BLL.tUtils.LoadListCmb("117", "", "", ref cmbUnit1);
                    //加载产地                    
                    IXVANOR.BLL.tUtils.LoadListCmb("118", "", ref cmbProductArea1);
                    //加载材料属性                    
                    IXVANOR.BLL.tUtils.LoadListCmb("133", modInfoTemp.fGTListID, ref cmbGoodsSX1);
                    //加载等级
                    IXVANOR.BLL.tUtils.LoadListCmb("130", modInfoTemp.fLevelListID, ref cmbLevel1);
                    //加载环保标准
                    IXVANOR.BLL.tUtils.LoadListCmb("131", modInfoTemp.fEStandListID, ref cmbEStand1);
                    //计量单位
                    cmbUnit1.Text = modInfoTemp.fUnit;
                    //材质
                    cmbCaiZhi1.Text = modInfoTemp.fCaiZhiListName;
                    //品牌
                    cmbPinPai1.Text = modInfoTemp.fPinPaiListName;
                    //产地
                    cmbProductArea1.Text = modInfoTemp.fProductAreaListName;
                    //显示材料类别
                    DevComponents.DotNetBar.ComboBoxItem _mol = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbGoodsType1, modInfoTemp.fGoodsTypeID, "");
                    // CmbSelect matches by the record's category id. If nothing matches, no
                    // category is preselected and the reviewer has to choose one before passing.
                    if (_mol != null)
                    {
                        cmbGoodsType1.SelectedItem = _mol;
                    }
                    //原材料单价
                    numPriceCost1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPriceCost, 0.00);

                    //项目经理价格
                    numPricePrj1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPricePrj, 0.00);
                    // The stored manager price, quote and coefficients are assigned after the
                    // cost. They overwrite anything the cost's ValueChanged recalculation
                    // produced, so the form shows the saved figures.
                    numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPrice, 0.00);
                    dobPriceXS1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPriXS, 0.00);
                    dobMgrXS1.Value = BELVATRA.Common.Utils.ObjToDouble(modInfoTemp.fPrjXS, 0.00);
                    // The photo bytes are converted only when present; otherwise the picture box
                    // stays empty and the view button reports that there is nothing to preview.
                    if (modInfoTemp.fGoodsPhoto != null)
                    {
                        picGoodsPhoto1.Image = IXVANOR.BLL.tUtils.ByteToPhoto(modInfoTemp.fGoodsPhoto);
                    }
                }
                // From here on, only the category and the permission-gated coefficients and prices
                // stay editable; the submitted descriptive data is shown read-only.
                txtGoodsJM1.ReadOnly = true;
                txtGoodsName1.ReadOnly = true;
                txtGoodsNb1.ReadOnly = true;
                txtMero1.ReadOnly = true;
                txtOfferName1.ReadOnly = true;
                txtSpec1.ReadOnly = true;
                cmbCaiZhi1.Enabled = false;
                cmbEStand1.Enabled = false;
                // The category stays selectable so the reviewer can move the material into a
                // company category before approving.
                cmbGoodsType1.Enabled = true;
                cmbLevel1.Enabled = false;
                cmbGoodsSX1.Enabled = false;
                cmbPinPai1.Enabled = false;
                cmbProductArea1.Enabled = false;
                cmbUnit1.Enabled = false;
                // The cost is locked even when IsEditPrice enabled it, so only coefficients and
                // prices can change it indirectly.
                numPriceCost1.Enabled = false;
                txtPersonID.Visible = false;
                txtPersonName.ReadOnly = true;
                // The hidden id box and the read-only name box hold the logged-in user; the save
                // handlers take the reviewer from loginInfo directly, not from these boxes.
                txtPersonID.Text = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                txtPersonName.Text = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                // The date text ends with a space and the time text carries milliseconds. Both are
                // later trimmed, joined with a space and parsed by Convert.ToDateTime.
                datCheck.Text = DateTime.Now.ToString("yyyy-MM-dd ");
                TimeCheck.Text = DateTime.Now.ToString("HH:mm:ss.fff");
            }
            catch
            { }
        }
        /// <summary>
        /// 加载特定级别（公司自己创建的材料类别，可以加条件指定）
        /// 附注：只加载一级
        /// </summary>
        /// <param name="_pid">父ID</param>
        /// <param name="_str">空格</param>
        void Load_User_List_Part(string _pid, string _str)
        {
            try
            {
                if (_pid == null)
                    _pid = "";
                // This variant lists only categories owned by '1000', ordered by fsort and without
                // the " *" marker. It uses the same depth-first recursion and prefix rule as
                // Load_User_List_Temp.
                List<BELVATRA.Model.tblGoodsType> lst = IXVANOR.BLL.tdb.bllGoodsType
                    .GetModelList(" fGTListID like '%" + SqlStr(modInfoTemp.fGTListID) + "%' and fPGoodsTypeID='" + SqlStr(_pid) + "'  and fUserID='1000' order by fsort ");
                foreach (BELVATRA.Model.tblGoodsType modlist in lst)
                {
                    DevComponents.DotNetBar.ComboBoxItem cboItem = new DevComponents.DotNetBar.ComboBoxItem();
                    cboItem.Name = modlist.fGoodsTypeID;
                    cboItem.Text = _str + ">" + modlist.fGoodsTypeName;
                    cmbGoodsType1.Items.Add(cboItem);
                    Load_User_List_Part(modlist.fGoodsTypeID, _str + "--");
                }
            }
            catch
            { }
        }
        #endregion

        #region  调用方法
        /// <summary>
        /// 功能:关闭窗体
        /// </summary>
        /// <param name="sender">窗体</param>
        /// <param name="e">事件</param>
        private void btnQueDing_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 功能：退回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // With no record, nothing is saved but the form still closes below.
                if (modInfoTemp != null)
                {
                    // Validation failures return before the Close at the end, so the reviewer can
                    // correct the input and try again.
                    if (datCheck.Text == null || datCheck.Text.Trim().Length < 1)
                    {
                        datCheck.Focus();
                        tMessage.MsgTip(datCheck, "请输入审核日期。");
                        return;
                    }
                    if (TimeCheck.Text == null || TimeCheck.Text.Trim().Length < 1)
                    {
                        TimeCheck.Focus();
                        tMessage.MsgTip(TimeCheck, "请输入审核时间。");
                        return;
                    }
                    // The date and time are joined, parsed and reformatted as yyyy-MM-dd
                    // HH:mm:ss.fff. If parsing fails, the exception reaches the catch, which
                    // reports failure and closes the form.
                    modInfoTemp.fCheckTime = Convert.ToDateTime(datCheck.Text.Trim().ToString() + " " + TimeCheck.Text.Trim().ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    // A review opinion is required when returning a record; the pass path accepts
                    // an empty one.
                    if (txtSug.Text == null || txtSug.Text.Trim().Length < 1)
                    {
                        txtSug.Focus();
                        tMessage.MsgTip(txtSug, "请输入审核意见。");
                        return;
                    }
                    modInfoTemp.fCheckSug = txtSug.Text.Trim();
                    // Answering No skips the save, but execution still falls through to Close, so
                    // the form closes without changes being stored.
                    if (tMessage.ShowMsg_Question("您确定要退回该材料吗？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Return writes status "3", and pass writes "2". Both also record the
                        // reviewer from the current login.
                        modInfoTemp.fIsCheck = "3";
                        modInfoTemp.fPersonID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                        modInfoTemp.fPersonName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                        if (IXVANOR.BLL.tdb.bllGoodsTemp.Update(modInfoTemp))
                        {
                            tMessage.ShowMsg("退回成功。");
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("退回失败。");
                        }
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("退回失败。");
            }
            // The form closes after a save, a failure, an exception or a declined confirmation;
            // only the validation returns keep it open.
            this.Close();
        }
        /// <summary>
        /// 审核通过
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPass_Click(object sender, EventArgs e)
        {
            try
            {
                List<BELVATRA.Model.tblGoodsType> lst;
                string _sType = "", _sGoodsType = "";
                if (modInfoTemp != null)
                {
                    // Checking Text rather than SelectedItem means a blank display counts as no
                    // choice.
                    if (cmbGoodsType1.Text == null || cmbGoodsType1.Text.Trim().Length < 1)
                    {
                        cmbGoodsType1.Focus();
                        tMessage.MsgTip(cmbGoodsType1, "请选择材料类别。");
                        return;
                    }
                    _sType = cmbGoodsType1.Text.Trim();
                    // This strips the tree prefix and marker to get the bare name. For
                    // "|---->Floor *", the ">" is at index 5, so "|---->" is removed, giving
                    // "Floor *"; the space at index 5 then cuts it to "Floor". A root item "Tiles
                    // *" has no ">" and becomes "Tiles".
                    if (_sType.IndexOf(">") > 0)
                    {
                        _sGoodsType = _sType.Substring(0, _sType.IndexOf(">") + 1);
                        _sType = _sType.Replace(_sGoodsType, "");
                    }
                    if (_sType.IndexOf(" ") > 0)
                    {
                        _sType = _sType.Substring(0, _sType.IndexOf(" "));
                    }
                    // The bare name must exist among '1000'-owned categories. Several rows may
                    // share the name, so the result can hold more than one entry.
                    lst = IXVANOR.BLL.tdb.bllGoodsType.GetModelList("tblGoodsType.fGoodsTypeName='" + SqlStr(_sType.Trim()) + "' and tblGoodsType.fUserID='1000'");
                    if (lst.Count <= 0)
                    {
                        tMessage.MsgTip(cmbGoodsType1, "本公司不存在该材料类别，请重新选择材料类别。");
                        return;
                    }
                    // The displayed item is found by its text. If its id is not one of the company
                    // rows, for example a submitter's own category with the same name, the first
                    // company match's id is used instead. If no item is found, GoodsTypeID keeps
                    // its previous value.
                    DevComponents.DotNetBar.ComboBoxItem _mol = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbGoodsType1, "", cmbGoodsType1.Text);
                    if (_mol != null)
                    {
                        GoodsTypeID = _mol.Name;
                        if (!lst.Exists(m => m.fGoodsTypeID == _mol.Name))
                        {
                            GoodsTypeID = lst[0].fGoodsTypeID;
                        }
                    }
                    // Without the permission, the coefficients and prices already on modInfoTemp
                    // are saved unchanged.
                    if (IsEditPrice == true)
                    {
                        // A zero coefficient counts as missing, since it would make the derived
                        // prices zero.
                        if (dobMgrXS1.Value <= 0)
                        {
                            dobMgrXS1.Focus();
                            tMessage.MsgTip(dobMgrXS1, "请输入项目经理系数。");
                            return;
                        }
                        // The double is converted through its string form into decimal.Parse,
                        // which uses the current culture's number format.
                        modInfoTemp.fPrjXS = decimal.Parse(dobMgrXS1.Value.ToString());
                        if (dobPriceXS1.Value <= 0)
                        {
                            dobPriceXS1.Focus();
                            tMessage.MsgTip(dobPriceXS1, "请输入材料报价。");
                            return;
                        }
                        modInfoTemp.fPriXS = decimal.Parse(dobPriceXS1.Value.ToString());
                        modInfoTemp.fPrice = decimal.Parse(numPrice1.Value.ToString());

                        modInfoTemp.fPricePrj = decimal.Parse(numPricePrj1.Value.ToString());


                    }
                    if (datCheck.Text == null || datCheck.Text.Trim().Length < 1)
                    {
                        datCheck.Focus();
                        tMessage.MsgTip(datCheck, "请输入审核日期。");
                        return;
                    }
                    if (TimeCheck.Text == null || TimeCheck.Text.Trim().Length < 1)
                    {
                        TimeCheck.Focus();
                        tMessage.MsgTip(TimeCheck, "请输入审核时间。");
                        return;
                    }
                    // The same date and time composition as in the return path; a parse failure is
                    // reported as a pass failure and the form closes.
                    modInfoTemp.fCheckTime = Convert.ToDateTime(datCheck.Text.Trim().ToString() + " " + TimeCheck.Text.Trim().ToString()).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    modInfoTemp.fCheckSug = txtSug.Text.Trim();
                    if (tMessage.ShowMsg_Question("您确定该材料审核通过吗？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        modInfoTemp.fIsCheck = "2";
                        modInfoTemp.fState = "1";
                        modInfoTemp.fPersonID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                        modInfoTemp.fPersonName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                        // The temp row is saved first. The SQL batch below copies that saved row,
                        // so the new status and review fields reach tblGoodsInfo. If this update
                        // returns false, no message is shown and the form closes.
                        if (IXVANOR.BLL.tdb.bllGoodsTemp.Update(modInfoTemp))
                        { 
                            List<string> _ListSql = new List<string>();
                            string _sql = "";
                            // If a main row already exists, it is flagged with fSyncRecordStatus
                            // -1 and a new timestamp before the copy is inserted.
                            if (IXVANOR.BLL.tdb.bllGoodsInfo.Exists(modInfoTemp.fGoodsID))
                            {
                                _sql = " update tblGoodsInfo set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where tblGoodsInfo.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                                _ListSql.Add(_sql);
                            }
                            // The select * insert copies the temp row only while its
                            // fSyncRecordStatus is at least 0. It requires tblGoodsInfo and
                            // tblGoodsInfo_Temp to have matching column order and types.
                            _sql = "insert into tblGoodsInfo select *  FROM  tblGoodsInfo_Temp where tblGoodsInfo_Temp.fSyncRecordStatus>=0 and tblGoodsInfo_Temp.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                            _ListSql.Add(_sql);
                            _sql = " update tblGoodsInfo_Temp set tblGoodsInfo_Temp.fIsCheck='2',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where tblGoodsInfo_Temp.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                            _ListSql.Add(_sql);
                            // The chosen category is applied after the copy, and it hits every
                            // tblGoodsInfo row with this fGoodsID, including an older flagged row.
                            _sql = " update tblGoodsInfo set tblGoodsInfo.fGoodsTypeID='" + SqlStr(GoodsTypeID) + "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' where tblGoodsInfo.fGoodsID='" + SqlStr(modInfoTemp.fGoodsID) + "'";
                            _ListSql.Add(_sql);
                            // The four statements are passed as one list to ExecuteSqlTran, and a
                            // positive return is treated as success.
                            if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(_ListSql) > 0)
                            {
                                tMessage.ShowMsg("审核通过成功。");
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("审核通过失败。");
                            }
                        }
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("审核通过失败。");
            }
            this.Close();
        }
        private void dobMgrXS1_ValueChanged(object sender, EventArgs e)
        {

        }
        private void dobPriceXS1_ValueChanged(object sender, EventArgs e)
        {

        }
        private void btnPhotoView1_Click(object sender, EventArgs e)
        {
            try
            {
                // The check uses the picture box image, so it only works when LoadData could
                // convert the stored bytes.
                if (picGoodsPhoto1.Image == null)
                {
                    tMessage.MsgTip(picGoodsPhoto1, "当前没有可预览图片。");
                    return;
                }
                // The viewer reuses this form's icon and opens modally only when LoadPhoto_Image
                // accepts the image.
                IXVANOR.Print.frmShowPicture frm = new IXVANOR.Print.frmShowPicture();
                frm.Icon = this.Icon;
                if (frm.LoadPhoto_Image(picGoodsPhoto1.Image))
                {
                    frm.ShowDialog();
                }
                else
                {
                    tMessage.MsgTip(picGoodsPhoto1, "加载预览图片失败。");
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 材料价格计算
        /// <summary>
        /// 计价成本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numPriceCost1_ValueChanged(object sender, EventArgs e)
        {
            // Fires for both typed and programmatic cost changes. The two recalculations are
            // called with null arguments, which they never read. The quote is computed twice; the
            // second time is inside dobMgrXS1_KeyPress.
            try
            {
                // Recomputes the quote from the cost and both coefficients.
                dobPriceXS1_KeyPress(null, null);
                // Recomputes the manager price, then the quote again from the same values.
                dobMgrXS1_KeyPress(null, null);
            }
            catch
            { }
        }
        /// <summary>
        /// 项目经理系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dobMgrXS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Manager price is the manager coefficient times cost, and quote is that times the
                // price coefficient. With cost 100, manager coefficient 1.2 and price coefficient
                // 1.5: manager price 120, quote 180.
                numPricePrj1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0), 0);
                //材料报价
                numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.dobPriceXS1.Value, 0), 0);
            }
            catch { }
        }
        /// <summary>
        /// 材料报价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dobPriceXS1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the quote depends on the price coefficient, so the manager price is left as
                // it is.
                numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.dobPriceXS1.Value, 0), 0);
            }
            catch { }
        }
        /// <summary>
        /// 材料报价改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numPrice1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solves back for the price coefficient as quote divided by cost divided by manager
            // coefficient: 180 / 100 / 1.2 = 1.5. If either divisor is zero, decimal division
            // throws, the catch swallows it, and the coefficient keeps its value.
            try
            {
                //计算报价系数
                dobPriceXS1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(numPrice1.Value, 0) / BELVATRA.Common.Utils.ObjToDecimal(numPriceCost1.Value, 1) / BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 1), 0);
            }
            catch { }
        }

        /// <summary>
        /// 项目经理价格改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numPricePrj1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Solves back for the manager coefficient as manager price divided by cost, for
            // example 120 / 100 = 1.2. A zero cost throws, and the catch leaves both values
            // unchanged.
            try
            {
                //计算项目经理系数
                dobMgrXS1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(numPricePrj1.Value, 0) / BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 1), 0);
                // The quote is then rebuilt from the new coefficient, so it stays consistent with
                // the edited manager price.
                numPrice1.Value = BELVATRA.Common.Utils.ObjToDouble(BELVATRA.Common.Utils.ObjToDecimal(dobMgrXS1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.numPriceCost1.Value, 0) * BELVATRA.Common.Utils.ObjToDecimal(this.dobPriceXS1.Value, 0), 0);
            }
            catch { }
        }
        #endregion
    }
}
