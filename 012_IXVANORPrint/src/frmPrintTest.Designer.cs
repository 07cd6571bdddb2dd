namespace IXVANOR.Print
{
    partial class frmPrintTest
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Drarelin.Column column1 = new Drarelin.Column();
            Drarelin.Column column2 = new Drarelin.Column();
            Drarelin.Column column3 = new Drarelin.Column();
            Drarelin.Column column4 = new Drarelin.Column();
            Drarelin.Column column5 = new Drarelin.Column();
            Drarelin.Column column6 = new Drarelin.Column();
            Drarelin.Column column7 = new Drarelin.Column();
            Drarelin.Row row1 = new Drarelin.Row();
            Drarelin.Cell cell1 = new Drarelin.Cell();
            Drarelin.Cell cell2 = new Drarelin.Cell();
            Drarelin.Cell cell3 = new Drarelin.Cell();
            Drarelin.Cell cell4 = new Drarelin.Cell();
            Drarelin.Cell cell5 = new Drarelin.Cell();
            Drarelin.Cell cell6 = new Drarelin.Cell();
            Drarelin.Cell cell7 = new Drarelin.Cell();
            Drarelin.Row row2 = new Drarelin.Row();
            Drarelin.Cell cell8 = new Drarelin.Cell();
            Drarelin.Cell cell9 = new Drarelin.Cell();
            Drarelin.Cell cell10 = new Drarelin.Cell();
            Drarelin.Cell cell11 = new Drarelin.Cell();
            Drarelin.Cell cell12 = new Drarelin.Cell();
            Drarelin.Cell cell13 = new Drarelin.Cell();
            Drarelin.Cell cell14 = new Drarelin.Cell();
            Drarelin.Row row3 = new Drarelin.Row();
            Drarelin.Cell cell15 = new Drarelin.Cell();
            Drarelin.Cell cell16 = new Drarelin.Cell();
            Drarelin.Cell cell17 = new Drarelin.Cell();
            Drarelin.Cell cell18 = new Drarelin.Cell();
            Drarelin.Cell cell19 = new Drarelin.Cell();
            Drarelin.Cell cell20 = new Drarelin.Cell();
            Drarelin.Cell cell21 = new Drarelin.Cell();
            Drarelin.GroupInfo groupInfo1 = new Drarelin.GroupInfo();
            Drarelin.GroupInfo groupInfo2 = new Drarelin.GroupInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintTest));
            Drarelin.Row row4 = new Drarelin.Row();
            Drarelin.Cell cell22 = new Drarelin.Cell();
            Drarelin.Cell cell23 = new Drarelin.Cell();
            Drarelin.Cell cell24 = new Drarelin.Cell();
            Drarelin.Cell cell25 = new Drarelin.Cell();
            Drarelin.Cell cell26 = new Drarelin.Cell();
            Drarelin.Cell cell27 = new Drarelin.Cell();
            Drarelin.Cell cell28 = new Drarelin.Cell();
            Drarelin.Row row5 = new Drarelin.Row();
            Drarelin.Cell cell29 = new Drarelin.Cell();
            Drarelin.Cell cell30 = new Drarelin.Cell();
            Drarelin.Cell cell31 = new Drarelin.Cell();
            Drarelin.Cell cell32 = new Drarelin.Cell();
            Drarelin.Cell cell33 = new Drarelin.Cell();
            Drarelin.Cell cell34 = new Drarelin.Cell();
            Drarelin.Cell cell35 = new Drarelin.Cell();
            Drarelin.Row row6 = new Drarelin.Row();
            Drarelin.Cell cell36 = new Drarelin.Cell();
            Drarelin.Cell cell37 = new Drarelin.Cell();
            Drarelin.Cell cell38 = new Drarelin.Cell();
            Drarelin.Cell cell39 = new Drarelin.Cell();
            Drarelin.Cell cell40 = new Drarelin.Cell();
            Drarelin.Cell cell41 = new Drarelin.Cell();
            Drarelin.Cell cell42 = new Drarelin.Cell();
            Drarelin.SeriesHeaderStyle seriesHeaderStyle1 = new Drarelin.SeriesHeaderStyle();
            Drarelin.Row row7 = new Drarelin.Row();
            Drarelin.Cell cell43 = new Drarelin.Cell();
            Drarelin.Cell cell44 = new Drarelin.Cell();
            Drarelin.Cell cell45 = new Drarelin.Cell();
            Drarelin.Cell cell46 = new Drarelin.Cell();
            Drarelin.Cell cell47 = new Drarelin.Cell();
            Drarelin.Cell cell48 = new Drarelin.Cell();
            Drarelin.Cell cell49 = new Drarelin.Cell();
            Drarelin.Row row8 = new Drarelin.Row();
            Drarelin.Cell cell50 = new Drarelin.Cell();
            Drarelin.Cell cell51 = new Drarelin.Cell();
            Drarelin.Cell cell52 = new Drarelin.Cell();
            Drarelin.Cell cell53 = new Drarelin.Cell();
            Drarelin.Cell cell54 = new Drarelin.Cell();
            Drarelin.Cell cell55 = new Drarelin.Cell();
            Drarelin.Cell cell56 = new Drarelin.Cell();
            this.report1 = new Drarelin.Report();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // report1
            // 
            column1.ColumnName = "column1";
            column1.Visible = false;
            column1.Width = 0;
            column2.ColumnName = "column2";
            column2.Visible = false;
            column2.Width = 0;
            column3.ColumnName = "column3";
            column4.ColumnName = "column4";
            column5.ColumnName = "column5";
            column6.ColumnName = "column6";
            column7.ColumnName = "column7";
            this.report1.Columns.AddRange(new Drarelin.Column[] {
            column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7});
            cell1.DataField = "fHouseName";
            cell2.DataField = "fItemName";
            cell3.DataField = "fPinPai";
            cell4.DataField = "fGoodsName";
            cell5.DataField = "fUnit";
            cell6.DataField = "fSpec";
            cell7.DataField = "fPrjNum";
            row1.Cells.AddRange(new Drarelin.Cell[] {
            cell1,
            cell2,
            cell3,
            cell4,
            cell5,
            cell6,
            cell7});
            this.report1.DetailRows.AddRange(new Drarelin.Row[] {
            row1});
            this.report1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.report1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cell8.FormulaExpression = "";
            cell10.BackColor = System.Drawing.Color.Gainsboro;
            cell10.FormulaExpression = "=[GroupValue]";
            cell10.IsMerge = true;
            cell10.MergeEndColumnIndexDiffer = 4;
            cell10.MergeEndRowIndexDiffer = 0;
            cell10.MergeStartColumnIndexDiffer = 0;
            cell10.MergeStartRowIndexDiffer = 0;
            cell11.IsMerge = true;
            cell11.MergeEndColumnIndexDiffer = 3;
            cell11.MergeEndRowIndexDiffer = 0;
            cell11.MergeStartRowIndexDiffer = 0;
            cell12.IsMerge = true;
            cell12.MergeEndColumnIndexDiffer = 2;
            cell12.MergeEndRowIndexDiffer = 0;
            cell12.MergeStartColumnIndexDiffer = -2;
            cell12.MergeStartRowIndexDiffer = 0;
            cell13.IsMerge = true;
            cell13.MergeEndColumnIndexDiffer = 1;
            cell13.MergeEndRowIndexDiffer = 0;
            cell13.MergeStartColumnIndexDiffer = -3;
            cell13.MergeStartRowIndexDiffer = 0;
            cell14.IsMerge = true;
            cell14.MergeEndColumnIndexDiffer = 0;
            cell14.MergeEndRowIndexDiffer = 0;
            cell14.MergeStartColumnIndexDiffer = -4;
            cell14.MergeStartRowIndexDiffer = 0;
            row2.Cells.AddRange(new Drarelin.Cell[] {
            cell8,
            cell9,
            cell10,
            cell11,
            cell12,
            cell13,
            cell14});
            row2.GroupName = "房间";
            cell16.FormulaExpression = "";
            cell17.BackColor = System.Drawing.Color.WhiteSmoke;
            cell17.FormulaExpression = "=[GroupValue]";
            cell17.IsMerge = true;
            cell17.MergeEndColumnIndexDiffer = 4;
            cell17.MergeEndRowIndexDiffer = 0;
            cell17.MergeStartColumnIndexDiffer = 0;
            cell17.MergeStartRowIndexDiffer = 0;
            cell18.FormulaExpression = "=[GroupValue]";
            cell18.IsMerge = true;
            cell18.MergeEndColumnIndexDiffer = 3;
            cell18.MergeEndRowIndexDiffer = 0;
            cell18.MergeStartRowIndexDiffer = 0;
            cell19.IsMerge = true;
            cell19.MergeEndColumnIndexDiffer = 2;
            cell19.MergeEndRowIndexDiffer = 0;
            cell19.MergeStartColumnIndexDiffer = -2;
            cell19.MergeStartRowIndexDiffer = 0;
            cell20.IsMerge = true;
            cell20.MergeEndColumnIndexDiffer = 1;
            cell20.MergeEndRowIndexDiffer = 0;
            cell20.MergeStartColumnIndexDiffer = -3;
            cell20.MergeStartRowIndexDiffer = 0;
            cell21.IsMerge = true;
            cell21.MergeEndColumnIndexDiffer = 0;
            cell21.MergeEndRowIndexDiffer = 0;
            cell21.MergeStartColumnIndexDiffer = -4;
            cell21.MergeStartRowIndexDiffer = 0;
            row3.Cells.AddRange(new Drarelin.Cell[] {
            cell15,
            cell16,
            cell17,
            cell18,
            cell19,
            cell20,
            cell21});
            row3.GroupName = "项目";
            this.report1.GroupHeaderRows.AddRange(new Drarelin.Row[] {
            row2,
            row3});
            groupInfo1.GroupExpression = "=[column1]";
            groupInfo1.IncludeGroupFooter = true;
            groupInfo1.IncludeGroupHeader = true;
            groupInfo1.Name = "房间";
            groupInfo2.GroupExpression = "=[column2]";
            groupInfo2.IncludeGroupHeader = true;
            groupInfo2.Name = "项目";
            this.report1.GroupInfos.Add(groupInfo1);
            this.report1.GroupInfos.Add(groupInfo2);
            this.report1.DrarelinID = ((Drarelin.DrarelinID)(resources.GetObject("report1.DrarelinID")));
            row4.Cells.AddRange(new Drarelin.Cell[] {
            cell22,
            cell23,
            cell24,
            cell25,
            cell26,
            cell27,
            cell28});
            row5.Cells.AddRange(new Drarelin.Cell[] {
            cell29,
            cell30,
            cell31,
            cell32,
            cell33,
            cell34,
            cell35});
            cell36.Value = "房间";
            cell37.Value = "项目";
            cell38.Value = "品牌";
            cell39.Value = "材料名称";
            cell40.Value = "单位";
            cell41.Value = "规格型号";
            cell42.Value = "工程量";
            row6.Cells.AddRange(new Drarelin.Cell[] {
            cell36,
            cell37,
            cell38,
            cell39,
            cell40,
            cell41,
            cell42});
            row6.Height = 26;
            this.report1.HeaderRows.AddRange(new Drarelin.Row[] {
            row4,
            row5,
            row6});
            this.report1.Location = new System.Drawing.Point(0, 62);
            this.report1.Name = "report1";
            this.report1.PrintCellBackColor = true;
            this.report1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.report1.SeriesHeaderStyle = seriesHeaderStyle1;
            this.report1.ShowGroupExpand = true;
            this.report1.ShowRuler = true;
            this.report1.Size = new System.Drawing.Size(807, 401);
            this.report1.TabIndex = 0;
            this.report1.Text = "report1";
            row7.Cells.AddRange(new Drarelin.Cell[] {
            cell43,
            cell44,
            cell45,
            cell46,
            cell47,
            cell48,
            cell49});
            cell50.Alignment = System.Drawing.StringAlignment.Center;
            cell50.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cell50.IsMerge = true;
            cell50.MergeEndColumnIndexDiffer = 6;
            cell50.MergeEndRowIndexDiffer = 0;
            cell50.MergeStartColumnIndexDiffer = 0;
            cell50.MergeStartRowIndexDiffer = 0;
            cell50.Value = "报表。。。";
            cell51.Alignment = System.Drawing.StringAlignment.Center;
            cell51.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            cell51.IsMerge = true;
            cell51.MergeEndColumnIndexDiffer = 5;
            cell51.MergeEndRowIndexDiffer = 0;
            cell51.MergeStartRowIndexDiffer = 0;
            cell51.Value = "项目报表";
            cell52.IsMerge = true;
            cell52.MergeEndColumnIndexDiffer = 4;
            cell52.MergeEndRowIndexDiffer = 0;
            cell52.MergeStartColumnIndexDiffer = -2;
            cell52.MergeStartRowIndexDiffer = 0;
            cell53.IsMerge = true;
            cell53.MergeEndColumnIndexDiffer = 3;
            cell53.MergeEndRowIndexDiffer = 0;
            cell53.MergeStartColumnIndexDiffer = -3;
            cell53.MergeStartRowIndexDiffer = 0;
            cell54.IsMerge = true;
            cell54.MergeEndColumnIndexDiffer = 2;
            cell54.MergeEndRowIndexDiffer = 0;
            cell54.MergeStartColumnIndexDiffer = -4;
            cell54.MergeStartRowIndexDiffer = 0;
            cell55.IsMerge = true;
            cell55.MergeEndColumnIndexDiffer = 1;
            cell55.MergeEndRowIndexDiffer = 0;
            cell55.MergeStartColumnIndexDiffer = -5;
            cell55.MergeStartRowIndexDiffer = 0;
            cell56.IsMerge = true;
            cell56.MergeEndColumnIndexDiffer = 0;
            cell56.MergeEndRowIndexDiffer = 0;
            cell56.MergeStartColumnIndexDiffer = -6;
            cell56.MergeStartRowIndexDiffer = 0;
            row8.Cells.AddRange(new Drarelin.Cell[] {
            cell50,
            cell51,
            cell52,
            cell53,
            cell54,
            cell55,
            cell56});
            row8.Height = 37;
            this.report1.TitleRows.AddRange(new Drarelin.Row[] {
            row7,
            row8});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 62);
            this.panel1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(72, 29);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmPrintTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 463);
            this.Controls.Add(this.report1);
            this.Controls.Add(this.panel1);
            this.Name = "frmPrintTest";
            this.Text = "frmPrintTest";
            this.Load += new System.EventHandler(this.frmPrintTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Drarelin.Report report1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
    }
}
