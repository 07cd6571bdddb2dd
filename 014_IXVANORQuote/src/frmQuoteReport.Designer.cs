namespace IXVANOR.Quote
{
  partial class frmQuoteReport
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuoteReport));
      this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
      this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
      this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.btnQuoteYSCost = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteSDInfo = new DevComponents.DotNetBar.ButtonX();
      this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.btnPrjOut = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteMgrPrice = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteItemGoodsAddDel = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteCostAddDel = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteCost = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteItemGoods = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteItemCost = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteItemAddDel = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteItemInfo = new DevComponents.DotNetBar.ButtonX();
      this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.btnZCDetail = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteZCMgrPrice = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteZCCostAddDel = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteZCCost = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteZCAddDel = new DevComponents.DotNetBar.ButtonX();
      this.btnQuoteZCInfo = new DevComponents.DotNetBar.ButtonX();
      this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.txtPrjSJSUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.labelX2 = new DevComponents.DotNetBar.LabelX();
      this.txtPrjClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.labelX1 = new DevComponents.DotNetBar.LabelX();
      this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
      this.btnInOut = new DevComponents.DotNetBar.ButtonX();
      this.labTitle = new DevComponents.DotNetBar.LabelX();
      this.btnFM = new DevComponents.DotNetBar.ButtonX();
      this.panelEx5.SuspendLayout();
      this.panelEx2.SuspendLayout();
      this.groupPanel4.SuspendLayout();
      this.groupPanel2.SuspendLayout();
      this.groupPanel3.SuspendLayout();
      this.groupPanel1.SuspendLayout();
      this.panelEx1.SuspendLayout();
      this.SuspendLayout();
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
      this.panelEx5.Size = new System.Drawing.Size(417, 372);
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
      this.panelEx2.Controls.Add(this.groupPanel4);
      this.panelEx2.Controls.Add(this.groupPanel2);
      this.panelEx2.Controls.Add(this.groupPanel3);
      this.panelEx2.Controls.Add(this.groupPanel1);
      this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelEx2.Location = new System.Drawing.Point(0, 42);
      this.panelEx2.Name = "panelEx2";
      this.panelEx2.Size = new System.Drawing.Size(417, 330);
      this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.TabIndex = 6;
      // 
      // groupPanel4
      // 
      this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.groupPanel4.Controls.Add(this.btnQuoteYSCost);
      this.groupPanel4.Controls.Add(this.btnQuoteSDInfo);
      this.groupPanel4.DrawTitleBox = false;
      this.groupPanel4.Location = new System.Drawing.Point(8, 177);
      this.groupPanel4.Name = "groupPanel4";
      this.groupPanel4.Size = new System.Drawing.Size(394, 57);
      this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.groupPanel4.Style.BackColorGradientAngle = 90;
      this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel4.Style.BorderBottomWidth = 1;
      this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel4.Style.BorderLeftWidth = 1;
      this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel4.Style.BorderRightWidth = 1;
      this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel4.Style.BorderTopWidth = 1;
      this.groupPanel4.Style.Class = "";
      this.groupPanel4.Style.CornerDiameter = 4;
      this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.groupPanel4.StyleMouseDown.Class = "";
      this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel4.StyleMouseOver.Class = "";
      this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel4.TabIndex = 5;
      this.groupPanel4.Text = "水电预算";
      // 
      // btnQuoteYSCost
      // 
      this.btnQuoteYSCost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteYSCost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteYSCost.Location = new System.Drawing.Point(110, 3);
      this.btnQuoteYSCost.Name = "btnQuoteYSCost";
      this.btnQuoteYSCost.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteYSCost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteYSCost.TabIndex = 11;
      this.btnQuoteYSCost.Text = "预算成本";
      this.btnQuoteYSCost.Click += new System.EventHandler(this.btnQuoteYSCost_Click);
      // 
      // btnQuoteSDInfo
      // 
      this.btnQuoteSDInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteSDInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteSDInfo.Location = new System.Drawing.Point(15, 3);
      this.btnQuoteSDInfo.Name = "btnQuoteSDInfo";
      this.btnQuoteSDInfo.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteSDInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteSDInfo.TabIndex = 8;
      this.btnQuoteSDInfo.Text = "预算明细";
      this.btnQuoteSDInfo.Click += new System.EventHandler(this.btnQuoteSDInfo_Click);
      // 
      // groupPanel2
      // 
      this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.groupPanel2.Controls.Add(this.btnFM);
      this.groupPanel2.Controls.Add(this.btnPrjOut);
      this.groupPanel2.Controls.Add(this.btnQuoteMgrPrice);
      this.groupPanel2.Controls.Add(this.btnQuoteItemGoodsAddDel);
      this.groupPanel2.Controls.Add(this.btnQuoteCostAddDel);
      this.groupPanel2.Controls.Add(this.btnQuoteCost);
      this.groupPanel2.Controls.Add(this.btnQuoteItemGoods);
      this.groupPanel2.Controls.Add(this.btnQuoteItemCost);
      this.groupPanel2.Controls.Add(this.btnQuoteItemAddDel);
      this.groupPanel2.Controls.Add(this.btnQuoteItemInfo);
      this.groupPanel2.DrawTitleBox = false;
      this.groupPanel2.Location = new System.Drawing.Point(8, 62);
      this.groupPanel2.Name = "groupPanel2";
      this.groupPanel2.Size = new System.Drawing.Size(394, 115);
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
      this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.groupPanel2.StyleMouseDown.Class = "";
      this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel2.StyleMouseOver.Class = "";
      this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel2.TabIndex = 2;
      this.groupPanel2.Text = "基础预算";
      // 
      // btnPrjOut
      // 
      this.btnPrjOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnPrjOut.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnPrjOut.Location = new System.Drawing.Point(300, 62);
      this.btnPrjOut.Name = "btnPrjOut";
      this.btnPrjOut.Size = new System.Drawing.Size(75, 23);
      this.btnPrjOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnPrjOut.TabIndex = 11;
      this.btnPrjOut.Text = "出库材料";
      this.btnPrjOut.Click += new System.EventHandler(this.btnPrjOut_Click);
      // 
      // btnQuoteMgrPrice
      // 
      this.btnQuoteMgrPrice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteMgrPrice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteMgrPrice.Location = new System.Drawing.Point(15, 62);
      this.btnQuoteMgrPrice.Name = "btnQuoteMgrPrice";
      this.btnQuoteMgrPrice.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteMgrPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteMgrPrice.TabIndex = 10;
      this.btnQuoteMgrPrice.Text = "项目经理价";
      this.btnQuoteMgrPrice.Click += new System.EventHandler(this.btnQuoteMgrPrice_Click);
      // 
      // btnQuoteItemGoodsAddDel
      // 
      this.btnQuoteItemGoodsAddDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteItemGoodsAddDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteItemGoodsAddDel.Location = new System.Drawing.Point(205, 32);
      this.btnQuoteItemGoodsAddDel.Name = "btnQuoteItemGoodsAddDel";
      this.btnQuoteItemGoodsAddDel.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteItemGoodsAddDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteItemGoodsAddDel.TabIndex = 8;
      this.btnQuoteItemGoodsAddDel.Text = "增减材料单";
      this.btnQuoteItemGoodsAddDel.Click += new System.EventHandler(this.btnQuoteItemGoodsAddDel_Click);
      // 
      // btnQuoteCostAddDel
      // 
      this.btnQuoteCostAddDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteCostAddDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteCostAddDel.Location = new System.Drawing.Point(110, 32);
      this.btnQuoteCostAddDel.Name = "btnQuoteCostAddDel";
      this.btnQuoteCostAddDel.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteCostAddDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteCostAddDel.TabIndex = 6;
      this.btnQuoteCostAddDel.Text = "增减项成本";
      this.btnQuoteCostAddDel.Click += new System.EventHandler(this.btnQuoteCostAddDel_Click);
      // 
      // btnQuoteCost
      // 
      this.btnQuoteCost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteCost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteCost.Location = new System.Drawing.Point(110, 2);
      this.btnQuoteCost.Name = "btnQuoteCost";
      this.btnQuoteCost.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteCost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteCost.TabIndex = 5;
      this.btnQuoteCost.Text = "预算成本";
      this.btnQuoteCost.Click += new System.EventHandler(this.btnQuoteCost_Click);
      // 
      // btnQuoteItemGoods
      // 
      this.btnQuoteItemGoods.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteItemGoods.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteItemGoods.Location = new System.Drawing.Point(205, 2);
      this.btnQuoteItemGoods.Name = "btnQuoteItemGoods";
      this.btnQuoteItemGoods.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteItemGoods.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteItemGoods.TabIndex = 4;
      this.btnQuoteItemGoods.Text = "材料单";
      this.btnQuoteItemGoods.Click += new System.EventHandler(this.btnQuoteItemGoods_Click);
      // 
      // btnQuoteItemCost
      // 
      this.btnQuoteItemCost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteItemCost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteItemCost.Location = new System.Drawing.Point(300, 2);
      this.btnQuoteItemCost.Name = "btnQuoteItemCost";
      this.btnQuoteItemCost.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteItemCost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteItemCost.TabIndex = 3;
      this.btnQuoteItemCost.Text = "成本报表";
      this.btnQuoteItemCost.Click += new System.EventHandler(this.btnQuoteItemCost_Click);
      // 
      // btnQuoteItemAddDel
      // 
      this.btnQuoteItemAddDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteItemAddDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteItemAddDel.Location = new System.Drawing.Point(15, 32);
      this.btnQuoteItemAddDel.Name = "btnQuoteItemAddDel";
      this.btnQuoteItemAddDel.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteItemAddDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteItemAddDel.TabIndex = 1;
      this.btnQuoteItemAddDel.Text = "增减项明细";
      this.btnQuoteItemAddDel.Click += new System.EventHandler(this.btnQuoteItemAddDel_Click);
      // 
      // btnQuoteItemInfo
      // 
      this.btnQuoteItemInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteItemInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteItemInfo.Location = new System.Drawing.Point(15, 2);
      this.btnQuoteItemInfo.Name = "btnQuoteItemInfo";
      this.btnQuoteItemInfo.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteItemInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteItemInfo.TabIndex = 0;
      this.btnQuoteItemInfo.Text = "预算明细";
      this.btnQuoteItemInfo.Click += new System.EventHandler(this.btnQuoteItemInfo_Click);
      // 
      // groupPanel3
      // 
      this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.groupPanel3.Controls.Add(this.btnZCDetail);
      this.groupPanel3.Controls.Add(this.btnQuoteZCMgrPrice);
      this.groupPanel3.Controls.Add(this.btnQuoteZCCostAddDel);
      this.groupPanel3.Controls.Add(this.btnQuoteZCCost);
      this.groupPanel3.Controls.Add(this.btnQuoteZCAddDel);
      this.groupPanel3.Controls.Add(this.btnQuoteZCInfo);
      this.groupPanel3.DrawTitleBox = false;
      this.groupPanel3.Location = new System.Drawing.Point(8, 235);
      this.groupPanel3.Name = "groupPanel3";
      this.groupPanel3.Size = new System.Drawing.Size(394, 84);
      this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.groupPanel3.Style.BackColorGradientAngle = 90;
      this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.Style.BorderBottomWidth = 1;
      this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.Style.BorderLeftWidth = 1;
      this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.Style.BorderRightWidth = 1;
      this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.groupPanel3.Style.BorderTopWidth = 1;
      this.groupPanel3.Style.Class = "";
      this.groupPanel3.Style.CornerDiameter = 4;
      this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.groupPanel3.StyleMouseDown.Class = "";
      this.groupPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel3.StyleMouseOver.Class = "";
      this.groupPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel3.TabIndex = 3;
      this.groupPanel3.Text = "主材预算";
      // 
      // btnZCDetail
      // 
      this.btnZCDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnZCDetail.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnZCDetail.Location = new System.Drawing.Point(297, 3);
      this.btnZCDetail.Name = "btnZCDetail";
      this.btnZCDetail.Size = new System.Drawing.Size(75, 23);
      this.btnZCDetail.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnZCDetail.TabIndex = 14;
      this.btnZCDetail.Text = "主材利润";
      this.btnZCDetail.Click += new System.EventHandler(this.btnZCDetail_Click);
      // 
      // btnQuoteZCMgrPrice
      // 
      this.btnQuoteZCMgrPrice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteZCMgrPrice.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteZCMgrPrice.Location = new System.Drawing.Point(202, 3);
      this.btnQuoteZCMgrPrice.Name = "btnQuoteZCMgrPrice";
      this.btnQuoteZCMgrPrice.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteZCMgrPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteZCMgrPrice.TabIndex = 13;
      this.btnQuoteZCMgrPrice.Text = "项目经理价";
      this.btnQuoteZCMgrPrice.Click += new System.EventHandler(this.btnQuoteZCMgrPrice_Click);
      // 
      // btnQuoteZCCostAddDel
      // 
      this.btnQuoteZCCostAddDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteZCCostAddDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteZCCostAddDel.Location = new System.Drawing.Point(107, 34);
      this.btnQuoteZCCostAddDel.Name = "btnQuoteZCCostAddDel";
      this.btnQuoteZCCostAddDel.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteZCCostAddDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteZCCostAddDel.TabIndex = 12;
      this.btnQuoteZCCostAddDel.Text = "增减成本";
      this.btnQuoteZCCostAddDel.Click += new System.EventHandler(this.btnQuoteZCCostAddDel_Click);
      // 
      // btnQuoteZCCost
      // 
      this.btnQuoteZCCost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteZCCost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteZCCost.Location = new System.Drawing.Point(110, 3);
      this.btnQuoteZCCost.Name = "btnQuoteZCCost";
      this.btnQuoteZCCost.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteZCCost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteZCCost.TabIndex = 11;
      this.btnQuoteZCCost.Text = "预算成本";
      this.btnQuoteZCCost.Click += new System.EventHandler(this.btnQuoteZCCost_Click);
      // 
      // btnQuoteZCAddDel
      // 
      this.btnQuoteZCAddDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteZCAddDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteZCAddDel.Location = new System.Drawing.Point(12, 34);
      this.btnQuoteZCAddDel.Name = "btnQuoteZCAddDel";
      this.btnQuoteZCAddDel.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteZCAddDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteZCAddDel.TabIndex = 9;
      this.btnQuoteZCAddDel.Text = "增减明细";
      this.btnQuoteZCAddDel.Click += new System.EventHandler(this.btnQuoteZCAddDel_Click);
      // 
      // btnQuoteZCInfo
      // 
      this.btnQuoteZCInfo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnQuoteZCInfo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnQuoteZCInfo.Location = new System.Drawing.Point(12, 3);
      this.btnQuoteZCInfo.Name = "btnQuoteZCInfo";
      this.btnQuoteZCInfo.Size = new System.Drawing.Size(75, 23);
      this.btnQuoteZCInfo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnQuoteZCInfo.TabIndex = 8;
      this.btnQuoteZCInfo.Text = "预算明细";
      this.btnQuoteZCInfo.Click += new System.EventHandler(this.btnQuoteZCInfo_Click);
      // 
      // groupPanel1
      // 
      this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
      this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.groupPanel1.Controls.Add(this.txtPrjSJSUserName);
      this.groupPanel1.Controls.Add(this.labelX2);
      this.groupPanel1.Controls.Add(this.txtPrjClientName);
      this.groupPanel1.Controls.Add(this.labelX1);
      this.groupPanel1.DrawTitleBox = false;
      this.groupPanel1.Location = new System.Drawing.Point(8, 8);
      this.groupPanel1.Name = "groupPanel1";
      this.groupPanel1.Size = new System.Drawing.Size(394, 48);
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
      this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.groupPanel1.StyleMouseDown.Class = "";
      this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel1.StyleMouseOver.Class = "";
      this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.groupPanel1.TabIndex = 1;
      this.groupPanel1.Text = "工程信息";
      // 
      // txtPrjSJSUserName
      // 
      this.txtPrjSJSUserName.Border.Class = "TextBoxBorder";
      this.txtPrjSJSUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtPrjSJSUserName.Location = new System.Drawing.Point(286, 0);
      this.txtPrjSJSUserName.Name = "txtPrjSJSUserName";
      this.txtPrjSJSUserName.ReadOnly = true;
      this.txtPrjSJSUserName.Size = new System.Drawing.Size(89, 21);
      this.txtPrjSJSUserName.TabIndex = 11;
      // 
      // labelX2
      // 
      this.labelX2.AutoSize = true;
      this.labelX2.BackgroundStyle.Class = "";
      this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX2.Location = new System.Drawing.Point(240, 3);
      this.labelX2.Name = "labelX2";
      this.labelX2.Size = new System.Drawing.Size(56, 18);
      this.labelX2.TabIndex = 10;
      this.labelX2.Text = "设计师：";
      // 
      // txtPrjClientName
      // 
      this.txtPrjClientName.Border.Class = "TextBoxBorder";
      this.txtPrjClientName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtPrjClientName.Location = new System.Drawing.Point(62, 0);
      this.txtPrjClientName.Name = "txtPrjClientName";
      this.txtPrjClientName.ReadOnly = true;
      this.txtPrjClientName.Size = new System.Drawing.Size(156, 21);
      this.txtPrjClientName.TabIndex = 9;
      // 
      // labelX1
      // 
      this.labelX1.AutoSize = true;
      this.labelX1.BackgroundStyle.Class = "";
      this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labelX1.Location = new System.Drawing.Point(3, 3);
      this.labelX1.Name = "labelX1";
      this.labelX1.Size = new System.Drawing.Size(68, 18);
      this.labelX1.TabIndex = 8;
      this.labelX1.Text = "客户名称：";
      // 
      // panelEx1
      // 
      this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx1.Controls.Add(this.btnInOut);
      this.panelEx1.Controls.Add(this.labTitle);
      this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelEx1.Location = new System.Drawing.Point(0, 0);
      this.panelEx1.Name = "panelEx1";
      this.panelEx1.Size = new System.Drawing.Size(417, 42);
      this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx1.Style.GradientAngle = 90;
      this.panelEx1.TabIndex = 5;
      // 
      // btnInOut
      // 
      this.btnInOut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnInOut.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnInOut.Location = new System.Drawing.Point(244, 12);
      this.btnInOut.Name = "btnInOut";
      this.btnInOut.Size = new System.Drawing.Size(170, 23);
      this.btnInOut.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnInOut.TabIndex = 12;
      this.btnInOut.Text = "工程涉及费用清单";
      this.btnInOut.Visible = false;
      this.btnInOut.Click += new System.EventHandler(this.btnInOut_Click);
      // 
      // labTitle
      // 
      this.labTitle.AutoSize = true;
      this.labTitle.BackgroundStyle.Class = "";
      this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.labTitle.Location = new System.Drawing.Point(14, 15);
      this.labTitle.Name = "labTitle";
      this.labTitle.Size = new System.Drawing.Size(68, 21);
      this.labTitle.TabIndex = 1;
      this.labTitle.Text = "报表打印";
      // 
      // btnFM
      // 
      this.btnFM.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnFM.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnFM.Location = new System.Drawing.Point(205, 62);
      this.btnFM.Name = "btnFM";
      this.btnFM.Size = new System.Drawing.Size(75, 23);
      this.btnFM.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnFM.TabIndex = 12;
      this.btnFM.Text = "预算封面";
      this.btnFM.Click += new System.EventHandler(this.btnFM_Click);
      // 
      // frmQuoteReport
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(417, 372);
      this.Controls.Add(this.panelEx5);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmQuoteReport";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "预算报表明细";
      this.Load += new System.EventHandler(this.frmReportPrint_Load);
      this.panelEx5.ResumeLayout(false);
      this.panelEx2.ResumeLayout(false);
      this.groupPanel4.ResumeLayout(false);
      this.groupPanel2.ResumeLayout(false);
      this.groupPanel3.ResumeLayout(false);
      this.groupPanel1.ResumeLayout(false);
      this.groupPanel1.PerformLayout();
      this.panelEx1.ResumeLayout(false);
      this.panelEx1.PerformLayout();
      this.ResumeLayout(false);

    }

    private DevComponents.DotNetBar.PanelEx panelEx5;
    private DevComponents.DotNetBar.PanelEx panelEx2;
    private DevComponents.DotNetBar.PanelEx panelEx1;
    private DevComponents.DotNetBar.LabelX labTitle;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
    private DevComponents.DotNetBar.Controls.TextBoxX txtPrjSJSUserName;
    private DevComponents.DotNetBar.LabelX labelX2;
    private DevComponents.DotNetBar.Controls.TextBoxX txtPrjClientName;
    private DevComponents.DotNetBar.LabelX labelX1;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
    private DevComponents.DotNetBar.ButtonX btnQuoteMgrPrice;
    private DevComponents.DotNetBar.ButtonX btnQuoteItemGoodsAddDel;
    private DevComponents.DotNetBar.ButtonX btnQuoteCostAddDel;
    private DevComponents.DotNetBar.ButtonX btnQuoteCost;
    private DevComponents.DotNetBar.ButtonX btnQuoteItemGoods;
    private DevComponents.DotNetBar.ButtonX btnQuoteItemCost;
    private DevComponents.DotNetBar.ButtonX btnQuoteItemAddDel;
    private DevComponents.DotNetBar.ButtonX btnQuoteItemInfo;
    private DevComponents.DotNetBar.ButtonX btnQuoteZCCostAddDel;
    private DevComponents.DotNetBar.ButtonX btnQuoteZCCost;
    private DevComponents.DotNetBar.ButtonX btnQuoteZCAddDel;
    private DevComponents.DotNetBar.ButtonX btnQuoteZCInfo;
    private DevComponents.DotNetBar.ButtonX btnQuoteZCMgrPrice;
    private DevComponents.DotNetBar.ButtonX btnZCDetail;
    private DevComponents.DotNetBar.ButtonX btnInOut;
    private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
    private DevComponents.DotNetBar.ButtonX btnQuoteYSCost;
    private DevComponents.DotNetBar.ButtonX btnQuoteSDInfo;
    private DevComponents.DotNetBar.ButtonX btnPrjOut;
    private DevComponents.DotNetBar.ButtonX btnFM;
  }
}
