namespace IXVANOR.ClientInfo
{
     partial class frmAimManagerInfo
     {
          private System.ComponentModel.IContainer components = null;

          #region Windows 窗体设计器生成的代码

          private void InitializeComponent()
          {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAimManagerInfo));
               this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
               this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
               this.txtAimName = new DevComponents.DotNetBar.Controls.TextBoxX();
               this.txtTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
               this.cmbMonthStart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
               this.btnExit = new DevComponents.DotNetBar.ButtonX();
               this.btnSave = new DevComponents.DotNetBar.ButtonX();
               this.cmbListType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.labelX4 = new DevComponents.DotNetBar.LabelX();
               this.labelX9 = new DevComponents.DotNetBar.LabelX();
               this.cmbAimType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.cmbUserName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.labelX14 = new DevComponents.DotNetBar.LabelX();
               this.cmbPartName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.cmbMonthEnd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.labelX13 = new DevComponents.DotNetBar.LabelX();
               this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
               this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
               this.labelX16 = new DevComponents.DotNetBar.LabelX();
               this.labelX15 = new DevComponents.DotNetBar.LabelX();
               this.txtMoneyDifferent = new DevComponents.Editors.DoubleInput();
               this.txtLableMoney = new DevComponents.Editors.DoubleInput();
               this.txtMoney = new DevComponents.Editors.DoubleInput();
               this.txtDifferenceNum = new DevComponents.Editors.IntegerInput();
               this.txtLableNumber = new DevComponents.Editors.IntegerInput();
               this.txtSingleNumber = new DevComponents.Editors.IntegerInput();
               this.txtMoneyEfficient = new DevComponents.Editors.DoubleInput();
               this.txtNumEfficient = new DevComponents.Editors.DoubleInput();
               this.cmbYearStart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
               this.lblCyc = new DevComponents.DotNetBar.LabelX();
               this.txtWriteUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
               this.labelX5 = new DevComponents.DotNetBar.LabelX();
               this.labelX8 = new DevComponents.DotNetBar.LabelX();
               this.labelX22 = new DevComponents.DotNetBar.LabelX();
               this.labelX3 = new DevComponents.DotNetBar.LabelX();
               this.labelX17 = new DevComponents.DotNetBar.LabelX();
               this.labelX20 = new DevComponents.DotNetBar.LabelX();
               this.labelX2 = new DevComponents.DotNetBar.LabelX();
               this.labelX19 = new DevComponents.DotNetBar.LabelX();
               this.labelX7 = new DevComponents.DotNetBar.LabelX();
               this.labMero = new DevComponents.DotNetBar.LabelX();
               this.labelX1 = new DevComponents.DotNetBar.LabelX();
               this.labelX6 = new DevComponents.DotNetBar.LabelX();
               this.lblTo = new DevComponents.DotNetBar.LabelX();
               this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
               this.labTitle = new DevComponents.DotNetBar.LabelX();
               this.panelEx5.SuspendLayout();
               this.panelEx2.SuspendLayout();
               this.panelEx3.SuspendLayout();
               ((System.ComponentModel.ISupportInitialize)(this.txtMoneyDifferent)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtLableMoney)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtMoney)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtDifferenceNum)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtLableNumber)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtSingleNumber)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtMoneyEfficient)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtNumEfficient)).BeginInit();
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
               this.panelEx5.Size = new System.Drawing.Size(708, 430);
               this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
               this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
               this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
               this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
               this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
               this.panelEx5.Style.GradientAngle = 90;
               this.panelEx5.TabIndex = 4;
               // 
               // panelEx2
               // 
               this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
               this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.panelEx2.Controls.Add(this.txtAimName);
               this.panelEx2.Controls.Add(this.txtTxt);
               this.panelEx2.Controls.Add(this.cmbMonthStart);
               this.panelEx2.Controls.Add(this.panelEx3);
               this.panelEx2.Controls.Add(this.cmbListType);
               this.panelEx2.Controls.Add(this.labelX4);
               this.panelEx2.Controls.Add(this.labelX9);
               this.panelEx2.Controls.Add(this.cmbAimType);
               this.panelEx2.Controls.Add(this.cmbUserName);
               this.panelEx2.Controls.Add(this.labelX14);
               this.panelEx2.Controls.Add(this.cmbPartName);
               this.panelEx2.Controls.Add(this.cmbMonthEnd);
               this.panelEx2.Controls.Add(this.labelX13);
               this.panelEx2.Controls.Add(this.panelEx6);
               this.panelEx2.Controls.Add(this.panelEx4);
               this.panelEx2.Controls.Add(this.labelX16);
               this.panelEx2.Controls.Add(this.labelX15);
               this.panelEx2.Controls.Add(this.txtMoneyDifferent);
               this.panelEx2.Controls.Add(this.txtLableMoney);
               this.panelEx2.Controls.Add(this.txtMoney);
               this.panelEx2.Controls.Add(this.txtDifferenceNum);
               this.panelEx2.Controls.Add(this.txtLableNumber);
               this.panelEx2.Controls.Add(this.txtSingleNumber);
               this.panelEx2.Controls.Add(this.txtMoneyEfficient);
               this.panelEx2.Controls.Add(this.txtNumEfficient);
               this.panelEx2.Controls.Add(this.cmbYearStart);
               this.panelEx2.Controls.Add(this.lblCyc);
               this.panelEx2.Controls.Add(this.txtWriteUserName);
               this.panelEx2.Controls.Add(this.labelX5);
               this.panelEx2.Controls.Add(this.labelX8);
               this.panelEx2.Controls.Add(this.labelX22);
               this.panelEx2.Controls.Add(this.labelX3);
               this.panelEx2.Controls.Add(this.labelX17);
               this.panelEx2.Controls.Add(this.labelX20);
               this.panelEx2.Controls.Add(this.labelX2);
               this.panelEx2.Controls.Add(this.labelX19);
               this.panelEx2.Controls.Add(this.labelX7);
               this.panelEx2.Controls.Add(this.labMero);
               this.panelEx2.Controls.Add(this.labelX1);
               this.panelEx2.Controls.Add(this.labelX6);
               this.panelEx2.Controls.Add(this.lblTo);
               this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
               this.panelEx2.Location = new System.Drawing.Point(0, 42);
               this.panelEx2.Name = "panelEx2";
               this.panelEx2.Size = new System.Drawing.Size(708, 388);
               this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
               this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
               this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
               this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
               this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
               this.panelEx2.Style.GradientAngle = 90;
               this.panelEx2.TabIndex = 6;
               // 
               // txtAimName
               // 
               this.txtAimName.Border.Class = "TextBoxBorder";
               this.txtAimName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtAimName.Location = new System.Drawing.Point(74, 44);
               this.txtAimName.Name = "txtAimName";
               this.txtAimName.Size = new System.Drawing.Size(270, 21);
               this.txtAimName.TabIndex = 1;
               // 
               // txtTxt
               // 
               this.txtTxt.Border.Class = "TextBoxBorder";
               this.txtTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtTxt.Location = new System.Drawing.Point(74, 166);
               this.txtTxt.Multiline = true;
               this.txtTxt.Name = "txtTxt";
               this.txtTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
               this.txtTxt.Size = new System.Drawing.Size(622, 134);
               this.txtTxt.TabIndex = 56;
               // 
               // cmbMonthStart
               // 
               this.cmbMonthStart.DisplayMember = "Text";
               this.cmbMonthStart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbMonthStart.FormattingEnabled = true;
               this.cmbMonthStart.ItemHeight = 15;
               this.cmbMonthStart.Location = new System.Drawing.Point(570, 14);
               this.cmbMonthStart.Name = "cmbMonthStart";
               this.cmbMonthStart.Size = new System.Drawing.Size(52, 21);
               this.cmbMonthStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbMonthStart.TabIndex = 55;
               this.cmbMonthStart.TextChanged += new System.EventHandler(this.cmbMonthStart_TextChanged);
               // 
               // panelEx3
               // 
               this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
               this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.panelEx3.Controls.Add(this.btnExit);
               this.panelEx3.Controls.Add(this.btnSave);
               this.panelEx3.Location = new System.Drawing.Point(0, 336);
               this.panelEx3.Name = "panelEx3";
               this.panelEx3.Size = new System.Drawing.Size(715, 52);
               this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
               this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
               this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
               this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
               this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
               this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
               this.panelEx3.Style.GradientAngle = 90;
               this.panelEx3.TabIndex = 54;
               // 
               // btnExit
               // 
               this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
               this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
               this.btnExit.Image = global::IXVANOR.ClientInfo.Properties.Resources.关闭;
               this.btnExit.Location = new System.Drawing.Point(345, 14);
               this.btnExit.Name = "btnExit";
               this.btnExit.Size = new System.Drawing.Size(71, 26);
               this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.btnExit.TabIndex = 54;
               this.btnExit.Text = "取  消";
               this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
               // 
               // btnSave
               // 
               this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
               this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
               this.btnSave.Image = global::IXVANOR.ClientInfo.Properties.Resources.save;
               this.btnSave.Location = new System.Drawing.Point(197, 13);
               this.btnSave.Name = "btnSave";
               this.btnSave.Size = new System.Drawing.Size(71, 26);
               this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.btnSave.TabIndex = 53;
               this.btnSave.Text = "保  存";
               this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
               // 
               // cmbListType
               // 
               this.cmbListType.DisplayMember = "Text";
               this.cmbListType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbListType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbListType.FormattingEnabled = true;
               this.cmbListType.ItemHeight = 15;
               this.cmbListType.Location = new System.Drawing.Point(258, 14);
               this.cmbListType.Name = "cmbListType";
               this.cmbListType.Size = new System.Drawing.Size(86, 21);
               this.cmbListType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbListType.TabIndex = 51;
               // 
               // labelX4
               // 
               this.labelX4.AutoSize = true;
               this.labelX4.BackgroundStyle.Class = "";
               this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX4.Location = new System.Drawing.Point(200, 15);
               this.labelX4.Name = "labelX4";
               this.labelX4.Size = new System.Drawing.Size(68, 18);
               this.labelX4.TabIndex = 52;
               this.labelX4.Text = "目标类型：";
               // 
               // labelX9
               // 
               this.labelX9.AutoSize = true;
               this.labelX9.BackgroundStyle.Class = "";
               this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX9.Location = new System.Drawing.Point(12, 45);
               this.labelX9.Name = "labelX9";
               this.labelX9.Size = new System.Drawing.Size(68, 18);
               this.labelX9.TabIndex = 11;
               this.labelX9.Text = "目标名称：";
               // 
               // cmbAimType
               // 
               this.cmbAimType.DisplayMember = "Text";
               this.cmbAimType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbAimType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbAimType.FormattingEnabled = true;
               this.cmbAimType.ItemHeight = 15;
               this.cmbAimType.Location = new System.Drawing.Point(75, 14);
               this.cmbAimType.Name = "cmbAimType";
               this.cmbAimType.Size = new System.Drawing.Size(114, 21);
               this.cmbAimType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbAimType.TabIndex = 1;
               // 
               // cmbUserName
               // 
               this.cmbUserName.DisplayMember = "Text";
               this.cmbUserName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbUserName.FormattingEnabled = true;
               this.cmbUserName.ItemHeight = 15;
               this.cmbUserName.Location = new System.Drawing.Point(622, 44);
               this.cmbUserName.Name = "cmbUserName";
               this.cmbUserName.Size = new System.Drawing.Size(74, 21);
               this.cmbUserName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbUserName.TabIndex = 50;
               // 
               // labelX14
               // 
               this.labelX14.AutoSize = true;
               this.labelX14.BackgroundStyle.Class = "";
               this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX14.Location = new System.Drawing.Point(12, 15);
               this.labelX14.Name = "labelX14";
               this.labelX14.Size = new System.Drawing.Size(68, 18);
               this.labelX14.TabIndex = 42;
               this.labelX14.Text = "目标分类：";
               // 
               // cmbPartName
               // 
               this.cmbPartName.DisplayMember = "Text";
               this.cmbPartName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbPartName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
               this.cmbPartName.FormattingEnabled = true;
               this.cmbPartName.ItemHeight = 15;
               this.cmbPartName.Location = new System.Drawing.Point(498, 44);
               this.cmbPartName.Name = "cmbPartName";
               this.cmbPartName.Size = new System.Drawing.Size(118, 21);
               this.cmbPartName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbPartName.TabIndex = 49;
               this.cmbPartName.SelectedIndexChanged += new System.EventHandler(this.cmbPartName_SelectedIndexChanged);
               this.cmbPartName.TextChanged += new System.EventHandler(this.cmbPartName_TextChanged);
               // 
               // cmbMonthEnd
               // 
               this.cmbMonthEnd.DisplayMember = "Text";
               this.cmbMonthEnd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbMonthEnd.FormattingEnabled = true;
               this.cmbMonthEnd.ItemHeight = 15;
               this.cmbMonthEnd.Location = new System.Drawing.Point(644, 14);
               this.cmbMonthEnd.Name = "cmbMonthEnd";
               this.cmbMonthEnd.Size = new System.Drawing.Size(52, 21);
               this.cmbMonthEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbMonthEnd.TabIndex = 5;
               // 
               // labelX13
               // 
               this.labelX13.AutoSize = true;
               this.labelX13.BackgroundStyle.Class = "";
               this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX13.ForeColor = System.Drawing.Color.OrangeRed;
               this.labelX13.Location = new System.Drawing.Point(5, 16);
               this.labelX13.Name = "labelX13";
               this.labelX13.Size = new System.Drawing.Size(13, 16);
               this.labelX13.TabIndex = 47;
               this.labelX13.Text = "*";
               // 
               // panelEx6
               // 
               this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
               this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.panelEx6.Location = new System.Drawing.Point(3, 77);
               this.panelEx6.Name = "panelEx6";
               this.panelEx6.Size = new System.Drawing.Size(707, 1);
               this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
               this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
               this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
               this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
               this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
               this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
               this.panelEx6.Style.GradientAngle = 90;
               this.panelEx6.TabIndex = 46;
               this.panelEx6.Text = "panelEx6";
               // 
               // panelEx4
               // 
               this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
               this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.panelEx4.Location = new System.Drawing.Point(3, 159);
               this.panelEx4.Name = "panelEx4";
               this.panelEx4.Size = new System.Drawing.Size(705, 1);
               this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
               this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
               this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
               this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
               this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
               this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
               this.panelEx4.Style.GradientAngle = 90;
               this.panelEx4.TabIndex = 45;
               this.panelEx4.Text = "panelEx4";
               // 
               // labelX16
               // 
               this.labelX16.AutoSize = true;
               this.labelX16.BackgroundStyle.Class = "";
               this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX16.ForeColor = System.Drawing.Color.OrangeRed;
               this.labelX16.Location = new System.Drawing.Point(411, 16);
               this.labelX16.Name = "labelX16";
               this.labelX16.Size = new System.Drawing.Size(13, 16);
               this.labelX16.TabIndex = 44;
               this.labelX16.Text = "*";
               // 
               // labelX15
               // 
               this.labelX15.AutoSize = true;
               this.labelX15.BackgroundStyle.Class = "";
               this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX15.ForeColor = System.Drawing.Color.OrangeRed;
               this.labelX15.Location = new System.Drawing.Point(5, 46);
               this.labelX15.Name = "labelX15";
               this.labelX15.Size = new System.Drawing.Size(13, 16);
               this.labelX15.TabIndex = 43;
               this.labelX15.Text = "*";
               // 
               // txtMoneyDifferent
               // 
               this.txtMoneyDifferent.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtMoneyDifferent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtMoneyDifferent.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtMoneyDifferent.Increment = 1D;
               this.txtMoneyDifferent.Location = new System.Drawing.Point(393, 125);
               this.txtMoneyDifferent.MinValue = 0D;
               this.txtMoneyDifferent.Name = "txtMoneyDifferent";
               this.txtMoneyDifferent.ShowUpDown = true;
               this.txtMoneyDifferent.Size = new System.Drawing.Size(107, 21);
               this.txtMoneyDifferent.TabIndex = 12;
               // 
               // txtLableMoney
               // 
               this.txtLableMoney.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtLableMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtLableMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtLableMoney.Increment = 1D;
               this.txtLableMoney.Location = new System.Drawing.Point(233, 125);
               this.txtLableMoney.MinValue = 0D;
               this.txtLableMoney.Name = "txtLableMoney";
               this.txtLableMoney.ShowUpDown = true;
               this.txtLableMoney.Size = new System.Drawing.Size(106, 21);
               this.txtLableMoney.TabIndex = 11;
               // 
               // txtMoney
               // 
               this.txtMoney.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtMoney.Increment = 1D;
               this.txtMoney.Location = new System.Drawing.Point(74, 125);
               this.txtMoney.MinValue = 0D;
               this.txtMoney.Name = "txtMoney";
               this.txtMoney.ShowUpDown = true;
               this.txtMoney.Size = new System.Drawing.Size(103, 21);
               this.txtMoney.TabIndex = 10;
               // 
               // txtDifferenceNum
               // 
               this.txtDifferenceNum.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtDifferenceNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtDifferenceNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtDifferenceNum.Location = new System.Drawing.Point(393, 93);
               this.txtDifferenceNum.MinValue = 0;
               this.txtDifferenceNum.Name = "txtDifferenceNum";
               this.txtDifferenceNum.ShowUpDown = true;
               this.txtDifferenceNum.Size = new System.Drawing.Size(107, 21);
               this.txtDifferenceNum.TabIndex = 8;
               // 
               // txtLableNumber
               // 
               this.txtLableNumber.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtLableNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtLableNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtLableNumber.Location = new System.Drawing.Point(233, 93);
               this.txtLableNumber.MinValue = 0;
               this.txtLableNumber.Name = "txtLableNumber";
               this.txtLableNumber.ShowUpDown = true;
               this.txtLableNumber.Size = new System.Drawing.Size(106, 21);
               this.txtLableNumber.TabIndex = 7;
               // 
               // txtSingleNumber
               // 
               this.txtSingleNumber.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtSingleNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtSingleNumber.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtSingleNumber.Location = new System.Drawing.Point(74, 93);
               this.txtSingleNumber.MinValue = 0;
               this.txtSingleNumber.Name = "txtSingleNumber";
               this.txtSingleNumber.ShowUpDown = true;
               this.txtSingleNumber.Size = new System.Drawing.Size(103, 21);
               this.txtSingleNumber.TabIndex = 6;
               // 
               // txtMoneyEfficient
               // 
               this.txtMoneyEfficient.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtMoneyEfficient.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtMoneyEfficient.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtMoneyEfficient.Increment = 1D;
               this.txtMoneyEfficient.Location = new System.Drawing.Point(586, 125);
               this.txtMoneyEfficient.MinValue = 0D;
               this.txtMoneyEfficient.Name = "txtMoneyEfficient";
               this.txtMoneyEfficient.ShowUpDown = true;
               this.txtMoneyEfficient.Size = new System.Drawing.Size(110, 21);
               this.txtMoneyEfficient.TabIndex = 13;
               // 
               // txtNumEfficient
               // 
               this.txtNumEfficient.BackgroundStyle.Class = "DateTimeInputBackground";
               this.txtNumEfficient.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtNumEfficient.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
               this.txtNumEfficient.Increment = 1D;
               this.txtNumEfficient.Location = new System.Drawing.Point(586, 93);
               this.txtNumEfficient.MinValue = 0D;
               this.txtNumEfficient.Name = "txtNumEfficient";
               this.txtNumEfficient.ShowUpDown = true;
               this.txtNumEfficient.Size = new System.Drawing.Size(110, 21);
               this.txtNumEfficient.TabIndex = 9;
               // 
               // cmbYearStart
               // 
               this.cmbYearStart.DisplayMember = "Text";
               this.cmbYearStart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
               this.cmbYearStart.FormattingEnabled = true;
               this.cmbYearStart.ItemHeight = 15;
               this.cmbYearStart.Location = new System.Drawing.Point(500, 14);
               this.cmbYearStart.Name = "cmbYearStart";
               this.cmbYearStart.Size = new System.Drawing.Size(64, 21);
               this.cmbYearStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.cmbYearStart.TabIndex = 2;
               // 
               // lblCyc
               // 
               this.lblCyc.AutoSize = true;
               this.lblCyc.BackgroundStyle.Class = "";
               this.lblCyc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.lblCyc.Location = new System.Drawing.Point(426, 15);
               this.lblCyc.Name = "lblCyc";
               this.lblCyc.Size = new System.Drawing.Size(68, 18);
               this.lblCyc.TabIndex = 13;
               this.lblCyc.Text = "目标周期：";
               // 
               // txtWriteUserName
               // 
               this.txtWriteUserName.Border.Class = "TextBoxBorder";
               this.txtWriteUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.txtWriteUserName.Location = new System.Drawing.Point(75, 306);
               this.txtWriteUserName.Name = "txtWriteUserName";
               this.txtWriteUserName.ReadOnly = true;
               this.txtWriteUserName.Size = new System.Drawing.Size(235, 21);
               this.txtWriteUserName.TabIndex = 15;
               this.txtWriteUserName.Visible = false;
               // 
               // labelX5
               // 
               this.labelX5.AutoSize = true;
               this.labelX5.BackgroundStyle.Class = "";
               this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX5.Location = new System.Drawing.Point(345, 126);
               this.labelX5.Name = "labelX5";
               this.labelX5.Size = new System.Drawing.Size(56, 18);
               this.labelX5.TabIndex = 9;
               this.labelX5.Text = "金额差：";
               // 
               // labelX8
               // 
               this.labelX8.AutoSize = true;
               this.labelX8.BackgroundStyle.Class = "";
               this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX8.Location = new System.Drawing.Point(12, 309);
               this.labelX8.Name = "labelX8";
               this.labelX8.Size = new System.Drawing.Size(56, 18);
               this.labelX8.TabIndex = 10;
               this.labelX8.Text = "创建人：";
               this.labelX8.Visible = false;
               // 
               // labelX22
               // 
               this.labelX22.AutoSize = true;
               this.labelX22.BackgroundStyle.Class = "";
               this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX22.Location = new System.Drawing.Point(345, 94);
               this.labelX22.Name = "labelX22";
               this.labelX22.Size = new System.Drawing.Size(56, 18);
               this.labelX22.TabIndex = 9;
               this.labelX22.Text = "数量差：";
               // 
               // labelX3
               // 
               this.labelX3.AutoSize = true;
               this.labelX3.BackgroundStyle.Class = "";
               this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX3.Location = new System.Drawing.Point(175, 126);
               this.labelX3.Name = "labelX3";
               this.labelX3.Size = new System.Drawing.Size(68, 18);
               this.labelX3.TabIndex = 9;
               this.labelX3.Text = "签单金额：";
               // 
               // labelX17
               // 
               this.labelX17.AutoSize = true;
               this.labelX17.BackgroundStyle.Class = "";
               this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
               this.labelX17.Location = new System.Drawing.Point(411, 46);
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
               this.labelX20.Location = new System.Drawing.Point(183, 94);
               this.labelX20.Name = "labelX20";
               this.labelX20.Size = new System.Drawing.Size(56, 18);
               this.labelX20.TabIndex = 9;
               this.labelX20.Text = "签单数：";
               // 
               // labelX2
               // 
               this.labelX2.AutoSize = true;
               this.labelX2.BackgroundStyle.Class = "";
               this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX2.Location = new System.Drawing.Point(23, 126);
               this.labelX2.Name = "labelX2";
               this.labelX2.Size = new System.Drawing.Size(56, 18);
               this.labelX2.TabIndex = 9;
               this.labelX2.Text = "金  额：";
               // 
               // labelX19
               // 
               this.labelX19.AutoSize = true;
               this.labelX19.BackgroundStyle.Class = "";
               this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX19.Location = new System.Drawing.Point(23, 94);
               this.labelX19.Name = "labelX19";
               this.labelX19.Size = new System.Drawing.Size(56, 18);
               this.labelX19.TabIndex = 9;
               this.labelX19.Text = "单源数：";
               // 
               // labelX7
               // 
               this.labelX7.AutoSize = true;
               this.labelX7.BackgroundStyle.Class = "";
               this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX7.Location = new System.Drawing.Point(424, 45);
               this.labelX7.Name = "labelX7";
               this.labelX7.Size = new System.Drawing.Size(68, 18);
               this.labelX7.TabIndex = 9;
               this.labelX7.Text = "目标对象：";
               // 
               // labMero
               // 
               this.labMero.AutoSize = true;
               this.labMero.BackgroundStyle.Class = "";
               this.labMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labMero.Location = new System.Drawing.Point(36, 166);
               this.labMero.Name = "labMero";
               this.labMero.Size = new System.Drawing.Size(44, 18);
               this.labMero.TabIndex = 14;
               this.labMero.Text = "备注：";
               // 
               // labelX1
               // 
               this.labelX1.AutoSize = true;
               this.labelX1.BackgroundStyle.Class = "";
               this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX1.Location = new System.Drawing.Point(506, 126);
               this.labelX1.Name = "labelX1";
               this.labelX1.Size = new System.Drawing.Size(81, 18);
               this.labelX1.TabIndex = 6;
               this.labelX1.Text = "金额有效率：";
               // 
               // labelX6
               // 
               this.labelX6.AutoSize = true;
               this.labelX6.BackgroundStyle.Class = "";
               this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.labelX6.Location = new System.Drawing.Point(506, 94);
               this.labelX6.Name = "labelX6";
               this.labelX6.Size = new System.Drawing.Size(81, 18);
               this.labelX6.TabIndex = 6;
               this.labelX6.Text = "数量有效率：";
               // 
               // lblTo
               // 
               this.lblTo.AutoSize = true;
               this.lblTo.BackgroundStyle.Class = "";
               this.lblTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
               this.lblTo.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
               this.lblTo.Location = new System.Drawing.Point(628, 15);
               this.lblTo.Name = "lblTo";
               this.lblTo.Size = new System.Drawing.Size(15, 19);
               this.lblTo.TabIndex = 6;
               this.lblTo.Text = "-";
               // 
               // panelEx1
               // 
               this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
               this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
               this.panelEx1.Controls.Add(this.labTitle);
               this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
               this.panelEx1.Location = new System.Drawing.Point(0, 0);
               this.panelEx1.Name = "panelEx1";
               this.panelEx1.Size = new System.Drawing.Size(708, 42);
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
               this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
               this.labTitle.Location = new System.Drawing.Point(12, 15);
               this.labTitle.Name = "labTitle";
               this.labTitle.Size = new System.Drawing.Size(68, 21);
               this.labTitle.TabIndex = 0;
               this.labTitle.Text = "目标管理";
               // 
               // frmAimManagerInfo
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.ClientSize = new System.Drawing.Size(708, 430);
               this.Controls.Add(this.panelEx5);
               this.DoubleBuffered = true;
               this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
               this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
               this.MaximizeBox = false;
               this.MinimizeBox = false;
               this.Name = "frmAimManagerInfo";
               this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
               this.Text = "目标管理";
               this.Load += new System.EventHandler(this.frmAimManagerInfo_Load);
               this.panelEx5.ResumeLayout(false);
               this.panelEx2.ResumeLayout(false);
               this.panelEx2.PerformLayout();
               this.panelEx3.ResumeLayout(false);
               ((System.ComponentModel.ISupportInitialize)(this.txtMoneyDifferent)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtLableMoney)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtMoney)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtDifferenceNum)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtLableNumber)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtSingleNumber)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtMoneyEfficient)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.txtNumEfficient)).EndInit();
               this.panelEx1.ResumeLayout(false);
               this.panelEx1.PerformLayout();
               this.ResumeLayout(false);

          }

          #endregion

          private DevComponents.DotNetBar.PanelEx panelEx5;
          private DevComponents.DotNetBar.PanelEx panelEx1;
          private DevComponents.DotNetBar.LabelX labTitle;
          private DevComponents.DotNetBar.PanelEx panelEx2;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMonthEnd;
          private DevComponents.DotNetBar.Controls.TextBoxX txtAimName;
          private DevComponents.DotNetBar.LabelX labelX13;
          private DevComponents.DotNetBar.PanelEx panelEx6;
          private DevComponents.DotNetBar.PanelEx panelEx4;
          private DevComponents.DotNetBar.LabelX labelX16;
          private DevComponents.DotNetBar.LabelX labelX15;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAimType;
          private DevComponents.DotNetBar.LabelX labelX14;
          private DevComponents.Editors.DoubleInput txtMoneyDifferent;
          private DevComponents.Editors.DoubleInput txtLableMoney;
          private DevComponents.Editors.DoubleInput txtMoney;
          private DevComponents.Editors.IntegerInput txtDifferenceNum;
          private DevComponents.Editors.IntegerInput txtLableNumber;
          private DevComponents.Editors.IntegerInput txtSingleNumber;
          private DevComponents.DotNetBar.LabelX labelX9;
          private DevComponents.Editors.DoubleInput txtMoneyEfficient;
          private DevComponents.Editors.DoubleInput txtNumEfficient;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYearStart;
          private DevComponents.DotNetBar.LabelX lblCyc;
          private DevComponents.DotNetBar.Controls.TextBoxX txtWriteUserName;
          private DevComponents.DotNetBar.LabelX labelX5;
          private DevComponents.DotNetBar.LabelX labelX8;
          private DevComponents.DotNetBar.LabelX labelX22;
          private DevComponents.DotNetBar.LabelX labelX3;
          private DevComponents.DotNetBar.LabelX labelX17;
          private DevComponents.DotNetBar.LabelX labelX20;
          private DevComponents.DotNetBar.LabelX labelX2;
          private DevComponents.DotNetBar.LabelX labelX19;
          private DevComponents.DotNetBar.LabelX labelX7;
          private DevComponents.DotNetBar.LabelX labMero;
          private DevComponents.DotNetBar.LabelX labelX1;
          private DevComponents.DotNetBar.LabelX labelX6;
          private DevComponents.DotNetBar.LabelX lblTo;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPartName;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbUserName;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbListType;
          private DevComponents.DotNetBar.LabelX labelX4;
          private DevComponents.DotNetBar.PanelEx panelEx3;
          private DevComponents.DotNetBar.ButtonX btnSave;
          private DevComponents.DotNetBar.ButtonX btnExit;
          private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMonthStart;
          private DevComponents.DotNetBar.Controls.TextBoxX txtTxt;
     }
}
