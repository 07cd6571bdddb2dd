namespace IXVANOR.ClientInfo {
    partial class frmAimManagerList {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.dgDataList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnGridAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnGridEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnGridDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx9 = new DevComponents.DotNetBar.PanelEx();
            this.treeType = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle6 = new DevComponents.DotNetBar.ElementStyle();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.labType = new DevComponents.DotNetBar.LabelX();
            this.panTypeEdit = new DevComponents.DotNetBar.PanelEx();
            this.btnDelType = new DevComponents.DotNetBar.ButtonX();
            this.btnEditType = new DevComponents.DotNetBar.ButtonX();
            this.btnAddType = new DevComponents.DotNetBar.ButtonX();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.cmbAimType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnAimClass = new DevComponents.DotNetBar.ButtonX();
            this.cmbMonthStart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbMonthEnd = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblTo = new DevComponents.DotNetBar.LabelX();
            this.cmbYearStart = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtAimName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnQueryList = new DevComponents.DotNetBar.ButtonX();
            this.lblCyc = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.tabItem12 = new DevComponents.DotNetBar.TabItem(this.components);
            this.expandableSplitter3 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandableSplitter4 = new DevComponents.DotNetBar.ExpandableSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeType)).BeginInit();
            this.panelEx4.SuspendLayout();
            this.panTypeEdit.SuspendLayout();
            this.panelEx7.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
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
            this.dgData.Location = new System.Drawing.Point(211, 85);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(753, 237);
            this.dgData.TabIndex = 0;
            this.dgData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseDoubleClick);
            this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged);
            this.dgData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgData_MouseClick);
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
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.superTabControl1.Location = new System.Drawing.Point(211, 334);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(753, 173);
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 11;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.dgDataList);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(753, 145);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // dgDataList
            // 
            this.dgDataList.AllowUserToAddRows = false;
            this.dgDataList.AllowUserToDeleteRows = false;
            this.dgDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDataList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgDataList.Location = new System.Drawing.Point(0, 0);
            this.dgDataList.Name = "dgDataList";
            this.dgDataList.ReadOnly = true;
            this.dgDataList.RowTemplate.Height = 23;
            this.dgDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDataList.Size = new System.Drawing.Size(753, 145);
            this.dgDataList.TabIndex = 10;
            this.dgDataList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDataList_CellMouseDoubleClick);
            this.dgDataList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgDataList_MouseClick);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "员工目标";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGridAdd,
            this.btnGridEdit,
            this.btnGridDel,
            this.btnPrint});
            this.bar1.Location = new System.Drawing.Point(211, 59);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(753, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnGridAdd
            // 
            this.btnGridAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGridAdd.Image = global::IXVANOR.ClientInfo.Properties.Resources.添加__2_;
            this.btnGridAdd.Name = "btnGridAdd";
            this.btnGridAdd.Text = "添加";
            this.btnGridAdd.Click += new System.EventHandler(this.btnGridAdd_Click);
            // 
            // btnGridEdit
            // 
            this.btnGridEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGridEdit.Image = global::IXVANOR.ClientInfo.Properties.Resources.修改__2_;
            this.btnGridEdit.Name = "btnGridEdit";
            this.btnGridEdit.Text = "修改";
            this.btnGridEdit.Click += new System.EventHandler(this.btnGridEdit_Click);
            // 
            // btnGridDel
            // 
            this.btnGridDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGridDel.Name = "btnGridDel";
            this.btnGridDel.Text = "删除";
            this.btnGridDel.Click += new System.EventHandler(this.btnGridDel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印/导出";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelEx9
            // 
            this.panelEx9.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9.Controls.Add(this.treeType);
            this.panelEx9.Controls.Add(this.panelEx4);
            this.panelEx9.Controls.Add(this.panTypeEdit);
            this.panelEx9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx9.Location = new System.Drawing.Point(0, 59);
            this.panelEx9.Name = "panelEx9";
            this.panelEx9.Size = new System.Drawing.Size(205, 448);
            this.panelEx9.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx9.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx9.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx9.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx9.Style.GradientAngle = 90;
            this.panelEx9.TabIndex = 2;
            // 
            // treeType
            // 
            this.treeType.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.treeType.AllowDrop = true;
            this.treeType.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.treeType.BackgroundStyle.Class = "TreeBorderKey";
            this.treeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeType.DragDropEnabled = false;
            this.treeType.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.treeType.Location = new System.Drawing.Point(0, 28);
            this.treeType.Name = "treeType";
            this.treeType.NodesConnector = this.nodeConnector1;
            this.treeType.NodeStyle = this.elementStyle1;
            this.treeType.PathSeparator = ";";
            this.treeType.Size = new System.Drawing.Size(205, 381);
            this.treeType.Styles.Add(this.elementStyle1);
            this.treeType.Styles.Add(this.elementStyle3);
            this.treeType.Styles.Add(this.elementStyle4);
            this.treeType.Styles.Add(this.elementStyle5);
            this.treeType.Styles.Add(this.elementStyle6);
            this.treeType.TabIndex = 9;
            this.treeType.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.treeType_NodeClick);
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
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.labType);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(205, 28);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 12;
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            // 
            // 
            // 
            this.labType.BackgroundStyle.Class = "";
            this.labType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labType.Location = new System.Drawing.Point(12, 7);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(57, 18);
            this.labType.TabIndex = 1;
            this.labType.Text = "组织机构";
            // 
            // panTypeEdit
            // 
            this.panTypeEdit.CanvasColor = System.Drawing.SystemColors.Control;
            this.panTypeEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panTypeEdit.Controls.Add(this.btnDelType);
            this.panTypeEdit.Controls.Add(this.btnEditType);
            this.panTypeEdit.Controls.Add(this.btnAddType);
            this.panTypeEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panTypeEdit.Location = new System.Drawing.Point(0, 409);
            this.panTypeEdit.Name = "panTypeEdit";
            this.panTypeEdit.Size = new System.Drawing.Size(205, 39);
            this.panTypeEdit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTypeEdit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTypeEdit.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTypeEdit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTypeEdit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTypeEdit.Style.GradientAngle = 90;
            this.panTypeEdit.TabIndex = 11;
            // 
            // btnDelType
            // 
            this.btnDelType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelType.Image = global::IXVANOR.ClientInfo.Properties.Resources.delete_16x;
            this.btnDelType.Location = new System.Drawing.Point(128, 8);
            this.btnDelType.Name = "btnDelType";
            this.btnDelType.Size = new System.Drawing.Size(61, 23);
            this.btnDelType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelType.TabIndex = 2;
            this.btnDelType.Text = "删除";
            this.btnDelType.Click += new System.EventHandler(this.btnDelType_Click);
            // 
            // btnEditType
            // 
            this.btnEditType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditType.Image = global::IXVANOR.ClientInfo.Properties.Resources.修改__2_;
            this.btnEditType.Location = new System.Drawing.Point(65, 8);
            this.btnEditType.Name = "btnEditType";
            this.btnEditType.Size = new System.Drawing.Size(57, 23);
            this.btnEditType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEditType.TabIndex = 1;
            this.btnEditType.Text = "修改";
            this.btnEditType.Click += new System.EventHandler(this.btnEditType_Click);
            // 
            // btnAddType
            // 
            this.btnAddType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddType.Image = global::IXVANOR.ClientInfo.Properties.Resources.添加__2_;
            this.btnAddType.Location = new System.Drawing.Point(6, 8);
            this.btnAddType.Name = "btnAddType";
            this.btnAddType.Size = new System.Drawing.Size(52, 23);
            this.btnAddType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddType.TabIndex = 0;
            this.btnAddType.Text = "添加";
            this.btnAddType.Click += new System.EventHandler(this.btnAddType_Click);
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.cmbAimType);
            this.panelEx7.Controls.Add(this.labelX2);
            this.panelEx7.Controls.Add(this.btnAimClass);
            this.panelEx7.Controls.Add(this.cmbMonthStart);
            this.panelEx7.Controls.Add(this.txtUserName);
            this.panelEx7.Controls.Add(this.labelX1);
            this.panelEx7.Controls.Add(this.cmbMonthEnd);
            this.panelEx7.Controls.Add(this.lblTo);
            this.panelEx7.Controls.Add(this.cmbYearStart);
            this.panelEx7.Controls.Add(this.txtAimName);
            this.panelEx7.Controls.Add(this.btnQueryList);
            this.panelEx7.Controls.Add(this.lblCyc);
            this.panelEx7.Controls.Add(this.labelX5);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 24);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(964, 35);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 6;
            // 
            // cmbAimType
            // 
            this.cmbAimType.DisplayMember = "Text";
            this.cmbAimType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAimType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAimType.FormattingEnabled = true;
            this.cmbAimType.ItemHeight = 15;
            this.cmbAimType.Location = new System.Drawing.Point(572, 7);
            this.cmbAimType.Name = "cmbAimType";
            this.cmbAimType.Size = new System.Drawing.Size(99, 21);
            this.cmbAimType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAimType.TabIndex = 61;
            this.cmbAimType.SelectedIndexChanged += new System.EventHandler(this.cmbAimType_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(504, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 62;
            this.labelX2.Text = "目标分类：";
            // 
            // btnAimClass
            // 
            this.btnAimClass.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAimClass.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAimClass.Location = new System.Drawing.Point(677, 6);
            this.btnAimClass.Name = "btnAimClass";
            this.btnAimClass.Size = new System.Drawing.Size(65, 23);
            this.btnAimClass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAimClass.TabIndex = 15;
            this.btnAimClass.Text = "目标分类";
            this.btnAimClass.Click += new System.EventHandler(this.btnAimClass_Click);
            // 
            // cmbMonthStart
            // 
            this.cmbMonthStart.DisplayMember = "Text";
            this.cmbMonthStart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMonthStart.FormattingEnabled = true;
            this.cmbMonthStart.ItemHeight = 15;
            this.cmbMonthStart.Location = new System.Drawing.Point(145, 7);
            this.cmbMonthStart.Name = "cmbMonthStart";
            this.cmbMonthStart.Size = new System.Drawing.Size(46, 21);
            this.cmbMonthStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMonthStart.TabIndex = 12;
            this.cmbMonthStart.SelectedIndexChanged += new System.EventHandler(this.cmbMonthStart_SelectedIndexChanged);
            this.cmbMonthStart.TextChanged += new System.EventHandler(this.cmbMonthStart_TextChanged);
            // 
            // txtUserName
            // 
            // 
            // 
            // 
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.Location = new System.Drawing.Point(861, 7);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 21);
            this.txtUserName.TabIndex = 14;
            this.txtUserName.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(822, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "姓名：";
            this.labelX1.Visible = false;
            // 
            // cmbMonthEnd
            // 
            this.cmbMonthEnd.DisplayMember = "Text";
            this.cmbMonthEnd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMonthEnd.FormattingEnabled = true;
            this.cmbMonthEnd.ItemHeight = 15;
            this.cmbMonthEnd.Location = new System.Drawing.Point(201, 7);
            this.cmbMonthEnd.Name = "cmbMonthEnd";
            this.cmbMonthEnd.Size = new System.Drawing.Size(46, 21);
            this.cmbMonthEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMonthEnd.TabIndex = 11;
            this.cmbMonthEnd.SelectedIndexChanged += new System.EventHandler(this.cmbMonthEnd_SelectedIndexChanged);
            this.cmbMonthEnd.TextChanged += new System.EventHandler(this.cmbMonthEnd_TextChanged);
            // 
            // lblTo
            // 
            // 
            // 
            // 
            this.lblTo.BackgroundStyle.Class = "";
            this.lblTo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTo.Location = new System.Drawing.Point(191, 6);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(14, 23);
            this.lblTo.TabIndex = 12;
            this.lblTo.Text = "-";
            // 
            // cmbYearStart
            // 
            this.cmbYearStart.DisplayMember = "Text";
            this.cmbYearStart.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYearStart.FormattingEnabled = true;
            this.cmbYearStart.ItemHeight = 15;
            this.cmbYearStart.Location = new System.Drawing.Point(73, 7);
            this.cmbYearStart.Name = "cmbYearStart";
            this.cmbYearStart.Size = new System.Drawing.Size(60, 21);
            this.cmbYearStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbYearStart.TabIndex = 10;
            this.cmbYearStart.SelectedIndexChanged += new System.EventHandler(this.cmbYearStart_SelectedIndexChanged);
            this.cmbYearStart.TextChanged += new System.EventHandler(this.cmbYearStart_TextChanged);
            // 
            // txtAimName
            // 
            // 
            // 
            // 
            this.txtAimName.Border.Class = "TextBoxBorder";
            this.txtAimName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAimName.Location = new System.Drawing.Point(326, 7);
            this.txtAimName.Name = "txtAimName";
            this.txtAimName.Size = new System.Drawing.Size(172, 21);
            this.txtAimName.TabIndex = 6;
            this.txtAimName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // btnQueryList
            // 
            this.btnQueryList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryList.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQueryList.Image = global::IXVANOR.ClientInfo.Properties.Resources.查询;
            this.btnQueryList.Location = new System.Drawing.Point(748, 6);
            this.btnQueryList.Name = "btnQueryList";
            this.btnQueryList.Size = new System.Drawing.Size(58, 23);
            this.btnQueryList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQueryList.TabIndex = 4;
            this.btnQueryList.Text = "查询";
            this.btnQueryList.Click += new System.EventHandler(this.btnQueryList_Click);
            // 
            // lblCyc
            // 
            this.lblCyc.AutoSize = true;
            // 
            // 
            // 
            this.lblCyc.BackgroundStyle.Class = "";
            this.lblCyc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCyc.Location = new System.Drawing.Point(10, 8);
            this.lblCyc.Name = "lblCyc";
            this.lblCyc.Size = new System.Drawing.Size(68, 18);
            this.lblCyc.TabIndex = 3;
            this.lblCyc.Text = "目标年月：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(262, 8);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "目标名称：";
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = true;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = true;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核";
            this.tToolBar161.btnCheckVisible = false;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = true;
            this.tToolBar161.btnEditEnabled = true;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = true;
            this.tToolBar161.btnExitEnabled = true;
            this.tToolBar161.btnExitText = "退出";
            this.tToolBar161.btnExitVisible = false;
            this.tToolBar161.btnMoveFirstEnabled = true;
            this.tToolBar161.btnMoveFirstText = "首张";
            this.tToolBar161.btnMoveFirstVisible = false;
            this.tToolBar161.btnMoveLastEnabled = true;
            this.tToolBar161.btnMoveLastText = "末张";
            this.tToolBar161.btnMoveLastVisible = false;
            this.tToolBar161.btnMoveNextEnabled = true;
            this.tToolBar161.btnMoveNextText = "下张";
            this.tToolBar161.btnMoveNextVisible = false;
            this.tToolBar161.btnMovePrevEnabled = true;
            this.tToolBar161.btnMovePrevText = "前张";
            this.tToolBar161.btnMovePrevVisible = false;
            this.tToolBar161.btnPassEnabled = true;
            this.tToolBar161.btnPassText = "通过";
            this.tToolBar161.btnPassVisible = false;
            this.tToolBar161.btnPrintEnabled = true;
            this.tToolBar161.btnPrintText = "打印/导出";
            this.tToolBar161.btnPrintVisible = true;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查找";
            this.tToolBar161.btnQueryVisible = false;
            this.tToolBar161.btnRefreshEnabled = true;
            this.tToolBar161.btnRefreshText = "刷新";
            this.tToolBar161.btnRefreshVisible = false;
            this.tToolBar161.btnReturnEnabled = true;
            this.tToolBar161.btnReturnText = "退回";
            this.tToolBar161.btnReturnVisible = false;
            this.tToolBar161.btnSaveEnabled = true;
            this.tToolBar161.btnSaveText = "保存";
            this.tToolBar161.btnSaveVisible = false;
            this.tToolBar161.btnStorageInEnabled = true;
            this.tToolBar161.btnStorageInText = "入库";
            this.tToolBar161.btnStorageInVisible = false;
            this.tToolBar161.btnStorageOutEnabled = true;
            this.tToolBar161.btnStorageOutText = "出库";
            this.tToolBar161.btnStorageOutVisible = false;
            this.tToolBar161.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar161.Location = new System.Drawing.Point(0, 0);
            this.tToolBar161.Name = "tToolBar161";
            this.tToolBar161.Size = new System.Drawing.Size(964, 24);
            this.tToolBar161.Spli1Visible = true;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 1;
            this.tToolBar161.OnAddButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.AddButtonClick(this.btnGridAdd_Click);
            this.tToolBar161.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(this.btnGridEdit_Click);
            this.tToolBar161.OnDelButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.DelButtonClick(this.btnGridDel_Click);
            this.tToolBar161.OnPrintButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.PrintButtonClick(this.btnPrint_Click);
            // 
            // tabItem12
            // 
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "客户预约";
            // 
            // expandableSplitter3
            // 
            this.expandableSplitter3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter3.ExpandableControl = this.panelEx9;
            this.expandableSplitter3.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter3.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter3.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter3.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter3.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter3.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter3.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter3.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter3.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter3.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter3.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter3.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter3.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter3.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter3.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter3.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter3.Location = new System.Drawing.Point(205, 59);
            this.expandableSplitter3.Name = "expandableSplitter3";
            this.expandableSplitter3.Size = new System.Drawing.Size(6, 448);
            this.expandableSplitter3.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter3.TabIndex = 9;
            this.expandableSplitter3.TabStop = false;
            // 
            // expandableSplitter4
            // 
            this.expandableSplitter4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter4.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter4.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter4.ExpandableControl = this.superTabControl1;
            this.expandableSplitter4.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter4.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter4.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter4.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter4.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter4.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter4.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter4.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter4.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter4.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter4.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter4.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter4.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter4.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter4.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter4.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandableSplitter4.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter4.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter4.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter4.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter4.Location = new System.Drawing.Point(211, 322);
            this.expandableSplitter4.Name = "expandableSplitter4";
            this.expandableSplitter4.Size = new System.Drawing.Size(753, 12);
            this.expandableSplitter4.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter4.TabIndex = 12;
            this.expandableSplitter4.TabStop = false;
            // 
            // frmAimManagerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 507);
            this.Controls.Add(this.dgData);
            this.Controls.Add(this.expandableSplitter4);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.expandableSplitter3);
            this.Controls.Add(this.panelEx9);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.tToolBar161);
            this.Name = "frmAimManagerList";
            this.Text = "目标管理";
            this.Load += new System.EventHandler(this.frmAimManagerList_Load);
            this.Shown += new System.EventHandler(this.frmAimManagerList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeType)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            this.panTypeEdit.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.AdvTree.AdvTree treeType;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.PanelEx panTypeEdit;
        private DevComponents.DotNetBar.ButtonX btnDelType;
        private DevComponents.DotNetBar.ButtonX btnEditType;
        private DevComponents.DotNetBar.ButtonX btnAddType;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnGridAdd;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.LabelX lblCyc;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnQueryList;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAimName;
        private DevComponents.DotNetBar.ButtonItem btnGridEdit;
        private DevComponents.DotNetBar.ButtonItem btnGridDel;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.LabelX labType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYearStart;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMonthEnd;
        private DevComponents.DotNetBar.LabelX lblTo;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataList;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMonthStart;
        private DevComponents.DotNetBar.ButtonX btnAimClass;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAimType;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter3;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter4;

    }
}
