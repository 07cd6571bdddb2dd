/*
 * Lists construction projects for one step of the node-payment workflow and lets the user create,
 * edit, print and review their payment nodes. On load, the menu record named by the form's Tag
 * gives the workflow step and type, and the step's configuration row gives an operation keyword
 * plus SQL text. The keyword sets the status choices and button captions, and LoadGrid builds a
 * WHERE fragment from the filter controls and binds the grid to what the business layer returns.
 * The add and edit buttons pass the selected row and the workflow context to frmNodePayInfo, then
 * reload the list. The income/expense button makes sure a tblPrjIncomePay row exists before it
 * opens frmPrjIncomePay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.AdvTree;

using BELVATRA.Common;
using IXVANOR.BLL;

namespace IXVANOR.Project
{
    public partial class frmNodePayList : DevComponents.DotNetBar.Office2007Form
    {
        public string sTitleName = "";
        //** Grid 关键字
        private string gridID = "Grid_frmNodePayList";      //** DataGridView名称，用于保存或读取列宽
        private string ModuleGrid = "";     //** grid处理模型，--即菜单中的editflag

        //** 在menuItem处理中取得
        private string strCurrentType = " ";     //** 当前菜单所对应的档案类型
        /// <summary>
        /// Starts as an empty model and is replaced in frmNodePayList_Load by the menu record
        /// looked up from this.Tag.
        /// </summary>
        private BELVATRA.Model.TWFMenu menuM = new BELVATRA.Model.TWFMenu();
        /// <summary>
        /// Workflow name used to fetch the step configuration and passed on to the detail form; the
        /// only assignment in Load sets it to the same "wf_pay" value.
        /// </summary>
        private string strWfName = "wf_pay";
        /// <summary>
        /// Operation keyword read from the step's fOperation column. Load_Init and LoadGrid branch
        /// on "add", "plane", "check", "pass" and "end"; any other value leaves the captions at
        /// their designer defaults.
        /// </summary>
        private string strWfOper = "";
        /// <summary>
        /// Step SQL and its ORDER text are not run here; they are only handed to frmNodePayInfo in
        /// AddNodeList.
        /// </summary>
        private string strWfSql = "";
        private string strWfSqlOrder = "";
        /// <summary>
        /// Step number taken from the menu's first parameter; used for the configuration lookup and
        /// passed to the detail form.
        /// </summary>
        private string strCurrentStep = "";
        /// <summary>
        /// Filled from the frmXSxz choice in btnGridAdd_Click and written to tblprjinfo.fFBXS.
        /// Being a field, it keeps the last choice between clicks and starts empty.
        /// </summary>
        public string fb = "";
        private DataTable dt;
        /// <summary>
        /// Evaluated once as the form instance is created; when false, LoadGrid hides the phone
        /// column every time it binds.
        /// </summary>
        bool blnTel = BLL.tUtils.checkPopedom("230807");
        public frmNodePayList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. Example: O'Brien becomes O''Brien. Every user- or row-supplied
        /// value concatenated into SQL in this form goes through it.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The setup steps run in a fixed order: panel and grid styling, then the menu lookup, then
        /// the step configuration. A missing piece shows a message and returns before Load_Init, so
        /// the grid stays unbound. Any exception is swallowed by the empty catch.
        /// </summary>
        private void frmNodePayList_Load(object sender, EventArgs e)
        {
            try
            {
                BLL.tUtils.LoadStyle_pan(ref panelEx1);
                BLL.tUtils.LoadStyle_pan(ref panelEx2);
                BLL.tUtils.LoadStyle_pan(ref panelEx3);
                BLL.tUtils.LoadStyle_pan(ref panelEx5);
                BLL.tUtils.LoadStyle_pan(ref panelEx6);
                BLL.tUtils.LoadStyle_pan(ref panelEx7);
                BLL.tUtils.LoadStyle_pan(ref panelEx8);
                BLL.tUtils.LoadStyle_pan(ref panelGridBar);

                BLL.tUtils.LoadStyle_grid(ref dgData);

                // The opener must put the menu ID in Tag; nothing else tells the form which
                // workflow step it serves.
                if (this.Tag == null)
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    return;
                }
                menuM = BLL.tdb.bllMenu.GetModel(this.Tag.ToString());
                if (menuM == null)
                {
                    tMessage.ShowMsg_Exclamation("查找权限失败。");
                    return;
                }
                this.Text = menuM.fMenuName;
                strCurrentStep = menuM.fParam1;     //** 当前菜单step同第一个参数
                // A null fParam2 becomes an empty string so the later Equals calls on
                // strCurrentType cannot throw.
                if (menuM.fParam2 == null)
                {
                    strCurrentType = "";
                }
                else
                {
                    strCurrentType = menuM.fParam2;
                }
                if (strCurrentType.Equals("wf_pay"))
                {
                    strWfName = "wf_pay";
                }

                // Only the first row of the result is read. A null result gets a message, but an
                // empty table makes Rows[0] throw, and the outer catch then ends Load without any
                // message.
                DataTable dtTemp = BLL.tdb.bllBasicStepMgr.getStep_dt(strWfName, strCurrentStep);
                if (dtTemp == null)
                {
                    tMessage.ShowMsg_Exclamation("未配置工作流。");
                    return;
                }
                // The operation is required and stored trimmed, because Load_Init and LoadGrid
                // compare it with exact string equality.
                if (dtTemp.Rows[0]["fOperation"] != null && dtTemp.Rows[0]["fOperation"].ToString().Trim().Length > 0)
                {
                    strWfOper = dtTemp.Rows[0]["fOperation"].ToString().Trim();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("未配置工作流操作指令。");
                    return;
                }

                // The step SQL is required but kept untrimmed, unlike the operation.
                if (dtTemp.Rows[0]["fSql"] != null && dtTemp.Rows[0]["fSql"].ToString().Trim().Length > 0)
                {
                    strWfSql = dtTemp.Rows[0]["fSql"].ToString();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("未配置工作流SQL语句。");
                    return;
                }
                // The ORDER text is optional and falls back to empty.
                if (dtTemp.Rows[0]["fSqlOrder"] != null && dtTemp.Rows[0]["fSqlOrder"].ToString().Trim().Length > 0)
                {
                    strWfSqlOrder = dtTemp.Rows[0]["fSqlOrder"].ToString();
                }
                else
                {
                    strWfSqlOrder = "";
                }
                // Load_Init binds the grid before LoadCmbData fills the manager and designer
                // lists, so the first load runs with both of those filters empty.
                Load_Init();
                LoadCmbData();
            }
            catch { }
        }
        /// <summary>
        /// Rebuilds the status combo from strWfOper. Item Name "1" is always added first; "add" and
        /// "end" also add a Name "0" item. Example: for "check" the combo holds only "已生成付款节点" and
        /// the edit button reads "审核付款". For "end" the edit caption is assigned twice, and "查看付款情况"
        /// is the one that remains.
        /// </summary>
        private void Load_Init()
        {
            try
            {
                cmbState.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem cbItem = new ComboBoxItem();
                cbItem.Name = "1";
                //** 生成节点表示该工程已经有节点付款情况了，完成付款表示针对需要付款的工程已经完成了该流程了
                if (strWfOper.Equals("end"))
                {
                    cbItem.Text = "已完成付款";
                }
                else
                {
                    cbItem.Text = "已生成付款节点";
                }
                cmbState.Items.Add(cbItem);

                if (strWfOper.Equals("add"))
                {
                    //** 生成付款节点
                    cbItem = new ComboBoxItem();
                    cbItem.Name = "0";
                    cbItem.Text = "未生成付款节点";
                    cmbState.Items.Add(cbItem);
                    labTitle.Text = this.Text;
                }
                else if (strWfOper.Equals("plane"))
                {
                    //** 编辑付款节点
                    btnGridEdit.Text = "提交付款";
                    labTitle.Text = this.Text;
                }
                else if (strWfOper.Equals("check"))
                {
                    //** 编辑付款节点
                    btnGridEdit.Text = "审核付款";
                    labTitle.Text = this.Text;
                }
                else if (strWfOper.Equals("pass"))
                {
                    //** 编辑付款节点
                    btnGridEdit.Text = "审核付款";
                    labTitle.Text = this.Text;
                }
                else if (strWfOper.Equals("end"))
                {
                    //** 编辑付款节点
                    cbItem = new ComboBoxItem();
                    cbItem.Name = "0";
                    cbItem.Text = "未完成付款";
                    cmbState.Items.Add(cbItem);
                    btnGridEdit.Text = "工程付款情况";
                    labTitle.Text = this.Text;
                    btnGridAdd.Visible = false;
                    btnGridEdit.Text = "查看付款情况";
                }
                // Selects whichever item was created last: the "0" item for "add" and "end",
                // otherwise the "1" item. The selection change raises SelectedIndexChanged, which
                // calls LoadGrid as well.
                cmbState.SelectedItem = cbItem;
            }
            catch { }
            // Outside the try, so the grid still loads after a failure while the combo is being
            // built.
            LoadGrid();
        }
        /// <summary>
        /// Fills the manager and designer filter lists with the names of users in every department
        /// returned by getPartIDMore for the top-level department above the logged-in user's
        /// department.
        /// </summary>
        private void LoadCmbData()
        {
            try
            {
                string strSqlWhere = "";
                string strSql = "";
                DataTable dt = null;
                string sOutPartList = BLL.tdb.bllUserInfoMgr.getPartIDMore(SeekPPartID(BLL.loginInfo.loginUserInfo.fPartID));
                string[] sTemp = sOutPartList.Split(',');
                strSqlWhere += " and (";
                // The loop stops one element short, which assumes the ID list ends with a comma.
                // Example: "01,02," splits into "01", "02" and "", giving two OR terms.
                for (int i = 0; i < sTemp.Length - 1; i++)
                {
                    strSqlWhere += " TWFUserInfo.fPartID = '" + sTemp[i] + "' or ";
                }
                // The clause closes with 1=0 so the OR chain is still valid SQL when the list adds
                // no terms.
                strSqlWhere += " 1=0 )";
                // A blank first entry lets the DropDownList filters be cleared; LoadGrid skips a
                // filter whose text is blank.
                txtMgrName.Items.Add("");
                // Rows with role ID '005' fill the manager list and rows with '001' fill the
                // designer list, both using the same department clause.
                strSql = strSqlWhere + " and TWFUserRole.fRoleID='005'";
                dt = BLL.tdb.bllPrjInfoMgr.getCmbData(strSql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txtMgrName.Items.Add(dt.Rows[i]["姓名"].ToString());
                }

                dt = null;
                txtSJSName.Items.Add("");
                strSql = strSqlWhere + " and TWFUserRole.fRoleID='001'";
                dt = BLL.tdb.bllPrjInfoMgr.getCmbData(strSql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txtSJSName.Items.Add(dt.Rows[i]["姓名"].ToString());
                }
            }
            catch { }
        }
        /// <summary>
        /// Climbs parent links through bllPart until it reaches a department whose fPID is "0", and
        /// returns that department's ID. Example: a department whose parent has fPID "0" returns
        /// the parent's ID. The special ID "000" short-circuits to "0".
        /// </summary>
        private string SeekPPartID(string _PartID)
        {
            BELVATRA.Model.TWFPart partM = new BELVATRA.Model.TWFPart();
            try
            {
                if (_PartID == "000")
                {
                    partM.fPartID = "0";
                }
                else
                {
                    partM = BLL.tdb.bllPart.GetModel(_PartID);

                    while (partM.fPID != "0")
                    {
                        partM = BLL.tdb.bllPart.GetModel(partM.fPID);
                    }
                }
            }
            catch { partM.fPartID = ""; }
            return partM.fPartID;
        }
        /// <summary>
        /// Builds one WHERE fragment from the status, name, manager, designer and date filters and
        /// binds the grid. Nearly every filter control calls it on change, so it can run many times
        /// during a single edit.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // If trimming changes the text, txtName_TextChanged fires and runs LoadGrid once
                // more, nested inside this call, before this call continues.
                txtName.Text = txtName.Text.Trim();

                string strWhere = "";
                DevComponents.DotNetBar.ComboBoxItem cibItem = tDotNetBar.CmbSelect(cmbState, "", cmbState.Text);
                // With no status selected the method stops after a tip, and the grid keeps its
                // previous rows.
                if (cibItem.Name == null || cibItem.Name.Trim().Length < 1)
                {
                    tMessage.MsgTip(cmbState, "请选择状态。");
                    cmbState.Focus();
                    return;
                }
                //** 加载需要选择的工程，在这个工程有付款记录所以用户需要做节点付款，
                if (cibItem.Name.Equals("1"))
                {
                    btnGridAdd.Visible = false;
                    btnGridEdit.Enabled = true;
                }
                else
                {
                    if(!strWfOper.Equals("end"))
                        btnGridAdd.Visible = true;
                    
                    btnGridEdit.Enabled = false;
                }
                // Matched by caption text; both captions belong to the Name "1" item, so this
                // follows the state code.
                if (cibItem.Text.Equals("已完成付款") || cibItem.Text.Equals("已生成付款节点"))
                {
                    btnPrjSZInfo.Enabled = true;
                }
                else
                {
                    btnPrjSZInfo.Enabled = false;
                }
                // One search box matches either the project's client name or the client's fJM
                // field, by substring.
                if (txtName.Text.Length > 0)
                {
                    strWhere = strWhere + " and (tblPrjInfo.fClientName like '%" + SqlSafe(txtName.Text) + "%'  or tblClientInfo.fJM like '%"
                        + SqlSafe(txtName.Text) + "%') ";
                }

                if (txtMgrName.Text.Trim().Length > 0)
                {
                    strWhere += " and tblPrjInfo.fItemMgrName like '%" + SqlSafe(txtMgrName.Text.Trim()) + "%'";
                }
                if (txtSJSName.Text.Trim().Length > 0)
                {
                    strWhere += " and tblPrjInfo.fSJSUserName like '%" + SqlSafe(txtSJSName.Text.Trim()) + "%'";
                }


                string str = "";
                // The start date is compared from the start of its day. The end date gets 23:59:59
                // appended so that sign dates on the end day are included, e.g. a picked day D
                // gives <= 'D 23:59:59'. The two pickers are not checked against each other, so a
                // start later than the end returns no rows.
                str = Utils.GetDate(datQDStart.Value.ToShortDateString(), "");
                if (Utils.IsDate(str))
                {
                    strWhere = strWhere + " and tblPrjQuote.fQDDate >='" + SqlSafe(str) + "'";
                }

                str = Utils.GetDate(datQDEnd.Value.ToShortDateString(), "");
                if (Utils.IsDate(str))
                {
                    strWhere = strWhere + " and tblPrjQuote.fQDDate <='" + SqlSafe(str) + " 23:59:59'";
                }

                // Outside "end" mode the status code goes straight to getCreateGridList. In "end"
                // mode the code sent is always "1", and the status is applied instead as a
                // subquery on tblnodepay.
                if (!strWfOper.Equals("end"))
                {
                    //** 工程未完成付款的预算
                    dgData.DataSource = BLL.tdb.bllNodePayMgr.getCreateGridList(cibItem.Name, strWhere, "0");
                }
                else
                {
                    btnGridEdit.Enabled = true;
                    if (cibItem.Name.Equals("0"))
                    {
                        // Status "0" keeps projects that have at least one live tblnodepay row
                        // with fisshow='1' and fischeck='0'. Status "1" keeps projects with none.
                        strWhere += " AND tblPrjInfo.fPrjID IN (select distinct fprjid from tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fisshow ='1' and fischeck = '0') ";
                    }
                    else
                    {
                        strWhere += " AND tblPrjInfo.fPrjID NOT IN (select distinct fprjid from tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fisshow ='1' and fischeck = '0') ";
                    }
                    dgData.DataSource = BLL.tdb.bllNodePayMgr.getCreateGridList("1", strWhere, "0");
                }
                // ID, tag and 客户ID stay in the data source because the buttons read them from the
                // current row, but they are hidden from view. A missing column throws and is
                // reported by the catch below.
                if (dgData.DataSource != null)
                {
                    dgData.Columns["ID"].Visible = false;
                    dgData.Columns["tag"].Visible = false;
                    dgData.Columns["客户ID"].Visible = false;
                    if (!blnTel)
                    {
                        dgData.Columns["联系电话"].Visible = false;
                    }
                    // Saved widths are applied after binding, because a new data source brings new
                    // columns.
                    tGrid.GridColumnWidth_Load(ref dgData, gridID, BLL.loginInfo.loginUserInfo.fUserID);
                }
            }
            catch (Exception e)
            {
                tMessage.ShowMsg_Exclamation("加载错误。" + e.Message);
            }
        }

        /// <summary>
        /// Creates the payment nodes for the selected project and then opens them for editing. The
        /// TblSysConfig value decides the gate: "0" requires an approved item_fab quote, and
        /// anything else makes the user choose an option in frmXSxz, which narrows node creation by
        /// flistid.
        /// </summary>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要生成付款节点的工程信息。");
                    return;
                }
                // A DBNull cell turns into an empty string here, which the following length check
                // rejects.
                string strprjid = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strprjid != null && strprjid.Trim().Length > 0)
                {
                    if (tMessage.ShowMsg_Question("确定要生成付款节点吗？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        string strwhere="";
                        string sql = "select fValue from TblSysConfig where fSyncRecordStatus>=0 and fType='发包预算金额' and fStatus=0";
                        DataTable dtSysConfig = tdb.dbSQLRemote.Query_dt(sql);
                        // Only the first config row is read. With no row, Rows[0] throws and the
                        // empty catch ends the click without any message.
                        if (Utils.ObjToStr(dtSysConfig.Rows[0][0], "").Equals("0"))
                        {
                            string stepsql = "select fStepNb from TWFTask where fTaskNb=(select fprjquoteid from tblprjquote where  fSyncRecordStatus>=0 and fprjid='" + SqlSafe(Utils.ObjToStr(dgData.CurrentRow.Cells["ID"].Value, "")) + "' and fQuoteTypeID='item_fab')";
                            DataTable dtstep = tdb.dbSQLRemote.Query_dt(stepsql);
                            // Creation is blocked unless the quote's workflow task sits at step
                            // wf_quote_03; a missing task row blocks it as well.
                            if (dtstep == null || dtstep.Rows.Count < 1 || !Utils.ObjToStr(dtstep.Rows[0][0], "").Equals("wf_quote_03"))
                            {
                                tMessage.ShowMsg_Exclamation("该工程未做发包预算或者发包预算审核未通过，不能生成付款节点。");
                                return;
                            }
                        }
                        else
                        {
                            frmXSxz fx = new frmXSxz();
                            fx.Icon = this.Icon;
                            if (fx.ShowDialog() == DialogResult.OK)
                            {
                                // The chosen ID becomes an extra condition passed to
                                // CreatedNodeList; on the config "0" path it stays empty.
                                strwhere = " and flistid='" + SqlSafe(fx.m_xsid) + "'";
                                fb = fx.m_xs;
                            }
                            else
                            {
                                return;
                            }
                        }
                        
                        //** id,strWfSqlWhere
                        if (tdb.bllNodePayMgr.CreatedNodeList(strprjid, BLL.loginInfo.loginUserInfo,strwhere))
                        {
                            // Values are read only after creation succeeds, by Chinese column
                            // names that must match the list query's aliases.
                            string strclientname = dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                            string strclientid = dgData.CurrentRow.Cells["客户ID"].Value.ToString();
                            string strhx = dgData.CurrentRow.Cells["项目经理"].Value.ToString();
                            decimal dd = Utils.StrToDecimal(dgData.CurrentRow.Cells["签单金额"].Value, 0);
                            string strmj = dd.ToString();
                            string strqdtime = dgData.CurrentRow.Cells["签单日期"].Value.ToString();
                            string strsjs = dgData.CurrentRow.Cells["设计师"].Value.ToString();
                            string strywy = dgData.CurrentRow.Cells["业务员"].Value.ToString();
                            string strgcjl = dgData.CurrentRow.Cells["工程监理"].Value.ToString();
                            decimal strsd = Utils.StrToDecimal(dgData.CurrentRow.Cells["水电预收款"].Value, 0);

                            // Records the chosen option on the project. On the config "0" path fb
                            // was not set in this click, so it writes whatever the field already
                            // holds.
                            string sqlfb = "update tblprjinfo set fFBXS='" + SqlSafe(fb) + "' where fprjid='" + SqlSafe(strprjid) + "'";
                            tdb.dbSQLRemote.ExecuteSql(sqlfb);

                            // Opens the new nodes right away in the detail form; AddNodeList
                            // reloads the grid afterwards, so the project moves to the status "1"
                            // list.
                            AddNodeList(strprjid, strclientname, strclientid, strhx, strmj, strqdtime, strsjs, strywy, strgcjl, strsd);
                        }
                        else
                        {
                            tMessage.MsgTip(dgData, "生成付款节点失败。");
                            tMessage.ShowMsg_Exclamation("生成付款节点失败。");
                        }
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要生成付款节点的工程信息。");
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the selected project's nodes for the current step without creating anything; the
        /// caption set in Load_Init shows which operation applies. Any missing column or cell error
        /// ends silently in the catch.
        /// </summary>
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要修改的数据。");
                    return;
                }
                string strid = dgData.CurrentRow.Cells["ID"].Value.ToString();
                string strclientname = dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                string strclientid = dgData.CurrentRow.Cells["客户ID"].Value.ToString();
                string strhx = dgData.CurrentRow.Cells["项目经理"].Value.ToString();
                decimal dd = Utils.StrToDecimal(dgData.CurrentRow.Cells["签单金额"].Value, 0);
                string strmj = dd.ToString();
                string strqdtime = dgData.CurrentRow.Cells["签单日期"].Value.ToString();
                string strsjs = dgData.CurrentRow.Cells["设计师"].Value.ToString();
                string strywy = dgData.CurrentRow.Cells["业务员"].Value.ToString();
                string strgcjl = dgData.CurrentRow.Cells["工程监理"].Value.ToString();
                decimal strsd = Utils.StrToDecimal(dgData.CurrentRow.Cells["水电预收款"].Value, 0);
                AddNodeList(strid, strclientname, strclientid, strhx, strmj, strqdtime, strsjs, strywy, strgcjl, strsd);
            }
            catch { }
        }
        /// <summary>
        /// Copies the workflow context from this form and the row values into public fields of
        /// frmNodePayInfo, shows it modally, and then reloads. strmj carries the sign amount as
        /// text, while strsd stays a decimal.
        /// </summary>
        private void AddNodeList(string _ID, string strclientname, string strclientid, string strhx, string strmj, string strqdtime, string strsjs, string strywy,string strgcjl, decimal strsd)
        {
            try
            {
                if (_ID != null && _ID.Trim().Length > 0)
                {
                        frmNodePayInfo frmNodePayInfo = new frmNodePayInfo();
                        frmNodePayInfo.strprjID = _ID;
                        frmNodePayInfo.strCurrentStep = strCurrentStep;
                        frmNodePayInfo.strCurrentType = strCurrentType;
                        frmNodePayInfo.strWfName = strWfName;
                        frmNodePayInfo.strWfOper = strWfOper;
                        frmNodePayInfo.strWfSql = strWfSql;
                        frmNodePayInfo.strWfSqlOrder = strWfSqlOrder;
                        frmNodePayInfo.strClientName = strclientname;
                        frmNodePayInfo.strClientID = strclientid;
                        frmNodePayInfo.strHX = strhx;
                        frmNodePayInfo.strSD = strsd;
                        frmNodePayInfo.strMJ = strmj;
                        frmNodePayInfo.strQDTime = strqdtime;
                        frmNodePayInfo.strSJS = strsjs;
                        frmNodePayInfo.strYWY = strywy;
                        frmNodePayInfo.sTile = this.Text;
                        frmNodePayInfo.strGCJL = strgcjl;

                        // The flag is set only when the title label, which Load_Init copies from
                        // the menu name, reads exactly "生成付款节点".
                        if (labTitle.Text == "生成付款节点")
                        {
                            frmNodePayInfo.btnSDsjfs = true;
                        }
                        frmNodePayInfo.Icon = this.Icon;
                        frmNodePayInfo.ShowDialog();
                        // Reloads after the dialog closes, so any status change made in the detail
                        // form appears in the list.
                        LoadGrid();
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要修改的付款节点。");
                }
            }
            catch { }
        }

        /// <summary>
        /// Hands the live grid itself to the print form, so it prints the current filtered rows and
        /// visible columns, under the form's title.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                IXVANOR.Print.frmPrint frmPrint = new IXVANOR.Print.frmPrint();
                frmPrint.dataGridViewPrint = dgData;
                frmPrint.PrintTitle = this.Text;
                frmPrint.Icon = this.Icon;
                frmPrint.ShowDialog();
            }
            catch { }
        }
        private void treeType_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            try
            {
                LoadGrid();
            }
            catch { }
        }

        /// <summary>
        /// Saves widths on every width change, including changes made while saved widths are being
        /// applied.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref dgData, gridID, BLL.loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        /// <summary>
        /// Double-click runs the project check below with null arguments; that handler does not
        /// read them.
        /// </summary>
        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnGridViewPrj_Click(null, null);

        }
        /// <summary>
        /// Runs on every keystroke, so each character typed requeries the list.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string strID;
                if (dgData.CurrentRow == null)
                {
                    strID = "";
                }
                else
                {
                    strID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                }
                if (strID == null || strID.Trim().Length < 1)
                {
                    strID = "*";
                }
                if (strID != null)
                {
                    if (strID.Trim().Length > 0)
                    {
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Checks only that the selected project still exists. If it does not, it shows a tip and
        /// reloads the list; no form is opened.
        /// </summary>
        private void btnGridViewPrj_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要查看的工程预算。");
                    return;
                }
                string strprjid = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (strprjid != null && strprjid.Trim().Length > 0)
                {
                    BELVATRA.Model.tblPrjInfo m = tdb.bllPrjInfo.GetModel(strprjid);
                    if (m == null)
                    {
                        tMessage.MsgTip(dgData, "请选择正确的工程预算信息。");
                        LoadGrid();
                        return;
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, "请选择要查看的工程预算。");
                }
            }
            catch { }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// The manager and designer lists are DropDownList style, so their text changes only when a
        /// new entry is picked.
        /// </summary>
        private void txtSJSName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void txtMgrName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }


        /// <summary>
        /// Each date pick reloads at once; there is no separate apply step apart from btnQuery.
        /// </summary>
        private void datQDStart_ValueChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void datQDEnd_ValueChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Makes sure a tblPrjIncomePay row exists for the selected project before opening
        /// frmPrjIncomePay. An existing row is only touched by an update of its modified date and
        /// status. A new row is filled from tblList entries of list type '1010'.
        /// </summary>
        private void btnPrjSZInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.ShowMsg_Exclamation("请选择查看工程！");
                    return;
                }
                string prjid = dgData.CurrentRow.Cells["ID"].Value.ToString();
                frmPrjIncomePay frmPrjDelayingitem = new frmPrjIncomePay();
                frmPrjDelayingitem.Icon = this.Icon;
                frmPrjDelayingitem.m_prjID = prjid;
                //** 先判断工程是否有数据在表中
                string strSql = "select fPIPGuid from tblPrjIncomePay where fPrjID='" + SqlSafe(prjid) + "'";
                DataTable dtTemPd = tdb.dbSQLRemote.Query_dt(strSql);
                // Any existing row counts, whatever its fSyncRecordStatus, and the update marks
                // all of that project's rows with status 1.
                if (dtTemPd != null && dtTemPd.Rows.Count > 0)
                {
                    strSql = " update tblPrjIncomePay set fSyncLastModifyDate='" + SqlSafe(Utils.GetDateTimeF()) + "',fSyncRecordStatus=1  where fPrjID='" + SqlSafe(prjid) + "'";
                }
                else
                {
                    string strfyszmoney = "";
                    string strfyszname = "";
                    string strfysomoney = "";
                    string strfysoname = "";
                    string strfybzmoney = "";
                    string strfybzname = "";
                    string strfybsmoney = "";
                    string strfybsname = "";
                    string strfwxmoney = "";
                    string strfwxname = "";
                    string strfwymoney = "";
                    string strfwyname = "";
                    string strfjsmoney = "";
                    string strfjsname = "";
                    string strfbkmoney = "";
                    string strfbkname = "";
                    string strfbkmoneyjg = "";
                    string strfbkjgname = "";
                    strSql = " select ftag,fname,ftxt from tblList where fSyncRecordStatus>-1 and flisttypenb='1010' order by flistid ";
                    DataTable dtTemp = tdb.dbSQLRemote.Query_dt(strSql);
                    if (dtTemp != null && dtTemp.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtTemp.Rows.Count; i++)
                        {
                            // Each recognised ftag fills one pair of text and name values. Tags
                            // that are not recognised are ignored. A tag that appears twice keeps
                            // the row with the higher flistid, because rows arrive in flistid
                            // order.
                            switch (dtTemp.Rows[i]["ftag"].ToString())
                            {
                                case "应收总金额":
                                    strfyszmoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfyszname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "未收款":
                                    strfysomoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfysoname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "应拨总金额":
                                    strfybzmoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfybzname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "未拨款":
                                    strfybsmoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfybsname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "维修基金":
                                    strfwxmoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfwxname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "违约金":
                                    strfwymoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfwyname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "工程结算金额":
                                    strfjsmoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfjsname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "拨款限额":
                                    strfbkmoney = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfbkname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                                case "拨款限额警告":
                                    strfbkmoneyjg = dtTemp.Rows[i]["ftxt"].ToString();
                                    strfbkjgname = dtTemp.Rows[i]["fname"].ToString();
                                    break;
                            }
                        }
                        
                        // Each ftxt value goes into a *MoneyGS column and each fname into the
                        // matching *Name column, under a new GUID. Tags that are absent insert
                        // empty strings.
                        strSql = " insert into tblPrjIncomePay (fPIPGuid,fPrjID,fPIPYSZMoneyGS,fPIPYSZName,\r\n" +
                                "fPIPYSWSMoneyGS,fPIPYSWSName,\r\n" +
                                "fPIPYBZMoneyGS,fPIPYBZName,\r\n" +
                                "fPIPYBWBMoneyGS,fPIPYBWBName,\r\n" +
                                "fPIPWXMoneyGS,fPIPWXName,\r\n" +
                                "fPIPWYJMoneyGS,fPIPWYJName,\r\n" +
                                "fPIPJSJEMoneyGS,fPIPJSJEName,\r\n" +
                                "fPIPBKXEMoneyGS,fPIPBKXEName,\r\n" +
                                "fPIPBKJGGS,fPIPBKJGName) values ('" + SqlSafe(Utils.getGUID()) + "','" + SqlSafe(prjid) + "','" + SqlSafe(strfyszmoney) + "','" + SqlSafe(strfyszname) + "','" + SqlSafe(strfysomoney) + "','" + SqlSafe(strfysoname) + "','" + SqlSafe(strfybzmoney) + "','" + SqlSafe(strfybzname) + "','" + SqlSafe(strfybsmoney) + "','" + SqlSafe(strfybsname) + "','" + SqlSafe(strfwxmoney) + "','" + SqlSafe(strfwxname) + "','" + SqlSafe(strfwymoney) + "','" + SqlSafe(strfwyname) + "','" + SqlSafe(strfjsmoney) + "','" + SqlSafe(strfjsname) + "','" + SqlSafe(strfbkmoney) + "','" + SqlSafe(strfbkname) + "','" + SqlSafe(strfbkmoneyjg) + "','" + SqlSafe(strfbkjgname) + "')";
                    }
                }
                // When the tblList query returns nothing, strSql still holds that SELECT, so this
                // runs the query again and no row is inserted.
                tdb.dbSQLRemote.ExecuteSql(strSql);
                // The form opens whether or not the write above succeeded; it receives only the
                // project ID.
                frmPrjDelayingitem.ShowDialog();
            }
            catch { }
        }

    }
}
