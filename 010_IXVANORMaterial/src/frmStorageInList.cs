/*
 * Lists material stock-in or stock-in-return documents for one workflow step and opens the
 * matching detail form for each toolbar action. Load reads the menu record named by Tag and picks
 * the workflow from fParam2 ("InTui" selects storage_intui, anything else storage_in). It then
 * reads that step's operation and sets which toolbar buttons are visible. Shown runs after Load
 * and calls LoadGrid, which builds a SQL filter from the workflow task list, the date range, the
 * two number boxes and the user's department, and binds the result with a totals row. Every
 * handler depends on strWfName, strWfOper, strCurrentStep and strCurrentType being set by Load
 * first; each dialog action ends by reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BELVATRA.Model;
using BELVATRA.Common;
using IXVANOR.BLL;
using DevComponents.DotNetBar;

namespace IXVANOR.Material
{
    public partial class frmStorageInList : Form
    {
        /// <summary>
        /// The caller must set Tag to the menu id before the form loads; both Load and Load_Init
        /// read it.
        /// </summary>
        public frmStorageInList()
        {
            InitializeComponent();
        }

        string sqlWhere = "";
        private string ModuleType = "";   //单元类型
        private string ModuleGrid = "";
        private string ModuleViewAll = "";
        private string ModuleView = "";

        public string gridID = "frmStorageInList";
        public string Title = "材料入库";

        /// <summary>
        /// Replaced in Load by the menu record for Tag. Its fParam1 is passed to every child form
        /// as the current workflow step.
        /// </summary>
        BELVATRA.Model.TWFMenu menuM = new BELVATRA.Model.TWFMenu();

        /// <summary>
        /// Set in Load to "storage_intui" or "storage_in". Used for the step lookup, the grid's
        /// task filter and TaskDel.
        /// </summary>
        string strWfName = ""; //工作流名
        /// <summary>
        /// The step's fOperation value ("add", "check", "storage_in", "storage_intui" or "sum"). It
        /// drives toolbar visibility and is passed to the child forms.
        /// </summary>
        string strWfOper = "";
        string strWfSql = "";
        string strWfSqlOrder = "";
        /// <summary>
        /// The workflow step taken from menu fParam1. LoadGrid uses it to list only the tasks that
        /// are at this step.
        /// </summary>
        private string strCurrentStep = "";      //本人进入的步骤 
        /// <summary>
        /// Permission codes checked with tUtils.checkPopedom, only in the "add" operation, to show
        /// or hide Add, Edit and Delete.
        /// </summary>
        private string ModuleAdd = "26010003";  //编辑权限
        private string ModuleEdit = "26010004";  //编辑权限
        private string ModuleDel = "26010005";  //编辑权限
        /// <summary>
        /// Starts as a single space, so the "InTui" comparisons stay false if Load stops early.
        /// Load overwrites it with fParam2, or with "" when fParam2 is null.
        /// </summary>
        string strCurrentType = " ";    //单据类型：入库

        private string ModuleDelAfter = "26010006";

        #region 工具栏

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStorageInList_Load(object sender, EventArgs e)
        {
            // Any exception in this setup is swallowed. The toolbar then keeps its designer
            // defaults, under which Add, Edit, Delete, Check, MoveNext, Pass and StorageIn are all
            // visible.
            try
            {
                tUtils.LoadColorSchemeStyle_pan(ref panelEx1);
                tUtils.LoadColorSchemeStyle_pan(ref panelEx2);
                tUtils.LoadColorSchemeStyle_pan(ref panelEx3);
                tUtils.LoadColorSchemeStyle_pan(ref panelEx4);

                // Styles the grid nested inside the paging control, which every handler reads
                // through tdgData.dgData.
                tUtils.LoadStyle_grid(ref tdgData.dgData);

                // Without Tag there is no menu to look up, so setup stops and the grid keeps no
                // workflow context.
                if (this.Tag == null)
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    return;
                }

                //进入界面加载对应模块菜单
                menuM = tdb.bllMenu.GetModel(this.Tag.ToString());
                if (menuM == null)
                {
                    tMessage.ShowMsg_Exclamation("查找权限失败。");
                    return;
                }

                // The window title comes from the menu record, so one form class serves several
                // menu entries.
                this.Text = menuM.fMenuName;
                strCurrentStep = menuM.fParam1;
                // A null fParam2 becomes "" so the Equals calls on strCurrentType cannot throw.
                if (menuM.fParam2 == null)
                {
                    strCurrentType = "";
                }
                else
                {
                    strCurrentType = menuM.fParam2;
                }

                //由该菜单加载对应权限的数据
                if (strCurrentType.Equals("InTui"))
                {
                    strWfName = "storage_intui"; //入库退货单
                }
                else
                {
                    strWfName = "storage_in"; //入库单
                }

                // Reads this workflow step's configuration row. Only row 0 is used, even if
                // several rows come back.
                DataTable dtWorkStep = tdb.bllBasicStepMgr.getStep_dt(strWfName, strCurrentStep);
                if (dtWorkStep == null || dtWorkStep.Rows.Count == 0)
                {
                    tMessage.ShowMsg_Exclamation("未配置工作流。");
                    return;
                }
                // The operation is required. A missing or blank value stops setup before any
                // button visibility is changed.
                if (dtWorkStep.Rows[0]["fOperation"] != null && dtWorkStep.Rows[0]["fOperation"].ToString().Trim().Length > 0)
                {
                    strWfOper = dtWorkStep.Rows[0]["fOperation"].ToString().Trim();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("未配置工作流操作指令。");
                    return;
                }
                // The SQL must be non-blank after trimming, but the stored text keeps its
                // surrounding whitespace.
                if (dtWorkStep.Rows[0]["fSql"] != null && dtWorkStep.Rows[0]["fSql"].ToString().Trim().Length > 0)
                {
                    strWfSql = dtWorkStep.Rows[0]["fSql"].ToString();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("未配置工作流SQL语句。");
                    return;
                }
                // The order clause is optional; a blank value leaves strWfSqlOrder empty instead
                // of stopping setup.
                if (dtWorkStep.Rows[0]["fSqlOrder"] != null && dtWorkStep.Rows[0]["fSqlOrder"].ToString().Trim().Length > 0)
                {
                    strWfSqlOrder = dtWorkStep.Rows[0]["fSqlOrder"].ToString();
                }
                else
                {
                    strWfSqlOrder = "";
                }


                // An operation not listed here leaves every button at its designer visibility.
                switch (strWfOper)
                {
                    // This is the drafting step. Add, Edit and Delete each depend on their own
                    // permission code, and MoveNext, labelled "提交审核", sends the document on to
                    // review.
                    case "add"://提交审核
                        if (tUtils.checkPopedom(ModuleAdd))
                            tToolBar161.btnAddVisible = true;
                        else
                            tToolBar161.btnAddVisible = false;
                        if (tUtils.checkPopedom(ModuleEdit))
                            tToolBar161.btnEditVisible = true;
                        else
                            tToolBar161.btnEditVisible = false;

                        if (tUtils.checkPopedom(ModuleDel))
                            tToolBar161.btnDelVisible = true;
                        else
                            tToolBar161.btnDelVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnMoveNextVisible = true;

                        break;
                    // This is the review step. Only the Check button stays among those set here;
                    // the Pass button is hidden later, in Shown.
                    case "check": //审核
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnCheckVisible = true;
                        tToolBar161.btnMoveNextVisible = false;
                        break;
                    // This is the stock-in step. Only the StorageIn button is shown, and its
                    // handler opens the detail form with operation "storage_in".
                    case "storage_in": //入库
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnStorageInVisible = true;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnPrintVisible = false;
                        tToolBar161.btnMoveNextVisible = false;
                        break;
                    // Same layout as storage_in, but the StorageIn button is relabelled "退货" so it
                    // reads as a return.
                    case "storage_intui": //入库退货
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnStorageInVisible = true;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnPrintVisible = false;
                        tToolBar161.btnMoveNextVisible = false;
                        tToolBar161.btnStorageInText = "退货";
                        break;
                    // This is the summary step, which is read-only. Print is the only action
                    // button turned on, and double-click still opens the detail form (see
                    // tdgData_OnCellDoubleClick).
                    case "sum": //汇总
                        tToolBar161.btnAddVisible = false;
                        tToolBar161.btnEditVisible = false;
                        tToolBar161.btnDelVisible = false;
                        tToolBar161.btnStorageInVisible = false;
                        tToolBar161.btnRefreshVisible = false;
                        tToolBar161.btnCheckVisible = false;
                        tToolBar161.btnMoveNextVisible = false;
                        tToolBar161.btnPrintVisible = true;
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            // Opens an empty detail form in "add" mode. Return documents use frmStorageInTui and
            // its Type property; ordinary ones use frmStorageIn and mType.
            try
            {
                if (strCurrentType.Equals("InTui"))
                {
                    frmStorageInTui mdiChild = new frmStorageInTui();
                    mdiChild.Type = "add";
                    mdiChild.strWfOper = this.strWfOper;
                    mdiChild.strCurrentStep = menuM.fParam1;
                    mdiChild.Icon = this.Icon;
                    // ShowDialog blocks until the child closes, so LoadGrid runs only afterwards
                    // and picks up whatever the child saved.
                    mdiChild.ShowDialog();
                    LoadGrid();
                }
                else
                {
                    frmStorageIn mdiChild = new frmStorageIn();
                    mdiChild.mType = "add";
                    mdiChild.strWfOper = this.strWfOper;
                    mdiChild.strCurrentStep = menuM.fParam1;
                    mdiChild.Icon = this.Icon;
                    mdiChild.ShowDialog();
                    LoadGrid();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            // Reloads the selected document from the database by its hidden ID and opens it in
            // "edit" mode. Several other handlers reuse this method.
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                    return;
                }
                // A DBNull ID gives "" from ToString, so it falls into the "please select" branch
                // below. A null Value throws instead, and the catch shows the failure tip.
                string strID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strID != null && strID.Trim().Length > 0)
                {
                    // The model is fetched fresh rather than built from the grid row, so the child
                    // form sees current database values.
                    BELVATRA.Model.tblStorageIn modInfo = tdb.bllStorageIn.GetModel(strID);
                    if (modInfo != null)
                    {
                        if (strCurrentType.Equals("InTui"))
                        {
                            frmStorageInTui mdiChild = new frmStorageInTui();
                            mdiChild.Type = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                        else
                        {
                            frmStorageIn mdiChild = new frmStorageIn();
                            mdiChild.mType = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                    }
                    else
                    {
                        // The row no longer matches a stored document, so the grid is reloaded to
                        // drop stale rows.
                        tMessage.MsgTip(tdgData.dgData, "未找到数据，请选择正确的内容。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                }
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(tdgData.dgData, "失败。" + ex.Message);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridDel_Click(object sender, EventArgs e)
        {
            // Deletes the selected document's header and detail rows through the workflow layer,
            // after the user confirms.
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要删除的数据。");
                    return;
                }

                // Holds the header delete and then the detail delete, both keyed on fStorageInID.
                // They are handed to TaskDel together with the workflow name and the user.
                List<string> listSql = new List<string>();
                string strID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strID != null && strID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblStorageIn modInfo = tdb.bllStorageIn.GetModel(strID);
                    if (modInfo != null)
                    {
                        // Nothing is deleted unless the user answers Yes.
                        if (tMessage.ShowMsg_Question("请注意：删除后将不能恢复，确定要删除吗？") == DialogResult.Yes)
                        {
                            //删除表头
                            string strSql = "DELETE FROM [tblStorageIn] WHERE fStorageInID ='" + strID.Replace("'", "''") + "'";
                            listSql.Add(strSql);
                            //删除详细
                            strSql = "DELETE FROM [tblStorageInList] WHERE fStorageInID='" + strID.Replace("'", "''") + "'";
                            listSql.Add(strSql);
                            string strError = "";
                            // On success the grid reloads before the tip appears. On failure
                            // TaskDel fills strError through ref, and that text is shown as is.
                            if (tdb.bllWF.TaskDel(strWfName, strID, loginInfo.loginUserInfo, listSql, ref strError))
                            {
                                LoadGrid();
                                tMessage.MsgTip(tdgData.dgData, "删除成功！");
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation(strError);
                            }
                        }
                    }
                    else
                    {
                        tMessage.MsgTip(tdgData.dgData, "请选择正确的数据。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要删除的数据。");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the print viewer for the selected row. It uses the "Storage_intui" report for
            // returns and "Storage_in" otherwise, filtered by the same condition on
            // tblStorageIn.fStorageInID.
            try
            {
                if (tdgData.dgData.CurrentRow != null)
                {
                    string strGuid = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                    if (strGuid != null)
                    {
                        if (strCurrentType.Equals("InTui"))//退货单
                        {
                            IXVANOR.Print.rptDrarelin.frmPrintView frm = new IXVANOR.Print.rptDrarelin.frmPrintView();
                            frm.Icon = this.Icon;
                            // Single quotes in the ID are doubled so the value stays inside the
                            // quoted SQL literal. The condition starts with " and" so it can be
                            // appended to the report's own WHERE clause.
                            frm.LoadReportData("Storage_intui", " and tblStorageIn.fStorageInID='" + strGuid.Replace("'", "''") + "'", false, true);
                        }
                        else
                        {
                            IXVANOR.Print.rptDrarelin.frmPrintView frm = new IXVANOR.Print.rptDrarelin.frmPrintView();
                            frm.Icon = this.Icon;
                            frm.LoadReportData("Storage_in", " and tblStorageIn.fStorageInID='" + strGuid.Replace("'", "''") + "'", false, true);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 表格事件

        /// <summary>
        /// 当DataGrid中Column的width发生变化时，保存列宽信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the current column widths under this form and the user's fUserID. LoadGrid
            // restores them with GridColumnWidth_Load after each rebind.
            try
            {
                tGrid.GridColumnWidth_Save(this, ref tdgData.dgData, loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// 表格的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the editor only when the Edit button is visible, so a user who lacks the edit
            // permission at the "add" step cannot open it this way.
            try
            {
                if (tToolBar161.btnEditVisible)
                {
                    btnGridEdit_Click(null, null);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Both number boxes use this handler, so every keystroke in either box runs a full reload
        /// with the new filter.
        /// </summary>
        private void txtStorageNb_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// 当DataGrid中Column的width发生变化时，保存列宽信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDataList_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves widths for whichever grid raised the event. A sender that is not a
            // DataGridViewX fails the cast, and the catch swallows the error.
            try
            {
                DevComponents.DotNetBar.Controls.DataGridViewX tblData = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
                if (tblData != null)
                {
                    tGrid.GridColumnWidth_Save(this, ref tblData, loginInfo.loginUserInfo.fUserID);
                }
            }
            catch
            { }
        }


        #endregion

        #region 加载

        /// <summary>
        /// Shown fires after Load, so the workflow fields are already set when the first LoadGrid
        /// runs. The Pass button is then hidden for every operation.
        /// </summary>
        private void frmStorageInList_Shown(object sender, EventArgs e)
        {
            Load_Init();
            //隐藏提交上级
            tToolBar161.btnPassVisible = false;
        }

        /// <summary>
        /// Looks up the menu again for the title and then loads the grid. LoadGrid sits outside the
        /// try, so it still runs if the menu lookup throws.
        /// </summary>
        private void Load_Init()
        {
            try
            {
                chkPopedom();//检查权限

                // A missing Tag throws here, and the catch swallows it. The title from Load then
                // stays in place.
                modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());

                if (modMenu != null)
                {
                    this.Text = modMenu.fMenuName;
                }
            }
            catch
            { }

            LoadGrid();//加载数据
        }

        #endregion

        #region 检查权限

        /// <summary>
        /// Has an empty body; calling it has no effect.
        /// </summary>
        private void chkPopedom()
        {
        }

        #endregion

        #region 加载表格

        /// <summary>
        /// Rebuilds the filter from scratch on every call and rebinds the grid, keeping the current
        /// row position where it can. Add, edit, delete, every filter change and the Query button
        /// all call it.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // The trimmed text is written back to the box, so the LIKE filter below uses the
                // trimmed number.
                txtNb.Text = txtNb.Text.Trim();
                string strDate = "";
                string strWhere = "";
                string strWhereWF = "";

                // Limits rows to tasks at this workflow step. The text from getStepTaskSQLList is
                // placed inside IN (...), so it must produce fStorageInID values.
                strWhere += " and [fStorageInID] in (" + tdb.bllWF.getStepTaskSQLList(strWfName, strCurrentStep, ref strWhereWF) + ") ";

                // The picker value is turned into a short date string and normalised by GetDate.
                // The bound is added only if IsDate accepts the result, and both bounds are
                // inclusive.
                DateTime dateS = dateStart.Value;
                strDate = BELVATRA.Common.Utils.GetDate(dateS.ToShortDateString(), "");
                if (BELVATRA.Common.Utils.IsDate(strDate))
                {
                    strWhere += " and (fDate >= '" + strDate + "' ) ";
                }
                DateTime dateE = dateEnd.Value;
                strDate = BELVATRA.Common.Utils.GetDate(dateE.ToShortDateString(), "");
                if (BELVATRA.Common.Utils.IsDate(strDate))
                {
                    strWhere += " and (fDate<= '" + strDate + "' ) ";
                }

                // Matches the document number anywhere in fStorageNb. For example, typing 12
                // matches any number that contains "12".
                if (txtNb.Text.Trim().Length > 0)
                {
                    strWhere += " and fStorageNb like '%" + txtNb.Text.Trim().Replace("'", "''") + "%' ";
                }

                // Matches documents whose linked order (fOrderGuid) has an order number containing
                // the text, counting only orders whose fSyncRecordStatus is zero or more.
                if (txtOrderNb.Text.Trim().Length > 0)
                {
                    strWhere += " and fOrderGuid in (select fguid from tblorder where fSyncRecordStatus>=0 and  fordernb like '%" + txtOrderNb.Text.Trim().Replace("'", "''") + "%')";
                }
                //查询只显示自己的和下属的数据
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    // Unless PartTypeID equals that exact literal, only documents with a blank or
                    // null writer, or written by users in the department tree returned by
                    // UF_GetChildPart, are shown.
                    strWhere += @" and (tblStorageIn.fWriteUserID ='' or tblStorageIn.fWriteUserID is null or tblStorageIn.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + @"')))) ";
                }

                //排序
                strWhere += " order by fDate,fWriteTime ";

                //记住当前行的位置
                int curRow = 0;
                // Remembers the current row index so the selection can be restored after the
                // rebind. It stays 0 when nothing is bound or selected.
                if(tdgData.dgData.DataSource != null && tdgData.dgData.CurrentCell != null && tdgData.dgData.CurrentCell.RowIndex >= 0)
                {
                    curRow = tdgData.dgData.CurrentCell.RowIndex;
                }

                // strWhere is passed as the filter and already ends with ORDER BY fDate,
                // fWriteTime, so rows arrive sorted by date and then write time.
                DataTable dTab = tdb.bllStorageInMgr.getStorageInList("", strWhere);
                // Adds a summary row to dTab, labelled "合计：" in the 入库单号 column and computed over
                // 单据金额, before binding. That row is part of the grid's row count.
                tUtils.DataTable_SumAvg("入库单号", "合计：", "单据金额", "2", "", "", ref dTab);


                tdgData.dgData.DataSource = dTab;
                if (tdgData.dgData.DataSource != null)
                {
                    // The ID column is hidden but kept, because every handler reads the selected
                    // document's key from Cells["ID"].
                    tdgData.dgData.Columns["ID"].Visible = false;

                    // Restores the user's saved column widths after each rebind, since binding a
                    // new DataTable regenerates the columns.
                    tGrid.GridColumnWidth_Load(this, ref tdgData.dgData, loginInfo.loginUserInfo.fUserID);

                    //恢复当前行的位置
                    if (tdgData.dgData.Rows.Count > 0)
                    {
                        // If the old index is past the new end, selection falls back to the first
                        // row. For example, if row 7 was selected and the new result has 5 rows,
                        // row 0 becomes current.
                        if (curRow >= tdgData.dgData.Rows.Count)
                        {
                            curRow = 0;
                        }
                        // Column 1 is used because DataGridView throws when the chosen cell's
                        // column is hidden, as the ID column is.
                        tdgData.dgData.CurrentCell = tdgData.dgData.Rows[curRow].Cells[1];

                    }
                                     
                }
            }
            catch (Exception Err)
            {
                // A failed query or bind shows a message, and the grid keeps whatever it was
                // showing before.
                tMessage.ShowMsg_Exclamation("加载错误。" + Err.Message);
            }
        }

        #endregion

        #region 条件查询

        /// <summary>
        /// Reloads the grid whenever this date changes.
        /// </summary>
        private void dateEnd_ValueChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Reloads the grid whenever this date's text changes.
        /// </summary>
        private void dateStart_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Reloads, then warns if the grid ends up with no rows at all.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
            if (tdgData.dgData.Rows.Count <= 0)
            {
                tMessage.ShowMsg_Exclamation("查询未找到内容。");
            }
        }

        #endregion

        #region 工具栏建立

        /// <summary>
        /// 申请付款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            // Opens the selected document in "edit" mode, like btnGridEdit_Click, and the child
            // receives the current strWfOper. The grid is reloaded once more after the branches,
            // whichever branch ran.
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                    return;
                }
                string strID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();

                if (strID != null && strID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblStorageIn modInfo = tdb.bllStorageIn.GetModel(strID);
                    if (modInfo != null)
                    {
                        if (strCurrentType.Equals("InTui"))
                        {
                            frmStorageInTui mdiChild = new frmStorageInTui();
                            mdiChild.Type = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                        else
                        {
                            frmStorageIn mdiChild = new frmStorageIn();
                            mdiChild.mType = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.MsgTip(tdgData.dgData, "未找到数据，请选择正确的内容。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                }
                LoadGrid();
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(tdgData.dgData, "失败。" + ex.Message);
            }
        }

        /// <summary>
        /// 入库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            // Runs the same flow as Pass. The button is visible for the storage_in and
            // storage_intui operations, so the child form gets one of those as strWfOper and
            // carries out the stock-in or return itself.
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                    return;
                }
                string strID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();

                if (strID != null && strID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblStorageIn modInfo = tdb.bllStorageIn.GetModel(strID);
                    if (modInfo != null)
                    {
                        if (strCurrentType.Equals("InTui"))
                        {
                            frmStorageInTui mdiChild = new frmStorageInTui();
                            mdiChild.Type = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                        else
                        {
                            frmStorageIn mdiChild = new frmStorageIn();
                            mdiChild.mType = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.MsgTip(tdgData.dgData, "未找到数据，请选择正确的内容。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                }
                LoadGrid();
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(tdgData.dgData, "失败。" + ex.Message);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            // Runs the same edit flow. The button is visible at the "check" step, so the child
            // form gets strWfOper "check" and handles the review there.
            try
            {
                if (tdgData.dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                    return;
                }
                string strID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();

                if (strID != null && strID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblStorageIn modInfo = tdb.bllStorageIn.GetModel(strID);
                    if (modInfo != null)
                    {
                        if (strCurrentType.Equals("InTui"))
                        {
                            frmStorageInTui mdiChild = new frmStorageInTui();
                            mdiChild.Type = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                        else
                        {
                            frmStorageIn mdiChild = new frmStorageIn();
                            mdiChild.mType = "edit";
                            mdiChild.strWfOper = this.strWfOper;
                            mdiChild.strCurrentStep = menuM.fParam1;
                            mdiChild.modInfo = modInfo;
                            mdiChild.Icon = this.Icon;
                            mdiChild.ShowDialog();
                            LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.MsgTip(tdgData.dgData, "未找到数据，请选择正确的内容。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要修改的数据。");
                }
                LoadGrid();
            }
            catch (Exception ex)
            {
                tMessage.MsgTip(tdgData.dgData, "失败。" + ex.Message);
            }
        }

        private void tToolBar161_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 双击表格

        /// <summary>
        /// In the "sum" operation double-click always opens the document, even though Edit is
        /// hidden there. Otherwise it opens only when the Edit button is visible.
        /// </summary>
        private void tdgData_OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (strWfOper.Equals("sum")||tToolBar161.btnEditVisible)
                {
                    btnGridEdit_Click(null, null);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Warns when the clicked row has a blank ID. If CurrentRow is null, the exception is
        /// swallowed.
        /// </summary>
        private void tdgData_OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string strID = tdgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strID == null || strID.Trim().Length <= 0)
                {
                    tMessage.MsgTip(tdgData.dgData, "请选择要删除的数据。");
                }
            }
            catch
            { }
        }

        #endregion

        #region 修改

        /// <summary>
        /// MoveNext is labelled "提交审核" and is visible only at the "add" step. It reuses the edit
        /// flow, so submitting for review happens inside the detail form with strWfOper "add".
        /// </summary>
        private void tToolBar161_OnMoveNextButtonClick(object sender, EventArgs e)
        {
            try
            {
                btnGridEdit_Click(null, null);
            }
            catch
            { }
        }

        #endregion
    }
}
