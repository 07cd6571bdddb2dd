/*
 * Toolbar and filter handlers of the client-list form that change who owns the clients selected in
 * the tDgData grid or what state they are in. The two assignment handlers walk the selected rows,
 * use frmClientUser to pick a user when several rows are chosen, and collect per-row SQL from
 * FPRZSJS or FPKF into one list. That list runs in a single ExecuteSqlTran, and emails go out only
 * after it succeeds. The floating and dead-order handlers act on CurrentRow only: frmZRYY collects
 * a remark, then the client's appointment rows in tblClientYYList and its tblClientInfo row are
 * updated and a log row is added. All paths share the grid selection, loginInfo, the tdb data
 * objects and the ListName field, and they reload the grid through LoadGrid after a successful
 * change.
 */
namespace IXVANOR.ClientInfo
{
    #region using
    using DevComponents.DotNetBar;
    using System;
    using System.Drawing;
    using System.Data;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using BELVATRA.Common;
    using BELVATRA.Model;
    using BELVATRA.Lib.tToolBox;
    using BELVATRA.Lib.tToolBox.tDataGrid;
    using BELVATRA.BLL.Manager;
    using BELVATRA.Lib.tWorkFlowNetV2;
    using DevComponents.DotNetBar.Controls;
    using IXVANOR.BLL;
    using IXVANOR.BaseInfo;
    #endregion

    public partial class frmMyClientList : Office2007Form
    {
        #region 指派软装设计师
        /// <summary>
        /// Assigns a soft-furnishing designer to every selected grid row. A first pass decides
        /// which rows may be handed to the picker, the user is chosen, a second pass collects SQL
        /// through FPRZSJS, and the batch runs in one transaction before mails are sent and the
        /// grid reloads.
        /// </summary>
        private void tToolBar162_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            // Any exception in this handler, such as a missing cell or a failed mail, is caught
            // and dropped, so the user sees no message.
            try
            {
                if (tDgData.dgData.SelectedRows.Count > 0)
                {
                    // Collects the grid ID of each eligible row as a quoted, comma-terminated list
                    // for the picker's ClientIDList, for example "'A','B',".
                    string clienttype = "";
                    tblPrjInfo modPrj = new tblPrjInfo();
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string clientid = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        modPrj = tdb.bllPrjInfo.GetModel(clientid);
                        // A row whose project already has a designer is eligible only when the
                        // user holds the ModuleagainRZSJS right. Rows with a null or empty
                        // designer ID are always eligible.
                        if (modPrj.fRZSJSUserID != "" && modPrj.fRZSJSUserID != null)
                        {
                            if (tUtils.checkPopedom(ModuleagainRZSJS))
                            {
                                clienttype += "'" + tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString() + "',";
                            }
                        }
                        else
                        {
                            clienttype += "'" + tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString() + "',";
                        }
                    }

                    // The "already assigned" stop applies only when more than one row is selected
                    // and none is eligible. A single selected row goes on even if it already has a
                    // designer and the user lacks the right.
                    if (tDgData.dgData.SelectedRows.Count > 1 && clienttype.Length == 0)
                    {
                        tMessage.ShowMsg_Exclamation("所选客户已指派软装设计师");
                        return;
                    }

                    int count = tDgData.dgData.SelectedRows.Count;
                    List<string> SQL = new List<string>();
                    frmClientUser modUser = new frmClientUser();
                    // The picker dialog opens only for a multi-row selection. With one row, no
                    // dialog is shown, and modUser.modUser goes to FPRZSJS with count 1 as the new
                    // form left it.
                    if (count != 1)
                    {
                        modUser.Role = "008";
                        modUser.Part = loginInfo.loginPart.fPartID;
                        modUser.Icon = Icon;
                        modUser.Text = "指派软装设计师";
                        modUser.LoadYWCount = "rzsj";
                        // Appending "'0'" closes the trailing comma. For example, "'A','B',"
                        // becomes "'A','B','0'", and an empty list becomes "'0'".
                        modUser.ClientIDList = clienttype + "'0'";
                        modUser.ShowDialog();
                    }
                    
                    // ListName is a form field reset here. It gathers the space-separated names of
                    // all selected clients for the mail text, for example "Wang Li ".
                    ListName = "";

                    // Every selected row is passed on here, including rows the first pass left out
                    // of ClientIDList. FPRZSJS receives the chosen user and the SQL list by ref
                    // and adds its statements to that list.
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string PrjId = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        string clientname = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();

                        ListName += clientname + " ";

                        string clientid = tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();
                        //执行指派语句
                        FPRZSJS(ref modUser.modUser, PrjId, clientname, clientid, count, ref SQL);
                    }
                    // If no statements were collected, nothing runs and the handler ends without a
                    // message.
                    if (SQL.Count > 0)
                    {
                        // All collected statements run as one transaction. A result of zero or
                        // less counts as failure, and then no mail is sent and the grid is not
                        // reloaded.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(SQL) > 0)
                        {
                            // Mails go out only when the picker returned a user ID. The chosen
                            // user gets one mail that lists every client name in ListName.
                            if (!Utils.ObjToStr(modUser.modUser.fUserID, "").Equals(""))
                            {
                                //发邮件指定用户
                                tdb.bllMsgMgr.SendEMail(modUser.modUser.fUserID + ",", modUser.modUser.fUserName + ",", "指派软装设计师", "客户" + ListName + "已指派给" + modUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);

                                // modPrj holds the project loaded for the last row of the first
                                // loop. Its previous designer gets a reassignment mail only when
                                // that designer is set and differs from the new one.
                                if (!Utils.ObjToStr(modUser.modUser.fUserID, "").Equals(Utils.ObjToStr(modPrj.fRZSJSUserID, ""))
                                    && !Utils.ObjToStr(modPrj.fRZSJSUserID, "").Equals(""))
                                {
                                    //发邮件指定用户
                                    tdb.bllMsgMgr.SendEMail(modPrj.fRZSJSUserID + ",", modPrj.fRZSJSUserName + ",", "重新指派软装设计师", "客户" + ListName + "已重新指派给" + modUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                                }
                            }
                            tMessage.ShowMsg("指派成功。");

                            //刷新列表
                            this.LoadGrid();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("指派失败。");
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
            }
            catch { }
        }
        /// <summary>
        /// Each date filter box reloads the grid on every text change, so LoadGrid runs once for
        /// each edit of these fields.
        /// </summary>
        private void dtStartTime_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        private void dtEndTime_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        private void dtYYSJ_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }
        private void dtHFSJ_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }
        #endregion
        #region 指派客服
        /// <summary>
        /// 指派客服
        /// </summary>
        private void tToolBar162_OnCheckButtonClick(object sender, EventArgs e)
        {
            // Same flow as the designer assignment, but for customer service. It uses the
            // ModuleagainSJS right, role "009", LoadYWCount "kf" and FPKF to build the SQL.
            try
            {
                if (tDgData.dgData.SelectedRows.Count > 0)
                {
                    tblPrjInfo modPrj = new tblPrjInfo();
                    string clienttype = "";
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string clientid = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        modPrj = tdb.bllPrjInfo.GetModel(clientid);
                        // An existing customer-service ID counts as assigned only if it is
                        // non-blank after trimming, so a whitespace-only ID leaves the row
                        // eligible.
                        if (modPrj.fKFUserID != null && modPrj.fKFUserID.Trim().Length > 0)
                        {
                            if (tUtils.checkPopedom(ModuleagainSJS))
                            {
                                clienttype += "'" + tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString() + "',";
                            }
                        }
                        else
                        {
                            clienttype += "'" + tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString() + "',";
                        }
                    }

                    // As above, a single selected row skips this check and always reaches the
                    // assignment step.
                    if (tDgData.dgData.SelectedRows.Count > 1 && clienttype.Length == 0)
                    {
                        tMessage.ShowMsg_Exclamation("所选客户已指派客服");
                        return;
                    }
                    int count = tDgData.dgData.SelectedRows.Count;
                    List<string> SQL = new List<string>();
                    frmClientUser modUser = new frmClientUser();
                    // As in the designer path, the picker dialog appears only for multi-row
                    // selections.
                    if (count != 1)
                    {
                        modUser.Role = "009";
                        modUser.Part = loginInfo.loginPart.fPartID;
                        modUser.Icon = Icon;
                        modUser.Text = "指派客服";
                        modUser.LoadYWCount = "kf";
                        modUser.ClientIDList = clienttype + "'0'";
                        modUser.ShowDialog();
                    }

                    ListName = "";

                    // Every selected row is passed on here. FPKF adds to the shared SQL list, and
                    // count tells it whether one or many rows are being assigned.
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string PrjId = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();

                        string clientname = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();

                        ListName += clientname + " ";

                        string clientid = tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();
                        //执行指派语句
                        FPKF(ref modUser.modUser, PrjId, clientname, clientid, count, ref SQL);
                    }
                    if (SQL.Count > 0)
                    {
                        if (tdb.dbSQLRemote.ExecuteSqlTran(SQL) > 0)
                        {
                            if (!Utils.ObjToStr(modUser.modUser.fUserID, "").Equals(""))
                            {
                                //发邮件指定用户
                                tdb.bllMsgMgr.SendEMail(modUser.modUser.fUserID + ",", modUser.modUser.fUserName + ",", "指派客服", "客户" + ListName + "已指派给" + modUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                            }

                            // Unlike the designer path, this reassignment check is not nested
                            // inside the new-user check. With no user returned, the previous
                            // customer-service user of the last project is still mailed when one
                            // is set.
                            if (!Utils.ObjToStr(modUser.modUser.fUserID, "").Equals(Utils.ObjToStr(modPrj.fKFUserID, ""))
                                && !Utils.ObjToStr(modPrj.fKFUserID, "").Equals(""))
                            {
                                //发邮件指定用户
                                tdb.bllMsgMgr.SendEMail(modPrj.fKFUserID + ",", modPrj.fKFUserName + ",", "重新指派客服", "客户" + ListName + "已重新指派给" + modUser.modUser.fUserName + "\n\n指 派 人：" + loginInfo.loginUserInfo.fUserName + "\n指派时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                            }
                            tMessage.ShowMsg("指派成功。");

                            //刷新列表
                            this.LoadGrid();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("指派失败。");
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
            }
            catch { }
        }

        #endregion

        #region
        /// <summary>
        /// 转入游离
        /// </summary>
        private void tToolBar162_OnQueryButtonClick(object sender, EventArgs e)
        {
            // Moves the current grid row into the floating state. It first checks the row's
            // status, then branches on whether the client has any appointment rows in
            // tblClientYYList.
            try
            {
                // Works on CurrentRow, not on the selection. A null cell value throws here and is
                // swallowed by the outer catch.
                string kfsft = tDgData.dgData.CurrentRow.Cells["客户状态"].Value.ToString();
                // Only clients whose status text is exactly "跟单" or "待做预算" may be moved. Any other
                // text, including the "(已转入游离)" variants, is refused with a message.
                if (kfsft != "跟单" && kfsft != "待做预算")
                {
                    tMessage.ShowMsg_Exclamation(kfsft + "的客户不能转入游离");
                    return;
                }
                // The value "3" in this column is the one the dead-order handler writes to fIsYL,
                // so such clients are refused here.
                if (tDgData.dgData.CurrentRow.Cells["是否游离"].Value.ToString() == "3")
                {
                    tMessage.ShowMsg_Exclamation("已经转入死单的客户不能转入游离");
                    return;
                }

                string clientid = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                string cname = tDgData.dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                string yyid = "";
                // The client ID goes through SqlText before it is placed inside the quoted filter.
                DataTable dtNew = tdb.bllClientYYList.GetList("fClientID='" + SqlText(clientid) + "'").Tables[0];
                if (dtNew != null && dtNew.Rows.Count > 0)
                {
                    // Only the first returned appointment row's fID is used. Its fYYTypeID later
                    // decides which fIsYL value is set.
                    yyid = dtNew.Rows[0]["fID"].ToString();

                    // The two tests are the same check. Only an empty ID fails, and that leads to
                    // the "select a client" message in the else branch.
                    if (clientid.Length > 0 || !clientid.Equals(""))
                    {
                        if (tMessage.ShowMsg_Question("确定将“" + cname + "”转入游离客户表？") == DialogResult.Yes)
                        {
                            tblClientInfo modClientInfo = tdb.bllClientInfo.GetModel(clientid);
                            if (modClientInfo != null)
                            {
                                tblClientYYList modYYList = tdb.bllClientYYList.GetModel(yyid);
                                if (modYYList != null)
                                {
                                    List<string> SQL = new List<string>();

                                    string strSQL = "";

                                    // frmZRYY is told which operation this is through its Name
                                    // "yl". When it comes back with Name "N", the move is
                                    // cancelled and nothing is written.
                                    frmZRYY frm = new frmZRYY();
                                    frm.Icon = this.Icon;
                                    frm.Name = "yl";
                                    frm.Text = "<" + cname + ">转入游离";
                                    frm.ShowDialog();

                                    if (frm.Name == "N")
                                        return;

                                    // With a null fYYTypeID on the first appointment, fIsYL
                                    // becomes "1"; otherwise it becomes "2". Both cases set
                                    // fTurnYLDate to the database date.
                                    if (modYYList.fYYTypeID == null)
                                    {
                                        modClientInfo.fTurnYLDate = tdb.dbSQLRemote.getDBDate();
                                        modClientInfo.fIsYL = "1";
                                    }
                                    if (modYYList.fYYTypeID != null)
                                    {
                                        modClientInfo.fTurnYLDate = tdb.dbSQLRemote.getDBDate();
                                        modClientInfo.fIsYL = "2";
                                    }
                                    // Marks all of the client's appointment rows with fIsNew '0'
                                    // and fIsUpdate '1'. Rows with fIsUpdate '9', which are the
                                    // log rows written below, are left unchanged.
                                    strSQL = @"update tblClientYYList set fIsNew='0',fIsUpdate='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(clientid) + "' and fIsUpdate<>'9'";
                                    SQL.Add(strSQL);
                                    // Adds a log row with a new GUID, the current user and
                                    // department, the database date and hour, fisupdate '9', type
                                    // name '转游离' and the remark from frmZRYY.
                                    strSQL = @"insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,
                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) 
                                        values ('" + Utils.getGUID() + "','" + SqlText(modClientInfo.fClientID) + "','" + SqlText(modClientInfo.fClientName) + "','"
                                                                             + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','"
                                                                             + tdb.dbSQLRemote.getDBDate() + "','" + Utils.GetTimeHH(tdb.dbSQLRemote.getDBDateTime()) + "','"
                                                                             + "9','转游离','" + SqlText(frm.mero) + "','" + SqlText(loginInfo.loginPart.fPartID) + "','" + SqlText(loginInfo.loginPart.fPartName) + "','" + "1','" + tdb.dbSQLRemote.getDBDateTime() + "')";

                                    SQL.Add(strSQL);

                                    // Both statements run in one transaction. The tblClientInfo
                                    // change is saved afterwards through bllClientInfo.Update,
                                    // outside that transaction, and only when it succeeded.
                                    if (tdb.dbSQLRemote.ExecuteSqlTran(SQL) > 0)
                                    {
                                        tdb.bllClientInfo.Update(modClientInfo);
                                        tMessage.ShowMsg("已转入游离。");

                                        //刷新列表
                                        this.LoadGrid();
                                    }
                                    else
                                    {
                                        tMessage.ShowMsg_Exclamation("转入游离失败。");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("选择你要转入游离的客户。");
                        return;
                    }
                }
                else//如果没有预约记录
                {
                    // Branch for a client with no appointment rows. yyid stays empty, and fIsYL is
                    // always set to "1" here.
                    if (clientid.Length > 0 || !clientid.Equals(""))
                    {
                        if (tMessage.ShowMsg_Question("确定将“" + cname + "”转入游离客户表？") == DialogResult.Yes)
                        {
                            tblClientInfo modClientInfo = tdb.bllClientInfo.GetModel(clientid);
                            if (modClientInfo != null)
                            {
                                // This result is not read in this branch.
                                tblClientYYList modYYList = tdb.bllClientYYList.GetModel(yyid);

                                string strSQL = "";

                                frmZRYY frm = new frmZRYY();
                                frm.Icon = this.Icon;
                                frm.Name = "yl";
                                frm.Text = "<" + cname + ">转入游离";
                                frm.ShowDialog();

                                if (frm.Name == "N")
                                    return;

                                modClientInfo.fTurnYLDate = tdb.dbSQLRemote.getDBDate();
                                modClientInfo.fIsYL = "1";
                                strSQL = @"insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,
                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) 
                                        values ('" + Utils.getGUID() + "','" + SqlText(modClientInfo.fClientID) + "','" + SqlText(modClientInfo.fClientName) + "','"
                                                                             + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','"
                                                                             + tdb.dbSQLRemote.getDBDate() + "','" + Utils.GetTimeHH(tdb.dbSQLRemote.getDBDateTime()) + "','"
                                                                             + "9','转游离','" + SqlText(frm.mero) + "','" + SqlText(loginInfo.loginPart.fPartID) + "','" + SqlText(loginInfo.loginPart.fPartName) + "','" + "1','" + tdb.dbSQLRemote.getDBDateTime() + "')";
                                // With no appointment rows to update, only the log insert runs,
                                // and it uses ExecuteSql instead of a transaction. The client row
                                // is updated only if the insert reports more than zero rows.
                                if (tdb.dbSQLRemote.ExecuteSql(strSQL) > 0)
                                {
                                    tdb.bllClientInfo.Update(modClientInfo);
                                    tMessage.ShowMsg("已转入游离。");

                                    //刷新列表
                                    this.LoadGrid();
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation("转入游离失败。");
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 1101--转入死单
        /// <summary>
        /// Moves the current grid row into the dead-order state and starts the "client_sd" workflow
        /// so the move can be reviewed. Both branches set fIsYL to '3', write a '转死单' log row and
        /// then pass the workflow's first step.
        /// </summary>
        private void tToolBar162_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                string kfsft = tDgData.dgData.CurrentRow.Cells["客户状态"].Value.ToString();
                // Six status texts are accepted: 跟单, 待做预算 and 审核中, each also with the "(已转入游离)"
                // suffix. So both normal and floating clients can be moved to dead order.
                if (kfsft != "跟单" && kfsft != "待做预算" && kfsft != "审核中" && kfsft != "跟单(已转入游离)" && kfsft != "待做预算(已转入游离)" && kfsft != "审核中(已转入游离)")
                {
                    tMessage.ShowMsg_Exclamation(kfsft + "的客户不能转入死单");
                    return;
                }

                string clientid = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                string cname = tDgData.dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                // Whether any appointment rows exist decides whether they are updated as part of
                // the move.
                DataTable dtNew = tdb.bllClientYYList.GetList("fClientID='" + SqlText(clientid) + "'").Tables[0];
                if (dtNew != null && dtNew.Rows.Count > 0)
                {
                    if (clientid.Length > 0 || !clientid.Equals(""))
                    {
                        if (tMessage.ShowMsg_Question("确定将“" + cname + "”转入死单？") == DialogResult.Yes)
                        {
                            // Here the remark dialog opens before the client model is loaded. If
                            // it comes back with Name "N", the handler returns without writing.
                            frmZRYY frm = new frmZRYY();
                            frm.Icon = this.Icon;
                            frm.Name = "sd";
                            frm.Text = "<" + cname + ">转入死单";
                            frm.ShowDialog();

                            if (frm.Name == "N")
                                return;

                            tblClientInfo modClientInfo = tdb.bllClientInfo.GetModel(clientid);
                            if (modClientInfo != null)
                            {
                                List<string> SQL = new List<string>();

                                // The first statement marks only appointment rows with fIsNew '1'
                                // as fIsNew '2' and fIsUpdate '1', skipping log rows with
                                // fIsUpdate '9'.
                                string strSQL = "";
                                //更新预约表
                                strSQL = "update tblClientYYList set fIsNew='2',fIsUpdate='1',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fIsNew='1' and fClientID='" + SqlText(clientid) + "' and fIsUpdate<>'9'";
                                SQL.Add(strSQL);

                                // Writes fIsYL '3' and the database date directly in SQL instead
                                // of through bllClientInfo.Update.
                                strSQL = " update tblClientInfo set fIsYL = '3',fTurnYLDate = '" + tdb.dbSQLRemote.getDBDate() + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(modClientInfo.fClientID) + "'";
                                SQL.Add(strSQL);

                                strSQL = "";
                                // The log row is built here but is not added to the transaction
                                // list.
                                strSQL = @"insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,
                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) 
                                        values ('" + Utils.getGUID() + "','" + SqlText(modClientInfo.fClientID) + "','" + SqlText(modClientInfo.fClientName) + "','"
                                                                             + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','"
                                                                             + tdb.dbSQLRemote.getDBDate() + "','" + Utils.GetTimeHH(tdb.dbSQLRemote.getDBDateTime()) + "','"
                                                                             + "9','转死单','" + SqlText(frm.mero) + "','" + SqlText(loginInfo.loginPart.fPartID) + "','" + SqlText(loginInfo.loginPart.fPartName) + "','" + "1','" + tdb.dbSQLRemote.getDBDateTime() + "')";

                                // Only the two updates are in the transaction. The log insert runs
                                // on its own afterwards, and its result is not checked.
                                if (tdb.dbSQLRemote.ExecuteSqlTran(SQL) > 0)
                                {
                                    tdb.dbSQLRemote.ExecuteSql(strSQL);

                                    // r is passed by ref to both workflow calls and is not read
                                    // afterwards.
                                    string r = "";
                                    try
                                    {
                                        // Any exception from creating the workflow task is
                                        // dropped, and the handler still goes on to pass the first
                                        // step.
                                        tdb.bllWF.TaskAdd("client_sd", modClientInfo.fClientID, loginInfo.loginUserInfo, null, ref r);//创建流程
                                    }
                                    catch
                                    { 
                                    }
                                    //转死单--开始
                                    if (tdb.bllWF.TaskPass("client_sd", modClientInfo.fClientID, "client_sd_1", "审核意见：" + frm.mero, loginInfo.loginUserInfo,null,ref r))
                                    {
                                        // The success message appears only when TaskPass returns
                                        // true, but the grid reloads either way once the
                                        // transaction has succeeded.
                                        tMessage.ShowMsg("转入死单待审核。");
                                    }

                                    //刷新列表
                                    this.LoadGrid();
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation("转入死单失败。");
                                }
                            }
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("选择你要转入死单的客户。");
                        return;
                    }
                }
                else//没有预约记录提示转死单
                {
                    // No-appointment branch. Here the transaction holds only the tblClientInfo
                    // update.
                    if (clientid.Length > 0 || !clientid.Equals(""))
                    {
                        if (tMessage.ShowMsg_Question("确定将“" + cname + "”转入死单？") == DialogResult.Yes)
                        {
                            frmZRYY frm = new frmZRYY();
                            frm.Icon = this.Icon;
                            frm.Name = "sd";
                            frm.Text = "<" + cname + ">转入死单";
                            frm.ShowDialog();

                            if (frm.Name == "N")
                                return;

                            tblClientInfo modClientInfo = tdb.bllClientInfo.GetModel(clientid);
                            if (modClientInfo != null)
                            {
                                List<string> SQL = new List<string>();
                                string strSQL = "";

                                // Sets fIsYL to '3' and fTurnYLDate to the database date, and
                                // stamps the sync modify time.
                                strSQL = " update tblClientInfo set fIsYL = '3',fTurnYLDate = '" + tdb.dbSQLRemote.getDBDate() + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(modClientInfo.fClientID) + "'";
                                SQL.Add(strSQL);

                                strSQL = "";
                                strSQL = @"insert into tblclientyylist (fid,fclientid,fclientname,fuserid,fusername,fyyday,fyytime,
                                        fisupdate,fyytypename,fyymero,fuserpartid,fuserpartname,fSyncRecordStatus,fSyncDate) 
                                        values ('" + Utils.getGUID() + "','" + SqlText(modClientInfo.fClientID) + "','" + SqlText(modClientInfo.fClientName) + "','"
                                                                             + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','"
                                                                             + tdb.dbSQLRemote.getDBDate() + "','" + Utils.GetTimeHH(tdb.dbSQLRemote.getDBDateTime()) + "','"
                                                                             + "9','转死单','" + SqlText(frm.mero) + "','" + SqlText(loginInfo.loginPart.fPartID) + "','" + SqlText(loginInfo.loginPart.fPartName) + "','" + "1','" + tdb.dbSQLRemote.getDBDateTime() + "')";

                                // The log insert runs only after the update succeeds. If the
                                // update fails, the handler shows a message and returns before any
                                // workflow call.
                                if (tdb.dbSQLRemote.ExecuteSqlTran(SQL) > 0)
                                {
                                    tdb.dbSQLRemote.ExecuteSql(strSQL);
                                }
                                else
                                {
                                    tMessage.ShowMsg_Exclamation("转入死单失败。");
                                    return;
                                }
                            }
                            else
                            {
                                // When the client record cannot be loaded, the handler returns
                                // silently and no workflow is started.
                                return;
                            }

                            //转死单--开始
                            string r = "";
                            // Reached only after a successful update. As above, any failure to
                            // create the task is dropped.
                            try
                            {
                                tdb.bllWF.TaskAdd("client_sd", modClientInfo.fClientID, loginInfo.loginUserInfo, null, ref r);//创建流程
                            }
                            catch
                            { 
                            }
                            // In this branch, TaskPass uses the grid's client ID and a fixed
                            // remark, not modClientInfo.fClientID and the remark typed in frmZRYY.
                            if (tdb.bllWF.TaskPass("client_sd", clientid, "client_sd_1", "转入死单待审核", loginInfo.loginUserInfo, null, ref r))
                            {
                                tMessage.ShowMsg("转入死单待审核。");
                            }

                            //刷新列表
                            this.LoadGrid();
                        }
                    }
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
