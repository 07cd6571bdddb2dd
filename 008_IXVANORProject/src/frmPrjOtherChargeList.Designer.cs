namespace IXVANOR.Project
{
    partial class frmPrjOtherChargeList
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrjOtherChargeList));
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.TreePrj = new DevComponents.AdvTree.AdvTree();
            this.nodeType = new DevComponents.AdvTree.Node();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.nodeConnector2 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle7 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle8 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle9 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle10 = new DevComponents.DotNetBar.ElementStyle();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnGridAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnAdd2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnGridEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnGridDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrjSZInfo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGCLR = new DevComponents.DotNetBar.ButtonItem();
            this.cmbPrjCharge = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtPrjName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.txtadd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tPage1 = new BELVATRA.Lib.tToolBox.tDataGrid.tPage();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreePrj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AllowUserToOrderColumns = true;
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
            this.dgData.Location = new System.Drawing.Point(228, 94);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(725, 386);
            this.dgData.TabIndex = 0;
            this.dgData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseDoubleClick);
            this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            // 
            // TreePrj
            // 
            this.TreePrj.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.TreePrj.AllowDrop = true;
            this.TreePrj.BackColor = System.Drawing.SystemColors.Window;
            this.TreePrj.BackgroundStyle.Class = "TreeBorderKey";
            this.TreePrj.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TreePrj.Dock = System.Windows.Forms.DockStyle.Left;
            this.TreePrj.DragDropEnabled = false;
            this.TreePrj.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.TreePrj.Location = new System.Drawing.Point(0, 94);
            this.TreePrj.Name = "TreePrj";
            this.TreePrj.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeType});
            this.TreePrj.NodesConnector = this.nodeConnector2;
            this.TreePrj.NodeStyle = this.elementStyle7;
            this.TreePrj.PathSeparator = ";";
            this.TreePrj.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.HighlightCells;
            this.TreePrj.Size = new System.Drawing.Size(228, 413);
            this.TreePrj.Styles.Add(this.elementStyle7);
            this.TreePrj.Styles.Add(this.elementStyle2);
            this.TreePrj.Styles.Add(this.elementStyle8);
            this.TreePrj.Styles.Add(this.elementStyle9);
            this.TreePrj.Styles.Add(this.elementStyle10);
            this.TreePrj.TabIndex = 15;
            this.TreePrj.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.TreePrj_NodeClick);
            // 
            // nodeType
            // 
            this.nodeType.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Hidden;
            this.nodeType.FullRowBackground = true;
            this.nodeType.Name = "nodeType";
            this.nodeType.Selectable = false;
            this.nodeType.Style = this.elementStyle2;
            this.nodeType.Text = "<b>工程名称</b>";
            this.nodeType.Visible = false;
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle2.BackColorGradientAngle = 90;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomWidth = 1;
            this.elementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftWidth = 1;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightWidth = 1;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopWidth = 1;
            this.elementStyle2.Class = "";
            this.elementStyle2.CornerDiameter = 4;
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Description = "Blue";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.PaddingBottom = 1;
            this.elementStyle2.PaddingLeft = 1;
            this.elementStyle2.PaddingRight = 1;
            this.elementStyle2.PaddingTop = 1;
            this.elementStyle2.TextColor = System.Drawing.Color.Black;
            // 
            // nodeConnector2
            // 
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle7
            // 
            this.elementStyle7.Class = "";
            this.elementStyle7.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle7.Name = "elementStyle7";
            this.elementStyle7.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle8
            // 
            this.elementStyle8.BackColor = System.Drawing.Color.White;
            this.elementStyle8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(240)))));
            this.elementStyle8.BackColorGradientAngle = 90;
            this.elementStyle8.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderBottomWidth = 1;
            this.elementStyle8.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle8.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderLeftWidth = 1;
            this.elementStyle8.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderRightWidth = 1;
            this.elementStyle8.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle8.BorderTopWidth = 1;
            this.elementStyle8.Class = "";
            this.elementStyle8.CornerDiameter = 4;
            this.elementStyle8.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle8.Description = "Gray";
            this.elementStyle8.Name = "elementStyle8";
            this.elementStyle8.PaddingBottom = 1;
            this.elementStyle8.PaddingLeft = 1;
            this.elementStyle8.PaddingRight = 1;
            this.elementStyle8.PaddingTop = 1;
            this.elementStyle8.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle9
            // 
            this.elementStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(236)))), ((int)(((byte)(243)))));
            this.elementStyle9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(187)))), ((int)(((byte)(210)))));
            this.elementStyle9.BackColorGradientAngle = 90;
            this.elementStyle9.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderBottomWidth = 1;
            this.elementStyle9.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle9.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderLeftWidth = 1;
            this.elementStyle9.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderRightWidth = 1;
            this.elementStyle9.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle9.BorderTopWidth = 1;
            this.elementStyle9.Class = "";
            this.elementStyle9.CornerDiameter = 4;
            this.elementStyle9.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle9.Description = "BlueMist";
            this.elementStyle9.Name = "elementStyle9";
            this.elementStyle9.PaddingBottom = 1;
            this.elementStyle9.PaddingLeft = 1;
            this.elementStyle9.PaddingRight = 1;
            this.elementStyle9.PaddingTop = 1;
            this.elementStyle9.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle10
            // 
            this.elementStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.elementStyle10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.elementStyle10.BackColorGradientAngle = 90;
            this.elementStyle10.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderBottomWidth = 1;
            this.elementStyle10.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle10.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderLeftWidth = 1;
            this.elementStyle10.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderRightWidth = 1;
            this.elementStyle10.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle10.BorderTopWidth = 1;
            this.elementStyle10.Class = "";
            this.elementStyle10.CornerDiameter = 4;
            this.elementStyle10.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle10.Description = "Purple";
            this.elementStyle10.Name = "elementStyle10";
            this.elementStyle10.PaddingBottom = 1;
            this.elementStyle10.PaddingLeft = 1;
            this.elementStyle10.PaddingRight = 1;
            this.elementStyle10.PaddingTop = 1;
            this.elementStyle10.TextColor = System.Drawing.Color.Black;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGridAdd,
            this.btnAdd2,
            this.btnGridEdit,
            this.btnGridDel,
            this.btnPrint,
            this.btnPrjSZInfo,
            this.btnGCLR});
            this.bar1.Location = new System.Drawing.Point(0, 69);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(953, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            // 
            // btnGridAdd
            // 
            this.btnGridAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGridAdd.Image = global::IXVANOR.Project.Properties.Resources.添加;
            this.btnGridAdd.Name = "btnGridAdd";
            this.btnGridAdd.Text = "添加客户交款";
            this.btnGridAdd.Click += new System.EventHandler(this.btnGridAdd_Click);
            // 
            // btnAdd2
            // 
            this.btnAdd2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd2.Image = global::IXVANOR.Project.Properties.Resources.添加;
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Text = "添加工程付款";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // btnGridEdit
            // 
            this.btnGridEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGridEdit.Image = global::IXVANOR.Project.Properties.Resources.修改;
            this.btnGridEdit.Name = "btnGridEdit";
            this.btnGridEdit.Text = "修改";
            this.btnGridEdit.Click += new System.EventHandler(this.btnGridEdit_Click);
            // 
            // btnGridDel
            // 
            this.btnGridDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGridDel.Image = global::IXVANOR.Project.Properties.Resources.删除;
            this.btnGridDel.Name = "btnGridDel";
            this.btnGridDel.Text = "删除";
            this.btnGridDel.Click += new System.EventHandler(this.btnGridDel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Image = global::IXVANOR.Project.Properties.Resources.打印;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrjSZInfo
            // 
            this.btnPrjSZInfo.Name = "btnPrjSZInfo";
            this.btnPrjSZInfo.Text = "工程收支明细";
            this.btnPrjSZInfo.Click += new System.EventHandler(this.btnPrjSZInfo_Click);
            // 
            // btnGCLR
            // 
            this.btnGCLR.Name = "btnGCLR";
            this.btnGCLR.Text = "工程利润";
            this.btnGCLR.Click += new System.EventHandler(this.btnGCLR_Click);
            // 
            // cmbPrjCharge
            // 
            this.cmbPrjCharge.DisplayMember = "Text";
            this.cmbPrjCharge.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPrjCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrjCharge.FormattingEnabled = true;
            this.cmbPrjCharge.ItemHeight = 15;
            this.cmbPrjCharge.Location = new System.Drawing.Point(265, 41);
            this.cmbPrjCharge.Name = "cmbPrjCharge";
            this.cmbPrjCharge.Size = new System.Drawing.Size(95, 21);
            this.cmbPrjCharge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbPrjCharge.TabIndex = 7;
            this.cmbPrjCharge.SelectedIndexChanged += new System.EventHandler(this.cmbPrjCharge_SelectedIndexChanged);
            // 
            // txtPrjName
            // 
            this.txtPrjName.Border.Class = "TextBoxBorder";
            this.txtPrjName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrjName.Location = new System.Drawing.Point(68, 41);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.Size = new System.Drawing.Size(130, 21);
            this.txtPrjName.TabIndex = 6;
            this.txtPrjName.TextChanged += new System.EventHandler(this.txtPrjName_TextChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Image = global::IXVANOR.Project.Properties.Resources.查询;
            this.btnQuery.Location = new System.Drawing.Point(666, 39);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(52, 23);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(8, 42);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "工程名称：";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(204, 42);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "款项类别：";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.txtadd);
            this.panelEx8.Controls.Add(this.labelX1);
            this.panelEx8.Controls.Add(this.cmbPrjCharge);
            this.panelEx8.Controls.Add(this.labTitle);
            this.panelEx8.Controls.Add(this.txtPrjName);
            this.panelEx8.Controls.Add(this.labelX5);
            this.panelEx8.Controls.Add(this.btnQuery);
            this.panelEx8.Controls.Add(this.labelX6);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(953, 69);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 7;
            // 
            // txtadd
            // 
            this.txtadd.Border.Class = "TextBoxBorder";
            this.txtadd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtadd.Location = new System.Drawing.Point(436, 41);
            this.txtadd.Name = "txtadd";
            this.txtadd.Size = new System.Drawing.Size(200, 21);
            this.txtadd.TabIndex = 9;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(376, 42);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "工程地址：";
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(7, 11);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(98, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "工程项目款项";
            // 
            // tPage1
            // 
            this.tPage1.btnAddEnabled = false;
            this.tPage1.btnCancelEnabled = false;
            this.tPage1.btnDelEnabled = false;
            this.tPage1.btnEditEnabled = false;
            this.tPage1.btnExportAllExcelVisible = true;
            this.tPage1.btnExportExcelVisible = false;
            this.tPage1.btnMoveFirstEnabled = false;
            this.tPage1.btnMoveFirstText = "";
            this.tPage1.btnMoveFirstVisible = true;
            this.tPage1.btnMoveLastEnabled = false;
            this.tPage1.btnMoveLastText = "";
            this.tPage1.btnMoveLastVisible = true;
            this.tPage1.btnMoveNextEnabled = false;
            this.tPage1.btnMoveNextText = "";
            this.tPage1.btnMoveNextVisible = true;
            this.tPage1.btnMovePrevEnabled = false;
            this.tPage1.btnMovePrevText = "";
            this.tPage1.btnMovePrevVisible = true;
            this.tPage1.btnSaveEnabled = false;
            this.tPage1.ColumnsNoShow = null;
            this.tPage1.DataSource = null;
            this.tPage1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tPage1.labMsgText = "     ";
            this.tPage1.labMsgVisible = false;
            this.tPage1.Location = new System.Drawing.Point(228, 480);
            this.tPage1.Name = "tPage1";
            this.tPage1.PageSize = 50;
            this.tPage1.Size = new System.Drawing.Size(725, 27);
            this.tPage1.TabIndex = 39;
            this.tPage1.TitleName = null;
            this.tPage1.OnGoPageClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.GoPageClick(this.tPage1_OnGoPageClick);
            this.tPage1.OnMoveFirstButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MoveFirstButtonClick(this.tPage1_OnGoPageClick);
            this.tPage1.OnMovePrevButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MovePrevButtonClick(this.tPage1_OnGoPageClick);
            this.tPage1.OnMoveNextButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MoveNextButtonClick(this.tPage1_OnGoPageClick);
            this.tPage1.OnMoveLastButtonClick += new BELVATRA.Lib.tToolBox.tDataGrid.tPage.MoveLastButtonClick(this.tPage1_OnGoPageClick);
            // 
            // frmPrjOtherChargeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 507);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.tPage1);
            this.Controls.Add(this.TreePrj);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.panelEx8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrjOtherChargeList";
            this.Text = "工程项目其他款项";
            this.Load += new System.EventHandler(this.frmPrjOtherChargeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreePrj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnGridAdd;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrjName;
        private DevComponents.DotNetBar.ButtonItem btnGridEdit;
        private DevComponents.DotNetBar.ButtonItem btnGridDel;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPrjCharge;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.AdvTree.AdvTree TreePrj;
        private DevComponents.AdvTree.Node nodeType;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle7;
        private DevComponents.DotNetBar.ElementStyle elementStyle8;
        private DevComponents.DotNetBar.ElementStyle elementStyle9;
        private DevComponents.DotNetBar.ElementStyle elementStyle10;
        private DevComponents.DotNetBar.ButtonItem btnPrjSZInfo;
        private DevComponents.DotNetBar.ButtonItem btnAdd2;
        private DevComponents.DotNetBar.ButtonItem btnGCLR;
        private BELVATRA.Lib.tToolBox.tDataGrid.tPage tPage1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtadd;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
