/*
 * Assigns a salesperson or a designer to the clients selected in the grid and records the change
 * in the database. Each toolbar handler first scans the selected rows. It loads each project,
 * sorts client IDs into unassigned and reassignable lists, and groups client names by their
 * previous holder. For a batch it shows one user picker. It then calls a per-row builder (FPParlor
 * for salespeople, FPSJS for designers) that appends SQL statements to a shared list, runs that
 * list in one transaction, mails the new and previous holders and reloads the grid. FPSJS and FPKF
 * each add five statements per assigned row and take back their own statements if they throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using BELVATRA.Lib.tToolBox.tDataGrid;
using IXVANOR.BaseInfo;
using IXVANOR.Quote;
using BELVATRA.Lib.tToolBox.tTreeView;
using IXVANOR.BLL;
using BELVATRA.Model;
using IXVANOR.Print;
using BELVATRA.Lib.tToolBox.tToolBar;
using BELVATRA.Common;
using IXVANOR.Selected;

namespace IXVANOR.ClientInfo
{
    public partial class frmMyClientList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil. A null value becomes an empty string, which lets unset model fields
        /// such as a missing department name be written as ''.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Salesperson assignment for the selected grid rows. A first pass sorts the rows and
        /// records previous salespeople, a picker may be shown, and FPParlor then runs per row
        /// against one shared statement list that executes as a single transaction before notices
        /// go out. The empty catch swallows any exception, so the user sees no message in that
        /// case.
        /// </summary>
        private void tToolBar162_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                //业务/
                if (tDgData.dgData.SelectedRows.Count > 0)
                {
                    // Comma-terminated lists of quoted client IDs, such as "'A','B',". The first
                    // holds rows with no salesperson yet; the second holds rows whose salesperson
                    // the user may replace.
                    string p_nSJSNouser = "";
                    string p_nSJSHaveuser = "";
                    // One entry per previous salesperson: [user ID, user name, client names].
                    // After saving, each of them is told which clients moved.
                    List<string[]> sjsUserList = new List<string[]>();
                    tblPrjInfo prj = new tblPrjInfo();
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string PrjID = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        // Each selected row costs one project lookup here, before any dialog is
                        // shown.
                        prj = tdb.bllPrjInfo.GetModel(PrjID);
                        // A row whose salesperson is set, when the user lacks the reassign
                        // permission, goes into neither ID list, so the picker's client list
                        // leaves it out.
                        if (prj.fYWUserID != "" && prj.fYWUserID != null)
                        {
                            if (tUtils.checkPopedom(ModuleagainYW))
                            {
                                bool hav = false;
                                for (int a = 0; a < sjsUserList.Count; a++)
                                {
                                    string[] temp = sjsUserList[a];
                                    // For a salesperson already in the list, this client's name is
                                    // appended. The same array is then removed and re-added, which
                                    // moves the entry to the end of the list.
                                    if (prj.fYWUserID.Equals(temp[0]))
                                    {
                                        temp[2] = temp[2] + tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString() + ",";
                                        hav = true;
                                        sjsUserList.Remove(sjsUserList[a]);
                                        sjsUserList.Add(temp);
                                        break;
                                    }
                                }
                                if (!hav)
                                {
                                    string[] temp = new string[3];
                                    temp[0] = prj.fYWUserID;
                                    temp[1] = prj.fYWUserName;
                                    temp[2] = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                                    sjsUserList.Add(temp);
                                }
                                p_nSJSHaveuser = p_nSJSHaveuser + "'" + SqlSafe(tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString()) + "',";
                            }

                        }
                        else
                        {
                            p_nSJSNouser = p_nSJSNouser + "'" + SqlSafe(tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString()) + "',";
                        }
                    }
                    // With several rows selected and none unassigned or reassignable, nothing can
                    // be assigned, so the handler stops here. A single selected row always passes
                    // this check.
                    if (tDgData.dgData.SelectedRows.Count > 1 && (p_nSJSNouser + p_nSJSHaveuser).Length == 0)
                    {
                        tMessage.ShowMsg_Exclamation("所选客户已指派业务员");
                        return;
                    }

                    int count = tDgData.dgData.SelectedRows.Count;
                    List<String> _sqlList = new List<String>();
                    frmClientUser frm = new frmClientUser();
                    // For a batch, the picker opens once and its choice in frm.modUser applies to
                    // every row. With one row no picker opens here; modUser is passed by reference
                    // so the per-row call can replace it.
                    if (count != 1)
                    {
                        frm.Role = "003";
                        frm.Part = loginInfo.loginPart.fPartID;
                        frm.Icon = this.Icon;
                        frm.Text = "指派业务员";
                        // The trailing '0' closes the comma list, so "'A','B'," becomes
                        // "'A','B','0'" and an empty list becomes "'0'".
                        frm.ClientIDList = p_nSJSNouser + p_nSJSHaveuser + "'0'";
                        frm.ShowDialog();
                    }
                    // ListName collects the selected client names, each followed by a space, for
                    // the body of the assignment email.
                    this.ListName = "";
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string client_id = tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();
                        string client_name = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                        this.ListName = this.ListName + client_name + " ";
                        string prj_id = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        // Every selected row is passed on, including rows left out of the picker's
                        // ID list; the per-row call decides whether it adds statements.
                        FPParlor(ref frm.modUser, client_id, client_name, prj_id, count, ref _sqlList);
                    }

                    // An empty list means no row produced statements, and the handler ends without
                    // any message.
                    if (_sqlList.Count > 0)
                    {
                        // All collected statements run in one transaction; a result above zero
                        // counts as success.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(_sqlList) > 0)
                        {
                            //发送邮件
                            if (!Utils.ObjToStr(frm.modUser.fUserID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(frm.modUser.fUserID, frm.modUser.fUserName, "指派业务员",
                                    ListName + "已指派给" + frm.modUser.fUserName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend16");

                                for (int a = 0; a < sjsUserList.Count; a++)
                                {
                                    string[] temp = sjsUserList[a];
                                    // A previous holder is mailed only if they have an ID and
                                    // differ from the new assignee, so keeping a client with the
                                    // same person sends no reassignment notice.
                                    if (!Utils.ObjToStr(frm.modUser.fUserID, "").Equals(Utils.ObjToStr(temp[0], "")) && !Utils.ObjToStr(temp[0], "").Equals(""))
                                    {
                                        tdb.bllMsgMgr.SendEMail(temp[0], temp[1], "重新指派业务员",
                                        temp[2] + "已重新指派给" + frm.modUser.fUserName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend17");
                                    }

                                }

                            }


                            tMessage.ShowMsg("指派成功。");
                            // Reload the grid so it shows the new assignments.
                            LoadGrid();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("指派失败。");
                        }
                    }
                }
                else
                {
                    // With no rows selected, nothing is read and the user is asked to pick clients
                    // first.
                    tMessage.ShowMsg_Exclamation("选择你要指派的客户。");
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Designer assignment. It follows the same steps as the salesperson handler but uses the
        /// designer fields, the ModuleagainSJS permission, picker role "001" and FPSJS to build the
        /// statements.
        /// </summary>
        private void tToolBar162_OnSaveButtonClick(object sender, EventArgs e)
        {
            try
            {
                //设计师
                if (tDgData.dgData.SelectedRows.Count > 0)
                {
                    BELVATRA.Model.tblPrjInfo prj = new BELVATRA.Model.tblPrjInfo();

                    string p_nSJSNouser = "";
                    string p_nSJSHaveuser = "";
                    List<string[]> sjsUserList = new List<string[]>();
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string PrjID = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        prj = tdb.bllPrjInfo.GetModel(PrjID);
                        // Unlike the salesperson check, a designer ID made only of whitespace
                        // counts as no designer here.
                        if (prj.fSJSUserID != null && prj.fSJSUserID != "" && prj.fSJSUserID.Trim().Length > 0)
                        {
                            if (tUtils.checkPopedom(ModuleagainSJS))
                            {
                                bool hav = false;
                                for (int a = 0; a < sjsUserList.Count; a++)
                                {
                                    string[] temp = sjsUserList[a];
                                    // A matching designer gets this client's name appended, and
                                    // the entry is moved to the end of the list.
                                    if (prj.fSJSUserID.Equals(temp[0]))
                                    {
                                        temp[2] = temp[2] + tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString() + ",";
                                        hav = true;
                                        sjsUserList.Remove(sjsUserList[a]);
                                        sjsUserList.Add(temp);

                                        break;
                                    }
                                }
                                if (!hav)
                                {
                                    string[] temp = new string[3];
                                    temp[0] = prj.fSJSUserID;
                                    temp[1] = prj.fSJSUserName;
                                    // The first name for a designer is stored with a trailing
                                    // comma, so two clients A and B give "A,B,".
                                    temp[2] = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString() + ",";
                                    sjsUserList.Add(temp);
                                }


                                p_nSJSHaveuser = p_nSJSHaveuser + "'" + SqlSafe(tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString()) + "',";
                            }

                        }
                        else
                        {
                            p_nSJSNouser = p_nSJSNouser + "'" + SqlSafe(tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString()) + "',";
                        }
                    }
                    // With more than one row and every row already assigned without the right to
                    // reassign, the handler stops before any dialog.
                    if (tDgData.dgData.SelectedRows.Count > 1 && (p_nSJSNouser + p_nSJSHaveuser).Length == 0)
                    {
                        tMessage.ShowMsg_Exclamation("所选客户已指派设计师");
                        return;
                    }

                    int count = tDgData.dgData.SelectedRows.Count;
                    List<String> _sqlList = new List<String>();
                    frmClientUser frm = new frmClientUser();
                    // One picker for the whole batch. A single row gets its own picker inside
                    // FPSJS instead.
                    if (count != 1)
                    {
                        frm.Role = "001";
                        frm.Part = loginInfo.loginPart.fPartID;
                        frm.Icon = this.Icon;
                        frm.Text = "指派设计师";
                        frm.LoadYWCount = "sj";
                        frm.ClientIDList = p_nSJSNouser + p_nSJSHaveuser + "'0'";
                        frm.ShowDialog();
                    }
                    ListName = "";
                    for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                    {
                        string prj_id = tDgData.dgData.SelectedRows[i].Cells["PrjID"].Value.ToString();
                        string client_name = tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString();
                        ListName = ListName + client_name + " ";
                        string client_id = tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();
                        // Arguments are passed as project, name, client, matching FPSJS's
                        // parameter order.
                        FPSJS(ref frm.modUser, prj_id, client_name, client_id, count, ref _sqlList);
                    }
                    if (_sqlList.Count > 0)
                    {
                        if (tdb.dbSQLRemote.ExecuteSqlTran(_sqlList) > 0)
                        {
                            //发送邮件
                            if (!Utils.ObjToStr(frm.modUser.fUserID, "").Equals(""))
                            {
                                tdb.bllMsgMgr.SendEMail(frm.modUser.fUserID, frm.modUser.fUserName, "指派设计师",
                                    ListName + "已指派给" + frm.modUser.fUserName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend14");
                            }

                            // Here the notices to previous designers run whether or not a new
                            // designer was picked. An empty new ID then counts as different from
                            // every non-empty previous ID.
                            for (int a = 0; a < sjsUserList.Count; a++)
                            {
                                string[] temp = sjsUserList[a];
                                if (!Utils.ObjToStr(frm.modUser.fUserID, "").Equals(Utils.ObjToStr(temp[0], "")) && !Utils.ObjToStr(temp[0], "").Equals(""))
                                {
                                    tdb.bllMsgMgr.SendEMail(temp[0], temp[1], "重新指派设计师",
                                    temp[2] + "已重新指派给" + frm.modUser.fUserName + "\n\n指派人：" + loginInfo.loginUserInfo.fUserName + "\n时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo, "", "SMSSend15");
                                }

                            }

                            tMessage.ShowMsg("指派成功。");
                            LoadGrid();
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
            catch
            {
            }
        }

        /// <summary>
        /// 设计员
        /// </summary>
        private void FPSJS(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<String> _sqlList)
        {
            // An exception ends this row with a message. Statements already added to the list
            // for this row are removed, so they do not run with the rest.
            int p_nSqlStart = _sqlList.Count;
            try
            {

                // bFP decides whether this row gets statements. It stays true when the project has
                // no designer yet.
                bool bFP = true;


                // An empty project ID adds nothing for this row.
                if (_PrjID.Length > 0)
                {
                    tblClientInfo mod_client = new tblClientInfo();
                    BELVATRA.Model.tblPrjInfo prj = new BELVATRA.Model.tblPrjInfo();
                    prj = tdb.bllPrjInfo.GetModel(_PrjID);
                    // For a project that already has a designer, the row is skipped without the
                    // reassign permission. With the permission, a single row asks the user to
                    // confirm, while a batch reassigns without asking.
                    if (prj.fSJSUserID != null && prj.fSJSUserID != "")
                    {
                        if (tUtils.checkPopedom(ModuleagainSJS))
                        {
                            if (_Count == 1)
                            {
                                bFP = false;
                                if (tMessage.ShowMsg_Question("是否重新指派设计师？") == DialogResult.Yes)
                                {
                                    bFP = true;
                                }
                            }
                            else
                            {
                                bFP = true;
                            }

                        }
                        else
                        {
                            bFP = false;
                        }

                    }
                    if (bFP)
                    {



                        frmClientUser frmParlor;
                        // With one row, the picker opens here for just this client, and its choice
                        // replaces the caller's user through the ref parameter. In a batch the
                        // caller's pick is used as is.
                        if (_Count == 1)
                        {
                            frmParlor = new frmClientUser();
                            frmParlor.Role = "001";
                            frmParlor.Part = loginInfo.loginPart.fPartID;
                            frmParlor.Icon = this.Icon;
                            frmParlor.Text = "指派设计师";

                            frmParlor.LoadYWCount = "sj";
                            frmParlor.ClientIDList = "'" + SqlSafe(_ClientID) + "'";
                            // m_mrjl is set to "1" only on this single-row designer picker.
                            frmParlor.m_mrjl = "1";
                            frmParlor.ShowDialog();
                            _modUser = frmParlor.modUser;
                        }

                        // The chosen user's department fills the department columns of the history
                        // row below.
                        TWFPart mod_Part = tdb.bllPart.GetModel(_modUser.fPartID);
                        prj.fFPDateTime = tdb.dbSQLRemote.getDBDateTime();
                        prj.fSJSDateTime = tdb.dbSQLRemote.getDBDateTime();
                        // These model fields change in memory only. The UPDATE below takes the new
                        // designer from _modUser directly.
                        prj.fSJSUserID = _modUser.fUserID;
                        prj.fSJSUserName = _modUser.fUserName;
                        mod_client = tdb.bllClientInfo.GetModel(_ClientID);
                        if (mod_client != null)
                        {
                            //复构客户处理
                            if (mod_client.fIsYL.Equals("2") || mod_client.fIsYL.Equals("3") || mod_client.fIsYL.Equals("4") || mod_client.fIsYL.Equals("5"))
                            {
                                prj.fYWUserID = "";
                                prj.fYWUserName = "";
                                prj.fKFUserID = "";
                                prj.fKFUserName = "";
                                prj.fRZSJSUserID = "";
                                prj.fRZSJSUserName = "";
                            }
                        }

                        //生成SQLSTring

                        string p_strSQLWhere = "";
                        p_strSQLWhere = " fPrjID='" + SqlSafe(_PrjID) + "'";
                        // prj.fSJSUserID was already overwritten above, so the previous designer
                        // is read again from the database. If no row matches, it stays empty.
                        DataTable dt_prj = tdb.bllPrjInfo.GetList(p_strSQLWhere).Tables[0];
                        string fOldSJSUserID = "";
                        if (dt_prj != null && dt_prj.Rows.Count > 0)
                        {
                            fOldSJSUserID = dt_prj.Rows[0]["fSJSUserID"].ToString();
                        }
                        prj.fOldSJSUserID = fOldSJSUserID;

                        string strSQL = "";


                        // Five statements are added per row in this order: client state, project
                        // people, retire old history rows, insert the new history row, reset
                        // fIsYL.
                        strSQL = "UPDATE tblClientInfo set fClientStateListID='STATE_2',fClientStateListName='待做预算',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlSafe(_ClientID) + "'";
                        _sqlList.Add(strSQL);

                        // Every people column is written back, so values blanked above replace the
                        // stored ones, and values left alone are rewritten unchanged.
                        strSQL = "UPDATE  [tblPrjInfo] SET fFPDateTime='" + tdb.dbSQLRemote.getDBDateTime() + "'" +
                            ",fSJSDateTime='" + tdb.dbSQLRemote.getDBDateTime() + "'" +
                            ",fOldSJSUserID='" + SqlSafe(prj.fOldSJSUserID) + "'" +
                            ",fYWUserID='" + SqlSafe(prj.fYWUserID) + "'" +
                            ",fYWUserName='" + SqlSafe(prj.fYWUserName) + "'" +
                            ",fKFUserID='" + SqlSafe(prj.fKFUserID) + "'" +
                            ",fKFUserName='" + SqlSafe(prj.fKFUserName) + "'" +
                            ",fRZSJSUserID='" + SqlSafe(prj.fRZSJSUserID) + "'" +
                            ",fRZSJSUserName='" + SqlSafe(prj.fRZSJSUserName) + "'" +
                            ",fSJSUserID='" + SqlSafe(_modUser.fUserID) + "'" +
                            ",fSJSUserName='" + SqlSafe(_modUser.fUserName) + "'" +
                            ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'" +
                            " WHERE fPrjID='" + SqlSafe(_PrjID) + "'";
                        _sqlList.Add(strSQL);

                        //复构设计师
                        BELVATRA.Model.tblClientYYList mod_yy;
                        mod_yy = new BELVATRA.Model.tblClientYYList();
                        mod_yy.fID = BELVATRA.Common.Utils.getGUID();
                        mod_yy.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                        mod_yy.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        mod_yy.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        mod_yy.fUserID = _modUser.fUserID;
                        mod_yy.fUserName = _modUser.fUserName;
                        mod_yy.fIsNew = "1";
                        // If no department is found, the department fields stay null and SqlSafe
                        // writes them as ''.
                        if (mod_Part != null)
                        {
                            mod_yy.fUserPartID = mod_Part.fPartID;
                            mod_yy.fUserPartName = mod_Part.fPartName;
                        }
                        mod_yy.fIsUpdate = "1";
                        mod_yy.fClientID = _ClientID;
                        mod_yy.fClientName = _ClientName;
                        // Earlier history rows of this client with fYYRLX 1 are marked not new
                        // first, so only the row inserted next carries fIsNew '1'.
                        strSQL = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlSafe(_ClientID) + "' and fYYRLX=1";
                        _sqlList.Add(strSQL);
                        // fID and fWriteTime are inserted without SqlSafe. The closing values set
                        // fIsUpdate '1', fIsNew '1', fYYRLX 1, the sync date and fSyncRecordStatus
                        // 1.
                        strSQL = @" INSERT INTO [tblClientYYList]
                       ([fID]
                       ,[fClientID]
                       ,[fClientName]
                       ,[fUserID]
                       ,[fUserName]  
                       ,[fUserPartID]
                       ,[fUserPartName]
                       ,[fWriteUserID]
                       ,[fWriteUserName]
                       ,[fWriteTime]
                       ,[fIsUpdate] 
                       ,[fIsNew]
                       ,[fYYRLX]
                       ,[fSyncLastModifyDate]
                       ,[fSyncRecordStatus])
                        VALUES('" + mod_yy.fID + "','" + SqlSafe(_ClientID) + "','" + SqlSafe(_ClientName) + "','"
                        + SqlSafe(_modUser.fUserID) + "','" + SqlSafe(_modUser.fUserName) + "','"
                        + SqlSafe(mod_yy.fUserPartID) + "','" + SqlSafe(mod_yy.fUserPartName) + "','" + SqlSafe(mod_yy.fWriteUserID) + "','"
                        + SqlSafe(mod_yy.fWriteUserName) + "','" + mod_yy.fWriteTime + "','1','1',1,'" + Utils.GetDateTimeF() + "',1)";
                        _sqlList.Add(strSQL);

                        // fIsYL is reset to '0' last, after its old value has already decided
                        // which fields to blank, and only where fSyncRecordStatus is zero or more.
                        strSQL = "update tblclientinfo set fIsYL = '0' where fclientid='" + SqlSafe(_ClientID) + "' and fSyncRecordStatus>=0";
                        _sqlList.Add(strSQL);

                    }
                }
            }
            catch (Exception ex)
            {
                // Removes only what this call appended. With 10 statements before the call and 13
                // at the failure, entries 10 to 12 are removed and the first 10 stay.
                _sqlList.RemoveRange(p_nSqlStart, _sqlList.Count - p_nSqlStart);
                tMessage.ShowMsg_Exclamation(ex.Message);
            }

        }
        /// <summary>
        /// 客服
        /// </summary>
        private void FPKF(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<String> _sqlList)
        {
            // An exception ends this row with a message. Statements already added to the list
            // for this row are removed, so they do not run with the rest.
            int p_nSqlStart = _sqlList.Count;
            try
            {

                // bFP starts true, so a project with no service user is always assigned.
                bool bFP = true;


                if (_PrjID.Length > 0)
                {
                    BELVATRA.Model.tblPrjInfo prj = new BELVATRA.Model.tblPrjInfo();
                    tblClientInfo mod_client = new tblClientInfo();
                    prj = tdb.bllPrjInfo.GetModel(_PrjID);
                    // Same gate as the designer path, using fKFUserID and the ModuleagainKF
                    // permission.
                    if (prj.fKFUserID != null && prj.fKFUserID != "")
                    {
                        if (tUtils.checkPopedom(ModuleagainKF))
                        {
                            if (_Count == 1)
                            {
                                bFP = false;
                                if (tMessage.ShowMsg_Question("是否重新指派客服？") == DialogResult.Yes)
                                {
                                    bFP = true;
                                }
                            }
                            else
                            {
                                bFP = true;
                            }

                        }
                        else
                        {
                            bFP = false;
                        }

                    }
                    if (bFP)
                    {



                        frmClientUser frmParlor;
                        // Single-row picker for service staff, with role "009" and LoadYWCount
                        // "kf". The chosen user replaces the caller's through the ref parameter.
                        if (_Count == 1)
                        {
                            frmParlor = new frmClientUser();
                            frmParlor.Role = "009";
                            frmParlor.Part = loginInfo.loginPart.fPartID;
                            frmParlor.Icon = this.Icon;
                            frmParlor.Text = "指派客服";
                            frmParlor.LoadYWCount = "kf";
                            frmParlor.ClientIDList = "'" + SqlSafe(_ClientID) + "'";
                            frmParlor.ShowDialog();
                            _modUser = frmParlor.modUser;
                        }

                        // As in the designer path, the chosen user's department fills the history
                        // row and stays null if not found.
                        TWFPart mod_Part = tdb.bllPart.GetModel(_modUser.fPartID);
                        prj.fFPDateTime = tdb.dbSQLRemote.getDBDateTime();
                        prj.fKFDateTime = tdb.dbSQLRemote.getDBDateTime();
                        prj.fKFUserID = _modUser.fUserID;
                        prj.fKFUserName = _modUser.fUserName;
                        mod_client = tdb.bllClientInfo.GetModel(_ClientID);
                        if (mod_client != null)
                        {
                            //复构客户处理
                            if (mod_client.fIsYL.Equals("2") || mod_client.fIsYL.Equals("3") || mod_client.fIsYL.Equals("4") || mod_client.fIsYL.Equals("5"))
                            {
                                prj.fSJSUserID = "";
                                prj.fSJSUserName = "";
                                prj.fRZSJSUserID = "";
                                prj.fRZSJSUserName = "";
                                prj.fYWUserID = "";
                                prj.fYWUserName = "";
                            }
                        }

                        //生成SQLSTring

                        string p_strSQLWhere = "";
                        p_strSQLWhere = " fPrjID='" + SqlSafe(_PrjID) + "'";
                        // fKFUserID on the model now holds the new user, so the previous one is
                        // read again from the database.
                        DataTable dt_prj = tdb.bllPrjInfo.GetList(p_strSQLWhere).Tables[0];
                        string fOldKFUserID = "";
                        if (dt_prj != null && dt_prj.Rows.Count > 0)
                        {
                            fOldKFUserID = dt_prj.Rows[0]["fKFUserID"].ToString();
                        }
                        prj.fOldKFUserID = fOldKFUserID;

                        string strSQL = "";


                        strSQL = "UPDATE tblClientInfo set fClientStateListID='STATE_2',fClientStateListName='待做预算',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlSafe(_ClientID) + "'";
                        _sqlList.Add(strSQL);

                        // Writes the service user from _modUser and every other people column from
                        // the model.
                        strSQL = "UPDATE  [tblPrjInfo] SET fFPDateTime='" + tdb.dbSQLRemote.getDBDateTime() + "'" +
                            ",fKFDateTime='" + tdb.dbSQLRemote.getDBDateTime() + "'" +
                            ",fOldKFUserID='" + SqlSafe(prj.fOldKFUserID) + "'" +
                            ",fKFUserID='" + SqlSafe(_modUser.fUserID) + "'" +
                            ",fKFUserName='" + SqlSafe(_modUser.fUserName) + "'" +
                            ",fSJSUserID='" + SqlSafe(prj.fSJSUserID) + "'" +
                            ",fSJSUserName='" + SqlSafe(prj.fSJSUserName) + "'" +
                            ",fRZSJSUserID='" + SqlSafe(prj.fRZSJSUserID) + "'" +
                            ",fRZSJSUserName='" + SqlSafe(prj.fRZSJSUserName) + "'" +
                            ",fYWUserID='" + SqlSafe(prj.fYWUserID) + "'" +
                            ",fYWUserName='" + SqlSafe(prj.fYWUserName) + "'" +
                            ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'" +
                            " WHERE fPrjID='" + SqlSafe(_PrjID) + "'";
                        _sqlList.Add(strSQL);

                        BELVATRA.Model.tblClientYYList mod_yy;
                        mod_yy = new BELVATRA.Model.tblClientYYList();
                        mod_yy.fID = BELVATRA.Common.Utils.getGUID();
                        mod_yy.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                        mod_yy.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        mod_yy.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        mod_yy.fUserID = _modUser.fUserID;
                        mod_yy.fUserName = _modUser.fUserName;
                        mod_yy.fIsNew = "1";
                        if (mod_Part != null)
                        {
                            mod_yy.fUserPartID = mod_Part.fPartID;
                            mod_yy.fUserPartName = mod_Part.fPartName;
                        }
                        mod_yy.fIsUpdate = "1";
                        mod_yy.fClientID = _ClientID;
                        mod_yy.fClientName = _ClientName;
                        // The history rows use fYYRLX 1, the same value as the designer path, so a
                        // service assignment also marks earlier fYYRLX 1 rows of the client as not
                        // new.
                        strSQL = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlSafe(_ClientID) + "' and fYYRLX=1";
                        _sqlList.Add(strSQL);
                        strSQL = @" INSERT INTO [tblClientYYList]
                       ([fID]
                       ,[fClientID]
                       ,[fClientName]
                       ,[fUserID]
                       ,[fUserName]  
                       ,[fUserPartID]
                       ,[fUserPartName]
                       ,[fWriteUserID]
                       ,[fWriteUserName]
                       ,[fWriteTime]
                       ,[fIsUpdate] 
                       ,[fIsNew]
                       ,[fYYRLX]
                       ,[fSyncLastModifyDate]
                       ,[fSyncRecordStatus])
                        VALUES('" + mod_yy.fID + "','" + SqlSafe(_ClientID) + "','" + SqlSafe(_ClientName) + "','"
                        + SqlSafe(_modUser.fUserID) + "','" + SqlSafe(_modUser.fUserName) + "','"
                        + SqlSafe(mod_yy.fUserPartID) + "','" + SqlSafe(mod_yy.fUserPartName) + "','" + SqlSafe(mod_yy.fWriteUserID) + "','"
                        + SqlSafe(mod_yy.fWriteUserName) + "','" + mod_yy.fWriteTime + "','1','1',1,'" + Utils.GetDateTimeF() + "',1)";
                        _sqlList.Add(strSQL);

                        // Reset fIsYL after the statements that depended on its old value.
                        strSQL = "update tblclientinfo set fIsYL = '0' where fclientid='" + SqlSafe(_ClientID) + "' and fSyncRecordStatus>=0";
                        _sqlList.Add(strSQL);

                    }
                }

            }
            catch (Exception ex)
            {
                // Drops just this call's statements, leaving those of earlier rows in place for
                // the transaction.
                _sqlList.RemoveRange(p_nSqlStart, _sqlList.Count - p_nSqlStart);
                tMessage.ShowMsg_Exclamation(ex.Message);
            }

        }

      
    }
}
