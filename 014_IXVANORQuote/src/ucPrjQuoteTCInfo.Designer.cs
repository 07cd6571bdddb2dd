namespace IXVANOR.Quote
{
    partial class ucPrjQuoteTCInfo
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.superTabControl2 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgDataPrjPriceFJ = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.dobTCItem = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbHX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbLP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.dobPrjPriceFJSum = new DevComponents.Editors.DoubleInput();
            this.dobSumPriceItem = new DevComponents.Editors.DoubleInput();
            this.dobSumPrice = new DevComponents.Editors.DoubleInput();
            this.dobQDMoney = new DevComponents.Editors.DoubleInput();
            this.txtQuoteDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtState = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSJSName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtArea = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labFJF = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labDQ = new DevComponents.DotNetBar.LabelX();
            this.labSum = new DevComponents.DotNetBar.LabelX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pexMemo = new DevComponents.DotNetBar.PanelEx();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).BeginInit();
            this.superTabControl2.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataPrjPriceFJ)).BeginInit();
            this.panelEx11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobTCItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobPrjPriceFJSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobSumPriceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobSumPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobQDMoney)).BeginInit();
            this.pexMemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.superTabControl2);
            this.panelEx1.Controls.Add(this.panelEx11);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(226, 527);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // superTabControl2
            // 
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel2);
            this.superTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl2.Location = new System.Drawing.Point(0, 370);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(226, 157);
            this.superTabControl2.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl2.TabIndex = 152;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem2});
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.dgDataPrjPriceFJ);
            this.superTabControlPanel2.Controls.Add(this.pexMemo);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(226, 129);
            this.superTabControlPanel2.TabIndex = 1;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // dgDataPrjPriceFJ
            // 
            this.dgDataPrjPriceFJ.AllowUserToAddRows = false;
            this.dgDataPrjPriceFJ.AllowUserToDeleteRows = false;
            this.dgDataPrjPriceFJ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDataPrjPriceFJ.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgDataPrjPriceFJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataPrjPriceFJ.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgDataPrjPriceFJ.Location = new System.Drawing.Point(0, 0);
            this.dgDataPrjPriceFJ.Name = "dgDataPrjPriceFJ";
            this.dgDataPrjPriceFJ.ReadOnly = true;
            this.dgDataPrjPriceFJ.RowTemplate.Height = 23;
            this.dgDataPrjPriceFJ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDataPrjPriceFJ.Size = new System.Drawing.Size(226, 107);
            this.dgDataPrjPriceFJ.TabIndex = 3;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "其它费用";
            // 
            // panelEx11
            // 
            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.dobTCItem);
            this.panelEx11.Controls.Add(this.labelX1);
            this.panelEx11.Controls.Add(this.labelX4);
            this.panelEx11.Controls.Add(this.cmbHX);
            this.panelEx11.Controls.Add(this.cmbLP);
            this.panelEx11.Controls.Add(this.bar1);
            this.panelEx11.Controls.Add(this.labelX16);
            this.panelEx11.Controls.Add(this.dobPrjPriceFJSum);
            this.panelEx11.Controls.Add(this.dobSumPriceItem);
            this.panelEx11.Controls.Add(this.dobSumPrice);
            this.panelEx11.Controls.Add(this.dobQDMoney);
            this.panelEx11.Controls.Add(this.txtQuoteDate);
            this.panelEx11.Controls.Add(this.txtTel);
            this.panelEx11.Controls.Add(this.txtClientName);
            this.panelEx11.Controls.Add(this.txtState);
            this.panelEx11.Controls.Add(this.txtSJSName);
            this.panelEx11.Controls.Add(this.txtArea);
            this.panelEx11.Controls.Add(this.labelX13);
            this.panelEx11.Controls.Add(this.labelX12);
            this.panelEx11.Controls.Add(this.labFJF);
            this.panelEx11.Controls.Add(this.labelX2);
            this.panelEx11.Controls.Add(this.labelX3);
            this.panelEx11.Controls.Add(this.labelX11);
            this.panelEx11.Controls.Add(this.labelX15);
            this.panelEx11.Controls.Add(this.labelX19);
            this.panelEx11.Controls.Add(this.labelX24);
            this.panelEx11.Controls.Add(this.labelX6);
            this.panelEx11.Controls.Add(this.labelX35);
            this.panelEx11.Controls.Add(this.labelX7);
            this.panelEx11.Controls.Add(this.labelX9);
            this.panelEx11.Controls.Add(this.labelX10);
            this.panelEx11.Controls.Add(this.labDQ);
            this.panelEx11.Controls.Add(this.labSum);
            this.panelEx11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx11.Location = new System.Drawing.Point(0, 0);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(226, 370);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx11.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx11.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx11.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 148;
            // 
            // dobTCItem
            // 
            this.dobTCItem.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobTCItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobTCItem.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobTCItem.Increment = 1D;
            this.dobTCItem.IsInputReadOnly = true;
            this.dobTCItem.Location = new System.Drawing.Point(80, 261);
            this.dobTCItem.MinValue = 0D;
            this.dobTCItem.Name = "dobTCItem";
            this.dobTCItem.Size = new System.Drawing.Size(107, 21);
            this.dobTCItem.TabIndex = 161;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(188, 262);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(23, 21);
            this.labelX1.TabIndex = 162;
            this.labelX1.Text = "元";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(9, 261);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            this.labelX4.TabIndex = 160;
            this.labelX4.Text = "套餐内项目：";
            // 
            // cmbHX
            // 
            this.cmbHX.DisplayMember = "Text";
            this.cmbHX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHX.FormattingEnabled = true;
            this.cmbHX.ItemHeight = 15;
            this.cmbHX.Location = new System.Drawing.Point(80, 133);
            this.cmbHX.Name = "cmbHX";
            this.cmbHX.Size = new System.Drawing.Size(129, 21);
            this.cmbHX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbHX.TabIndex = 159;
            this.cmbHX.DropDown += new System.EventHandler(this.cmbHX_DropDown);
            // 
            // cmbLP
            // 
            this.cmbLP.DisplayMember = "Text";
            this.cmbLP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLP.FormattingEnabled = true;
            this.cmbLP.ItemHeight = 15;
            this.cmbLP.Location = new System.Drawing.Point(80, 108);
            this.cmbLP.Name = "cmbLP";
            this.cmbLP.Size = new System.Drawing.Size(129, 21);
            this.cmbLP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLP.TabIndex = 158;
            this.cmbLP.DropDown += new System.EventHandler(this.cmbLP_DropDown);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEdit});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(226, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 157;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改客户信息";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(188, 160);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(22, 20);
            this.labelX16.TabIndex = 156;
            this.labelX16.Text = "㎡";
            // 
            // dobPrjPriceFJSum
            // 
            this.dobPrjPriceFJSum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobPrjPriceFJSum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobPrjPriceFJSum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobPrjPriceFJSum.Increment = 1D;
            this.dobPrjPriceFJSum.IsInputReadOnly = true;
            this.dobPrjPriceFJSum.Location = new System.Drawing.Point(80, 288);
            this.dobPrjPriceFJSum.MinValue = 0D;
            this.dobPrjPriceFJSum.Name = "dobPrjPriceFJSum";
            this.dobPrjPriceFJSum.Size = new System.Drawing.Size(107, 21);
            this.dobPrjPriceFJSum.TabIndex = 114;
            // 
            // dobSumPriceItem
            // 
            this.dobSumPriceItem.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobSumPriceItem.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobSumPriceItem.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobSumPriceItem.Increment = 1D;
            this.dobSumPriceItem.IsInputReadOnly = true;
            this.dobSumPriceItem.Location = new System.Drawing.Point(80, 234);
            this.dobSumPriceItem.MinValue = 0D;
            this.dobSumPriceItem.Name = "dobSumPriceItem";
            this.dobSumPriceItem.Size = new System.Drawing.Size(107, 21);
            this.dobSumPriceItem.TabIndex = 145;
            // 
            // dobSumPrice
            // 
            this.dobSumPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobSumPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobSumPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobSumPrice.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobSumPrice.Increment = 1D;
            this.dobSumPrice.IsInputReadOnly = true;
            this.dobSumPrice.Location = new System.Drawing.Point(80, 342);
            this.dobSumPrice.MinValue = 0D;
            this.dobSumPrice.Name = "dobSumPrice";
            this.dobSumPrice.Size = new System.Drawing.Size(107, 23);
            this.dobSumPrice.TabIndex = 143;
            // 
            // dobQDMoney
            // 
            this.dobQDMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobQDMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobQDMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobQDMoney.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dobQDMoney.Increment = 1D;
            this.dobQDMoney.IsInputReadOnly = true;
            this.dobQDMoney.Location = new System.Drawing.Point(80, 314);
            this.dobQDMoney.MinValue = 0D;
            this.dobQDMoney.Name = "dobQDMoney";
            this.dobQDMoney.Size = new System.Drawing.Size(107, 23);
            this.dobQDMoney.TabIndex = 138;
            // 
            // txtQuoteDate
            // 
            this.txtQuoteDate.Border.Class = "TextBoxBorder";
            this.txtQuoteDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuoteDate.Location = new System.Drawing.Point(80, 83);
            this.txtQuoteDate.Name = "txtQuoteDate";
            this.txtQuoteDate.ReadOnly = true;
            this.txtQuoteDate.Size = new System.Drawing.Size(129, 21);
            this.txtQuoteDate.TabIndex = 137;
            // 
            // txtTel
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.Location = new System.Drawing.Point(80, 58);
            this.txtTel.Name = "txtTel";
            this.txtTel.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(129, 21);
            this.txtTel.TabIndex = 120;
            // 
            // txtClientName
            // 
            this.txtClientName.Border.Class = "TextBoxBorder";
            this.txtClientName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientName.Location = new System.Drawing.Point(80, 32);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.ReadOnly = true;
            this.txtClientName.Size = new System.Drawing.Size(129, 21);
            this.txtClientName.TabIndex = 115;
            // 
            // txtState
            // 
            this.txtState.Border.Class = "TextBoxBorder";
            this.txtState.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtState.Location = new System.Drawing.Point(80, 208);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(129, 21);
            this.txtState.TabIndex = 134;
            // 
            // txtSJSName
            // 
            this.txtSJSName.Border.Class = "TextBoxBorder";
            this.txtSJSName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJSName.Location = new System.Drawing.Point(80, 183);
            this.txtSJSName.Name = "txtSJSName";
            this.txtSJSName.ReadOnly = true;
            this.txtSJSName.Size = new System.Drawing.Size(129, 21);
            this.txtSJSName.TabIndex = 133;
            // 
            // txtArea
            // 
            this.txtArea.Border.Class = "TextBoxBorder";
            this.txtArea.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtArea.Location = new System.Drawing.Point(80, 158);
            this.txtArea.Name = "txtArea";
            this.txtArea.ReadOnly = true;
            this.txtArea.Size = new System.Drawing.Size(107, 21);
            this.txtArea.TabIndex = 132;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.Location = new System.Drawing.Point(188, 234);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(23, 21);
            this.labelX13.TabIndex = 147;
            this.labelX13.Text = "元";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX12.Location = new System.Drawing.Point(188, 288);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(23, 21);
            this.labelX12.TabIndex = 146;
            this.labelX12.Text = "元";
            // 
            // labFJF
            // 
            this.labFJF.AutoSize = true;
            this.labFJF.BackgroundStyle.Class = "";
            this.labFJF.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labFJF.Location = new System.Drawing.Point(22, 289);
            this.labFJF.Name = "labFJF";
            this.labFJF.Size = new System.Drawing.Size(68, 18);
            this.labFJF.TabIndex = 113;
            this.labFJF.Text = "附 加 费：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(22, 33);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 114;
            this.labelX2.Text = "客户名称：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(22, 209);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 113;
            this.labelX3.Text = "客户状态：";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(9, 234);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(81, 18);
            this.labelX11.TabIndex = 144;
            this.labelX11.Text = "套餐外项目：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(22, 184);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 121;
            this.labelX15.Text = "设 计 师：";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(22, 159);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 122;
            this.labelX19.Text = "面\u3000\u3000积：";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(22, 134);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 18);
            this.labelX24.TabIndex = 119;
            this.labelX24.Text = "户\u3000\u3000型：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(22, 109);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 116;
            this.labelX6.Text = "所在楼盘：";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX35.Location = new System.Drawing.Point(188, 343);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(23, 21);
            this.labelX35.TabIndex = 128;
            this.labelX35.Text = "元";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(22, 84);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 117;
            this.labelX7.Text = "预算日期：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(22, 59);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 118;
            this.labelX9.Text = "联系电话：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.Location = new System.Drawing.Point(188, 315);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(23, 21);
            this.labelX10.TabIndex = 136;
            this.labelX10.Text = "元";
            // 
            // labDQ
            // 
            this.labDQ.AutoSize = true;
            this.labDQ.BackgroundStyle.Class = "";
            this.labDQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labDQ.Location = new System.Drawing.Point(22, 316);
            this.labDQ.Name = "labDQ";
            this.labDQ.Size = new System.Drawing.Size(68, 18);
            this.labDQ.TabIndex = 135;
            this.labDQ.Text = "签 单 价：";
            // 
            // labSum
            // 
            this.labSum.AutoSize = true;
            this.labSum.BackgroundStyle.Class = "";
            this.labSum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labSum.Location = new System.Drawing.Point(22, 344);
            this.labSum.Name = "labSum";
            this.labSum.Size = new System.Drawing.Size(68, 18);
            this.labSum.TabIndex = 129;
            this.labSum.Text = "合计费用：";
            // 
            // pexMemo
            // 
            this.pexMemo.CanvasColor = System.Drawing.SystemColors.Control;
            this.pexMemo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pexMemo.Controls.Add(this.labelX26);
            this.pexMemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pexMemo.Location = new System.Drawing.Point(0, 107);
            this.pexMemo.Name = "pexMemo";
            this.pexMemo.Size = new System.Drawing.Size(226, 22);
            this.pexMemo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pexMemo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pexMemo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pexMemo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pexMemo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pexMemo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pexMemo.Style.GradientAngle = 90;
            this.pexMemo.TabIndex = 120;
            this.pexMemo.Visible = false;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.ForeColor = System.Drawing.Color.Red;
            this.labelX26.Location = new System.Drawing.Point(28, 2);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(167, 18);
            this.labelX26.TabIndex = 90;
            this.labelX26.Text = "(勾选的费用计算在发包价里)";
            // 
            // ucPrjQuoteTCInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "ucPrjQuoteTCInfo";
            this.Size = new System.Drawing.Size(226, 527);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataPrjPriceFJ)).EndInit();
            this.panelEx11.ResumeLayout(false);
            this.panelEx11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dobTCItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobPrjPriceFJSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobSumPriceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobSumPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobQDMoney)).EndInit();
            this.pexMemo.ResumeLayout(false);
            this.pexMemo.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataPrjPriceFJ;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.Editors.DoubleInput dobPrjPriceFJSum;
        private DevComponents.Editors.DoubleInput dobSumPriceItem;
        private DevComponents.Editors.DoubleInput dobSumPrice;
        private DevComponents.Editors.DoubleInput dobQDMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuoteDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtState;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labFJF;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labDQ;
        private DevComponents.DotNetBar.LabelX labSum;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHX;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLP;
        public DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.Editors.DoubleInput dobTCItem;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.PanelEx pexMemo;
        private DevComponents.DotNetBar.LabelX labelX26;
    }
}
