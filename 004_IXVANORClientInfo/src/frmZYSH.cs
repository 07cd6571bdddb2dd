/*
 * Lists pending occupation requests, shows the selected client in an embedded ucClientInfo panel,
 * and lets the reviewer approve the selected request. Load and the query button both rebuild the
 * grid through LoadGrid, and each selection change passes the row's client and project IDs to the
 * panel. Approval first runs a transaction that closes every open request for the client and
 * clears the new flag on its appointment rows. After that, separate calls reassign the project to
 * the requesting user, add a new appointment row, update the client, email earlier requesters and
 * reload the grid. Each handler catches and discards exceptions, so failures produce no message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BELVATRA;
using BELVATRA.Model;
using BELVATRA.Lib.tToolBox.Base;
using BELVATRA.Common;
using BELVATRA.Lib.tToolBox.tBase;
using BELVATRA.Lib.tToolBox.DSQuery;
using BELVATRA.Lib.tToolBox.BaseUserControl;
using IXVANOR.BLL;

namespace IXVANOR.ClientInfo
{
    public partial class frmZYSH : Form
    {
        /// <summary>
        /// One instance is created with the form, placed into panClientInfo on Load, and reused for
        /// every selection.
        /// </summary>
        private ucClientInfo ucClient = new ucClientInfo();

        public frmZYSH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, and turns null
        /// into an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmZYSH_Load(object sender, EventArgs e)
        {
            try
            {
                // The data is bound before the saved column widths for this form and the logged-in
                // user are applied below.
                LoadGrid();

                ucClient.Dock = System.Windows.Forms.DockStyle.Fill;
                // Setting Parent adds the control to the right-hand panel, and Fill makes it take
                // the whole panel.
                ucClient.Parent = panClientInfo;

                tUtils.LoadStyle_grid(ref dgData);
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);

                tGrid.GridColumnWidth_Load(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        //通过
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((dgData != null) && (dgData.CurrentRow != null))
                {
                    if (tMessage.ShowMsg_Question("是否通过审核？") == DialogResult.Yes)
                    {
                        string sql = "";
                        List<string> sqlList = new List<string>();
                        sqlList.Add(sql);

                        // Sets every open request row for this client to -1, which drops them from
                        // LoadGrid's fSyncRecordStatus>=0 filter.
                        sql = "update tbllist set fSyncRecordStatus=-1 where fName='" + SqlValue(dgData.CurrentRow.Cells["客户ID"].Value.ToString()) + "' and fSyncRecordStatus>=0";
                        sqlList.Add(sql);

                        //查找之前占有人用户名
                        sql = "select ftag,fTag_1 from tbllist where fSyncRecordStatus>=0 and fName='" + SqlValue(dgData.CurrentRow.Cells["客户ID"].Value.ToString()) + "'";
                        DataTable _dtLog = tdb.dbSQLRemote.Query_dt(sql);

                        // Clears fIsNew on all of the client's appointment rows; the row added at
                        // 588 sets it back to 1, so only the newest appointment is marked new.
                        sql = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlValue(dgData.CurrentRow.Cells["客户ID"].Value.ToString()) + "'";
                        sqlList.Add(sql);

                        // Only the request-closing and appointment-reset statements run inside
                        // this transaction. The new appointment, customer and project writes below
                        // run afterwards as separate calls.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                        {
                            tMessage.ShowMsg("审核成功。");

                            //发送邮件
                            string toUserID = "";
                            string toUserName = "";

                            //修改客户信息
                            tblClientInfo _mClientInfo = tdb.bllClientInfo.GetModel(dgData.CurrentRow.Cells["客户ID"].Value.ToString());
                            //修改工程信息
                            tblPrjInfo _mPrjInfo = tdb.bllPrjInfo.GetModel(dgData.CurrentRow.Cells["工程ID"].Value.ToString());

                            // If either model is missing, the reassignment is skipped, but the
                            // email and the reload still happen.
                            if ((_mClientInfo != null) && (_mPrjInfo != null))
                            {
                                _mClientInfo.fSyncRecordStatus = 1;
                                _mClientInfo.fIsYL = "0";

                                //如果是领取状态，则状态变为初始
                                if (_mClientInfo.fClientStateListID == "CURRENTSTATE_03")
                                {
                                    // Replaces the CURRENTSTATE_03 state with the fListID of the
                                    // first tblList row whose fName matches the client's state
                                    // name; if no row matches, it falls back to STATE_1.
                                    sql = "select fListID from tblList where fName='" + SqlValue(_mClientInfo.fClientStateListName) + "'";
                                    DataTable _dtList = tdb.dbSQLRemote.Query(sql).Tables[0];
                                    if ((_dtList != null) && (_dtList.Rows.Count > 0))
                                    {
                                        _mClientInfo.fClientStateListID = _dtList.Rows[0]["fListID"].ToString();
                                    }
                                    else
                                    {
                                        _mClientInfo.fClientStateListID = "STATE_1";
                                    }
                                }

                                // Appends the current owner to a comma list before overwriting it;
                                // for example, an empty value with owner U1 becomes ",U1", and U2
                                // later gives ",U1,U2".
                                _mPrjInfo.fOldYWUserID = _mPrjInfo.fOldYWUserID + "," + _mPrjInfo.fYWUserID;
                                _mPrjInfo.fYWUserID = dgData.CurrentRow.Cells["用户ID"].Value.ToString();
                                _mPrjInfo.fYWUserName = dgData.CurrentRow.Cells["用户名称"].Value.ToString();
                                _mPrjInfo.fIsFP = "1";

                                //写入客户预约表
                                tblClientYYList _m = new tblClientYYList();
                                _m.fID = Utils.getGUID();
                                // Uses the database server's time; the writer and the owner are
                                // both the approved user.
                                _m.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                                _m.fWriteUserID = dgData.CurrentRow.Cells["用户ID"].Value.ToString();
                                _m.fWriteUserName = dgData.CurrentRow.Cells["用户名称"].Value.ToString();
                                _m.fUserID = dgData.CurrentRow.Cells["用户ID"].Value.ToString();
                                _m.fUserName = dgData.CurrentRow.Cells["用户名称"].Value.ToString();

                                //获取部门信息
                                TWFPart _part = tdb.bllPart.GetModel(dgData.CurrentRow.Cells["部门ID"].Value.ToString());

                                _m.fIsNew = "1";

                                //判断是否商务主任
                                sql = " select fRoleID from dbo.TWFUserRole where fSyncRecordStatus>=0 and fUserID='" + SqlValue(dgData.CurrentRow.Cells["用户ID"].Value.ToString()) + "' and fRoleID='001'";
                                DataTable _dt = tdb.dbSQLRemote.Query_dt(sql);
                                // fYYRLX is 1 only when the user has an active TWFUserRole row
                                // with role '001'; otherwise it is 0.
                                if ((_dt != null) && (_dt.Rows.Count > 0))
                                {
                                    _m.fYYRLX = 1;
                                }
                                else
                                {
                                    _m.fYYRLX = 0;
                                }

                                // When no department is found, the department fields on the new
                                // appointment stay unset.
                                if (_part != null)
                                {
                                    _m.fUserPartID = _part.fPartID;
                                    _m.fUserPartName = _part.fPartName;
                                }

                                _m.fIsUpdate = "1";

                                _m.fClientID = _mClientInfo.fClientID;
                                _m.fClientName = _mClientInfo.fClientName;

                                // These three writes are separate calls outside the earlier
                                // transaction, so a failure here leaves the requests already
                                // closed.
                                tdb.bllClientYYList.Add(_m);
                                tdb.bllClientInfo.Update(_mClientInfo);
                                tdb.bllPrjInfo.Update(_mPrjInfo);
                            }

                            //发送邮件
                            if (_dtLog != null && _dtLog.Rows.Count > 0)
                            {
                                for (int i = 0; i < _dtLog.Rows.Count; i++)
                                {
                                    toUserID += _dtLog.Rows[i][0].ToString() + ",";
                                    toUserName += _dtLog.Rows[i][1].ToString() + ",";
                                }
                            }

                            // Reads the client and user names from the current row; this must
                            // happen before LoadGrid rebinds the grid.
                            tdb.bllMsgMgr.SendEMail(toUserID + ",", toUserName + ",", "客户占有审核", "客户" + dgData.CurrentRow.Cells["客户名称"].Value.ToString() + "已被" + dgData.CurrentRow.Cells["用户名称"].Value.ToString() + "占有\n\n占有时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);

                            // The approved client no longer appears, because its request rows are
                            // now -1.
                            LoadGrid();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("审核失败。");
                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择你要审核的人。");
                }
            }
            catch { }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            try
            {
                // The inner joins show a request only when both its client and a project exist. A
                // client with several projects appears once per project, and the 工程ID chosen on
                // that row is the project that gets reassigned.
                string sql = @"select tbllist.fName as 客户ID,tblclientinfo.fclientname as '客户名称',
                                    tbllist.fTag as 用户ID,tbllist.fTag_1 as 用户名称,tbllist.fTag_2 as 占有时间,
                                    tbllist.fTxt as 部门ID,tblPrjInfo.fPrjID as 工程ID from tbllist 
                                    inner join tblclientinfo on tblclientinfo.fclientid=tbllist.fName 
                                    inner join tblPrjInfo on tblClientInfo.fClientID=tblPrjInfo.fClientID
                                    where tbllist.fSyncRecordStatus>=0 and tblclientinfo.fSyncRecordStatus>=0 ";

                DataTable _dt = tdb.dbSQLRemote.Query_dt(sql);

                dgData.DataSource = _dt;
                // The columns are hidden, not removed, so the handlers can still read these cells
                // from CurrentRow.
                dgData.Columns["客户ID"].Visible = false;
                dgData.Columns["用户ID"].Visible = false;
                dgData.Columns["工程ID"].Visible = false;
                dgData.Columns["部门ID"].Visible = false;
            }
            catch { }
        }

        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves the widths on every width change, keyed by the form name and the logged-in
                // user.
                tGrid.GridColumnWidth_Save(ref dgData,this.Name,loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        private void dgData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A rebind can fire this with no current row, so the guard skips loading the panel
                // in that case.
                if ((dgData != null) && (dgData.CurrentRow != null))
                {
                    string _cid = dgData.CurrentRow.Cells["客户ID"].Value.ToString();
                    string _pid = dgData.CurrentRow.Cells["工程ID"].Value.ToString();
                    ucClient.LoadData(_cid, _pid, true, this.Icon);
                }
            }
            catch { }
        }
    }
}
