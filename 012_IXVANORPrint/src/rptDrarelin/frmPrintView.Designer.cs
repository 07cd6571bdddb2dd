namespace IXVANOR.Print.rptDrarelin
{
    partial class frmPrintView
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

        private void InitializeComponent()
        {
            Drarelin.Column column1 = new Drarelin.Column();
            Drarelin.Column column2 = new Drarelin.Column();
            Drarelin.Column column3 = new Drarelin.Column();
            Drarelin.Column column4 = new Drarelin.Column();
            Drarelin.Column column5 = new Drarelin.Column();
            Drarelin.Column column6 = new Drarelin.Column();
            Drarelin.Row row1 = new Drarelin.Row();
            Drarelin.Cell cell1 = new Drarelin.Cell();
            Drarelin.Cell cell2 = new Drarelin.Cell();
            Drarelin.Cell cell3 = new Drarelin.Cell();
            Drarelin.Cell cell4 = new Drarelin.Cell();
            Drarelin.Cell cell5 = new Drarelin.Cell();
            Drarelin.Cell cell6 = new Drarelin.Cell();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintView));
            Drarelin.Row row2 = new Drarelin.Row();
            Drarelin.Cell cell7 = new Drarelin.Cell();
            Drarelin.Cell cell8 = new Drarelin.Cell();
            Drarelin.Cell cell9 = new Drarelin.Cell();
            Drarelin.Cell cell10 = new Drarelin.Cell();
            Drarelin.Cell cell11 = new Drarelin.Cell();
            Drarelin.Cell cell12 = new Drarelin.Cell();
            Drarelin.SeriesHeaderStyle seriesHeaderStyle1 = new Drarelin.SeriesHeaderStyle();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.chkRuler = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labReportMsg = new DevComponents.DotNetBar.LabelX();
            this.btnLoadReport = new DevComponents.DotNetBar.ButtonX();
            this.txtReportID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnPrintView = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.ReportView = new Drarelin.Report();
            this.panPrjInfo = new DevComponents.DotNetBar.PanelEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtPrjSJSUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtPrjClientName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportView)).BeginInit();
            this.panPrjInfo.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Image = global::IXVANOR.Print.Properties.Resources._20110923034408668_easyicon_cn_16;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "打 印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnExport);
            this.panelEx1.Controls.Add(this.chkRuler);
            this.panelEx1.Controls.Add(this.labReportMsg);
            this.panelEx1.Controls.Add(this.btnLoadReport);
            this.panelEx1.Controls.Add(this.txtReportID);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnPrintView);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(886, 34);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExport.Image = global::IXVANOR.Print.Properties.Resources._20110923035241429_easyicon_cn_16;
            this.btnExport.Location = new System.Drawing.Point(176, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 23);
            this.btnExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导 出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // chkRuler
            // 
            this.chkRuler.BackgroundStyle.Class = "";
            this.chkRuler.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkRuler.Location = new System.Drawing.Point(268, 3);
            this.chkRuler.Name = "chkRuler";
            this.chkRuler.Size = new System.Drawing.Size(100, 23);
            this.chkRuler.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkRuler.TabIndex = 8;
            this.chkRuler.Text = "显示标尺";
            this.chkRuler.CheckedChanged += new System.EventHandler(this.chkRuler_CheckedChanged);
            // 
            // labReportMsg
            // 
            this.labReportMsg.AutoSize = true;
            this.labReportMsg.BackgroundStyle.Class = "";
            this.labReportMsg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labReportMsg.Location = new System.Drawing.Point(666, 17);
            this.labReportMsg.Name = "labReportMsg";
            this.labReportMsg.Size = new System.Drawing.Size(56, 18);
            this.labReportMsg.TabIndex = 7;
            this.labReportMsg.Text = "当前报表";
            this.labReportMsg.Visible = false;
            // 
            // btnLoadReport
            // 
            this.btnLoadReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadReport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLoadReport.Location = new System.Drawing.Point(560, 12);
            this.btnLoadReport.Name = "btnLoadReport";
            this.btnLoadReport.Size = new System.Drawing.Size(75, 23);
            this.btnLoadReport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLoadReport.TabIndex = 6;
            this.btnLoadReport.Text = "加载报表";
            this.btnLoadReport.Visible = false;
            this.btnLoadReport.Click += new System.EventHandler(this.btnLoadReport_Click);
            // 
            // txtReportID
            // 
            this.txtReportID.Border.Class = "TextBoxBorder";
            this.txtReportID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtReportID.Location = new System.Drawing.Point(374, 14);
            this.txtReportID.Name = "txtReportID";
            this.txtReportID.Size = new System.Drawing.Size(180, 21);
            this.txtReportID.TabIndex = 5;
            this.txtReportID.Text = "PrjGoodsGroupA4";
            this.txtReportID.Visible = false;
            // 
            // btnPrintView
            // 
            this.btnPrintView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintView.Image = global::IXVANOR.Print.Properties.Resources._20110923032050616_easyicon_cn_16;
            this.btnPrintView.Location = new System.Drawing.Point(84, 3);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Size = new System.Drawing.Size(86, 23);
            this.btnPrintView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrintView.TabIndex = 3;
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.ReportView);
            this.panelEx2.Controls.Add(this.panPrjInfo);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 34);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(886, 455);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // ReportView
            // 
            column1.ColumnName = "column1";
            column2.ColumnName = "column2";
            column3.ColumnName = "column3";
            column4.ColumnName = "column4";
            column5.ColumnName = "column5";
            column6.ColumnName = "column6";
            this.ReportView.Columns.AddRange(new Drarelin.Column[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6});
            row1.Cells.AddRange(new Drarelin.Cell[] {
            cell1,
            cell2,
            cell3,
            cell4,
            cell5,
            cell6});
            this.ReportView.DetailRows.AddRange(new Drarelin.Row[] {
            row1});
            this.ReportView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportView.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ReportView.DrarelinID = ((Drarelin.DrarelinID)(resources.GetObject("ReportView.DrarelinID")));
            row2.Cells.AddRange(new Drarelin.Cell[] {
            cell7,
            cell8,
            cell9,
            cell10,
            cell11,
            cell12});
            this.ReportView.HeaderRows.AddRange(new Drarelin.Row[] {
            row2});
            this.ReportView.Location = new System.Drawing.Point(0, 48);
            this.ReportView.Name = "ReportView";
            this.ReportView.PrintCellBackColor = true;
            this.ReportView.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ReportView.SeriesHeaderStyle = seriesHeaderStyle1;
            this.ReportView.Size = new System.Drawing.Size(886, 407);
            this.ReportView.TabIndex = 2;
            // 
            // panPrjInfo
            // 
            this.panPrjInfo.CanvasColor = System.Drawing.SystemColors.Control;
            this.panPrjInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panPrjInfo.Controls.Add(this.groupPanel1);
            this.panPrjInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panPrjInfo.Location = new System.Drawing.Point(0, 0);
            this.panPrjInfo.Name = "panPrjInfo";
            this.panPrjInfo.Size = new System.Drawing.Size(886, 48);
            this.panPrjInfo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panPrjInfo.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panPrjInfo.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panPrjInfo.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panPrjInfo.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panPrjInfo.Style.GradientAngle = 90;
            this.panPrjInfo.TabIndex = 6;
            this.panPrjInfo.Visible = false;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtPrjSJSUserName);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtPrjClientName);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(886, 48);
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "工程信息";
            // 
            // txtPrjSJSUserName
            // 
            this.txtPrjSJSUserName.Border.Class = "TextBoxBorder";
            this.txtPrjSJSUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrjSJSUserName.Location = new System.Drawing.Point(319, 0);
            this.txtPrjSJSUserName.Name = "txtPrjSJSUserName";
            this.txtPrjSJSUserName.ReadOnly = true;
            this.txtPrjSJSUserName.Size = new System.Drawing.Size(121, 21);
            this.txtPrjSJSUserName.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(273, 3);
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
            this.txtPrjClientName.Size = new System.Drawing.Size(180, 21);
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
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "xls(*.xls)|*.xls";
            // 
            // frmPrintView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 489);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Name = "frmPrintView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrintView_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportView)).EndInit();
            this.panPrjInfo.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnPrintView;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Drarelin.Report ReportView;
        private DevComponents.DotNetBar.LabelX labReportMsg;
        private DevComponents.DotNetBar.ButtonX btnLoadReport;
        private DevComponents.DotNetBar.Controls.TextBoxX txtReportID;
        private DevComponents.DotNetBar.PanelEx panPrjInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjSJSUserName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjClientName;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRuler;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
