/*
 * Lists requests for instructions (tblAskForInstructions rows joined to their workflow task and
 * step) in the paged grid tDgData, and drives drafting, editing, deleting, submitting, auditing,
 * approving, returning and closing them. On load, LoadInit reads the menu record for the form's
 * Tag into tagNum/tagNum2, fills the filter combos through AskList from one multi-result query
 * kept in ds, finds the workflow step in modBasic and hides toolbar buttons to match. FAskDateInfo
 * picks a base SELECT by tagNum, appends one clause per filled filter control, and binds the
 * result. The toolbar handlers read hidden columns of the current row, open frmAskTypeList or
 * frmCheckSug dialogs, call the bllWF workflow methods or run SQL, send mail and re-query. m_cxsy
 * blocks querying while the combos are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.Model;
using IXVANOR.BLL;
using System.Windows.Forms;
using BELVATRA.Lib.tColumn;
using BELVATRA.Common;
using DevComponents.DotNetBar;

namespace IXVANOR.OA
{
    public partial class frmAskType : Form
    {
        #region ---变量
        private string gridID_Grid = "frmAskType";
        /// <summary>
        /// Menu record looked up by this form's Tag; its fParam1 and fParam2 become tagNum and
        /// tagNum2. It stays null when no record matches, and the tag strings then stay empty.
        /// </summary>
        private TWFMenu modMenu = null;
        /// <summary>
        /// Workflow step this form works on, resolved in LoadInit. When it is null, the check,
        /// submit and audit handlers load it from the current row's SID and keep it. From then on,
        /// pass, return and close use that step's fWFName, fStepNb and SetpTag for every row.
        /// </summary>
        private TWFBasicStep modBasic = null;
        /// <summary>
        /// All seven result tables of AskList's batch query. cmbQSType_SelectedValueChanged keeps
        /// using tables 5 and 6 after load, so this must be set before cmbQSType is filled.
        /// </summary>
        private DataSet ds = null;
        /// <summary>
        /// Selects one of three base queries in FAskDateInfo ("wf_award_01", "wf_award_02",
        /// "wf_award_0"). It also selects which dialog mode the edit and check handlers open and
        /// which toolbar buttons LoadInit hides.
        /// </summary>
        private string tagNum = "";
        /// <summary>
        /// When "see", LoadInit hides every editing and approval button and FAskDateInfo skips the
        /// automatic overdue-return pass.
        /// </summary>
        string tagNum2 = "";
        /// <summary>
        /// FAskDateInfo returns at once while this is false. Filling a combo and setting
        /// SelectedIndex raises SelectedValueChanged, and most of those handlers call FAskDateInfo,
        /// so Load clears the flag around LoadInit and then runs the single real query itself.
        /// </summary>
        bool m_cxsy = true;
        #endregion
        //初始控件
        public frmAskType()
        {
            // The designer code does not set Tag, yet Load, LoadInit and the width save all read
            // this.Tag. The creator must assign it before the form is shown, or
            // this.Tag.ToString() throws.
            InitializeComponent();
        }

        //文本值写入SQL或筛选表达式前转义单引号
        private static string SqlText(object value)
        {
            // Doubles each single quote so a value can sit inside a '...' literal, either in SQL
            // text or in a DataTable.Select filter. For example, O'Neil becomes O''Neil. A null
            // value becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }

        private void pl2_Click(object sender, EventArgs e)
        {

        }

        private void lblFAskSecret_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 新增请示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAskAdd_Click(object sender, EventArgs e)
        {
            // Opens the request dialog in "add" mode. Unlike tToolBar161_OnAddButtonClick, it
            // passes no modBasic and does not re-query afterwards.
            frmAskTypeList fList = new frmAskTypeList();
            fList.Icon = this.Icon;
            fList.frmType = "add";
            fList.ShowDialog(); 
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAskType_Load(object sender, EventArgs e)
        {
            // Any exception from LoadInit's setup or the first query propagates out of Load; the
            // column widths are then not restored.
            try
            {
                // With the flag false, the combo change events raised inside AskList and the
                // FAskDateInfo call at the end of LoadInit both return without querying.
                m_cxsy = false;
                LoadInit();
                m_cxsy = true;
                // The one query of the load, run only after all filters hold their defaults.
                this.btnSel_Click(null, null);
            }
            catch (Exception)
            {
                throw;
            }
            // Saved column widths are applied after the grid is bound, because binding creates the
            // columns. The key is Tag plus user ID, the same key tDgData_OnColumnWidthChanged
            // saves under.
            tGrid.GridColumnWidth_Load(ref tDgData.dgData, this.Tag.ToString(), loginInfo.loginUserInfo.fUserID);
        }
        //查询
        private void btnSel_Click(object sender, EventArgs e)
        {
            // Re-queries with the current filters; this does nothing while m_cxsy is false.
            FAskDateInfo();
        }
        /// <summary>
        /// 初始化请示类型
        /// </summary>
        public void AskList()
        {
            // Fills every filter combo. Any exception is swallowed by the empty catch below, so a
            // failure part way leaves the later combos unfilled without a message.
            try
            {
                // One batch returns seven tables, and the code reads them by position. 0, 1 and 2
                // are list items for types 504, 505 and 506, feeding cmbFName, cmbfAskDegree and
                // cmbfAskSecret. 3 holds departments for cmbFAskDepartment and 4 the wf_award
                // steps for cmbState. 5 holds 'sqlc' steps with their SetpTag and 6 the same steps
                // with an empty fID, both used by cmbQSType_SelectedValueChanged. Reordering the
                // statements shifts every index.
                string sql = @"select fListID,FName from tblList where fListTypeNb = '504' and fSyncRecordStatus = 1
                                select fListID,FName from tblList where fListTypeNb = '505' and fSyncRecordStatus = 1 
                                select fListID,FName from tblList where fListTypeNb = '506' and fSyncRecordStatus = 1 
                                select fPartID,fPartName from twfpart where fPID != '0' and fSyncRecordStatus != '-1' and fSort != '100' and fSort != '0' 
                                select fStepNb,fStepName from TWFBasicStep where  fWFName = 'wf_award'  
                                
                                select distinct fStepName,fID,SetpTag,fSort from TWFBasicStep where fSyncRecordStatus>=0 and fOperation='sqlc' 
                                select distinct '' as fID,fStepName,fSort from TWFBasicStep where fSyncRecordStatus>=0 and fOperation='sqlc'";
                 ds = tdb.dbSQLRemote.Query(sql);
                 // Audit-state choices: blank for no filter, "未审核" and "已经审核". FAskDateInfo tests
                 // only the Text. Blank adds nothing, "未审核" matches an empty or null fAskSize, and
                 // any other text matches fAskSize '1'.
                 ComboBoxItem cItem = new ComboBoxItem();
                 cItem.Name = "";
                 cItem.Text = "";
                 cmbSHState.Items.Add(cItem);
                 cItem = new ComboBoxItem();
                 cItem.Name = "0";
                 cItem.Text = "未审核";
                 cmbSHState.Items.Add(cItem);
                 cItem = new ComboBoxItem();
                 cItem.Name = "1";
                 cItem.Text = "已经审核";
                 cmbSHState.Items.Add(cItem);
                 cmbSHState.SelectedIndex = 0;
                 //请示类型
                 DataTable dt = ds.Tables[0];
                 // A blank row with id "0" goes first, so index 0 means "no filter". FAskDateInfo
                 // skips the type, secret, degree and department filters when SelectedIndex is 0.
                 DataRow dr = dt.NewRow(); //创建一个新行
                 dr[0] = "0";
                 dr[1] = "";
                 dt.Rows.InsertAt(dr, 0);
                if (dt.Rows.Count > 0)
                {
                    cmbFName.DataSource = dt;
                    cmbFName.DisplayMember = "FName";
                    cmbFName.ValueMember = "fListID";
                }
                // Picks the blank row. The designer does not wire a change handler to cmbFName, so
                // this raises no query.
                cmbFName.SelectedIndex = 0;

                //紧急程度
                DataTable dtDegree = ds.Tables[1];
                // Same blank first row for urgency. Selecting it fires
                // cmbfAskDegree_SelectedValueChanged, which returns early because m_cxsy is false
                // during load.
                dr = dtDegree.NewRow(); //创建一个新行
                dr[0] = "0";
                dr[1] = "";
                dtDegree.Rows.InsertAt(dr, 0);
                 if (dtDegree.Rows.Count > 0)
                 {
                     cmbfAskDegree.DataSource = dtDegree;
                     cmbfAskDegree.DisplayMember = "FName";
                     cmbfAskDegree.ValueMember = "fListID";
                 }
                 cmbfAskDegree.SelectedIndex = 0;
                 //密级类型
                DataTable dtSecret = ds.Tables[2];
                 // Same blank first row for the secrecy level, bound by display name FName and
                 // value fListID.
                 dr = dtSecret.NewRow(); //创建一个新行
                 dr[0] = "0";
                 dr[1] = "";
                 dtSecret.Rows.InsertAt(dr, 0);
                 if (dtSecret.Rows.Count > 0)
                 {
                     cmbfAskSecret.DataSource = dtSecret;
                     cmbfAskSecret.DisplayMember = "FName";
                     cmbfAskSecret.ValueMember = "fListID";
                 }
                 cmbfAskSecret.SelectedIndex = 0;
                 //部门信息
                DataTable dtDepartment = ds.Tables[3];
                 // Same blank first row for departments. This table's columns are fPartID and
                 // fPartName, hence the different member names.
                 dr = dtDepartment.NewRow(); //创建一个新行
                 dr[0] = "0";
                 dr[1] = "";
                 dtDepartment.Rows.InsertAt(dr, 0);
                 if (dtDepartment.Rows.Count > 0)
                 {
                     cmbFAskDepartment.DataSource = dtDepartment;
                     cmbFAskDepartment.DisplayMember = "fPartName";
                     cmbFAskDepartment.ValueMember = "fPartID";
                 }
                 cmbFAskDepartment.SelectedIndex = 0;
                 //请示状态
                 if (this.Tag.Equals("011802") || this.Tag.Equals("011803"))
                 {
                     // Table 4 is used only for Tag "011802" or "011803"; for any other Tag,
                     // cmbState keeps no items.
                     DataTable dtState = ds.Tables[4];
                     if (this.Tag.Equals("011802"))
                     {
                         // For "011802", the second step row is marked deleted before the blank
                         // row is inserted, so it no longer shows in the bound list. With fewer
                         // than two rows this throws, and the catch ends AskList there.
                         dtState.Rows[1].Delete();
                     }
                     // This blank row leaves every column null, unlike the blank rows above, which
                     // carry id "0".
                     dr = dtState.NewRow(); //创建一个新行
                     dtState.Rows.InsertAt(dr, 0);
                     if (dtState.Rows.Count > 0)
                     {
                         cmbState.DataSource = dtState;
                         cmbState.DisplayMember = "fStepName";
                         cmbState.ValueMember = "fStepNb";
                     }
                     cmbState.SelectedIndex = 0; 
                 }

                 // Only Tag "011899" shows the audit-state, request-type and file-state filters;
                 // they stay hidden, and therefore blank, for every other Tag.
                 if (this.Tag.Equals("011899"))
                 {
                     this.labelX1.Visible = true;
                     this.labelX2.Visible = true;
                     this.labelX3.Visible = true;
                     this.cmbQSType.Visible = true;
                     this.cmbFileState.Visible = true;
                     this.cmbSHState.Visible = true;
                     // Distinct workflow menus (name and code) that some 'sqlc' step points at
                     // through fsql, with the step's user list and role joined for the user filter
                     // below.
                     string sql1 = @"select distinct tm.fMenuName as 流程名称,tm.fMenuNb as 流程编码 from dbo.TWFBasicStep bs 
                                left join dbo.TWFBasicList bl on bs.fid=bl.fstepid  
                                inner join twfmenu tm on bs.fsql=tm.fMenunb
                                left join twfuserrole tr on bl.fUserIDlist =tr.froleid 
                                where bs.fSyncRecordStatus>=0 and  bs.fOperation='sqlc'";
                     string sqlpd = "";
                     // User ID "000" sees every menu. Any other user sees only menus whose step
                     // list names one of their roles and whose fUserPartID contains their part ID
                     // as a substring; with LIKE '%12%', the part "12" also matches a list holding
                     // "112".
                     if (loginInfo.loginUserInfo.fUserID.Equals("000"))
                     {
                         sqlpd = "";
                     }
                     else
                     {
                         sqlpd = "  and tr.fUserID = '" + SqlText(loginInfo.loginUserInfo.fUserID) + "' and  bl.fUserPartID like '%" + SqlText(loginInfo.loginUserInfo.fPartID) + "%' ";
                     }
                     
                     sql1 += sqlpd;

                     DataTable dtQType = tdb.dbSQLRemote.Query_dt(sql1);
                     // An empty filter keeps every row; the second argument sorts by 流程编码
                     // ascending.
                     DataRow[] drs1 = dtQType.Select("", "流程编码 ");
                     ComboBoxItem cItem1 = new ComboBoxItem();
                     cItem1.Name = "";
                     cItem1.Text = "";
                     cmbQSType.Items.Add(cItem1);

                     foreach (DataRow drsView in drs1)
                     {
                         cItem1 = new ComboBoxItem();
                         // Name holds the menu code and Text the menu name. Both FAskDateInfo and
                         // cmbQSType_SelectedValueChanged use the Text, comparing it with
                         // ask.fname and with SetpTag.
                         cItem1.Name = drsView["流程编码"].ToString();
                         cItem1.Text = drsView["流程名称"].ToString();
                         cmbQSType.Items.Add(cItem1);
                     }
                     // Selecting the blank item fires cmbQSType_SelectedValueChanged. That handler
                     // loads cmbFileState from table 6, so ds must already be set.
                     cmbQSType.SelectedIndex = 0; 
                 }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 单据维护窗体数据加载(主窗体)
        /// </summary>
        public void LoadInit()
        {
            // Applies configuration in a fixed order: menu parameters, combos, step lookup,
            // step-based button visibility, then tagNum-based visibility. The tagNum rules only
            // hide buttons, so a button hidden by the step rules stays hidden.
            try
            {
                // Tag is the menu number. Its fParam1 and fParam2 decide the query and the button
                // set for the rest of the form's life.
                this.modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                if (this.modMenu != null)
                {
                    tagNum = modMenu.fParam1;
                    tagNum2 = modMenu.fParam2;
                }
                // Must run after tagNum is known and before FAskDateInfo, because it fills the
                // controls whose values become filter clauses.
                AskList();
                // The step record is looked up from AccessibleDescription. fSort 1 is the drafting
                // step and keeps the draft, edit, delete and submit buttons; any other step keeps
                // pass and return instead.
                // A request step names its menu in fSql (as the request-type query of 011899 joins them); the step's
                // id is what is read here.
                if (string.IsNullOrEmpty(this.AccessibleDescription))
                {
                    // Only the first step whose fSql equals Tag is used; with no match the id is
                    // "". The id is kept in AccessibleDescription, so a repeated LoadInit skips
                    // this lookup.
                    List<TWFBasicStep> lstStep = tdb.bllBasicStep.GetModelList(" fSql='" + SqlText(this.Tag) + "'");
                    this.AccessibleDescription = lstStep.Count > 0 ? lstStep[0].fID : "";
                }
                modBasic = tdb.bllBasicStep.GetModel(this.AccessibleDescription);
                if (modBasic != null)
                {
                    if (modBasic.fSort.Equals(1))//起草部分
                    {
                        this.tToolBar161.btnPassVisible = false;
                        this.tToolBar161.btnReturnVisible = false;
                        //查询
                        this.lblAskState.Visible = false;
                        this.cmbState.Visible = false;
                        this.tToolBar161.btnStorageOutVisible = false;
                    }
                    else
                    {
                        this.tToolBar161.btnAddVisible = false;
                        this.tToolBar161.btnEditVisible = false;
                        this.tToolBar161.btnRefreshVisible = false;
                        this.tToolBar161.btnDelVisible = false;
                    }
                    // fSqlOrder "1" switches to the closing view: the 请示处理 button (handled by
                    // tToolBar161_OnStorageInButtonClick) is shown, and the audit button is
                    // hidden.
                    if (modBasic.fSqlOrder.Equals("1"))
                    {
                        //领导批示
                        this.tToolBar161.btnPassVisible = false;
                        this.tToolBar161.btnReturnVisible = false;
                        this.lblAskState.Visible = false;
                        this.cmbState.Visible = false;
                        this.tToolBar161.btnStorageInVisible = true;
                        this.tToolBar161.btnStorageOutVisible = false;
                    }
                    // The query button moves left only when a step record was found.
                    this.btnSel.Location = new System.Drawing.Point(664, 40);
                }
                // "wf_award_01" is the drafting list: no pass, return, audit or state filter.
                if (tagNum.Equals("wf_award_01"))
                {
                    this.tToolBar161.btnPassVisible = false;
                    this.tToolBar161.btnReturnVisible = false;
                    //查询
                    this.lblAskState.Visible = false;
                    this.cmbState.Visible = false;
                    this.tToolBar161.btnStorageOutVisible = false;
                }
                else if (tagNum.Equals("wf_award_02"))
                {
                    this.tToolBar161.btnAddVisible = false;
                    this.tToolBar161.btnEditVisible = false;
                    this.tToolBar161.btnRefreshVisible = false;
                    this.tToolBar161.btnDelVisible = false;
                }
                else if (tagNum.Equals("wf_award_0"))
                {
                    if (tagNum2.Equals("see")) {
                        this.tToolBar161.btnPassVisible = false;
                        this.tToolBar161.btnReturnVisible = false;
                        this.tToolBar161.btnAddVisible = false;
                        this.tToolBar161.btnEditVisible = false;
                        this.tToolBar161.btnRefreshVisible = false;
                        this.tToolBar161.btnDelVisible = false;
                        this.tToolBar161.btnStorageOutVisible = false;
                    }
                    //查询
                    this.lblAskState.Location = new System.Drawing.Point(651, 10);
                    this.cmbState.Location = new System.Drawing.Point(711, 10);
                }

                // During Load this returns at once because m_cxsy is false.
                this.FAskDateInfo();
            }
            catch (Exception)
            {
                // Any exception here is reported as a configuration error, and the form stays open
                // with whatever was set before it.
                tMessage.ShowMsg_Exclamation("数据配置错误，请检查。");
                return;
            }
        }
        /// <summary>
        /// 请示信息查询
        /// tagNum:tagNum="wf_award_01":用于写消息权限
        /// </summary>
        public void FAskDateInfo()
        {
            // Builds one SQL string: a base SELECT chosen by tagNum, one clause per filled filter,
            // then ordering. It runs the query, binds tDgData and sets column visibility and
            // headers. Exceptions are rethrown; most change-event callers swallow them.
            try
            {
                if (!m_cxsy)
                {
                    return;
                }
                string sql = "";
                if (tagNum.Equals("wf_award_01"))
                {
                    // Drafting list: live requests with fAskState 0 whose drafter name equals the
                    // signed-in user's name.
                    sql = @"select distinct  ask.fID,ask.fName,ask.fAskTitle,ask.fAskAmount,ask.fAskSecretName,ask.fAskDegreeName,ask.fAskLeaderName,ask.fAskDepartmentName,ask.fAskDrafterName,ask.fAskDate,ask.fAskID,b.fStepName from tblAskForInstructions as ask  
                    inner join twftask as t on t.fTaskNB = ask.fid 
                    inner join TWFBasicStep as b on t.fStepNb = b.fStepNb
                    where ask.fSyncRecordStatus>-1 and t.fSyncRecordStatus>-1 and b.fSyncRecordStatus>-1 and ask.fAskState = 0 and ask.fAskDrafterName = '" + SqlText(loginInfo.loginUserInfo.fUserName) + "'";

                }
                else if (tagNum.Equals("wf_award_02"))
                {
                    // Leader list: live requests with fAskState 1 whose fAskLeaderName equals the
                    // user's name.
                    sql = @"select distinct ask.fID,ask.fName,ask.fAskTitle,ask.fAskAmount,ask.fAskSecretName,ask.fAskDegreeName,ask.fAskLeaderName,ask.fAskDepartmentName,ask.fAskDrafterName,ask.fAskDate,ask.fAskID,b.fStepName from 
tblAskForInstructions as ask  
inner join twftask as t on t.fTaskNB = ask.fid 
inner join TWFBasicStep as b on t.fStepNb = b.fStepNb
where ask.fSyncRecordStatus > -1 and t.fSyncRecordStatus>-1 and b.fSyncRecordStatus>-1 and ask.fAskState = 1 and ask.fAskLeaderName = '" + SqlText(loginInfo.loginUserInfo.fUserName) + "'";
                    // When no state is chosen in cmbState, the step number must equal tagNum
                    // itself. Here tagNum is "wf_award_02", so the clause is " and b.fStepNb =
                    // 'wf_award_02'".
                    if ((this.cmbState.Text == null || this.cmbState.Text == "") && (this.tagNum != null || this.tagNum != ""))
                    {
                        sql = sql + @" and b.fStepNb = '" + SqlText(this.tagNum) + "'";
                    }

                }
                else if (tagNum.Equals("wf_award_0"))
                {
                    // Workflow list with extra hidden columns for the handlers (SID, fWFName,
                    // fStepNb, the step user lists, fAskDrafterID). fStepName reads '完成' when
                    // fAskSize is 1. TWFTaskList tt is joined only so Tag "011899" can filter by
                    // tt.fuserid. None of its columns is selected, and distinct collapses the
                    // repeats the join makes.
                    sql = @"select distinct ask.fID,b.fID as SID,b.fWFName,b.fSqlOrder,ask.fName,ask.fAskTitle,ask.fAskAmount,ask.fAskSecretName,bl.fUserIDList,bl.fUserNamelist,bl.fUserPartID,
ask.fAskDegreeName,ask.fAskLeaderName,ask.fAskDepartmentName,ask.fAskDrafterName,ask.fAskDrafterID,ask.fAskDate,ask.fAskID,bl.fYXDate,bl.fYXTime,t.fDealTime,ask.fAskSize,b.fStepNb ,b.fIsStop,
(case fasksize when 1 then '完成' else b.fStepName end) as fStepName from tblAskForInstructions as ask  
inner join twftask as t on t.fTaskNB = ask.fid 
inner join TWFBasicStep as b on t.fStepNb = b.fStepNb 
left join twfbasiclist as bl on bl.fstepid=b.fid
left join TWFTaskList as tt on ask.fid=tt.ftasknb
where 1=1  and t.fSyncRecordStatus>-1 and b.fSyncRecordStatus>-1 and ask.fSyncRecordStatus>-1  ";
                    // The base query runs once without filters before any clause is appended, and
                    // its rows feed the automatic return of overdue requests below.
                    DataTable dtAgree = tdb.dbSQLRemote.Query_dt(sql);
                    // Candidates are rows with a time limit in fYXDate that are not finished
                    // (fAskSize not '1').
                    DataRow[] drAgree = dtAgree.Select("(fYXDate<>'' and fYXDate is not null and fAskSize <>'1' ) ", "");
                    if (!this.tagNum2.Equals("see"))
                    {
                        foreach (DataRow drsView in drAgree)
                        {
                            //判断是否为自动协办驳回
                            int fYXDate = Utils.ObjToInt(drsView["fYXDate"], 0);
                            string fYXTime = Utils.ObjToStr(drsView["fYXTime"], "");
                            int fYXTime1 = 0;
                            try
                            {
                                DateTime tm1 = Convert.ToDateTime(fYXTime);
                                fYXTime1 = tm1.Hour * 60 * 60 + Convert.ToDateTime(fYXTime).Minute * 60 + Convert.ToDateTime(fYXTime).Second;
                            }
                            catch
                            {
                            }
                            // A limit of 0, in either numeric or text form, means no deadline.
                            if ((fYXDate != 0) && Utils.ObjToStr(drsView["fYXDate"], "") != "0")
                            {
                                // The server clock is preferred; the local clock is used if
                                // getDBDateTime fails or cannot be parsed.
                                DateTime fSyncLastModifyDate = DateTime.Now;
                                try { fSyncLastModifyDate = DateTime.Parse(tdb.dbSQLRemote.getDBDateTime()); }
                                catch { }
                                DateTime fDealTime = DateTime.Now;
                                // If fDealTime cannot be parsed it becomes now, so with a limit of
                                // one day or more the deadline lies ahead and nothing is returned.
                                try { fDealTime = DateTime.Parse(Utils.ObjToStr(drsView["fDealTime"], "")); }
                                catch { }

                                // A passed deadline returns the task at its step through
                                // SQTaskReturn, in the signed-in user's name. The result is
                                // ignored. This runs on every query of this list, including each
                                // filter change.
                                if (fSyncLastModifyDate > fDealTime.AddDays(fYXDate).AddSeconds(fYXTime1))
                                {
                                    //满足请示时间没审核,请示退回
                                    string strMsg = "";
                                    // The row's own fWFName names the workflow for the return.
                                    tdb.bllWF.SQTaskReturn(drsView["fWFName"].ToString(), drsView["fID"].ToString(), drsView["fStepNb"].ToString(), "请示时间已到，并未审核，请示退回。", loginInfo.loginUserInfo,null, ref strMsg);
                                }
                            }
                        }
                    }
                    // Outside Tag "011899", finished requests (fAskSize '1') are left out. When
                    // the add button is visible and the user's part is not "000", the list keeps
                    // only the user's own drafts. That depends on the visibility LoadInit has set.
                    if(!this.Tag.Equals("011899"))
                    {
                        sql += " and fAskSize<>'1' ";
                        if (this.tToolBar161.btnAddVisible && !loginInfo.loginUserInfo.fPartID.Equals("000"))
                        {
                            sql = sql + " and (fAskDrafterID='" + SqlText(loginInfo.loginUserInfo.fUserID) + "')";
                        }
                    }else{
                        // For Tag "011899" finished requests stay. A user outside part "000" sees
                        // requests they drafted or that list them in TWFTaskList.
                        if (!loginInfo.loginUserInfo.fPartID.Equals("000"))
                        {
                            sql = sql + " and (fAskDrafterID='" + SqlText(loginInfo.loginUserInfo.fUserID) + "' or tt.fuserid='" + SqlText(loginInfo.loginUserInfo.fUserID) + "')";
                        }
                    }
                }
                // The picker text is in yyyy-MM-dd form and compared as a literal, so an empty
                // picker adds no lower bound.
                if ((dtStartTime.Text.Trim() != null) && (this.dtStartTime.Text != ""))
                {
                    sql = sql + @" and fAskDate >='" + SqlText(dtStartTime.Text) + @"'";
                }
                if ((dtEndTime.Text.Trim() != null) && (this.dtEndTime.Text.Trim() != "")) 
                {
                    if ((this.dtStartTime.Text != "") && (this.dtStartTime.Text !=null))
                    {
                        // Both dates lose their dashes and become integers: "2011-03-15" gives
                        // 20110315. When the end is smaller, the message shows and the method
                        // returns without querying, leaving the old rows. Text that is not all
                        // digits after removing '-' makes ToInt32 throw.
                        int sTime = System.Convert.ToInt32(this.dtStartTime.Text.Replace("-", ""));
                        int eTime = System.Convert.ToInt32(this.dtEndTime.Text.Replace("-", ""));
                        if (eTime < sTime)
                        {
                            tMessage.ShowMsg_Exclamation("终止时间必须大于起始时间");
                            return;
                        }
                    }
                    sql = sql + @" and fAskDate <='" + SqlText(dtEndTime.Text) + @"'";
                }
                //部门
                if ((this.cmbFAskDepartment.Text.Trim() != null) && (this.cmbFAskDepartment.SelectedIndex != 0))
                {
                    sql = sql + @" and fAskDepartmentName ='" + SqlText(this.cmbFAskDepartment.Text) +
                    @"'";
                }
                //拟稿人
                if ((this.txtFAskDrafterName.Text.Trim() != null) && (this.txtFAskDrafterName.Text.Trim() != ""))
                {
                    // Drafter name must match exactly; quotes are doubled inline, the same way
                    // SqlText does.
                    sql = sql + @" and fAskDrafterName ='" + this.txtFAskDrafterName.Text.Replace("'", "''") +
                    @"'";
                }
                if ((this.txtFAskTitle.Text.Trim() != null) && (this.txtFAskTitle.Text.Trim() != ""))
                {
                    // The title is a contains-match. A % or _ typed by the user still acts as a
                    // LIKE wildcard.
                    sql = sql + @" and fAskTitle like  '%" + this.txtFAskTitle.Text.Replace("'", "''") + "%'";
                }
                //类型
                if ((this.cmbFName.Text != null) && (this.cmbFName.SelectedIndex != 0))
                {
                    // Type, secrecy and urgency filters below compare the selected display text
                    // with the stored name columns.
                    sql = sql + @" and fName='" + SqlText(this.cmbFName.Text) + @"'";
                }
                //秘密
                if ((this.cmbfAskSecret.Text != null) && (this.cmbfAskSecret.SelectedIndex != 0))
                {
                    sql = sql + @" and fAskSecretName ='" + SqlText(this.cmbfAskSecret.Text) + @"'";
                }
                //紧急
                if ((this.cmbfAskDegree.Text != null) && (this.cmbfAskDegree.SelectedIndex != 0))
                {
                    sql = sql + @" and fAskDegreeName='" + SqlText(this.cmbfAskDegree.Text) + @"'";
                }
                if (this.modBasic != null)
                {
                    // With a step record, only tasks at that step id and in that workflow are
                    // listed.
                    sql = sql + @" and b.fID = '" + SqlText(this.modBasic.fID) + "' and t.fWorkFlowNb = '"
                    + SqlText(this.modBasic.fWFName) + "'";
                    // At a step with fSqlOrder "2", users outside part "000" see only their own
                    // department's requests.
                    if (!loginInfo.loginUserInfo.fPartID.Equals("000") && this.modBasic.fSqlOrder.Equals("2"))
                    {
                        sql = sql + @" and fAskDepartmentID='" + SqlText(loginInfo.loginUserInfo.fPartID) + @"' ";
                    }
                }
                if ((this.cmbQSType.Text != null) && (this.cmbQSType.Text!=""))
                {
                    // The workflow menu name shown in cmbQSType is compared with the request's
                    // type name, so the two must be spelled the same.
                    sql = sql + @" and ask.fname = '" + SqlText(this.cmbQSType.Text) + @"'";
                }
                if ((this.cmbFileState.Text != null) && (this.cmbFileState.Text != ""))
                {
                    sql = sql + @" and b.fStepName = '" + SqlText(this.cmbFileState.Text) + @"'";
                }
                // Only "未审核" selects unfinished requests; any other non-blank text selects
                // finished ones.
                if (this.cmbSHState.Text.Trim() != "")
                {
                    if (this.cmbSHState.Text.Trim().Equals("未审核"))
                    {
                    sql += " and (ask.fAskSize is null or ask.fAskSize='')";
                    }
                    else
                    {
                        sql += " and ask.fAskSize='1' ";
                    }
                }
               
                sql += " order by fAskDate desc";
                
                // Columns on tDgData come from the DataTable's column names. Each name used below
                // must be in the chosen SELECT, or the lookup yields no column and setting Visible
                // throws.
                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                this.dgvAskDataList.AutoGenerateColumns = false;
                this.tDgData.dgData.DataSource = dt;
                //调整列
                tDgData.dgData.Columns["fID"].Visible = false;
                tDgData.dgData.Columns["fAskID"].Visible = false;
                // These columns exist only in the "wf_award_0" query. They are hidden but still
                // read from the current row by the submit, check, flow, audit, pass, return and
                // close handlers.
                if (tagNum.Equals("wf_award_0"))
                {
                    tDgData.dgData.Columns["SID"].Visible = false;
                    tDgData.dgData.Columns["fWFName"].Visible = false;
                    tDgData.dgData.Columns["fYXDate"].Visible = false;
                    tDgData.dgData.Columns["fDealTime"].Visible = false;
                    tDgData.dgData.Columns["fAskSize"].Visible = false;
                    tDgData.dgData.Columns["fStepNb"].Visible = false;
                    tDgData.dgData.Columns["fUserIDList"].Visible = false;
                    tDgData.dgData.Columns["fUserNamelist"].Visible = false;
                    tDgData.dgData.Columns["fUserPartID"].Visible = false;
                    tDgData.dgData.Columns["fIsStop"].Visible = false;
                    tDgData.dgData.Columns["fSqlOrder"].Visible = false;
                    tDgData.dgData.Columns["fAskDrafterID"].Visible = false;
                    tDgData.dgData.Columns["fYXTime"].Visible = false;
                }
                if (this.tagNum.Equals("wf_award_01") || tagNum.Equals("wf_award_02"))
                {
                    tDgData.dgData.Columns["fStepName"].Visible = false;
                }
                tDgData.dgData.Columns["fName"].HeaderText = "请示类型";
                tDgData.dgData.Columns["fAskTitle"].HeaderText = "标题";
                tDgData.dgData.Columns["fAskAmount"].HeaderText = "请示金额";
                tDgData.dgData.Columns["fAskLeaderName"].HeaderText = "主送领导";
                // The leader column is given a header but is always hidden.
                tDgData.dgData.Columns["fAskLeaderName"].Visible = false;
                tDgData.dgData.Columns["fAskDrafterName"].HeaderText = "拟稿人";
                tDgData.dgData.Columns["fAskDepartmentName"].HeaderText = "拟稿部门";
                tDgData.dgData.Columns["fAskDate"].HeaderText = "拟稿日期";
                tDgData.dgData.Columns["fStepName"].HeaderText = "文件状态";
                tDgData.dgData.Columns["fAskSecretName"].HeaderText = "密级等级";
                tDgData.dgData.Columns["fAskDegreeName"].HeaderText = "紧急程度";
            }
            catch (Exception)
            {
                // Rethrown to the caller. Load lets it escape, while the combo change handlers
                // below swallow it.
                throw;
            }
        }
        /// <summary>
        /// Edits only in the drafting list ("wf_award_01") and re-queries whatever the dialog
        /// returns. A null fID cell throws, and the empty catch hides it.
        /// </summary>
        private void btnAskUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.CurrentRow == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择要修改的数据。");
                    return;
                }
                string fid = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAskForInstructions model = tdb.bllAskForInstructions.GetModel(fid);
                if (model != null)
                {
                    if (this.tagNum.Equals("wf_award_01"))
                    {
                        frmAskTypeList fAsklist = new frmAskTypeList();
                        fAsklist.frmType = "edit";
                        fAsklist.frmID = fid;
                        fAsklist.Icon = this.Icon;
                        fAsklist.ShowDialog();
                        this.FAskDateInfo();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void btnAudit_Click(object sender, EventArgs e)
        {
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the current step so the dialog can start the workflow there; the list is
        /// re-queried only when the dialog returns OK.
        /// </summary>
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmAskTypeList fList = new frmAskTypeList();
                fList.Icon = this.Icon;
                fList.frmType = "add";
                fList.modBasic = modBasic;
                if (fList.ShowDialog() == DialogResult.OK)
                {
                    this.FAskDateInfo();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Opens edit mode for the selected row whatever tagNum is, as long as the request still
        /// loads by fID; re-queries only on OK.
        /// </summary>
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.CurrentRow == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择要修改的数据。");
                    return;
                }
                string fid = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAskForInstructions model = tdb.bllAskForInstructions.GetModel(fid);
                if (model != null)
                {
                    frmAskTypeList fAsklist = new frmAskTypeList();
                    fAsklist.frmType = "edit";
                    fAsklist.frmID = fid;
                    fAsklist.Icon = this.Icon;
                    fAsklist.modBasic = modBasic;
                    if (fAsklist.ShowDialog() == DialogResult.OK)
                    {
                        this.FAskDateInfo();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletion marks the row with fSyncRecordStatus -1, and every base query here filters that
        /// value out, so the row leaves the list while staying in the table. fSyncDate is written
        /// as local DateTime.Now text.
        /// </summary>
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (tDgData.dgData.CurrentRow == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的数据。");
                    return;
                }
                string fid = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAskForInstructions model = tdb.bllAskForInstructions.GetModel(fid);
                if (model != null)
                {
                    if (tMessage.ShowMsg_Question("是否删除选中数据？") == DialogResult.Yes)
                    {
                        string sql = @"update tblAskForInstructions set fSyncRecordStatus = '-1',fSyncDate = '" +
                        System.DateTime.Now.ToString() + "'  where fid = '" + SqlText(fid) + "'";
                        int value = tdb.dbSQLRemote.ExecuteSql(sql);
                        if (value > 0)
                        {
                            tMessage.ShowMsg("删除成功");
                            FAskDateInfo();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("删除失败");
                            FAskDateInfo();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Leader list opens audit mode and re-queries on OK; the workflow list opens read-only
        /// show mode. The check is on CurrentCell, then CurrentRow is read.
        /// </summary>
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                //判断是否选择
                if (tDgData.dgData.CurrentCell == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择请示数据");
                    return;
                }
                string fid = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAskForInstructions model = tdb.bllAskForInstructions.GetModel(fid);
                if (model != null)
                {
                    if (this.tagNum.Equals("wf_award_02"))
                     {
                         frmAskTypeList fAskModify = new frmAskTypeList();
                         fAskModify.frmType = "audit";
                         fAskModify.frmID = fid;
                         fAskModify.Icon = this.Icon;
                         if (fAskModify.ShowDialog() == DialogResult.OK)
                         {
                             FAskDateInfo();
                         }
                     }
                }
                if (model != null)
                {
                    if (this.tagNum.Equals("wf_award_0"))
                    {
                        frmAskTypeList fAskModify = new frmAskTypeList();
                        fAskModify.frmType = "show";
                        fAskModify.frmID = fid;
                        fAskModify.Icon = this.Icon;
                        // Loading modBasic from this row's SID stores it in the field, so later
                        // pass, return and close actions use this step too. SID exists only in the
                        // "wf_award_0" list.
                        if (this.modBasic == null)
                            this.modBasic = tdb.bllBasicStep.GetModel(Utils.ObjToStr(this.tDgData.CurrentRow.Cells["SID"].Value, ""));
                        fAskModify.modBasic = modBasic;
                        fAskModify.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is the submit button (its text is 提交). The list is re-queried whatever the dialog
        /// returns. Without modBasic, a list lacking SID throws, and "提交失败" is shown.
        /// </summary>
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((tDgData.dgData.CurrentRow == null) || (tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString().Equals("")))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要提交的信息");
                    return;
                }
                frmAskTypeList fRefresh = new frmAskTypeList();
                fRefresh.frmType = "Submit";
                fRefresh.frmID = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                fRefresh.Icon = this.Icon;
                //判断是否为空
                if (this.modBasic == null)
                    this.modBasic = tdb.bllBasicStep.GetModel(Utils.ObjToStr(this.tDgData.CurrentRow.Cells["SID"].Value, ""));
                fRefresh.modBasic = modBasic;
                fRefresh.ShowDialog();
                FAskDateInfo();
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("提交失败。");
            }
        }

        /// <summary>
        /// Shows the step history of the selected request. fWFName exists only in the "wf_award_0"
        /// list, so in the other lists the lookup throws and the catch shows the cannot-view
        /// message.
        /// </summary>
        private void tToolBar161_OnQueryButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((tDgData.dgData.CurrentRow == null) || (tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString().Equals("")))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要查看请示流程");
                    return;
                }
                IXVANOR.BaseInfo.frmWFStepView frmStepView = new IXVANOR.BaseInfo.frmWFStepView();
                frmStepView.strTaskNb = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                frmStepView.strTitle = "请示管理流程：" + tDgData.dgData.CurrentRow.Cells["fAskTitle"].Value.ToString();
                frmStepView.strWFName = tDgData.dgData.CurrentRow.Cells["fWFName"].Value.ToString();
                
                frmStepView.Icon = this.Icon;
                frmStepView.ShowDialog();
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            // After confirming, frmCheckSug collects the opinion (strSug). SQTaskPass then
            // advances the task from modBasic's step. A null modBasic throws, and the empty catch
            // silences it.
            try
            {
                if ((tDgData.dgData.CurrentRow == null) || (tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString().Equals("")))
                {
                    tMessage.ShowMsg_Exclamation("请选择审核通过的信息");
                    return;
                }
                string strMsg = "";
                if (tMessage.ShowMsg_Question("是否审核通过！") == DialogResult.Yes)
                {
                    IXVANOR.BaseInfo.frmCheckSug FcheckS = new IXVANOR.BaseInfo.frmCheckSug();
                    FcheckS.mType = "pass";
                    FcheckS.Icon = this.Icon;
                    if (FcheckS.ShowDialog() == DialogResult.OK)
                    {
                        if (tdb.bllWF.SQTaskPass(modBasic.fWFName,
                                tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString(), modBasic.fStepNb, FcheckS.strSug, loginInfo.loginUserInfo,null,ref strMsg))
                        {
                            // strMsg is replaced by the success text and shown only after the mail
                            // below has been sent.
                            strMsg = "审核成功";
                            //短信和邮件
                            string fPartid = "";
                            string fPartName = "";
                            // Mail recipients come from the step list columns of the current row;
                            // when fUserPartID is empty, no mail is sent.
                            string fUserPartID = Utils.ObjToStr(tDgData.dgData.CurrentRow.Cells["fUserPartID"].Value, "");
                            string fUserIDList = Utils.ObjToStr(tDgData.dgData.CurrentRow.Cells["fUserIDList"].Value, "");
                            if (!fUserPartID.Equals(""))
                            {
                                string[] ss = fUserPartID.Split(',');
                                //**找部门领导id
                                string sql1 = @"select distinct tu.fUserID,tu.fUserName,tu.fPartID from twfuserinfo tu 
                                            inner join twfuserrole tr on tr.fuserid=tu.fuserid where tu.fSyncRecordStatus>=0";
                                // Matches users whose role id appears anywhere inside the
                                // fUserIDList text.
                                sql1 += " and '" + SqlText(fUserIDList) + "' like '%'+tr.froleid+'%'";
                                DataSet ds1 = tdb.dbSQLRemote.Query(sql1);
                                // One pass per comma-separated part. With "A,B", users of part A
                                // are appended first, then those of part B, each ID and name
                                // followed by a comma.
                                foreach (string sParent in ss)
                                {
                                    DataRow[] dr1 = ds1.Tables[0].Select(" fPartID='" + SqlText(sParent) + "'", "fUserName");

                                    foreach (DataRow dr in dr1)
                                    {
                                        fPartid += dr["fUserID"].ToString() + ",";
                                        fPartName += dr["fUserName"].ToString() + ",";
                                    }
                                }
                                // Another comma is appended to both lists before they go to
                                // SendEMail.
                                tdb.bllMsgMgr.SendEMail(fPartid + ",", fPartName + ",", tDgData.dgData.CurrentRow.Cells["fName"].Value.ToString() + "审核通过",
                                    "\n\n请示审核通过人：" + loginInfo.loginUserInfo.fUserName + "\n请示审核通过时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                            }
                            tMessage.ShowMsg(strMsg);
                            this.FAskDateInfo();
                        }
                        else
                        {
                            // On failure the message filled in by SQTaskPass is shown.
                            tMessage.ShowMsg(strMsg);
                            strMsg = "审核失败";
                        }
                    }
                }
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// 退回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar161_OnReturnButtonClick(object sender, EventArgs e)
        {
            // Unlike pass, there is no yes/no question; the suggestion dialog is the only
            // confirmation.
            try
            {
                if ((tDgData.dgData.CurrentRow == null) || (tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString().Equals("")))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要退回的付款单");
                    return;
                }
                    IXVANOR.BaseInfo.frmCheckSug frm = new IXVANOR.BaseInfo.frmCheckSug();
                    frm.mType = "return";
                    frm.Icon = this.Icon;
                    
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //退回流程 请示
                        string strMsg = "";
                        // Returns the task from modBasic's step with the entered reason. Only on
                        // success is fAskState set back to 0, which is the state the drafting list
                        // selects, so the request shows up again for its drafter.
                        if (tdb.bllWF.SQTaskReturn(modBasic.fWFName, tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString(), modBasic.fStepNb, frm.strSug, loginInfo.loginUserInfo, null,ref strMsg))
                        {
                            #region 退回
                            string strSql = @"update tblAskForInstructions set fAskState = 0 where fID = '"
                                + SqlText(tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString()) + "'";
                            // The workflow return and this update are separate calls. If no row is
                            // updated, no message, mail or re-query follows.
                            int value = tdb.dbSQLRemote.ExecuteSql(strSql);
                            if (value > 0)
                            {
                                tMessage.ShowMsg("退回成功。");
                                string fPartid = "";
                                string fPartName = "";
                                //短信和邮件
                                string fUserPartID = Utils.ObjToStr(tDgData.dgData.CurrentRow.Cells["fUserPartID"].Value, "");
                                string fUserIDList = Utils.ObjToStr(tDgData.dgData.CurrentRow.Cells["fUserIDList"].Value, "");
                                if (!fUserPartID.Equals(""))
                                {
                                    // Recipients are chosen as in the pass handler: by role within
                                    // fUserIDList, then per part in fUserPartID.
                                    string[] ss = fUserPartID.Split(',');
                                    //**找部门领导id
                                    string sql1 = @"select distinct tu.fUserID,tu.fUserName,tu.fPartID from twfuserinfo tu 
                                            inner join twfuserrole tr on tr.fuserid=tu.fuserid where tu.fSyncRecordStatus>=0";
                                    sql1 += " and '" + SqlText(fUserIDList) + "' like '%'+tr.froleid+'%'";
                                    DataSet ds1 = tdb.dbSQLRemote.Query(sql1);
                                    foreach (string sParent in ss)
                                    {
                                        DataRow[] dr1 = ds1.Tables[0].Select(" fPartID='" + SqlText(sParent) + "'", "fUserName");

                                        foreach (DataRow dr in dr1)
                                        {
                                            fPartid += dr["fUserID"].ToString() + ",";
                                            fPartName += dr["fUserName"].ToString() + ",";
                                        }
                                    }
                                    tdb.bllMsgMgr.SendEMail(fPartid + ",", fPartName + ",", tDgData.dgData.CurrentRow.Cells["fName"].Value.ToString() + "审核退回",
                                        "\n\n请示审核退回人：" + loginInfo.loginUserInfo.fUserName + "\n请示审核退回时间：" + Utils.GetDateTime(), loginInfo.loginUserInfo);
                                }
                                this.FAskDateInfo();
                            }
                            #endregion

                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("退回失败。");
                        }
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 修改grid时保存宽度
        /// </summary>
        private void tDgData_OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves under the same Tag and user key that Load reads.
            tGrid.GridColumnWidth_Save(tDgData.dgData, this.Tag.ToString(), loginInfo.loginUserInfo.fUserID);
        }
        /// <summary>
        /// 请示类型改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbQSType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Refills the file-state combo only when it is visible (Tag "011899"). A blank type
            // uses table 6, all 'sqlc' steps. Any other type uses table 5 rows whose SetpTag
            // equals the type's display text. Both are sorted by fSort.
            try {
                if (this.cmbFileState.Visible)
                {
                    DataTable dt = ds.Tables[5];
                    DataRow[] dr=null;
                    if (this.cmbQSType.Text.Equals(""))
                    {
                        dr=ds.Tables[6].Select("","fSort ");
                    }else{
                         dr = dt.Select(" SetpTag='" + SqlText(this.cmbQSType.Text) + "'", "fSort ");
                    }
                    
                    // Clearing first means the blank item ends up at index 0, and FAskDateInfo
                    // skips a blank file state.
                    cmbFileState.Items.Clear();
                    ComboBoxItem cItem = new ComboBoxItem();
                    cItem.Name = "";
                    cItem.Text = "";
                    cmbFileState.Items.Add(cItem);
                     foreach(DataRow drView in dr){
                         cItem= new ComboBoxItem();
                         cItem.Name = drView["fID"].ToString();
                         cItem.Text = drView["fStepName"].ToString();
                         cmbFileState.Items.Add(cItem);
                     }
                     // Selecting the blank item fires cmbFileState_SelectedValueChanged. That
                     // re-queries the list, so a type change refreshes the grid this way.
                     cmbFileState.SelectedIndex = 0;
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Closes a request (请示处理). It reads tDgData.CurrentRow, and the drafter mail needs
        /// fAskDrafterID, a column only the "wf_award_0" list has.
        /// </summary>
        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            try {
                if ((tDgData != null) && (tDgData.CurrentRow != null))
                {
                    if (tMessage.ShowMsg_Question("是否处理完成本次请示？") != DialogResult.Yes)
                    {
                        return;
                    }
                    IXVANOR.BaseInfo.frmCheckSug FcheckS = new IXVANOR.BaseInfo.frmCheckSug();
                    FcheckS.mType = "js";
                    FcheckS.Icon = this.Icon;
                    if (FcheckS.ShowDialog() == DialogResult.OK)
                    {
                        List<string> lsSql = new List<string>();
                        // Marks the request finished (fAskSize '1'). The workflow list then shows
                        // it as '完成' and drops it outside Tag "011899".
                        string strSql = "update tblAskForInstructions set fAskSize='1' where fid='" + SqlText(tDgData.CurrentRow.Cells["fID"].Value.ToString()) + "' and fSyncRecordStatus > -1";
                        lsSql.Add(strSql);
                        // Records this handling as a TWFTaskList row at the row's step, with
                        // fCurrentStepState '1', fSort 100 and the entered opinion. Both
                        // statements go through ExecuteSqlTran as one list.
                        strSql = @"insert into TWFTaskList (fID, fTaskNb, fStepNb, fUserId, 
                                fUserName,fDealTime, fDealResult, fCurrentStepState, 
                                fSort,fSyncLastModifyDate, fSyncRecordStatus) values 
                        ('" + Utils.getGUID() + "','" + SqlText(tDgData.CurrentRow.Cells["fID"].Value.ToString()) + "','" + SqlText(tDgData.CurrentRow.Cells["fStepNb"].Value.ToString())
                        + "','" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName)
                        + "','" + Utils.GetDateTime() + "','" + (FcheckS.strSug ?? "").Replace("'", "''") + "','1',100,'" + Utils.GetDateTimeF() + "',1)";
                        lsSql.Add(strSql);
                        if (tdb.dbSQLRemote.ExecuteSqlTran(lsSql)>0)
                        {
                            tMessage.ShowMsg("处理成功。");
                            BELVATRA.BLL.Manager.tblMsgMgr mresult = tdb.bllMsgMgr;
                            string destation_man = tDgData.CurrentRow.Cells["fAskDrafterID"].Value.ToString() + ",";
                            string destation_man_name = tDgData.CurrentRow.Cells["fAskDrafterName"].Value.ToString() + ",";
                            // The subject comes from modBasic's SetpTag, so modBasic must be set
                            // here or the mail step throws.
                            string topic = modBasic.SetpTag + "-请示处理";
                            string message = FcheckS.strSug +
                                        "\r\n请示处理人：" +
                                        loginInfo.loginUserInfo.fUserName + "\r\n请示处理时间：" +
                                        Utils.GetDateTime();
                            // The list is re-queried only when the mail is reported as sent.
                            if (mresult.SendEMail(destation_man,
                                destation_man_name, topic, message, loginInfo.loginUserInfo))
                            {
                                FAskDateInfo();
                            }
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("处理失败，请检查。");
                        }
                    }

                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择需要处理的请示。");
                }
            }
            catch {
            }
        }

        /// <summary>
        /// This handler and the four below re-run the query on a selection change; exceptions from
        /// FAskDateInfo are swallowed here. During load they return early because m_cxsy is false.
        /// </summary>
        private void cmbFAskDepartment_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                FAskDateInfo();
            }
            catch
            {
            }
        }

        private void cmbfAskSecret_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                FAskDateInfo();
            }
            catch
            {
            }
        }

        private void cmbfAskDegree_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                FAskDateInfo();
            }
            catch
            {
            }
        }

        private void cmbSHState_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                FAskDateInfo();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Also fires when cmbQSType_SelectedValueChanged refills this combo.
        /// </summary>
        private void cmbFileState_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                FAskDateInfo();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens audit mode ("sh") only in the "wf_award_0" list. It hands the dialog the row's
        /// type name, step part IDs and user ID and name lists, so it can pick recipients. The list
        /// is re-queried after the dialog closes, whatever it returns.
        /// </summary>
        private void tToolBar161_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                //判断是否选择
                if (tDgData.dgData.CurrentCell == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择请示数据");
                    return;
                }
                string fid = tDgData.dgData.CurrentRow.Cells["fID"].Value.ToString();
                tblAskForInstructions model = tdb.bllAskForInstructions.GetModel(fid);
                if (model != null)
                {
                    if (this.tagNum.Equals("wf_award_0"))
                    {
                        frmAskTypeList fAskModify = new frmAskTypeList();
                        fAskModify.frmType = "sh";
                        fAskModify.frmID = fid;
                        fAskModify.Icon = this.Icon;
                        // As in the check handler, a step loaded from this row's SID stays in
                        // modBasic for later actions.
                        if (this.modBasic == null)
                            this.modBasic = tdb.bllBasicStep.GetModel(Utils.ObjToStr(this.tDgData.CurrentRow.Cells["SID"].Value, ""));
                        fAskModify.modBasic = modBasic;
                        fAskModify._name = tDgData.dgData.CurrentRow.Cells["fName"].Value.ToString();
                        fAskModify._partid = tDgData.dgData.CurrentRow.Cells["fUserPartID"].Value.ToString();
                        fAskModify._UserIDList = tDgData.dgData.CurrentRow.Cells["fUserIDList"].Value.ToString();
                        fAskModify._UserNameList = tDgData.dgData.CurrentRow.Cells["fUserNamelist"].Value.ToString();
                        fAskModify.ShowDialog();
                        FAskDateInfo();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
