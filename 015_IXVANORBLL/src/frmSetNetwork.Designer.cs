namespace IXVANOR.BLL
{
    partial class frmSetNetwork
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetNetwork));
            this.labVersion = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chbIMStart = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbStart = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblWL = new DevComponents.DotNetBar.LabelX();
            this.lblWLX = new DevComponents.DotNetBar.LabelX();
            this.lblqd = new DevComponents.DotNetBar.LabelX();
            this.txtwebip = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtwebport = new DevComponents.Editors.IntegerInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtMsgIP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.intMsgPort = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.intPortApp = new DevComponents.Editors.IntegerInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtServerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ipServer = new DevComponents.Editors.IpAddressInput();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblqdx = new DevComponents.DotNetBar.LabelX();
            this.chbpbWeb = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtwebport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMsgPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intPortApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipServer)).BeginInit();
            this.SuspendLayout();
            // 
            // labVersion
            // 
            this.labVersion.AutoSize = true;
            // 
            // 
            // 
            this.labVersion.BackgroundStyle.Class = "";
            this.labVersion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labVersion.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labVersion.Location = new System.Drawing.Point(276, 9);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(54, 31);
            this.labVersion.TabIndex = 5;
            this.labVersion.Text = "设置";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.Location = new System.Drawing.Point(42, 116);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(142, 24);
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "服务器IP/域名：";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.chbpbWeb);
            this.panelEx1.Controls.Add(this.chbIMStart);
            this.panelEx1.Controls.Add(this.chbStart);
            this.panelEx1.Controls.Add(this.lblWL);
            this.panelEx1.Controls.Add(this.lblWLX);
            this.panelEx1.Controls.Add(this.lblqd);
            this.panelEx1.Controls.Add(this.txtwebip);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.txtwebport);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.txtMsgIP);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.intMsgPort);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.intPortApp);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.txtServerName);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.ipServer);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labVersion);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.lblqdx);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(607, 270);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 13;
            // 
            // chbIMStart
            // 
            this.chbIMStart.AutoSize = true;
            // 
            // 
            // 
            this.chbIMStart.BackgroundStyle.Class = "";
            this.chbIMStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbIMStart.Location = new System.Drawing.Point(160, 60);
            this.chbIMStart.Name = "chbIMStart";
            this.chbIMStart.Size = new System.Drawing.Size(175, 18);
            this.chbIMStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbIMStart.TabIndex = 32;
            this.chbIMStart.Text = "登陆软件自动弹出IM对话框";
            // 
            // chbStart
            // 
            this.chbStart.AutoSize = true;
            // 
            // 
            // 
            this.chbStart.BackgroundStyle.Class = "";
            this.chbStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbStart.Location = new System.Drawing.Point(43, 60);
            this.chbStart.Name = "chbStart";
            this.chbStart.Size = new System.Drawing.Size(113, 18);
            this.chbStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbStart.TabIndex = 31;
            this.chbStart.Text = "开机时自动启动";
            // 
            // lblWL
            // 
            // 
            // 
            // 
            this.lblWL.BackgroundStyle.Class = "";
            this.lblWL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWL.Location = new System.Drawing.Point(12, 81);
            this.lblWL.Name = "lblWL";
            this.lblWL.Size = new System.Drawing.Size(42, 27);
            this.lblWL.TabIndex = 29;
            this.lblWL.Text = "网络";
            // 
            // lblWLX
            // 
            // 
            // 
            // 
            this.lblWLX.BackgroundStyle.Class = "";
            this.lblWLX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWLX.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWLX.Location = new System.Drawing.Point(49, 74);
            this.lblWLX.Name = "lblWLX";
            this.lblWLX.Size = new System.Drawing.Size(548, 27);
            this.lblWLX.TabIndex = 30;
            this.lblWLX.Text = "<i>__________________________________________________________________________________________________</i>";
            // 
            // lblqd
            // 
            // 
            // 
            // 
            this.lblqd.BackgroundStyle.Class = "";
            this.lblqd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblqd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblqd.Location = new System.Drawing.Point(12, 32);
            this.lblqd.Name = "lblqd";
            this.lblqd.Size = new System.Drawing.Size(42, 27);
            this.lblqd.TabIndex = 27;
            this.lblqd.Text = "启动";
           
            // 
            // txtwebip
            // 
            // 
            // 
            // 
            this.txtwebip.Border.Class = "TextBoxBorder";
            this.txtwebip.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwebip.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtwebip.Location = new System.Drawing.Point(93, 279);
            this.txtwebip.Name = "txtwebip";
            this.txtwebip.Size = new System.Drawing.Size(255, 29);
            this.txtwebip.TabIndex = 23;
            this.txtwebip.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.Location = new System.Drawing.Point(24, 284);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(62, 22);
            this.labelX6.TabIndex = 26;
            this.labelX6.Text = "WEB IP";
            this.labelX6.Visible = false;
            // 
            // txtwebport
            // 
            // 
            // 
            // 
            this.txtwebport.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtwebport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtwebport.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtwebport.Font = new System.Drawing.Font("宋体", 14F);
            this.txtwebport.Location = new System.Drawing.Point(396, 279);
            this.txtwebport.MinValue = 0;
            this.txtwebport.Name = "txtwebport";
            this.txtwebport.ShowUpDown = true;
            this.txtwebport.Size = new System.Drawing.Size(124, 29);
            this.txtwebport.TabIndex = 24;
            this.txtwebport.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.Location = new System.Drawing.Point(357, 284);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(62, 24);
            this.labelX7.TabIndex = 25;
            this.labelX7.Text = "端口：";
            this.labelX7.Visible = false;
            // 
            // txtMsgIP
            // 
            // 
            // 
            // 
            this.txtMsgIP.Border.Class = "TextBoxBorder";
            this.txtMsgIP.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMsgIP.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMsgIP.Location = new System.Drawing.Point(159, 156);
            this.txtMsgIP.Name = "txtMsgIP";
            this.txtMsgIP.Size = new System.Drawing.Size(255, 29);
            this.txtMsgIP.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.Location = new System.Drawing.Point(48, 161);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(133, 24);
            this.labelX5.TabIndex = 22;
            this.labelX5.Text = "消息服务器IP：";
            // 
            // intMsgPort
            // 
            // 
            // 
            // 
            this.intMsgPort.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intMsgPort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intMsgPort.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intMsgPort.Font = new System.Drawing.Font("宋体", 14F);
            this.intMsgPort.Location = new System.Drawing.Point(462, 156);
            this.intMsgPort.MinValue = 0;
            this.intMsgPort.Name = "intMsgPort";
            this.intMsgPort.ShowUpDown = true;
            this.intMsgPort.Size = new System.Drawing.Size(124, 29);
            this.intMsgPort.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new System.Drawing.Point(423, 161);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(62, 24);
            this.labelX4.TabIndex = 20;
            this.labelX4.Text = "端口：";
            // 
            // intPortApp
            // 
            // 
            // 
            // 
            this.intPortApp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.intPortApp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intPortApp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intPortApp.Font = new System.Drawing.Font("宋体", 14F);
            this.intPortApp.Location = new System.Drawing.Point(462, 111);
            this.intPortApp.MinValue = 0;
            this.intPortApp.Name = "intPortApp";
            this.intPortApp.ShowUpDown = true;
            this.intPortApp.Size = new System.Drawing.Size(124, 29);
            this.intPortApp.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(423, 116);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(62, 24);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "端口：";
            // 
            // txtServerName
            // 
            // 
            // 
            // 
            this.txtServerName.Border.Class = "TextBoxBorder";
            this.txtServerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtServerName.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtServerName.Location = new System.Drawing.Point(159, 111);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(255, 29);
            this.txtServerName.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.Location = new System.Drawing.Point(329, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 30);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取 消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ipServer
            // 
            this.ipServer.AutoOverwrite = true;
            // 
            // 
            // 
            this.ipServer.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipServer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipServer.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipServer.ButtonFreeText.Visible = true;
            this.ipServer.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ipServer.Location = new System.Drawing.Point(444, 277);
            this.ipServer.Name = "ipServer";
            this.ipServer.Size = new System.Drawing.Size(227, 29);
            this.ipServer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipServer.TabIndex = 14;
            this.ipServer.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOK.Location = new System.Drawing.Point(200, 202);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 30);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确 定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(170, 247);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(266, 18);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "温馨提示：服务器IP地址可从服务器端软件查看";
            // 
            // lblqdx
            // 
            // 
            // 
            // 
            this.lblqdx.BackgroundStyle.Class = "";
            this.lblqdx.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblqdx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblqdx.Location = new System.Drawing.Point(49, 25);
            this.lblqdx.Name = "lblqdx";
            this.lblqdx.Size = new System.Drawing.Size(548, 27);
            this.lblqdx.TabIndex = 28;
            this.lblqdx.Text = "<i>_________________________________________________________________________________________________</i>";
            // 
            // chbpbWeb
            // 
            this.chbpbWeb.AutoSize = true;
            // 
            // 
            // 
            this.chbpbWeb.BackgroundStyle.Class = "";
            this.chbpbWeb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbpbWeb.Location = new System.Drawing.Point(457, 60);
            this.chbpbWeb.Name = "chbpbWeb";
            this.chbpbWeb.Size = new System.Drawing.Size(138, 18);
            this.chbpbWeb.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chbpbWeb.TabIndex = 33;
            this.chbpbWeb.Text = "屏蔽主界面网址链接";
            // 
            // frmSetNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 270);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetNetwork";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.frmSetNetwork_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtwebport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intMsgPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intPortApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipServer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labVersion;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.Editors.IpAddressInput ipServer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtServerName;
        private DevComponents.Editors.IntegerInput intMsgPort;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.IntegerInput intPortApp;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMsgIP;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.IntegerInput txtwebport;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtwebip;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbStart;
        private DevComponents.DotNetBar.LabelX lblWL;
        private DevComponents.DotNetBar.LabelX lblWLX;
        private DevComponents.DotNetBar.LabelX lblqd;
        private DevComponents.DotNetBar.LabelX lblqdx;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbIMStart;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbpbWeb;
    }
}
