/*
 * Handles the client list form's actions: it queues the SQL that assigns a user to a client's
 * project, soft-deletes selected clients, opens the client dialog to add, edit or view, and keeps
 * toolbar buttons and right-click menu items in step with the selected row and the user's
 * permissions. FPRZSJS and DELAll only append SQL strings to a list owned by the caller. The
 * delete button handler gathers DELAll's strings and runs them together through
 * tdb.dbSQLRemote.ExecuteSqlTran. Values taken from models or grid cells pass through SqlText
 * before they enter SQL text. The grid handlers share the toolbar flags and contextMenuStrip1
 * items as mutable state, so later steps overwrite earlier ones, and most filter and dialog
 * actions finish by calling LoadGrid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Lib.tControl.tFormAncestor;
using BELVATRA.Lib.tControl.tDataGridAncestor;

namespace IXVANOR.ClientInfo
{
    public partial class frmMyClientList : DevComponents.DotNetBar.Office2007Form
    {
        #region 指派设计
        /// <summary>
        /// Queues SQL that assigns a user to project _PrjID of client _ClientID: a project update,
        /// a reset of the client's fIsYL, and a new current row in tblClientYYList. When _Count is
        /// 1, the user is picked in a modal frmClientUser dialog and handed back through _modUser.
        /// With any other count no dialog opens, so _modUser must already hold a user. An empty
        /// _PrjID queues nothing. Nothing is executed here; the statements take effect only when
        /// the owner of _sqlList runs them.
        /// </summary>
        private void FPRZSJS(ref TWFUserInfo _modUser, string _PrjID, string _ClientName, string _ClientID, int _Count, ref List<string> _sqlList)
        {
            // Remembers where this call's statements start so the catch can drop only them.
            // Example: with 3 entries on entry and 2 appended before a throw, RemoveRange(3, 2)
            // leaves the caller's first 3 intact.
            int tSqlStart = _sqlList.Count;
            try
            {
                // tBoolean starts true, so a project whose fRZSJSUserID is still empty is assigned
                // with no permission check and no question.
                bool tBoolean = true;
                if (_PrjID.Length > 0)
                {
                    tblPrjInfo tModPrjInfo = new tblPrjInfo();
                    tblClientInfo tModClient = new tblClientInfo();
                    tModPrjInfo = tdb.bllPrjInfo.GetModel(_PrjID);
                    // A project that already has a user in fRZSJSUserID can be reassigned only
                    // with the ModuleagainRZSJS permission; without it tBoolean goes false and
                    // nothing is queued.
                    if (tModPrjInfo.fRZSJSUserID != null && tModPrjInfo.fRZSJSUserID != "")
                    {
                        if (tUtils.checkPopedom(ModuleagainRZSJS))
                        {
                            // A single assignment asks for confirmation before replacing the
                            // existing user. When _Count is not 1 no question is asked and the
                            // reassignment goes ahead.
                            if (_Count == 1)
                            {
                                tBoolean = false;
                                if (tMessage.ShowMsg_Question("是否重新指派软装设计师？") == DialogResult.Yes)
                                {
                                    tBoolean = true;
                                }
                            }
                            else
                            {
                                tBoolean = true;
                            }
                        }
                        else
                        {
                            tBoolean = false;
                        }
                    }
                    if (tBoolean)
                    {
                        if (_Count == 1)
                        {
                            BaseInfo.frmClientUser ftmp = new BaseInfo.frmClientUser();
                            ftmp.Role = "008"; //指派软装设计师
                            ftmp.Part = loginInfo.loginPart.fPartID;
                            ftmp.Icon = this.Icon;
                            ftmp.Text = "指派软装设计师";
                            ftmp.LoadYWCount = "rzsj";
                            // ClientIDList receives the one client ID wrapped in single quotes,
                            // e.g. 'C01'.
                            ftmp.ClientIDList = "'" + _ClientID + "'";
                            ftmp.ShowDialog();
                            // If the dialog is closed without a choice, modUser may be null; the
                            // property reads below then throw, and the catch shows the error and
                            // drops every statement queued for this project.
                            _modUser = ftmp.modUser;
                        }
                        // tModPart may be null. The appointment model guards against that, and the
                        // INSERT below reads the part from that model, so a null part is written
                        // as empty strings.
                        TWFPart tModPart = tdb.bllPart.GetModel(_modUser.fPartID);
                        tModPrjInfo.fRZSJSDateTime = tdb.dbSQLRemote.getDBDateTime();
                        tModPrjInfo.fRZSJSUserID = _modUser.fUserID;
                        tModPrjInfo.fRZSJSUserName = _modUser.fUserName;
                        tModClient = tdb.bllClientInfo.GetModel(_ClientID);
                        // Only clients whose fIsYL is "2", "3", "4" or "5" have the project's
                        // fSJS, fKF and fYW user fields blanked. For other clients the UPDATE
                        // below writes those columns back with the values just loaded.
                        if (tModClient != null)
                        {
                            //指派软装时设计和业务置空
                            if (tModClient.fIsYL.Equals("2") || tModClient.fIsYL.Equals("3") || tModClient.fIsYL.Equals("4") || tModClient.fIsYL.Equals("5"))
                            {
                                tModPrjInfo.fSJSUserID = "";
                                tModPrjInfo.fSJSUserName = "";
                                tModPrjInfo.fKFUserID = "";
                                tModPrjInfo.fKFUserName = "";
                                tModPrjInfo.fYWUserID = "";
                                tModPrjInfo.fYWUserName = "";
                            }
                        }
                        string tSQL = "";
                        // Re-reads the project row to carry the designer it held before this
                        // assignment into fOldRZSJSUserID; if no row matches, an empty string is
                        // written.
                        tSQL = " fPrjID='" + SqlText(_PrjID) + "'";
                        DataTable dtSJS = tdb.bllPrjInfo.GetList(tSQL).Tables[0];
                        string tOldRZSJSID = "";
                        if (dtSJS != null && dtSJS.Rows.Count > 0)
                        {
                            tOldRZSJSID = dtSJS.Rows[0]["fRZSJSUserID"].ToString();
                        }
                        // tModPrjInfo already carries the new user in memory, so the previous one
                        // can only come from the stored row. That row is still unchanged because
                        // none of the queued statements has run yet.
                        tModPrjInfo.fOldRZSJSUserID = tOldRZSJSID;
                        // One statement writes every assignment-related column. The fSJS, fKF and
                        // fYW columns receive either the blanks set above or their current values.
                        tSQL = "UPDATE  [tblPrjInfo] SET fRZSJSDateTime='" + SqlText(tModPrjInfo.fRZSJSDateTime) + "',fOldRZSJSUserID='" + SqlText(tModPrjInfo.fOldRZSJSUserID) +
                            "',fSJSUserID='" + SqlText(tModPrjInfo.fSJSUserID) + "',fSJSUserName='" + SqlText(tModPrjInfo.fSJSUserName) + "',fKFUserID='" +
                            SqlText(tModPrjInfo.fKFUserID) + "',fKFUserName='" + SqlText(tModPrjInfo.fKFUserName) + "',fYWUserID='" + SqlText(tModPrjInfo.fYWUserID) +
                            "',fYWUserName='" + SqlText(tModPrjInfo.fYWUserName) + "',fRZSJSUserID='" + SqlText(_modUser.fUserID) + "',fRZSJSUserName='" + SqlText(_modUser.fUserName) +
                            "' WHERE fPrjID='" + SqlText(_PrjID) + "'";
                        _sqlList.Add(tSQL);
                        //指派软装后结束预约功能
                        tSQL = "update tblclientinfo set fIsYL = '0' where fclientid='" + SqlText(_ClientID) + "' and fSyncRecordStatus>=0";
                        _sqlList.Add(tSQL);

                        // tModcYYL collects the values for the new appointment row. A fresh GUID
                        // becomes fID, the write time is read again through getDBDateTime, the
                        // writer is the logged-in user, and fUserID and fUserName hold the
                        // assigned user.
                        tblClientYYList tModcYYL = new tblClientYYList();
                        tModcYYL.fID = Utils.getGUID();
                        tModcYYL.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                        tModcYYL.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                        tModcYYL.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                        tModcYYL.fUserID = _modUser.fUserID;
                        tModcYYL.fUserName = _modUser.fUserName;
                        tModcYYL.fIsNew = "1";
                        if (tModPart != null)
                        {
                            tModcYYL.fUserPartID = tModPart.fPartID;
                            tModcYYL.fUserPartName = tModPart.fPartName;
                        }
                        tModcYYL.fIsUpdate = "1";
                        tModcYYL.fClientID = _ClientID;
                        tModcYYL.fClientName = _ClientName;
                        // Clears fIsNew on the client's existing fYYRLX=1 rows before the INSERT
                        // below adds a new one with fIsNew '1'. If the list runs in order, the new
                        // row is left as the only one with fIsNew '1'; swapping the two statements
                        // would clear the new row as well.
                        tSQL = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(_ClientID) + "' and fYYRLX=1";
                        _sqlList.Add(tSQL);
                        // The trailing literals write fIsUpdate '1', fIsNew '1', fYYRLX 1 and
                        // fSyncRecordStatus 1, matching the flags set on tModcYYL.
                        tSQL = " INSERT INTO [tblClientYYList]" +
                                "           ([fID]" +
                                "           ,[fClientID]" +
                                "           ,[fClientName]" +
                                "           ,[fUserID]" +
                                "           ,[fUserName]  " +
                                "           ,[fUserPartID]" +
                                "           ,[fUserPartName]" +
                                "           ,[fWriteUserID]" +
                                "           ,[fWriteUserName]" +
                                "           ,[fWriteTime]" +
                                "           ,[fIsUpdate] " +
                                "           ,[fIsNew]" +
                                "           ,[fYYRLX]" +
                                "           ,[fSyncLastModifyDate]" +
                                "           ,[fSyncRecordStatus])" +
                                "            VALUES('" +
                                SqlText(tModcYYL.fID) + "','" +
                                SqlText(_ClientID) + "','" + SqlText(_ClientName) + "','" +
                                SqlText(_modUser.fUserID) + "','" + SqlText(_modUser.fUserName) + "','" +
                                SqlText(tModcYYL.fUserPartID) + "','" + SqlText(tModcYYL.fUserPartName) + "','" + SqlText(tModcYYL.fWriteUserID) + "','" + SqlText(tModcYYL.fWriteUserName) + "','" +
                                SqlText(tModcYYL.fWriteTime) + "'," + "'1'" + ",'1'" + ",1" + ",'" + Utils.GetDateTimeF() + "'" + ",1)";
                        _sqlList.Add(tSQL);
                    }
                }
            }
            catch (Exception ex)
            {
                // Removes only the statements this call appended, so a failure partway through
                // leaves no partial assignment in the list and the caller's earlier entries
                // survive.
                _sqlList.RemoveRange(tSqlStart, _sqlList.Count - tSqlStart);
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so O'Neil
        /// becomes O''Neil. Null is returned as null, and string concatenation then inserts
        /// nothing, giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region 选中行变色
        /// <summary>
        /// On a right click, the clicked row becomes the only selection and holds the current cell,
        /// so handlers that read CurrentRow act on it; then the menu opens at the pointer. A header
        /// click has RowIndex -1, indexing Rows throws, and the empty catch skips the menu.
        /// </summary>
        private void dgData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    tDgData.dgData.ClearSelection();
                    tDgData.dgData.Rows[e.RowIndex].Selected = true;
                    tDgData.dgData.CurrentCell = tDgData.dgData.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            catch { }
        }
        #endregion
        #region 新增
        /// <summary>
        /// Opens the client dialog in "add" mode and reloads the grid once it closes, whether or
        /// not anything was saved.
        /// </summary>
        private void tToolBar162_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmMyClientInfo fClientInfo = new frmMyClientInfo();
                fClientInfo.Icon = this.Icon;
                fClientInfo.mType = "add";
                fClientInfo.ShowDialog();
                LoadGrid();
            }
            catch { }
        }
        #endregion
        #region 修改
        /// <summary>
        /// Opens the selected client and project in "edit" mode, then copies the dialog's models
        /// back into the current row's cells by column header instead of reloading the grid. Any
        /// exception here, including a missing column or no current row, shows the same
        /// server/client version mismatch message.
        /// </summary>
        private void tToolBar162_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                string tClientID = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                string tPrjID = tDgData.dgData.CurrentRow.Cells["PrjID"].Value.ToString();
                // Both IDs must be non-empty and both rows must still exist. Otherwise a message
                // is shown and the dialog never opens.
                if (tClientID.Length > 0 && tPrjID.Length > 0)
                {
                    tblClientInfo modInfo = tdb.bllClientInfo.GetModel(tClientID);
                    tblPrjInfo tModPrjInfo = tdb.bllPrjInfo.GetModel(tPrjID);
                    if (modInfo != null && tModPrjInfo != null)
                    {
                        frmMyClientInfo fClientInfo = new frmMyClientInfo();
                        fClientInfo.Icon = this.Icon;
                        fClientInfo.modInfo = modInfo;
                        fClientInfo.modPrjInfo = tModPrjInfo;
                        fClientInfo.mType = "edit";
                        fClientInfo.ShowDialog();
                        tDgData.CurrentRow.Cells["录入时间"].Value = fClientInfo.modInfo.fWriteTime;
                        tDgData.CurrentRow.Cells["客户名称"].Value = fClientInfo.modInfo.fClientName;
                        tDgData.CurrentRow.Cells["楼盘"].Value = fClientInfo.modPrjInfo.fLPName;
                        tDgData.CurrentRow.Cells["户型"].Value = fClientInfo.modPrjInfo.fHXName;
                        tDgData.CurrentRow.Cells["面积"].Value = fClientInfo.modPrjInfo.fArea;
                        tDgData.CurrentRow.Cells["手机"].Value = fClientInfo.modInfo.fMobile;
                        tDgData.CurrentRow.Cells["电话"].Value = fClientInfo.modInfo.fTel;
                        tDgData.CurrentRow.Cells["qq"].Value = fClientInfo.modInfo.fQQ;
                        tDgData.CurrentRow.Cells["地址"].Value = fClientInfo.modInfo.fAdd;
                        tDgData.CurrentRow.Cells["客户来源"].Value = fClientInfo.modInfo.fClientFromListName;
                        tDgData.CurrentRow.Cells["客户状态"].Value = fClientInfo.modInfo.fClientStateListName;
                        tDgData.CurrentRow.Cells["业务员"].Value = fClientInfo.modPrjInfo.fYWUserName;
                        tDgData.CurrentRow.Cells["设计师"].Value = fClientInfo.modPrjInfo.fSJSUserName;
                        tDgData.CurrentRow.Cells["软装设计师"].Value = fClientInfo.modPrjInfo.fRZSJSUserName;
                        tDgData.CurrentRow.Cells["录入人"].Value = fClientInfo.modInfo.fWriteUserName;
                        tDgData.CurrentRow.Cells["备注"].Value = fClientInfo.modInfo.fTxt;
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("该客户信息有误。");
                        return;
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要修改的客户");
                    return;
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("服务端与客户端版本不匹配！！！");
            }
        }
        #endregion
        #region   删除
        //删除客户表、客户预约表、产品信息表中的数据
        private void DELAll(string _id, string _PrjID, ref List<string> _sqllist)
        {
            try
            {
                try
                {
                    string tSQL = "";
                    // Soft-deletes a client by queuing three updates that set fSyncRecordStatus to
                    // -1 and stamp fSyncLastModifyDate on the client, project and appointment
                    // rows. No row is removed, and nothing runs until the caller executes
                    // _sqllist. Empty IDs, or a client or project that no longer exists, queue
                    // nothing and show a message instead.
                    if (_id.Length > 0 && _PrjID.Length > 0)
                    {
                        tblClientInfo modCI = tdb.bllClientInfo.GetModel(_id);
                        tblPrjInfo modPI = tdb.bllPrjInfo.GetModel(_PrjID);
                        tblClientYYList modYYL = tdb.bllClientYYList.GetModel(_id);
                        //删除客户表无流程
                        if (modCI != null && modPI != null)
                        {
                            tSQL = "update [tblClientInfo] set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 WHERE fClientID='" + SqlText(_id) + "'";
                            _sqllist.Add(tSQL);
                            tSQL = "update [tblPrjInfo] set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 WHERE fPrjID='" + SqlText(_PrjID) + "'";
                            _sqllist.Add(tSQL);
                            tSQL = "update [tblClientYYList] set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 WHERE fClientID='" + SqlText(_id) + "'";
                            _sqllist.Add(tSQL);
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("该客户信息有误。");
                            return;
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择要删除的客户");
                        return;
                    }
                }
                catch
                {
                    // Any failure in the body is reported with the version-mismatch message. The
                    // outer empty catch swallows anything thrown while that message is shown.
                    tMessage.ShowMsg_Exclamation("服务端与客户端版本不匹配！！！");
                    return;
                }
            }
            catch { }
        }
        //点击删除按钮
        private void tToolBar162_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Needs at least one selected row. The delete question is asked once for the whole
                // selection.
                if (tDgData.dgData.SelectedRows.Count > 0)
                {
                    string fMsg = "";
                    string tMsgClientName = "";
                    string tYYtype = "";
                    List<string> tSQLList = new List<string>();
                    // On a No answer, tSQLList and fMsg stay empty, so neither branch below
                    // reports anything.
                    if (tMessage.ShowMsg_Question("确认删除客户信息吗？") == DialogResult.Yes)
                    {
                        // A client is deleted only if it has fewer than two tblClientYYList rows
                        // and the first of them, if any, has an empty fYYTypeID. Example: one row
                        // with fYYTypeID "" is deleted; one row with a type, or two rows of any
                        // kind, puts the name into fMsg instead.
                        for (int i = 0; i < tDgData.dgData.SelectedRows.Count; i++)
                        {
                            string tCustID = tDgData.dgData.SelectedRows[i].Cells["ID"].Value.ToString();
                            List<tblClientYYList> tmodlistCYYL = tdb.bllClientYYList.GetModelList(" fClientID='" + SqlText(tCustID) + "'");//通过客户id，检测是否存在预约客户信息
                            string tPrjID = tDgData.dgData.SelectedRows[i].Cells["PrjId"].Value.ToString();
                            if (tmodlistCYYL.Count < 2)//表中只有该客户预约，可以删除
                            {
                                tYYtype = "";
                                foreach (tblClientYYList t in tmodlistCYYL)
                                {
                                    tYYtype = t.fYYTypeID;
                                    break;
                                }
                                if (tYYtype == null || tYYtype.Length < 1)//没有流转
                                {
                                    DELAll(tCustID, tPrjID, ref tSQLList);
                                    // Names collect as “A”,“B”, with a trailing comma, and are
                                    // written to the log line after a clean delete.
                                    tMsgClientName += "“" + tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString() + "”,";
                                }
                                else
                                {
                                    fMsg += "“" + tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString() + "”,";
                                }
                            }
                            else
                            {
                                fMsg += "“" + tDgData.dgData.SelectedRows[i].Cells["客户名称"].Value.ToString() + "”,";
                            }
                        }
                    }
                    if (tSQLList.Count > 0)
                    {
                        // All queued statements for every deletable client go to the server in a
                        // single ExecuteSqlTran call.
                        tdb.dbSQLRemote.ExecuteSqlTran(tSQLList);
                        // When some clients were refused, the others are still deleted, but only
                        // the refusal message appears and no log line is written.
                        if (fMsg.Length > 0)
                        {
                            tMessage.ShowMsg_Exclamation("客户" + fMsg + "已有预约记录不能删除。");
                        }
                        else
                        {
                            tMessage.ShowMsg("删除成功。");
                            string msg = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")" + "删除客户：" + tMsgClientName;
                            tdb.bllclsFile.WriteTxt(msg);
                        }
                        LoadGrid();
                        tDgData_OnCellMouseDown(null, null);
                        // tDgData_OnCellClick ignores its arguments, so calling it with nulls
                        // recomputes toolbar and menu state for whichever row is current after the
                        // reload.
                        tDgData_OnCellClick(null, null);
                    }
                    else
                    {
                        if (fMsg.Length > 0)
                        {
                            tMessage.ShowMsg_Exclamation("客户" + fMsg + "已有预约记录不能删除。");
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("选择你要删除的客户。");
                    return;
                }

            }
            catch { tMessage.ShowMsg_Exclamation("服务端与客户端版本不匹配！！！"); }
        }
        #endregion
        #region 业务、设计部门发生改变
        /// <summary>
        /// The matched item's Name is used as a part ID. The user combo and the part are reloaded
        /// before LoadGrid runs. An item with a blank Name, or no match, leaves the grid as it is.
        /// </summary>
        private void cmbYWPartName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.ComboBoxItem tCmb = tDotNetBar.CmbSelect(cmbYWPartName, "", cmbYWPartName.Text);
                if (tCmb != null && tCmb.Name.Trim().Length >= 1)
                {
                    LoadCmbSCUser(tCmb.Name.Trim());
                    LoadPartID(tCmb.Name.Trim());
                    LoadGrid();
                }
            }
            catch { }
        }

        /// <summary>
        /// Follows the same steps as cmbYWPartName_SelectedIndexChanged, but reloads the user list
        /// through LoadCmbSJUser.
        /// </summary>
        private void cmbSJPartName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.ComboBoxItem tCmb = tDotNetBar.CmbSelect(cmbSJPartName, "", cmbSJPartName.Text);
                if (tCmb != null && tCmb.Name.Trim().Length >= 1)
                {
                    LoadCmbSJUser(tCmb.Name.Trim());
                    LoadPartID(tCmb.Name.Trim());
                    LoadGrid();
                }
            }
            catch { }
        }
        /// <summary>
        /// Reloads the grid only when the current text of cmbSJPartName matches an item with a
        /// non-blank Name.
        /// </summary>
        private void cmbYWName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.ComboBoxItem tCmb = tDotNetBar.CmbSelect(cmbSJPartName, "", cmbSJPartName.Text);
                if (tCmb != null && tCmb.Name.Trim().Length >= 1)
                {
                    LoadGrid();
                }
            }
            catch { }
        }

        #endregion
        #region　右击一条数据前，数据颜色跟随着改变
        /// <summary>
        /// On a right click, recomputes which toolbar buttons and menu items apply to the current
        /// row, then shows the menu. zjtzqx runs on every mouse down, whatever the button. In this
        /// file btnPassEnabled goes with the 指派业务员 item and btnSaveEnabled with the 指派设计师 item.
        /// </summary>
        private void tDgData_OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    string tPrjID = tDgData.dgData.CurrentRow.Cells["PrjId"].Value.ToString();
                    tblPrjInfo modprj = tdb.bllPrjInfo.GetModel(tPrjID);
                    if (modprj != null)
                    {
                        // A project tagged "quote_qd" starts with both assign actions off; the
                        // permission checks below adjust from this state.
                        if (modprj.fStateTag != null && modprj.fStateTag.Equals("quote_qd"))
                        {
                            tToolBar162.btnPassEnabled = false;
                            tToolBar162.btnSaveEnabled = false;
                            contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                            contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                        }
                        else
                        {
                            tToolBar162.btnPassEnabled = true;
                            tToolBar162.btnSaveEnabled = true;
                            contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                            contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                        }
                    }
                    //判断是否有指派业务员权限
                    if (tUtils.checkPopedom(ModuleYW))
                    {
                        // 判断是否分配业务员 有为true
                        string tYW = tDgData.dgData.CurrentRow.Cells["业务员"].Value.ToString();
                        // With the ModuleYW permission, a row that already shows a name in the 业务员
                        // column hides the assign item. An empty column shows it again unless the
                        // project is tagged "quote_qd".
                        if (tYW != null && tYW.Length > 0)
                        {
                            contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                            tToolBar162.btnPassEnabled = false;
                        }
                        else
                        {
                            if (modprj.fStateTag == null || !modprj.fStateTag.Equals("quote_qd"))
                            {
                                contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                                tToolBar162.btnPassEnabled = true;
                            }
                        }
                    }
                    else
                    {
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                        tToolBar162.btnPassEnabled = false;
                    }
                    //判断是否有指派设计师权限
                    chkPopedom();

                    //判断各种权限是否可见
                    if (tToolBar162.btnAddEnabled && tToolBar162.btnAddVisible)
                    {
                        // Each menu item is shown only when its toolbar button is both enabled and
                        // visible, so the menu follows the toolbar's final state.
                        contextMenuStrip1.Items["add"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["add"].Visible = false;
                    }
                    if (tToolBar162.btnEditEnabled && tToolBar162.btnEditVisible)
                    {
                        contextMenuStrip1.Items["edit"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["edit"].Visible = false;
                    }
                    if (tToolBar162.btnDelEnabled && tToolBar162.btnDelVisible)
                    {
                        contextMenuStrip1.Items["del"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["del"].Visible = false;
                    }
                    if (tToolBar162.btnPassEnabled && tToolBar162.btnPassVisible)
                    {
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                    }
                    if (tToolBar162.btnSaveEnabled && tToolBar162.btnSaveVisible)
                    {
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                    }
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
                zjtzqx();
            }
            catch { }
        }
        #endregion
        #region dgData_OnColumnWidthChanged
        /// <summary>
        /// Saves the column widths after each change, keyed by this form's Name and the logged-in
        /// user's ID.
        /// </summary>
        private void tDgData_OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref tDgData.dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }
        #endregion
        #region 批量数据录入
        /// <summary>
        /// Opens the batch-entry form modally and reloads the grid when it closes.
        /// </summary>
        private void tToolBar162_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmClientGridIn fCInl = new frmClientGridIn();
                fCInl.Icon = this.Icon;
                fCInl.ShowDialog();
                LoadGrid();
            }
            catch { }
        }
        #endregion
        #region 切换查看对象
        /// <summary>
        /// Switches between own and all clients by rewriting ModuleAll and ModulePart before
        /// LoadGrid. Going to own, each field becomes "1" if the user passes its permission check
        /// and "2" otherwise. Going back, a "1" turns into "230806" or "230805", and a "2" stays
        /// "2". The button text flips only after LoadGrid returns.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnShow.Text.Equals("查看自己客户"))
                {
                    if (tUtils.checkPopedom(ModuleAll))
                    {
                        ModuleAll = "1";
                    }
                    else
                    {
                        ModuleAll = "2";
                    }
                    if (tUtils.checkPopedom(ModulePart))
                    {
                        ModulePart = "1";
                    }
                    else
                    {
                        ModulePart = "2";
                    }
                }
                else
                {
                    if (ModuleAll.Equals("1"))
                    {
                        ModuleAll = "230806";
                    }
                    if (ModulePart.Equals("1"))
                    {
                        ModulePart = "230805";
                    }
                }
                LoadGrid();
                if (btnShow.Text.Equals("查看自己客户"))
                {
                    btnShow.Text = "查看所有客户";
                }
                else
                {
                    btnShow.Text = "查看自己客户";
                }
            }
            catch { }
        }
        #endregion
        #region 权限收回
        /// <summary>
        /// Recomputes button and menu state for the current row in stages, each overwriting the one
        /// before: reassign rights from the 业务员 and 设计师 columns, then fClientStateListID, then the
        /// project's fStateTag, then ModuleYW. Example: the state stage turns off both assign
        /// actions for a STATE_3 client, but a project not tagged "quote_qd" turns them on again
        /// before chkPopedom runs.
        /// </summary>
        private void tDgData_OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                string tYW = tDgData.dgData.CurrentRow.Cells["业务员"].Value.ToString();
                //判断是否有指派业务员权限
                if (tYW != null && tYW.Length > 0)
                {
                    // An already assigned 业务员 can be reassigned only with ModuleagainYW. An empty
                    // column leaves the action on.
                    if (tUtils.checkPopedom(ModuleagainYW))
                    {
                        tToolBar162.btnPassEnabled = true;
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                    }
                    else
                    {
                        tToolBar162.btnPassEnabled = false;
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                    }
                }
                else
                {
                    tToolBar162.btnPassEnabled = true;
                    contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                }

                //判断是否有指派设计师权限
                string tISJS = tDgData.dgData.CurrentRow.Cells["设计师"].Value.ToString();
                if (tISJS != null && tISJS.Length > 0)
                {
                    // The 设计师 column gets the same treatment, gated by ModuleagainSJS.
                    if (tUtils.checkPopedom(ModuleagainSJS))
                    {
                        tToolBar162.btnSaveEnabled = true;
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                    }
                    else
                    {
                        tToolBar162.btnSaveEnabled = false;
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                    }
                }
                else
                {
                    tToolBar162.btnSaveEnabled = true;
                    contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                }
                string tPrjID = tDgData.dgData.CurrentRow.Cells["PrjID"].Value.ToString();
                string tClientID = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                tblClientInfo modInfo = tdb.bllClientInfo.GetModel(tClientID);
                List<tblPrjQuote> listQuote = tdb.bllPrjQuote.GetModelList(" fPrjID='" + SqlText(tPrjID) + "' and fQuoteTypeID='item'");
                if (modInfo != null)
                {
                    // Only STATE_1 and STATE_2 clients keep edit enabled, and the check after this
                    // block limits delete to STATE_1. Any other state turns off edit, delete and
                    // both assign actions.
                    if ((modInfo.fClientStateListID != null && modInfo.fClientStateListID.Equals("STATE_1")) || (modInfo.fClientStateListID != null && modInfo.fClientStateListID.Equals("STATE_2")))
                    {
                        tToolBar162.btnEditEnabled = true;
                        contextMenuStrip1.Items["edit"].Visible = true;
                        tToolBar162.btnDelEnabled = true;
                        contextMenuStrip1.Items["del"].Visible = true;
                        if (tUtils.checkPopedom(ModuleagainYW))
                        {
                            tToolBar162.btnPassEnabled = true;
                            contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                        }
                        if (tUtils.checkPopedom(ModuleagainSJS))
                        {
                            tToolBar162.btnSaveEnabled = true;
                            contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                        }
                    }
                    else
                    {
                        tToolBar162.btnEditEnabled = false;
                        contextMenuStrip1.Items["edit"].Visible = false;
                        tToolBar162.btnDelEnabled = false;
                        contextMenuStrip1.Items["del"].Visible = false;
                        tToolBar162.btnPassEnabled = false;
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                        tToolBar162.btnSaveEnabled = false;
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                    }
                    if (modInfo.fClientStateListID == null || !modInfo.fClientStateListID.Equals("STATE_1"))
                    {
                        contextMenuStrip1.Items["del"].Visible = false;
                        tToolBar162.btnDelEnabled = false;
                    }
                }
                tblPrjInfo modprj= tdb.bllPrjInfo.GetModel(tPrjID);
                if (modprj != null)
                {
                    if (modprj.fStateTag != null && modprj.fStateTag.Equals("quote_qd"))
                    {
                        tToolBar162.btnPassEnabled = false;
                        tToolBar162.btnSaveEnabled = false;
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                    }
                    else
                    {
                        tToolBar162.btnPassEnabled = true;
                        tToolBar162.btnSaveEnabled = true;
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                        contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = true;
                        
                        //判断是否有指派设计师权限
                        chkPopedom();
                    }
                    // Unlike the right-click handler, these menu items follow only the enabled
                    // flags, not visibility.
                    if (tToolBar162.btnAddEnabled)
                    {
                        contextMenuStrip1.Items["add"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["add"].Visible = false;
                    }
                    if (tToolBar162.btnEditEnabled)
                    {
                        contextMenuStrip1.Items["edit"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["edit"].Visible = false;
                    }
                    if (tToolBar162.btnDelEnabled)
                    {
                        contextMenuStrip1.Items["del"].Visible = true;
                    }
                    else
                    {
                        contextMenuStrip1.Items["del"].Visible = false;
                    }

                }
                

                if (tUtils.checkPopedom(ModuleYW))
                {
                    // 判断是否分配业务员 有且复权未通过为true
                    if (tYW != null && tYW.Length > 0&&!tUtils.checkPopedom(ModuleagainYW))
                    {
                        contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                        tToolBar162.btnPassEnabled = false;
                    }
                    else
                    {
                        if (modprj.fStateTag == null || !modprj.fStateTag.Equals("quote_qd"))
                        {
                            contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                            tToolBar162.btnPassEnabled = true;
                        }
                    }
                }
                else
                {
                    contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                    tToolBar162.btnPassEnabled = false;
                }

                zjtzqx();
            }
            catch { }
        }
        #endregion
        #region 双击数据
        /// <summary>
        /// Acts only when the edit button is visible. If edit is enabled, the edit handler runs;
        /// otherwise the client opens in "see" mode and the grid row is not updated.
        /// </summary>
        private void tDgData_OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (tToolBar162.btnEditVisible)
                {
                    if (tToolBar162.btnEditEnabled)
                    {
                        tToolBar162_OnEditButtonClick(null, null);
                    }
                    else
                    {
                        string tClientID = tDgData.dgData.CurrentRow.Cells["ID"].Value.ToString();
                        string tPrjID = tDgData.dgData.CurrentRow.Cells["PrjID"].Value.ToString();
                        if (tClientID.Length > 0 && tPrjID.Length > 0)
                        {
                            tblClientInfo modInfo = tdb.bllClientInfo.GetModel(tClientID);
                            tblPrjInfo tModPrjInfo = tdb.bllPrjInfo.GetModel(tPrjID);
                            if (modInfo != null && tModPrjInfo != null)
                            {
                                frmMyClientInfo fClientInfo = new frmMyClientInfo();
                                fClientInfo.Icon = this.Icon;
                                fClientInfo.modInfo = modInfo;
                                fClientInfo.modPrjInfo = tModPrjInfo;
                                fClientInfo.mType = "see";
                                fClientInfo.ShowDialog();
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("该客户信息有误。");
                                return;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        #endregion
        #region 查询设计师
        private void txtSJSName_TextChanged(object sender, EventArgs e)
        {
            // Calls LoadGrid on every text change, so each keystroke triggers a reload.
            LoadGrid();
        }
        #endregion
        #region 查询业务员

        private void cmbYWName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        #endregion
        #region 是否分配设计师条件改变

        private void cmbIsFP_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of this filter reloads the grid at once.
            LoadGrid();
        }
        #endregion

        #region 判断客户是否是预约
        private void cmbYWState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the appointment-state filter reloads the grid at once.
            LoadGrid();
        }
        #endregion
    }
}
