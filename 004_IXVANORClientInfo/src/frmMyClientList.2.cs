/*
 * Builds and runs the client-list query for this form, then fits the grid, toolbar and context
 * menu to the logged-in user's permissions, and prepares the SQL that assigns a salesperson to a
 * client's project. btnQuery_Click calls LoadGrid. LoadGrid turns permission checks and filter
 * controls into one WHERE fragment plus column fragments and passes them to getMyGridList. After
 * binding, it hides columns, restores the selected row, calls zjtzqx and replays the cell-click
 * handler. FPParlor appends its statements to a list that the caller owns, and removes its own
 * entries on failure. Both paths escape text through EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.Lib.tToolBox;

namespace IXVANOR.ClientInfo
{
    public partial class frmMyClientList : DevComponents.DotNetBar.Office2007Form
    {
        //加载grid
        private void LoadGrid()
        {
            // Any exception anywhere in the method is swallowed by the outer catch. The grid is
            // then left in whatever state it had reached, which can be unbound because of the
            // reset below.
            try
            {
                // While m_sfcx is false, the method does nothing: no reset, no query.
                if (!m_sfcx)
                {
                    return;
                }
                // Unbinds the old result first, so a failed query further down leaves an empty
                // grid rather than stale rows.
                tDgData.DataSource = null;
                // addCond collects SQL fragments, each starting with " and". The back end appends
                // them to its own WHERE clause, so an empty string means no extra filtering.
                String strColWriteTime = "",addCond="",strColJDTime="",strprintpower="",IsYL="",IssfYL="";//增加部门条件
                // The selected department's Name is used as the part ID. If the text matches no
                // item, cmbitem can be null, and reading Name then throws into the outer catch.
                DevComponents.DotNetBar.ComboBoxItem cmbitem = tDotNetBar.CmbSelect(cmbbm, "", cmbbm.Text);//增加部门条件
                if (cmbbm.Text != "" && cmbbm.Text.Trim().Length >= 1)//增加部门条件
                {
                    string str = addCond;//增加部门条件
                    // Keeps a row if its creator, its designer or its salesperson belongs to the
                    // chosen part or any child part that UF_GetChildPart returns.
                    addCond = str + " and (tblClientInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n(select id from UF_GetChildPart('" + EscapeSql(cmbitem.Name) + "',default))) or tblPrjInfo.fSJSUserID in (select fuserid from twfuserinfo where fpartid in \r\n(select id from UF_GetChildPart('" + EscapeSql(cmbitem.Name) + "',default))) or tblPrjInfo.fYWUserID in (select fuserid from twfuserinfo where fpartid in \r\n(select id from UF_GetChildPart('" + EscapeSql(cmbitem.Name) + "',default))))";//增加部门条件
                }
                //管理员或有相应操作公司的权限才可以查看所有客户信息
                if (tUtils.checkPopedom(this.ModuleAll))
                {
                    // With ModuleAll and a PartTypeID equal to this exact literal, no ownership
                    // filter is added and every client is visible. Any other PartTypeID limits
                    // rows to those with no creator or a creator inside that part tree.
                    if (!loginInfo.PartTypeID.Equals("000','default"))
                    {
                        addCond += " and(tblClientInfo.fWriteUserID  is null or tblClientInfo.fWriteUserID ='' or  tblClientInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n                                (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                    }
                    strColWriteTime = "convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),120) AS 录入时间,";
                }
                else if (tUtils.checkPopedom(this.ModulePart))//有权限的则查看公司本部门派单
                {
                    // Department scope: rows created by anyone in the user's part tree, or rows
                    // where the user is the project's salesperson.
                    addCond += " and (tblClientInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n                                (select id from UF_GetChildPart('" + EscapeSql(loginInfo.loginUserInfo.fPartID) + "',default))) or  tblPrjInfo.fYWUserID='" + EscapeSql(loginInfo.loginUserInfo.fUserID) + "')";
                    strColWriteTime = "convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),120)  AS 录入时间,";
                    // The hand-in time column and the "LR" print flag are passed only in the two
                    // restricted branches. The ModuleAll branch leaves both empty.
                    strColJDTime = ",dbo.tblPrjInfo.fJDDateTime AS 交单时间 ";//不是所有客户时添加交单时间列
                    strprintpower = "LR";
                }
                else//没有权限的则查看自己派单
                {
                    // Without either permission, users see only clients they entered or projects
                    // where they are the salesperson.
                    addCond +=" and (tblClientInfo.fWriteUserID ='" + EscapeSql(loginInfo.loginUserInfo.fUserID) + "' or  tblPrjInfo.fYWUserID='" + EscapeSql(loginInfo.loginUserInfo.fUserID) + "')";
                    strColWriteTime = "convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),120) AS 录入时间,";
                    strColJDTime = ",dbo.tblPrjInfo.fJDDateTime AS 交单时间 ";
                    strprintpower = "LR";
                }
                if (this.txtName.Text.Trim().Length > 0)
                {
                    // Every text filter matches anywhere in the field with LIKE '%…%'. EscapeSql
                    // doubles quotes only, so % or _ typed by the user still act as LIKE
                    // wildcards.
                    addCond += " and (tblClientInfo.fClientName like '%" + EscapeSql(this.txtName.Text.Trim())
                            + "%' or tblClientInfo.fJM like '%" + EscapeSql(this.txtName.Text.Trim()) + "%')";
                }
                if (this.txtTel.Text.Trim().Length > 0)
                {
                    addCond += " and (tblClientInfo.fMobile like '%" + EscapeSql(this.txtTel.Text.Trim())
                            + "%' or tblClientInfo.fTel like '%" + EscapeSql(this.txtTel.Text.Trim()) + "%')";
                }
                if (this.txtLPHX.Text.Trim().Length > 0)
                {
                    addCond += " and (tblPrjInfo.fLPName like '%" + EscapeSql(this.txtLPHX.Text.Trim())
                            + "%' or tblPrjInfo.fHXName like '%" + EscapeSql(this.txtLPHX.Text.Trim()) + "%')";
                }
                if (this.txtAdd.Text.Trim().Length > 0)
                {
                    addCond += " and tblClientInfo.fAdd like '%" + EscapeSql(this.txtAdd.Text.Trim()) + "%'";
                }
                if (this.txtWeb.Text.Trim().Length > 0)
                {
                    addCond += " and tblClientInfo.fWeb like '%" + EscapeSql(this.txtWeb.Text.Trim()) + "%'";
                }
                if (txtKeyWord.Text.Trim().Length > 0)
                {
                    addCond += " and tblClientInfo.fKeyWord like '%" + EscapeSql(this.txtKeyWord.Text.Trim()) + "%'";
                }
                if (this.txtSJSName.Text.Trim().Length > 0)
                {
                    addCond += " and (tblPrjInfo.fYWUserName like '%" + EscapeSql(this.txtSJSName.Text.Trim())
                            + "%' or  tblPrjInfo.fSJSUserName like '%" + EscapeSql(this.txtSJSName.Text.Trim()) + "%')";
                }
                // Maps the state combo's display text to fIsYL codes '1' to '5'. Text that matches
                // none of the six options adds no condition.
                if (cmbYLSD.Text.Trim().Length > 0)
                {
                    if (cmbYLSD.Text.Trim().Equals("已转入游离"))
                    {
                        addCond += " and tblClientInfo.fIsYL='2'";
                    }
                    else if (cmbYLSD.Text.Trim().Equals("自动游离"))
                    {
                        addCond += " and tblClientInfo.fIsYL='1'";
                    }
                    else if (cmbYLSD.Text.Trim().Equals("转死单待审核"))
                    {
                        addCond += " and tblClientInfo.fIsYL='3'";
                    }
                    else if (cmbYLSD.Text.Trim().Equals("已转入无效"))
                    {
                        addCond += " and tblClientInfo.fIsYL='4'";
                    }
                    else if (cmbYLSD.Text.Trim().Equals("已转入死单"))
                    {
                        addCond += " and tblClientInfo.fIsYL='5'";
                    }
                    else if (cmbYLSD.Text.Trim().Equals("有效单"))
                    {
                        // "有效单" means none of codes 1 to 5. Rows whose fIsYL is NULL also drop
                        // out, because a <> comparison with NULL is not true in SQL.
                        addCond += " and (tblClientInfo.fIsYL<>'1' and tblClientInfo.fIsYL<>'2' and tblClientInfo.fIsYL<>'3' and tblClientInfo.fIsYL<>'4' and  tblClientInfo.fIsYL<>'5')";
                    }
                }
               

                //规定录入时间必须在查询的开始日期和结束日期之间
                if (Utils.GetDate(dtStartTime.Value.ToString()) != "")
                {
                    // Style 23 turns fWriteTime into a yyyy-mm-dd string, so the lower bound is a
                    // plain string comparison on the day.
                    addCond += " and (convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),23) >='" + Utils.GetDate(dtStartTime.Value.ToString()) + "')";
                }
                if (Utils.GetDate(Utils.ObjToStr(dtEndTime.Value, "")) != "")
                {
                    // The converted value is only 10 characters long. It therefore sorts below the
                    // same day followed by " 23:59:59", so rows from the whole end day are
                    // included.
                    addCond += " and (convert(varchar(30),convert(datetime,tblClientInfo.fWriteTime,0),23) <='" + Utils.GetDate(Utils.ObjToStr(dtEndTime.Value, "")) + " 23:59:59')";
                }
                if (Utils.GetDate(dtYYSJ.Value.ToString()) != "")
                {
                    // Appointment and follow-up times are matched by date prefix, so any time on
                    // the chosen day matches.
                    addCond += " and (tblClientInfo.fYYSJ like '" + Utils.GetDate(Utils.ObjToStr(dtYYSJ.Value, "")) + "%')";
                }
                if (Utils.GetDate(dtHFSJ.Value.ToString()) != "")
                {
                    addCond += " and (tblClientInfo.fHFSJ like '" + Utils.GetDate(Utils.ObjToStr(dtHFSJ.Value,"")) + "%')";
                }

                DevComponents.DotNetBar.ComboBoxItem cboItem = tDotNetBar.CmbSelect(cmbHX, "", cmbHX.Text);
                if (cmbHX.Text != "" && cmbHX.Text.Trim().Length >= 1)
                {
                    // Filters on the house type ID held in the item's Name, not on the displayed
                    // text.
                    addCond += " and tblPrjInfo.fHXID='" + EscapeSql(cboItem.Name.Trim()) + "'";
                }
                DevComponents.DotNetBar.ComboBoxItem cboYWState = tDotNetBar.CmbSelect(cmbYWState, "", cmbYWState.Text);
                if (cmbYWState.Text.Trim().Length > 0)
                {
                    // The business-state choice is not added to addCond. Its Name and its text
                    // travel to getMyGridList as separate arguments.
                    IsYL = cboYWState.Name.Trim();
                    IssfYL = cboYWState.Text.Trim();
                }

                DevComponents.DotNetBar.ComboBoxItem cboIgCo = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbFrom, "", cmbFrom.Text);
                if (cmbFrom.Text.Trim().Length > 0)
                {
                    addCond += " and tblClientInfo.fClientFromListName like '%" + EscapeSql(cmbFrom.Text.Trim()) + "%' ";
                }
                // The invoice/signing filter applies only when the form's Tag is "2405".
                if (this.Tag.Equals("2405"))
                {
                    cboItem = tDotNetBar.CmbSelect(cmbIsQD, "", cmbIsQD.Text);
                    if (cboItem != null && cboItem.Name.Trim().Length >= 1)
                    {
                        addCond += " and tblPrjInfo.fIsJF='" + EscapeSql(cboItem.Name.Trim()) + "'";
                    }
                }
                cboItem = tDotNetBar.CmbSelect(cmbIsFP, "", cmbIsFP.Text);
                // The allocation filter is honoured only for users holding Moduleadd. For others,
                // the combo's value is ignored.
                if (tUtils.checkPopedom(this.Moduleadd))//查看已分配
                {
                    if (cboItem != null && cboItem.Name.Trim().Length >= 1)
                    {
                        addCond += " and tblPrjInfo.fIsFP='" + EscapeSql(cboItem.Name.Trim()) + "'";
                    }
                }
                int vi = 0;
                // Remembers the current row index so the same position can be reselected after
                // rebinding.
                if (this.tDgData.dgData.DataSource != null && tDgData.dgData.CurrentCell != null && tDgData.dgData.CurrentCell.RowIndex >= 0)
                {
                    vi = tDgData.dgData.CurrentCell.RowIndex;   // 当前索引
                }
                // The query result replaces the grid source. On an empty result the table is also
                // given straight to the inner dgData. When there are rows, only the wrapper's
                // DataSource is set.
                DataTable dtClient = tdb.bllClientInfoMgr.getMyGridList(strColWriteTime, strColJDTime, addCond, strprintpower, IsYL, IssfYL);
                tDgData.DataSource = dtClient;
            
                if (dtClient != null && dtClient.Rows.Count < 1)
                {
                    tDgData.dgData.DataSource = dtClient;
                }
                // Hides key and ID columns and applies the visibility permissions. If a named
                // column is missing, the remaining lines in this block are skipped without error
                // and execution continues with the width restore.
                try
                {
                    tDgData.dgData.Columns["ID"].Visible = false;
                    tDgData.dgData.Columns["是否游离"].Visible = false;
                    tDgData.dgData.Columns["判断录入时间"].Visible = false;
                    tDgData.dgData.Columns["PrjID"].Visible = false;
                    tDgData.dgData.Columns["fYWUserID"].Visible = false;
                    tDgData.dgData.Columns["fSJSUserID"].Visible = false;
                    tDgData.dgData.Columns["fRZSJSUserID"].Visible = false;
                    tDgData.dgData.Columns["fKFUserID"].Visible = false;
                    tDgData.dgData.Columns["fLPID"].Visible = false;

                    // Without ModuleTel, phone, mobile and QQ columns are hidden, and txtTel goes
                    // through tUtils.PSText.
                    if (!tUtils.checkPopedom(this.ModuleTel))
                    {
                        tDgData.dgData.Columns["手机"].Visible = false;
                        tDgData.dgData.Columns["电话"].Visible = false;
                        tDgData.dgData.Columns["QQ"].Visible = false;
                        tUtils.PSText(ref txtTel, true);
                    }

                    if (tUtils.checkPopedom(this.ModuleYW))
                    {
                        tDgData.dgData.Columns["业务员"].Visible = true;
                    }
                    else
                    {
                        tDgData.dgData.Columns["业务员"].Visible = false;
                    }
                    if (tUtils.checkPopedom(this.ModulSJS))
                    {
                        tDgData.dgData.Columns["设计师"].Visible = true;
                    }
                    else
                    {
                        tDgData.dgData.Columns["设计师"].Visible = false;
                    }
                    if (tUtils.checkPopedom(this.ModuleRZSJS))
                    {
                        tDgData.dgData.Columns["软装设计师"].Visible = true;
                    }
                    else
                    {
                        tDgData.dgData.Columns["软装设计师"].Visible = false;
                    }
                    if (tUtils.checkPopedom(this.ModuleKF))
                    {
                        tDgData.dgData.Columns["客服"].Visible = true;
                    }
                    else
                    {
                        tDgData.dgData.Columns["客服"].Visible = false;
                    }
                }
                catch { }
                // Restores the column widths saved for this form name and user.
                tGrid.GridColumnWidth_Load(ref tDgData.dgData, this.Name, loginInfo.loginUserInfo.fUserID);

                // With no rows, edit, delete and assign are all switched off. With rows, edit and
                // assign come back, but the delete button and menu item are not switched on in
                // this branch.
                if (tDgData.dgData.Rows.Count <= 0)
                {
                    tToolBar162.btnEditEnabled = false;
                    this.contextMenuStrip1.Items["edit"].Visible = false;

                    tToolBar162.btnDelEnabled = false;
                    this.contextMenuStrip1.Items["del"].Visible = false;

                    tToolBar162.btnPassEnabled = false;
                    this.contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = false;
                }
                else
                {
                    tToolBar162.btnEditEnabled = true;
                    this.contextMenuStrip1.Items["edit"].Visible = true;

                    tToolBar162.btnPassEnabled = true;
                    this.contextMenuStrip1.Items["指派业务员ToolStripMenuItem"].Visible = true;
                }

                if (tDgData.dgData.Rows.Count > 0)
                {
                    // If the new result is shorter than the old one, the selection falls back to
                    // row 0. For example, index 7 with 5 new rows becomes 0.
                    if (vi >= tDgData.dgData.Rows.Count)
                    {
                        vi = 0;
                    }
                    // Selects the "客户名称" cell of the chosen row, which also scrolls it into view.
                    tDgData.dgData.CurrentCell = tDgData.dgData.Rows[vi].Cells["客户名称"];
                }

                // Runs after binding because zjtzqx hides columns that exist only once data is
                // bound.
                zjtzqx();

                // Replays the cell-click handler with null arguments so that row-dependent
                // controls match the new selection. The handler must therefore accept nulls.
                tDgData_OnCellClick(null, null);
            }
            catch
            {
            }

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }
        /// <summary>
        /// Shows or hides the drawing-maker columns, menu items and some toolbar buttons depending
        /// on permissions "14", "15" and "16". A missing column or menu item ends the method
        /// silently.
        /// </summary>
        private void zjtzqx()
        {
            try
            {
                // Only a user holding all three permissions gets the three maker assignment menus.
                // That user loses the save and storage-out buttons and the designer assignment
                // menus.
                if (tUtils.checkPopedom("14") && tUtils.checkPopedom("15") && tUtils.checkPopedom("16"))
                {
                    tToolBar162.btnMoveFirstVisible = true;
                    tToolBar162.btnMoveLastVisible = true;
                    tToolBar162.btnMoveNextVisible = true;
                    this.contextMenuStrip1.Items["uN图纸制作师ToolStripMenuItem"].Visible = true;
                    this.contextMenuStrip1.Items["三寸效果制作师ToolStripMenuItem"].Visible = true;
                    this.contextMenuStrip1.Items["软装图纸制作师ToolStripMenuItem"].Visible = true;
                    tDgData.dgData.Columns["fUNZTUserID"].Visible = false;
                    tDgData.dgData.Columns["fRZZTUserID"].Visible = false;
                    tDgData.dgData.Columns["fSCZTUserID"].Visible = false;
                    tToolBar162.btnSaveVisible = false;
                    tToolBar162.btnStorageOutVisible = false;
                    this.contextMenuStrip1.Items["指派设计师ToolStripMenuItem"].Visible = false;
                    this.contextMenuStrip1.Items["指派软装设计师ToolStripMenuItem"].Visible = false;
                }
                else
                {
                    // Without the full set of permissions, both the maker ID columns and the maker
                    // name columns are hidden.
                    tDgData.dgData.Columns["fUNZTUserID"].Visible = false;
                    tDgData.dgData.Columns["UN制图师"].Visible = false;
                    tDgData.dgData.Columns["fRZZTUserID"].Visible = false;
                    tDgData.dgData.Columns["软装制图师"].Visible = false;
                    tDgData.dgData.Columns["fSCZTUserID"].Visible = false;
                    tDgData.dgData.Columns["三寸制图师"].Visible = false;
                    this.contextMenuStrip1.Items["uN图纸制作师ToolStripMenuItem"].Visible = false;
                    this.contextMenuStrip1.Items["三寸效果制作师ToolStripMenuItem"].Visible = false;
                    this.contextMenuStrip1.Items["软装图纸制作师ToolStripMenuItem"].Visible = false;
                }
            }
            catch { }
        }

        #region 指派业务员

        /// <summary>
        /// Adds the statements that assign a salesperson to one project to _sqlList: a project
        /// update, history-table changes and a client state reset. Nothing is executed here. When
        /// _Count is 1, the user confirms and picks the salesperson in a dialog. Otherwise the
        /// _modUser passed in is used.
        /// </summary>
        private void FPParlor(ref BELVATRA.Model.TWFUserInfo _modUser, String _ClientID, String _ClientName, String _PrjID, int _Count, ref List<String> _sqlList )
        {
            // Records where this call's statements begin, so that a failure removes only them and
            // keeps entries added by earlier calls.
            int p_nSqlStart = _sqlList.Count;
            try
            {
                String strSQL = "";
                tblClientInfo modClientInfo=new tblClientInfo();
                tblPrjInfo modPrjInfo = new tblPrjInfo();
                // Both IDs must be non-empty, otherwise nothing is added. A null ID throws inside
                // the try and is shown as a message.
                if (_PrjID.Length > 0 && _ClientID.Length > 0)
                {

               

                bool Result = true;
                modPrjInfo = tdb.bllPrjInfo.GetModel(_PrjID);
                // Reassigning a project that already has a salesperson needs ModuleagainYW. A
                // single assignment also asks for confirmation, while batch calls (_Count other
                // than 1) reassign without asking.
                if (modPrjInfo.fYWUserID != null && modPrjInfo.fYWUserID != "")
                {
                    if (tUtils.checkPopedom(this.ModuleagainYW))
                    {
                        if (_Count == 1)
                        {
                            Result = false;
                            if (tMessage.ShowMsg_Question("是否重新分配业务员？") == DialogResult.Yes)
                            {
                                Result = true;
                            }
                        }
                        else
                        {
                            Result = true;
                        }
                    }
                    else
                    {
                        Result = false;
                    }
                }
                if (Result)
                {
                    if (_Count == 1)
                    {
                        // The picker is limited to role "003" within the login user's part. Its
                        // choice comes back in modUser and is written into the caller's _modUser.
                        BaseInfo.frmClientUser frmYWUser = new IXVANOR.BaseInfo.frmClientUser();
                        frmYWUser.Text = "指派业务员";
                        frmYWUser.Role = "003";//角色为业务员的%       
                        frmYWUser.Part = loginInfo.loginPart.fPartID;
                        frmYWUser.Icon = this.Icon;
                        frmYWUser.ClientIDList = "'" + EscapeSql(_ClientID) + "'";
                        frmYWUser.m_mrjl = "1";//业务员分配处理
                        frmYWUser.ShowDialog();

                        _modUser = frmYWUser.modUser;
                    }
                    BELVATRA.Model.TWFPart modPart = tdb.bllPart.GetModel(_modUser.fPartID);

                    // Also stores the chosen salesperson in the form fields YWID and YWName.
                    YWID = _modUser.fUserID;
                    YWName = _modUser.fUserName;

                    // Both timestamps come from the database server clock through two separate
                    // calls.
                    modPrjInfo.fJDDateTime = tdb.dbSQLRemote.getDBDateTime();
                    modPrjInfo.fYWDateTime = tdb.dbSQLRemote.getDBDateTime();
                    modPrjInfo.fYWUserID = YWID;
                    modPrjInfo.fYWUserName = YWName;

                    modClientInfo = tdb.bllClientInfo.GetModel(_ClientID);
                    if (modClientInfo != null)
                    {
                        // A client in any of states 1 to 5, the codes excluded by the "有效单"
                        // filter, loses its designer, customer-service and soft-furnishing
                        // designer assignments.
                        if (modClientInfo.fIsYL.Equals("1") || modClientInfo.fIsYL.Equals("2") || modClientInfo.fIsYL.Equals("3")
                            || modClientInfo.fIsYL.Equals("4") || modClientInfo.fIsYL.Equals("5"))
                        {
                            modPrjInfo.fSJSUserID = "";
                            modPrjInfo.fSJSUserName = "";
                            modPrjInfo.fKFUserID = "";
                            modPrjInfo.fKFUserName = "";
                            modPrjInfo.fRZSJSUserID = "";
                            modPrjInfo.fRZSJSUserName = "";
                        }

                    }
                    modPrjInfo.fIsFP = "1";


                    // Rereads fOldYWUserID from the table so that the UPDATE below writes back the
                    // stored value unchanged. If no row is found, the column is set to an empty
                    // string.
                    strSQL = " fPrjID='" + EscapeSql(_PrjID) + "'";
                    DataTable dtPrj = tdb.bllPrjInfo.GetList(strSQL).Tables[0];
                    String Oldywreuserid = "";
                    if (dtPrj != null && dtPrj.Rows.Count > 0)
                    {
                        Oldywreuserid = dtPrj.Rows[0]["fOldYWUserID"].ToString();
                    }

                    modPrjInfo.fOldYWUserID = Oldywreuserid;
                    // Every project field is set from the in-memory model. fSyncLastModifyDate
                    // comes from Utils.GetDateTimeF and not from the server clock used above.
                    strSQL = @"UPDATE	[tblPrjInfo] SET  
                       fJDDateTime='" + EscapeSql(modPrjInfo.fJDDateTime) + "',fYWDateTime='" + EscapeSql(modPrjInfo.fYWDateTime) + "',fOldYWUserID='" + EscapeSql(modPrjInfo.fOldYWUserID) + "'"
                                       + ",fYWUserID='" + EscapeSql(modPrjInfo.fYWUserID) + "',fYWUserName='" + EscapeSql(modPrjInfo.fYWUserName) + "'"
                                       + ",fSJSUserID='" + EscapeSql(modPrjInfo.fSJSUserID) + "',fSJSUserName='" + EscapeSql(modPrjInfo.fSJSUserName) + "'"
                                       + ",fKFUserID='" + EscapeSql(modPrjInfo.fKFUserID) + "',fKFUserName='" + EscapeSql(modPrjInfo.fKFUserName) + "'"
                                       + ",fRZSJSUserID='" + EscapeSql(modPrjInfo.fRZSJSUserID) + "',fRZSJSUserName='" + EscapeSql(modPrjInfo.fRZSJSUserName) + "'"
                                       + ",fIsFP='" + EscapeSql(modPrjInfo.fIsFP) + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + @"'   WHERE  [fPrjID] ='" + EscapeSql(_PrjID) + @"'";
                    _sqlList.Add(strSQL);
                 
                    BELVATRA.Model.tblClientYYList modLIst = new BELVATRA.Model.tblClientYYList();

                    modLIst.fID = Utils.getGUID();
                    modLIst.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                    modLIst.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                    modLIst.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                    modLIst.fUserID = _modUser.fUserID;
                    modLIst.fUserName = _modUser.fUserName;
                    modLIst.fIsNew = "1";
                    if (modPart != null)
                    {
                        modLIst.fUserPartID = modPart.fPartID;
                        modLIst.fUserPartName = modPart.fPartName;
                    }
                    modLIst.fIsUpdate = "1";
                    modLIst.fClientID = _ClientID;
                    modLIst.fClientName = _ClientName;

                    // Clears the new flag on this client's existing history rows where fYYRLX is
                    // NULL or 0. It must come before the INSERT, otherwise it would clear the flag
                    // on the new row too.
                    strSQL = @"update tblClientYYList set fIsNew='0',fSyncLastModifyDate='"+Utils.GetDateTimeF()+"' where fClientID='" + EscapeSql(_ClientID) + "' and (fYYRLX is null or fYYRLX=0)";
                    _sqlList.Add(strSQL);

                    // The new history row is written with fIsUpdate and fIsNew both '1', fYYRLX 0
                    // and fSyncRecordStatus 1, regardless of the values held in modLIst.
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
                        VALUES('" + EscapeSql(modLIst.fID) + "','" + EscapeSql(_ClientID) + "','" + EscapeSql(_ClientName) + "','" + EscapeSql(_modUser.fUserID) + "','" + EscapeSql(_modUser.fUserName)
                    + "','" + EscapeSql(modLIst.fUserPartID) + "','" + EscapeSql(modLIst.fUserPartName) + "','" + EscapeSql(modLIst.fWriteUserID) + "','" + EscapeSql(modLIst.fWriteUserName) + "','" + EscapeSql(modLIst.fWriteTime) + "','1','1',0" 
                    + ",'"+Utils.GetDateTimeF()+"',1)";
                    _sqlList.Add(strSQL);

                    // Sets the client back to state '0', which counts as "有效单" in the grid filter.
                    // Rows with a negative fSyncRecordStatus are left untouched.
                    strSQL = "update tblclientinfo set fIsYL = '0',fSyncRecordStatus=1 where fclientid='" + EscapeSql(_ClientID) + "' and fSyncRecordStatus>=0";
                    _sqlList.Add(strSQL);

           }

            }
            }
            catch (Exception ex)
            {
                // Removes only the statements this call appended, then reports the error. The
                // caller's list is left as it was before the call.
                _sqlList.RemoveRange(p_nSqlStart, _sqlList.Count - p_nSqlStart);
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so a'b
        /// becomes a''b. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
