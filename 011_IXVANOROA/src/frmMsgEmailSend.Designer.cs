namespace IXVANOR.OA
{
    partial class frmMsgEmailSend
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsgEmailSend));
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.btnUp = new DevComponents.DotNetBar.ButtonX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtBody = new System.Windows.Forms.RichTextBox();
            this.txtSJR = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSubject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.treeUser = new DevComponents.AdvTree.AdvTree();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle6 = new DevComponents.DotNetBar.ElementStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSend = new DevComponents.DotNetBar.ButtonItem();
            this.btnSpli1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnDraft = new DevComponents.DotNetBar.ButtonItem();
            this.nodeUser = new DevComponents.AdvTree.Node();
            this.plSel = new DevComponents.DotNetBar.PanelEx();
            this.lblSelName = new DevComponents.DotNetBar.LabelX();
            this.txtSelName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.plSel.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx7.Controls.Add(this.btnUp);
            this.panelEx7.Controls.Add(this.labelX12);
            this.panelEx7.Controls.Add(this.txtBody);
            this.panelEx7.Controls.Add(this.txtSJR);
            this.panelEx7.Controls.Add(this.txtSubject);
            this.panelEx7.Controls.Add(this.labelX2);
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(200, 26);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(456, 468);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 20;
            // 
            // btnUp
            // 
            this.btnUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUp.Image = global::IXVANOR.OA.Properties.Resources.设置;
            this.btnUp.Location = new System.Drawing.Point(75, 65);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(65, 22);
            this.btnUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnUp.TabIndex = 180;
            this.btnUp.Text = "附  件";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(7, 69);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 178;
            this.labelX12.Text = "内　　容：";
            // 
            // txtBody
            // 
            this.txtBody.BackColor = System.Drawing.Color.White;
            this.txtBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBody.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBody.ForeColor = System.Drawing.Color.Black;
            this.txtBody.Location = new System.Drawing.Point(9, 96);
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtBody.Size = new System.Drawing.Size(438, 363);
            this.txtBody.TabIndex = 18;
            this.txtBody.Text = "";
            // 
            // txtSJR
            // 
            this.txtSJR.Border.Class = "TextBoxBorder";
            this.txtSJR.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSJR.Location = new System.Drawing.Point(74, 7);
            this.txtSJR.Name = "txtSJR";
            this.txtSJR.ReadOnly = true;
            this.txtSJR.Size = new System.Drawing.Size(372, 21);
            this.txtSJR.TabIndex = 17;
            // 
            // txtSubject
            // 
            this.txtSubject.Border.Class = "TextBoxBorder";
            this.txtSubject.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubject.Location = new System.Drawing.Point(74, 36);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(372, 21);
            this.txtSubject.TabIndex = 14;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(7, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "收 件 人：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(7, 35);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "主 题(U)：";
            // 
            // treeUser
            // 
            this.treeUser.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeUser.AllowDrop = true;
            this.treeUser.BackColor = System.Drawing.SystemColors.Window;
            this.treeUser.BackgroundStyle.Class = "TreeBorderKey";
            this.treeUser.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeUser.DragDropEnabled = false;
            this.treeUser.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeUser.Location = new System.Drawing.Point(0, 58);
            this.treeUser.Name = "treeUser";
            this.treeUser.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeUser});
            this.treeUser.NodesConnector = this.nodeConnector1;
            this.treeUser.NodeStyle = this.elementStyle1;
            this.treeUser.PathSeparator = ";";
            this.treeUser.Size = new System.Drawing.Size(200, 410);
            this.treeUser.Styles.Add(this.elementStyle1);
            this.treeUser.Styles.Add(this.elementStyle3);
            this.treeUser.Styles.Add(this.elementStyle4);
            this.treeUser.Styles.Add(this.elementStyle5);
            this.treeUser.Styles.Add(this.elementStyle6);
            this.treeUser.TabIndex = 14;
            this.treeUser.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.treeUser_NodeClick);
            // 
            // elementStyle3
            // 
            this.elementStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle3.BackColorGradientAngle = 90;
            this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderBottomWidth = 1;
            this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderLeftWidth = 1;
            this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderRightWidth = 1;
            this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderTopWidth = 1;
            this.elementStyle3.Class = "";
            this.elementStyle3.CornerDiameter = 4;
            this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle3.Description = "Blue";
            this.elementStyle3.Name = "elementStyle3";
            this.elementStyle3.PaddingBottom = 1;
            this.elementStyle3.PaddingLeft = 1;
            this.elementStyle3.PaddingRight = 1;
            this.elementStyle3.PaddingTop = 1;
            this.elementStyle3.TextColor = System.Drawing.Color.Black;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.White;
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.Class = "";
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Description = "Gray";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle5
            // 
            this.elementStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.elementStyle5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(210)))));
            this.elementStyle5.BackColorGradientAngle = 90;
            this.elementStyle5.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderBottomWidth = 1;
            this.elementStyle5.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle5.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderLeftWidth = 1;
            this.elementStyle5.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderRightWidth = 1;
            this.elementStyle5.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle5.BorderTopWidth = 1;
            this.elementStyle5.Class = "";
            this.elementStyle5.CornerDiameter = 4;
            this.elementStyle5.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle5.Description = "BlueMist";
            this.elementStyle5.Name = "elementStyle5";
            this.elementStyle5.PaddingBottom = 1;
            this.elementStyle5.PaddingLeft = 1;
            this.elementStyle5.PaddingRight = 1;
            this.elementStyle5.PaddingTop = 1;
            this.elementStyle5.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle6
            // 
            this.elementStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.elementStyle6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.elementStyle6.BackColorGradientAngle = 90;
            this.elementStyle6.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderBottomWidth = 1;
            this.elementStyle6.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle6.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderLeftWidth = 1;
            this.elementStyle6.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderRightWidth = 1;
            this.elementStyle6.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle6.BorderTopWidth = 1;
            this.elementStyle6.Class = "";
            this.elementStyle6.CornerDiameter = 4;
            this.elementStyle6.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle6.Description = "Purple";
            this.elementStyle6.Name = "elementStyle6";
            this.elementStyle6.PaddingBottom = 1;
            this.elementStyle6.PaddingLeft = 1;
            this.elementStyle6.PaddingRight = 1;
            this.elementStyle6.PaddingTop = 1;
            this.elementStyle6.TextColor = System.Drawing.Color.Black;
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSend,
            this.btnSpli1,
            this.btnDraft});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.SingleLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.bar1.Size = new System.Drawing.Size(656, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 61;
            this.bar1.TabStop = false;
            // 
            // btnSend
            // 
            this.btnSend.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSend.Icon = ((System.Drawing.Icon)(resources.GetObject("btnSend.Icon")));
            this.btnSend.Name = "btnSend";
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnSpli1
            // 
            this.btnSpli1.Enabled = false;
            this.btnSpli1.Name = "btnSpli1";
            this.btnSpli1.SplitButton = true;
            this.btnSpli1.Text = "|";
            // 
            // btnDraft
            // 
            this.btnDraft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDraft.Icon = ((System.Drawing.Icon)(resources.GetObject("btnDraft.Icon")));
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Text = "保存到草稿箱";
            this.btnDraft.Click += new System.EventHandler(this.btnDraft_Click);
            // 
            // nodeUser
            // 
            this.nodeUser.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
            this.nodeUser.FullRowBackground = true;
            this.nodeUser.Name = "nodeUser";
            this.nodeUser.Selectable = false;
            this.nodeUser.Style = this.elementStyle3;
            this.nodeUser.Text = "<b>联系人分类</b>";
            this.nodeUser.Visible = false;
            // 
            // plSel
            // 
            this.plSel.CanvasColor = System.Drawing.SystemColors.Control;
            this.plSel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.plSel.Controls.Add(this.btnSel);
            this.plSel.Controls.Add(this.txtSelName);
            this.plSel.Controls.Add(this.lblSelName);
            this.plSel.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSel.Location = new System.Drawing.Point(0, 28);
            this.plSel.Name = "plSel";
            this.plSel.Size = new System.Drawing.Size(200, 30);
            this.plSel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plSel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plSel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plSel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plSel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plSel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plSel.Style.GradientAngle = 90;
            this.plSel.TabIndex = 15;
            // 
            // lblSelName
            // 
            this.lblSelName.BackgroundStyle.Class = "";
            this.lblSelName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSelName.Location = new System.Drawing.Point(3, 4);
            this.lblSelName.Name = "lblSelName";
            this.lblSelName.Size = new System.Drawing.Size(42, 25);
            this.lblSelName.TabIndex = 2;
            this.lblSelName.Text = "姓名：";
            // 
            // txtSelName
            // 
            this.txtSelName.Border.Class = "TextBoxBorder";
            this.txtSelName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSelName.Location = new System.Drawing.Point(40, 5);
            this.txtSelName.Name = "txtSelName";
            this.txtSelName.Size = new System.Drawing.Size(114, 21);
            this.txtSelName.TabIndex = 1;
            // 
            // btnSel
            // 
            this.btnSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSel.Location = new System.Drawing.Point(160, 3);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(35, 25);
            this.btnSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSel.TabIndex = 0;
            this.btnSel.Text = "查询";
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx6.Controls.Add(this.treeUser);
            this.panelEx6.Controls.Add(this.plSel);
            this.panelEx6.Controls.Add(this.labelX22);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx6.Location = new System.Drawing.Point(0, 26);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(200, 468);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 18;
            this.panelEx6.Text = "panelEx6";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX22.Location = new System.Drawing.Point(0, 0);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(200, 28);
            this.labelX22.TabIndex = 16;
            this.labelX22.Text = "联系人";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frmMsgEmailSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 494);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMsgEmailSend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息发送";
            this.Load += new System.EventHandler(this.frmList_Load);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.plSel.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.TextBoxX txtSubject;
         
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSend;
        private DevComponents.DotNetBar.ButtonItem btnSpli1;
        private DevComponents.DotNetBar.ButtonItem btnDraft;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.AdvTree.AdvTree treeUser;
        private DevComponents.AdvTree.Node nodeUser;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJR;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.RichTextBox txtBody;

        private DevComponents.DotNetBar.ButtonX btnUp;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.PanelEx panelEx6; 
        private DevComponents.DotNetBar.PanelEx plSel;
        private DevComponents.DotNetBar.ButtonX btnSel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSelName;
        private DevComponents.DotNetBar.LabelX lblSelName;
        private DevComponents.DotNetBar.LabelX labelX22;

 
    }
}
