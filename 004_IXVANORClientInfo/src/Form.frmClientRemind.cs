/*
 * Shows two tabs of clients for the current user, each filled from a comma-joined list of client
 * IDs that the caller puts in public fields before showing the form. On Load, LoadInit hides any
 * tab whose count is zero and loads each grid whose ID list is longer than four characters. Each
 * grid's rows come from tdb.bllClientYYMgr.getMyGridList, called with a WHERE fragment built from
 * string pieces; strParam can narrow it by role. Double-clicking a row opens frmMyBespeakInfo as a
 * modal dialog and then reloads both tabs. Column widths are saved and restored per user under
 * gridID and gridID2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;
using BELVATRA.Model;

namespace IXVANOR.ClientInfo
{
    /// <summary>
    /// Client, ClientIDList, WClient, WClientIDList and strParam must be set before Show, because
    /// the Load handler reads them and the double-click handlers reread them when they call
    /// LoadInit.
    /// </summary>
    public class frmClientRemind : Office2007Form
    {
        /// <summary>
        /// Count for the first tab, used only to hide tab1 when it is zero and to give the caption
        /// a first value; LoadGrid replaces that value with the number of rows it got.
        /// </summary>
        public int Client;
        /// <summary>
        /// Spliced unchanged into "fClientID in (...)", so it must already be in SQL list form.
        /// LoadInit skips it at four characters or fewer, so "'12'" (length 4) loads nothing while
        /// "'12','13'" (length 9) loads.
        /// </summary>
        public string ClientIDList = "";
        private System.ComponentModel.IContainer components;
        private DataGridViewX dgGrid;
        private DataGridViewX dgGrid111111;
        private DataGridViewX dgGrid2;
        private ButtonX buttonX1;
        /// <summary>
        /// Keys under which tGrid stores each grid's column widths for each user; the two grids use
        /// separate keys so their layouts never overwrite each other.
        /// </summary>
        private string gridID = "Grid_frmClientRemind";
        private string gridID2 = "Grid2_frmClientRemind";

        /// <summary>
        /// After trimming, "YWY" or "SJS" adds a role filter in LoadGrid and LoadGridG; any other
        /// value adds none.
        /// </summary>
        public string strParam = "";
        /// <summary>
        /// 查看客户电话的权限
        /// </summary>
        string ckdhqx = "230807";

        private PanelEx panelEx1;
        private TabItem tab111111;
        private PanelEx panelEx3;
        private TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tab1;
        private TabControlPanel tabControlPanel3;
        private TabItem tab2;
        /// <summary>
        /// Count for the second tab, used the same way as Client but for tab2 and LoadGridG.
        /// </summary>
        public int WClient;
        public string WClientIDList = "";
        private PanelEx panelEx2;

        public frmClientRemind()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styles are applied first. The permission check runs after LoadInit, so the grids already
        /// hold their bound columns when the mobile and phone column names are passed to
        /// tUtils.PSDgrid.
        /// </summary>
        private void frmClientRemind_Load(object sender, EventArgs e)
        {
            tUtils.LoadStyle_pan(ref panelEx1);
            tUtils.LoadStyle_pan(ref panelEx3);
            tUtils.LoadStyle_grid(ref dgGrid2);
            tUtils.LoadStyle_grid(ref dgGrid);

            LoadInit();

            if (!tUtils.checkPopedom(ckdhqx))
            {
                tUtils.PSDgrid(ref dgGrid, "手机,电话", true);
                tUtils.PSDgrid(ref dgGrid2, "手机,电话", true);
            }
        }

        /// <summary>
        /// Any exception is swallowed here, so a failure part way through leaves the later captions
        /// or grids as they were.
        /// </summary>
        private void LoadInit()
        {
            try
            {
                // Tab visibility depends on the counts, while the grid loads below depend on the
                // ID list lengths, so the two can disagree.
                if (Client == 0)
                {
                    tab1.Visible = false;
                }
                if (WClient == 0)
                {
                    tab2.Visible = false;
                }
                tab1.Text = "今天预约的客户数：" + Client;
                tab2.Text = "未预约的客户数：" + WClient;

                if (ClientIDList.Length > 4)
                {
                    LoadGrid();
                }
                if (WClientIDList.Length > 4)
                {
                    LoadGridG();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Limits the rows to records for the logged-in user, clients in ClientIDList, fIsNew='1'
        /// and a non-empty fYYDay.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                string strWhere = "";
                if (ClientIDList.Length > 0)
                {
                    strWhere = " and tblClientYYList.fUserId='" + loginInfo.loginUserInfo.fUserID + "'" + " and tblClientYYList.fClientID in (" + ClientIDList + ")" + " and tblClientYYList.fIsNew='1' and tblClientYYList.fYYDay is not null and tblClientYYList.fYYDay <>''";
                    // Keeps a client only when it has no tblClientYYList row with fIsUpdate<>'9',
                    // fYYType null or 0, fsyncrecordstatus>=0 and a non-empty fYYMero (converted
                    // to varchar(8000) before the checks).
                    strWhere = strWhere + @" and (select count(fid) from tblClientYYList AS YY
                        where fclientid= tblClientInfo.fClientID and  fIsUpdate<>'9' and (YY.fYYType is null or YY.fYYType=0 )
                        and  fsyncrecordstatus >=0 and convert(varchar(8000), YY.fYYMero) is not null and convert(varchar(8000), YY.fYYMero) <> '')<1";
                    //业务员
                    if (strParam.Trim().Equals("YWY"))
                    {
                        // The salesperson role limits rows to projects whose fYWUserID is the
                        // current user and clients in state STATE_1; the designer branch uses
                        // fSJSUserID and STATE_2.
                        strWhere = strWhere + " and tblPrjInfo.fYWUserID='" + loginInfo.loginUserInfo.fUserID + "' and tblClientInfo.fClientStateListID='" + "STATE_1" + "'";
                    }
                    else if (strParam.Trim().Equals("SJS"))
                    {//设计师
                        strWhere = strWhere + " and tblPrjInfo.fSJSUserID='" + loginInfo.loginUserInfo.fUserID + "' and tblClientInfo.fClientStateListID='" + "STATE_2" + "'";
                    }
                }
                DataTable dt = tdb.bllClientYYMgr.getMyGridList(strWhere);
                dgGrid.DataSource = dt;
                // The caption shows the rows actually returned, which can differ from the Client
                // count passed in.
                tab1.Text = "今天预约的客户数：" + dgGrid.Rows.Count;
                // If any of these names is missing from the result, the exception ends the method
                // in the catch, and the saved widths are not restored.
                dgGrid.Columns["ID"].Visible = false;
                dgGrid.Columns["ClientID"].Visible = false;
                dgGrid.Columns["fIsNew"].Visible = false;
                dgGrid.Columns["设计师"].Visible = false;
                dgGrid.Columns["业务员ID"].Visible = false;
                dgGrid.Columns["设计师ID"].Visible = false;
                dgGrid.Columns["PrjID"].Visible = false;
                dgGrid.Columns["时间"].Visible = false;
                dgGrid.Columns["fIsNew"].Visible = false;
                dgGrid.Columns["UserID"].Visible = false;
                dgGrid.Columns["最后下次预约时间"].Visible = false;

                // Widths are restored only after the helper columns are hidden.
                tGrid.GridColumnWidth_Load(ref dgGrid, gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }

        /// <summary>
        /// Unlike LoadGrid, this does not require fYYDay but does require an empty or null
        /// fYYTypeID. Its role branches also filter on fYYRLX: 0 or null for "YWY", and 1 for
        /// "SJS".
        /// </summary>
        private void LoadGridG()
        {
            try
            {
                string strWhere = "";
                if (WClientIDList.Length > 0)
                {
                    strWhere = "  and tblClientYYList.fUserId='" + loginInfo.loginUserInfo.fUserID + "'" + " and tblClientYYList.fClientID in (" + WClientIDList + ")" + " and tblClientYYList.fIsNew='1'"
                    + "and (fYYTypeID is null  or fYYTypeID='')";

                    strWhere = strWhere + @" and (select count(fid) from tblClientYYList AS YY
                        where fclientid= tblClientInfo.fClientID and  fIsUpdate<>'9' and (YY.fYYType is null or YY.fYYType=0 )
                        and  fsyncrecordstatus >=0 and convert(varchar(8000), YY.fYYMero) is not null and convert(varchar(8000), YY.fYYMero) <> '')<1";
                    //业务员
                    if (strParam.Trim().Equals("YWY"))
                    {
                        strWhere = strWhere + " and tblPrjInfo.fYWUserID='" + loginInfo.loginUserInfo.fUserID + "' and tblClientInfo.fClientStateListID='" + "STATE_1" + "' and (tblClientYYList.fYYRLX=0 or tblClientYYList.fYYRLX is null) ";
                    }
                    else if (strParam.Trim().Equals("SJS"))
                    {//设计师
                        strWhere = strWhere + " and tblPrjInfo.fSJSUserID='" + loginInfo.loginUserInfo.fUserID + "' and tblClientInfo.fClientStateListID='" + "STATE_2" + "' and tblClientYYList.fYYRLX=1 ";
                    }
                }
                // The result is bound directly; the DataSource null check below guards the caption
                // and the column hiding.
                dgGrid2.DataSource = tdb.bllClientYYMgr.getMyGridList(strWhere);

                if (dgGrid2.DataSource != null)
                {
                    tab2.Text = "未预约的客户数：" + dgGrid2.Rows.Count;
                    dgGrid2.Columns["ID"].Visible = false;
                    dgGrid2.Columns["ClientID"].Visible = false;
                    dgGrid2.Columns["最后预约时间"].Visible = false;
                    dgGrid2.Columns["时间"].Visible = false;
                    dgGrid2.Columns["PrjID"].Visible = false;
                    dgGrid2.Columns["业务员ID"].Visible = false;
                    dgGrid2.Columns["设计师ID"].Visible = false;
                    dgGrid2.Columns["fIsNew"].Visible = false;
                    dgGrid2.Columns["设计师"].Visible = false;
                    dgGrid2.Columns["UserID"].Visible = false;
                    dgGrid2.Columns["最后下次预约时间"].Visible = false;
                }
                tGrid.GridColumnWidth_Load(ref dgGrid2, gridID2, loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// dgGrid111111 is wired to this handler as well, so a width change on it saves dgGrid's
        /// layout under gridID.
        /// </summary>
        private void dgGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref dgGrid, gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }

        private void dgGrid2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref dgGrid2, gridID2, loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }

        /// <summary>
        /// Draws the 1-based row number, right-aligned in the left half of the row header; the row
        /// at index 0 shows "1".
        /// </summary>
        private void dgGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgGrid.RowHeadersWidth / 2, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgGrid.RowHeadersDefaultCellStyle.Font, rectangle, dgGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            catch
            { }
        }

        /// <summary>
        /// Draws the row numbers for dgGrid2 rows, taking header width, font and color from dgGrid.
        /// </summary>
        private void dgGrid2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgGrid.RowHeadersWidth / 2, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgGrid.RowHeadersDefaultCellStyle.Font, rectangle, dgGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            catch
            { }
        }

        /// <summary>
        /// Reads the IDs from CurrentRow, not from e.RowIndex. A null cell or a missing row throws,
        /// and the catch swallows it silently.
        /// </summary>
        private void dgGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string clientID, PrjID;
                clientID = dgGrid.CurrentRow.Cells["ClientID"].Value.ToString();
                PrjID = dgGrid.CurrentRow.Cells["PrjID"].Value.ToString();

                tblClientInfo model = tdb.bllClientInfo.GetModel(clientID);
                tblPrjInfo model2 = tdb.bllPrjInfo.GetModel(PrjID);
                // Both the client and the project record must load; otherwise a warning is shown
                // and no dialog opens.
                if ((model != null) && (model2 != null))
                {
                    frmMyBespeakInfo frm = new frmMyBespeakInfo();
                    frm.mType = "add";
                    frm.Text = model.fClientName + "  电话：" + model.fMobile + " " + model.fTel;
                    frm.modClient = model;
                    frm.modPrj = model2;
                    frm.Icon = Icon;
                    frm.ylc = "游离预约";
                    // The dialog opens in "add" mode with m_yyrlx = 2 for every row, whichever
                    // grid it came from.
                    frm.m_yyrlx = 2;
                    frm.ShowDialog();
                    // Runs only after the modal dialog closes, and requeries both lists so the
                    // tabs reflect any changes made there.
                    LoadInit();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要预约的客户。");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as dgGrid_CellDoubleClick, reading ClientID and PrjID from dgGrid2.
        /// </summary>
        private void dgGrid2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string clientID, PrjID;

                clientID = dgGrid2.CurrentRow.Cells["ClientID"].Value.ToString();
                PrjID = dgGrid2.CurrentRow.Cells["PrjID"].Value.ToString();

                tblClientInfo model = tdb.bllClientInfo.GetModel(clientID);
                tblPrjInfo model2 = tdb.bllPrjInfo.GetModel(PrjID);

                if ((model != null) && (model2 != null))
                {
                    frmMyBespeakInfo frm = new frmMyBespeakInfo();
                    frm.mType = "add";
                    frm.Text = model.fClientName + "  电话：" + model.fMobile + " " + model.fTel;
                    frm.modClient = model;
                    frm.modPrj = model2;
                    frm.Icon = Icon;
                    frm.ylc = "游离预约";
                    frm.m_yyrlx = 2;
                    frm.ShowDialog();
                    LoadInit();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要预约的客户。");
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: tabControl1 fills the form above a 38-pixel bottom strip that holds
        /// the close button, and each grid's double-click, width-change and row-paint events are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panelEx1 = new PanelEx();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel2 = new TabControlPanel();
            this.dgGrid = new DataGridViewX();
            this.tab1 = new TabItem(this.components);
            this.tabControlPanel3 = new TabControlPanel();
            this.dgGrid2 = new DataGridViewX();
            this.tab2 = new TabItem(this.components);
            this.panelEx3 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.buttonX1 = new ButtonX();
            this.tab111111 = new TabItem(this.components);
            this.tabControlPanel1 = new TabControlPanel();
            this.dgGrid111111 = new DataGridViewX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid2)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid111111)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tabControl1);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(778, 406);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new Font("宋体", 9F, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new Size(778, 368);
            this.tabControl1.Style = eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 4;
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tab1);
            this.tabControl1.Tabs.Add(this.tab2);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgGrid);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 23);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new Padding(1);
            this.tabControlPanel2.Size = new Size(778, 345);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab1;
            // 
            // dgGrid
            // 
            this.dgGrid.AllowUserToAddRows = false;
            this.dgGrid.AllowUserToDeleteRows = false;
            this.dgGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgGrid.Dock = DockStyle.Fill;
            this.dgGrid.GridColor = Color.FromArgb(208, 215, 229);
            this.dgGrid.Location = new Point(1, 1);
            this.dgGrid.Name = "dgGrid";
            this.dgGrid.ReadOnly = true;
            this.dgGrid.RowTemplate.Height = 23;
            this.dgGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGrid.Size = new Size(776, 343);
            this.dgGrid.TabIndex = 3;
            this.dgGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.dgGrid_CellDoubleClick);
            this.dgGrid.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgGrid_ColumnWidthChanged);
            this.dgGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgGrid_RowPostPaint);
            // 
            // tab1
            // 
            this.tab1.AttachedControl = this.tabControlPanel2;
            this.tab1.Name = "tab1";
            this.tab1.Text = "";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.dgGrid2);
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Location = new Point(0, 23);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new Padding(1);
            this.tabControlPanel3.Size = new Size(778, 345);
            this.tabControlPanel3.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel3.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel3.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tab2;
            // 
            // dgGrid2
            // 
            this.dgGrid2.AllowUserToAddRows = false;
            this.dgGrid2.AllowUserToDeleteRows = false;
            this.dgGrid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgGrid2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgGrid2.Dock = DockStyle.Fill;
            this.dgGrid2.GridColor = Color.FromArgb(208, 215, 229);
            this.dgGrid2.Location = new Point(1, 1);
            this.dgGrid2.Name = "dgGrid2";
            this.dgGrid2.ReadOnly = true;
            this.dgGrid2.RowTemplate.Height = 23;
            this.dgGrid2.Size = new Size(776, 343);
            this.dgGrid2.TabIndex = 4;
            this.dgGrid2.CellDoubleClick += new DataGridViewCellEventHandler(this.dgGrid2_CellDoubleClick);
            this.dgGrid2.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgGrid2_ColumnWidthChanged);
            this.dgGrid2.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgGrid2_RowPostPaint);
            // 
            // tab2
            // 
            this.tab2.AttachedControl = this.tabControlPanel3;
            this.tab2.Name = "tab2";
            this.tab2.Text = "";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.panelEx2);
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 368);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(778, 38);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderSide = eBorderSide.None;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 3;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Dock = DockStyle.Right;
            this.panelEx2.Location = new Point(655, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(123, 38);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.panelEx2.Style.BorderSide = eBorderSide.None;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new Point(45, 3);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(75, 33);
            this.buttonX1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "知道了...";
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // tab111111
            // 
            this.tab111111.AttachedControl = this.tabControlPanel1;
            this.tab111111.Name = "tab111111";
            this.tab111111.Text = " 11";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgGrid111111);
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 23);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new Padding(1);
            this.tabControlPanel1.Size = new Size(484, 308);
            this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab111111;
            // 
            // dgGrid111111
            // 
            this.dgGrid111111.AllowUserToAddRows = false;
            this.dgGrid111111.AllowUserToDeleteRows = false;
            this.dgGrid111111.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgGrid111111.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgGrid111111.Dock = DockStyle.Fill;
            this.dgGrid111111.GridColor = Color.FromArgb(208, 215, 229);
            this.dgGrid111111.Location = new Point(1, 1);
            this.dgGrid111111.Name = "dgGrid111111";
            this.dgGrid111111.ReadOnly = true;
            this.dgGrid111111.RowTemplate.Height = 23;
            this.dgGrid111111.Size = new Size(482, 306);
            this.dgGrid111111.TabIndex = 3;
            this.dgGrid111111.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgGrid_ColumnWidthChanged);
            // 
            // frmClientRemind
            // 
            this.ClientSize = new Size(778, 406);
            this.Controls.Add(this.panelEx1);
            this.Name = "frmClientRemind";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "预约提醒";
            this.Load += new EventHandler(this.frmClientRemind_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid2)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid111111)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
