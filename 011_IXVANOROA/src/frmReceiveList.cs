/*
 * Lists appliance-receipt records, each joined to its workflow task and current step, and adapts
 * layout, filters and toolbar to the menu entry that opened the form. On Load, FrmIninfo looks up
 * the menu model by the form's Tag and keeps its fParam1 in tagNum. FrmNum then fills the two
 * combos through FrmLoad and adjusts the controls for that tagNum, and LoadGriw builds the
 * filtered query and binds the grid. The query button, the add dialog and the return and view
 * dialogs (after OK) all call LoadGriw again. Grid column widths are loaded on Load and saved on
 * every width change, keyed by the form's Tag and the logged-in user's ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELVATRA.Lib.tToolBox.tDataGrid;
using BELVATRA.Lib.tToolBox.tToolBar;
using IXVANOR.BLL;
using BELVATRA.Model;

namespace IXVANOR.OA
{
    /// <summary>
    /// 领用状况列表界面
    /// </summary>
    public partial class frmReceiveList : Form
    {
        /// <summary>
        /// Menu record found from this.Tag; it stays null when the lookup returns nothing, and
        /// tagNum then keeps its empty default.
        /// </summary>
        private TWFMenu modMenu = null;

        /// <summary>
        /// 菜单TAG标记
        /// </summary>
        private string tagNum = "";

        /// <summary>
        /// InitializeComponent creates the controls and wires the Load, query-button, toolbar and
        /// column-width handlers.
        /// </summary>
        public frmReceiveList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 面板加载时触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReceiveList_Load(object sender, EventArgs e)
        {
            // This runs after FrmIninfo, so the grid has already been bound once by LoadGriw.
            // this.Tag is dereferenced outside any try block, so a form opened without a Tag
            // throws here.
            FrmIninfo();
            //列宽调整
            IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref dgData.dgData, this.Tag.ToString(), loginInfo.loginUserInfo.fUserID);
        }
        /// <summary>
        ///  根据菜单Tag 标记执行不同的菜单
        /// </summary>
        public void FrmIninfo()
        {
            // Any exception from the menu lookup, combo loading or grid loading is swallowed, so
            // the form can open partly set up without a message.
            try
            {
                //根据菜单Tag 标记获取Model
                modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                // With no matching menu, tagNum is empty and none of the ly_lead_* branches in
                // FrmNum or LoadGriw apply, which gives the general layout and filters.
                if (modMenu != null)
                {
                    tagNum = modMenu.fParam1;
                }

                //获取不同界面执行不同的菜单操作
                FrmNum();

                //DataGrid加载
                LoadGriw();

            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 根据菜单tagNum 执行不同的菜单操作
        /// </summary>
        public void FrmNum()
        {
            //执行公共操作
            FrmLoad();
            // FrmLoad has just filled cmbAppState, so "待审核" can be matched against the loaded step
            // names and LoadGriw's step-name filter applies on first load. The receipt-date range
            // and model-type box are hidden, and the remaining controls are moved so that row one
            // and row two close the gaps.
            if (tagNum.Equals("ly_lead_1"))//用品领用审核界面
            {
                this.cmbAppState.Text = "待审核"; //用品领用状态默认为待审核
                this.lblStratTime.Visible = false;
                this.dateStart.Visible = false;
                this.lblDateTime.Visible = false;
                this.dateEndTime.Visible = false;

                this.lblModelType.Visible = false;
                this.txtModelType.Visible = false;
                this.lblApplianceName.Location = new System.Drawing.Point(217, 8);
                this.txtApplianceName.Location = new System.Drawing.Point(279, 8);
                this.txtApplianceName.Size = new System.Drawing.Size(124, 21);
                this.btnSel.Location = new System.Drawing.Point(601, 36); //查询按钮位置
                tToolBar161.btnDelVisible = false;//删除不可见

                this.lblAppTime.Location = new System.Drawing.Point(409, 8);
                this.dtAppTime.Location = new System.Drawing.Point(480, 8);
                this.lblEndTime.Location = new System.Drawing.Point(600, 8);
                this.dtAppTime2.Location = new System.Drawing.Point(665, 8);

                tToolBar161.btnEditVisible = false;//用品归还不可见
                this.lblAppState.Location = new System.Drawing.Point(409, 36);
                this.cmbAppState.Location = new System.Drawing.Point(480, 36);
            }
            // The state filter is hidden in this mode. LoadGriw instead restricts rows to
            // fAppState = 1 and hides the step-name column.
            if (tagNum.Equals("ly_lead_3"))//用品归还审核界面
            {
                tToolBar161.btnCheckVisible = false;//查看不可见
                tToolBar161.btnAddVisible = false;//隐藏添加按钮
                this.lblAppState.Visible = false;
                this.cmbAppState.Visible = false;

            }
            // Only the add, delete and return buttons are hidden. Filters and grid columns stay as
            // in the general mode.
            if (tagNum.Equals("ly_lead_4"))//领用退还报表
            {
                tToolBar161.btnAddVisible = false;
                tToolBar161.btnDelVisible = false;
                tToolBar161.btnEditVisible = false;

            }
        }
        /// <summary>
        /// 加载用品分类 用品领用状态下拉框
        /// </summary>
        public void FrmLoad()
        {
            //加载用品分类
            string sql = "";
            sql = "";
            // Goods types of list GOODS_TYPE_04 with fSyncRecordStatus above -1 become the
            // category choices.
            sql = "select fGoodsTypeID,fGoodsTypeName from tblGoodsType where fGTListID = 'GOODS_TYPE_04' and fSyncRecordStatus > -1";

            DataTable rsDepartment = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(sql);
            // A row with ID 0 and an empty name goes at index 0 so the combo can offer "no
            // category". LoadGriw adds no category condition when the combo's Text is empty.
            DataRow rowD = rsDepartment.NewRow();
            rowD[0] = 0;
            rowD[1] = "";
            rsDepartment.Rows.InsertAt(rowD, 0);

            if (rsDepartment.Rows.Count != 0)
            {
                cmbAppTypeName.DataSource = rsDepartment;

                cmbAppTypeName.DisplayMember = "fGoodsTypeName";
                cmbAppTypeName.ValueMember = "fGoodsTypeID";
            }

            //加载用品领用状态
            sql = "";
            // Step numbers and names of the ly_lead workflow fill the state combo, with the same
            // empty first row meaning "any state".
            sql = "select fStepNb,fStepName from TWFBasicStep where fWFName = 'ly_lead' and fSyncRecordStatus > -1";
            DataTable rs = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(sql);
            rowD = rs.NewRow();
            rowD[0] = 0;
            rowD[1] = "";
            rs.Rows.InsertAt(rowD, 0);
            if (rs.Rows.Count != 0)
            {
                cmbAppState.DataSource = rs;
                cmbAppState.DisplayMember = "fStepName";
                cmbAppState.ValueMember = "fStepNb";
            }
        }
        /// <summary>
        /// 用品领用制单 点击制单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {

                //用品领用制单界面
                frmReceiveInfo appinfo = new frmReceiveInfo();
                // The list is reloaded only when the new-receipt dialog returns DialogResult.OK.
                // Any other result leaves the grid unchanged.
                appinfo.Icon = this.Icon;
                if (appinfo.ShowDialog() == DialogResult.OK)
                {
                    //领用信息列表
                    LoadGriw();//刷新
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// SQL 字符串转义（单引号）
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Doubles each single quote so user text can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil. A null argument is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
        #region DataGrid加载
        /// <summary>
        /// DataGrid加载
        /// </summary>
        public void LoadGriw()
        {
            try
            {
                // Each appliance row is joined to the task whose fTaskNB equals its fID and to
                // that task's step to get fStepName. All three tables are limited to
                // fSyncRecordStatus above -1. Every filter below is appended with a leading "
                // and".
                string sql = "select app.fID,fUserName,fDepartmentName,fAppTypeName,fAppGoods,fApplianceName,fModelType,fAppSJTime,fReturnTime,fAppTime,b.fStepName\r\nfrom tblAppliance  as app\r\ninner join twftask as t on t.fTaskNB = app.fid \r\ninner join TWFBasicStep as b on t.fStepNb = b.fStepNb\r\nwhere app.fSyncRecordStatus > -1 and t.fSyncRecordStatus>-1 and b.fSyncRecordStatus>-1";

                //用品分类
                if (cmbAppTypeName.Text != "" && cmbAppTypeName.Text != null)
                {
                    // Category is compared by its displayed name, not by fGoodsTypeID, and must
                    // match exactly.
                    sql += " and app.fAppTypeName = '" + SqlSafe(cmbAppTypeName.Text) + "'";
                }

                //规格型号
                if (txtModelType.Text != "" && txtModelType.Text != null)
                {
                    // Text filters are substring matches: '%' is placed on both sides of the
                    // entered value.
                    sql += " and app.fModelType like '%" + SqlSafe(txtModelType.Text) + "%'";
                }

                //领用物品名称
                if (txtApplianceName.Text != "" && txtApplianceName.Text != null)
                {
                    sql += " and app.fAppGoods like '%" + SqlSafe(txtApplianceName.Text) + "%'";
                }

                //领用人部门
                if (txtDepartmentName.Text != "" && txtDepartmentName.Text != null)
                {
                    sql += " and app.fDepartmentName like '%" + SqlSafe(txtDepartmentName.Text) + "%'";
                }

                //领用人
                if (txtfUserName.Text != "" && txtfUserName.Text != null)
                {
                    sql += " and app.fUserName like '%" + SqlSafe(txtfUserName.Text) + "%'";
                }

                //制单时间 从
                if (dtAppTime.Text != "" && dtAppTime.Text != null)
                {
                    // The start bound is pinned to the beginning of the chosen day. If the control
                    // shows 2011-03-05, the condition becomes fAppTime >= '2011-03-05 00:00:00'.
                    sql += " and app.fAppTime >='" + SqlSafe(dtAppTime.Text) + " 00:00:00'";
                }

                //制单时间 到
                if (dtAppTime2.Text != "" && dtAppTime2.Text != null)
                {
                    // The end bound is pinned to 23:59:59 so records made later on the last chosen
                    // day are still included.
                    sql += " and app.fAppTime <='" + SqlSafe(dtAppTime2.Text) + " 23:59:59'";
                }

                //领用日期 从
                if (dateStart.Text != "" && dateStart.Text != null)
                {
                    // Receipt-date bounds use the control text as is, with no time part added.
                    sql += " and app.fStratTime >='" + SqlSafe(dateStart.Text) + "'";
                }

                //领用日期 到
                if (dateEndTime.Text != "" && dateEndTime.Text != null)
                {
                    sql += " and app.fStratTime <='" + SqlSafe(dateEndTime.Text) + "'";
                }

                //用品领用状态
                if (cmbAppState.Text != "" && cmbAppState.Text != null)
                {
                    // State is matched by step name text, so the empty first row of the combo
                    // disables this filter.
                    sql += " and b.fStepName = '" + SqlSafe(cmbAppState.Text) + "'";
                }

                DataTable dt;
                //用品领用审核
                if (tagNum.Equals("ly_lead_1"))
                {
                    // In the ly_lead_1 mode, only documents whose fDocumentName and fDocumentID
                    // equal the logged-in user's name and ID are listed.
                    sql += " and app.fDocumentName ='" + SqlSafe(loginInfo.loginUserInfo.fUserName) + "' and fDocumentID = '" + SqlSafe(loginInfo.loginUserInfo.fUserID) + "'";
                }
                //用品归还审核
                if (tagNum.Equals("ly_lead_3"))
                {
                    sql += " and app.fAppState = 1";
                }
                // Newest documents by creation time come first.
                sql += "  order by fAppTime desc";
                dt = tdb.dbSQLRemote.Query_dt(sql); //根据条件查询的表
                // Column visibility and headers below are set after this bind, on every reload.
                this.dgData.dgData.DataSource = dt;
                if (tagNum.Equals("ly_lead_1"))
                {
                    // The ly_lead_1 mode hides these three columns.
                    this.dgData.dgData.Columns["fApplianceName"].Visible = false;
                    this.dgData.dgData.Columns["fModelType"].Visible = false;
                    this.dgData.dgData.Columns["fAppSJTime"].Visible = false;
                }
                if (tagNum.Equals("ly_lead_3"))
                {
                    // The ly_lead_3 mode hides these two columns.
                    this.dgData.dgData.Columns["fReturnTime"].Visible = false;
                    this.dgData.dgData.Columns["fStepName"].Visible = false;
                }
                this.dgData.dgData.Columns["fReturnTime"].Visible = false;

                // fID is hidden in every mode but stays in the row, because the toolbar handlers
                // read it from CurrentRow.
                this.dgData.dgData.Columns["fID"].Visible = false;

                // Columns are addressed by name. A missing column throws into the catch below, and
                // the remaining header settings are skipped.
                this.dgData.dgData.Columns["fUserName"].HeaderText = "领用人";
                this.dgData.dgData.Columns["fDepartmentName"].HeaderText = "领用人部门";
                this.dgData.dgData.Columns["fAppTypeName"].HeaderText = "用品分类";
                this.dgData.dgData.Columns["fAppGoods"].HeaderText = "物品名称";
                this.dgData.dgData.Columns["fApplianceName"].HeaderText = "领用用品名称";
                this.dgData.dgData.Columns["fModelType"].HeaderText = "规格/型号";
                this.dgData.dgData.Columns["fAppSJTime"].HeaderText = "实际领取日期";
                this.dgData.dgData.Columns["fReturnTime"].HeaderText = "预计归还日期";
                this.dgData.dgData.Columns["fAppTime"].HeaderText = "制单时间";
                this.dgData.dgData.Columns["fStepName"].HeaderText = "领用状态";
            }
            catch (Exception)
            {


            }


        }
        #endregion

        /// <summary>
        /// /用品归还 点击归还按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                //用品退还审核操作界面
                frmRenturnAppInfo RenturnApp = new frmRenturnAppInfo();
                // With no current row, this dereference throws, the catch swallows it, and no
                // dialog opens. The record is reloaded from the database by the row's fID.
                string qbodyGUID = this.dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAppliance appInfo = tdb.bllAppliance.GetModel(qbodyGUID);
                RenturnApp.appInfo = appInfo;
                // frmType chooses the dialog's mode: "tuiHuan" here for a return, "chaKan" in the
                // view handler.
                RenturnApp.frmType = "tuiHuan"; //退还
                RenturnApp.Icon = this.Icon;
                if (RenturnApp.ShowDialog() == DialogResult.OK)
                {
                    LoadGriw();//刷新
                }
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        ///  查看按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                //用品退还审核操作界面
                frmRenturnAppInfo RenturnApp = new frmRenturnAppInfo();
                // Same flow as the return handler, but the dialog opens in view mode.
                string qbodyGUID = this.dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAppliance appInfo = tdb.bllAppliance.GetModel(qbodyGUID);
                RenturnApp.appInfo = appInfo;
                RenturnApp.frmType = "chaKan"; //查看
                RenturnApp.Icon = this.Icon;
                if (RenturnApp.ShowDialog() == DialogResult.OK)
                {
                    LoadGriw();//刷新
                }
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSel_Click(object sender, EventArgs e)
        {
            //领用信息列表
            LoadGriw();
        }
        /// <summary>
        /// DataGrid 字段宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            //列宽调整
            IXVANOR.BLL.tGrid.GridColumnWidth_Save(dgData.dgData, this.Tag.ToString(), IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
        }
        /// <summary>
        /// 查看起流程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Stops with a message when nothing is selected or the selected row's fID is
                    // empty.
                    if (this.dgData.dgData.CurrentRow == null || this.dgData.dgData.CurrentRow.Cells["fID"].Value.ToString().Equals(""))
                    {
                        tMessage.ShowMsg_Exclamation("请选择需要查看请示流程");
                        return;
                    }
                    IXVANOR.BaseInfo.frmWFStepView frmView = new IXVANOR.BaseInfo.frmWFStepView();
                    // The task number is the record's fID, the same key the list query joins on
                    // (t.fTaskNB = app.fid). The workflow name matches the ly_lead steps loaded in
                    // FrmLoad.
                    frmView.strTaskNb = this.dgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                    frmView.strTitle = "用品领用流程";
                    frmView.strWFName = "ly_lead";

                    frmView.ShowDialog();
                }
                catch
                {
                    // Any failure while preparing or showing the flow viewer ends here with a
                    // generic message. The outer catch only absorbs errors raised by showing
                    // messages.
                    tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
                }

            }
            catch
            {

            }
        }
    }
}
