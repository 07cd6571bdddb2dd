namespace IXVANOR.Financial
{
    partial class frmPayOfferMoney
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtSKR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtSKFS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.cmbBankAccount = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtBYHMoney = new DevComponents.Editors.DoubleInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtYHMoney = new DevComponents.Editors.DoubleInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtBQKMoney = new DevComponents.Editors.DoubleInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.btnFKJE = new DevComponents.DotNetBar.ButtonX();
            this.txtPayUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.datDate = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtQKMoney = new DevComponents.Editors.DoubleInput();
            this.txtHJJE = new DevComponents.Editors.DoubleInput();
            this.dobMoney = new DevComponents.Editors.DoubleInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.datTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtNB = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtWriteName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTxt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtOfferName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBYHMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYHMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBQKMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQKMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHJJE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.dgData);
            this.panelEx1.Controls.Add(this.panelEx4);
            this.panelEx1.Controls.Add(this.tToolBar161);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(721, 424);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgData.Location = new System.Drawing.Point(0, 244);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(721, 180);
            this.dgData.TabIndex = 3;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Controls.Add(this.txtSKR);
            this.panelEx4.Controls.Add(this.labelX24);
            this.panelEx4.Controls.Add(this.txtSKFS);
            this.panelEx4.Controls.Add(this.labelX23);
            this.panelEx4.Controls.Add(this.cmbBankAccount);
            this.panelEx4.Controls.Add(this.labelX21);
            this.panelEx4.Controls.Add(this.labelX22);
            this.panelEx4.Controls.Add(this.txtBYHMoney);
            this.panelEx4.Controls.Add(this.labelX19);
            this.panelEx4.Controls.Add(this.labelX20);
            this.panelEx4.Controls.Add(this.txtYHMoney);
            this.panelEx4.Controls.Add(this.labelX17);
            this.panelEx4.Controls.Add(this.labelX18);
            this.panelEx4.Controls.Add(this.txtBQKMoney);
            this.panelEx4.Controls.Add(this.labelX15);
            this.panelEx4.Controls.Add(this.labelX16);
            this.panelEx4.Controls.Add(this.btnFKJE);
            this.panelEx4.Controls.Add(this.txtPayUserName);
            this.panelEx4.Controls.Add(this.datDate);
            this.panelEx4.Controls.Add(this.labelX5);
            this.panelEx4.Controls.Add(this.labelX11);
            this.panelEx4.Controls.Add(this.txtQKMoney);
            this.panelEx4.Controls.Add(this.txtHJJE);
            this.panelEx4.Controls.Add(this.dobMoney);
            this.panelEx4.Controls.Add(this.labelX13);
            this.panelEx4.Controls.Add(this.datTime);
            this.panelEx4.Controls.Add(this.labelX9);
            this.panelEx4.Controls.Add(this.txtNB);
            this.panelEx4.Controls.Add(this.txtWriteName);
            this.panelEx4.Controls.Add(this.txtTxt);
            this.panelEx4.Controls.Add(this.txtOfferName);
            this.panelEx4.Controls.Add(this.labelX8);
            this.panelEx4.Controls.Add(this.labelX4);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.labelX7);
            this.panelEx4.Controls.Add(this.labelX6);
            this.panelEx4.Controls.Add(this.labelX14);
            this.panelEx4.Controls.Add(this.labelX10);
            this.panelEx4.Controls.Add(this.labelX12);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 76);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(721, 168);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 2;
            // 
            // txtSKR
            // 
            // 
            // 
            // 
            this.txtSKR.Border.Class = "TextBoxBorder";
            this.txtSKR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSKR.Location = new System.Drawing.Point(603, 28);
            this.txtSKR.Name = "txtSKR";
            this.txtSKR.Size = new System.Drawing.Size(94, 21);
            this.txtSKR.TabIndex = 205;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(554, 31);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 18);
            this.labelX24.TabIndex = 204;
            this.labelX24.Text = "收款人：";
            // 
            // txtSKFS
            // 
            this.txtSKFS.DisplayMember = "Text";
            this.txtSKFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSKFS.FormattingEnabled = true;
            this.txtSKFS.ItemHeight = 15;
            this.txtSKFS.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.txtSKFS.Location = new System.Drawing.Point(350, 52);
            this.txtSKFS.Name = "txtSKFS";
            this.txtSKFS.Size = new System.Drawing.Size(137, 21);
            this.txtSKFS.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.txtSKFS.TabIndex = 190;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "现金";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "刷卡";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(285, 55);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 189;
            this.labelX23.Text = "收款方式：";
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.DisplayMember = "Text";
            this.cmbBankAccount.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.ItemHeight = 15;
            this.cmbBankAccount.Location = new System.Drawing.Point(93, 52);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Size = new System.Drawing.Size(137, 21);
            this.cmbBankAccount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbBankAccount.TabIndex = 187;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(33, 55);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 186;
            this.labelX21.Text = "收款账户：";
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX22.Location = new System.Drawing.Point(23, 57);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(13, 16);
            this.labelX22.TabIndex = 188;
            this.labelX22.Text = "*";
            // 
            // txtBYHMoney
            // 
            // 
            // 
            // 
            this.txtBYHMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBYHMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBYHMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBYHMoney.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.txtBYHMoney.Enabled = false;
            this.txtBYHMoney.Increment = 1;
            this.txtBYHMoney.IsInputReadOnly = true;
            this.txtBYHMoney.Location = new System.Drawing.Point(603, 76);
            this.txtBYHMoney.Name = "txtBYHMoney";
            this.txtBYHMoney.Size = new System.Drawing.Size(70, 21);
            this.txtBYHMoney.TabIndex = 27;
            // 
            // labelX19
            // 
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(675, 74);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(19, 23);
            this.labelX19.TabIndex = 28;
            this.labelX19.Text = "元";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(542, 79);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            this.labelX20.TabIndex = 26;
            this.labelX20.Text = "本次优惠：";
            // 
            // txtYHMoney
            // 
            // 
            // 
            // 
            this.txtYHMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtYHMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYHMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtYHMoney.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.txtYHMoney.Enabled = false;
            this.txtYHMoney.Increment = 1;
            this.txtYHMoney.IsInputReadOnly = true;
            this.txtYHMoney.Location = new System.Drawing.Point(427, 76);
            this.txtYHMoney.Name = "txtYHMoney";
            this.txtYHMoney.Size = new System.Drawing.Size(70, 21);
            this.txtYHMoney.TabIndex = 24;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(498, 74);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(19, 23);
            this.labelX17.TabIndex = 25;
            this.labelX17.Text = "元";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(379, 74);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(75, 23);
            this.labelX18.TabIndex = 23;
            this.labelX18.Text = "总优惠：";
            // 
            // txtBQKMoney
            // 
            // 
            // 
            // 
            this.txtBQKMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtBQKMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBQKMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtBQKMoney.DisabledBackColor = System.Drawing.SystemColors.Control;
            this.txtBQKMoney.Enabled = false;
            this.txtBQKMoney.Increment = 1;
            this.txtBQKMoney.IsInputReadOnly = true;
            this.txtBQKMoney.Location = new System.Drawing.Point(266, 76);
            this.txtBQKMoney.Name = "txtBQKMoney";
            this.txtBQKMoney.Size = new System.Drawing.Size(70, 21);
            this.txtBQKMoney.TabIndex = 21;
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(337, 74);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(19, 23);
            this.labelX15.TabIndex = 22;
            this.labelX15.Text = "元";
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(207, 74);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 20;
            this.labelX16.Text = "本次欠款：";
            // 
            // btnFKJE
            // 
            this.btnFKJE.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFKJE.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFKJE.Location = new System.Drawing.Point(486, 28);
            this.btnFKJE.Name = "btnFKJE";
            this.btnFKJE.Size = new System.Drawing.Size(43, 21);
            this.btnFKJE.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFKJE.TabIndex = 19;
            this.btnFKJE.Text = "材料单";
            this.btnFKJE.Click += new System.EventHandler(this.btnFKJE_Click);
            // 
            // txtPayUserName
            // 
            // 
            // 
            // 
            this.txtPayUserName.Border.Class = "TextBoxBorder";
            this.txtPayUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPayUserName.Location = new System.Drawing.Point(603, 52);
            this.txtPayUserName.Name = "txtPayUserName";
            this.txtPayUserName.Size = new System.Drawing.Size(94, 21);
            this.txtPayUserName.TabIndex = 9;
            // 
            // datDate
            // 
            // 
            // 
            // 
            this.datDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datDate.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datDate.ButtonDropDown.Visible = true;
            this.datDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.datDate.IsPopupCalendarOpen = false;
            this.datDate.Location = new System.Drawing.Point(93, 28);
            // 
            // 
            // 
            // 
            // 
            // 
            this.datDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datDate.MonthCalendar.BackgroundStyle.Class = "";
            this.datDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datDate.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datDate.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datDate.MonthCalendar.DisplayMonth = new System.DateTime(2012, 7, 1, 0, 0, 0, 0);
            this.datDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datDate.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datDate.MonthCalendar.TodayButtonVisible = true;
            this.datDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datDate.Name = "datDate";
            this.datDate.Size = new System.Drawing.Size(127, 21);
            this.datDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.datDate.TabIndex = 14;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(33, 31);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "付款时间：";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Red;
            this.labelX11.Location = new System.Drawing.Point(23, 26);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(17, 23);
            this.labelX11.TabIndex = 17;
            this.labelX11.Text = "*";
            // 
            // txtQKMoney
            // 
            // 
            // 
            // 
            this.txtQKMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQKMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQKMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtQKMoney.Enabled = false;
            this.txtQKMoney.Increment = 1;
            this.txtQKMoney.IsInputReadOnly = true;
            this.txtQKMoney.Location = new System.Drawing.Point(93, 76);
            this.txtQKMoney.Name = "txtQKMoney";
            this.txtQKMoney.Size = new System.Drawing.Size(70, 21);
            this.txtQKMoney.TabIndex = 12;
            // 
            // txtHJJE
            // 
            // 
            // 
            // 
            this.txtHJJE.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtHJJE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHJJE.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtHJJE.Increment = 1;
            this.txtHJJE.Location = new System.Drawing.Point(439, 28);
            this.txtHJJE.Name = "txtHJJE";
            this.txtHJJE.Size = new System.Drawing.Size(23, 21);
            this.txtHJJE.TabIndex = 12;
            this.txtHJJE.Visible = false;
            // 
            // dobMoney
            // 
            // 
            // 
            // 
            this.dobMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dobMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMoney.Increment = 1;
            this.dobMoney.Location = new System.Drawing.Point(374, 28);
            this.dobMoney.Name = "dobMoney";
            this.dobMoney.Size = new System.Drawing.Size(93, 21);
            this.dobMoney.TabIndex = 12;
            this.dobMoney.ValueChanged += new System.EventHandler(this.dobMoney_ValueChanged);
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(164, 74);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(19, 23);
            this.labelX13.TabIndex = 13;
            this.labelX13.Text = "元";
            // 
            // datTime
            // 
            // 
            // 
            // 
            this.datTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datTime.ButtonDropDown.Visible = true;
            this.datTime.Format = DevComponents.Editors.eDateTimePickerFormat.Time;
            this.datTime.IsPopupCalendarOpen = false;
            this.datTime.Location = new System.Drawing.Point(226, 28);
            // 
            // 
            // 
            // 
            // 
            // 
            this.datTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datTime.MonthCalendar.BackgroundStyle.Class = "";
            this.datTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.datTime.MonthCalendar.DisplayMonth = new System.DateTime(2012, 7, 1, 0, 0, 0, 0);
            this.datTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datTime.MonthCalendar.TodayButtonVisible = true;
            this.datTime.MonthCalendar.Visible = false;
            this.datTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datTime.Name = "datTime";
            this.datTime.Size = new System.Drawing.Size(61, 21);
            this.datTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.datTime.TabIndex = 15;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(468, 26);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(19, 23);
            this.labelX9.TabIndex = 13;
            this.labelX9.Text = "元";
            // 
            // txtNB
            // 
            // 
            // 
            // 
            this.txtNB.Border.Class = "TextBoxBorder";
            this.txtNB.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNB.Location = new System.Drawing.Point(374, 4);
            this.txtNB.Name = "txtNB";
            this.txtNB.ReadOnly = true;
            this.txtNB.Size = new System.Drawing.Size(155, 21);
            this.txtNB.TabIndex = 11;
            // 
            // txtWriteName
            // 
            // 
            // 
            // 
            this.txtWriteName.Border.Class = "TextBoxBorder";
            this.txtWriteName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWriteName.Location = new System.Drawing.Point(603, 4);
            this.txtWriteName.Name = "txtWriteName";
            this.txtWriteName.ReadOnly = true;
            this.txtWriteName.Size = new System.Drawing.Size(94, 21);
            this.txtWriteName.TabIndex = 10;
            // 
            // txtTxt
            // 
            // 
            // 
            // 
            this.txtTxt.Border.Class = "TextBoxBorder";
            this.txtTxt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTxt.Location = new System.Drawing.Point(93, 100);
            this.txtTxt.Multiline = true;
            this.txtTxt.Name = "txtTxt";
            this.txtTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTxt.Size = new System.Drawing.Size(605, 64);
            this.txtTxt.TabIndex = 8;
            // 
            // txtOfferName
            // 
            // 
            // 
            // 
            this.txtOfferName.Border.Class = "TextBoxBorder";
            this.txtOfferName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtOfferName.Location = new System.Drawing.Point(93, 4);
            this.txtOfferName.Name = "txtOfferName";
            this.txtOfferName.ReadOnly = true;
            this.txtOfferName.Size = new System.Drawing.Size(194, 21);
            this.txtOfferName.TabIndex = 7;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(554, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 18);
            this.labelX8.TabIndex = 6;
            this.labelX8.Text = "制单人：";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(33, 100);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 18);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "备    注：";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(315, 2);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "单据编号：";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(20, 7);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "供货商名称：";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(315, 26);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 5;
            this.labelX7.Text = "付款金额：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(554, 55);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 4;
            this.labelX6.Text = "付款人：";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(45, 79);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            this.labelX14.TabIndex = 5;
            this.labelX14.Text = "总欠款：";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(307, 26);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(17, 23);
            this.labelX10.TabIndex = 16;
            this.labelX10.Text = "*";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(545, 50);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(17, 23);
            this.labelX12.TabIndex = 18;
            this.labelX12.Text = "*";
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "查看订单";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = false;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "取消";
            this.tToolBar161.btnExitVisible = true;
            this.tToolBar161.btnMoveFirstEnabled = true;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "付款";
            this.tToolBar161.btnMoveNextVisible = true;
            this.tToolBar161.btnMovePrevEnabled = true;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = true;
            this.tToolBar161.btnPrintEnabled = false;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "提交";
            this.tToolBar161.btnRefreshVisible = true;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = true;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = true;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 51);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(721, 25);
            this.tToolBar161.Spli1Visible = true;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 5;
            this.tToolBar161.OnSaveButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.SaveButtonClick(this.btnSave_Click);
            this.tToolBar161.OnMoveNextButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.MoveNextButtonClick(this.tToolBar161_OnMoveNextButtonClick);
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            this.tToolBar161.OnRefreshButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.RefreshButtonClick(this.tToolBar161_OnRefreshButtonClick);
            this.tToolBar161.OnExitButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ExitButtonClick(this.txtExit_Click);
            this.tToolBar161.OnPassButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PassButtonClick(this.tToolBar161_OnPassButtonClick);
            this.tToolBar161.OnReturnButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ReturnButtonClick(this.tToolBar161_OnReturnButtonClick);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(721, 51);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(4, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(126, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "供货商付款";
            // 
            // frmPayOfferMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 424);
            this.Controls.Add(this.panelEx1);
            this.MaximizeBox = false;
            this.Name = "frmPayOfferMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供货商付款";
            this.Load += new System.EventHandler(this.frmPayOfferMoney_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBYHMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYHMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBQKMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQKMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHJJE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTime)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datDate;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.DoubleInput dobMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNB;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWriteName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPayUserName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTxt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOfferName;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.ButtonX btnFKJE;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.Editors.DoubleInput txtQKMoney;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput txtHJJE;
        private DevComponents.Editors.DoubleInput txtBYHMoney;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.Editors.DoubleInput txtYHMoney;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.Editors.DoubleInput txtBQKMoney;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankAccount;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSKFS;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSKR;
        private DevComponents.DotNetBar.LabelX labelX24;
    }
}
