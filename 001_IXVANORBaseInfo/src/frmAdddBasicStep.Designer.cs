namespace IXVANOR.BaseInfo
{
    partial class frmAdddBasicStep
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnCencel = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.cbIsStop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtfSqlOrder = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfSqlOrder = new DevComponents.DotNetBar.LabelX();
            this.txtFSql = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFSql = new DevComponents.DotNetBar.LabelX();
            this.txtSetpTag = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblSetpTag = new DevComponents.DotNetBar.LabelX();
            this.txtFoperation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFoperation = new DevComponents.DotNetBar.LabelX();
            this.txtMero = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblMero = new DevComponents.DotNetBar.LabelX();
            this.lblIsStop = new DevComponents.DotNetBar.LabelX();
            this.txtfStenpName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfStenpName = new DevComponents.DotNetBar.LabelX();
            this.txtfStepNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfStepNb = new DevComponents.DotNetBar.LabelX();
            this.txtfSort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfSort = new DevComponents.DotNetBar.LabelX();
            this.txtFwfName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFwfName = new DevComponents.DotNetBar.LabelX();
            this.txtFID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblFID = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(491, 486);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Controls.Add(this.btnCencel);
            this.panelEx3.Controls.Add(this.btnSave);
            this.panelEx3.Controls.Add(this.cbIsStop);
            this.panelEx3.Controls.Add(this.txtfSqlOrder);
            this.panelEx3.Controls.Add(this.lblfSqlOrder);
            this.panelEx3.Controls.Add(this.txtFSql);
            this.panelEx3.Controls.Add(this.lblFSql);
            this.panelEx3.Controls.Add(this.txtSetpTag);
            this.panelEx3.Controls.Add(this.lblSetpTag);
            this.panelEx3.Controls.Add(this.txtFoperation);
            this.panelEx3.Controls.Add(this.lblFoperation);
            this.panelEx3.Controls.Add(this.txtMero);
            this.panelEx3.Controls.Add(this.lblMero);
            this.panelEx3.Controls.Add(this.lblIsStop);
            this.panelEx3.Controls.Add(this.txtfStenpName);
            this.panelEx3.Controls.Add(this.lblfStenpName);
            this.panelEx3.Controls.Add(this.txtfStepNb);
            this.panelEx3.Controls.Add(this.lblfStepNb);
            this.panelEx3.Controls.Add(this.txtfSort);
            this.panelEx3.Controls.Add(this.lblfSort);
            this.panelEx3.Controls.Add(this.txtFwfName);
            this.panelEx3.Controls.Add(this.lblFwfName);
            this.panelEx3.Controls.Add(this.txtFID);
            this.panelEx3.Controls.Add(this.lblFID);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(491, 486);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 1;
            // 
            // btnCencel
            // 
            this.btnCencel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCencel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCencel.Image = global::IXVANOR.BaseInfo.Properties.Resources._20110923033210935_easyicon_cn_16;
            this.btnCencel.Location = new System.Drawing.Point(261, 423);
            this.btnCencel.Name = "btnCencel";
            this.btnCencel.Size = new System.Drawing.Size(75, 23);
            this.btnCencel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCencel.TabIndex = 24;
            this.btnCencel.Text = "取消";
            this.btnCencel.Click += new System.EventHandler(this.btnCencel_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Image = global::IXVANOR.BaseInfo.Properties.Resources._20110923032310158_easyicon_cn_16;
            this.btnSave.Location = new System.Drawing.Point(149, 423);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbIsStop
            // 
            this.cbIsStop.BackgroundStyle.Class = "";
            this.cbIsStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbIsStop.Location = new System.Drawing.Point(324, 106);
            this.cbIsStop.Name = "cbIsStop";
            this.cbIsStop.Size = new System.Drawing.Size(100, 23);
            this.cbIsStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbIsStop.TabIndex = 22;
            // 
            // txtfSqlOrder
            // 
            this.txtfSqlOrder.Border.Class = "TextBoxBorder";
            this.txtfSqlOrder.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfSqlOrder.Location = new System.Drawing.Point(91, 323);
            this.txtfSqlOrder.Multiline = true;
            this.txtfSqlOrder.Name = "txtfSqlOrder";
            this.txtfSqlOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtfSqlOrder.Size = new System.Drawing.Size(363, 77);
            this.txtfSqlOrder.TabIndex = 21;
            // 
            // lblfSqlOrder
            // 
            this.lblfSqlOrder.BackgroundStyle.Class = "";
            this.lblfSqlOrder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfSqlOrder.Location = new System.Drawing.Point(10, 326);
            this.lblfSqlOrder.Name = "lblfSqlOrder";
            this.lblfSqlOrder.Size = new System.Drawing.Size(87, 23);
            this.lblfSqlOrder.TabIndex = 20;
            this.lblfSqlOrder.Text = "秩序步骤SQL：";
            // 
            // txtFSql
            // 
            this.txtFSql.Border.Class = "TextBoxBorder";
            this.txtFSql.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFSql.Location = new System.Drawing.Point(91, 243);
            this.txtFSql.Multiline = true;
            this.txtFSql.Name = "txtFSql";
            this.txtFSql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFSql.Size = new System.Drawing.Size(363, 65);
            this.txtFSql.TabIndex = 19;
            // 
            // lblFSql
            // 
            this.lblFSql.BackgroundStyle.Class = "";
            this.lblFSql.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFSql.Location = new System.Drawing.Point(35, 245);
            this.lblFSql.Name = "lblFSql";
            this.lblFSql.Size = new System.Drawing.Size(75, 23);
            this.lblFSql.TabIndex = 18;
            this.lblFSql.Text = "步骤SQL：";
            // 
            // txtSetpTag
            // 
            this.txtSetpTag.Border.Class = "TextBoxBorder";
            this.txtSetpTag.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSetpTag.Location = new System.Drawing.Point(94, 210);
            this.txtSetpTag.Name = "txtSetpTag";
            this.txtSetpTag.Size = new System.Drawing.Size(130, 21);
            this.txtSetpTag.TabIndex = 17;
            // 
            // lblSetpTag
            // 
            this.lblSetpTag.BackgroundStyle.Class = "";
            this.lblSetpTag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSetpTag.Location = new System.Drawing.Point(31, 210);
            this.lblSetpTag.Name = "lblSetpTag";
            this.lblSetpTag.Size = new System.Drawing.Size(75, 23);
            this.lblSetpTag.TabIndex = 16;
            this.lblSetpTag.Text = "步骤标识：";
            // 
            // txtFoperation
            // 
            this.txtFoperation.Border.Class = "TextBoxBorder";
            this.txtFoperation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFoperation.Location = new System.Drawing.Point(324, 210);
            this.txtFoperation.Name = "txtFoperation";
            this.txtFoperation.Size = new System.Drawing.Size(130, 21);
            this.txtFoperation.TabIndex = 15;
            // 
            // lblFoperation
            // 
            this.lblFoperation.BackgroundStyle.Class = "";
            this.lblFoperation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFoperation.Location = new System.Drawing.Point(261, 211);
            this.lblFoperation.Name = "lblFoperation";
            this.lblFoperation.Size = new System.Drawing.Size(75, 23);
            this.lblFoperation.TabIndex = 14;
            this.lblFoperation.Text = "操作标识：";
            // 
            // txtMero
            // 
            this.txtMero.Border.Class = "TextBoxBorder";
            this.txtMero.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMero.Location = new System.Drawing.Point(94, 140);
            this.txtMero.Multiline = true;
            this.txtMero.Name = "txtMero";
            this.txtMero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMero.Size = new System.Drawing.Size(360, 58);
            this.txtMero.TabIndex = 13;
            // 
            // lblMero
            // 
            this.lblMero.BackgroundStyle.Class = "";
            this.lblMero.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMero.Location = new System.Drawing.Point(54, 141);
            this.lblMero.Name = "lblMero";
            this.lblMero.Size = new System.Drawing.Size(75, 23);
            this.lblMero.TabIndex = 12;
            this.lblMero.Text = "备注：";
            // 
            // lblIsStop
            // 
            this.lblIsStop.BackgroundStyle.Class = "";
            this.lblIsStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblIsStop.Location = new System.Drawing.Point(261, 107);
            this.lblIsStop.Name = "lblIsStop";
            this.lblIsStop.Size = new System.Drawing.Size(75, 23);
            this.lblIsStop.TabIndex = 10;
            this.lblIsStop.Text = "是否启用：";
            // 
            // txtfStenpName
            // 
            this.txtfStenpName.Border.Class = "TextBoxBorder";
            this.txtfStenpName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfStenpName.Location = new System.Drawing.Point(94, 107);
            this.txtfStenpName.Name = "txtfStenpName";
            this.txtfStenpName.Size = new System.Drawing.Size(130, 21);
            this.txtfStenpName.TabIndex = 9;
            // 
            // lblfStenpName
            // 
            this.lblfStenpName.BackgroundStyle.Class = "";
            this.lblfStenpName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfStenpName.Location = new System.Drawing.Point(30, 107);
            this.lblfStenpName.Name = "lblfStenpName";
            this.lblfStenpName.Size = new System.Drawing.Size(75, 23);
            this.lblfStenpName.TabIndex = 8;
            this.lblfStenpName.Text = "步骤名称：";
            // 
            // txtfStepNb
            // 
            this.txtfStepNb.Border.Class = "TextBoxBorder";
            this.txtfStepNb.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfStepNb.Location = new System.Drawing.Point(324, 76);
            this.txtfStepNb.Name = "txtfStepNb";
            this.txtfStepNb.Size = new System.Drawing.Size(130, 21);
            this.txtfStepNb.TabIndex = 7;
            // 
            // lblfStepNb
            // 
            this.lblfStepNb.BackgroundStyle.Class = "";
            this.lblfStepNb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfStepNb.Location = new System.Drawing.Point(261, 76);
            this.lblfStepNb.Name = "lblfStepNb";
            this.lblfStepNb.Size = new System.Drawing.Size(75, 23);
            this.lblfStepNb.TabIndex = 6;
            this.lblfStepNb.Text = "步骤代码：";
            // 
            // txtfSort
            // 
            this.txtfSort.Border.Class = "TextBoxBorder";
            this.txtfSort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfSort.Location = new System.Drawing.Point(94, 74);
            this.txtfSort.Name = "txtfSort";
            this.txtfSort.Size = new System.Drawing.Size(130, 21);
            this.txtfSort.TabIndex = 5;
            // 
            // lblfSort
            // 
            this.lblfSort.BackgroundStyle.Class = "";
            this.lblfSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfSort.Location = new System.Drawing.Point(30, 74);
            this.lblfSort.Name = "lblfSort";
            this.lblfSort.Size = new System.Drawing.Size(75, 23);
            this.lblfSort.TabIndex = 4;
            this.lblfSort.Text = "排序步骤：";
            // 
            // txtFwfName
            // 
            this.txtFwfName.Border.Class = "TextBoxBorder";
            this.txtFwfName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFwfName.Location = new System.Drawing.Point(324, 39);
            this.txtFwfName.Name = "txtFwfName";
            this.txtFwfName.Size = new System.Drawing.Size(130, 21);
            this.txtFwfName.TabIndex = 3;
            // 
            // lblFwfName
            // 
            this.lblFwfName.BackgroundStyle.Class = "";
            this.lblFwfName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFwfName.Location = new System.Drawing.Point(261, 39);
            this.lblFwfName.Name = "lblFwfName";
            this.lblFwfName.Size = new System.Drawing.Size(75, 23);
            this.lblFwfName.TabIndex = 2;
            this.lblFwfName.Text = "流程代码：";
            // 
            // txtFID
            // 
            this.txtFID.Border.Class = "TextBoxBorder";
            this.txtFID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFID.Location = new System.Drawing.Point(94, 39);
            this.txtFID.Name = "txtFID";
            this.txtFID.Size = new System.Drawing.Size(130, 21);
            this.txtFID.TabIndex = 1;
            // 
            // lblFID
            // 
            this.lblFID.BackgroundStyle.Class = "";
            this.lblFID.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblFID.Location = new System.Drawing.Point(41, 39);
            this.lblFID.Name = "lblFID";
            this.lblFID.Size = new System.Drawing.Size(75, 23);
            this.lblFID.TabIndex = 0;
            this.lblFID.Text = "流程ID：";
            // 
            // frmAdddBasicStep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 486);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdddBasicStep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流程信息";
            this.Load += new System.EventHandler(this.frmAdddBasicStep_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFoperation;
        private DevComponents.DotNetBar.LabelX lblFoperation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMero;
        private DevComponents.DotNetBar.LabelX lblMero;
        private DevComponents.DotNetBar.LabelX lblIsStop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfStenpName;
        private DevComponents.DotNetBar.LabelX lblfStenpName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfStepNb;
        private DevComponents.DotNetBar.LabelX lblfStepNb;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfSort;
        private DevComponents.DotNetBar.LabelX lblfSort;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFwfName;
        private DevComponents.DotNetBar.LabelX lblFwfName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFID;
        private DevComponents.DotNetBar.LabelX lblFID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfSqlOrder;
        private DevComponents.DotNetBar.LabelX lblfSqlOrder;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFSql;
        private DevComponents.DotNetBar.LabelX lblFSql;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSetpTag;
        private DevComponents.DotNetBar.LabelX lblSetpTag;
        private DevComponents.DotNetBar.ButtonX btnCencel;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbIsStop;
    }
}
