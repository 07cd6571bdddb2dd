/*
 * Lets a user draft, edit, view, submit, approve or return a request record kept in
 * tblAskForInstructions, and moves it through a workflow via tdb.bllWF. Callers set frmType, frmID
 * and modBasic before the form loads. frmAskTypeList_Load then picks a mode, fills the lookup
 * combos through AskList and, for an existing record, loads it with FAskShow and locks the fields
 * with ForbiddenShow. The save button sends the call to Save (insert plus workflow task), Update
 * (direct UPDATE) or Audit, while the toolbar pass, return and submit buttons act on frmID. guid
 * holds the record id that saving and the attachment dialog share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELVATRA.Common;
using IXVANOR.BLL;
using BELVATRA.Model;
using IXVANOR.BaseInfo;

namespace IXVANOR.OA
{
    public partial class frmAskTypeList : DevComponents.DotNetBar.Office2007Form
    {
        frmAskType frmtypeChecked = new frmAskType();

        #region 变量
        /// <summary>
        /// 请示类型传进的值
        /// </summary>
        public string frmType = "";
        /// <summary>
        /// toolbar双击获取的ID
        /// </summary>
        public string frmID = "";
        /// <summary>
        /// 保存的数据
        /// </summary>
        public string frmFAskId = "";

        //生成ID
        string guid = BELVATRA.Common.Utils.getGUID();

        #endregion

        /// <summary>
        /// 调用请示提交部分信息确认登记使用
        /// </summary>
        public string _partid = "";
        public string _name = "";
        public string _UserIDList = "";
        public string _UserNameList = "";
        public string id = "";

        /// <summary>
        /// Workflow step info supplied by the caller. It must be non-null before Load, because
        /// AskList reads SetpTag and every save, pass, return and submit path reads fWFName and
        /// fStepNb from it.
        /// </summary>
        public BELVATRA.Model.TWFBasicStep modBasic = null;

        public frmAskTypeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal in the concatenated SQL;
        /// for example it's becomes it''s. A null value becomes an empty string.
        /// </summary>
        private static string SqlEsc(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        #region 保存
        /// <summary>
        /// 添加
        /// </summary>
        public void Save()
        {
            // Inserts a new request built from the form fields and registers it as a workflow
            // task. Any exception is shown, then rethrown.
            try
            {
                //获取流程相关信息
                List<string> lssql = new List<string>();
                BELVATRA.Model.tblAskForInstructions model = new BELVATRA.Model.tblAskForInstructions();
                // fID comes from guid, the id generated when the form was created, so attachments
                // uploaded through btnUp before saving carry the same id.
                model.fID = guid;
                // fAskID is a bill number requested with prefix Q for the login user's department.
                model.fAskID = tdb.bllAutoNb.getBillNb_ASK("Q", loginInfo.loginPart.fPartID);
                model.fAskTitle = txtFAskTitle.Text.Trim();
                model.fAskDrafterID = loginInfo.loginUserInfo.fUserID;
                model.fAskDrafterName = loginInfo.loginUserInfo.fUserName;
                // Dates are stored as DateTime.Now.ToString(), so their text follows the current
                // culture's date format.
                model.fAskDate = DateTime.Now.ToString();
                model.fAskContent = txtFAskContent.Text.Trim();
                model.fAskDepartmentID = loginInfo.loginPart.fPartID;
                model.fAskDepartmentName = loginInfo.loginPart.fPartName;
                // SelectedValue is the fListID of the chosen row. CheckAsKInfo has already
                // rejected the blank placeholder for the degree, but the secret level may still be
                // the placeholder value 0.
                model.fAskDegree = cmbFAskDegree.SelectedValue.ToString();
                model.fAskDegreeName = cmbFAskDegree.Text.ToString();
                // The amount is set only when the input has text; otherwise fAskAmount keeps the
                // model's default.
                if (txtFAskAmount.Text != "" && txtFAskAmount.Text != null)
                {
                    model.fAskAmount = BELVATRA.Common.Utils.ObjToDecimal(txtFAskAmount.Text.Trim(), 0);
                }
                model.fAskSecret = cmbFAskSecret.SelectedValue.ToString();
                model.fAskSecretName = cmbFAskSecret.Text.ToString();
                // fListID stores the workflow name and fName the step tag, tying the record to
                // modBasic.
                model.fListID = modBasic.fWFName;
                model.fName = modBasic.SetpTag;
                model.fSyncLastModifyDate = DateTime.Now.ToString();
                model.fSyncRecordStatus = 1;
                string sStr = "";
                // The row is inserted as submitted (state 1). If the user then declines to submit,
                // it is set back to 0 as a draft.
                model.fAskState = 1;
                // String values pass through SqlEsc, while fAskState, fAskAmount and
                // fSyncRecordStatus are numeric and are concatenated directly.
                string strSqlFAsk = @"INSERT INTO [tblAskForInstructions]([fID],[fAskID],[fAskTitle],
                    [fAskDrafterName],[fAskDrafterID],[fAskDate],
                    [fAskContent],[fAskDepartmentID],[fAskDepartmentName]
                    ,[fAskState],[fAskSize],[fAskDegree],[fAskDegreeName],
                    [fAskAmount],[fAskLeaderID],[fAskLeaderName],
                    [fAskSecret],[fAskSecretName],[fListID],[fName],
                    [fSyncLastModifyDate],[fSyncRecordStatus])
                    VALUES('" + SqlEsc(model.fID) + "','" + SqlEsc(model.fAskID) + "','" + SqlEsc(model.fAskTitle) + "','" + SqlEsc(model.fAskDrafterName) + "','" + SqlEsc(model.fAskDrafterID) + "','" + SqlEsc(model.fAskDate) + "','" + SqlEsc(model.fAskContent) + "','" + SqlEsc(model.fAskDepartmentID) + "','" + SqlEsc(model.fAskDepartmentName) + "','" + model.fAskState + "','" + SqlEsc(model.fAskSize) + "','" + SqlEsc(model.fAskDegree) + "','" + SqlEsc(model.fAskDegreeName) + "','" + model.fAskAmount + "','" + SqlEsc(model.fAskLeaderID) + "','" + SqlEsc(model.fAskLeaderName) + "','" + SqlEsc(model.fAskSecret) + "','" + SqlEsc(model.fAskSecretName) + "','" + SqlEsc(model.fListID) + "','" + SqlEsc(model.fName) + "','" + SqlEsc(model.fSyncLastModifyDate) + "'," + model.fSyncRecordStatus + ")";
                // The INSERT is not run here: it is handed to TaskAdd in lssql, together with the
                // workflow name and the record id.
                lssql.Add(strSqlFAsk);
                bool bSave = false;
                // bSave becomes true only when TaskAdd succeeded; otherwise its message is raised
                // as the save error.
                if (BLL.tdb.bllWF.TaskAdd(modBasic.fWFName, model.fID, loginInfo.loginUserInfo, lssql, ref sStr, "保存"))
                {
                    bSave = true;
                }
                else
                {
                    throw new Exception(sStr);
                }
                if (bSave)
                {
                    // Yes advances the new task with SQTaskPass, sends the Submit mail and closes
                    // the form. No keeps the record as a draft.
                    if (tMessage.ShowMsg_Question("保存成功是否提交？") == DialogResult.Yes)
                    {
                        if (tdb.bllWF.SQTaskPass(modBasic.fWFName, model.fID, modBasic.fStepNb, "提交审核", loginInfo.loginUserInfo, null, ref sStr))
                        {
                            sStr = "提交成功";
                            tMessage.ShowMsg(sStr);
                            // The mail call gets the record id plus the step's id and name; the
                            // final 1 is the same flag the other submit and pass paths send.
                            tUtils.AskSendEMail("Submit", model.fID, modBasic.fID, modBasic.fStepName, "", "1");
                            this.Close();
                        }
                        else
                        {
                            sStr = "提交失败";
                            tMessage.ShowMsg(sStr);
                        }
                    }
                    else
                    {
                        // Declining submission demotes the just-inserted row to state 0. The draft
                        // message shows only when a row actually changed.
                        string str = "update tblAskForInstructions set fAskState = 0 where fID = '" + SqlEsc(model.fID) + "'";
                        int iexc = tdb.dbSQLRemote.ExecuteSql(str);
                        if (iexc > 0)
                        {
                            tMessage.ShowMsg("保存到草稿");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("保存失败：" + ex.Message);
                // Rethrowing makes btnSubmit_Click skip its close with OK, so the form stays open
                // after a failed save.
                throw;
            }
        }
        #endregion

        #region 修改
        public void Update()
        {
            // Rewrites the existing record frmID from the form fields, then offers to submit it or
            // keep it as a draft.
            try
            {
                //获取流程相关信息
                List<string> lssql = new List<string>();
                BELVATRA.Model.tblAskForInstructions model = new BELVATRA.Model.tblAskForInstructions();
                // fID is frmID, set by the caller, and the UPDATE's WHERE clause matches on it.
                model.fID = frmID;
                if (frmFAskId != null)
                {
                    model.fAskID = frmFAskId;
                }
                model.fAskTitle = txtFAskTitle.Text.Trim();
                model.fAskDrafterID = loginInfo.loginUserInfo.fUserID;
                model.fAskDrafterName = loginInfo.loginUserInfo.fUserName;
                model.fAskDate = DateTime.Now.ToString();
                model.fAskContent = txtFAskContent.Text.Trim();
                model.fAskDepartmentID = loginInfo.loginPart.fPartID;
                model.fAskDepartmentName = loginInfo.loginPart.fPartName;
                model.fAskDegree = cmbFAskDegree.SelectedValue.ToString();
                model.fAskDegreeName = cmbFAskDegree.Text.ToString();
                if (txtFAskAmount.Text != "" && txtFAskAmount.Text != null)
                {
                    model.fAskAmount = BELVATRA.Common.Utils.ObjToDecimal(txtFAskAmount.Text.Trim(), 0);
                }
                model.fAskSecret = cmbFAskSecret.SelectedValue.ToString();
                model.fAskSecretName = cmbFAskSecret.Text.ToString();
                model.fListID = modBasic.fWFName;
                model.fName = modBasic.SetpTag;
                model.fSyncLastModifyDate = DateTime.Now.ToString();
                model.fSyncRecordStatus = 1;
                // Unlike Save, this also refreshes fSyncDate.
                model.fSyncDate = DateTime.Now.ToString();
                string sStr = "";
                model.fAskState = 1;
                // fAskID is not in the SET list, so the bill number assigned at insert stays
                // unchanged.
                string strUpdateSql = @"UPDATE [tblAskForInstructions] SET
                  [fAskTitle] = '" + SqlEsc(model.fAskTitle) + "',[fAskDrafterName] = '" + SqlEsc(model.fAskDrafterName) + "',[fAskDrafterID] = '" + SqlEsc(model.fAskDrafterID) + @"',[fAskDate] = '" + SqlEsc(model.fAskDate) + @"',[fAskContent] = '" + SqlEsc(model.fAskContent) + @"',[fAskDepartmentID] = '" + SqlEsc(model.fAskDepartmentID) + @"',[fAskDepartmentName] = '" + SqlEsc(model.fAskDepartmentName) + @"',[fAskState] = '" + model.fAskState + @"',[fAskSize] = '" + SqlEsc(model.fAskSize) + @"',[fAskDegree] = '" + SqlEsc(model.fAskDegree) + @"',[fAskDegreeName] = '" + SqlEsc(model.fAskDegreeName) + @"',[fAskAmount] = '" + model.fAskAmount + @"',[fAskLeaderID] = '" + SqlEsc(model.fAskLeaderID) + @"',[fAskLeaderName] = '" + SqlEsc(model.fAskLeaderName) + @"',[fAskSecret] = '" + SqlEsc(model.fAskSecret) + @"',[fAskSecretName] = '" + SqlEsc(model.fAskSecretName) + @"',[fListID] = '" + SqlEsc(model.fListID) + @"',[fName] = '" + SqlEsc(model.fName) + @"',[fSyncLastModifyDate] = '" + SqlEsc(model.fSyncLastModifyDate) + @"',[fSyncDate] = '" + SqlEsc(model.fSyncDate) + @"'WHERE [fID] = '" + SqlEsc(model.fID) + "'";
                lssql.Add(strUpdateSql);
                // The UPDATE runs directly rather than through the workflow, so no new task is
                // created. If zero rows are affected, an exception is thrown below.
                int iexec = tdb.dbSQLRemote.ExecuteSql(strUpdateSql);
                if (iexec > 0)
                {
                    // This is the same submit-or-draft choice as in Save; choosing draft here also
                    // stamps fSyncDate.
                    if (tMessage.ShowMsg_Question("修改成功是否提交？") == DialogResult.Yes)
                    {
                        if (tdb.bllWF.SQTaskPass(modBasic.fWFName, model.fID, modBasic.fStepNb, "提交审核", loginInfo.loginUserInfo, null, ref sStr))
                        {
                            sStr = "提交成功";
                            tMessage.ShowMsg(sStr);
                            tUtils.AskSendEMail("Submit", model.fID, modBasic.fID, modBasic.fStepName, "", "1");
                            this.Close();
                        }
                        else
                        {
                            sStr = "提交失败";
                            tMessage.ShowMsg(sStr);
                        }
                    }
                    else
                    {
                        string str = "update tblAskForInstructions set fAskState = 0,fSyncDate = '" + DateTime.Now.ToString() + "' where fID = '" + SqlEsc(model.fID) + "'";
                        int ijh = tdb.dbSQLRemote.ExecuteSql(str);
                        if (ijh > 0)
                        {
                            tMessage.ShowMsg("保存到草稿");
                        }
                    }

                }
                else
                {
                    // Caught just below, shown as an edit failure and rethrown, so btnSubmit_Click
                    // does not close the form.
                    throw new Exception("未更新任何记录");
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("修改失败：" + ex.Message);
                throw;
            }
        }
        #endregion

        #region 审核
        /// <summary>
        /// After a confirmation, approves the current step for frmFAskId, the record loaded by
        /// FAskShow; declining does nothing. Errors are swallowed here, so btnSubmit_Click still
        /// closes the form after Audit returns.
        /// </summary>
        public void Audit()
        {
            try
            {
                string sState = "";
                if (tMessage.ShowMsg_Question("是否审核通过！") == DialogResult.Yes)
                {
                    if (tdb.bllWF.SQTaskPass(modBasic.fWFName, frmFAskId, modBasic.fStepNb, "审核通过", loginInfo.loginUserInfo, null, ref sState))
                    {
                        sState = "审核成功";
                        tMessage.ShowMsg(sState);
                        this.Close();
                    }
                    else
                    {
                        // On failure, shows the message that SQTaskPass wrote into sState.
                        tMessage.ShowMsg(sState);
                        sState = "审核失败";
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// add starts empty with the generated guid, and edit loads frmID and stays editable.
        /// audit, show, sh and Submit load frmID and lock the fields. An empty or unrecognised
        /// frmType leaves the combos unfilled.
        /// </summary>
        private void frmAskTypeList_Load(object sender, EventArgs e)
        {
            if (frmType != null && frmType != "")
            {
                if (this.frmType.Equals("add"))
                {
                    lblAskFrmTile.Text = "请示拟稿";
                    btnSubmit.Text = "保存";
                    // The return button is hidden in every mode except audit.
                    btnCencel.Visible = false;
                    AskList();
                }
                else if (this.frmType.Equals("edit"))
                {
                    lblAskFrmTile.Text = "请示拟稿";
                    btnSubmit.Text = "保存";
                    btnCencel.Visible = false;
                    // From here on guid holds the existing record id, so the attachment dialog
                    // shows that record's files.
                    guid = frmID;
                    // AskList must run before FAskShow, because FAskShow selects combo items by
                    // their display text.
                    AskList();
                    if (frmID != null && frmID != "")
                    {
                        FAskShow(frmID);
                    }
                }
                else if (this.frmType.Equals("audit"))
                {
                    lblAskFrmTile.Text = "请示审核";
                    guid = frmID;
                    AskList();
                    // In audit mode the save button reads 通过, and btnSubmit_Click routes it to
                    // Audit.
                    btnSubmit.Text = "通过";
                    if (frmID != null && frmID != "")
                    {
                        guid = frmID;
                        ForbiddenShow();
                        FAskShow(frmID);
                    }
                }
                else if (frmType.Equals("show"))
                {
                    AskList();
                    lblAskFrmTile.Text = "请示查看";
                    btnSubmit.Text = "确定";
                    btnCencel.Visible = false;
                    if (frmID != null && frmID != "")
                    {
                        guid = frmID;
                        ForbiddenShow();
                        FAskShow(frmID);
                    }
                }
                else if (frmType.Equals("sh"))
                {
                    AskList();
                    lblAskFrmTile.Text = "请示审核";
                    btnSubmit.Text = "确定";
                    btnCencel.Visible = false;
                    // In sh mode, approval and return go through the toolbar buttons; btnSubmit
                    // only validates and closes.
                    tToolBar161.btnPassVisible = true;
                    tToolBar161.btnReturnVisible = true;
                    if (frmID != null && frmID != "")
                    {
                        guid = frmID;
                        ForbiddenShow();
                        FAskShow(frmID);
                    }
                }
                else if (frmType.Equals("Submit"))
                {
                    AskList();
                    lblAskFrmTile.Text = "请示提交";
                    btnSubmit.Text = "确定";
                    btnCencel.Visible = false;
                    // Submit mode shows the toolbar refresh button, labelled 提交, which submits
                    // through tToolBar161_OnRefreshButtonClick.
                    tToolBar161.btnRefreshVisible = true;
                    if (frmID != null && frmID != "")
                    {
                        guid = frmID;
                        ForbiddenShow();
                        FAskShow(frmID);
                    }
                }

            }
        }

        #region 加载 请示类型、秘密等级数据
        /// <summary>
        /// Shows the step tag in txtFName and fills the degree and secret-level combos from
        /// tblList, using list types 505 and 506 and only rows with fSyncRecordStatus above -1. It
        /// also reads the leader candidates.
        /// </summary>
        public void AskList()
        {
            txtFName.Text = modBasic.SetpTag;
            string AskDegree = "select fListID,FName from tblList where fListTypeNb = '505' and fSyncRecordStatus >-1";
            DataTable dtAskDegree = BLL.tdb.dbSQLRemote.Query_dt(AskDegree);
            // A placeholder row with value 0 and a blank name goes first, so index 0 means nothing
            // chosen, which CheckAsKInfo rejects for the degree.
            DataRow dr1 = dtAskDegree.NewRow();
            dr1[0] = "0";
            dr1[1] = " ";
            dtAskDegree.Rows.InsertAt(dr1, 0);
            // After the insert the table has at least one row, so this test passes whenever the
            // query returned a table.
            if (dtAskDegree.Rows.Count != 0)
            {
                cmbFAskDegree.DataSource = dtAskDegree;
                cmbFAskDegree.DisplayMember = "FName";
                cmbFAskDegree.ValueMember = "fListID";
            }
            cmbFAskDegree.SelectedIndex = 0;
            string AskSeceret = "select fListID,FName from tblList where fListTypeNb = '506' and fSyncRecordStatus > -1";
            DataTable dtAskSecret = BLL.tdb.dbSQLRemote.Query_dt(AskSeceret);
            dr1 = dtAskSecret.NewRow();
            dr1[0] = "0";
            dr1[1] = " ";
            dtAskSecret.Rows.InsertAt(dr1, 0);
            if (dtAskSecret.Rows.Count != 0)
            {
                cmbFAskSecret.DataSource = dtAskSecret;
                cmbFAskSecret.DisplayMember = "FName";
                cmbFAskSecret.ValueMember = "fListID";
            }
            cmbFAskSecret.SelectedIndex = 0;

            // Leader candidates are users holding a live role whose fmenunblist has 011802 as its
            // first entry or between commas (for example 011801,011802,011803). They are distinct
            // and ordered by user number.
            string AskLeader = @"
select distinct TWFUserInfo.fusernb,TWFUserInfo.fusername from TWFUserInfo inner join TWFUserRole on TWFUserInfo.fuserid=TWFUserRole.fuserid 
inner join TWFRole on TWFRole.froleid=TWFUserRole.froleid where
TWFUserInfo.fSyncRecordStatus>-1 and TWFUserRole.fSyncRecordStatus>-1 and 
TWFRole.fSyncRecordStatus>-1 and 
(TWFRole.fmenunblist like '011802,%' or TWFRole.fmenunblist like '%,011802,%') --权限
order by TWFUserInfo.fusernb
";
            DataTable dtAskLeader = BLL.tdb.dbSQLRemote.Query_dt(AskLeader);
            dr1 = dtAskLeader.NewRow();
            dr1[0] = "0";
            dr1[1] = " ";
            dtAskLeader.Rows.InsertAt(dr1, 0);
            if (dtAskLeader.Rows.Count != 0)
            {
                for (int i = 0; i < dtAskLeader.Rows.Count; i++)
                {
                    // Rows whose user number is admin are removed.
                    if (dtAskLeader.Rows[i][0].ToString().Equals("admin"))
                    {
                        dtAskLeader.Rows.RemoveAt(i);
                    }
                }
            }
            cmbFAskSecret.SelectedIndex = 0;


        }
        #endregion


        /// <summary>
        /// Checks the required fields in order: a degree other than the placeholder, then a
        /// non-blank title, then non-blank content. It shows the first problem found and returns
        /// false. Secret level and amount are not checked.
        /// </summary>
        public bool CheckAsKInfo()
        {
            if (cmbFAskDegree.SelectedIndex == 0 || cmbFAskDegree.Text == "")
            {
                tMessage.ShowMsg_Exclamation("请选择紧急程度");
                return false;
            }
            if (txtFAskTitle.Text.Trim() == null || txtFAskTitle.Text.Trim().Equals(""))
            {
                tMessage.ShowMsg_Exclamation("请输入请示标题！");
                return false;
            }
            if (txtFAskContent.Text.Trim() == "" || txtFAskContent.Text.Trim() == null)
            {
                tMessage.ShowMsg_Exclamation("请输入请示内容！");
                return false;
            }
            return true;
        }
        #region 退回
        /// <summary>
        /// Return in audit mode: frmCheckSug collects the reason and SQTaskReturn sends the task
        /// back. Only on success is the row set to draft state 0 and the form closed with OK.
        /// Exceptions are swallowed.
        /// </summary>
        private void btnCencel_Click(object sender, EventArgs e)
        {
            try
            {
                frmCheckSug frmOK = new frmCheckSug();
                frmOK.mType = "return";
                frmOK.Icon = this.Icon;
                #region
                if (frmOK.ShowDialog() == DialogResult.OK)
                {
                    string str = "update tblAskForInstructions set fAskState = 0 where fID = '" + SqlEsc(frmID) + "'";
                    string Info = "";
                    // The workflow call uses frmFAskId, filled by FAskShow, while the state update
                    // above uses frmID.
                    if (tdb.bllWF.SQTaskReturn(this.modBasic.fWFName, frmFAskId, modBasic.fStepNb, frmOK.strSug, BLL.loginInfo.loginUserInfo, null, ref Info))
                    {
                        tdb.dbSQLRemote.ExecuteSql(str);
                        tMessage.ShowMsg("退回成功。");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("退回失败。");
                    }
                }
                #endregion
            }
            catch (Exception)
            {
            }
        } 
        #endregion

        #region 保存
        /// <summary>
        /// Dispatches to Save, Update or Audit by mode. The form then closes with OK unless Save or
        /// Update throws. Modes other than add, edit and audit just close.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs in every mode, including the locked ones, where the fields still
                // hold the loaded values.
                bool cCheck = CheckAsKInfo();
                if (cCheck)
                {
                    if (frmType != "" && frmType != null)
                    {
                        if (this.frmType.Equals("add"))
                        {
                            Save();
                        }
                        else if (this.frmType.Equals("edit"))
                        {
                            Update();
                        }
                        else if (this.frmType.Equals("audit"))
                        {
                            Audit();
                        }
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }

            }
            catch (Exception)
            {
            }
        } 
        #endregion

        #region 文件请示数据查询
        /// <summary>
        /// 请示数据查询
        /// </summary>
        /// <param name="fid"></param>
        public void FAskShow(string fid)
        {
            // Reads the record through bllAskForInstructions.GetModel. A null result leaves the
            // form fields and frmFAskId unchanged.
            BELVATRA.Model.tblAskForInstructions model = tdb.bllAskForInstructions.GetModel(fid);
            if (model != null)
            {
                txtFName.Text = model.fName;
                txtFAskTitle.Text = model.fAskTitle;
                txtFAskContent.Text = model.fAskContent;
                txtFAskAmount.Text = model.fAskAmount.ToString();
                // Setting Text on these list-bound combos selects an item by its display name, not
                // by its stored id.
                cmbFAskSecret.Text = model.fAskSecretName;
                cmbFAskDegree.Text = model.fAskDegreeName;
                // frmFAskId is the id that Audit and btnCencel_Click pass to the workflow.
                frmFAskId = model.fID;
            }
        }
        #endregion

        /// <summary>
        /// Disables the editable inputs for the read-only modes; txtFName is already read-only from
        /// the designer.
        /// </summary>
        public void ForbiddenShow()
        {
            this.cmbFAskDegree.Enabled = false;
            this.cmbFAskSecret.Enabled = false;
            this.cmbFName.Enabled = false;
            this.txtFAskAmount.Enabled = false;
            this.txtFAskContent.Enabled = false;
            this.txtFAskTitle.Enabled = false;
        }

        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        } 
        #endregion

        //附件信息添加
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The attachment dialog is keyed by guid: the new id in add mode and frmID
                // otherwise. audit and show open it with sel, and every other mode with upd.
                frmUpdaFJList frm = new frmUpdaFJList();
                frm.M_PrjQID = guid;
                frm.Icon = this.Icon;
                frm.M_Type = "upd";
                if (frmType.Equals("audit") || frmType.Equals("show"))
                {
                    frm.M_Type = "sel";
                }
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        #region 审核
        /// <summary>
        /// Toolbar approval used in sh mode. It collects an opinion, passes the step for frmID with
        /// that opinion, sends the Pass mail and closes; on failure it shows the workflow message.
        /// </summary>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                string Info = "";
                frmCheckSug frmOK = new frmCheckSug();
                frmOK.mType = "pass";
                frmOK.Icon = this.Icon;
                #region
                if (frmOK.ShowDialog() == DialogResult.OK)
                {
                    if (tdb.bllWF.SQTaskPass(modBasic.fWFName, frmID, modBasic.fStepNb, frmOK.strSug, loginInfo.loginUserInfo, null, ref Info))
                    {
                        Info = "审核成功";
                        tUtils.AskSendEMail("Pass", frmID, modBasic.fID, modBasic.fStepName, frmOK.strSug, "1");
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg(Info);
                        Info = "审核失败";
                    }
                }
                #endregion
            }
            catch
            { }
        } 
        #endregion

        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Yes sends the task back to the previous step through SQTaskReturn. No sends it
                // to the requester through SQTaskPassReturn with -2, which is also passed as the
                // mail flag. Cancel stops before the opinion dialog.
                DialogResult result = tMessage.ShowMsg_Question("是：退回到上一步\r\n否：退回到请示人");
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                frmCheckSug frmOK = new frmCheckSug();
                frmOK.mType = "return";
                frmOK.Icon = this.Icon;
                #region
                string email = "1";
                if (frmOK.ShowDialog() == DialogResult.OK)
                {
                    string Info = "";
                    bool bReturned = false;
                    if (result == DialogResult.Yes)
                    {
                        bReturned = tdb.bllWF.SQTaskReturn(this.modBasic.fWFName, frmID, this.modBasic.fStepNb, frmOK.strSug, loginInfo.loginUserInfo, null, ref Info);
                    }
                    else if (result == DialogResult.No)
                    {
                        bReturned = tdb.bllWF.SQTaskPassReturn(this.modBasic.fWFName, this.frmID, modBasic.fStepNb, frmOK.strSug, loginInfo.loginUserInfo, null, "", ref Info, "-2");
                        email = "-2";
                    }
                    if (bReturned)
                    {
                        // After a successful return the row goes to draft state 0. Success is
                        // reported and mailed only if that update changed a row.
                        string str = "update tblAskForInstructions set fAskState = 0 where fID = '" + SqlEsc(frmID) + "'";
                        if (tdb.dbSQLRemote.ExecuteSql(str) > 0)
                        {
                            tMessage.ShowMsg("退回成功。");
                            tUtils.AskSendEMail("Returned", frmID, modBasic.fID, modBasic.fStepName, frmOK.strSug, email);
                            this.Close();
                        }
                    }
                }
                #endregion
            }
            catch
            { }
        }

        /// <summary>
        /// Submits record frmID: passes the step with 提交审核, then sets fAskState to 1 and stamps
        /// fSyncDate. The message, mail and close follow only if that update changed a row.
        /// </summary>
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                string Info = "";
                if (tMessage.ShowMsg_Question("是否提交？") == DialogResult.Yes)
                {
                    if (tdb.bllWF.SQTaskPass(modBasic.fWFName, frmID, modBasic.fStepNb, "提交审核", loginInfo.loginUserInfo, null, ref Info))
                    {
                        string sql = "update tblAskForInstructions set fAskState = 1,fSyncDate = '" + DateTime.Now.ToString() + "'   where fID = '" + SqlEsc(frmID) + "'";
                        if (tdb.dbSQLRemote.ExecuteSql(sql) > 0)
                        {
                            tMessage.ShowMsg("提交成功");
                            tUtils.AskSendEMail("Submit", frmID, modBasic.fID, modBasic.fStepName, "", "1");
                            this.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
