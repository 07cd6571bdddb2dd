/*
 * Lists projects in a grid, lets the user filter them, view or update their progress, and move a
 * project through the start, halfway and completion states. Load fills the state filter, Shown
 * calls Load_Init, and Load_Init ends in LoadGrid, which is the single place the grid is rebuilt;
 * the filters and the state buttons all call back into it. LoadGrid marks the rows the current
 * user manages with a BGCOLOR value. RowPostPaint turns that value into a SkyBlue back color, and
 * the selection handlers read the color back to decide which buttons are enabled. Each state
 * change updates the client record, then GetDoingDate creates follow-up work tasks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.AdvTree;
using System.Data.SqlClient;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using IXVANOR.Quote;

namespace IXVANOR.Project
{
    public partial class frmPrjDoingList : DevComponents.DotNetBar.Office2007Form
    {
        #region 初始化

        public string sTitleName = "";
        /// <summary>
        /// Key under which the column widths of dgData are loaded and saved for each user ID;
        /// changing it loses widths already saved under the old key.
        /// </summary>
        private string gridID = "Grid_frmPrjDoingList";
         #region 权限控制参数
        private string ModuleType = "";
        /// <summary>
        /// Passed to checkPopedom in btnGridEdit_Click; when that check fails the edit click does
        /// nothing and shows no message.
        /// </summary>
        private string ModuleGrid = "250102";
        private string ModuleViewAll = "";
        private string ModuleView = "";
        /// <summary>
        /// Read once when the form is built; when false, LoadGrid hides the 联系电话 column after
        /// binding.
        /// </summary>
        private bool blnTel = IXVANOR.BLL.tUtils.checkPopedom("230807");
        /// <summary>
        /// When true, LoadGrid skips the filter by project manager or item manager, and Load
        /// disables the edit and state buttons. The row selection handlers later set Enabled on
        /// those same buttons again.
        /// </summary>
        private bool blnAll = IXVANOR.BLL.tUtils.checkPopedom("230806");
        #endregion
        private TWFMenu modMenu;
        private List<tblClientBillListType> lstClientBillListType;
        public frmPrjDoingList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every step here runs inside a catch that ignores errors, so a failing style call or
        /// query leaves the filter combo partly filled and raises no message.
        /// </summary>
        private void frmPrjDoingList_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_pan(ref panelEx6);
                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_pan(ref panelEx8);
                tUtils.LoadStyle_pan(ref panelGridBar);
                tUtils.LoadStyle_grid(ref dgData);

                //加载工程状态
                cmbYWState.Items.Clear();
                ComboBoxItem item;
                // Reads the list rows of type 144 that have a non-empty fTag, in fsort order;
                // these become the choices of the project state filter.
                string sql = "select  fListID as fListID, fName as fName from tblList where fListTypeNb = '144' and (fTag is not null and  fTag<>'') order by fsort";
                DataTable dt = null;
                 dt = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        item = new ComboBoxItem();
                        // The item's Name holds the list ID that LoadGrid compares with
                        // tblPrjQuote.fYWStateListID, and its Text is the name shown to the user.
                        item.Name = Utils.ObjToStr(dt.Rows[i]["fListID"], "");
                        item.Text = Utils.ObjToStr(dt.Rows[i]["fName"], "");
                        cmbYWState.Items.Add(item);
                    }
                }
                // DropDownList means the user can only pick an existing item, so a non-empty combo
                // text in LoadGrid always has a matching item.
                cmbYWState.DropDownStyle = ComboBoxStyle.DropDownList;

                // These buttons start out disabled for users with the blnAll right;
                // CurrentCellChanged and CellMouseClick later set their Enabled state again from
                // the selected row.
                if (blnAll)
                {
                    btnGridEdit.Enabled = false;
                    btnPrjJG.Enabled = false;
                    btnPrjKG.Enabled = false;
                    btnPrjGB.Enabled = false;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Init runs on Shown rather than Load, so the form is already on screen, with its Tag set,
        /// before the menu parameters and the grid data are read.
        /// </summary>
        private void frmPrjDoingList_Shown(object sender, EventArgs e)
        {
            this.Load_Init();
        }
        #endregion

        #region 自定义函数

        /// <summary>
        /// 初始化
        /// </summary>
        private void Load_Init()
        {
            try
            {
                chkPopedom();

                // Throws if Tag is null. The catch then skips the button setup below, but LoadGrid
                // still runs because it is called after the try block.
                List<string> popedomList = tUtils.getMenuParam(this.Tag.ToString());
                if (popedomList != null && popedomList.Count > 0)
                {
                    // The first menu parameter controls the edit button: "edit" shows it, and any
                    // other value hides it. If the list is empty, the button keeps its designer
                    // state, which is hidden.
                    if (popedomList[0] != null && popedomList[0].Equals("edit"))
                    {
                        this.btnGridEdit.Visible = true;
                    }
                    else
                    {
                        this.btnGridEdit.Visible = false;
                    }
                }
                // A client login gets a read-only view: every action button is hidden and only
                // 查看进度 stays visible.
                if (IXVANOR.BLL.loginInfo.loginUserInfo.fUserID == "ClientLogin")
                {
                    btnGridEdit.Visible = false;
                    btnPrjKG.Visible = false;
                    btnPrjGB.Visible = false;
                    btnPrjJG.Visible = false;
                    btnPrint.Visible = false;
                }

            }
            catch
            {
            }

            // Placed outside the try so the grid loads even when reading the menu parameters
            // fails.
            this.LoadGrid();
        }
        /// <summary>
        /// 检查权限
        /// </summary>
        private void chkPopedom()
        {
        }
        /// <summary>
        /// 加载表格数据
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // If trimming changes the text, this assignment raises TextChanged, which calls
                // LoadGrid again with the trimmed text. The outer call then goes on and loads the
                // grid a second time.
                txtName.Text = txtName.Text.Trim();
                string strWhere = "";
                if (txtName.Text.Length > 0)
                {
                    // Single quotes are doubled before the text goes into the LIKE clauses. For
                    // example, O'Neil becomes O''Neil, which matches either the client name or the
                    // fJM code.
                    string sName = txtName.Text.Replace("'", "''");
                    strWhere = strWhere + " and (tblPrjInfo.fClientName like '%" + sName + "%'  or tblClientInfo.fJM like '%" + sName + "%') ";
                }

                // The combo's display text is used to look up the selected item; the filter is
                // added only when some text is selected, so an empty combo means all states.
                ComboBoxItem itYW = tDotNetBar.CmbSelect(cmbYWState, "", cmbYWState.Text);
                if (cmbYWState.Text.Trim().Length > 0)
                {
                    strWhere = strWhere + " and tblPrjQuote.fYWStateListID = '" + itYW.Name.Trim() + "' ";
                }

                // Staff without the blnAll right only see projects where they are the project
                // manager or the item manager. Their user ID is looked up from the login user
                // number and compared with both fields.
                if (!blnAll && IXVANOR.BLL.loginInfo.loginUserInfo.fUserID != "ClientLogin")
                {
                    strWhere = strWhere + " and (tblPrjInfo.fPrjMgrID='" + tdb.bllUserInfoMgr.getUserIDbyUserNb(IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb) + "' or tblPrjInfo.fItemMgrID='" + tdb.bllUserInfoMgr.getUserIDbyUserNb(IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb) + "')";
                }
                // A client login is limited to projects whose fTel equals the login user number.
                if (IXVANOR.BLL.loginInfo.loginUserInfo.fUserID == "ClientLogin")
                {
                    strWhere = strWhere + " and tblPrjInfo.fTel='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserNb + "'";
                }
                // dt holds every row the user is allowed to see. A second, narrower query below
                // decides which of these rows get highlighted.
                DataTable dt = tdb.bllPrjDoingMgr.getPrjDoingGridList(strWhere);
                // BGCOLOR is added to hold the highlight marker; RowPostPaint paints any row whose
                // value here is not empty.
                dt.Columns.Add("BGCOLOR");
                // Appends a filter comparing the manager fields with the login fUserID itself, on
                // top of the filters already in strWhere, so dt1 is a subset of dt.
                if (IXVANOR.BLL.loginInfo.loginUserInfo.fUserID != "ClientLogin")
                {
                    strWhere = strWhere + " and (tblPrjInfo.fPrjMgrID='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "' or tblPrjInfo.fItemMgrID='" + IXVANOR.BLL.loginInfo.loginUserInfo.fUserID + "')";
                }
                // The rows returned here are the projects the current user manages directly; only
                // these can be acted on, because the selection handlers enable buttons only on
                // SkyBlue rows.
                DataTable dt1 = tdb.bllPrjDoingMgr.getPrjDoingGridList(strWhere);
                if (dt != null)
                {
                    
                    // Turns the internal state tags into the display texts that CellMouseClick
                    // compares against. A tag with any other value is left as it is, and
                    // CellMouseClick then disables every state button for that row. Changing one
                    // of these texts means changing it there too.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["tag"] != null && dt.Rows[i]["tag"].ToString().Equals("quote_qd"))
                        {
                            dt.Rows[i]["tag"] = "未开工";
                        }
                        else if (dt.Rows[i]["tag"] != null && dt.Rows[i]["tag"].ToString().Equals("quote_sg"))
                        {
                            dt.Rows[i]["tag"] = "施工中";
                        }
                        else if (dt.Rows[i]["tag"] != null && dt.Rows[i]["tag"].ToString().Equals("quote_ok"))
                        {
                            dt.Rows[i]["tag"] = "已竣工";
                        }
                        else if (dt.Rows[i]["tag"] != null && dt.Rows[i]["tag"].ToString().Equals("quote_gb"))
                        {
                            dt.Rows[i]["tag"] = "工程过半";
                        }
                    }
                    // Marks rows by matching IDs across the two tables. For example, if dt has IDs
                    // A, B and C and dt1 has only B, only B gets the SkyBlue marker, so only B's
                    // buttons can be enabled.
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                if (dt.Rows[i]["ID"].ToString().Equals(dt1.Rows[j]["ID"].ToString()))
                                {
                                    dt.Rows[i]["BGCOLOR"] = "SkyBlue";
                                }
                            }
                        }
                    }
                    // Binding a new DataSource rebuilds the grid columns, so the hiding, header
                    // and width settings below must be applied again after each load.
                    dgData.DataSource = dt;
                    if (dgData.DataSource != null)
                    {
                        dgData.Columns["ID"].Visible = false;
                        dgData.Columns["BGCOLOR"].Visible = false;
                        dgData.Columns["tag"].HeaderText = "工程状态";
                        // After these settings, the saved column widths are applied for this
                        // gridID and user.
                        if (!blnTel)
                        {
                            dgData.Columns["联系电话"].Visible = false;
                        }
                    }

                    //加载列宽设置
                    IXVANOR.BLL.tGrid.GridColumnWidth_Load(ref dgData, this.gridID, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);

                }
            }
            catch (Exception ex)
            {
                // Any failure while building or binding the grid shows the exception text in a
                // warning box, unlike most other handlers here, which ignore their errors.
                tMessage.ShowMsg_Exclamation("加载错误。" + ex.Message);
            }

        }

        #endregion
        
        //工程信息跟踪
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // If the check fails, the click does nothing at all and shows no message.
                if (IXVANOR.BLL.tUtils.checkPopedom(this.ModuleGrid))
                {
                    if (dgData.CurrentRow == null)
                    {
                        tMessage.MsgTip(dgData, "请选择要更新进度的工程。");
                        return;
                    }

                    // The hidden ID column holds the project ID that is passed to the progress
                    // form.
                    string fId = dgData.CurrentRow.Cells["ID"].Value.ToString();
                    if (fId != null && fId.Trim().Length>0)
                    {
                        frmPrjDoingMgrInfo Info = new frmPrjDoingMgrInfo();
                        Info.strPrjID = fId;
                        Info.mType = "edit";
                        // The edit call sets this Name on the progress form and the view call does
                        // not; how the form uses it is not shown here.
                        Info.Name = "nobz";
                        Info.Icon = this.Icon;
                        Info.ShowDialog();
                        // Reloads after the modal dialog closes, so the grid shows any changes
                        // saved in it.
                        this.LoadGrid();

                    }
                    else
                    {
                        tMessage.MsgTip(dgData, "请选择要更新进度的工程。");
                    }
                }
            }
            catch
            {
            }
        }
        //查看工程信息跟踪
        private void btnGridView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要查看进度的工程。");
                    return;
                }

                string fId = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (fId != null && fId.Trim().Length > 0)
                {
                    frmPrjDoingMgrInfo Info = new frmPrjDoingMgrInfo();
                    Info.strPrjID = fId;
                    // Same flow as the edit button, but opens the form in view mode and checks no
                    // permission first.
                    Info.mType = "view";
                    Info.Icon = this.Icon;
                    Info.ShowDialog();
                    this.LoadGrid();
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要查看进度的工程。");
                }
            }
            catch
            {
            }
        }
        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.rptDrarelin.frmPrintView frmView = new IXVANOR.Print.rptDrarelin.frmPrintView();
                frmView.Icon = this.Icon;

                // The report layout is looked up by the key Project_Doing, and the DataTable built
                // below is bound to it.
                BELVATRA.Model.tblReportData model = tdb.bllReportData.GetModel("Project_Doing");

                string sql = "";
                // Lists the progress steps joined with their project, leaving out rows whose
                // fSyncRecordStatus is negative in either table. Style 102 makes the dates print
                // as yyyy.mm.dd.
                sql = @"SELECT  tblPrjDoing.fPrjDoingID AS ID, tblPrjDoing.fIndex AS 序号,tblPrjInfo.fClientName as 客户名称,tblPrjInfo.fAdd as 工程地址, tblPrjDoing.fDoingTxt AS 进度内容, CONVERT(varchar(20) , tblPrjDoing.fPlanDate,102) AS 计划完成日期, CONVERT(varchar(20) , tblPrjDoing.fEndDate,102) AS 实际完成日期,tblPrjDoing.fMgrUserName AS 负责人,tblPrjDoing.fMgrUserID as 负责人ID,tblPrjDoing.fPersonName as 操作人,tblPrjDoing.fTxt AS 特殊情况说明,tblPrjDoing.fDoingMemo AS 备注
                   FROM  dbo.tblPrjDoing 
                   inner join tblPrjInfo on tblPrjInfo.fPrjID=tblPrjDoing.fPrjID 
                   WHERE tblPrjDoing.fSyncRecordStatus>=0 and tblPrjInfo.fSyncRecordStatus>=0";

                // Throws when no row is selected; the empty catch then ends the print without any
                // message.
                string prjID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (prjID != null && prjID.Trim().Length > 0)
                {
                    sql = sql + " and (tblPrjDoing.fPrjID = '" + prjID + "') ";
                }
                sql += " ORDER BY tblPrjDoing.fIndex ";

                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);

                // The report expects the fPrintTitle and fHouseName columns, so they are added
                // when the query does not return fPrintTitle; fHouseName stays empty.
                bool isColumn = false;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Columns[i].ColumnName == "fPrintTitle")
                    {
                        isColumn = true;
                        break;
                    }
                }
                if (!isColumn)
                {
                    dt.Columns.Add("fPrintTitle");
                    dt.Columns.Add("fHouseName");
                }
                // Every row carries the same title because the report reads it from the data rows.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["fPrintTitle"] ="工程施工进度表";
                }

                // Hands the layout and the data to the preview form; the two false flags are
                // passed through as they are.
                frmView.LoadReportData(model, dt, false, false);
            }
            catch
            {
            }
        }
        //工具条目录点击
        private void treeType_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch
            {
            }
        }

        //表格列宽修改后 保存列宽设置
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Called on every width change, so a drag that resizes a column saves the widths
                // for this gridID and user.
                IXVANOR.BLL.tGrid.GridColumnWidth_Save(ref dgData, this.gridID, IXVANOR.BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch
            {
            }
        }


        //表格双击 查看
        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // When the edit button is visible but disabled for the selected row, a double
                // click opens the view instead. When neither button is visible, it does nothing.
                // The handlers get null arguments because they use neither.
                if (btnGridEdit.Visible)
                {
                    if (btnGridEdit.Enabled)
                    {
                        btnGridEdit_Click(null, null);
                    }
                    else
                    {
                        btnGridView_Click(null, null);
                    }
                }
                else if (this.btnGridView.Visible)
                {
                    btnGridView_Click(null, null);
                }
            }
            catch
            {
            }
        }

        //客户关键词改变 查询
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Reloads on every keystroke, so each character typed runs both grid queries.
            LoadGrid();
        }

        //客户状态 改变 查询
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Runs the same reload as typing or choosing a state; it re-reads the database with
            // the current filters.
            LoadGrid();
        }

        //工程竣工
        private void btnPrjJG_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws when no row is selected; the catch shows the completion failure message,
                // then reloads the grid.
                string prj = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (!prj.Trim().Equals(""))
                {
                    // Completion needs every progress step of the project to have an end date; if
                    // any is missing, the handler warns and returns without reloading.
                    if (CheckPrjDoing(prj))
                    {
                        tblPrjInfo model = tdb.bllPrjInfo.GetModel(prj);
                        if (model != null)
                        {
                            List<tblPrjQuote> list = new List<tblPrjQuote>();
                            // Looks for an item or zc quote that is still in the halfway state.
                            // Ascending order puts item before zc, so the item quote is used when
                            // both exist.
                            list = tdb.bllPrjQuote.GetModelList("fPrjID='" + model.fPrjID + "' and ( fQuoteTypeID='item' or    fQuoteTypeID='zc') and fStateTag='quote_gb'  order by fquoteTypeID asc ");
                            if (list.Count > 0)
                            {
                                tblPrjQuote Quotemod = list[0];
                                if (Quotemod != null)
                                {
                                    IXVANOR.Quote.frmStateUpdate f = new IXVANOR.Quote.frmStateUpdate();
                                    f.modInfo = model;
                                    f.modPrjQuote = Quotemod;
                                    // The code 4 tells frmStateUpdate which state change to make;
                                    // the start and halfway buttons pass 2 and 3.
                                    f.strQD = "4";
                                    f.Icon = this.Icon;
                                    f.ShowDialog();
                                    // The client record and the follow-up tasks change only when
                                    // the state dialog returns OK; on cancel, nothing else is
                                    // written.
                                    if (f.DialogResult == DialogResult.OK)
                                    {
                                        string _Date = Utils.GetDateTimeF();
                                        // Moves the client to STATE_7 and stamps
                                        // fSyncLastModifyDate with the same time string that
                                        // GetDoingDate uses as the base for its task dates.
                                        string sql = "UPDATE tblClientInfo set fClientStateListID='STATE_7',fClientStateListName='竣工',fSyncLastModifyDate='" + _Date + "' where fClientID='" + model.fClientID + "'";
                                        tdb.dbSQLRemote.ExecuteSql(sql);
                                        tMessage.ShowMsg("竣工操作完成。");
                                        // The jg type matches only price list formulas that
                                        // contain [STATE_7].
                                        GetDoingDate(_Date, "jg");
                                    }
                                }
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("竣工操作失败,请检查数据是否正确。");
                            }
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("竣工操作失败,请检查数据是否正确。");
                        }
                    }
                    else 
                    {
                        // This return skips the LoadGrid at the end, which is fine because nothing
                        // has changed.
                        tMessage.ShowMsg_Exclamation("该工程还有进度未完成，不能进行竣工操作。"); 
                        return;
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("竣工操作失败,请检查数据是否正确。");
            }
            // Reached on success, on a cancelled dialog, on the missing-quote and missing-project
            // messages, and after an exception, so the grid reflects any state that was written.
            LoadGrid();

        }


        //检查工程进度
        private bool CheckPrjDoing(string PrjID)
        {
            // Starts as true, so a project with no progress steps passes the check. The loop turns
            // it false at the first step with no end date, and any exception also turns it false.
            bool mChkOk = true;
            try
            {
                List<tblPrjDoing> list = new List<tblPrjDoing>();
                list = tdb.bllPrjDoing.GetModelList(" tblPrjDoing.fPrjID='" + PrjID + "'");
                foreach (tblPrjDoing model in list)
                {
                    // A null or empty fEndDate counts as not finished; a string of spaces also
                    // counts as empty after Trim.
                    if (model.fEndDate == null || model.fEndDate.Trim().Length < 1)
                    {
                        mChkOk = false;
                        break;
                    }

                }
            }
            catch
            {
                mChkOk = false;
            }
            return mChkOk;
        }

        //工程开工
        private void btnPrjKG_Click(object sender, EventArgs e)
        {
            try
            {
                // Starting a project follows the same steps as completion but checks no progress
                // steps first. It needs an item or zc quote in the quote_qd state and sends code
                // 2.
                string prj = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (!prj.Trim().Equals(""))
                {

                    tblPrjInfo model = tdb.bllPrjInfo.GetModel(prj);
                    if (model != null)
                    {
                        List<tblPrjQuote> list = new List<tblPrjQuote>();
                        // Only quotes still tagged quote_qd qualify; a project with no such quote
                        // gets the start failure message below.
                        list = tdb.bllPrjQuote.GetModelList("fPrjID='" + model.fPrjID + "' and (fQuoteTypeID='item' or fQuoteTypeID='zc') and fStateTag='quote_qd' order by fQuoteTypeID asc ");
                        if (list.Count > 0)
                        {
                            tblPrjQuote Quotemod = list[0];
                            if (Quotemod != null)
                            {
                                IXVANOR.Quote.frmStateUpdate f = new IXVANOR.Quote.frmStateUpdate();
                                f.modInfo = model;
                                f.modPrjQuote = Quotemod;
                                // Code 2 is the start transition in frmStateUpdate; on OK the
                                // client goes to STATE_5 and tasks of type sg are created.
                                f.strQD = "2";
                                f.Icon = this.Icon;
                                f.ShowDialog();
                                if (f.DialogResult == DialogResult.OK)
                                {
                                    string _Date = Utils.GetDateTimeF();
                                    string sql = "UPDATE tblClientInfo set fClientStateListID='STATE_5',fClientStateListName='施工',fSyncLastModifyDate='" + _Date + "' where fClientID='" + model.fClientID + "'";
                                    tdb.dbSQLRemote.ExecuteSql(sql);

                                    tMessage.ShowMsg("开工操作完成。");
                                    GetDoingDate(_Date, "sg");
                                }
                            }
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("开工操作失败,请检查数据是否正确。");
                            // The failure paths return before the LoadGrid at the end of the
                            // method, so the grid is left as it was.
                            return;
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("该工程数据有误，请检查。");
                        return;
                    }

                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("开工操作失败,请检查数据是否正确。");
            }
            LoadGrid();
        }
        //列表上按钮控制
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Throws when there is no current row, for example when the click is on a column
                // header in an empty grid; the catch leaves the buttons unchanged.
                string fID = this.dgData.CurrentRow.Cells["ID"].Value.ToString();
                string tag = this.dgData.CurrentRow.Cells["tag"].Value.ToString();
                // Enables only the next valid step for the row's display state. 未开工 allows start,
                // 施工中 allows halfway and edit, and 工程过半 allows completion and edit. 已竣工 and any
                // other text disable every state button.
                if (tag.Equals("未开工"))
                {
                    btnGridEdit.Enabled = false;
                    btnPrjJG.Enabled = false;
                    btnPrjKG.Enabled = true;
                    btnPrjGB.Enabled = false;
                }
                else if (tag.Equals("施工中"))
                {
                    btnGridEdit.Enabled = true;
                    btnPrjJG.Enabled = false;
                    btnPrjKG.Enabled = false;
                    btnPrjGB.Enabled = true;
                }
                else if (tag.Equals("工程过半"))
                {
                    btnGridEdit.Enabled = true;
                    btnPrjJG.Enabled = true;
                    btnPrjKG.Enabled = false;
                    btnPrjGB.Enabled = false;
                }
                else
                {
                    btnGridEdit.Enabled = false;
                    btnPrjJG.Enabled = false;
                    btnPrjKG.Enabled = false;
                    btnPrjGB.Enabled = false;
                }

                // Rows the user does not manage lose every button, print included, whatever their
                // state. Nothing in this handler enables print again; CurrentCellChanged does that
                // for a SkyBlue row.
                if (dgData.CurrentRow.DefaultCellStyle.BackColor != Color.SkyBlue)
                {
                    btnGridEdit.Enabled = false;
                    btnPrjKG.Enabled = false;
                    btnPrjGB.Enabled = false;
                    btnPrjJG.Enabled = false;
                    btnPrint.Enabled = false;
                }
            }
            catch
            {
            }
        }

        //工程过半
        private void btnPrjGB_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks a started project as halfway: it needs an item or zc quote tagged quote_sg
                // and sends code 3 to the state dialog.
                string prj = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (!prj.Trim().Equals(""))
                {

                    tblPrjInfo model = tdb.bllPrjInfo.GetModel(prj);
                    if (model != null)
                    {
                        List<tblPrjQuote> list = new List<tblPrjQuote>();
                        // Ascending order on fquoteTypeID puts item before zc, so the item quote
                        // is used when both are in the started state.
                        list = tdb.bllPrjQuote.GetModelList("fPrjID='" + model.fPrjID + "' and (fQuoteTypeID='item' or  fQuoteTypeID='zc') and fStateTag='quote_sg'  order by fquoteTypeID asc");
                        if (list.Count > 0)
                        {
                            tblPrjQuote Quotemod = list[0];
                            if (Quotemod != null)
                            {
                                IXVANOR.Quote.frmStateUpdate f = new IXVANOR.Quote.frmStateUpdate();
                                f.modInfo = model;
                                f.modPrjQuote = Quotemod;
                                // On OK the client moves to STATE_6, and tasks are created from
                                // the price list formulas that contain [STATE_6].
                                f.strQD = "3";
                                f.Icon = this.Icon;
                                f.ShowDialog();
                                if (f.DialogResult == DialogResult.OK)
                                {
                                    string _Date = Utils.GetDateTimeF();
                                    // The time string is taken once, so the client's modify stamp
                                    // and the task base date come from the same moment.
                                    string sql = "UPDATE tblClientInfo set fClientStateListID='STATE_6',fClientStateListName='工程过半',fSyncLastModifyDate='" + _Date + "' where fClientID='" + model.fClientID + "'";
                                    tdb.dbSQLRemote.ExecuteSql(sql);

                                    tMessage.ShowMsg("工程过半操作完成。");
                                    GetDoingDate(_Date, "gb");
                                }
                            }
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("工程过半操作失败,请检查数据是否正确。");
                            return;
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("该工程数据有误，请检查。");
                        return;
                    }

                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("工程过半操作失败,请检查数据是否正确。");
            }
            LoadGrid();
        }

        //工程状态改变 查询
        private void cmbYWState_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectionChangeCommitted is raised only when the user picks an item, not when
                // code changes the selection, so filling the combo on Load does not trigger a
                // reload.
                LoadGrid();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Creates follow-up call tasks after a state change. _Type picks the formula tag to match:
        /// qd for [STATE_4], sg for [STATE_5], gb for [STATE_6] and jg for [STATE_7]. For each
        /// matching price list row it adds one task per user found by the role query. Any error
        /// stops the rest of the work silently.
        /// </summary>
        private void GetDoingDate(string _Date, string _Type)
        {
            try
            {
                DateTime _planDate = DateTime.Today;
                string _strWhere = "";
                // The price list rows of type PRICE_TYPE_09 hold one formula each, a bracketed
                // state tag followed by a day offset.
                _strWhere = " fPriceTypeListID='PRICE_TYPE_09'";
                DataTable dt = IXVANOR.BLL.tdb.bllPriceList.GetList(_strWhere).Tables[0];
                int day = 0;
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The day count is the text after the first ]. For example, [STATE_5]7
                        // splits into [STATE_5 and 7, giving 7 days. Because this runs before the
                        // tag is checked, a row whose rest is not a number throws and aborts every
                        // remaining row, matching or not.
                        day = Convert.ToInt32(dt.Rows[i]["fFormula"].ToString().Split(']')[1].ToString());
                        // Only the qd branch leaves the writer to the loop below; the other three
                        // branches set the login user first and then overwrite it in the same
                        // loop.
                        if (dt.Rows[i]["fFormula"].ToString().IndexOf("[STATE_4]") > -1 && _Type == "qd")
                        {
                            // The first ten characters of _Date are parsed as the date, so the
                            // time of day is dropped before the offset is added; with an offset of
                            // 7, the task falls seven days after that date.
                            _planDate = Convert.ToDateTime(_Date.Substring(0, 10));
                            _planDate = _planDate.AddDays(day);
                            tblWorkTask model = new tblWorkTask();
                            model.fTitle = "客户回访";
                            model.fTypeID = "01";
                            model.fStateListID = "6eafa225-3452-445e-90df-954021bbc4a9";
                            model.fStateListName = "未开始";
                            model.fPlanDateStart = _planDate.ToString("yyyy-MM-dd");
                            model.fPlanDateEnd = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertTime = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertNumber = 1;
                            model.fAlertEveryMinute = 0;
                            model.fAlertAccept = "0";
                            model.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                            model.fTxt = "请于 " + model.fAlertTime.Substring(0, 10) + " 回访客户！";
                            // Selects the users whose roles have 270214 in their menu list,
                            // leaving out user-role rows with a negative fsyncrecordstatus. Each
                            // of these users gets their own copy of the task.
                            string user = "  fuserid in (select fuserid  from dbo.TWFUserRole where froleid in (select froleid from dbo.TWFRole where fmenunblist like '%270214%')  and fsyncrecordstatus>=0)";
                            DataTable tempdt = IXVANOR.BLL.tdb.bllUserInfo.GetList(user).Tables[0];
                            if (tempdt != null && tempdt.Rows.Count > 0)
                            {
                                for (int j = 0; j < tempdt.Rows.Count; j++)
                                {
                                    // The same model object is reused. A new GUID and a new writer
                                    // are set before each Add, so every user gets a separate row;
                                    // this relies on Add writing the values at the time of the
                                    // call.
                                    model.fID = BELVATRA.Common.Utils.getGUID();
                                    model.fWriteUserID = tempdt.Rows[j]["fUserID"].ToString();
                                    model.fWriteUserName = tempdt.Rows[j]["fUserName"].ToString();
                                    IXVANOR.BLL.tdb.bllWorkTask.Add(model);
                                }
                            }
                        }
                        else if (dt.Rows[i]["fFormula"].ToString().IndexOf("[STATE_5]") > -1 && _Type == "sg")
                        {
                            // Same as the other branches apart from the state tag; the task date
                            // is the state change date plus the day offset of the matching
                            // formula.
                            _planDate = Convert.ToDateTime(_Date.Substring(0, 10));
                            _planDate = _planDate.AddDays(day);
                            tblWorkTask model = new tblWorkTask();
                            model.fTitle = "客户回访";
                            model.fTypeID = "01";
                            model.fStateListID = "6eafa225-3452-445e-90df-954021bbc4a9";
                            model.fStateListName = "未开始";
                            model.fPlanDateStart = _planDate.ToString("yyyy-MM-dd");
                            model.fPlanDateEnd = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertTime = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertNumber = 1;
                            model.fAlertEveryMinute = 0;
                            model.fAlertAccept = "0";
                            model.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                            model.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                            model.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                            model.fTxt = "请于 " + model.fAlertTime.Substring(0, 10) + " 回访客户！";
                            string user = "  fuserid in (select fuserid  from dbo.TWFUserRole where froleid in (select froleid from dbo.TWFRole where fmenunblist like '%270214%')  and fsyncrecordstatus>=0)";
                            DataTable tempdt = IXVANOR.BLL.tdb.bllUserInfo.GetList(user).Tables[0];
                            if (tempdt != null && tempdt.Rows.Count > 0)
                            {
                                for (int j = 0; j < tempdt.Rows.Count; j++)
                                {
                                    model.fID = BELVATRA.Common.Utils.getGUID();
                                    model.fWriteUserID = tempdt.Rows[j]["fUserID"].ToString();
                                    model.fWriteUserName = tempdt.Rows[j]["fUserName"].ToString();
                                    IXVANOR.BLL.tdb.bllWorkTask.Add(model);
                                }
                            }
                        }
                        else if (dt.Rows[i]["fFormula"].ToString().IndexOf("[STATE_6]") > -1 && _Type == "gb")
                        {
                            _planDate = Convert.ToDateTime(_Date.Substring(0, 10));
                            _planDate = _planDate.AddDays(day);
                            tblWorkTask model = new tblWorkTask();
                            model.fTitle = "客户回访";
                            model.fTypeID = "01";
                            model.fStateListID = "6eafa225-3452-445e-90df-954021bbc4a9";
                            model.fStateListName = "未开始";
                            model.fPlanDateStart = _planDate.ToString("yyyy-MM-dd");
                            model.fPlanDateEnd = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertTime = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertNumber = 1;
                            model.fAlertEveryMinute = 0;
                            model.fAlertAccept = "0";
                            model.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                            model.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                            model.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                            model.fTxt = "请于 " + model.fAlertTime.Substring(0, 10) + " 回访客户！";
                            string user = "  fuserid in (select fuserid  from dbo.TWFUserRole where froleid in (select froleid from dbo.TWFRole where fmenunblist like '%270214%')  and fsyncrecordstatus>=0)";
                            DataTable tempdt = IXVANOR.BLL.tdb.bllUserInfo.GetList(user).Tables[0];
                            if (tempdt != null && tempdt.Rows.Count > 0)
                            {
                                for (int j = 0; j < tempdt.Rows.Count; j++)
                                {
                                    model.fID = BELVATRA.Common.Utils.getGUID();
                                    model.fWriteUserID = tempdt.Rows[j]["fUserID"].ToString();
                                    model.fWriteUserName = tempdt.Rows[j]["fUserName"].ToString();
                                    IXVANOR.BLL.tdb.bllWorkTask.Add(model);
                                }
                            }
                        }
                        else if (dt.Rows[i]["fFormula"].ToString().IndexOf("[STATE_7]") > -1 && _Type == "jg")
                        {
                            _planDate = Convert.ToDateTime(_Date.Substring(0, 10));
                            _planDate = _planDate.AddDays(day);
                            tblWorkTask model = new tblWorkTask();
                            model.fTitle = "客户回访";
                            model.fTypeID = "01";
                            model.fStateListID = "6eafa225-3452-445e-90df-954021bbc4a9";
                            model.fStateListName = "未开始";
                            model.fPlanDateStart = _planDate.ToString("yyyy-MM-dd");
                            model.fPlanDateEnd = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertTime = _planDate.ToString("yyyy-MM-dd");
                            model.fAlertNumber = 1;
                            model.fAlertEveryMinute = 0;
                            model.fAlertAccept = "0";
                            model.fWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                            model.fWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                            model.fWriteTime = BELVATRA.Common.Utils.GetDateTime();
                            model.fTxt = "请于 " + model.fAlertTime.Substring(0, 10) + " 回访客户！";
                            string user = "  fuserid in (select fuserid  from dbo.TWFUserRole where froleid in (select froleid from dbo.TWFRole where fmenunblist like '%270214%')  and fsyncrecordstatus>=0)";
                            DataTable tempdt = IXVANOR.BLL.tdb.bllUserInfo.GetList(user).Tables[0];
                            if (tempdt != null && tempdt.Rows.Count > 0)
                            {
                                for (int j = 0; j < tempdt.Rows.Count; j++)
                                {
                                    model.fID = BELVATRA.Common.Utils.getGUID();
                                    model.fWriteUserID = tempdt.Rows[j]["fUserID"].ToString();
                                    model.fWriteUserName = tempdt.Rows[j]["fUserName"].ToString();
                                    IXVANOR.BLL.tdb.bllWorkTask.Add(model);
                                }
                            }
                        }
                        _strWhere = "";
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Treats SkyBlue rows as the user's own projects and turns all five buttons on or off
        /// together. A mouse click then runs CellMouseClick, which narrows the set by the row's
        /// state.
        /// </summary>
        private void dgData_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {                
                // Throws when the grid has no current row, for example while the DataSource is
                // being replaced; the empty catch then leaves the buttons as they were.
                if (dgData.CurrentRow.DefaultCellStyle.BackColor == Color.SkyBlue)
                {
                    btnGridEdit.Enabled = true;
                    btnPrjKG.Enabled = true;
                    btnPrjGB.Enabled = true;
                    btnPrjJG.Enabled = true;
                    btnPrint.Enabled = true;
                }
                else
                {
                    btnGridEdit.Enabled = false;
                    btnPrjKG.Enabled = false;
                    btnPrjGB.Enabled = false;
                    btnPrjJG.Enabled = false;
                    btnPrint.Enabled = false;
                }
            }
            catch
            {
 
            }
        }
        /// <summary>
        /// Turns the BGCOLOR marker into a back color. This is what makes the SkyBlue checks in
        /// CurrentCellChanged and CellMouseClick work, so those checks see no highlight until the
        /// rows have been painted.
        /// </summary>
        private void dgData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // Walks every row on each row paint and sets SkyBlue wherever BGCOLOR is not
                // empty. Rows without the marker keep their style, and BackColor is never reset
                // here.
                for (int i = 0; i < dgData.Rows.Count; i++)
                {                 
                    if (dgData.Rows[i].Cells["BGCOLOR"] != null && dgData.Rows[i].Cells["BGCOLOR"].Value != null && dgData.Rows[i].Cells["BGCOLOR"].Value.ToString().Trim().Length > 0)
                    {
                        dgData.Rows[i].DefaultCellStyle.BackColor = Color.SkyBlue;
                    }
                }
            }
            catch 
            {
 
            }
        }

    }
}
