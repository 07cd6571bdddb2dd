namespace IXVANOR.ClientInfo
{
    partial class frmKHQBXX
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
            this.paeDC = new DevComponents.DotNetBar.PanelEx();
            this.labelX134 = new DevComponents.DotNetBar.LabelX();
            this.labelX135 = new DevComponents.DotNetBar.LabelX();
            this.labelX136 = new DevComponents.DotNetBar.LabelX();
            this.labelX137 = new DevComponents.DotNetBar.LabelX();
            this.labelX118 = new DevComponents.DotNetBar.LabelX();
            this.labelX119 = new DevComponents.DotNetBar.LabelX();
            this.labelX120 = new DevComponents.DotNetBar.LabelX();
            this.labelX121 = new DevComponents.DotNetBar.LabelX();
            this.labelX122 = new DevComponents.DotNetBar.LabelX();
            this.labelX123 = new DevComponents.DotNetBar.LabelX();
            this.labelX126 = new DevComponents.DotNetBar.LabelX();
            this.labelX127 = new DevComponents.DotNetBar.LabelX();
            this.labelX128 = new DevComponents.DotNetBar.LabelX();
            this.labelX129 = new DevComponents.DotNetBar.LabelX();
            this.labelX116 = new DevComponents.DotNetBar.LabelX();
            this.labelX117 = new DevComponents.DotNetBar.LabelX();
            this.labelX114 = new DevComponents.DotNetBar.LabelX();
            this.labelX115 = new DevComponents.DotNetBar.LabelX();
            this.labelX112 = new DevComponents.DotNetBar.LabelX();
            this.labelX113 = new DevComponents.DotNetBar.LabelX();
            this.labelX110 = new DevComponents.DotNetBar.LabelX();
            this.labelX111 = new DevComponents.DotNetBar.LabelX();
            this.labelX109 = new DevComponents.DotNetBar.LabelX();
            this.labelX108 = new DevComponents.DotNetBar.LabelX();
            this.labelX106 = new DevComponents.DotNetBar.LabelX();
            this.labelX107 = new DevComponents.DotNetBar.LabelX();
            this.labelX67 = new DevComponents.DotNetBar.LabelX();
            this.labelX66 = new DevComponents.DotNetBar.LabelX();
            this.labelX65 = new DevComponents.DotNetBar.LabelX();
            this.labelX64 = new DevComponents.DotNetBar.LabelX();
            this.labelX63 = new DevComponents.DotNetBar.LabelX();
            this.labelX62 = new DevComponents.DotNetBar.LabelX();
            this.labelX60 = new DevComponents.DotNetBar.LabelX();
            this.labelX88 = new DevComponents.DotNetBar.LabelX();
            this.labelX89 = new DevComponents.DotNetBar.LabelX();
            this.labelX90 = new DevComponents.DotNetBar.LabelX();
            this.labelX91 = new DevComponents.DotNetBar.LabelX();
            this.labelX92 = new DevComponents.DotNetBar.LabelX();
            this.labelX93 = new DevComponents.DotNetBar.LabelX();
            this.labelX94 = new DevComponents.DotNetBar.LabelX();
            this.labelX95 = new DevComponents.DotNetBar.LabelX();
            this.labelX96 = new DevComponents.DotNetBar.LabelX();
            this.labelX97 = new DevComponents.DotNetBar.LabelX();
            this.labelX98 = new DevComponents.DotNetBar.LabelX();
            this.labelX99 = new DevComponents.DotNetBar.LabelX();
            this.labelX100 = new DevComponents.DotNetBar.LabelX();
            this.labelX101 = new DevComponents.DotNetBar.LabelX();
            this.labelX102 = new DevComponents.DotNetBar.LabelX();
            this.labelX103 = new DevComponents.DotNetBar.LabelX();
            this.labelX104 = new DevComponents.DotNetBar.LabelX();
            this.labelX105 = new DevComponents.DotNetBar.LabelX();
            this.labelX79 = new DevComponents.DotNetBar.LabelX();
            this.labelX80 = new DevComponents.DotNetBar.LabelX();
            this.labelX81 = new DevComponents.DotNetBar.LabelX();
            this.labelX82 = new DevComponents.DotNetBar.LabelX();
            this.labelX83 = new DevComponents.DotNetBar.LabelX();
            this.labelX84 = new DevComponents.DotNetBar.LabelX();
            this.labelX85 = new DevComponents.DotNetBar.LabelX();
            this.labelX86 = new DevComponents.DotNetBar.LabelX();
            this.labelX87 = new DevComponents.DotNetBar.LabelX();
            this.labelX70 = new DevComponents.DotNetBar.LabelX();
            this.labelX71 = new DevComponents.DotNetBar.LabelX();
            this.labelX72 = new DevComponents.DotNetBar.LabelX();
            this.labelX73 = new DevComponents.DotNetBar.LabelX();
            this.labelX74 = new DevComponents.DotNetBar.LabelX();
            this.labelX75 = new DevComponents.DotNetBar.LabelX();
            this.labelX76 = new DevComponents.DotNetBar.LabelX();
            this.labelX77 = new DevComponents.DotNetBar.LabelX();
            this.labelX78 = new DevComponents.DotNetBar.LabelX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX57 = new DevComponents.DotNetBar.LabelX();
            this.labelX58 = new DevComponents.DotNetBar.LabelX();
            this.labelX59 = new DevComponents.DotNetBar.LabelX();
            this.labelX68 = new DevComponents.DotNetBar.LabelX();
            this.labelX69 = new DevComponents.DotNetBar.LabelX();
            this.labelX49 = new DevComponents.DotNetBar.LabelX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.labelX47 = new DevComponents.DotNetBar.LabelX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.labelX61 = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.labelX56 = new DevComponents.DotNetBar.LabelX();
            this.labelX55 = new DevComponents.DotNetBar.LabelX();
            this.labelX54 = new DevComponents.DotNetBar.LabelX();
            this.labelX53 = new DevComponents.DotNetBar.LabelX();
            this.labelX52 = new DevComponents.DotNetBar.LabelX();
            this.labelX51 = new DevComponents.DotNetBar.LabelX();
            this.labelX50 = new DevComponents.DotNetBar.LabelX();
            this.labelX48 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX22 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.labelX45 = new DevComponents.DotNetBar.LabelX();
            this.labelX46 = new DevComponents.DotNetBar.LabelX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.labelX124 = new DevComponents.DotNetBar.LabelX();
            this.labelX125 = new DevComponents.DotNetBar.LabelX();
            this.labelX130 = new DevComponents.DotNetBar.LabelX();
            this.labelX131 = new DevComponents.DotNetBar.LabelX();
            this.labelX132 = new DevComponents.DotNetBar.LabelX();
            this.labelX133 = new DevComponents.DotNetBar.LabelX();
            this.paeDC.SuspendLayout();
            this.SuspendLayout();
            // paeDC
            this.paeDC.AutoSize = true;
            this.paeDC.CanvasColor = System.Drawing.SystemColors.Control;
            this.paeDC.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.paeDC.Controls.Add(this.labelX49);
            this.paeDC.Controls.Add(this.labelX36);
            this.paeDC.Controls.Add(this.labelX47);
            this.paeDC.Controls.Add(this.labelX132);
            this.paeDC.Controls.Add(this.labelX133);
            this.paeDC.Controls.Add(this.labelX130);
            this.paeDC.Controls.Add(this.labelX131);
            this.paeDC.Controls.Add(this.labelX124);
            this.paeDC.Controls.Add(this.labelX125);
            this.paeDC.Controls.Add(this.labelX134);
            this.paeDC.Controls.Add(this.labelX135);
            this.paeDC.Controls.Add(this.labelX136);
            this.paeDC.Controls.Add(this.labelX137);
            this.paeDC.Controls.Add(this.labelX118);
            this.paeDC.Controls.Add(this.labelX119);
            this.paeDC.Controls.Add(this.labelX120);
            this.paeDC.Controls.Add(this.labelX121);
            this.paeDC.Controls.Add(this.labelX122);
            this.paeDC.Controls.Add(this.labelX123);
            this.paeDC.Controls.Add(this.labelX126);
            this.paeDC.Controls.Add(this.labelX127);
            this.paeDC.Controls.Add(this.labelX128);
            this.paeDC.Controls.Add(this.labelX129);
            this.paeDC.Controls.Add(this.labelX116);
            this.paeDC.Controls.Add(this.labelX117);
            this.paeDC.Controls.Add(this.labelX114);
            this.paeDC.Controls.Add(this.labelX115);
            this.paeDC.Controls.Add(this.labelX112);
            this.paeDC.Controls.Add(this.labelX113);
            this.paeDC.Controls.Add(this.labelX110);
            this.paeDC.Controls.Add(this.labelX111);
            this.paeDC.Controls.Add(this.labelX109);
            this.paeDC.Controls.Add(this.labelX108);
            this.paeDC.Controls.Add(this.labelX106);
            this.paeDC.Controls.Add(this.labelX107);
            this.paeDC.Controls.Add(this.labelX67);
            this.paeDC.Controls.Add(this.labelX66);
            this.paeDC.Controls.Add(this.labelX65);
            this.paeDC.Controls.Add(this.labelX64);
            this.paeDC.Controls.Add(this.labelX63);
            this.paeDC.Controls.Add(this.labelX62);
            this.paeDC.Controls.Add(this.labelX60);
            this.paeDC.Controls.Add(this.labelX88);
            this.paeDC.Controls.Add(this.labelX89);
            this.paeDC.Controls.Add(this.labelX90);
            this.paeDC.Controls.Add(this.labelX91);
            this.paeDC.Controls.Add(this.labelX92);
            this.paeDC.Controls.Add(this.labelX93);
            this.paeDC.Controls.Add(this.labelX94);
            this.paeDC.Controls.Add(this.labelX95);
            this.paeDC.Controls.Add(this.labelX96);
            this.paeDC.Controls.Add(this.labelX97);
            this.paeDC.Controls.Add(this.labelX98);
            this.paeDC.Controls.Add(this.labelX99);
            this.paeDC.Controls.Add(this.labelX100);
            this.paeDC.Controls.Add(this.labelX101);
            this.paeDC.Controls.Add(this.labelX102);
            this.paeDC.Controls.Add(this.labelX103);
            this.paeDC.Controls.Add(this.labelX104);
            this.paeDC.Controls.Add(this.labelX105);
            this.paeDC.Controls.Add(this.labelX79);
            this.paeDC.Controls.Add(this.labelX80);
            this.paeDC.Controls.Add(this.labelX81);
            this.paeDC.Controls.Add(this.labelX82);
            this.paeDC.Controls.Add(this.labelX83);
            this.paeDC.Controls.Add(this.labelX84);
            this.paeDC.Controls.Add(this.labelX85);
            this.paeDC.Controls.Add(this.labelX86);
            this.paeDC.Controls.Add(this.labelX87);
            this.paeDC.Controls.Add(this.labelX70);
            this.paeDC.Controls.Add(this.labelX71);
            this.paeDC.Controls.Add(this.labelX72);
            this.paeDC.Controls.Add(this.labelX73);
            this.paeDC.Controls.Add(this.labelX74);
            this.paeDC.Controls.Add(this.labelX75);
            this.paeDC.Controls.Add(this.labelX76);
            this.paeDC.Controls.Add(this.labelX77);
            this.paeDC.Controls.Add(this.labelX78);
            this.paeDC.Controls.Add(this.labelX16);
            this.paeDC.Controls.Add(this.labelX17);
            this.paeDC.Controls.Add(this.labelX18);
            this.paeDC.Controls.Add(this.labelX57);
            this.paeDC.Controls.Add(this.labelX58);
            this.paeDC.Controls.Add(this.labelX59);
            this.paeDC.Controls.Add(this.labelX68);
            this.paeDC.Controls.Add(this.labelX69);
            this.paeDC.Controls.Add(this.labelX35);
            this.paeDC.Controls.Add(this.labelX61);
            this.paeDC.Controls.Add(this.btnExit);
            this.paeDC.Controls.Add(this.labelX56);
            this.paeDC.Controls.Add(this.labelX55);
            this.paeDC.Controls.Add(this.labelX54);
            this.paeDC.Controls.Add(this.labelX53);
            this.paeDC.Controls.Add(this.labelX52);
            this.paeDC.Controls.Add(this.labelX51);
            this.paeDC.Controls.Add(this.labelX50);
            this.paeDC.Controls.Add(this.labelX48);
            this.paeDC.Controls.Add(this.textBoxX22);
            this.paeDC.Controls.Add(this.labelX37);
            this.paeDC.Controls.Add(this.labelX38);
            this.paeDC.Controls.Add(this.labelX39);
            this.paeDC.Controls.Add(this.labelX40);
            this.paeDC.Controls.Add(this.labelX34);
            this.paeDC.Controls.Add(this.labelX33);
            this.paeDC.Controls.Add(this.labelX32);
            this.paeDC.Controls.Add(this.labelX31);
            this.paeDC.Controls.Add(this.labelX30);
            this.paeDC.Controls.Add(this.labelX29);
            this.paeDC.Controls.Add(this.labelX27);
            this.paeDC.Controls.Add(this.labelX28);
            this.paeDC.Controls.Add(this.labelX19);
            this.paeDC.Controls.Add(this.labelX20);
            this.paeDC.Controls.Add(this.labelX25);
            this.paeDC.Controls.Add(this.labelX26);
            this.paeDC.Controls.Add(this.labelX15);
            this.paeDC.Controls.Add(this.labelX14);
            this.paeDC.Controls.Add(this.labelX6);
            this.paeDC.Controls.Add(this.labelX5);
            this.paeDC.Controls.Add(this.labelX3);
            this.paeDC.Controls.Add(this.labelX1);
            this.paeDC.Controls.Add(this.labelX12);
            this.paeDC.Controls.Add(this.labelX23);
            this.paeDC.Controls.Add(this.labelX24);
            this.paeDC.Controls.Add(this.labelX22);
            this.paeDC.Controls.Add(this.labelX21);
            this.paeDC.Controls.Add(this.labelX10);
            this.paeDC.Controls.Add(this.labelX7);
            this.paeDC.Controls.Add(this.labelX9);
            this.paeDC.Controls.Add(this.labelX4);
            this.paeDC.Controls.Add(this.labelX8);
            this.paeDC.Controls.Add(this.labelX13);
            this.paeDC.Controls.Add(this.labelX11);
            this.paeDC.Controls.Add(this.labelX2);
            this.paeDC.Controls.Add(this.labelX43);
            this.paeDC.Controls.Add(this.labelX45);
            this.paeDC.Controls.Add(this.labelX46);
            this.paeDC.Controls.Add(this.labelX44);
            this.paeDC.Controls.Add(this.labelX41);
            this.paeDC.Controls.Add(this.labelX42);
            this.paeDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paeDC.Location = new System.Drawing.Point(0, 0);
            this.paeDC.Name = "paeDC";
            this.paeDC.Size = new System.Drawing.Size(903, 508);
            this.paeDC.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.paeDC.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.paeDC.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.paeDC.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.paeDC.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.paeDC.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.paeDC.Style.GradientAngle = 90;
            this.paeDC.TabIndex = 0;
            // labelX134
            this.labelX134.BackgroundStyle.Class = "";
            this.labelX134.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX134.Location = new System.Drawing.Point(129, 363);
            this.labelX134.Name = "labelX134";
            this.labelX134.Size = new System.Drawing.Size(68, 16);
            this.labelX134.TabIndex = 326;
            this.labelX134.Text = "9999999.00";
            this.labelX134.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX135
            this.labelX135.AutoSize = true;
            this.labelX135.BackgroundStyle.Class = "";
            this.labelX135.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX135.Location = new System.Drawing.Point(72, 362);
            this.labelX135.Name = "labelX135";
            this.labelX135.Size = new System.Drawing.Size(68, 18);
            this.labelX135.TabIndex = 325;
            this.labelX135.Text = "制单金额：";
            // labelX136
            this.labelX136.AutoSize = true;
            this.labelX136.BackgroundStyle.Class = "";
            this.labelX136.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX136.Location = new System.Drawing.Point(8, 362);
            this.labelX136.Name = "labelX136";
            this.labelX136.Size = new System.Drawing.Size(31, 18);
            this.labelX136.TabIndex = 323;
            this.labelX136.Text = "材料";
            // labelX137
            this.labelX137.BackgroundStyle.Class = "";
            this.labelX137.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX137.Location = new System.Drawing.Point(6, 369);
            this.labelX137.Name = "labelX137";
            this.labelX137.Size = new System.Drawing.Size(863, 15);
            this.labelX137.TabIndex = 324;
            this.labelX137.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX118
            this.labelX118.BackgroundStyle.Class = "";
            this.labelX118.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX118.Location = new System.Drawing.Point(777, 341);
            this.labelX118.Name = "labelX118";
            this.labelX118.Size = new System.Drawing.Size(68, 16);
            this.labelX118.TabIndex = 322;
            this.labelX118.Text = "9999999.00";
            this.labelX118.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX119
            this.labelX119.AutoSize = true;
            this.labelX119.BackgroundStyle.Class = "";
            this.labelX119.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX119.Location = new System.Drawing.Point(695, 341);
            this.labelX119.Name = "labelX119";
            this.labelX119.Size = new System.Drawing.Size(93, 18);
            this.labelX119.TabIndex = 321;
            this.labelX119.Text = "主材减少退款：";
            // labelX120
            this.labelX120.BackgroundStyle.Class = "";
            this.labelX120.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX120.Location = new System.Drawing.Point(608, 341);
            this.labelX120.Name = "labelX120";
            this.labelX120.Size = new System.Drawing.Size(68, 16);
            this.labelX120.TabIndex = 320;
            this.labelX120.Text = "9999999.00";
            this.labelX120.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX121
            this.labelX121.AutoSize = true;
            this.labelX121.BackgroundStyle.Class = "";
            this.labelX121.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX121.Location = new System.Drawing.Point(551, 341);
            this.labelX121.Name = "labelX121";
            this.labelX121.Size = new System.Drawing.Size(68, 18);
            this.labelX121.TabIndex = 319;
            this.labelX121.Text = "减少退款：";
            // labelX122
            this.labelX122.BackgroundStyle.Class = "";
            this.labelX122.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX122.Location = new System.Drawing.Point(449, 341);
            this.labelX122.Name = "labelX122";
            this.labelX122.Size = new System.Drawing.Size(68, 16);
            this.labelX122.TabIndex = 318;
            this.labelX122.Text = "9999999.00";
            this.labelX122.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX123
            this.labelX123.AutoSize = true;
            this.labelX123.BackgroundStyle.Class = "";
            this.labelX123.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX123.Location = new System.Drawing.Point(392, 341);
            this.labelX123.Name = "labelX123";
            this.labelX123.Size = new System.Drawing.Size(68, 18);
            this.labelX123.TabIndex = 317;
            this.labelX123.Text = "水电预付：";
            // labelX126
            this.labelX126.BackgroundStyle.Class = "";
            this.labelX126.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX126.Location = new System.Drawing.Point(129, 342);
            this.labelX126.Name = "labelX126";
            this.labelX126.Size = new System.Drawing.Size(68, 16);
            this.labelX126.TabIndex = 314;
            this.labelX126.Text = "9999999.00";
            this.labelX126.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX127
            this.labelX127.AutoSize = true;
            this.labelX127.BackgroundStyle.Class = "";
            this.labelX127.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX127.Location = new System.Drawing.Point(72, 341);
            this.labelX127.Name = "labelX127";
            this.labelX127.Size = new System.Drawing.Size(68, 18);
            this.labelX127.TabIndex = 313;
            this.labelX127.Text = "预算付款：";
            // labelX128
            this.labelX128.AutoSize = true;
            this.labelX128.BackgroundStyle.Class = "";
            this.labelX128.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX128.Location = new System.Drawing.Point(8, 341);
            this.labelX128.Name = "labelX128";
            this.labelX128.Size = new System.Drawing.Size(31, 18);
            this.labelX128.TabIndex = 311;
            this.labelX128.Text = "付款";
            // labelX129
            this.labelX129.BackgroundStyle.Class = "";
            this.labelX129.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX129.Location = new System.Drawing.Point(6, 348);
            this.labelX129.Name = "labelX129";
            this.labelX129.Size = new System.Drawing.Size(863, 15);
            this.labelX129.TabIndex = 312;
            this.labelX129.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX116
            this.labelX116.BackgroundStyle.Class = "";
            this.labelX116.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX116.Location = new System.Drawing.Point(777, 320);
            this.labelX116.Name = "labelX116";
            this.labelX116.Size = new System.Drawing.Size(68, 16);
            this.labelX116.TabIndex = 310;
            this.labelX116.Text = "9999999.00";
            this.labelX116.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX117
            this.labelX117.AutoSize = true;
            this.labelX117.BackgroundStyle.Class = "";
            this.labelX117.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX117.Location = new System.Drawing.Point(695, 320);
            this.labelX117.Name = "labelX117";
            this.labelX117.Size = new System.Drawing.Size(93, 18);
            this.labelX117.TabIndex = 309;
            this.labelX117.Text = "主材增加交款：";
            // labelX114
            this.labelX114.BackgroundStyle.Class = "";
            this.labelX114.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX114.Location = new System.Drawing.Point(608, 320);
            this.labelX114.Name = "labelX114";
            this.labelX114.Size = new System.Drawing.Size(68, 16);
            this.labelX114.TabIndex = 308;
            this.labelX114.Text = "9999999.00";
            this.labelX114.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX115
            this.labelX115.AutoSize = true;
            this.labelX115.BackgroundStyle.Class = "";
            this.labelX115.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX115.Location = new System.Drawing.Point(551, 320);
            this.labelX115.Name = "labelX115";
            this.labelX115.Size = new System.Drawing.Size(68, 18);
            this.labelX115.TabIndex = 307;
            this.labelX115.Text = "增加交款：";
            // labelX112
            this.labelX112.BackgroundStyle.Class = "";
            this.labelX112.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX112.Location = new System.Drawing.Point(449, 320);
            this.labelX112.Name = "labelX112";
            this.labelX112.Size = new System.Drawing.Size(68, 16);
            this.labelX112.TabIndex = 306;
            this.labelX112.Text = "9999999.00";
            this.labelX112.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX113
            this.labelX113.AutoSize = true;
            this.labelX113.BackgroundStyle.Class = "";
            this.labelX113.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX113.Location = new System.Drawing.Point(392, 320);
            this.labelX113.Name = "labelX113";
            this.labelX113.Size = new System.Drawing.Size(68, 18);
            this.labelX113.TabIndex = 305;
            this.labelX113.Text = "水电预收：";
            // labelX110
            this.labelX110.BackgroundStyle.Class = "";
            this.labelX110.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX110.Location = new System.Drawing.Point(287, 321);
            this.labelX110.Name = "labelX110";
            this.labelX110.Size = new System.Drawing.Size(68, 16);
            this.labelX110.TabIndex = 304;
            this.labelX110.Text = "9999999.00";
            this.labelX110.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX111
            this.labelX111.AutoSize = true;
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX111.Location = new System.Drawing.Point(232, 320);
            this.labelX111.Name = "labelX111";
            this.labelX111.Size = new System.Drawing.Size(68, 18);
            this.labelX111.TabIndex = 303;
            this.labelX111.Text = "主材交款：";
            // labelX109
            this.labelX109.BackgroundStyle.Class = "";
            this.labelX109.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX109.Location = new System.Drawing.Point(129, 321);
            this.labelX109.Name = "labelX109";
            this.labelX109.Size = new System.Drawing.Size(68, 16);
            this.labelX109.TabIndex = 302;
            this.labelX109.Text = "9999999.00";
            this.labelX109.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX108
            this.labelX108.AutoSize = true;
            this.labelX108.BackgroundStyle.Class = "";
            this.labelX108.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX108.Location = new System.Drawing.Point(72, 320);
            this.labelX108.Name = "labelX108";
            this.labelX108.Size = new System.Drawing.Size(68, 18);
            this.labelX108.TabIndex = 301;
            this.labelX108.Text = "预算交款：";
            // labelX106
            this.labelX106.AutoSize = true;
            this.labelX106.BackgroundStyle.Class = "";
            this.labelX106.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX106.Location = new System.Drawing.Point(8, 320);
            this.labelX106.Name = "labelX106";
            this.labelX106.Size = new System.Drawing.Size(31, 18);
            this.labelX106.TabIndex = 299;
            this.labelX106.Text = "交款";
            // labelX107
            this.labelX107.BackgroundStyle.Class = "";
            this.labelX107.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX107.Location = new System.Drawing.Point(6, 327);
            this.labelX107.Name = "labelX107";
            this.labelX107.Size = new System.Drawing.Size(863, 15);
            this.labelX107.TabIndex = 300;
            this.labelX107.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX67
            this.labelX67.AutoSize = true;
            this.labelX67.BackgroundStyle.Class = "";
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(72, 173);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(56, 18);
            this.labelX67.TabIndex = 298;
            this.labelX67.Text = "当前状态";
            // labelX66
            this.labelX66.AutoSize = true;
            this.labelX66.BackgroundStyle.Class = "";
            this.labelX66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX66.Location = new System.Drawing.Point(72, 299);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(56, 18);
            this.labelX66.TabIndex = 297;
            this.labelX66.Text = "当前状态";
            // labelX65
            this.labelX65.AutoSize = true;
            this.labelX65.BackgroundStyle.Class = "";
            this.labelX65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX65.Location = new System.Drawing.Point(72, 278);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(56, 18);
            this.labelX65.TabIndex = 296;
            this.labelX65.Text = "当前状态";
            // labelX64
            this.labelX64.AutoSize = true;
            this.labelX64.BackgroundStyle.Class = "";
            this.labelX64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX64.Location = new System.Drawing.Point(72, 257);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(56, 18);
            this.labelX64.TabIndex = 295;
            this.labelX64.Text = "当前状态";
            // labelX63
            this.labelX63.AutoSize = true;
            this.labelX63.BackgroundStyle.Class = "";
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(72, 236);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(56, 18);
            this.labelX63.TabIndex = 294;
            this.labelX63.Text = "当前状态";
            // labelX62
            this.labelX62.AutoSize = true;
            this.labelX62.BackgroundStyle.Class = "";
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(72, 215);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(56, 18);
            this.labelX62.TabIndex = 293;
            this.labelX62.Text = "当前状态";
            // labelX60
            this.labelX60.AutoSize = true;
            this.labelX60.BackgroundStyle.Class = "";
            this.labelX60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX60.Location = new System.Drawing.Point(72, 194);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(56, 18);
            this.labelX60.TabIndex = 292;
            this.labelX60.Text = "当前状态";
            // labelX88
            this.labelX88.BackgroundStyle.Class = "";
            this.labelX88.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX88.Location = new System.Drawing.Point(777, 300);
            this.labelX88.Name = "labelX88";
            this.labelX88.Size = new System.Drawing.Size(68, 16);
            this.labelX88.TabIndex = 291;
            this.labelX88.Text = "9999999.00";
            this.labelX88.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX89
            this.labelX89.BackgroundStyle.Class = "";
            this.labelX89.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX89.Location = new System.Drawing.Point(608, 300);
            this.labelX89.Name = "labelX89";
            this.labelX89.Size = new System.Drawing.Size(68, 16);
            this.labelX89.TabIndex = 290;
            this.labelX89.Text = "9999999.00";
            this.labelX89.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX90
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX90.Location = new System.Drawing.Point(449, 300);
            this.labelX90.Name = "labelX90";
            this.labelX90.Size = new System.Drawing.Size(68, 16);
            this.labelX90.TabIndex = 289;
            this.labelX90.Text = "9999999.00";
            this.labelX90.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX91
            this.labelX91.BackgroundStyle.Class = "";
            this.labelX91.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX91.Location = new System.Drawing.Point(287, 300);
            this.labelX91.Name = "labelX91";
            this.labelX91.Size = new System.Drawing.Size(68, 16);
            this.labelX91.TabIndex = 288;
            this.labelX91.Text = "9999999.00";
            this.labelX91.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX92
            this.labelX92.AutoSize = true;
            this.labelX92.BackgroundStyle.Class = "";
            this.labelX92.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX92.Location = new System.Drawing.Point(563, 299);
            this.labelX92.Name = "labelX92";
            this.labelX92.Size = new System.Drawing.Size(56, 18);
            this.labelX92.TabIndex = 287;
            this.labelX92.Text = "合计费：";
            // labelX93
            this.labelX93.AutoSize = true;
            this.labelX93.BackgroundStyle.Class = "";
            this.labelX93.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX93.Location = new System.Drawing.Point(404, 299);
            this.labelX93.Name = "labelX93";
            this.labelX93.Size = new System.Drawing.Size(56, 18);
            this.labelX93.TabIndex = 286;
            this.labelX93.Text = "附加费：";
            // labelX94
            this.labelX94.AutoSize = true;
            this.labelX94.BackgroundStyle.Class = "";
            this.labelX94.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX94.Location = new System.Drawing.Point(182, 299);
            this.labelX94.Name = "labelX94";
            this.labelX94.Size = new System.Drawing.Size(118, 18);
            this.labelX94.TabIndex = 285;
            this.labelX94.Text = "主材减少预算金额：";
            // labelX95
            this.labelX95.AutoSize = true;
            this.labelX95.BackgroundStyle.Class = "";
            this.labelX95.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX95.Location = new System.Drawing.Point(720, 299);
            this.labelX95.Name = "labelX95";
            this.labelX95.Size = new System.Drawing.Size(68, 18);
            this.labelX95.TabIndex = 284;
            this.labelX95.Text = "签单金额：";
            // labelX96
            this.labelX96.BackgroundStyle.Class = "";
            this.labelX96.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX96.Location = new System.Drawing.Point(8, 303);
            this.labelX96.Name = "labelX96";
            this.labelX96.Size = new System.Drawing.Size(861, 21);
            this.labelX96.TabIndex = 283;
            this.labelX96.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX97
            this.labelX97.BackgroundStyle.Class = "";
            this.labelX97.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX97.Location = new System.Drawing.Point(777, 279);
            this.labelX97.Name = "labelX97";
            this.labelX97.Size = new System.Drawing.Size(68, 16);
            this.labelX97.TabIndex = 282;
            this.labelX97.Text = "9999999.00";
            this.labelX97.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX98
            this.labelX98.BackgroundStyle.Class = "";
            this.labelX98.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX98.Location = new System.Drawing.Point(608, 279);
            this.labelX98.Name = "labelX98";
            this.labelX98.Size = new System.Drawing.Size(68, 16);
            this.labelX98.TabIndex = 281;
            this.labelX98.Text = "9999999.00";
            this.labelX98.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX99
            this.labelX99.BackgroundStyle.Class = "";
            this.labelX99.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX99.Location = new System.Drawing.Point(449, 279);
            this.labelX99.Name = "labelX99";
            this.labelX99.Size = new System.Drawing.Size(68, 16);
            this.labelX99.TabIndex = 280;
            this.labelX99.Text = "9999999.00";
            this.labelX99.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX100
            this.labelX100.BackgroundStyle.Class = "";
            this.labelX100.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX100.Location = new System.Drawing.Point(287, 279);
            this.labelX100.Name = "labelX100";
            this.labelX100.Size = new System.Drawing.Size(68, 16);
            this.labelX100.TabIndex = 279;
            this.labelX100.Text = "9999999.00";
            this.labelX100.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX101
            this.labelX101.AutoSize = true;
            this.labelX101.BackgroundStyle.Class = "";
            this.labelX101.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX101.Location = new System.Drawing.Point(563, 278);
            this.labelX101.Name = "labelX101";
            this.labelX101.Size = new System.Drawing.Size(56, 18);
            this.labelX101.TabIndex = 278;
            this.labelX101.Text = "合计费：";
            // labelX102
            this.labelX102.AutoSize = true;
            this.labelX102.BackgroundStyle.Class = "";
            this.labelX102.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX102.Location = new System.Drawing.Point(404, 278);
            this.labelX102.Name = "labelX102";
            this.labelX102.Size = new System.Drawing.Size(56, 18);
            this.labelX102.TabIndex = 277;
            this.labelX102.Text = "附加费：";
            // labelX103
            this.labelX103.AutoSize = true;
            this.labelX103.BackgroundStyle.Class = "";
            this.labelX103.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX103.Location = new System.Drawing.Point(182, 278);
            this.labelX103.Name = "labelX103";
            this.labelX103.Size = new System.Drawing.Size(118, 18);
            this.labelX103.TabIndex = 276;
            this.labelX103.Text = "主材增加预算金额：";
            // labelX104
            this.labelX104.AutoSize = true;
            this.labelX104.BackgroundStyle.Class = "";
            this.labelX104.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX104.Location = new System.Drawing.Point(720, 278);
            this.labelX104.Name = "labelX104";
            this.labelX104.Size = new System.Drawing.Size(68, 18);
            this.labelX104.TabIndex = 275;
            this.labelX104.Text = "签单金额：";
            // labelX105
            this.labelX105.BackgroundStyle.Class = "";
            this.labelX105.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX105.Location = new System.Drawing.Point(72, 282);
            this.labelX105.Name = "labelX105";
            this.labelX105.Size = new System.Drawing.Size(797, 21);
            this.labelX105.TabIndex = 274;
            this.labelX105.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX79
            this.labelX79.BackgroundStyle.Class = "";
            this.labelX79.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX79.Location = new System.Drawing.Point(777, 258);
            this.labelX79.Name = "labelX79";
            this.labelX79.Size = new System.Drawing.Size(68, 16);
            this.labelX79.TabIndex = 273;
            this.labelX79.Text = "9999999.00";
            this.labelX79.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX80
            this.labelX80.BackgroundStyle.Class = "";
            this.labelX80.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX80.Location = new System.Drawing.Point(608, 258);
            this.labelX80.Name = "labelX80";
            this.labelX80.Size = new System.Drawing.Size(68, 16);
            this.labelX80.TabIndex = 272;
            this.labelX80.Text = "9999999.00";
            this.labelX80.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX81
            this.labelX81.BackgroundStyle.Class = "";
            this.labelX81.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX81.Location = new System.Drawing.Point(449, 258);
            this.labelX81.Name = "labelX81";
            this.labelX81.Size = new System.Drawing.Size(68, 16);
            this.labelX81.TabIndex = 271;
            this.labelX81.Text = "9999999.00";
            this.labelX81.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX82
            this.labelX82.BackgroundStyle.Class = "";
            this.labelX82.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX82.Location = new System.Drawing.Point(287, 258);
            this.labelX82.Name = "labelX82";
            this.labelX82.Size = new System.Drawing.Size(68, 16);
            this.labelX82.TabIndex = 270;
            this.labelX82.Text = "9999999.00";
            this.labelX82.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX83
            this.labelX83.AutoSize = true;
            this.labelX83.BackgroundStyle.Class = "";
            this.labelX83.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX83.Location = new System.Drawing.Point(563, 257);
            this.labelX83.Name = "labelX83";
            this.labelX83.Size = new System.Drawing.Size(56, 18);
            this.labelX83.TabIndex = 269;
            this.labelX83.Text = "合计费：";
            // labelX84
            this.labelX84.AutoSize = true;
            this.labelX84.BackgroundStyle.Class = "";
            this.labelX84.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX84.Location = new System.Drawing.Point(404, 257);
            this.labelX84.Name = "labelX84";
            this.labelX84.Size = new System.Drawing.Size(56, 18);
            this.labelX84.TabIndex = 268;
            this.labelX84.Text = "附加费：";
            // labelX85
            this.labelX85.AutoSize = true;
            this.labelX85.BackgroundStyle.Class = "";
            this.labelX85.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX85.Location = new System.Drawing.Point(207, 257);
            this.labelX85.Name = "labelX85";
            this.labelX85.Size = new System.Drawing.Size(93, 18);
            this.labelX85.TabIndex = 267;
            this.labelX85.Text = "减少预算金额：";
            // labelX86
            this.labelX86.AutoSize = true;
            this.labelX86.BackgroundStyle.Class = "";
            this.labelX86.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX86.Location = new System.Drawing.Point(720, 257);
            this.labelX86.Name = "labelX86";
            this.labelX86.Size = new System.Drawing.Size(68, 18);
            this.labelX86.TabIndex = 266;
            this.labelX86.Text = "签单金额：";
            // labelX87
            this.labelX87.BackgroundStyle.Class = "";
            this.labelX87.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX87.Location = new System.Drawing.Point(72, 261);
            this.labelX87.Name = "labelX87";
            this.labelX87.Size = new System.Drawing.Size(797, 21);
            this.labelX87.TabIndex = 265;
            this.labelX87.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX70
            this.labelX70.BackgroundStyle.Class = "";
            this.labelX70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX70.Location = new System.Drawing.Point(777, 237);
            this.labelX70.Name = "labelX70";
            this.labelX70.Size = new System.Drawing.Size(68, 16);
            this.labelX70.TabIndex = 264;
            this.labelX70.Text = "9999999.00";
            this.labelX70.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX71
            this.labelX71.BackgroundStyle.Class = "";
            this.labelX71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX71.Location = new System.Drawing.Point(608, 237);
            this.labelX71.Name = "labelX71";
            this.labelX71.Size = new System.Drawing.Size(68, 16);
            this.labelX71.TabIndex = 263;
            this.labelX71.Text = "9999999.00";
            this.labelX71.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX72
            this.labelX72.BackgroundStyle.Class = "";
            this.labelX72.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX72.Location = new System.Drawing.Point(449, 237);
            this.labelX72.Name = "labelX72";
            this.labelX72.Size = new System.Drawing.Size(68, 16);
            this.labelX72.TabIndex = 262;
            this.labelX72.Text = "9999999.00";
            this.labelX72.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX73
            this.labelX73.BackgroundStyle.Class = "";
            this.labelX73.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX73.Location = new System.Drawing.Point(287, 237);
            this.labelX73.Name = "labelX73";
            this.labelX73.Size = new System.Drawing.Size(68, 16);
            this.labelX73.TabIndex = 261;
            this.labelX73.Text = "9999999.00";
            this.labelX73.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX74
            this.labelX74.AutoSize = true;
            this.labelX74.BackgroundStyle.Class = "";
            this.labelX74.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX74.Location = new System.Drawing.Point(563, 236);
            this.labelX74.Name = "labelX74";
            this.labelX74.Size = new System.Drawing.Size(56, 18);
            this.labelX74.TabIndex = 260;
            this.labelX74.Text = "合计费：";
            // labelX75
            this.labelX75.AutoSize = true;
            this.labelX75.BackgroundStyle.Class = "";
            this.labelX75.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX75.Location = new System.Drawing.Point(404, 236);
            this.labelX75.Name = "labelX75";
            this.labelX75.Size = new System.Drawing.Size(56, 18);
            this.labelX75.TabIndex = 259;
            this.labelX75.Text = "附加费：";
            // labelX76
            this.labelX76.AutoSize = true;
            this.labelX76.BackgroundStyle.Class = "";
            this.labelX76.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX76.Location = new System.Drawing.Point(207, 236);
            this.labelX76.Name = "labelX76";
            this.labelX76.Size = new System.Drawing.Size(93, 18);
            this.labelX76.TabIndex = 258;
            this.labelX76.Text = "增加预算金额：";
            // labelX77
            this.labelX77.AutoSize = true;
            this.labelX77.BackgroundStyle.Class = "";
            this.labelX77.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX77.Location = new System.Drawing.Point(720, 236);
            this.labelX77.Name = "labelX77";
            this.labelX77.Size = new System.Drawing.Size(68, 18);
            this.labelX77.TabIndex = 257;
            this.labelX77.Text = "签单金额：";
            // labelX78
            this.labelX78.BackgroundStyle.Class = "";
            this.labelX78.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX78.Location = new System.Drawing.Point(72, 240);
            this.labelX78.Name = "labelX78";
            this.labelX78.Size = new System.Drawing.Size(797, 21);
            this.labelX78.TabIndex = 256;
            this.labelX78.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX16
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(777, 216);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(68, 16);
            this.labelX16.TabIndex = 255;
            this.labelX16.Text = "9999999.00";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX17
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(608, 216);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(68, 16);
            this.labelX17.TabIndex = 254;
            this.labelX17.Text = "9999999.00";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX18
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(449, 216);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 16);
            this.labelX18.TabIndex = 253;
            this.labelX18.Text = "9999999.00";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX57
            this.labelX57.BackgroundStyle.Class = "";
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX57.Location = new System.Drawing.Point(287, 216);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(68, 16);
            this.labelX57.TabIndex = 252;
            this.labelX57.Text = "9999999.00";
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX58
            this.labelX58.AutoSize = true;
            this.labelX58.BackgroundStyle.Class = "";
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX58.Location = new System.Drawing.Point(563, 215);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(56, 18);
            this.labelX58.TabIndex = 251;
            this.labelX58.Text = "合计费：";
            // labelX59
            this.labelX59.AutoSize = true;
            this.labelX59.BackgroundStyle.Class = "";
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.Location = new System.Drawing.Point(404, 215);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(56, 18);
            this.labelX59.TabIndex = 250;
            this.labelX59.Text = "附加费：";
            // labelX68
            this.labelX68.AutoSize = true;
            this.labelX68.BackgroundStyle.Class = "";
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX68.Location = new System.Drawing.Point(207, 215);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(93, 18);
            this.labelX68.TabIndex = 249;
            this.labelX68.Text = "水电预算金额：";
            // labelX69
            this.labelX69.AutoSize = true;
            this.labelX69.BackgroundStyle.Class = "";
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.Location = new System.Drawing.Point(720, 215);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(68, 18);
            this.labelX69.TabIndex = 248;
            this.labelX69.Text = "签单金额：";
            // labelX49
            this.labelX49.BackgroundStyle.Class = "";
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX49.Location = new System.Drawing.Point(608, 153);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(68, 16);
            this.labelX49.TabIndex = 222;
            this.labelX49.Text = "9999999.00";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX36
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Location = new System.Drawing.Point(514, 152);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(105, 18);
            this.labelX36.TabIndex = 187;
            this.labelX36.Text = "套餐外项目金额：";
            // labelX47
            this.labelX47.BackgroundStyle.Class = "";
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX47.Location = new System.Drawing.Point(449, 153);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(68, 16);
            this.labelX47.TabIndex = 219;
            this.labelX47.Text = "9999999.00";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX35
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(355, 152);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(105, 18);
            this.labelX35.TabIndex = 186;
            this.labelX35.Text = "套餐内项目金额：";
            // labelX61
            this.labelX61.AutoSize = true;
            this.labelX61.BackgroundStyle.Class = "";
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX61.Location = new System.Drawing.Point(232, 5);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(68, 18);
            this.labelX61.TabIndex = 240;
            this.labelX61.Text = "工程名称：";
            // btnExit
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnExit.Image = global::IXVANOR.ClientInfo.Properties.Resources.关闭;
            this.btnExit.Location = new System.Drawing.Point(414, 476);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(74, 27);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 238;
            this.btnExit.Text = "退  出";
            // labelX56
            this.labelX56.BackgroundStyle.Class = "";
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX56.Location = new System.Drawing.Point(777, 195);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(68, 16);
            this.labelX56.TabIndex = 229;
            this.labelX56.Text = "9999999.00";
            this.labelX56.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX55
            this.labelX55.BackgroundStyle.Class = "";
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX55.Location = new System.Drawing.Point(608, 195);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(68, 16);
            this.labelX55.TabIndex = 228;
            this.labelX55.Text = "9999999.00";
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX54
            this.labelX54.BackgroundStyle.Class = "";
            this.labelX54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX54.Location = new System.Drawing.Point(449, 195);
            this.labelX54.Name = "labelX54";
            this.labelX54.Size = new System.Drawing.Size(68, 16);
            this.labelX54.TabIndex = 227;
            this.labelX54.Text = "9999999.00";
            this.labelX54.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX53
            this.labelX53.BackgroundStyle.Class = "";
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX53.Location = new System.Drawing.Point(287, 195);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(68, 16);
            this.labelX53.TabIndex = 226;
            this.labelX53.Text = "9999999.00";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX52
            this.labelX52.BackgroundStyle.Class = "";
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX52.Location = new System.Drawing.Point(777, 174);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(68, 16);
            this.labelX52.TabIndex = 225;
            this.labelX52.Text = "9999999.00";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX51
            this.labelX51.BackgroundStyle.Class = "";
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX51.Location = new System.Drawing.Point(608, 174);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(68, 16);
            this.labelX51.TabIndex = 224;
            this.labelX51.Text = "9999999.00";
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX50
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX50.Location = new System.Drawing.Point(449, 174);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(68, 16);
            this.labelX50.TabIndex = 223;
            this.labelX50.Text = "9999999.00";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX48
            this.labelX48.BackgroundStyle.Class = "";
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX48.Location = new System.Drawing.Point(287, 153);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(68, 16);
            this.labelX48.TabIndex = 221;
            this.labelX48.Text = "9999999.00";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Far;
            // textBoxX22
            this.textBoxX22.Border.Class = "TextBoxBorder";
            this.textBoxX22.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX22.Location = new System.Drawing.Point(72, 391);
            this.textBoxX22.Multiline = true;
            this.textBoxX22.Name = "textBoxX22";
            this.textBoxX22.ReadOnly = true;
            this.textBoxX22.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxX22.Size = new System.Drawing.Size(782, 79);
            this.textBoxX22.TabIndex = 220;
            // labelX37
            this.labelX37.AutoSize = true;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Location = new System.Drawing.Point(563, 194);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(56, 18);
            this.labelX37.TabIndex = 191;
            this.labelX37.Text = "合计费：";
            // labelX38
            this.labelX38.AutoSize = true;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(404, 194);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(56, 18);
            this.labelX38.TabIndex = 190;
            this.labelX38.Text = "附加费：";
            // labelX39
            this.labelX39.AutoSize = true;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Location = new System.Drawing.Point(207, 194);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(93, 18);
            this.labelX39.TabIndex = 189;
            this.labelX39.Text = "主材预算金额：";
            // labelX40
            this.labelX40.AutoSize = true;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Location = new System.Drawing.Point(720, 194);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            this.labelX40.TabIndex = 188;
            this.labelX40.Text = "签单金额：";
            // labelX34
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(563, 173);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(56, 18);
            this.labelX34.TabIndex = 185;
            this.labelX34.Text = "合计费：";
            // labelX33
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(404, 173);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(56, 18);
            this.labelX33.TabIndex = 184;
            this.labelX33.Text = "附加费：";
            // labelX32
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(182, 152);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(118, 18);
            this.labelX32.TabIndex = 183;
            this.labelX32.Text = "基础项目预算金额：";
            // labelX31
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(8, 152);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            this.labelX31.TabIndex = 182;
            this.labelX31.Text = "报价类型：";
            // labelX30
            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(392, 110);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            this.labelX30.TabIndex = 181;
            this.labelX30.Text = "量房日期：";
            // labelX29
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Location = new System.Drawing.Point(8, 68);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(93, 18);
            this.labelX29.TabIndex = 180;
            this.labelX29.Text = "客户录入日期：";
            // labelX27
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Location = new System.Drawing.Point(232, 131);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(68, 18);
            this.labelX27.TabIndex = 179;
            this.labelX27.Text = "竣工日期：";
            // labelX28
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Location = new System.Drawing.Point(8, 131);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(93, 18);
            this.labelX28.TabIndex = 178;
            this.labelX28.Text = "工程过半日期：";
            // labelX19
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(720, 110);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            this.labelX19.TabIndex = 177;
            this.labelX19.Text = "开工日期：";
            // labelX20
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(556, 110);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            this.labelX20.TabIndex = 176;
            this.labelX20.Text = "签单日期：";
            // labelX25
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(8, 110);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(105, 18);
            this.labelX25.TabIndex = 175;
            this.labelX25.Text = "分配业务员日期：";
            // labelX26
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Location = new System.Drawing.Point(195, 110);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(105, 18);
            this.labelX26.TabIndex = 174;
            this.labelX26.Text = "分配设计师日期：";
            // labelX15
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(720, 173);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 18);
            this.labelX15.TabIndex = 171;
            this.labelX15.Text = "签单金额：";
            // labelX14
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(8, 47);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 169;
            this.labelX14.Text = "客户状态：";
            // labelX6
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(720, 89);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 168;
            this.labelX6.Text = "工程监理：";
            // labelX5
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(556, 89);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 167;
            this.labelX5.Text = "项目经理：";
            // labelX3
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(404, 89);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 166;
            this.labelX3.Text = "材料员：";
            // labelX1
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(232, 89);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 165;
            this.labelX1.Text = "设 计 师：";
            // labelX12
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(8, 392);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 164;
            this.labelX12.Text = "备  　注：";
            // labelX23
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(232, 68);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 163;
            this.labelX23.Text = "地    址：";
            // labelX24
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Location = new System.Drawing.Point(744, 26);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(44, 18);
            this.labelX24.TabIndex = 162;
            this.labelX24.Text = "面积：";
            // labelX22
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(575, 26);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(44, 18);
            this.labelX22.TabIndex = 161;
            this.labelX22.Text = "户型：";
            // labelX21
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(416, 26);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(44, 18);
            this.labelX21.TabIndex = 159;
            this.labelX21.Text = "楼盘：";
            // labelX10
            this.labelX10.AutoSize = true;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(563, 47);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(56, 18);
            this.labelX10.TabIndex = 68;
            this.labelX10.Text = "QQ/MSN：";
            // labelX7
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(416, 47);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(44, 18);
            this.labelX7.TabIndex = 67;
            this.labelX7.Text = "电话：";
            // labelX9
            this.labelX9.AutoSize = true;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(232, 47);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "手　　机：";
            // labelX4
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(744, 47);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 18);
            this.labelX4.TabIndex = 65;
            this.labelX4.Text = "网站：";
            // labelX8
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(232, 26);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 64;
            this.labelX8.Text = "来源途径：";
            // labelX13
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(8, 89);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 63;
            this.labelX13.Text = "业 务 员：";
            // labelX11
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(8, 26);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(68, 18);
            this.labelX11.TabIndex = 14;
            this.labelX11.Text = "客户类别：";
            // labelX2
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(8, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "客户名称：";
            // labelX43
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX43.Location = new System.Drawing.Point(72, 219);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(797, 21);
            this.labelX43.TabIndex = 194;
            this.labelX43.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX45
            this.labelX45.BackgroundStyle.Class = "";
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX45.Location = new System.Drawing.Point(6, 96);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(863, 15);
            this.labelX45.TabIndex = 196;
            this.labelX45.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX46
            this.labelX46.BackgroundStyle.Class = "";
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX46.Location = new System.Drawing.Point(6, 75);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(863, 15);
            this.labelX46.TabIndex = 197;
            this.labelX46.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX44
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX44.Location = new System.Drawing.Point(6, 138);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(863, 15);
            this.labelX44.TabIndex = 195;
            this.labelX44.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX41
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX41.Location = new System.Drawing.Point(72, 180);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(797, 15);
            this.labelX41.TabIndex = 192;
            this.labelX41.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX42
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX42.Location = new System.Drawing.Point(72, 201);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(797, 15);
            this.labelX42.TabIndex = 193;
            this.labelX42.Text = "<i>__________________________________________________________________________________________________________________________________________________________________" +
    "</i>";
            // labelX124
            this.labelX124.BackgroundStyle.Class = "";
            this.labelX124.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX124.Location = new System.Drawing.Point(287, 363);
            this.labelX124.Name = "labelX124";
            this.labelX124.Size = new System.Drawing.Size(68, 16);
            this.labelX124.TabIndex = 328;
            this.labelX124.Text = "9999999.00";
            this.labelX124.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX125
            this.labelX125.AutoSize = true;
            this.labelX125.BackgroundStyle.Class = "";
            this.labelX125.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX125.Location = new System.Drawing.Point(232, 362);
            this.labelX125.Name = "labelX125";
            this.labelX125.Size = new System.Drawing.Size(68, 18);
            this.labelX125.TabIndex = 327;
            this.labelX125.Text = "收货金额：";
            // labelX130
            this.labelX130.BackgroundStyle.Class = "";
            this.labelX130.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX130.Location = new System.Drawing.Point(449, 363);
            this.labelX130.Name = "labelX130";
            this.labelX130.Size = new System.Drawing.Size(68, 16);
            this.labelX130.TabIndex = 330;
            this.labelX130.Text = "9999999.00";
            this.labelX130.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX131
            this.labelX131.AutoSize = true;
            this.labelX131.BackgroundStyle.Class = "";
            this.labelX131.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX131.Location = new System.Drawing.Point(392, 362);
            this.labelX131.Name = "labelX131";
            this.labelX131.Size = new System.Drawing.Size(68, 18);
            this.labelX131.TabIndex = 329;
            this.labelX131.Text = "入库金额：";
            // labelX132
            this.labelX132.BackgroundStyle.Class = "";
            this.labelX132.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX132.Location = new System.Drawing.Point(608, 363);
            this.labelX132.Name = "labelX132";
            this.labelX132.Size = new System.Drawing.Size(68, 16);
            this.labelX132.TabIndex = 332;
            this.labelX132.Text = "9999999.00";
            this.labelX132.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX133
            this.labelX133.AutoSize = true;
            this.labelX133.BackgroundStyle.Class = "";
            this.labelX133.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX133.Location = new System.Drawing.Point(551, 362);
            this.labelX133.Name = "labelX133";
            this.labelX133.Size = new System.Drawing.Size(68, 18);
            this.labelX133.TabIndex = 331;
            this.labelX133.Text = "付款金额：";
            // frmKHQBXX
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 508);
            this.Controls.Add(this.paeDC);
            this.DoubleBuffered = true;
            this.Name = "frmKHQBXX";
            this.Text = "客户信息";
            this.paeDC.ResumeLayout(false);
            this.paeDC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx paeDC;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX56;
        private DevComponents.DotNetBar.LabelX labelX55;
        private DevComponents.DotNetBar.LabelX labelX54;
        private DevComponents.DotNetBar.LabelX labelX53;
        private DevComponents.DotNetBar.LabelX labelX52;
        private DevComponents.DotNetBar.LabelX labelX51;
        private DevComponents.DotNetBar.LabelX labelX50;
        private DevComponents.DotNetBar.LabelX labelX49;
        private DevComponents.DotNetBar.LabelX labelX48;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX22;
        private DevComponents.DotNetBar.LabelX labelX47;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.LabelX labelX45;
        private DevComponents.DotNetBar.LabelX labelX46;
        private DevComponents.DotNetBar.LabelX labelX44;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.LabelX labelX61;
        private DevComponents.DotNetBar.LabelX labelX134;
        private DevComponents.DotNetBar.LabelX labelX135;
        private DevComponents.DotNetBar.LabelX labelX136;
        private DevComponents.DotNetBar.LabelX labelX137;
        private DevComponents.DotNetBar.LabelX labelX118;
        private DevComponents.DotNetBar.LabelX labelX119;
        private DevComponents.DotNetBar.LabelX labelX120;
        private DevComponents.DotNetBar.LabelX labelX121;
        private DevComponents.DotNetBar.LabelX labelX122;
        private DevComponents.DotNetBar.LabelX labelX123;
        private DevComponents.DotNetBar.LabelX labelX126;
        private DevComponents.DotNetBar.LabelX labelX127;
        private DevComponents.DotNetBar.LabelX labelX128;
        private DevComponents.DotNetBar.LabelX labelX129;
        private DevComponents.DotNetBar.LabelX labelX116;
        private DevComponents.DotNetBar.LabelX labelX117;
        private DevComponents.DotNetBar.LabelX labelX114;
        private DevComponents.DotNetBar.LabelX labelX115;
        private DevComponents.DotNetBar.LabelX labelX112;
        private DevComponents.DotNetBar.LabelX labelX113;
        private DevComponents.DotNetBar.LabelX labelX110;
        private DevComponents.DotNetBar.LabelX labelX111;
        private DevComponents.DotNetBar.LabelX labelX109;
        private DevComponents.DotNetBar.LabelX labelX108;
        private DevComponents.DotNetBar.LabelX labelX106;
        private DevComponents.DotNetBar.LabelX labelX107;
        private DevComponents.DotNetBar.LabelX labelX67;
        private DevComponents.DotNetBar.LabelX labelX66;
        private DevComponents.DotNetBar.LabelX labelX65;
        private DevComponents.DotNetBar.LabelX labelX64;
        private DevComponents.DotNetBar.LabelX labelX63;
        private DevComponents.DotNetBar.LabelX labelX62;
        private DevComponents.DotNetBar.LabelX labelX60;
        private DevComponents.DotNetBar.LabelX labelX88;
        private DevComponents.DotNetBar.LabelX labelX89;
        private DevComponents.DotNetBar.LabelX labelX90;
        private DevComponents.DotNetBar.LabelX labelX91;
        private DevComponents.DotNetBar.LabelX labelX92;
        private DevComponents.DotNetBar.LabelX labelX93;
        private DevComponents.DotNetBar.LabelX labelX94;
        private DevComponents.DotNetBar.LabelX labelX95;
        private DevComponents.DotNetBar.LabelX labelX96;
        private DevComponents.DotNetBar.LabelX labelX97;
        private DevComponents.DotNetBar.LabelX labelX98;
        private DevComponents.DotNetBar.LabelX labelX99;
        private DevComponents.DotNetBar.LabelX labelX100;
        private DevComponents.DotNetBar.LabelX labelX101;
        private DevComponents.DotNetBar.LabelX labelX102;
        private DevComponents.DotNetBar.LabelX labelX103;
        private DevComponents.DotNetBar.LabelX labelX104;
        private DevComponents.DotNetBar.LabelX labelX105;
        private DevComponents.DotNetBar.LabelX labelX79;
        private DevComponents.DotNetBar.LabelX labelX80;
        private DevComponents.DotNetBar.LabelX labelX81;
        private DevComponents.DotNetBar.LabelX labelX82;
        private DevComponents.DotNetBar.LabelX labelX83;
        private DevComponents.DotNetBar.LabelX labelX84;
        private DevComponents.DotNetBar.LabelX labelX85;
        private DevComponents.DotNetBar.LabelX labelX86;
        private DevComponents.DotNetBar.LabelX labelX87;
        private DevComponents.DotNetBar.LabelX labelX70;
        private DevComponents.DotNetBar.LabelX labelX71;
        private DevComponents.DotNetBar.LabelX labelX72;
        private DevComponents.DotNetBar.LabelX labelX73;
        private DevComponents.DotNetBar.LabelX labelX74;
        private DevComponents.DotNetBar.LabelX labelX75;
        private DevComponents.DotNetBar.LabelX labelX76;
        private DevComponents.DotNetBar.LabelX labelX77;
        private DevComponents.DotNetBar.LabelX labelX78;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX57;
        private DevComponents.DotNetBar.LabelX labelX58;
        private DevComponents.DotNetBar.LabelX labelX59;
        private DevComponents.DotNetBar.LabelX labelX68;
        private DevComponents.DotNetBar.LabelX labelX69;
        private DevComponents.DotNetBar.LabelX labelX132;
        private DevComponents.DotNetBar.LabelX labelX133;
        private DevComponents.DotNetBar.LabelX labelX130;
        private DevComponents.DotNetBar.LabelX labelX131;
        private DevComponents.DotNetBar.LabelX labelX124;
        private DevComponents.DotNetBar.LabelX labelX125;
    }
}
