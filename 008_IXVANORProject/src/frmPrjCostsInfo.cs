/*
 * Edits one project's cost plan: a header record in tblPrjCosts plus detail lines in
 * tblPrjCostsList, shown in two grids, one for sub-items (dgGrid) and one for departments or teams
 * (dgGridG). On load, one batched query fills the shared DataSet m_ds with ten tables. Every later
 * step reads its lookups, the header and the detail lines from those tables by fixed index instead
 * of querying again. Type, ITEM and AddType choose between creating and editing and which grid
 * columns show. Cell edits recalculate derived amounts in the same row, and saving builds one list
 * of SQL statements that runs through a single ExecuteSqlTran call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Common;
using BELVATRA.DBUtility;
using BELVATRA.Lib.tToolBox.tToolBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Rendering;
using IXVANOR.BLL;
using DevComponents.Editors;
namespace IXVANOR.Project
{
    public partial class frmPrjCostsInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Re-entry guards for the two CellValueChanged handlers, blnGridEdit for dgGrid and
        /// blnGridEdit2 for dgGridG. Each handler writes to other cells of its row, and those
        /// writes raise CellValueChanged again. While the flag is set, those nested calls do
        /// nothing, so a recalculation cannot recurse or overwrite itself halfway through.
        /// </summary>
        public bool blnGridEdit = false, blnGridEdit2 = false;
        /// <summary>
        /// Holds the result of the batched query in the Load handler. Its table indexes 0 to 9
        /// follow the order of the SELECT statements there. The combo loaders, the DropDown
        /// handlers, the grid column builders, LoadCost and the Quert_ methods all read from it by
        /// those fixed indexes.
        /// </summary>
        private System.Data.DataSet m_ds;
        /// <summary>
        /// "add" (the default, as opened from the menu) creates a new record; "edit" loads the record whose key is in ITEM.
        /// </summary>
        public string Type = "add";
        /// <summary>
        /// Project key of the record being edited. It filters tables 8 and 9 on load, and on save
        /// it is the WHERE key of the header UPDATE and of the soft delete of the old detail lines.
        /// </summary>
        public string ITEM = "";
        /// <summary>
        /// When it is "Cedit", the load shows the deviation-cause tab and changes the form title.
        /// In edit mode it also switches both grids from the cost-breakdown view to the actual-cost
        /// and deviation view.
        /// </summary>
        public string AddType = "";
        /// <summary>
        /// Type, ITEM and AddType are first read in the Load handler, so a caller sets them after
        /// construction and before the form is shown.
        /// </summary>
        public frmPrjCostsInfo()
        {
            InitializeComponent();
        }
        //加载界面;
        private void frmPrjCostsInfo_Load(object sender, EventArgs e)
        {
            // Any exception in the load is swallowed, so a failed query or loader leaves the form
            // open with only the controls filled before the failure.
            try
            {
                // The numbered, timestamped lines written to the text log mark the progress of
                // each load step.
                BELVATRA.DBUtility.log.WriteTxt("111 " + BELVATRA.Common.Utils.GetDateTimeF());
                tUtils.LoadStyle_grid(ref dgGridG);
                tUtils.LoadStyle_grid(ref dgGrid);
                // "Cedit" changes the tab and the title whatever Type is; the column choice in the
                // two grid loaders also depends on Type.
                if (AddType.Equals("Cedit"))
                {
                    tab4.Visible = true;
                    Text = "成本控制、预算及分析";
                }
                // Checked by default. LoadCost clears it only when the stored fIsEdit is exactly
                // "No", and save writes it back as "YES" or "No".
                cfIsEdit.Checked = true;

                // The SELECTs are joined into one batch, so each becomes one table of m_ds in this
                // order. Adding, removing or moving a statement shifts the index of every later
                // table and breaks each reader that uses a fixed index.
                string sql = "";
                sql += " SELECT distinct fListID AS fID, fName AS fName FROM tblList WHERE fSyncRecordStatus>=0 and fListTypeNb='COST2403' ORDER BY fName";//分析阶段下拉框--0
                sql += " SELECT distinct fPartID AS fID, fPartName AS fName FROM TWFPart where fSyncRecordStatus>=0 ORDER BY fPartName";//部门下拉款--1
                sql += " select fUserID as fID,fUserName as fName from TWFUserInfo where fSyncRecordStatus>=0 order by fUserName";//责任人下拉框--2
                sql += " SELECT distinct fListID AS fID, fName AS fName FROM tblList WHERE fSyncRecordStatus>=0 and fListTypeNb='COST2402' ORDER BY fName";//成本计划下拉框中的成本内容--3
                sql += " SELECT distinct fListID AS fID, fName AS fName FROM tblList WHERE fSyncRecordStatus>=0 and fListTypeNb='COST2401' ORDER BY fName";//成本类型--4
                // The WHERE tests on tblPrjQuote keep only projects that have a quote row of type
                // 'item' whose fStateTag is one of the three listed values. The NOT IN clause
                // drops any project that already has a live tblPrjCosts record, so a project with
                // a cost plan cannot be picked again when adding.
                sql += " select tblPrjInfo.fPrjID AS fID,tblPrjInfo.fPrjName AS fName , tblPrjQuote.fQuoteTypeID\r\n                from tblPrjInfo left  join tblPrjQuote on tblPrjInfo.fPrjID=tblPrjQuote.fPrjID \r\n                where tblPrjInfo.fSyncRecordStatus>=0 and tblPrjQuote.fQuoteTypeID='item' and \r\n(tblPrjQuote.fStateTag='quote_qd' or tblPrjQuote.fStateTag='quote_sg' or tblPrjQuote.fStateTag='quote_gb')\r\n and tblPrjInfo.fPrjID not in (select fprojectid from tblPrjCosts where fSyncRecordStatus>-1)";//未添加经营成本的工程信息--5
                // Managers are the users who hold role '005' in TWFUserRole, with both the role
                // row and the user row live; table 7 below lists all live users for the person
                // combo.
                sql += " select TWFUserRole.fUserID as fUserID,TWFUserInfo.fUserName as fUserName \r\n                       from TWFUserRole inner join TWFUserInfo on TWFUserRole.fUserID=TWFUserInfo.fUserID\r\n                       where TWFUserRole.fSyncRecordStatus>=0 and TWFUserInfo.fSyncRecordStatus>=0 and TWFUserRole.fRoleID='005' order by TWFUserInfo.fUserName";//项目经理下拉框--6
                sql += " select fUserID,fUserName from TWFUserInfo where fSyncRecordStatus>=0 order by fUserName";//责任人--7
                //主控表信息--8
                sql +=  @" SELECT fProjectID,fPartID,fItemName,fPerson,fPrimaryCai,fFuCai,fWaste,fMachine,fYuSCosts,fFenBCosts,fCostsDesc,fPlanCosts,
                                fDescActive,fInfactCosts,fInfactPc,fPlanPc,fGoalPc,fResponsName,fCostsTypeListName,fSyncLastModifyDate FROM tblPrjCostsList 
                                where fSyncRecordStatus>=0 and fProjectID='" + SqlStr(ITEM) + "'";
                //具体信息--9
                sql += @" select fProjectID,fProjectName,fProjectMgrName,fProjectProecss,fAnalysis,
                                 fAnalysisDateFrom,fAnalysisDateTo,fChangeDate,fFinalDate,fResponsName,
                                 ftxt,fIsEdit,fPcCause   from tblPrjCosts where fSyncRecordStatus>=0 and fProjectID='" + SqlStr(ITEM) + "'";

                // Tables 8 and 9, the detail lines and the header, hold only rows for the ITEM key
                // with fSyncRecordStatus of 0 or more, so lines soft-deleted by an earlier save
                // (status -1) never load again. ITEM goes through SqlStr before it is put into the
                // literal.
                BELVATRA.DBUtility.log.WriteTxt("222 " + BELVATRA.Common.Utils.GetDateTimeF());
                // Runs the whole batch in one call; every later reader depends on this DataSet
                // being filled.
                m_ds = tdb.dbSQLRemote.Query(sql);

                BELVATRA.DBUtility.log.WriteTxt("333 " + BELVATRA.Common.Utils.GetDateTimeF());
                // Passing "0" builds the columns with no lookup tables, so the grid combo columns
                // have no lists until the toolbar's refresh button calls these loaders with "1".
                Load_dgGrid("0");
                BELVATRA.DBUtility.log.WriteTxt("444 " + BELVATRA.Common.Utils.GetDateTimeF());
                Load_dgGridG("0");
                BELVATRA.DBUtility.log.WriteTxt("555 " + BELVATRA.Common.Utils.GetDateTimeF());
                // Only in edit mode are the header controls and grid rows filled from tables 9 and
                // 8; in add mode the form starts with empty grids and unset header fields.
                if (Type.Equals("edit"))
                {
                    LoadCost();
                    BELVATRA.DBUtility.log.WriteTxt("666 " + BELVATRA.Common.Utils.GetDateTimeF());
                }
            }
            catch { }
        }
        //加载分部分项列表的列
        private void Load_dgGrid(string _xlz)
        {
            // Rebuilds the sub-item grid's columns from scratch. The column names set here are the
            // keys that Quert_grid, dgGrid_CellValueChanged and the save code look up, so renaming
            // a column means changing every one of those places.
            try
            {
                DataTable dt_comPart = null;
                DataTable dt_item = null;
                // With "1" the sub-item column lists table 0 and the person column lists table 2;
                // any other value leaves both lists null.
                if (_xlz.Equals("1"))
                {
                    dt_comPart = m_ds.Tables[2];
                    dt_item = m_ds.Tables[0];
                }
                DataGridViewTextBoxColumn fItemName = IXVANOR.BLL.tGrid.getDgCol_ComboBox("fItemName", "分部分项", false, true, 100, dt_item);
                DataGridViewDoubleInputColumn fPerson = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPerson", "人工");
                DataGridViewDoubleInputColumn fPrimaryCai = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPrimaryCai", "主材");
                DataGridViewDoubleInputColumn fFuCai = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fFuCai", "辅材");
                DataGridViewDoubleInputColumn fWaste = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fWaste", "损耗");
                DataGridViewDoubleInputColumn fMachine = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fMachine", "机械");
                DataGridViewDoubleInputColumn fYuSCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fYuSCosts", "预算成本");
                DataGridViewDoubleInputColumn fFenBCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fFenBCosts", "分包成本");
                DataGridViewDoubleInputColumn fCostsDesc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fCostsDesc", "成本降低额");
                DataGridViewDoubleInputColumn fPlanCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPlanCosts", "计划成本");
                DataGridViewDoubleInputColumn fDescActive = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fDescActive", "降低率%", true);
                DataGridViewDoubleInputColumn fInfactCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fInfactCosts", "实际成本");
                DataGridViewDoubleInputColumn fInfactPc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fInfactPc", "实际偏差");
                DataGridViewDoubleInputColumn fPlanPc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPlanPc", "计划偏差");
                DataGridViewDoubleInputColumn fGoalPc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fGoalPc", "目标偏差");
                DataGridViewTextBoxColumn fResponsName = IXVANOR.BLL.tGrid.getDgCol_ComboBox("fResponsName", "责任人", false, true, 100, dt_comPart);
                // Clearing the columns before AddRange lets this loader run more than once, as the
                // refresh button does, without adding duplicate columns.
                dgGrid.Columns.Clear();
                dgGrid.Columns.AddRange(new DataGridViewColumn[] {
                    fItemName,
                    fPerson,
                    fPrimaryCai,
                    fFuCai,
                    fWaste,
                    fMachine,
                    fYuSCosts,
                    fFenBCosts,
                    fCostsDesc,
                    fPlanCosts,
                    fDescActive,
                    fInfactCosts,
                    fInfactPc,
                    fPlanPc,
                    fGoalPc,
                    fResponsName});
                // Planning view: add mode, or edit mode without "Cedit", hides actual cost and the
                // three deviations. Any other combination, such as edit with "Cedit", hides the
                // five breakdown columns, budget, reduction and rate instead. Hidden columns still
                // exist, so the recalculation and the save code can read and write them in either
                // view.
                if (Type.Equals("add")||(Type.Equals("edit")&&!AddType.Equals("Cedit")))
                {
                    dgGrid.Columns["fInfactCosts"].Visible = false;
                    dgGrid.Columns["fInfactPc"].Visible = false;
                    dgGrid.Columns["fPlanPc"].Visible = false;
                    dgGrid.Columns["fGoalPc"].Visible = false;
                }
                else
                {
                    dgGrid.Columns["fPerson"].Visible = false;
                    dgGrid.Columns["fPrimaryCai"].Visible = false;
                    dgGrid.Columns["fFuCai"].Visible = false;
                    dgGrid.Columns["fWaste"].Visible = false;
                    dgGrid.Columns["fMachine"].Visible = false;
                    dgGrid.Columns["fYuSCosts"].Visible = false;
                    dgGrid.Columns["fCostsDesc"].Visible = false;
                    dgGrid.Columns["fDescActive"].Visible = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds the department or team grid's columns, with the same name contract as dgGrid.
        /// This grid has no breakdown columns, so its budget is entered directly instead of being
        /// summed.
        /// </summary>
        private void Load_dgGridG(string _xlz)
        {
            try
            {
                DataTable dt_costTypeList = null;
                DataTable dt_comPart = null;
                DataTable dt_comPart2 = null;
                DataTable dt_item = null;
                // With "1", content comes from table 3, cost type from table 4, department from
                // table 1 and person from table 2; otherwise every list is null.
                if (_xlz.Equals("1"))
                {
                    dt_costTypeList = m_ds.Tables[3];
                    dt_comPart = m_ds.Tables[4];
                    dt_comPart2 = m_ds.Tables[1];
                    dt_item = m_ds.Tables[2];
                }
                DataGridViewTextBoxColumn fItemName = IXVANOR.BLL.tGrid.getDgCol_ComboBox("fItemName", "成本计划内容", false, true, 100, dt_costTypeList);
                DataGridViewTextBoxColumn fCostsTypeListName = IXVANOR.BLL.tGrid.getDgCol_ComboBox("fCostsTypeListName", "成本类型", false, true, 100, dt_comPart);
                DataGridViewDoubleInputColumn fYuSCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fYuSCosts", "预算成本");
                DataGridViewDoubleInputColumn fFenBCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fFenBCosts", "分包成本");
                DataGridViewDoubleInputColumn fCostsDesc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fCostsDesc", "成本降低额");
                DataGridViewDoubleInputColumn fPlanCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPlanCosts", "计划成本");
                DataGridViewDoubleInputColumn fDescActive = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fDescActive", "降低率%", true);
                DataGridViewDoubleInputColumn fInfactCosts = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fInfactCosts", "实际成本");
                DataGridViewDoubleInputColumn fInfactPc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fInfactPc", "实际偏差");
                DataGridViewDoubleInputColumn fPlanPc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fPlanPc", "计划偏差");
                DataGridViewDoubleInputColumn fGoalPc = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fGoalPc", "目标偏差");
                DataGridViewTextBoxColumn fPartName = IXVANOR.BLL.tGrid.getDgCol_ComboBox("fPartName", "部门或班组", false, true, 100, dt_comPart2);
                DataGridViewTextBoxColumn fResponsName = IXVANOR.BLL.tGrid.getDgCol_ComboBox("fResponsName", "责任人", false, true, 100, dt_item);
                dgGridG.Columns.Clear();
                dgGridG.Columns.AddRange(new DataGridViewColumn[] {
                    fItemName,
                    fCostsTypeListName,
                    fYuSCosts,
                    fFenBCosts,
                    fCostsDesc,
                    fPlanCosts,
                    fDescActive,
                    fInfactCosts,
                    fInfactPc,
                    fPlanPc,
                    fGoalPc,
                    fPartName,
                    fResponsName});
                // Same view rule as dgGrid. The actual-cost view here hides only budget, reduction
                // and rate; subcontract and plan stay visible in both views.
                if (Type.Equals("add")||(Type.Equals("edit")&&!AddType.Equals("Cedit")))
                {
                    dgGridG.Columns["fInfactCosts"].Visible = false;
                    dgGridG.Columns["fInfactPc"].Visible = false;
                    dgGridG.Columns["fPlanPc"].Visible = false;
                    dgGridG.Columns["fGoalPc"].Visible = false;
                }
                else
                {
                    dgGridG.Columns["fYuSCosts"].Visible = false;
                    dgGridG.Columns["fCostsDesc"].Visible = false;
                    dgGridG.Columns["fDescActive"].Visible = false;
                }
            }
            catch { }
        }
        //加载下拉框内容
        private void LoadCmb()
        {
            // Fills the project, manager and person combos from tables 5, 6 and 7. Each item's
            // Name holds the key and its Text holds the shown name, which is how
            // txtfProjectName_SelectedIndexChanged finds the project key.
            try
            {
                DevComponents.DotNetBar.ComboBoxItem item = null;
                //工程名称
                txtfProjectName.Items.Clear();
                // Project names are trimmed here, and the DropDown handler trims them the same
                // way, so the lookup by text in the selection handler compares like with like.
                DataTable dt = m_ds.Tables[5];
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j]["fName"] != null)
                    {
                        item = new DevComponents.DotNetBar.ComboBoxItem();
                        item.Name = dt.Rows[j]["fID"].ToString().Trim();
                        item.Text = dt.Rows[j]["fName"].ToString().Trim();
                        txtfProjectName.Items.Add(item);
                    }
                }
                //项目经理
                txtfProjectMgrName.Items.Clear();
                dt = null;
                dt = m_ds.Tables[6];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        item = new DevComponents.DotNetBar.ComboBoxItem();
                        item.Name = dt.Rows[i]["fUserID"].ToString();
                        item.Text = dt.Rows[i]["fUserName"].ToString();
                        txtfProjectMgrName.Items.Add(item);
                    }
                }
                //责任人
                dt = null;
                dt = m_ds.Tables[7];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        item = new DevComponents.DotNetBar.ComboBoxItem();
                        item.Name = dt.Rows[i]["fUserID"].ToString();
                        item.Text = dt.Rows[i]["fUserName"].ToString();
                        fResponsName.Items.Add(item);
                    }
                }
            }
            catch { }
        }
        //从数据库加载读取信息
        private void LoadCost()
        {
            // Fills the header controls from the first row of table 9 and then both grids from
            // table 8. Each combo gets a single item holding the stored text, so the value shows
            // without the full list. Because the DropDown handlers load the full list whenever a
            // combo has fewer than 2 items, the first opening replaces that single item and puts
            // the stored text back.
            try
            {
                DataTable dt = null;
                //基本信息
                dt = m_ds.Tables[9];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Disabled so that the project, and with it the key in fProjectID, cannot
                    // change while editing; the header UPDATE still keys on ITEM.
                    txtfProjectName.Enabled = false;
                    DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                    item.Name = dt.Rows[0]["fProjectID"].ToString().Trim();
                    item.Text = dt.Rows[0]["fProjectName"].ToString().Trim();
                    txtfProjectName.Items.Add(item);
                    // Hidden box holding the project key. Save writes this key into fProjectID of
                    // the header and of every detail line it inserts.
                    fProjectID.Text = dt.Rows[0]["fProjectID"].ToString();
                    txtfProjectName.Text = dt.Rows[0]["fProjectName"].ToString();
                    item = new DevComponents.DotNetBar.ComboBoxItem();
                    // The stored record keeps only names, not user or list keys, so these single
                    // items carry an empty Name.
                    item.Name = "";
                    item.Text = dt.Rows[0]["fProjectMgrName"].ToString().Trim();
                    txtfProjectMgrName.Items.Add(item);
                    txtfProjectMgrName.Text = dt.Rows[0]["fProjectMgrName"].ToString();
                    item = new DevComponents.DotNetBar.ComboBoxItem();
                    item.Name = "";
                    item.Text = dt.Rows[0]["fProjectProecss"].ToString().Trim();
                    txtfProjectProecss.Items.Add(item);
                    txtfProjectProecss.Text = dt.Rows[0]["fProjectProecss"].ToString();
                    item = new DevComponents.DotNetBar.ComboBoxItem();
                    item.Name = "";
                    item.Text = dt.Rows[0]["fAnalysis"].ToString().Trim();
                    txtfAnalysis.Items.Add(item);
                    txtfAnalysis.Text = dt.Rows[0]["fAnalysis"].ToString();
                    dateFrom.Text = BELVATRA.Common.Utils.GetDate(dt.Rows[0]["fAnalysisDateFrom"].ToString());
                    dateTo.Text = BELVATRA.Common.Utils.GetDate(dt.Rows[0]["fAnalysisDateTo"].ToString());
                    dateChange.Text = BELVATRA.Common.Utils.GetDate(dt.Rows[0]["fChangeDate"].ToString());
                    dateFinal.Text = BELVATRA.Common.Utils.GetDate(dt.Rows[0]["fFinalDate"].ToString());
                    item = new DevComponents.DotNetBar.ComboBoxItem();
                    item.Name = "";
                    item.Text = dt.Rows[0]["fResponsName"].ToString().Trim();
                    fResponsName.Items.Add(item);
                    fResponsName.Text = dt.Rows[0]["fResponsName"].ToString();
                    Txt.Text = dt.Rows[0]["ftxt"].ToString();
                    // Only the exact text "No" unchecks the box, matching what save writes; any
                    // other stored value leaves it checked.
                    if (dt.Rows[0]["fIsEdit"].ToString().Equals("No"))
                    {
                        cfIsEdit.Checked = false;
                    }
                    PcTxt.Text = dt.Rows[0]["fPcCause"].ToString();
                }
                // The grids are filled even when table 9 has no header row, since both calls sit
                // outside the row check.
                Quert_grid();
                Quert_gridg();
            }
            catch { }
        }
        //点击保存按钮
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception while saving stops the save, so nothing is written and a failure
            // message is shown in that case.
            try
            {
                // Moving focus to the button ends any cell edit in progress, so the grids hold the
                // last typed value before their rows are read.
                btnSave.Focus();
                // Collects every statement for one ExecuteSqlTran call. It holds the header insert
                // or update first, then in edit mode the soft delete of the existing lines, then
                // one insert per saved grid row.
                List<String> InStrSql = new List<string>();
                string ifIsEdit = "";
                //保存验证
                if (txtfProjectName.Text.Trim().Length <= 0 || txtfProjectName.Text.Equals(""))
                {
                    txtfProjectName.Focus();
                    tMessage.MsgTip(txtfProjectName, "请选择工程名称");
                    return;
                }
                // Empty dates are filled with the database server's date instead of stopping the
                // save; the project name is the only field whose absence stops it.
                if (dateChange.Text.Trim().Length <= 0 || dateChange.Text.Trim().Equals(""))
                {
                    dateChange.Text = IXVANOR.BLL.tdb.dbSQLRemote.getDBDate();
                }
                if (dateFinal.Text.Trim().Length <= 0 || dateFinal.Text.Trim().Equals(""))
                {
                    dateFinal.Text = IXVANOR.BLL.tdb.dbSQLRemote.getDBDate();
                }
                if (dateFrom.Text.Trim().Length <= 0 || dateFrom.Text.Trim().Equals(""))
                {
                    dateFrom.Text = IXVANOR.BLL.tdb.dbSQLRemote.getDBDate();
                }
                if (dateTo.Text.Trim().Length <= 0 || dateTo.Text.Trim().Equals(""))
                {
                    dateTo.Text = IXVANOR.BLL.tdb.dbSQLRemote.getDBDate();
                }
                // Stored as the text "YES" or "No". LoadCost tests for "No" exactly, so that
                // value's spelling and casing must stay as they are.
                if (cfIsEdit.Checked)
                {
                    ifIsEdit = "YES";
                }
                else
                {
                    ifIsEdit = "No";
                }
                string strSql1 = "";
                string strSql2 = "";
                // In add mode, tdb.bllPrjCosts.Exists is called with the key in fProjectID, the
                // key set when a project was chosen. When it returns true a message is shown and
                // the save stops with nothing queued.
                if (Type.Equals("add"))
                {
                    if (tdb.bllPrjCosts.Exists(fProjectID.Text))
                    {
                        tMessage.ShowMsg_Exclamation("该工程已存在记录，请重新选择工程。");
                        return;
                    }
                    // The header insert stamps the login user's ID and name as writer, fIsUpdate
                    // '1', the current time as sync date and record status 1. Text values go
                    // through SqlStr, and the four dates are concatenated from
                    // DateTimeInput.Value.
                    strSql1 = @"INSERT INTO [tblPrjCosts]
                        ([fProjectID]
                        ,[fProjectName]
                        ,[fProjectMgrName]
                        ,[fProjectProecss]
                        ,[fAnalysis]
                        ,[fAnalysisDateFrom]
                        ,[fAnalysisDateTo]
                        ,[fChangeDate]
                        ,[fResponsName]
                        ,[fFinalDate]
                        ,[fIsEdit]
                        ,[fTxt]
                        ,[fPcCause]
                        ,[fWriteUserID]
                        ,[fWriteUserName]
                        ,[fWriteTime],fIsUpdate,fSyncLastModifyDate,fSyncRecordStatus)
                        VALUES('" + SqlStr(fProjectID.Text.ToString()) + @"','"
                        + SqlStr(txtfProjectName.Text.ToString()) + @"','"
                        + SqlStr(txtfProjectMgrName.Text.ToString()) + @"','"
                        + SqlStr(txtfProjectProecss.Text.ToString()) + @"','"
                        + SqlStr(txtfAnalysis.Text.ToString()) + @"','"
                        + dateFrom.Value + @"','"
                        + dateTo.Value + @"','"
                        + dateChange.Value + @"','"
                        + SqlStr(fResponsName.Text.ToString()) + @"','"
                        + dateFinal.Value + @"','"
                        + ifIsEdit + @"','"
                        + SqlStr(Txt.Text.ToString()) + @"','"
                        + SqlStr(PcTxt.Text.ToString()) + @"','"
                        + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + @"','"
                        + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + @"','"
                        + BELVATRA.Common.Utils.GetDateTime() + @"','1','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                    InStrSql.Add(strSql1);
                }
                else
                {
                    // Updates the header row whose fProjectID equals ITEM, writing fProjectID
                    // again from the hidden box along with every field on the form and a new sync
                    // date.
                    strSql1 = @"UPDATE [tblPrjCosts]
                    SET [fProjectName] ='" + SqlStr(txtfProjectName.Text.ToString()) + @"',
                    [fProjectID] ='" + SqlStr(fProjectID.Text.ToString()) + @"',
                    [fProjectMgrName] ='" + SqlStr(txtfProjectMgrName.Text.ToString()) + @"',
                    [fProjectProecss] ='" + SqlStr(txtfProjectProecss.Text.ToString()) + @"',
                    [fAnalysis] ='" + SqlStr(txtfAnalysis.Text.ToString()) + @"',
                    [fAnalysisDateFrom] ='" + dateFrom.Value + @"',
                    [fAnalysisDateTo] ='" + dateTo.Value + @"',
                    [fChangeDate] ='" + dateChange.Value + @"',
                    [fResponsName] ='" + SqlStr(fResponsName.Text.ToString()) + @"',
                    [fFinalDate] ='" + dateFinal.Value + @"',
                    [fIsEdit] ='" + ifIsEdit + @"',
                    [fTxt] ='" + SqlStr(Txt.Text.ToString()) + @"',
                    [fPcCause] ='" + SqlStr(PcTxt.Text.ToString()) + "',fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                    // Users whose login department ID is "000" update the record without replacing
                    // the writer user and time; every other user is stamped as the writer.
                    if (!IXVANOR.BLL.loginInfo.loginUserInfo.fPartID.Equals("000"))
                    {
                        strSql1 += @",fWriteUserID ='" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + @"',fWriteUserName = '" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + @"',fWriteTime = '" + BELVATRA.Common.Utils.GetDateTime() + "' WHERE fProjectID='" + SqlStr(ITEM) + "'";
                    }
                    else
                    {
                        strSql1 += @" WHERE fProjectID='" + SqlStr(ITEM) + "'";
                    }
                    InStrSql.Add(strSql1);
                    try
                    {
                        //删除已加载的
                        strSql2 = "update [tblPrjCostsList] set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fProjectID='" + SqlStr(ITEM) + "'";
                        if (strSql2.Length > 0)
                            InStrSql.Add(strSql2);
                    }
                    catch { }
                }
                if (dgGrid != null && dgGrid.Rows != null)
                {
                    // The last row is left out: while adding rows is enabled, a DataGridView keeps
                    // an empty new row at the end of its rows.
                    for (int j = 0; j < dgGrid.Rows.Count - 1; j++)
                    {
                        // A row with no sub-item is not saved at all, whatever amounts it holds.
                        if (dgGrid.Rows[j].Cells["fItemName"].Value != null)
                        {
                            // Empty amount cells are set to 0, and an empty person to "-", in the
                            // grid itself, so the conversions below always have a value. These
                            // writes stay in the grid even if the save fails later.
                            if (dgGrid.Rows[j].Cells["fPerson"].Value == null)
                                dgGrid.Rows[j].Cells["fPerson"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fPrimaryCai"].Value == null)
                                dgGrid.Rows[j].Cells["fPrimaryCai"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fFuCai"].Value == null)
                                dgGrid.Rows[j].Cells["fFuCai"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fWaste"].Value == null)
                                dgGrid.Rows[j].Cells["fWaste"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fMachine"].Value == null)
                                dgGrid.Rows[j].Cells["fMachine"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fYuSCosts"].Value == null)
                                dgGrid.Rows[j].Cells["fYuSCosts"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fFenBCosts"].Value == null)
                                dgGrid.Rows[j].Cells["fFenBCosts"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fCostsDesc"].Value == null)
                                dgGrid.Rows[j].Cells["fCostsDesc"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fPlanCosts"].Value == null)
                                dgGrid.Rows[j].Cells["fPlanCosts"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fDescActive"].Value == null)
                                dgGrid.Rows[j].Cells["fDescActive"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fInfactCosts"].Value == null)
                                dgGrid.Rows[j].Cells["fInfactCosts"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fInfactPc"].Value == null)
                                dgGrid.Rows[j].Cells["fInfactPc"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fPlanPc"].Value == null)
                                dgGrid.Rows[j].Cells["fPlanPc"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fDescActive"].Value == null)
                                dgGrid.Rows[j].Cells["fDescActive"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fGoalPc"].Value == null)
                                dgGrid.Rows[j].Cells["fGoalPc"].Value = 0;
                            if (dgGrid.Rows[j].Cells["fResponsName"].Value == null)
                                dgGrid.Rows[j].Cells["fResponsName"].Value = "-";
                            // Each sub-item line gets a new GUID and the literal '1' in fPartID,
                            // which is the mark Quert_grid uses to load it back into this grid.
                            // The analysis-stage text goes into fTxt. Reduction and rate are
                            // rounded to 2 places. An amount that does not parse throws and
                            // reaches the outer catch before any statement runs.
                            strSql2 = @"INSERT INTO [dbo].[tblPrjCostsList]
           ([fID]
           ,[fProjectID]
           ,[fItemName]
           ,[fPerson]
           ,[fPrimaryCai]
           ,[fFuCai]
           ,[fWaste]
           ,[fMachine]
           ,[fYuSCosts]
           ,[fFenBCosts]
           ,[fCostsDesc]
           ,[fPlanCosts]
           ,[fDescActive]
           ,[fInfactCosts]
           ,[fInfactPc]
           ,[fPlanPc]
           ,[fGoalPc]       
           ,[fResponsName]         
           ,[fDatetime]
           ,[fPartID]
           ,fTxt,fIsUpdate,fSyncLastModifyDate,fSyncRecordStatus)
           VALUES('"
                            + BELVATRA.Common.Utils.getGUID() + @"','"
                            + SqlStr(fProjectID.Text.ToString()) + @"','"
                            + SqlStr(dgGrid.Rows[j].Cells["fItemName"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fPerson"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fPrimaryCai"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fFuCai"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fWaste"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fMachine"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fYuSCosts"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fFenBCosts"].Value.ToString()) + @"','"
                            + IXVANOR.BLL.tUtils.Round(Double.Parse(dgGrid.Rows[j].Cells["fCostsDesc"].Value.ToString()), 2) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGrid.Rows[j].Cells["fPlanCosts"].Value, 0) + @"','"
                            + IXVANOR.BLL.tUtils.Round(Double.Parse(dgGrid.Rows[j].Cells["fDescActive"].Value.ToString()), 2) + @"','"
                            + Convert.ToDecimal(dgGrid.Rows[j].Cells["fInfactCosts"].Value.ToString()) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGrid.Rows[j].Cells["fInfactPc"].Value, 0) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGrid.Rows[j].Cells["fPlanPc"].Value, 0) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGrid.Rows[j].Cells["fGoalPc"].Value, 0) + @"','"
                            + SqlStr(dgGrid.Rows[j].Cells["fResponsName"].Value.ToString()) + @"','"
                            + BELVATRA.Common.Utils.GetDate() + @"','1','"
                            + SqlStr(txtfAnalysis.Text.ToString()) + @"','1','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                            InStrSql.Add(strSql2);
                        }
                    }
                }
                string strSql3 = "";
                if (dgGridG != null && dgGridG.Rows != null)
                {
                    // Same rule as dgGrid: the trailing new row is left out, and a row without
                    // content in fItemName is skipped.
                    for (int j = 0; j < dgGridG.Rows.Count - 1; j++)
                    {
                        if (dgGridG.Rows[j].Cells["fItemName"].Value != null)
                        {
                            // Empty text cells get "-" and empty amounts get 0 before conversion,
                            // as in the loop above.
                            if (dgGridG.Rows[j].Cells["fCostsTypeListName"].Value == null)
                                dgGridG.Rows[j].Cells["fCostsTypeListName"].Value = "-";
                            if (dgGridG.Rows[j].Cells["fYuSCosts"].Value == null)
                                dgGridG.Rows[j].Cells["fYuSCosts"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fFenBCosts"].Value == null)
                                dgGridG.Rows[j].Cells["fFenBCosts"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fCostsDesc"].Value == null)
                                dgGridG.Rows[j].Cells["fCostsDesc"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fPlanCosts"].Value == null)
                                dgGridG.Rows[j].Cells["fPlanCosts"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fDescActive"].Value == null)
                                dgGridG.Rows[j].Cells["fDescActive"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fInfactCosts"].Value == null)
                                dgGridG.Rows[j].Cells["fInfactCosts"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fInfactPc"].Value == null)
                                dgGridG.Rows[j].Cells["fInfactPc"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fPlanPc"].Value == null)
                                dgGridG.Rows[j].Cells["fPlanPc"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fGoalPc"].Value == null)
                                dgGridG.Rows[j].Cells["fGoalPc"].Value = 0;
                            if (dgGridG.Rows[j].Cells["fPartName"].Value == null)
                                dgGridG.Rows[j].Cells["fPartName"].Value = "-";
                            if (dgGridG.Rows[j].Cells["fResponsName"].Value == null)
                                dgGridG.Rows[j].Cells["fResponsName"].Value = "-";
                            if (dgGridG.Rows[j].Cells["fDescActive"].Value == null)
                                dgGridG.Rows[j].Cells["fDescActive"].Value = 0;
                            // Department lines store the department cell text in fPartID.
                            // Quert_gridg loads every line whose fPartID is not '1' into this
                            // grid, so the value '1' is kept for sub-item lines only. As above,
                            // each line has a new GUID and the analysis stage in fTxt.
                            strSql3 = @"INSERT INTO [tblPrjCostsList]
           ([fID]
           ,[fProjectID]
           ,[fItemName]
           ,[fCostsTypeListName]
           ,[fYuSCosts]
           ,[fFenBCosts]
           ,[fCostsDesc]
           ,[fPlanCosts]
           ,[fDescActive]
           ,[fInfactCosts]
           ,[fInfactPc]
           ,[fPlanPc]
           ,[fGoalPc]
           ,[fPartID]
           ,[fResponsName]
           ,[fDatetime]
           ,fTxt,fIsUpdate,fSyncLastModifyDate,fSyncRecordStatus)
           VALUES('"
                            + BELVATRA.Common.Utils.getGUID() + @"','"
                            + SqlStr(fProjectID.Text.ToString()) + @"','"
                            + SqlStr(dgGridG.Rows[j].Cells["fItemName"].Value.ToString()) + @"','"
                            + SqlStr(dgGridG.Rows[j].Cells["fCostsTypeListName"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGridG.Rows[j].Cells["fYuSCosts"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGridG.Rows[j].Cells["fFenBCosts"].Value.ToString()) + @"','"
                            + Convert.ToDecimal(dgGridG.Rows[j].Cells["fCostsDesc"].Value.ToString()) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGridG.Rows[j].Cells["fPlanCosts"].Value, 0) + @"','"
                            + IXVANOR.BLL.tUtils.Round(Double.Parse(dgGridG.Rows[j].Cells["fDescActive"].Value.ToString()), 2) + @"','"
                            + Convert.ToDecimal(dgGridG.Rows[j].Cells["fInfactCosts"].Value.ToString()) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGridG.Rows[j].Cells["fInfactPc"].Value, 0) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGridG.Rows[j].Cells["fPlanPc"].Value, 0) + @"','"
                            + BELVATRA.Common.Utils.StrToDecimal(dgGridG.Rows[j].Cells["fGoalPc"].Value, 0) + @"','"
                            + SqlStr(dgGridG.Rows[j].Cells["fPartName"].Value.ToString()) + @"','"
                            + SqlStr(dgGridG.Rows[j].Cells["fResponsName"].Value.ToString()) + @"','"
                            + BELVATRA.Common.Utils.GetDate() + @"','"
                            + SqlStr(txtfAnalysis.Text.ToString()) + @"','1','" + BELVATRA.Common.Utils.GetDateTimeF() + "',1)";
                            InStrSql.Add(strSql3);
                        }
                    }
                }
                if (InStrSql.Count > 0)
                {
                    // Runs every queued statement in one call. A result above 0 counts as success:
                    // it shows the message, writes an add or edit line to the user log and closes
                    // the form. Any other result leaves the form open with its edits.
                    if (tdb.dbSQLRemote.ExecuteSqlTran(InStrSql) > 0)
                    {
                        tMessage.ShowMsg("保存成功");
                        if (Type.Equals("add"))
                        {
                            // The log line names the user, their number, the project and the form
                            // title, which reads "成本控制、预算及分析" when AddType is "Cedit".
                            string Log = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")添加工程 " + txtfProjectName.Text + " 的" + this.Text + "信息。";
                            IXVANOR.BLL.tdb.bllclsFile.WriteTxt(Log);
                        }
                        else
                        {
                            string Log = loginInfo.loginUserInfo.fUserName + "(" + loginInfo.loginUserInfo.fUserNb + ")修改工程 " + txtfProjectName.Text + " 的" + this.Text + "信息。";
                            IXVANOR.BLL.tdb.bllclsFile.WriteTxt(Log);
                        }
                        this.Close();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("保存失败");
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("保存失败");
            }
        }
        //退出窗体
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //计算分部分项的成本金额
        private void dgGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes derived amounts in the row of the current cell; the column and row come
            // from CurrentCell, not from the event arguments. The blocks below run in order, and
            // each fires when the edited column is one of its inputs, so one edit can set several
            // cells. Empty inputs are set to 0 before use, and results are stored as decimals.
            try
            {
                // While the flag is set, the cell writes below raise this event again but those
                // nested calls return at once, so only the user's edit drives the recalculation.
                if (!this.blnGridEdit)
                {
                    this.blnGridEdit = true;
                    string strName = dgGrid.CurrentCell.OwningColumn.Name;
                    int rowIndex = dgGrid.CurrentCell.RowIndex;
                    // Reduction rate as a percentage of budget: budget 1000 and reduction 50 give
                    // 50 / 1000 * 100 = 5. When the budget is 0 the rate stays 0, so there is no
                    // division by zero.
                    if (strName.Equals("fCostsDesc", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fYuSCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGrid.Rows[rowIndex].Cells["fCostsDesc"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fCostsDesc"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value = 0;
                        }
                        dgGrid.Rows[rowIndex].Cells["fDescActive"].Value = 0;
                        if (Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString()) != 0)
                            dgGrid.Rows[rowIndex].Cells["fDescActive"].Value = Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fCostsDesc"].Value.ToString()) / Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString()) * 100;
                    }
                    // Typing a budget copies it, as text, into subcontract cost.
                    if (strName.Equals("fYuSCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value = dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString();
                    }
                    // Plan cost is subcontract minus reduction: 1000 - 50 = 950.
                    if (strName.Equals("fCostsDesc", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fFenBCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGrid.Rows[rowIndex].Cells["fCostsDesc"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fCostsDesc"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value = 0;
                        }
                        dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value = 0;
                        dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value = Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString()) - Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fCostsDesc"].Value.ToString());
                    }
                    // Actual deviation is actual minus subcontract: 980 - 1000 = -20.
                    if (strName.Equals("fInfactCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fFenBCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGrid.Rows[rowIndex].Cells["fInfactCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fInfactCosts"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value = 0;
                        }
                        dgGrid.Rows[rowIndex].Cells["fInfactPc"].Value = 0;
                        dgGrid.Rows[rowIndex].Cells["fInfactPc"].Value = Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fInfactCosts"].Value.ToString()) - Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString());
                    }
                    // Plan deviation is plan minus subcontract: 950 - 1000 = -50. When subcontract
                    // was edited, the plan block above has already run, so this uses the new plan.
                    if (strName.Equals("fFenBCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fPlanCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value = 0;
                        }
                        dgGrid.Rows[rowIndex].Cells["fPlanPc"].Value = 0;
                        dgGrid.Rows[rowIndex].Cells["fPlanPc"].Value = Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value.ToString()) - Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString());
                    }
                    // Goal deviation is actual minus plan: 980 - 950 = 30.
                    if (strName.Equals("fInfactCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fPlanCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fInfactCosts"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fInfactCosts"].Value = 0;
                        }
                        dgGrid.Rows[rowIndex].Cells["fGoalPc"].Value = 0;
                        dgGrid.Rows[rowIndex].Cells["fGoalPc"].Value = Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fInfactCosts"].Value.ToString()) - Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fPlanCosts"].Value.ToString());
                    }
                    // Editing any of the five breakdown cells sets budget to their sum and copies
                    // it into subcontract: 300 + 400 + 100 + 50 + 150 = 1000. The blocks above
                    // test only their own column names, so rate, plan and deviations are not
                    // recomputed in this pass.
                    if (strName.Equals("fPerson", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fPrimaryCai", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fFuCai", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fWaste", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fMachine", StringComparison.CurrentCultureIgnoreCase))
                    {
                        dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value = 0;
                        if (dgGrid.Rows[rowIndex].Cells["fPerson"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fPerson"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fPrimaryCai"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fPrimaryCai"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fFuCai"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fFuCai"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fWaste"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fWaste"].Value = 0;
                        }
                        if (dgGrid.Rows[rowIndex].Cells["fMachine"].Value == null)
                        {
                            dgGrid.Rows[rowIndex].Cells["fMachine"].Value = 0;
                        }
                        dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value = Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fPerson"].Value.ToString()) + Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fPrimaryCai"].Value.ToString()) + Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fFuCai"].Value.ToString()) + Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fWaste"].Value.ToString()) + Decimal.Parse(dgGrid.Rows[rowIndex].Cells["fMachine"].Value.ToString());
                        dgGrid.Rows[rowIndex].Cells["fFenBCosts"].Value = dgGrid.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString();
                    }
                    // The flag is cleared only at the end, and the catch clears it too. So a cell
                    // text that Decimal.Parse rejects ends the recalculation early without leaving
                    // the handler locked.
                    this.blnGridEdit = false;
                }
            }
            catch
            {
                blnGridEdit = false;
            }
        }
        /// <summary>
        /// Same scheme for the department grid. The block order differs from dgGrid, and there is
        /// no breakdown sum because the budget is typed directly.
        /// </summary>
        private void dgGridG_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!this.blnGridEdit2)
                {
                    this.blnGridEdit2 = true;
                    string strName = dgGridG.CurrentCell.OwningColumn.Name;
                    int rowIndex = dgGridG.CurrentCell.RowIndex;
                    // Actual deviation is actual minus subcontract, the same formula as in dgGrid.
                    if (strName.Equals("fInfactCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fFenBCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value = 0;
                        }
                        if (dgGridG.Rows[rowIndex].Cells["fInfactCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fInfactCosts"].Value = 0;
                        }
                        dgGridG.Rows[rowIndex].Cells["fInfactPc"].Value = 0;
                        dgGridG.Rows[rowIndex].Cells["fInfactPc"].Value = Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fInfactCosts"].Value.ToString()) - Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString());
                    }
                    if (strName.Equals("fFenBCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fPlanCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value = 0;
                        }
                        if (dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value = 0;
                        }
                        dgGridG.Rows[rowIndex].Cells["fPlanPc"].Value = 0;
                        // Plan deviation is planned minus subcontract, as in dgGrid; 950 - 1000
                        // = -50.
                        dgGridG.Rows[rowIndex].Cells["fPlanPc"].Value = Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value.ToString()) - Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString());
                    }
                    // Goal deviation is actual minus plan: 980 - 950 = 30.
                    if (strName.Equals("fInfactCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fPlanCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGridG.Rows[rowIndex].Cells["fInfactCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fInfactCosts"].Value = 0;
                        }
                        if (dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value = 0;
                        }
                        dgGridG.Rows[rowIndex].Cells["fGoalPc"].Value = 0;
                        dgGridG.Rows[rowIndex].Cells["fGoalPc"].Value = Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fInfactCosts"].Value.ToString()) - Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value.ToString());
                    }
                    // A budget edit copies the budget into both subcontract and plan. The
                    // deviation blocks above ran earlier in this pass and are not repeated. The
                    // rate block below still runs, because the budget is one of its inputs.
                    if (strName.Equals("fYuSCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value = dgGridG.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString();
                        dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value = dgGridG.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString();
                    }
                    // Plan is recomputed as subcontract minus reduction, and plan deviation is
                    // taken right after from that plan, so it comes out as minus the reduction:
                    // subcontract 1000 and reduction 50 give 950 and -50.
                    if (strName.Equals("fFenBCosts", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fCostsDesc", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value = 0;
                        }
                        if (dgGridG.Rows[rowIndex].Cells["fCostsDesc"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fCostsDesc"].Value = 0;
                        }
                        dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value = 0;
                        dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value = Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString()) - Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fCostsDesc"].Value.ToString());
                        dgGridG.Rows[rowIndex].Cells["fPlanPc"].Value = Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fPlanCosts"].Value.ToString()) - Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fFenBCosts"].Value.ToString());
                    }
                    if (strName.Equals("fCostsDesc", StringComparison.CurrentCultureIgnoreCase) || strName.Equals("fYuSCosts", StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (dgGridG.Rows[rowIndex].Cells["fYuSCosts"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fYuSCosts"].Value = 0;
                        }
                        if (dgGridG.Rows[rowIndex].Cells["fCostsDesc"].Value == null)
                        {
                            dgGridG.Rows[rowIndex].Cells["fCostsDesc"].Value = 0;
                        }
                        dgGridG.Rows[rowIndex].Cells["fDescActive"].Value = 0;
                        // The rate is a percentage of the budget, as in dgGrid; with budget 1000
                        // and reduction 50 it is 5. When the budget is 0 the rate stays 0.
                        if (Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString()) != 0)
                            dgGridG.Rows[rowIndex].Cells["fDescActive"].Value = Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fCostsDesc"].Value.ToString()) / Decimal.Parse(dgGridG.Rows[rowIndex].Cells["fYuSCosts"].Value.ToString()) * 100;
                    }
                    this.blnGridEdit2 = false;
                }
            }
            catch
            {
                blnGridEdit2 = false;
            }
        }
        //删除
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {

            // Removes the row of the current cell from the grid only; the database changes at the
            // next save, when the remaining rows replace the stored lines. With no current cell,
            // or on the trailing new row, the call throws and the catch ignores it.
            try
            {
                int rowIndex2 = dgGrid.CurrentCell.RowIndex;
                dgGrid.Rows.RemoveAt(rowIndex2);

            }
            catch
            {
            }
        }
        private void tToolBar162_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Same removal for the department grid, and it also takes effect in the database
                // only at the next save.
                int rowIndex2 = dgGridG.CurrentCell.RowIndex;
                dgGridG.Rows.RemoveAt(rowIndex2);

            }
            catch
            {
            }
        }
        private void tToolBar161_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Uses tDotNetBar.CmbSelect to find the combo item matching the current text and copies
        /// its Name, the project key, into fProjectID. If no item is found or its key is empty,
        /// both the key and the shown name are cleared, so save's name check then stops the save.
        /// </summary>
        private void txtfProjectName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.ComboBoxItem item = IXVANOR.BLL.tDotNetBar.CmbSelect(txtfProjectName, "", txtfProjectName.Text);
                if (item != null && item.Name.Trim().Length > 0)
                {
                    fProjectID.Text = item.Name.Trim();
                    txtfProjectName.Text = item.Text.Trim();
                }
                else
                {
                    fProjectID.Text = "";
                    txtfProjectName.Text = "";
                }
            }
            catch { }
        }
        /// <summary>
        /// The list is loaded on the first opening while the combo has fewer than 2 items, for
        /// example none or the single stored value added by LoadCost. The current text is saved
        /// before the load and put back after it.
        /// </summary>
        private void txtfProjectProecss_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (txtfProjectProecss.Items.Count < 2)
                {
                    string old = txtfProjectProecss.Text;
                    IXVANOR.BLL.tUtils.LoadListCmb("137", "", ref txtfProjectProecss);
                    txtfProjectProecss.Text = old;
                }
            }
            catch { }
        }
        /// <summary>
        /// Loads the same list type, COST2403, that table 0 lists, and restores the previous text
        /// afterwards.
        /// </summary>
        private void txtfAnalysis_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (txtfAnalysis.Items.Count < 2)
                {
                    string old = txtfAnalysis.Text;
                    IXVANOR.BLL.tUtils.LoadListCmb("COST2403", "", ref txtfAnalysis);
                    txtfAnalysis.Text = old;
                }
            }
            catch { }
        }
        /// <summary>
        /// The manager list is refilled from the cached table 6 without a new query, and the
        /// previous text is put back after the refill.
        /// </summary>
        private void txtfProjectMgrName_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (txtfProjectMgrName.Items.Count < 2)
                {
                    string old = txtfProjectMgrName.Text;
                    txtfProjectMgrName.Items.Clear();
                    DataTable dt = m_ds.Tables[6];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DevComponents.DotNetBar.ComboBoxItem item = null;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            item.Name = dt.Rows[i]["fUserID"].ToString();
                            item.Text = dt.Rows[i]["fUserName"].ToString();
                            txtfProjectMgrName.Items.Add(item);
                        }
                    }
                    txtfProjectMgrName.Text = old;
                }
            }
            catch { }
        }
        /// <summary>
        /// Refills the person list from the cached table 7, replacing the single stored item in
        /// edit mode, then restores the shown name.
        /// </summary>
        private void fResponsName_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (fResponsName.Items.Count < 2)//清空加载责任人信息
                {
                    string old = fResponsName.Text;
                    fResponsName.Items.Clear();
                    DataTable dt = m_ds.Tables[7];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        DevComponents.DotNetBar.ComboBoxItem item = null;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            item.Name = dt.Rows[i]["fUserID"].ToString();
                            item.Text = dt.Rows[i]["fUserName"].ToString();
                            fResponsName.Items.Add(item);
                        }
                    }
                    fResponsName.Text = old;
                }
            }
            catch { }
        }
        /// <summary>
        /// Refills from table 5, which holds only projects without a live cost plan. In edit mode
        /// the combo is disabled, so this runs only when adding.
        /// </summary>
        private void txtfProjectName_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (txtfProjectName.Items.Count < 2)
                {
                    string old = txtfProjectName.Text;
                    txtfProjectName.Items.Clear();
                    DataTable dt = m_ds.Tables[5];
                    DevComponents.DotNetBar.ComboBoxItem item = null;
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        if (dt.Rows[j]["fName"] != null)
                        {
                            item = new DevComponents.DotNetBar.ComboBoxItem();
                            item.Name = dt.Rows[j]["fID"].ToString().Trim();
                            item.Text = dt.Rows[j]["fName"].ToString().Trim();
                            txtfProjectName.Items.Add(item);
                        }
                    }
                    txtfProjectName.Text = old;
                }
            }
            catch { }
        }
        //表的刷新
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            // Rebuilds the columns with their lookup lists ("1") and refills the rows from the
            // cached table 8, so the rows come from the data loaded when the form opened, not from
            // a new query.
            try
            {
                Load_dgGrid("1");
                Quert_grid();
            }
            catch { }
        }
        private void tToolBar162_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Same as the sub-item refresh: the columns get their lookup lists, and the rows
                // come from the cached table 8.
                Load_dgGridG("1");
                Quert_gridg();
            }
            catch { }
        }
        private void Quert_grid()
        {
            try
            {
                // Adds one grid row for each detail line whose fPartID is '1', sorted by
                // fSyncLastModifyDate, and writes each value as text. Row i is addressed by a
                // counter starting at 0, so this assumes the grid has no rows before the call.
                DataTable dt = m_ds.Tables[8];
                DataRow[] row;
                row = dt.Select(" fPartID='1'", "fSyncLastModifyDate");
                int i = 0;
                foreach (DataRow r in row)
                {
                    dgGrid.Rows.Add();
                    dgGrid.Rows[i].Cells["fItemName"].Value = r["fItemName"].ToString();
                    dgGrid.Rows[i].Cells["fPerson"].Value = r["fPerson"].ToString();
                    dgGrid.Rows[i].Cells["fPrimaryCai"].Value = r["fPrimaryCai"].ToString();
                    dgGrid.Rows[i].Cells["fFuCai"].Value = r["fFuCai"].ToString();
                    dgGrid.Rows[i].Cells["fWaste"].Value = r["fWaste"].ToString();
                    dgGrid.Rows[i].Cells["fMachine"].Value = r["fMachine"].ToString();
                    dgGrid.Rows[i].Cells["fYuSCosts"].Value = r["fYuSCosts"].ToString();
                    dgGrid.Rows[i].Cells["fFenBCosts"].Value = r["fFenBCosts"].ToString();
                    dgGrid.Rows[i].Cells["fCostsDesc"].Value = r["fCostsDesc"].ToString();
                    dgGrid.Rows[i].Cells["fPlanCosts"].Value = r["fPlanCosts"].ToString();
                    dgGrid.Rows[i].Cells["fDescActive"].Value = r["fDescActive"].ToString();
                    dgGrid.Rows[i].Cells["fInfactCosts"].Value = r["fInfactCosts"].ToString();
                    dgGrid.Rows[i].Cells["fInfactPc"].Value = r["fInfactPc"].ToString();
                    dgGrid.Rows[i].Cells["fPlanPc"].Value = r["fPlanPc"].ToString();
                    dgGrid.Rows[i].Cells["fGoalPc"].Value = r["fGoalPc"].ToString();
                    dgGrid.Rows[i].Cells["fResponsName"].Value = r["fResponsName"].ToString();
                    i++;
                }
            }
            catch { }
        }
        private void Quert_gridg()
        {
            try
            {
                // Lines whose fPartID is anything other than '1' go into this grid. fPartID is
                // shown in the department column because save stores the department text in that
                // field, so values round-trip unchanged.
                DataTable dt = m_ds.Tables[8];
                DataRow[] row;
                row = dt.Select(" fPartID<>'1'", "fSyncLastModifyDate");
                int i = 0;
                foreach (DataRow r in row)
                {
                    dgGridG.Rows.Add();
                    dgGridG.Rows[i].Cells["fItemName"].Value = r["fItemName"].ToString();
                    dgGridG.Rows[i].Cells["fCostsTypeListName"].Value = r["fCostsTypeListName"].ToString();
                    dgGridG.Rows[i].Cells["fYuSCosts"].Value = r["fYuSCosts"].ToString();
                    dgGridG.Rows[i].Cells["fFenBCosts"].Value = r["fFenBCosts"].ToString();
                    dgGridG.Rows[i].Cells["fCostsDesc"].Value = r["fCostsDesc"].ToString();
                    dgGridG.Rows[i].Cells["fPlanCosts"].Value = r["fPlanCosts"].ToString();
                    dgGridG.Rows[i].Cells["fDescActive"].Value = r["fDescActive"].ToString();
                    dgGridG.Rows[i].Cells["fInfactCosts"].Value = r["fInfactCosts"].ToString();
                    dgGridG.Rows[i].Cells["fInfactPc"].Value = r["fInfactPc"].ToString();
                    dgGridG.Rows[i].Cells["fPlanPc"].Value = r["fPlanPc"].ToString();
                    dgGridG.Rows[i].Cells["fGoalPc"].Value = r["fGoalPc"].ToString();
                    dgGridG.Rows[i].Cells["fPartName"].Value = r["fPartID"].ToString();
                    dgGridG.Rows[i].Cells["fResponsName"].Value = r["fResponsName"].ToString();
                    dgGridG.Rows[i].Cells["fGoalPc"].Value = r["fGoalPc"].ToString();
                    dgGridG.Rows[i].Cells["fGoalPc"].Value = r["fGoalPc"].ToString();
                    i++;
                }
            }
            catch { }
        }
        //SQL字符串中的单引号转义
        private static string SqlStr(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal, for
            // example a'b becomes a''b; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
