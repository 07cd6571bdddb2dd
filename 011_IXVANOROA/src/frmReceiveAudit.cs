/*
 * Lists appliance requisitions with fAppState 0 and fSyncRecordStatus above -1 in the left grid,
 * narrowed by the search panel. When a row is clicked, the right grid shows the goods of that
 * row's type with their stock. The toolbar check button and a double-click on the left grid open
 * frmReceiveAuditInfo for the row's fID. Clicking a stock row sets cleckCon, and the context menu
 * and double-click handlers on the right grid need that flag before they open the same dialog in
 * "LinY" mode with the chosen goods ID. Each dialog closed with OK reloads the left grid. On load,
 * frmInint fills the combo lists and then queries, after which column widths are restored per menu
 * Tag and user.
 */
using System;
using System.Data;

using BELVATRA.Lib.tToolBox.tDataGrid;
using BELVATRA.Model;
using IXVANOR.BLL;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using IXVANOR.BaseInfo;
using BELVATRA.Lib.tToolBox.tToolBar;
using DevComponents.AdvTree;

namespace IXVANOR.OA
{
    public class frmReceiveAudit : Form
    {
        /// <summary>
        /// Set true by any cell click in dgvAppInfo. The requisition handlers reset it to false
        /// only after their dialog has been shown, not after the out-of-stock message, so another
        /// stock row must be clicked before each new requisition.
        /// </summary>
        private bool cleckCon = false;
        /// <summary>
        /// Looked up by this.Tag in FrmLoad and stays null when the lookup returns nothing.
        /// </summary>
        private TWFMenu modMenu = null;//功能菜单实体

        /// <summary>
        /// Receives fParam1 of the menu record when one is found; otherwise it stays empty.
        /// </summary>
        private string tagNum = "";
        public frmReceiveAudit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns silently when no row is selected. Otherwise it loads the tblAppliance record by
        /// the hidden fID cell and opens the audit dialog without a goods ID or frmType. The list
        /// is refreshed only when the dialog returns OK.
        /// </summary>
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            //审核领用
            if (dgData.dgData.CurrentRow == null)
            {
                return;
            }
            frmReceiveAuditInfo frm = new frmReceiveAuditInfo();
            string id = dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
            tblAppliance appInfo = tdb.bllAppliance.GetModel(id);
            frm.Icon = this.Icon;
            frm.appInfo = appInfo;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.LoadGriw();
            }
        }

        /// <summary>
        /// Tag and loginInfo must be set before the form loads: FrmLoad and the column-width
        /// restore both call Tag.ToString(), and only frmInint swallows its exceptions.
        /// </summary>
        private void frmReceiveAudit_Load(object sender, EventArgs e)
        {
            frmInint();
            //列宽
            tGrid.GridColumnWidth_Load(ref dgData.dgData, Tag.ToString(), loginInfo.loginUserInfo.fUserID);

        }
        //dgvAppInfo
        private void LoadGrudStyle()
        {
            DataGridViewTextBoxColumn ID = tGrid.getDgCol_TextBox("ID", "ID", true, false);
            DataGridViewTextBoxColumn appName = tGrid.getDgCol_TextBox("appName", "用品名称", true);
            DataGridViewTextBoxColumn appPic = tGrid.getDgCol_TextBox("appPic", "规格/型号", true);
            DataGridViewTextBoxColumn appNum = tGrid.getDgCol_TextBox("appNum", "库存数量", true);
            this.dgvAppInfo.Columns.AddRange(
                ID, appName, appPic, appNum
                );
        }
        #region 菜单指派功能
        /// <summary>
        /// Order matters: FrmLoad binds cmbAppTypeName before LoadGriw reads its Text. An exception
        /// in either is swallowed, so the form can open with empty combos or an empty list.
        /// </summary>
        public void frmInint()
        {
            try
            {
                this.FrmLoad();
                this.LoadGriw();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 界面加载
        /// </summary>
        public void FrmLoad()
        {
            try
            {
                //菜单关系实体
                this.modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                // fParam1 is read only when the menu lookup returned a record.
                if (this.modMenu != null)
                {
                    this.tagNum = this.modMenu.fParam1;
                }
                //初始化仓库
                string sql = "";
                sql = "select fListID,fName from tblLIst where fListTypeNb = 'GOODS_WAREHOUSE' and fSyncRecordStatus > -1";
                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                //添加全部选项
                DataRow dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = "";
                dt.Rows.InsertAt(dr, 0);
                // The row inserted just above makes the count at least one, so the binding runs
                // even when the query returns no warehouses.
                if (dt.Rows.Count != 0)
                {
                    cmbfStorageName.DataSource = dt;
                    cmbfStorageName.DisplayMember = "fName";
                    cmbfStorageName.ValueMember = "fListID";
                }

                //初始化用品分类

                sql = "";
                sql = "";
                sql = "select fGoodsTypeID,fGoodsTypeName from tblGoodsType where fGTListID = 'GOODS_TYPE_04' and fSyncRecordStatus > -1";
                DataTable dt1 = tdb.dbSQLRemote.Query_dt(sql);
                //添加全部选项
                dr = dt1.NewRow();
                dr[0] = 0;
                dr[1] = "";
                dt1.Rows.InsertAt(dr, 0);
                if (dt1.Rows.Count != 0)
                {
                    cmbAppTypeName.DataSource = dt1;
                    cmbAppTypeName.DisplayMember = "fGoodsTypeName";
                    cmbAppTypeName.ValueMember = "fGoodsTypeID";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Starts from all pending rows and appends one AND clause per non-empty filter. Text
        /// filters double single quotes, so a user name O'Neil becomes like '%O''Neil%'. There is
        /// no try block: a failing query throws to the caller, which frmInint catches and
        /// btnSel_Click does not.
        /// </summary>
        public void LoadGriw()
        {
            string sql = @"select fID,fUserName,fDepartmentName,fAppTypeID,fAppTypeName,fAppGoods,fStratTime,fReturnTime,fAppTime
 from tblAppliance where fSyncRecordStatus > -1 and fAppState = 0";
            {
                if (cmbAppTypeName.Text != "" && cmbAppTypeName.Text != null)
                {
                    sql += " and fAppTypeName = '" + cmbAppTypeName.Text.Replace("'", "''") + "'";
                }
                if (txtApplianceName.Text != "" && txtApplianceName.Text != null)
                {
                    sql += " and fappliancename like '%" + txtApplianceName.Text.Replace("'", "''") + "%'";
                }
                if (txtDepartmentName.Text != "" && txtDepartmentName.Text != null)
                {
                    sql += " and fDepartmentName like '%" + txtDepartmentName.Text.Replace("'", "''") + "%'";
                }
                if (txtfUserName.Text != "" && txtfUserName.Text != null)
                {
                    sql += " and fUserName like '%" + txtfUserName.Text.Replace("'", "''") + "%'";
                }
                if (dtAppTime.Text != "" && dtAppTime.Text != null)
                {
                    // Both date bounds are inclusive and use the date controls' Text exactly as
                    // shown, so filling only the first date keeps every row from that date onward.
                    sql += " and fStratTime >='" + dtAppTime.Text + "'";
                }
                if (dtAppTime2.Text != "" && dtAppTime2.Text != null)
                {
                    sql += " and fStratTime <='" + dtAppTime2.Text + "'";
                }
            }

            DataTable dg = tdb.dbSQLRemote.Query_dt(sql);
            // The column indexers below must match the names in the select list; renaming a
            // selected column makes these lines throw.
            this.dgData.dgData.DataSource = dg;
            // fID and fAppTypeID are hidden but still bound, because the dialogs read fID and
            // DgvInfo reads fAppTypeID from the current row.
            this.dgData.dgData.Columns["fID"].Visible = false;
            this.dgData.dgData.Columns["fAppTypeID"].Visible = false;
            this.dgData.dgData.Columns["fUserName"].HeaderText = "领用人";
            this.dgData.dgData.Columns["fDepartmentName"].HeaderText = "领用人部门";
            this.dgData.dgData.Columns["fAppTypeName"].HeaderText = "用品分类";
            this.dgData.dgData.Columns["fAppGoods"].HeaderText = "物品名称";
            this.dgData.dgData.Columns["fStratTime"].HeaderText = "预计领取日期";
            this.dgData.dgData.Columns["fReturnTime"].HeaderText = "预计归还日期";
            this.dgData.dgData.Columns["fAppTime"].HeaderText = "制单时间";
        }

        /// <summary>
        /// Any click on the left grid reloads the right grid for the clicked row's type.
        /// </summary>
        private void dgData_OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DgvInfo();
        }
        /// <summary>
        /// 加载所选分类的用品库存
        /// </summary>
        public void DgvInfo()
        {
            // Reads fAppTypeID from the left grid's current row. With no row, or when the query
            // fails, the catch leaves the right grid as it was.
            try
            {
                string appTypeIDs = dgData.dgData.CurrentRow.Cells["fAppTypeID"].Value.ToString();
                // Stock comes from a subquery on tblGoodStorage per goods ID, and isnull turns a
                // missing stock row into 0. The aliases ID and 库存数量 are read by name in the
                // requisition handlers, so they must stay in step.
                string sql1 = @"select tblGoodsInfo.fGoodsID AS ID,
                                tblGoodsInfo.fGoodsName AS 用品名称,
                                tblGoodsInfo.fSpec AS '规格/型号',
                                isnull((select fNumber from tblGoodStorage where fGoodsID =tblGoodsInfo.fGoodsID ),0) as 库存数量 
                                from tblGoodsInfo 
                                inner join tblGoodsType on tblGoodsInfo.fGoodsTypeID = tblGoodsType.fGoodsTypeID
                                where tblGoodsInfo.fSyncRecordStatus>=0 
                                and tblGoodsType.fSyncRecordStatus>=0";


                // The name and spec filters are substring matches with single quotes doubled, as
                // in LoadGriw.
                if (txtMC.Text != null && txtMC.Text != "")
                {
                    //name使用Like
                    sql1 += " and tblGoodsInfo.fGoodsName like '%" + txtMC.Text.Replace("'", "''") + "%'";
                }
                if (txtXH.Text != null && txtXH.Text != "")
                {
                    sql1 += " and tblGoodsInfo.fSpec like '%" + txtXH.Text.Replace("'", "''") + "%'";
                }
                if (cmbfStorageName.Text != null && cmbfStorageName.Text != "")
                {
                    sql1 += " and tblLIst.fListID = '" + cmbfStorageName.SelectedValue + "'";
                }
                if (appTypeIDs != "" && appTypeIDs != null)
                {
                    sql1 += "and tblGoodsInfo.fGoodsTypeID = '" + appTypeIDs.Replace("'", "''") + "'";
                }

                //运行生成的SQL语句
                DataTable dt_Goods = tdb.dbSQLRemote.Query_dt(sql1);
                //根据查询出的结果集，填充DataGridview。
                if (dt_Goods.Rows.Count != 0)
                {
                    dgvAppInfo.DataSource = dt_Goods;
                    dgvAppInfo.Columns["ID"].Visible = false;

                }
                else
                {
                    this.dgvAppInfo.dgData.DataSource = dt_Goods;
                    dgvAppInfo.Columns["ID"].Visible = false;
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Wired to a mouse click anywhere on the context menu strip, not to its single item.
        /// Reading fID from the left grid happens first, so with no current row the exception is
        /// swallowed and no message appears.
        /// </summary>
        private void ctmApp_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                frmReceiveAuditInfo riInfo = new frmReceiveAuditInfo();
                string id = dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                if (cleckCon == true)
                {
                    string appGoodsID = dgvAppInfo.dgData.CurrentRow.Cells["ID"].Value.ToString(); //物品ID
                    string appNum = dgvAppInfo.dgData.CurrentRow.Cells["库存数量"].Value.ToString(); //库存数量
                    // Stock is tested by its text: a value is refused only when its ToString
                    // equals "0.00".
                    if (appNum.Equals("0.00"))
                    {
                        tMessage.ShowMsg_Exclamation("库存不足不能领取");
                    }
                    else
                    {
                        //领用物品
                        tblAppliance appModel = tdb.bllAppliance.GetModel(id);
                        riInfo.Icon = this.Icon;
                        riInfo.appInfo = appModel;
                        riInfo.appGoodsID = appGoodsID;
                        // "LinY" is passed as frmType, while the audit paths leave it unset.
                        riInfo.frmType = "LinY";
                        if (riInfo.ShowDialog() == DialogResult.OK) //载入数据
                        {
                            this.LoadGriw();
                        }
                        // Reset whatever the dialog returned, so the next requisition needs a
                        // fresh click on a stock row.
                        cleckCon = false;
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选中领用物品");
                }
            }
            catch { }
        }

        /// <summary>
        /// This flag is the only guard that a stock row was picked; it does not record which row.
        /// </summary>
        private void dgvAppInfo_OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            cleckCon = true;
        }

        /// <summary>
        /// Reruns the left-grid query with the current filters; an exception from LoadGriw is not
        /// caught here.
        /// </summary>
        private void btnSel_Click(object sender, EventArgs e)
        {
            this.btnSel.Focus();
            this.LoadGriw();
        }

        /// <summary>
        /// Requeries the right grid for the left grid's current row using the name, spec and
        /// warehouse filters. With no left row, DgvInfo's catch leaves the grid unchanged.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.btnCX.Focus();
            DgvInfo();
        }

        private void dgData_OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Stores the widths under the menu Tag and the user ID, the same key
            // frmReceiveAudit_Load uses to restore them.
            tGrid.GridColumnWidth_Save(dgData.dgData, Tag.ToString(), loginInfo.loginUserInfo.fUserID);
        }

        /// <summary>
        /// Opens the same audit dialog as the toolbar check button for the row's fID and reloads
        /// the list on OK.
        /// </summary>
        private void dgData_OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //审核领用
            frmReceiveAuditInfo frm = new frmReceiveAuditInfo();
            string id = dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
            tblAppliance appInfo = tdb.bllAppliance.GetModel(id);
            frm.Icon = this.Icon;
            frm.appInfo = appInfo;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.LoadGriw();
            }
        }

        /// <summary>
        /// Needs a selected row with a non-empty fID, which is passed as the task number for the
        /// fixed workflow name "ly_lead". Any exception while building or showing the view ends in
        /// one generic message.
        /// </summary>
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((dgData.dgData.CurrentRow == null) || (dgData.dgData.CurrentRow.Cells["fID"].Value.ToString().Equals("")))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要查看请示流程");
                    return;
                }
                frmWFStepView frm = new frmWFStepView();
                frm.strTaskNb = dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                frm.strTitle = "用品领用流程";
                frm.strWFName = "ly_lead";
                frm.ShowDialog();
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
            }
        }

        /// <summary>
        /// Same steps as ctmApp_MouseClick: it requires cleckCon, refuses stock "0.00", and
        /// otherwise opens the dialog in "LinY" mode with the selected goods ID.
        /// </summary>
        private void dgvAppInfo_OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                frmReceiveAuditInfo riInfo = new frmReceiveAuditInfo();
                string id = dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                if (cleckCon == true)
                {
                    string appGoodsID = dgvAppInfo.dgData.CurrentRow.Cells["ID"].Value.ToString(); //物品ID
                    string appNum = dgvAppInfo.dgData.CurrentRow.Cells["库存数量"].Value.ToString(); //库存数量
                    if (appNum.Equals("0.00"))
                    {
                        tMessage.ShowMsg_Exclamation("库存不足不能领取");
                    }
                    else
                    {
                        //領用物品
                        tblAppliance appModel = tdb.bllAppliance.GetModel(id);
                        riInfo.Icon = this.Icon;
                        riInfo.appInfo = appModel;
                        riInfo.appGoodsID = appGoodsID;
                        riInfo.frmType = "LinY";
                        if (riInfo.ShowDialog() == DialogResult.OK) //载入数据
                        {
                            this.LoadGriw();
                        }
                        cleckCon = false;
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选中领用物品");
                }
            }
            catch { }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds the context menu ctmApp, so disposing it releases that menu before the
        /// base form disposes its controls.
        /// </summary>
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
        /// Layout: the toolbar and search panel dock on top, the list fills the left side, and a
        /// 308-wide panel with its own filter bar docks on the right behind a splitter. All grid,
        /// button and toolbar event wiring for the handlers above is set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.dgData = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.dgvAppInfo = new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage();
            this.ctmApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.cmbfStorageName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtMC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtXH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCX = new DevComponents.DotNetBar.ButtonX();
            this.lblXH = new DevComponents.DotNetBar.LabelX();
            this.lblMC = new DevComponents.DotNetBar.LabelX();
            this.plSel1 = new DevComponents.DotNetBar.PanelEx();
            this.dtAppTime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtAppTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txtDepartmentName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDepartmentName = new DevComponents.DotNetBar.LabelX();
            this.txtfUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblfUserName = new DevComponents.DotNetBar.LabelX();
            this.lblAppTime = new DevComponents.DotNetBar.LabelX();
            this.btnSel = new DevComponents.DotNetBar.ButtonX();
            this.txtApplianceName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblApplianceName = new DevComponents.DotNetBar.LabelX();
            this.cmbAppTypeName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblAppTypeName = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tToolBar161 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.ctmApp.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.plSel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(961, 502);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Controls.Add(this.expandableSplitter2);
            this.panelEx2.Controls.Add(this.panelEx5);
            this.panelEx2.Controls.Add(this.plSel1);
            this.panelEx2.Controls.Add(this.tToolBar161);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(961, 502);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.dgData);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 91);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(647, 411);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 21;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.AllowUserToOrderColumns = false;
            this.dgData.AllowUserToResizeColumns = true;
            this.dgData.AllowUserToResizeRows = true;
            this.dgData.BackgroundColor = System.Drawing.Color.White;
            this.dgData.btnExportAllExcelVisible = false;
            this.dgData.btnExportExcelVisible = false;
            this.dgData.ColumnCount = 0;
            this.dgData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.ColumnHeadersHeight = 18;
            this.dgData.ColumnHeadersVisible = true;
            this.dgData.ColumnsNoShow = null;
            this.dgData.CurrentCell = null;
            this.dgData.DataSource = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.Location = new System.Drawing.Point(0, 0);
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            this.dgData.PageSize = 50;
            this.dgData.PageVisible = true;
            this.dgData.ReadOnly = true;
            this.dgData.RowHeadersVisible = true;
            this.dgData.RowHeadersWidth = 25;
            this.dgData.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.ShowCellToolTips = true;
            this.dgData.Size = new System.Drawing.Size(647, 411);
            this.dgData.TabIndex = 19;
            this.dgData.TitleName = null;
            this.dgData.OnCellDoubleClick += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.CellDoubleClick(this.dgData_OnCellDoubleClick);
            this.dgData.OnColumnWidthChanged += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.ColumnWidthChanged(this.dgData_OnColumnWidthChanged);
            this.dgData.OnCellMouseClick += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.CellMouseClick(this.dgData_OnCellMouseClick);
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(647, 91);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(6, 411);
            this.expandableSplitter2.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter2.TabIndex = 22;
            this.expandableSplitter2.TabStop = false;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.dgvAppInfo);
            this.panelEx5.Controls.Add(this.panelEx6);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx5.Location = new System.Drawing.Point(653, 91);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(308, 411);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 19;
            // 
            // dgvAppInfo
            // 
            this.dgvAppInfo.AllowUserToAddRows = false;
            this.dgvAppInfo.AllowUserToDeleteRows = false;
            this.dgvAppInfo.AllowUserToOrderColumns = false;
            this.dgvAppInfo.AllowUserToResizeColumns = true;
            this.dgvAppInfo.AllowUserToResizeRows = true;
            this.dgvAppInfo.BackgroundColor = System.Drawing.Color.White;
            this.dgvAppInfo.btnExportAllExcelVisible = false;
            this.dgvAppInfo.btnExportExcelVisible = false;
            this.dgvAppInfo.ColumnCount = 0;
            this.dgvAppInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAppInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAppInfo.ColumnHeadersHeight = 18;
            this.dgvAppInfo.ColumnHeadersVisible = true;
            this.dgvAppInfo.ColumnsNoShow = null;
            this.dgvAppInfo.ContextMenuStrip = this.ctmApp;
            this.dgvAppInfo.CurrentCell = null;
            this.dgvAppInfo.DataSource = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAppInfo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAppInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAppInfo.Location = new System.Drawing.Point(0, 56);
            this.dgvAppInfo.MultiSelect = false;
            this.dgvAppInfo.Name = "dgvAppInfo";
            this.dgvAppInfo.PageSize = 50;
            this.dgvAppInfo.PageVisible = true;
            this.dgvAppInfo.ReadOnly = true;
            this.dgvAppInfo.RowHeadersVisible = true;
            this.dgvAppInfo.RowHeadersWidth = 25;
            this.dgvAppInfo.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAppInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.dgvAppInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAppInfo.ShowCellToolTips = true;
            this.dgvAppInfo.Size = new System.Drawing.Size(308, 355);
            this.dgvAppInfo.TabIndex = 20;
            this.dgvAppInfo.TitleName = null;
            this.dgvAppInfo.OnCellClick += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.CellClick(this.dgvAppInfo_OnCellClick);
            this.dgvAppInfo.OnCellDoubleClick += new BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage.CellDoubleClick(this.dgvAppInfo_OnCellDoubleClick);
            // 
            // ctmApp
            // 
            this.ctmApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.ctmApp.Name = "ctmApp";
            this.ctmApp.Size = new System.Drawing.Size(101, 26);
            this.ctmApp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ctmApp_MouseClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "领用";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.cmbfStorageName);
            this.panelEx6.Controls.Add(this.labelX2);
            this.panelEx6.Controls.Add(this.txtMC);
            this.panelEx6.Controls.Add(this.txtXH);
            this.panelEx6.Controls.Add(this.btnCX);
            this.panelEx6.Controls.Add(this.lblXH);
            this.panelEx6.Controls.Add(this.lblMC);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(308, 56);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 0;
            // 
            // cmbfStorageName
            // 
            this.cmbfStorageName.DisplayMember = "Text";
            this.cmbfStorageName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbfStorageName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfStorageName.FormattingEnabled = true;
            this.cmbfStorageName.ItemHeight = 15;
            this.cmbfStorageName.Location = new System.Drawing.Point(39, 30);
            this.cmbfStorageName.Name = "cmbfStorageName";
            this.cmbfStorageName.Size = new System.Drawing.Size(110, 21);
            this.cmbfStorageName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbfStorageName.TabIndex = 33;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(4, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(42, 23);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "仓库：";
            // 
            // txtMC
            // 
            this.txtMC.Border.Class = "TextBoxBorder";
            this.txtMC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMC.Location = new System.Drawing.Point(39, 6);
            this.txtMC.Name = "txtMC";
            this.txtMC.Size = new System.Drawing.Size(110, 21);
            this.txtMC.TabIndex = 4;
            // 
            // txtXH
            // 
            this.txtXH.Border.Class = "TextBoxBorder";
            this.txtXH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtXH.Location = new System.Drawing.Point(222, 6);
            this.txtXH.Name = "txtXH";
            this.txtXH.Size = new System.Drawing.Size(79, 21);
            this.txtXH.TabIndex = 3;
            // 
            // btnCX
            // 
            this.btnCX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCX.Image = global::IXVANOR.OA.Properties.Resources.查询;
            this.btnCX.Location = new System.Drawing.Point(157, 30);
            this.btnCX.Name = "btnCX";
            this.btnCX.Size = new System.Drawing.Size(53, 21);
            this.btnCX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCX.TabIndex = 0;
            this.btnCX.Text = "查询";
            this.btnCX.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // lblXH
            // 
            this.lblXH.BackgroundStyle.Class = "";
            this.lblXH.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXH.Location = new System.Drawing.Point(155, 6);
            this.lblXH.Name = "lblXH";
            this.lblXH.Size = new System.Drawing.Size(72, 23);
            this.lblXH.TabIndex = 2;
            this.lblXH.Text = "规格/型号：";
            // 
            // lblMC
            // 
            this.lblMC.BackgroundStyle.Class = "";
            this.lblMC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMC.Location = new System.Drawing.Point(4, 6);
            this.lblMC.Name = "lblMC";
            this.lblMC.Size = new System.Drawing.Size(42, 23);
            this.lblMC.TabIndex = 1;
            this.lblMC.Text = "名称：";
            // 
            // plSel1
            // 
            this.plSel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.plSel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plSel1.Controls.Add(this.dtAppTime2);
            this.plSel1.Controls.Add(this.dtAppTime);
            this.plSel1.Controls.Add(this.txtDepartmentName);
            this.plSel1.Controls.Add(this.lblDepartmentName);
            this.plSel1.Controls.Add(this.txtfUserName);
            this.plSel1.Controls.Add(this.lblfUserName);
            this.plSel1.Controls.Add(this.lblAppTime);
            this.plSel1.Controls.Add(this.btnSel);
            this.plSel1.Controls.Add(this.txtApplianceName);
            this.plSel1.Controls.Add(this.lblApplianceName);
            this.plSel1.Controls.Add(this.cmbAppTypeName);
            this.plSel1.Controls.Add(this.lblAppTypeName);
            this.plSel1.Controls.Add(this.labelX1);
            this.plSel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.plSel1.Location = new System.Drawing.Point(0, 27);
            this.plSel1.Name = "plSel1";
            this.plSel1.Size = new System.Drawing.Size(961, 64);
            this.plSel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plSel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plSel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plSel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plSel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.plSel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plSel1.Style.GradientAngle = 90;
            this.plSel1.TabIndex = 18;
            // 
            // dtAppTime2
            // 
            this.dtAppTime2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtAppTime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtAppTime2.ButtonDropDown.Visible = true;
            this.dtAppTime2.IsPopupCalendarOpen = false;
            this.dtAppTime2.Location = new System.Drawing.Point(496, 10);
            this.dtAppTime2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtAppTime2.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtAppTime2.MonthCalendar.BackgroundStyle.Class = "";
            this.dtAppTime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtAppTime2.MonthCalendar.ClearButtonVisible = true;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtAppTime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtAppTime2.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtAppTime2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtAppTime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime2.MonthCalendar.TodayButtonVisible = true;
            this.dtAppTime2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtAppTime2.Name = "dtAppTime2";
            this.dtAppTime2.Size = new System.Drawing.Size(142, 21);
            this.dtAppTime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtAppTime2.TabIndex = 31;
            // 
            // dtAppTime
            // 
            this.dtAppTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtAppTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtAppTime.ButtonDropDown.Visible = true;
            this.dtAppTime.IsPopupCalendarOpen = false;
            this.dtAppTime.Location = new System.Drawing.Point(288, 10);
            this.dtAppTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtAppTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtAppTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dtAppTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtAppTime.MonthCalendar.ClearButtonVisible = true;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtAppTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.MonthCalendar.DisplayMonth = new System.DateTime(2011, 3, 1, 0, 0, 0, 0);
            this.dtAppTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtAppTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtAppTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtAppTime.MonthCalendar.TodayButtonVisible = true;
            this.dtAppTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtAppTime.Name = "dtAppTime";
            this.dtAppTime.Size = new System.Drawing.Size(142, 21);
            this.dtAppTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtAppTime.TabIndex = 28;
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.Border.Class = "TextBoxBorder";
            this.txtDepartmentName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDepartmentName.Location = new System.Drawing.Point(82, 8);
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Size = new System.Drawing.Size(121, 21);
            this.txtDepartmentName.TabIndex = 27;
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.BackgroundStyle.Class = "";
            this.lblDepartmentName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDepartmentName.Location = new System.Drawing.Point(8, 9);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(79, 23);
            this.lblDepartmentName.TabIndex = 26;
            this.lblDepartmentName.Text = "领用人部门：";
            // 
            // txtfUserName
            // 
            this.txtfUserName.Border.Class = "TextBoxBorder";
            this.txtfUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtfUserName.Location = new System.Drawing.Point(496, 36);
            this.txtfUserName.Name = "txtfUserName";
            this.txtfUserName.Size = new System.Drawing.Size(141, 21);
            this.txtfUserName.TabIndex = 25;
            // 
            // lblfUserName
            // 
            this.lblfUserName.BackgroundStyle.Class = "";
            this.lblfUserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblfUserName.Location = new System.Drawing.Point(443, 37);
            this.lblfUserName.Name = "lblfUserName";
            this.lblfUserName.Size = new System.Drawing.Size(75, 23);
            this.lblfUserName.TabIndex = 24;
            this.lblfUserName.Text = "领用人：";
            // 
            // lblAppTime
            // 
            this.lblAppTime.BackgroundStyle.Class = "";
            this.lblAppTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTime.Location = new System.Drawing.Point(222, 9);
            this.lblAppTime.Name = "lblAppTime";
            this.lblAppTime.Size = new System.Drawing.Size(75, 23);
            this.lblAppTime.TabIndex = 30;
            this.lblAppTime.Text = "领用日期：";
            // 
            // btnSel
            // 
            this.btnSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSel.Image = global::IXVANOR.OA.Properties.Resources.查询;
            this.btnSel.Location = new System.Drawing.Point(654, 34);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(65, 23);
            this.btnSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSel.TabIndex = 8;
            this.btnSel.Text = "查询";
            this.btnSel.Click += new System.EventHandler(this.btnSel_Click);
            // 
            // txtApplianceName
            // 
            this.txtApplianceName.Border.Class = "TextBoxBorder";
            this.txtApplianceName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtApplianceName.Location = new System.Drawing.Point(288, 35);
            this.txtApplianceName.Name = "txtApplianceName";
            this.txtApplianceName.Size = new System.Drawing.Size(142, 21);
            this.txtApplianceName.TabIndex = 7;
            // 
            // lblApplianceName
            // 
            this.lblApplianceName.BackgroundStyle.Class = "";
            this.lblApplianceName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblApplianceName.Location = new System.Drawing.Point(222, 35);
            this.lblApplianceName.Name = "lblApplianceName";
            this.lblApplianceName.Size = new System.Drawing.Size(75, 23);
            this.lblApplianceName.TabIndex = 6;
            this.lblApplianceName.Text = "用品名称：";
            // 
            // cmbAppTypeName
            // 
            this.cmbAppTypeName.DisplayMember = "Text";
            this.cmbAppTypeName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAppTypeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppTypeName.FormattingEnabled = true;
            this.cmbAppTypeName.ItemHeight = 15;
            this.cmbAppTypeName.Location = new System.Drawing.Point(81, 35);
            this.cmbAppTypeName.Name = "cmbAppTypeName";
            this.cmbAppTypeName.Size = new System.Drawing.Size(123, 21);
            this.cmbAppTypeName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbAppTypeName.TabIndex = 5;
            // 
            // lblAppTypeName
            // 
            this.lblAppTypeName.BackgroundStyle.Class = "";
            this.lblAppTypeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAppTypeName.Location = new System.Drawing.Point(20, 35);
            this.lblAppTypeName.Name = "lblAppTypeName";
            this.lblAppTypeName.Size = new System.Drawing.Size(75, 23);
            this.lblAppTypeName.TabIndex = 4;
            this.lblAppTypeName.Text = "用品分类：";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(443, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 32;
            this.labelX1.Text = "到";
            // 
            // tToolBar161
            // 
            this.tToolBar161.btnAddEnabled = false;
            this.tToolBar161.btnAddText = "添加";
            this.tToolBar161.btnAddVisible = false;
            this.tToolBar161.btnCancelEnabled = true;
            this.tToolBar161.btnCancelText = "取消";
            this.tToolBar161.btnCancelVisible = false;
            this.tToolBar161.btnCheckEnabled = true;
            this.tToolBar161.btnCheckText = "审核";
            this.tToolBar161.btnCheckVisible = true;
            this.tToolBar161.btnDelEnabled = true;
            this.tToolBar161.btnDelText = "删除";
            this.tToolBar161.btnDelVisible = false;
            this.tToolBar161.btnEditEnabled = false;
            this.tToolBar161.btnEditText = "修改";
            this.tToolBar161.btnEditVisible = false;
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
            this.tToolBar161.btnPrintVisible = false;
            this.tToolBar161.btnQueryEnabled = true;
            this.tToolBar161.btnQueryText = "查看流程";
            this.tToolBar161.btnQueryVisible = true;
            this.tToolBar161.btnRefreshEnabled = false;
            this.tToolBar161.btnRefreshText = "同步到供应商";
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
            this.tToolBar161.Size = new System.Drawing.Size(961, 27);
            this.tToolBar161.Spli1Visible = false;
            this.tToolBar161.Spli2Visible = false;
            this.tToolBar161.Spli3Visible = false;
            this.tToolBar161.Spli4Visible = false;
            this.tToolBar161.TabIndex = 2;
            this.tToolBar161.OnQueryButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.QueryButtonClick(this.tToolBar161_OnQueryButtonClick);
            this.tToolBar161.OnCheckButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.CheckButtonClick(this.tToolBar161_OnCheckButtonClick);
            // 
            // frmReceiveAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 502);
            this.Controls.Add(this.panelEx1);
            this.Name = "frmReceiveAudit";
            this.Text = "审核";
            this.Load += new System.EventHandler(this.frmReceiveAudit_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.ctmApp.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.plSel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAppTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        /// <summary>
        /// The handlers reach the inner grid of this wrapper through its dgData member, for
        /// CurrentRow and DataSource.
        /// </summary>
        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage dgData;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMC;
        private DevComponents.DotNetBar.Controls.TextBoxX txtXH;
        private DevComponents.DotNetBar.ButtonX btnCX;
        private DevComponents.DotNetBar.LabelX lblXH;
        private DevComponents.DotNetBar.LabelX lblMC;
        private DevComponents.DotNetBar.PanelEx plSel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDepartmentName;
        private DevComponents.DotNetBar.LabelX lblDepartmentName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtfUserName;
        private DevComponents.DotNetBar.LabelX lblfUserName;
        private DevComponents.DotNetBar.ButtonX btnSel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtApplianceName;
        private DevComponents.DotNetBar.LabelX lblApplianceName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAppTypeName;
        private DevComponents.DotNetBar.LabelX lblAppTypeName;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar161;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtAppTime;
        private DevComponents.DotNetBar.LabelX lblAppTime;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtAppTime2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbfStorageName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ContextMenuStrip ctmApp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// The right grid. Its ContextMenuStrip is ctmApp, and its cell click and double-click
        /// drive the requisition path.
        /// </summary>
        private BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage dgvAppInfo;
    }
}
