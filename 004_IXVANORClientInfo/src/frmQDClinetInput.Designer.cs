using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace IXVANOR.ClientInfo
{
    partial class frmQDClinetInput
    {
        /// <summary>
        /// 设计器所需的变量。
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
        /// 初始化设计器支持所需的常量和属性--不要修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtArea = new DevComponents.Editors.DoubleInput();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.cmbType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.cmbLP = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbFrom = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbSex = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbHX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtYwUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtWeb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtKeyword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtQQ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMobile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.lblLP = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAdd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.txtClientPwd2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtClientZH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtGCJLUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtXMJLUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSJZLUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSJSUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYwUserID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtJSMoney = new DevComponents.Editors.DoubleInput();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtZJMoney = new DevComponents.Editors.DoubleInput();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txtQDMoney = new DevComponents.Editors.DoubleInput();
            this.txtGCJLUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtXMJLUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtSJZLUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtSJSUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveCloes = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.txtPrjName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQDMoney)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtArea
            // 
            // 
            // 
            // 
            this.txtArea.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtArea.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtArea.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtArea.DisplayFormat = "#.00";
            this.txtArea.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtArea.Increment = 1;
            this.txtArea.Location = new System.Drawing.Point(495, 113);
            this.txtArea.MinValue = 0;
            this.txtArea.Name = "txtArea";
            this.txtArea.ShowUpDown = true;
            this.txtArea.Size = new System.Drawing.Size(107, 26);
            this.txtArea.TabIndex = 188;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(449, 117);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 18);
            this.labelX24.TabIndex = 194;
            this.labelX24.Text = "面　积：";
            // 
            // cmbType
            // 
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.ItemHeight = 15;
            this.cmbType.Location = new System.Drawing.Point(289, 20);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(130, 21);
            this.cmbType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbType.TabIndex = 176;
            this.cmbType.DropDown += new System.EventHandler(this.cmbType_DropDown);
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(230, 21);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 190;
            this.labelX11.Text = "客户类别：";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX28.Location = new System.Drawing.Point(221, 21);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(13, 16);
            this.labelX28.TabIndex = 203;
            this.labelX28.Text = "*";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX27.Location = new System.Drawing.Point(441, 118);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(13, 16);
            this.labelX27.TabIndex = 202;
            this.labelX27.Text = "*";
            // 
            // cmbLP
            // 
            this.cmbLP.DisplayMember = "Text";
            this.cmbLP.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLP.FormattingEnabled = true;
            this.cmbLP.IntegralHeight = false;
            this.cmbLP.ItemHeight = 15;
            this.cmbLP.Location = new System.Drawing.Point(80, 116);
            this.cmbLP.Name = "cmbLP";
            this.cmbLP.Size = new System.Drawing.Size(130, 21);
            this.cmbLP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLP.TabIndex = 201;
            this.cmbLP.DropDown += new System.EventHandler(this.cmbLP_DropDown);
            // 
            // cmbFrom
            // 
            this.cmbFrom.DisplayMember = "Text";
            this.cmbFrom.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.ItemHeight = 15;
            this.cmbFrom.Location = new System.Drawing.Point(80, 52);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new System.Drawing.Size(130, 21);
            this.cmbFrom.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbFrom.TabIndex = 178;
            this.cmbFrom.DropDown += new System.EventHandler(this.cmbFrom_DropDown);
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.ForeColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(80, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(68, 21);
            this.txtName.TabIndex = 172;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(21, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 173;
            this.labelX2.Text = "客户名称：";
            // 
            // cmbSex
            // 
            this.cmbSex.DisplayMember = "Text";
            this.cmbSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSex.FormattingEnabled = true;
            this.cmbSex.ItemHeight = 15;
            this.cmbSex.Location = new System.Drawing.Point(148, 20);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(64, 21);
            this.cmbSex.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSex.TabIndex = 174;
            this.cmbSex.DropDown += new System.EventHandler(this.cmbSex_DropDown);
            // 
            // cmbHX
            // 
            this.cmbHX.DisplayMember = "Text";
            this.cmbHX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHX.FormattingEnabled = true;
            this.cmbHX.IntegralHeight = false;
            this.cmbHX.ItemHeight = 15;
            this.cmbHX.Location = new System.Drawing.Point(289, 116);
            this.cmbHX.Name = "cmbHX";
            this.cmbHX.Size = new System.Drawing.Size(130, 21);
            this.cmbHX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbHX.TabIndex = 186;
            this.cmbHX.DropDown += new System.EventHandler(this.cmbHX_DropDown);
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(254, 117);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(44, 18);
            this.labelX22.TabIndex = 200;
            this.labelX22.Text = "户型：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.Location = new System.Drawing.Point(602, 112);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(30, 30);
            this.labelX16.TabIndex = 198;
            this.labelX16.Text = "㎡";
            // 
            // txtYwUserName
            // 
            // 
            // 
            // 
            this.txtYwUserName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtYwUserName.Border.Class = "TextBoxBorder";
            this.txtYwUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYwUserName.ButtonCustom.Visible = true;
            this.txtYwUserName.ForeColor = System.Drawing.Color.Black;
            this.txtYwUserName.Location = new System.Drawing.Point(495, 20);
            this.txtYwUserName.Name = "txtYwUserName";
            this.txtYwUserName.ReadOnly = true;
            this.txtYwUserName.Size = new System.Drawing.Size(130, 21);
            this.txtYwUserName.TabIndex = 177;
            this.txtYwUserName.ButtonCustomClick += new System.EventHandler(this.txtYwUserName_ButtonCustomClick);
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(449, 21);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 197;
            this.labelX13.Text = "业务员：";
            // 
            // txtWeb
            // 
            // 
            // 
            // 
            this.txtWeb.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtWeb.Border.Class = "TextBoxBorder";
            this.txtWeb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtWeb.ForeColor = System.Drawing.Color.Black;
            this.txtWeb.Location = new System.Drawing.Point(289, 52);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(130, 21);
            this.txtWeb.TabIndex = 179;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(254, 53);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 18);
            this.labelX4.TabIndex = 196;
            this.labelX4.Text = "网站：";
            // 
            // txtKeyword
            // 
            // 
            // 
            // 
            this.txtKeyword.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtKeyword.Border.Class = "TextBoxBorder";
            this.txtKeyword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKeyword.ForeColor = System.Drawing.Color.Black;
            this.txtKeyword.Location = new System.Drawing.Point(495, 52);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(130, 21);
            this.txtKeyword.TabIndex = 180;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(449, 53);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 195;
            this.labelX3.Text = "关键词：";
            // 
            // txtQQ
            // 
            // 
            // 
            // 
            this.txtQQ.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtQQ.Border.Class = "TextBoxBorder";
            this.txtQQ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQQ.ForeColor = System.Drawing.Color.Black;
            this.txtQQ.Location = new System.Drawing.Point(495, 84);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(130, 21);
            this.txtQQ.TabIndex = 183;
            // 
            // txtTel
            // 
            // 
            // 
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtTel.Border.Class = "TextBoxBorder";
            this.txtTel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTel.ForeColor = System.Drawing.Color.Black;
            this.txtTel.Location = new System.Drawing.Point(289, 84);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(130, 21);
            this.txtTel.TabIndex = 182;
            // 
            // txtMobile
            // 
            // 
            // 
            // 
            this.txtMobile.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMobile.Border.Class = "TextBoxBorder";
            this.txtMobile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMobile.ForeColor = System.Drawing.Color.Black;
            this.txtMobile.Location = new System.Drawing.Point(80, 84);
            this.txtMobile.MaxLength = 11;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(130, 21);
            this.txtMobile.TabIndex = 181;
            this.txtMobile.Validated += new System.EventHandler(this.txtMobile_Validated);
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX18.Location = new System.Drawing.Point(12, 54);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(13, 16);
            this.labelX18.TabIndex = 193;
            this.labelX18.Text = "*";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX20.Location = new System.Drawing.Point(12, 22);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(13, 16);
            this.labelX20.TabIndex = 191;
            this.labelX20.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(449, 85);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 18);
            this.labelX10.TabIndex = 189;
            this.labelX10.Text = "QQ/MSN：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(254, 85);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(44, 18);
            this.labelX7.TabIndex = 184;
            this.labelX7.Text = "电话：";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(21, 53);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 185;
            this.labelX8.Text = "来源途径：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(21, 85);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 187;
            this.labelX9.Text = "手　　机：";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX29.Location = new System.Drawing.Point(12, 84);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(13, 16);
            this.labelX29.TabIndex = 204;
            this.labelX29.Text = "*";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(21, 117);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 199;
            this.labelX21.Text = "楼　　盘：";
            // 
            // lblLP
            // 
            this.lblLP.AutoSize = true;
            this.lblLP.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblLP.BackgroundStyle.Class = "";
            this.lblLP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLP.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblLP.Location = new System.Drawing.Point(12, 119);
            this.lblLP.Name = "lblLP";
            this.lblLP.Size = new System.Drawing.Size(13, 16);
            this.lblLP.TabIndex = 205;
            this.lblLP.Text = "*";
            // 
            // txtMero
            // 
            // 
            // 
            // 
            this.txtMero.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.ForeColor = System.Drawing.Color.Black;
            this.txtMero.Location = new System.Drawing.Point(80, 249);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(545, 81);
            this.txtMero.TabIndex = 208;
            // 
            // txtAdd
            // 
            // 
            // 
            // 
            this.txtAdd.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtAdd.Border.Class = "TextBoxBorder";
            this.txtAdd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdd.ForeColor = System.Drawing.Color.Black;
            this.txtAdd.Location = new System.Drawing.Point(80, 221);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(545, 21);
            this.txtAdd.TabIndex = 206;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(21, 219);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 209;
            this.labelX23.Text = "地    址：";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(21, 249);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 207;
            this.labelX12.Text = "备  　注：";
            // 
            // superTabControl1
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 1;
            this.superTabControl1.Size = new System.Drawing.Size(640, 399);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 210;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.txtPrjName);
            this.superTabControlPanel1.Controls.Add(this.labelX30);
            this.superTabControlPanel1.Controls.Add(this.txtClientPwd2);
            this.superTabControlPanel1.Controls.Add(this.txtClientPwd);
            this.superTabControlPanel1.Controls.Add(this.txtClientZH);
            this.superTabControlPanel1.Controls.Add(this.labelX19);
            this.superTabControlPanel1.Controls.Add(this.labelX25);
            this.superTabControlPanel1.Controls.Add(this.labelX26);
            this.superTabControlPanel1.Controls.Add(this.txtGCJLUserID);
            this.superTabControlPanel1.Controls.Add(this.txtXMJLUserID);
            this.superTabControlPanel1.Controls.Add(this.txtSJZLUserID);
            this.superTabControlPanel1.Controls.Add(this.txtSJSUserID);
            this.superTabControlPanel1.Controls.Add(this.txtYwUserID);
            this.superTabControlPanel1.Controls.Add(this.txtJSMoney);
            this.superTabControlPanel1.Controls.Add(this.labelX32);
            this.superTabControlPanel1.Controls.Add(this.txtZJMoney);
            this.superTabControlPanel1.Controls.Add(this.labelX31);
            this.superTabControlPanel1.Controls.Add(this.txtQDMoney);
            this.superTabControlPanel1.Controls.Add(this.txtGCJLUserName);
            this.superTabControlPanel1.Controls.Add(this.labelX14);
            this.superTabControlPanel1.Controls.Add(this.txtXMJLUserName);
            this.superTabControlPanel1.Controls.Add(this.labelX6);
            this.superTabControlPanel1.Controls.Add(this.txtSJZLUserName);
            this.superTabControlPanel1.Controls.Add(this.labelX5);
            this.superTabControlPanel1.Controls.Add(this.txtSJSUserName);
            this.superTabControlPanel1.Controls.Add(this.labelX1);
            this.superTabControlPanel1.Controls.Add(this.txtMero);
            this.superTabControlPanel1.Controls.Add(this.txtAdd);
            this.superTabControlPanel1.Controls.Add(this.labelX23);
            this.superTabControlPanel1.Controls.Add(this.labelX12);
            this.superTabControlPanel1.Controls.Add(this.txtArea);
            this.superTabControlPanel1.Controls.Add(this.cmbType);
            this.superTabControlPanel1.Controls.Add(this.txtMobile);
            this.superTabControlPanel1.Controls.Add(this.cmbLP);
            this.superTabControlPanel1.Controls.Add(this.txtTel);
            this.superTabControlPanel1.Controls.Add(this.cmbFrom);
            this.superTabControlPanel1.Controls.Add(this.txtQQ);
            this.superTabControlPanel1.Controls.Add(this.txtName);
            this.superTabControlPanel1.Controls.Add(this.txtKeyword);
            this.superTabControlPanel1.Controls.Add(this.cmbSex);
            this.superTabControlPanel1.Controls.Add(this.txtWeb);
            this.superTabControlPanel1.Controls.Add(this.cmbHX);
            this.superTabControlPanel1.Controls.Add(this.txtYwUserName);
            this.superTabControlPanel1.Controls.Add(this.labelX16);
            this.superTabControlPanel1.Controls.Add(this.labelX21);
            this.superTabControlPanel1.Controls.Add(this.labelX9);
            this.superTabControlPanel1.Controls.Add(this.labelX8);
            this.superTabControlPanel1.Controls.Add(this.labelX2);
            this.superTabControlPanel1.Controls.Add(this.labelX20);
            this.superTabControlPanel1.Controls.Add(this.lblLP);
            this.superTabControlPanel1.Controls.Add(this.labelX29);
            this.superTabControlPanel1.Controls.Add(this.labelX18);
            this.superTabControlPanel1.Controls.Add(this.labelX7);
            this.superTabControlPanel1.Controls.Add(this.labelX11);
            this.superTabControlPanel1.Controls.Add(this.labelX4);
            this.superTabControlPanel1.Controls.Add(this.labelX22);
            this.superTabControlPanel1.Controls.Add(this.labelX28);
            this.superTabControlPanel1.Controls.Add(this.labelX24);
            this.superTabControlPanel1.Controls.Add(this.labelX10);
            this.superTabControlPanel1.Controls.Add(this.labelX3);
            this.superTabControlPanel1.Controls.Add(this.labelX13);
            this.superTabControlPanel1.Controls.Add(this.labelX27);
            this.superTabControlPanel1.Controls.Add(this.labelX15);
            this.superTabControlPanel1.Controls.Add(this.labelX17);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(640, 371);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // txtClientPwd2
            // 
            // 
            // 
            // 
            this.txtClientPwd2.Border.Class = "TextBoxBorder";
            this.txtClientPwd2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientPwd2.Location = new System.Drawing.Point(495, 195);
            this.txtClientPwd2.Name = "txtClientPwd2";
            this.txtClientPwd2.PasswordChar = '*';
            this.txtClientPwd2.Size = new System.Drawing.Size(130, 21);
            this.txtClientPwd2.TabIndex = 234;
            // 
            // txtClientPwd
            // 
            // 
            // 
            // 
            this.txtClientPwd.Border.Class = "TextBoxBorder";
            this.txtClientPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientPwd.Location = new System.Drawing.Point(289, 195);
            this.txtClientPwd.Name = "txtClientPwd";
            this.txtClientPwd.PasswordChar = '*';
            this.txtClientPwd.Size = new System.Drawing.Size(130, 21);
            this.txtClientPwd.TabIndex = 235;
            // 
            // txtClientZH
            // 
            // 
            // 
            // 
            this.txtClientZH.Border.Class = "TextBoxBorder";
            this.txtClientZH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtClientZH.Location = new System.Drawing.Point(80, 195);
            this.txtClientZH.Name = "txtClientZH";
            this.txtClientZH.Size = new System.Drawing.Size(130, 21);
            this.txtClientZH.TabIndex = 233;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(437, 196);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 236;
            this.labelX19.Text = "重复密码：";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(230, 196);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 237;
            this.labelX25.Text = "密    码：";
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(21, 196);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 18);
            this.labelX26.TabIndex = 232;
            this.labelX26.Text = "账    号：";
            // 
            // txtGCJLUserID
            // 
            // 
            // 
            // 
            this.txtGCJLUserID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtGCJLUserID.Border.Class = "";
            this.txtGCJLUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGCJLUserID.ForeColor = System.Drawing.Color.Black;
            this.txtGCJLUserID.Location = new System.Drawing.Point(495, 140);
            this.txtGCJLUserID.Name = "txtGCJLUserID";
            this.txtGCJLUserID.Size = new System.Drawing.Size(50, 21);
            this.txtGCJLUserID.TabIndex = 231;
            this.txtGCJLUserID.Visible = false;
            // 
            // txtXMJLUserID
            // 
            // 
            // 
            // 
            this.txtXMJLUserID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtXMJLUserID.Border.Class = "TextBoxBorder";
            this.txtXMJLUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtXMJLUserID.ForeColor = System.Drawing.Color.Black;
            this.txtXMJLUserID.Location = new System.Drawing.Point(115, 175);
            this.txtXMJLUserID.Name = "txtXMJLUserID";
            this.txtXMJLUserID.Size = new System.Drawing.Size(50, 21);
            this.txtXMJLUserID.TabIndex = 230;
            this.txtXMJLUserID.Visible = false;
            // 
            // txtSJZLUserID
            // 
            // 
            // 
            // 
            this.txtSJZLUserID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSJZLUserID.Border.Class = "TextBoxBorder";
            this.txtSJZLUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJZLUserID.ForeColor = System.Drawing.Color.Black;
            this.txtSJZLUserID.Location = new System.Drawing.Point(414, 140);
            this.txtSJZLUserID.Name = "txtSJZLUserID";
            this.txtSJZLUserID.Size = new System.Drawing.Size(50, 21);
            this.txtSJZLUserID.TabIndex = 229;
            this.txtSJZLUserID.Visible = false;
            // 
            // txtSJSUserID
            // 
            // 
            // 
            // 
            this.txtSJSUserID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSJSUserID.Border.Class = "TextBoxBorder";
            this.txtSJSUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJSUserID.ForeColor = System.Drawing.Color.Black;
            this.txtSJSUserID.Location = new System.Drawing.Point(95, 132);
            this.txtSJSUserID.Name = "txtSJSUserID";
            this.txtSJSUserID.Size = new System.Drawing.Size(50, 21);
            this.txtSJSUserID.TabIndex = 228;
            this.txtSJSUserID.Visible = false;
            // 
            // txtYwUserID
            // 
            // 
            // 
            // 
            this.txtYwUserID.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtYwUserID.Border.Class = "TextBoxBorder";
            this.txtYwUserID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYwUserID.ForeColor = System.Drawing.Color.Black;
            this.txtYwUserID.Location = new System.Drawing.Point(511, 3);
            this.txtYwUserID.Name = "txtYwUserID";
            this.txtYwUserID.Size = new System.Drawing.Size(50, 21);
            this.txtYwUserID.TabIndex = 227;
            this.txtYwUserID.Visible = false;
            // 
            // txtJSMoney
            // 
            // 
            // 
            // 
            this.txtJSMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtJSMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJSMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtJSMoney.DisplayFormat = "#.00";
            this.txtJSMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJSMoney.Increment = 1;
            this.txtJSMoney.Location = new System.Drawing.Point(495, 335);
            this.txtJSMoney.MinValue = 0;
            this.txtJSMoney.Name = "txtJSMoney";
            this.txtJSMoney.ShowUpDown = true;
            this.txtJSMoney.Size = new System.Drawing.Size(130, 26);
            this.txtJSMoney.TabIndex = 226;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(436, 341);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(68, 18);
            this.labelX32.TabIndex = 225;
            this.labelX32.Text = "减少项目：";
            // 
            // txtZJMoney
            // 
            // 
            // 
            // 
            this.txtZJMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtZJMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZJMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtZJMoney.DisplayFormat = "#.00";
            this.txtZJMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZJMoney.Increment = 1;
            this.txtZJMoney.Location = new System.Drawing.Point(289, 335);
            this.txtZJMoney.MinValue = 0;
            this.txtZJMoney.Name = "txtZJMoney";
            this.txtZJMoney.ShowUpDown = true;
            this.txtZJMoney.Size = new System.Drawing.Size(130, 26);
            this.txtZJMoney.TabIndex = 224;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(230, 341);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            this.labelX31.TabIndex = 222;
            this.labelX31.Text = "增加项目：";
            // 
            // txtQDMoney
            // 
            // 
            // 
            // 
            this.txtQDMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtQDMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQDMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtQDMoney.DisplayFormat = "#.00";
            this.txtQDMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQDMoney.Increment = 1;
            this.txtQDMoney.Location = new System.Drawing.Point(80, 335);
            this.txtQDMoney.MinValue = 0;
            this.txtQDMoney.Name = "txtQDMoney";
            this.txtQDMoney.ShowUpDown = true;
            this.txtQDMoney.Size = new System.Drawing.Size(130, 26);
            this.txtQDMoney.TabIndex = 221;
            // 
            // txtGCJLUserName
            // 
            // 
            // 
            // 
            this.txtGCJLUserName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtGCJLUserName.Border.Class = "TextBoxBorder";
            this.txtGCJLUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGCJLUserName.ButtonCustom.Visible = true;
            this.txtGCJLUserName.ForeColor = System.Drawing.Color.Black;
            this.txtGCJLUserName.Location = new System.Drawing.Point(289, 172);
            this.txtGCJLUserName.Name = "txtGCJLUserName";
            this.txtGCJLUserName.ReadOnly = true;
            this.txtGCJLUserName.Size = new System.Drawing.Size(130, 21);
            this.txtGCJLUserName.TabIndex = 216;
            this.txtGCJLUserName.ButtonCustomClick += new System.EventHandler(this.textBoxX4_ButtonCustomClick);
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(230, 173);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 217;
            this.labelX14.Text = "工程监理：";
            // 
            // txtXMJLUserName
            // 
            // 
            // 
            // 
            this.txtXMJLUserName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtXMJLUserName.Border.Class = "TextBoxBorder";
            this.txtXMJLUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtXMJLUserName.ButtonCustom.Visible = true;
            this.txtXMJLUserName.ForeColor = System.Drawing.Color.Black;
            this.txtXMJLUserName.Location = new System.Drawing.Point(80, 169);
            this.txtXMJLUserName.Name = "txtXMJLUserName";
            this.txtXMJLUserName.ReadOnly = true;
            this.txtXMJLUserName.Size = new System.Drawing.Size(130, 21);
            this.txtXMJLUserName.TabIndex = 214;
            this.txtXMJLUserName.ButtonCustomClick += new System.EventHandler(this.textBoxX3_ButtonCustomClick);
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(21, 170);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 215;
            this.labelX6.Text = "项目经理：";
            // 
            // txtSJZLUserName
            // 
            // 
            // 
            // 
            this.txtSJZLUserName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSJZLUserName.Border.Class = "TextBoxBorder";
            this.txtSJZLUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJZLUserName.ButtonCustom.Visible = true;
            this.txtSJZLUserName.ForeColor = System.Drawing.Color.Black;
            this.txtSJZLUserName.Location = new System.Drawing.Point(289, 143);
            this.txtSJZLUserName.Name = "txtSJZLUserName";
            this.txtSJZLUserName.ReadOnly = true;
            this.txtSJZLUserName.Size = new System.Drawing.Size(130, 21);
            this.txtSJZLUserName.TabIndex = 212;
            this.txtSJZLUserName.ButtonCustomClick += new System.EventHandler(this.textBoxX2_ButtonCustomClick);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(230, 144);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 213;
            this.labelX5.Text = "设计助理：";
            // 
            // txtSJSUserName
            // 
            // 
            // 
            // 
            this.txtSJSUserName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtSJSUserName.Border.Class = "TextBoxBorder";
            this.txtSJSUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJSUserName.ButtonCustom.Visible = true;
            this.txtSJSUserName.ForeColor = System.Drawing.Color.Black;
            this.txtSJSUserName.Location = new System.Drawing.Point(80, 143);
            this.txtSJSUserName.Name = "txtSJSUserName";
            this.txtSJSUserName.ReadOnly = true;
            this.txtSJSUserName.Size = new System.Drawing.Size(130, 21);
            this.txtSJSUserName.TabIndex = 210;
            this.txtSJSUserName.ButtonCustomClick += new System.EventHandler(this.textBoxX1_ButtonCustomClick);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(21, 144);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 211;
            this.labelX1.Text = "设 计 师：";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(21, 341);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 219;
            this.labelX15.Text = "合同金额：";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelX17.Location = new System.Drawing.Point(12, 342);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(13, 16);
            this.labelX17.TabIndex = 220;
            this.labelX17.Text = "*";
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "客户信息";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btnSaveCloes);
            this.panelEx3.Controls.Add(this.btnExit);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 399);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(640, 44);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 211;
            // 
            // btnSaveCloes
            // 
            this.btnSaveCloes.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveCloes.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveCloes.Image = global::IXVANOR.ClientInfo.Properties.Resources._20110923030447137_easyicon_cn_16;
            this.btnSaveCloes.Location = new System.Drawing.Point(532, 14);
            this.btnSaveCloes.Name = "btnSaveCloes";
            this.btnSaveCloes.Size = new System.Drawing.Size(83, 27);
            this.btnSaveCloes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveCloes.TabIndex = 18;
            this.btnSaveCloes.Text = "保存/关闭";
            this.btnSaveCloes.Visible = false;
            this.btnSaveCloes.Click += new System.EventHandler(this.btnSaveCloes_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.Image = global::IXVANOR.ClientInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(352, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 27);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "取  消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Image = global::IXVANOR.ClientInfo.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(214, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存/关闭";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPrjName
            // 
            // 
            // 
            // 
            this.txtPrjName.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtPrjName.Border.Class = "TextBoxBorder";
            this.txtPrjName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrjName.ForeColor = System.Drawing.Color.Black;
            this.txtPrjName.Location = new System.Drawing.Point(495, 172);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.Size = new System.Drawing.Size(130, 21);
            this.txtPrjName.TabIndex = 238;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(437, 173);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            this.labelX30.TabIndex = 239;
            this.labelX30.Text = "工程名称：";
            // 
            // frmQDClinetInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 443);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.panelEx3);
            this.Name = "frmQDClinetInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签单客户录入";
            this.Load += new System.EventHandler(this.frmQDClinetInput_Load);
            this.Shown += new System.EventHandler(this.frmQDClinetInput_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQDMoney)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.Editors.DoubleInput txtArea;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbType;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLP;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFrom;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSex;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHX;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYwUserName;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtWeb;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKeyword;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQQ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMobile;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX lblLP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdd;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSUserName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGCJLUserName;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXMJLUserName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJZLUserName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput txtQDMoney;
        private DevComponents.Editors.DoubleInput txtJSMoney;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.Editors.DoubleInput txtZJMoney;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYwUserID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSUserID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJZLUserID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGCJLUserID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXMJLUserID;
        private ButtonX btnSaveCloes;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientPwd2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX txtClientZH;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjName;
        private DevComponents.DotNetBar.LabelX labelX30;
    }
}
