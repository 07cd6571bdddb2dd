namespace IXVANOR.BaseInfo
{
    partial class frmOfferInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtJM;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZip;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFax;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPro;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShort;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMgrName;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEnglishName;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWebAddr;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.Editors.DoubleInput dobMoney;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNb;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtRegData;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBankName;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.PictureBox picLogo;
        private DevComponents.DotNetBar.ButtonX btnViewPhoto;
        private DevComponents.DotNetBar.ButtonX btnPhoto;
        private System.Windows.Forms.TextBox txtBankNb;
        private System.Windows.Forms.TextBox txtTax;
        private DevComponents.DotNetBar.ButtonX btnQued;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQRPwd;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLeveList;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLinkMan;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbLeveList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.txtQRPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtMgrName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtLinkMan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtBankNb = new System.Windows.Forms.TextBox();
            this.btnViewPhoto = new DevComponents.DotNetBar.ButtonX();
            this.btnPhoto = new DevComponents.DotNetBar.ButtonX();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.dtRegData = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.cmbBankName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtWebAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.dobMoney = new DevComponents.Editors.DoubleInput();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtEnglishName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtShort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtEmail = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtZip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFax = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPro = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnQued = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtJM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMoney)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(732, 504);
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
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.txtTax);
            this.panelEx2.Controls.Add(this.cmbType);
            this.panelEx2.Controls.Add(this.cmbState);
            this.panelEx2.Controls.Add(this.cmbLeveList);
            this.panelEx2.Controls.Add(this.labelX30);
            this.panelEx2.Controls.Add(this.labelX20);
            this.panelEx2.Controls.Add(this.labelX35);
            this.panelEx2.Controls.Add(this.txtQRPwd);
            this.panelEx2.Controls.Add(this.labelX17);
            this.panelEx2.Controls.Add(this.labelX29);
            this.panelEx2.Controls.Add(this.labelX34);
            this.panelEx2.Controls.Add(this.txtPwd);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.labelX33);
            this.panelEx2.Controls.Add(this.labelX11);
            this.panelEx2.Controls.Add(this.labelX32);
            this.panelEx2.Controls.Add(this.txtMgrName);
            this.panelEx2.Controls.Add(this.labelX15);
            this.panelEx2.Controls.Add(this.labelX26);
            this.panelEx2.Controls.Add(this.txtName);
            this.panelEx2.Controls.Add(this.labelX2);
            this.panelEx2.Controls.Add(this.txtNb);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.Controls.Add(this.labelX25);
            this.panelEx2.Controls.Add(this.labelX22);
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.txtLinkMan);
            this.panelEx2.Controls.Add(this.labelX5);
            this.panelEx2.Controls.Add(this.txtBankNb);
            this.panelEx2.Controls.Add(this.btnViewPhoto);
            this.panelEx2.Controls.Add(this.btnPhoto);
            this.panelEx2.Controls.Add(this.picLogo);
            this.panelEx2.Controls.Add(this.dtRegData);
            this.panelEx2.Controls.Add(this.labelX28);
            this.panelEx2.Controls.Add(this.labelX27);
            this.panelEx2.Controls.Add(this.labelX18);
            this.panelEx2.Controls.Add(this.cmbBankName);
            this.panelEx2.Controls.Add(this.labelX8);
            this.panelEx2.Controls.Add(this.txtWebAddr);
            this.panelEx2.Controls.Add(this.labelX21);
            this.panelEx2.Controls.Add(this.dobMoney);
            this.panelEx2.Controls.Add(this.labelX19);
            this.panelEx2.Controls.Add(this.labelX16);
            this.panelEx2.Controls.Add(this.txtEnglishName);
            this.panelEx2.Controls.Add(this.labelX14);
            this.panelEx2.Controls.Add(this.txtShort);
            this.panelEx2.Controls.Add(this.labelX4);
            this.panelEx2.Controls.Add(this.txtEmail);
            this.panelEx2.Controls.Add(this.txtTel);
            this.panelEx2.Controls.Add(this.txtZip);
            this.panelEx2.Controls.Add(this.txtFax);
            this.panelEx2.Controls.Add(this.txtPro);
            this.panelEx2.Controls.Add(this.txtMero);
            this.panelEx2.Controls.Add(this.txtAdd);
            this.panelEx2.Controls.Add(this.labelX24);
            this.panelEx2.Controls.Add(this.labelX23);
            this.panelEx2.Controls.Add(this.labelX10);
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.labelX12);
            this.panelEx2.Controls.Add(this.labelX9);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(732, 412);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(546, 175);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(160, 21);
            this.txtTax.TabIndex = 92;
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(319, 42);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(142, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbType.TabIndex = 5;
            // 
            // cmbState
            // 
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(545, 136);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(57, 21);
            this.cmbState.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbState.TabIndex = 103;
            // 
            // cmbLeveList
            // 
            this.cmbLeveList.DisplayMember = "Text";
            this.cmbLeveList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLeveList.FormattingEnabled = true;
            this.cmbLeveList.ItemHeight = 15;
            this.cmbLeveList.Location = new System.Drawing.Point(664, 136);
            this.cmbLeveList.Name = "cmbLeveList";
            this.cmbLeveList.Size = new System.Drawing.Size(42, 21);
            this.cmbLeveList.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbLeveList.TabIndex = 103;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(485, 137);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            this.labelX30.TabIndex = 104;
            this.labelX30.Text = "状    态：";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(617, 137);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 18);
            this.labelX20.TabIndex = 104;
            this.labelX20.Text = "等  级：";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX35.Location = new System.Drawing.Point(604, 138);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(13, 16);
            this.labelX35.TabIndex = 114;
            this.labelX35.Text = "*";
            // 
            // txtQRPwd
            // 
            // 
            // 
            // 
            this.txtQRPwd.Border.Class = "TextBoxBorder";
            this.txtQRPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQRPwd.Location = new System.Drawing.Point(319, 136);
            this.txtQRPwd.Name = "txtQRPwd";
            this.txtQRPwd.PasswordChar = '*';
            this.txtQRPwd.Size = new System.Drawing.Size(142, 21);
            this.txtQRPwd.TabIndex = 95;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(259, 137);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(68, 18);
            this.labelX17.TabIndex = 96;
            this.labelX17.Text = "确认密码：";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX29.Location = new System.Drawing.Point(246, 221);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(13, 16);
            this.labelX29.TabIndex = 113;
            this.labelX29.Text = "*";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX34.Location = new System.Drawing.Point(250, 138);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(13, 16);
            this.labelX34.TabIndex = 113;
            this.labelX34.Text = "*";
            // 
            // txtPwd
            // 
            // 
            // 
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.Location = new System.Drawing.Point(89, 136);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(142, 21);
            this.txtPwd.TabIndex = 93;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(29, 137);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 94;
            this.labelX1.Text = "登录密码：";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX33.Location = new System.Drawing.Point(20, 137);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(13, 16);
            this.labelX33.TabIndex = 112;
            this.labelX33.Text = "*";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(246, 43);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(81, 18);
            this.labelX11.TabIndex = 13;
            this.labelX11.Text = "供货商类别：";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX32.Location = new System.Drawing.Point(237, 43);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(13, 16);
            this.labelX32.TabIndex = 111;
            this.labelX32.Text = "*";
            // 
            // txtMgrName
            // 
            // 
            // 
            // 
            this.txtMgrName.Border.Class = "TextBoxBorder";
            this.txtMgrName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMgrName.Location = new System.Drawing.Point(89, 42);
            this.txtMgrName.Name = "txtMgrName";
            this.txtMgrName.Size = new System.Drawing.Size(142, 21);
            this.txtMgrName.TabIndex = 4;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(16, 43);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 18);
            this.labelX15.TabIndex = 60;
            this.labelX15.Text = "供货商法人：";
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
            this.labelX26.Location = new System.Drawing.Point(6, 43);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(13, 16);
            this.labelX26.TabIndex = 110;
            this.labelX26.Text = "*";
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(319, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(141, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(246, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "供货商名称：";
            // 
            // txtNb
            // 
            // 
            // 
            // 
            this.txtNb.Border.Class = "TextBoxBorder";
            this.txtNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNb.Location = new System.Drawing.Point(89, 10);
            this.txtNb.Name = "txtNb";
            this.txtNb.Size = new System.Drawing.Size(142, 21);
            this.txtNb.TabIndex = 3;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(27, 11);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 54;
            this.labelX13.Text = "登录账号：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX25.Location = new System.Drawing.Point(237, 11);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(13, 16);
            this.labelX25.TabIndex = 109;
            this.labelX25.Text = "*";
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
            this.labelX22.Location = new System.Drawing.Point(18, 11);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(13, 16);
            this.labelX22.TabIndex = 66;
            this.labelX22.Text = "*";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Location = new System.Drawing.Point(7, 207);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(715, 1);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 108;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx4.Location = new System.Drawing.Point(6, 164);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(715, 1);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 107;
            // 
            // txtLinkMan
            // 
            // 
            // 
            // 
            this.txtLinkMan.Border.Class = "TextBoxBorder";
            this.txtLinkMan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLinkMan.Location = new System.Drawing.Point(89, 219);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(141, 21);
            this.txtLinkMan.TabIndex = 106;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(39, 218);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(61, 23);
            this.labelX5.TabIndex = 105;
            this.labelX5.Text = "联系人：";
            // 
            // txtBankNb
            // 
            this.txtBankNb.Location = new System.Drawing.Point(317, 175);
            this.txtBankNb.Name = "txtBankNb";
            this.txtBankNb.Size = new System.Drawing.Size(143, 21);
            this.txtBankNb.TabIndex = 13;
            // 
            // btnViewPhoto
            // 
            this.btnViewPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnViewPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnViewPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnViewPhoto.Location = new System.Drawing.Point(655, 111);
            this.btnViewPhoto.Name = "btnViewPhoto";
            this.btnViewPhoto.Size = new System.Drawing.Size(50, 15);
            this.btnViewPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnViewPhoto.TabIndex = 91;
            this.btnViewPhoto.Text = "查看全图";
            this.btnViewPhoto.Click += new System.EventHandler(this.btnViewPhoto_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPhoto.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPhoto.Location = new System.Drawing.Point(602, 111);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(53, 15);
            this.btnPhoto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPhoto.TabIndex = 90;
            this.btnPhoto.Text = "更改图片";
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // picLogo
            // 
            this.picLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLogo.Location = new System.Drawing.Point(518, 6);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(188, 122);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLogo.TabIndex = 89;
            this.picLogo.TabStop = false;
            // 
            // dtRegData
            // 
            // 
            // 
            // 
            this.dtRegData.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtRegData.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegData.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtRegData.ButtonDropDown.Visible = true;
            this.dtRegData.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            // 
            // 
            // 
            this.dtRegData.IsPopupCalendarOpen = false;
            this.dtRegData.Location = new System.Drawing.Point(319, 102);
            // 
            // 
            // 
            this.dtRegData.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtRegData.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtRegData.MonthCalendar.BackgroundStyle.Class = "";
            this.dtRegData.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegData.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtRegData.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtRegData.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegData.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtRegData.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtRegData.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtRegData.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtRegData.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtRegData.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtRegData.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtRegData.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtRegData.MonthCalendar.TodayButtonVisible = true;
            this.dtRegData.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtRegData.Name = "dtRegData";
            this.dtRegData.Size = new System.Drawing.Size(142, 21);
            this.dtRegData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtRegData.TabIndex = 7;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(259, 103);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(68, 18);
            this.labelX28.TabIndex = 81;
            this.labelX28.Text = "登记日期：";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(485, 176);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 18);
            this.labelX27.TabIndex = 79;
            this.labelX27.Text = "税    号：";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(257, 176);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 18);
            this.labelX18.TabIndex = 76;
            this.labelX18.Text = "银行账号：";
            // 
            // cmbBankName
            // 
            this.cmbBankName.DisplayMember = "Text";
            this.cmbBankName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBankName.FormattingEnabled = true;
            this.cmbBankName.ItemHeight = 15;
            this.cmbBankName.Location = new System.Drawing.Point(87, 175);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(142, 21);
            this.cmbBankName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbBankName.TabIndex = 12;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(27, 176);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 74;
            this.labelX8.Text = "开户银行：";
            // 
            // txtWebAddr
            // 
            // 
            // 
            // 
            this.txtWebAddr.Border.Class = "TextBoxBorder";
            this.txtWebAddr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWebAddr.Location = new System.Drawing.Point(321, 251);
            this.txtWebAddr.Name = "txtWebAddr";
            this.txtWebAddr.Size = new System.Drawing.Size(385, 21);
            this.txtWebAddr.TabIndex = 11;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(259, 252);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 67;
            this.labelX21.Text = "网页地址：";
            // 
            // dobMoney
            // 
            // 
            // 
            // 
            this.dobMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dobMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dobMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dobMoney.Increment = 1D;
            this.dobMoney.Location = new System.Drawing.Point(89, 102);
            this.dobMoney.Name = "dobMoney";
            this.dobMoney.ShowUpDown = true;
            this.dobMoney.Size = new System.Drawing.Size(117, 21);
            this.dobMoney.TabIndex = 6;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(206, 103);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(31, 18);
            this.labelX19.TabIndex = 65;
            this.labelX19.Text = "万元";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(29, 103);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 18);
            this.labelX16.TabIndex = 63;
            this.labelX16.Text = "注册资金：";
            // 
            // txtEnglishName
            // 
            // 
            // 
            // 
            this.txtEnglishName.Border.Class = "TextBoxBorder";
            this.txtEnglishName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEnglishName.Location = new System.Drawing.Point(90, 70);
            this.txtEnglishName.Name = "txtEnglishName";
            this.txtEnglishName.Size = new System.Drawing.Size(142, 21);
            this.txtEnglishName.TabIndex = 2;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(5, 71);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(93, 18);
            this.labelX14.TabIndex = 58;
            this.labelX14.Text = "供货商英文名：";
            // 
            // txtShort
            // 
            // 
            // 
            // 
            this.txtShort.Border.Class = "TextBoxBorder";
            this.txtShort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShort.Location = new System.Drawing.Point(320, 70);
            this.txtShort.Name = "txtShort";
            this.txtShort.Size = new System.Drawing.Size(140, 21);
            this.txtShort.TabIndex = 1;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(247, 71);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            this.labelX4.TabIndex = 56;
            this.labelX4.Text = "供货商简称：";
            // 
            // txtEmail
            // 
            // 
            // 
            // 
            this.txtEmail.Border.Class = "TextBoxBorder";
            this.txtEmail.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtEmail.Location = new System.Drawing.Point(89, 251);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(141, 21);
            this.txtEmail.TabIndex = 10;
            // 
            // txtTel
            // 
            // 
            // 
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.Location = new System.Drawing.Point(321, 219);
            this.txtTel.MaxLength = 11;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(141, 21);
            this.txtTel.TabIndex = 8;
            // 
            // txtZip
            // 
            // 
            // 
            // 
            this.txtZip.Border.Class = "TextBoxBorder";
            this.txtZip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZip.Location = new System.Drawing.Point(548, 282);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(158, 21);
            this.txtZip.TabIndex = 22;
            // 
            // txtFax
            // 
            // 
            // 
            // 
            this.txtFax.Border.Class = "TextBoxBorder";
            this.txtFax.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFax.Location = new System.Drawing.Point(546, 219);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(160, 21);
            this.txtFax.TabIndex = 9;
            // 
            // txtPro
            // 
            // 
            // 
            // 
            this.txtPro.Border.Class = "TextBoxBorder";
            this.txtPro.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPro.Location = new System.Drawing.Point(89, 282);
            this.txtPro.Name = "txtPro";
            this.txtPro.Size = new System.Drawing.Size(373, 21);
            this.txtPro.TabIndex = 19;
            // 
            // txtMero
            // 
            // 
            // 
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(89, 348);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(617, 51);
            this.txtMero.TabIndex = 24;
            // 
            // txtAdd
            // 
            // 
            // 
            // 
            this.txtAdd.Border.Class = "TextBoxBorder";
            this.txtAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdd.Location = new System.Drawing.Point(89, 313);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(617, 21);
            this.txtAdd.TabIndex = 23;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(486, 283);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 18);
            this.labelX24.TabIndex = 45;
            this.labelX24.Text = "邮　　编：";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(4, 313);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(93, 18);
            this.labelX23.TabIndex = 44;
            this.labelX23.Text = "公司详细地址：";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(29, 252);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(68, 18);
            this.labelX10.TabIndex = 12;
            this.labelX10.Text = "电子邮件：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(259, 220);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 9;
            this.labelX7.Text = "手　　机：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(29, 346);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 14;
            this.labelX12.Text = "备　　注：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(35, 283);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(62, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "区   域：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(486, 220);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "传　　真：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btnQued);
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 454);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(732, 50);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            // 
            // btnQued
            // 
            this.btnQued.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQued.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQued.Image = global::IXVANOR.BaseInfo.Properties.Resources.关闭;
            this.btnQued.Location = new System.Drawing.Point(330, 16);
            this.btnQued.Name = "btnQued";
            this.btnQued.Size = new System.Drawing.Size(71, 26);
            this.btnQued.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnQued.TabIndex = 2;
            this.btnQued.Text = "关 闭";
            this.btnQued.Click += new System.EventHandler(this.btnQued_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.BaseInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(391, 16);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 26);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.BaseInfo.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(298, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 26);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.labTitle);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.txtJM);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(732, 42);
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
            // 
            // 
            // 
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(12, 14);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(113, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "供货商信息设置";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(203, 18);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(31, 18);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "简码";
            this.labelX3.Visible = false;
            // 
            // txtJM
            // 
            // 
            // 
            // 
            this.txtJM.Border.Class = "TextBoxBorder";
            this.txtJM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJM.Location = new System.Drawing.Point(228, 17);
            this.txtJM.Name = "txtJM";
            this.txtJM.Size = new System.Drawing.Size(41, 21);
            this.txtJM.TabIndex = 1;
            this.txtJM.Visible = false;
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "JPG(*.jpg)|*.jpg|GIF(*.gif)|*.gif";
            // 
            // frmOfferInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 504);
            this.Controls.Add(this.panelEx5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOfferInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供货商信息设置";
            this.Load += new System.EventHandler(this.frmOfferInfo_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRegData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dobMoney)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
