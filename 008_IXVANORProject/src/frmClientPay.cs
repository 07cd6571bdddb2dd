/*
 * Lists projects for client payment work and lets the user create, revise or confirm payment nodes
 * for the selected project. On load, the form's Tag selects a menu record, and that record's
 * fParam1 becomes the mode in ftype. Load_Init then builds the state choices and toolbar from that
 * mode, and LoadCmbData fills the manager and designer filters. LoadGrid rebuilds a SQL filter
 * from every filter control and binds the result; each filter change calls it again. The toolbar
 * handlers read the current grid row, hand it to AddNodeList, which opens frmPayMoney modally, and
 * then reload the grid.
 */
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using IXVANOR.Print;
using DataGridViewX = DevComponents.DotNetBar.Controls.DataGridViewX;

namespace IXVANOR.Project
{
    /// <summary>
    /// 功能:客户交款
    /// </summary>
    public class frmClientPay : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>保存窗体标题</summary>
        public string sTitleName = "";
        private System.ComponentModel.IContainer components;
        DevComponents.DotNetBar.PanelEx panelEx5;
        DevComponents.DotNetBar.PanelEx panelEx2;
        DevComponents.DotNetBar.PanelEx panelEx6;
        DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        DevComponents.DotNetBar.PanelEx panelGridBar;
        DevComponents.DotNetBar.Bar bar1;
        DevComponents.DotNetBar.ButtonItem btnGridAdd;
        DevComponents.DotNetBar.ButtonItem btnGridEdit;
        DevComponents.DotNetBar.ButtonItem btnPrint;
        DevComponents.DotNetBar.PanelEx panelEx3;
        DevComponents.DotNetBar.PanelEx panelEx1;
        DevComponents.DotNetBar.PanelEx panelEx7;
        DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        DevComponents.DotNetBar.Controls.TextBoxX txtName;
        DevComponents.DotNetBar.ButtonX btnQuery;
        DevComponents.DotNetBar.LabelX labelX4;
        DevComponents.DotNetBar.LabelX labelX5;
        DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.TabItem tabItem12;
        private DevComponents.DotNetBar.ButtonItem btnMoney;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datQDStart;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datQDEnd;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtMgrName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtSJSName;
        private DevComponents.DotNetBar.LabelX labelX7;

        /// <summary>
        /// Grid key passed to the width save in dgData_ColumnWidthChanged; the handler wired to the
        /// grid, dgData_ColumnWidthChanged_1, and the width load in LoadGrid use this.Name instead.
        /// </summary>
        string gridID = "Grid_frmClientPay";
        string ModuleGrid = "";
        /// <summary>
        /// Permission code checked in LoadGrid; without it the confirm-payment button stays
        /// disabled even for rows in state "1".
        /// </summary>
        string strModule = "29050101";//动态编辑权限标识
        /// <summary>
        /// Evaluated once when the form is constructed; when false, LoadGrid hides the 联系电话 column
        /// on every reload.
        /// </summary>
        bool blnTel = BLL.tUtils.checkPopedom("230807");
        /// <summary>
        /// Replaced in the Load handler by the record found from Tag; LoadGrid reads its fParam1 on
        /// every call, so it must be set before the first LoadGrid.
        /// </summary>
        private BELVATRA.Model.TWFMenu menuM = new BELVATRA.Model.TWFMenu();//菜单对象
        /// <summary>
        /// Mode string: "end" and "plane" change the state texts and toolbar, and any other value
        /// gives the default layout. The add and confirm handlers overwrite it with "add" or "edit"
        /// just before opening frmPayMoney, and LoadGrid restores it from menuM.
        /// </summary>
        private string ftype = "";
        /// <summary>构造函数</summary>
        public frmClientPay()
        {
            // The Load handler is wired in here, so a caller must set Tag before the form is
            // shown; Load reads it to find the menu record.
            InitializeComponent();
        }

        #region 加载

        /// <summary>加载</summary>
        private void frmClientPay_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_pan(ref this.panelEx1);
                tUtils.LoadStyle_pan(ref this.panelEx2);
                tUtils.LoadStyle_pan(ref this.panelEx3);
                tUtils.LoadStyle_pan(ref this.panelEx5);
                tUtils.LoadStyle_pan(ref this.panelEx6);
                tUtils.LoadStyle_pan(ref this.panelEx7);
                tUtils.LoadStyle_pan(ref this.panelEx8);
                tUtils.LoadStyle_pan(ref this.panelGridBar);

                tUtils.LoadStyle_grid(ref dgData);

                // Without a Tag the handler returns before Load_Init, so the state list stays
                // empty and the grid is never bound.
                if (this.Tag == null)
                {
                    tMessage.ShowMsg_Exclamation(@"参数错误。");
                    return;
                }
                menuM = tdb.bllMenu.GetModel(this.Tag.ToString());

                if (menuM == null)
                {
                    tMessage.ShowMsg_Exclamation(@"查找权限失败。");
                    return;
                }
                // Must precede Load_Init, which branches on ftype to choose item texts and button
                // visibility.
                ftype = menuM.fParam1;
                Load_Init();

                LoadCmbData();
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Restricts the manager and designer drop-downs to users whose part belongs to the current
        /// user's top-level part, then loads role 005 into the manager list and role 001 into the
        /// designer list.
        /// </summary>
        private void LoadCmbData()
        {
            try
            {
                string PartsSql = "";
                string sql = "";
                string sqlSjs = "";
                DataTable dt = null;
                // The user's part is first walked up to its root by SeekPPartID, and the root is
                // expanded to a comma-separated part list.
                string aa = tdb.bllUserInfoMgr.getPartIDMore(SeekPPartID(loginInfo.loginUserInfo.fPartID));
                string[] aa1 = aa.Split(',');
                PartsSql += " and (";
                // The loop stops before the last split element. For "A,B," the split gives A, B
                // and an empty tail, and the filter becomes " and ( TWFUserInfo.fPartID = 'A' or
                // TWFUserInfo.fPartID = 'B' or  1=0 )".
                for (int i = 0; i < aa1.Length - 1; i++)
                {
                    PartsSql += " TWFUserInfo.fPartID = '" + aa1[i] + "' or ";
                }
                // The group always closes with "1=0", so the bracket is well-formed even when the
                // OR list is empty.
                PartsSql += " 1=0 )";
                //所有项目经理
                txtMgrName.Items.Add("");
                sql = PartsSql + " and TWFUserRole.fRoleID='005'";
                dt = tdb.bllPrjInfoMgr.getCmbData(sql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows must carry a 姓名 column; names are added as plain strings, so LoadGrid
                    // filters by name with LIKE, not by ID.
                    txtMgrName.Items.Add(dt.Rows[i]["姓名"].ToString());
                }
                dt = null;
                //所有设计师
                txtSJSName.Items.Add("");
                sqlSjs = PartsSql + " and TWFUserRole.fRoleID='001'";
                dt = tdb.bllPrjInfoMgr.getCmbData(sqlSjs);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txtSJSName.Items.Add(dt.Rows[i]["姓名"].ToString());
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the top-level part ID for a part by following fPID links until a part whose
        /// parent is "0" is reached. For example, part C with parent B and B with parent "0"
        /// returns B. The input "000" is answered directly with "0" without any lookup.
        /// </summary>
        private string SeekPPartID(string _PartID)
        {
            TWFPart model = new TWFPart();
            try
            {
                if (_PartID == "000")
                {
                    model.fPartID = "0";
                }
                else
                {
                    model = tdb.bllPart.GetModel(_PartID);
                    while (model.fPID != "0")
                    {
                        model = tdb.bllPart.GetModel(model.fPID);
                    }
                }
            }
            catch
            {
                model.fPartID = "";
            }
            return model.fPartID;
        }
        /// <summary>窗体默认变量初始化</summary>
        private void Load_Init()
        {
            try
            {
                labTitle.Text = this.Text;

                /* ---------------- 交款状态 start ---------------- */
                //清空下拉列表
                this.cmbState.Items.Clear();

                //状态，已生成交款节点
                DevComponents.DotNetBar.ComboBoxItem item = new DevComponents.DotNetBar.ComboBoxItem();
                item.Name = "1";
                // In "end" mode the form only reviews payments: the edit button becomes a view
                // button, and the generate and confirm buttons are hidden.
                if (ftype.Equals("end"))
                {
                    item.Text = "已完成交款";
                    this.btnGridEdit.Text = "查看交款情况";
                    this.btnMoney.Visible = false;
                    this.btnGridAdd.Visible = false;
                }
                else if (ftype.Equals("plane"))//经理根据工程预算计划交款
                {
                    item.Text = "已生成交款节点";
                    this.btnGridEdit.Text = "计划客户交款";
                    this.btnGridAdd.Visible = false;
                }
                else
                {
                    item.Text = "已生成交款节点";
                }
                this.cmbState.Items.Add(item);

                //状态，未生成交款节点
                item = new DevComponents.DotNetBar.ComboBoxItem();
                item.Name = "0";
                if (ftype.Equals("end"))
                {
                    item.Text = "未完成交款";
                }
                else
                {
                    item.Text = "未生成交款节点";
                }
                // In "plane" mode the "0" item is never added, so the combo holds only state "1"
                // and index 0 selects it. Other modes add "0" and preselect it.
                if (ftype.Equals("plane"))//经理根据工程预算计划交款
                {
                    this.cmbState.SelectedIndex = 0;
                }
                else
                {
                    this.cmbState.Items.Add(item);
                    // Selecting an item changes the combo text, and the TextChanged wiring already
                    // runs LoadGrid; the call after the try block runs it again.
                    this.cmbState.SelectedItem = item;
                }
            }
            catch
            {
            }

            LoadGrid();
        }

        /// <summary>绑定表格数据</summary>
        private void LoadGrid()
        {
            try
            {
                // Resetting here undoes the "add" or "edit" set by a button handler once its
                // dialog has closed and AddNodeList reloads.
                ftype = menuM.fParam1;
                // When trimming changes the text, TextChanged re-enters LoadGrid once; the nested
                // call finds the text already trimmed.
                txtName.Text = txtName.Text.Trim();

                string sqlDate = "";//日期
                string sqlWhere = "";

                //状态
                DevComponents.DotNetBar.ComboBoxItem item = tDotNetBar.CmbSelect(this.cmbState, "", this.cmbState.Text);
                // The state is taken from the item's Name, not its display text, because the text
                // differs by mode while the codes "1" and "0" stay the same.
                if (item.Name == null || item.Name.Trim().Length < 1)
                {
                    tMessage.MsgTip(this.cmbState, @"请选择状态。");
                    this.cmbState.Focus();
                    return;
                }
                //有新的交款节点，不能增加新交款点
                if (item.Name.Equals("1"))
                {
                    this.btnGridAdd.Enabled = false;
                    this.btnGridEdit.Enabled = true;
                    if (tUtils.checkPopedom(this.strModule))//无权限不能交款
                    {
                        this.btnMoney.Enabled = true;
                    }
                    else
                    {
                        this.btnMoney.Enabled = false;
                    }
                }
                else
                {
                    this.btnGridAdd.Enabled = true;
                    this.btnGridEdit.Enabled = false;
                    this.btnMoney.Enabled = false;
                }

                //客户名称
                if (txtName.Text.Length > 0)
                {
                    // Single quotes are doubled before being placed into the LIKE pattern, so
                    // O'Neil becomes O''Neil; the text matches either the client name or fJM.
                    string sName = txtName.Text.Replace("'", "''");
                    sqlWhere += " and (tblPrjInfo.fClientName like '%" + sName + "%'  or tblClientInfo.fJM like '%" + sName + "%') ";
                }

                if (txtMgrName.Text.Trim().Length > 0)
                {
                    sqlWhere += " and tblPrjInfo.fItemMgrName like '%" + txtMgrName.Text.Trim().Replace("'", "''") + "%'";
                }
                if (txtSJSName.Text.Trim().Length > 0)
                {
                    sqlWhere += " and tblPrjInfo.fSJSUserName like '%" + txtSJSName.Text.Trim().Replace("'", "''") + "%'";
                }
                //时间
                string sDate = datQDStart.Value.ToShortDateString();
                // GetDate normalises the picker's short date string, and the bound is added only
                // when the result parses as a date.
                sqlDate = BELVATRA.Common.Utils.GetDate(sDate, "");
                if (BELVATRA.Common.Utils.IsDate(sqlDate))
                {
                    sqlWhere += " and tblPrjQuote.fQDDate >='" + sqlDate + "'";
                }
                sDate = datQDEnd.Value.ToShortDateString();
                sqlDate = BELVATRA.Common.Utils.GetDate(sDate, "");
                if (BELVATRA.Common.Utils.IsDate(sqlDate))
                {
                    // Appending " 23:59:59" makes the end date inclusive, so quotes signed at any
                    // time on that day still match.
                    sqlWhere += " and tblPrjQuote.fQDDate <='" + sqlDate + " 23:59:59'";
                }
                // Outside "end" mode, state "1" keeps only projects that have a node with
                // fSyncRecordStatus>=0, fisshow '1' and fischeck '1', and the state code is passed
                // on to getCreateEditGridList.
                if (!ftype.Equals("end"))
                {
                    if (item.Name.Trim().Equals("1"))
                    {
                        sqlWhere += " AND tblPrjInfo.fPrjID IN (select distinct fprjid from tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fisshow ='1' and fischeck = '1') ";
                    }
                    dgData.DataSource = tdb.bllNodePayMgr.getCreateEditGridList(item.Name, sqlWhere, "1");
                }
                else
                {
                    // In "end" mode the meaning is inverted: state "0" (not finished) keeps
                    // projects that still have such open nodes, and state "1" keeps those with
                    // none. The list call always receives "1".
                    this.btnGridEdit.Enabled = true;
                    if (item.Name.Equals("0"))
                    {
                        sqlWhere += " AND tblPrjInfo.fPrjID IN (select distinct fprjid from tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fisshow ='1' and fischeck = '1') ";
                    }
                    else
                    {
                        sqlWhere += " AND tblPrjInfo.fPrjID NOT IN (select distinct fprjid from tblnodepay where tblnodepay.fSyncRecordStatus>=0 and fisshow ='1' and fischeck = '1') ";
                    }
                    dgData.DataSource = tdb.bllNodePayMgr.getCreateEditGridList("1", sqlWhere, "1");
                }

                if (dgData.DataSource != null)
                {
                    // These column names must exist in the returned table; a missing one throws
                    // and is reported through the catch below.
                    this.dgData.Columns["预算类型"].Visible = false;
                    this.dgData.Columns["ID"].Visible = false;
                    this.dgData.Columns["客户ID"].Visible = false;
                    this.dgData.Columns["tag"].Visible = false;
                    dgData.Columns["水电预收款"].Visible = false;
                    if (!blnTel)
                    {
                        this.dgData.Columns["联系电话"].Visible = false;
                    }

                    // Widths are loaded under this.Name, the same key that
                    // dgData_ColumnWidthChanged_1 saves under.
                    tGrid.GridColumnWidth_Load(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(@"加载错误。" + ex.Message);
            }
        }

        #endregion

        /// <summary>生成交款节点</summary>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Creates both node sets for the selected project after a confirmation, then opens
                // the payment form in "add" mode.
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, @"请选择要生成交款节点的工程信息。");
                    return;
                }
                string sID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (sID != null && sID.Trim().Length > 0)
                {
                    DialogResult result = tMessage.ShowMsg_Question(@"确定要生成交款节点吗？");
                    if (result == DialogResult.Yes)
                    {
                        // With &&, CreatedZCPay runs only when CreatedClientPay returned true; if
                        // either returns false the user sees the failure twice, as a tip and as a
                        // message box.
                        if (tdb.bllNodePayMgr.CreatedClientPay(sID, loginInfo.loginUserInfo)
                            && tdb.bllNodePayMgr.CreatedZCPay(sID, loginInfo.loginUserInfo))
                        {
                            string strclientname = dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                            string strclientid = dgData.CurrentRow.Cells["客户ID"].Value.ToString();
                            string strhx = dgData.CurrentRow.Cells["项目经理"].Value.ToString();
                            string strqdtime = dgData.CurrentRow.Cells["签单日期"].Value.ToString();
                            string strmj = "";
                            // The signed amount is passed only for 预算类型 "item"; any other budget
                            // type sends an empty string. Unparsable amounts become 0 through
                            // StrToDecimal.
                            if (dgData.CurrentRow.Cells["预算类型"].Value.ToString() == "item")
                            {
                                strmj = BELVATRA.Common.Utils.StrToDecimal(dgData.CurrentRow.Cells["签单金额"].Value, 0).ToString();
                            }
                            string strsjs = dgData.CurrentRow.Cells["设计师"].Value.ToString();
                            string strywy = dgData.CurrentRow.Cells["业务员"].Value.ToString();
                            string strgcjl = dgData.CurrentRow.Cells["工程监理"].Value.ToString();
                            decimal strsd = BELVATRA.Common.Utils.StrToDecimal(dgData.CurrentRow.Cells["水电预收款"].Value, 0);
                            // Set just before AddNodeList so frmPayMoney receives mType "add";
                            // LoadGrid resets it after the dialog closes.
                            this.ftype = "add";
                            AddNodeList(sID, strclientname, strclientid, strhx, strmj, strqdtime, strsjs, strywy, strgcjl, strsd);
                        }
                        else
                        {
                            tMessage.MsgTip(dgData, @"生成交款节点失败。");
                            tMessage.ShowMsg_Exclamation(@"生成交款节点失败。");
                        }
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, @"请选择要生成交款节点的工程信息。");
                }
            }
            catch
            {

            }
        }

        /// <summary>修改按钮</summary>
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            // Opens the payment form for an existing project without touching ftype, so
            // frmPayMoney gets the menu mode that LoadGrid last restored, such as "end" or
            // "plane".
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, @"请选择要修改的数据。");
                    return;
                }
                string sID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                string strclientname = dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                string strclientid = dgData.CurrentRow.Cells["客户ID"].Value.ToString();
                string strhx = dgData.CurrentRow.Cells["项目经理"].Value.ToString();
                string strmj = "";
                if (dgData.CurrentRow.Cells["预算类型"].Value.ToString() == "item")
                {
                    strmj = BELVATRA.Common.Utils.StrToDecimal(dgData.CurrentRow.Cells["签单金额"].Value, 0).ToString();
                }
                string strqdtime = dgData.CurrentRow.Cells["签单日期"].Value.ToString();
                string strsjs = dgData.CurrentRow.Cells["设计师"].Value.ToString();
                string strywy = dgData.CurrentRow.Cells["业务员"].Value.ToString();
                string strgcjl = dgData.CurrentRow.Cells["工程监理"].Value.ToString();
                decimal strsd = BELVATRA.Common.Utils.StrToDecimal(dgData.CurrentRow.Cells["水电预收款"].Value, 0);
                string sql = "";
                // The project ID is quote-escaped before being embedded. The query looks for live
                // nodes with fIsCheck '2'; when none exist, those nodes are generated first, and a
                // failure stops the edit.
                sql = @"select fID as ID from tblNodePay where fSyncRecordStatus>=0 and fPrjID='" + sID.Replace("'", "''")
                    + "' and fIsCheck='2'";
                DataTable dt = tdb.dbSQLRemote.Query_dt(sql);
                if (dt.Rows.Count <= 0)
                {
                    if (!tdb.bllNodePayMgr.CreatedZCPay(sID, loginInfo.loginUserInfo))
                    {
                        tMessage.ShowMsg_Exclamation(@"主材交款节点生成失败");
                        return;
                    }
                }
                AddNodeList(sID, strclientname, strclientid, strhx, strmj, strqdtime, strsjs, strywy, strgcjl, strsd);

            }
            catch
            {
            }
        }

        /// <summary>交款</summary>
        private void btnMoney_Click(object sender, EventArgs e)
        {
            // Reuses the row-to-arguments path of the add handler but sends mode "edit" and skips
            // node creation, so the project is expected to have nodes already.
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, @"请选择要交款的工程信息。");
                    return;
                }
                string sID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (sID != null && sID.Trim().Length > 0)
                {
                    string strclientname = dgData.CurrentRow.Cells["客户名称"].Value.ToString();
                    string strclientid = dgData.CurrentRow.Cells["客户ID"].Value.ToString();
                    string strhx = dgData.CurrentRow.Cells["项目经理"].Value.ToString();
                    string strmj = "";
                    if (dgData.CurrentRow.Cells["预算类型"].Value.ToString() == "item")
                    {
                        strmj = BELVATRA.Common.Utils.StrToDecimal(dgData.CurrentRow.Cells["签单金额"].Value, 0).ToString();
                    }
                    string strqdtime = dgData.CurrentRow.Cells["签单日期"].Value.ToString();
                    string strsjs = dgData.CurrentRow.Cells["设计师"].Value.ToString();
                    string strywy = dgData.CurrentRow.Cells["业务员"].Value.ToString();
                    string strgcjl = dgData.CurrentRow.Cells["工程监理"].Value.ToString();
                    decimal strsd = BELVATRA.Common.Utils.StrToDecimal(dgData.CurrentRow.Cells["水电预收款"].Value, 0);
                    this.ftype = "edit";
                    AddNodeList(sID, strclientname, strclientid, strhx, strmj, strqdtime, strsjs, strywy, strgcjl, strsd);
                }
                else
                {
                    tMessage.MsgTip(dgData, @"请选择要生成交款节点的工程信息。");
                }
            }
            catch
            {
            }
        }

        /// <summary>付款表单</summary>
        private void AddNodeList(string _ID, string strclientname, string strclientid, string strhx, string strmj, string strqdtime
            , string strsjs, string strywy, string strgcjl, decimal strsd)
        {
            try
            {
                // The dialog is modal, so LoadGrid runs only after it closes; the grid then shows
                // what frmPayMoney changed and ftype returns to the menu mode.
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    frmPayMoney frm = new frmPayMoney();
                    frm.strprjID = _ID;
                    frm.strClientName = strclientname;
                    frm.strClientID = strclientid;
                    frm.strHX = strhx;
                    frm.strMJ = strmj;
                    frm.strQDTime = strqdtime;
                    frm.strSJS = strsjs;
                    frm.strYWY = strywy;
                    frm.sTile = this.Text;
                    // The water and electricity prepayment travels as a decimal, while the signed
                    // amount in strMJ is already a string, empty for non-"item" budgets.
                    frm.strSD = strsd;
                    frm.mType = this.ftype;
                    frm.strgcjl = strgcjl;
                    frm.Icon = this.Icon;
                    frm.ShowDialog();
                    LoadGrid();

                }
                else
                {
                    tMessage.MsgTip(dgData, @"请选择要生成的付款节点。");
                }
            }
            catch { }

        }

        /// <summary>
        /// Prints or exports the grid as currently bound and filtered; the print form receives the
        /// grid control itself.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                frmPrint frm = new frmPrint();
                frm.dataGridViewPrint = dgData;
                frm.PrintTitle = this.Text;
                frm.Icon = this.Icon;
                frm.ShowDialog();
            }
            catch { }
        }

        /// <summary>刷新</summary>
        private void treeType_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            //刷新
            try
            {
                // Catching here guards only LoadGrid's own lookup and binding, which already
                // reports its own errors.
                LoadGrid();
            }
            catch
            {
            }
        }

        /// <summary>保存表格列宽</summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves under gridID; the wired handler dgData_ColumnWidthChanged_1 saves under
                // this.Name.
                tGrid.GridColumnWidth_Save(ref dgData, this.gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Null arguments are fine because btnGridViewPrj_Click reads only the current row.
            btnGridViewPrj_Click(null, null);
        }

        /// <summary>刷新</summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke triggers a full requery, because no delay sits between typing and
            // LoadGrid.
            LoadGrid();
        }

        /// <summary>刷新</summary>
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>选中表格行</summary>
        private void dgData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                string sID;
                if (dgData.CurrentRow == null)
                {
                    sID = "";
                }
                else
                {
                    sID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                }
                if (sID == null || sID.Trim().Length < 1)
                {
                    sID = "*";
                }
            }
            catch
            {
            }
        }

        /// <summary>查看</summary>
        private void btnGridViewPrj_Click(object sender, EventArgs e)
        {
            // Checks that the selected project still exists; when it does not, the user is told
            // and the grid is reloaded from the database.
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, @"请选择要查看的工程预算。");
                    return;
                }
                string sID = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (sID != null && sID.Trim().Length > 0)
                {
                    tblPrjInfo mode = tdb.bllPrjInfo.GetModel(sID);
                    //检查工程预算信息
                    if (mode == null)
                    {
                        tMessage.MsgTip(dgData, @"请选择正确的工程预算信息。");
                        LoadGrid();
                    }
                }
                else
                {
                    tMessage.MsgTip(dgData, @"请选择要查看的工程预算。");
                }
            }
            catch
            {
            }
        }

        /// <summary>刷新</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The manual query button runs the same LoadGrid that each filter change already
            // triggers.
            LoadGrid();
        }

        /// <summary>
        /// Wired to the grid's ColumnWidthChanged, so every width change is stored at once for the
        /// logged-in user.
        /// </summary>
        private void dgData_ColumnWidthChanged_1(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        /// <summary>
        /// Changing either date requeries immediately; the dates are always applied, since the
        /// pickers always hold a value.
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
        /// Each filter combo is a DropDownList, so its text changes only when a new entry is
        /// picked, and each pick reloads the grid.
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
        /// Disposes the designer component container, which holds tabItem12, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the title, filter and grid panels sit in panelEx5, and panelEx3 is
        /// hidden. It also wires the events, notably cmbState.TextChanged to
        /// cmbState_SelectedIndexChanged and the grid's ColumnWidthChanged to
        /// dgData_ColumnWidthChanged_1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelGridBar = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnGridAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnGridEdit = new DevComponents.DotNetBar.ButtonItem();
            this.btnMoney = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.datQDStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.datQDEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtMgrName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtSJSName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbState = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.labTitle = new DevComponents.DotNetBar.LabelX();
            this.tabItem12 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelEx5.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.panelGridBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datQDStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datQDEnd)).BeginInit();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx2);
            this.panelEx5.Controls.Add(this.panelEx3);
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(1107, 508);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 5;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panelEx6);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 73);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1107, 414);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.dgData);
            this.panelEx6.Controls.Add(this.panelGridBar);
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 0);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(1107, 414);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 9;
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgData.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgData.Location = new System.Drawing.Point(0, 28);
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.RowTemplate.Height = 23;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(1107, 386);
            this.dgData.TabIndex = 0;
            this.dgData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseClick);
            this.dgData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseDoubleClick);
            this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgData_ColumnWidthChanged_1);
            // 
            // panelGridBar
            // 
            this.panelGridBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelGridBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelGridBar.Controls.Add(this.bar1);
            this.panelGridBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGridBar.Location = new System.Drawing.Point(0, 0);
            this.panelGridBar.Name = "panelGridBar";
            this.panelGridBar.Size = new System.Drawing.Size(1107, 28);
            this.panelGridBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelGridBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelGridBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelGridBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelGridBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelGridBar.Style.GradientAngle = 90;
            this.panelGridBar.TabIndex = 6;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGridAdd,
            this.btnGridEdit,
            this.btnMoney,
            this.btnPrint});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1107, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnGridAdd
            // 
            this.btnGridAdd.Name = "btnGridAdd";
            this.btnGridAdd.Text = "生成交款节点";
            this.btnGridAdd.Click += new System.EventHandler(this.btnGridAdd_Click);
            // 
            // btnGridEdit
            // 
            this.btnGridEdit.Name = "btnGridEdit";
            this.btnGridEdit.Text = "修改交款节点";
            this.btnGridEdit.Click += new System.EventHandler(this.btnGridEdit_Click);
            // 
            // btnMoney
            // 
            this.btnMoney.Name = "btnMoney";
            this.btnMoney.Text = "确认交款";
            this.btnMoney.Click += new System.EventHandler(this.btnMoney_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印/导出";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 487);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1107, 21);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 7;
            this.panelEx3.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx7);
            this.panelEx1.Controls.Add(this.panelEx8);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1107, 73);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.datQDStart);
            this.panelEx7.Controls.Add(this.btnQuery);
            this.panelEx7.Controls.Add(this.datQDEnd);
            this.panelEx7.Controls.Add(this.labelX11);
            this.panelEx7.Controls.Add(this.labelX12);
            this.panelEx7.Controls.Add(this.txtMgrName);
            this.panelEx7.Controls.Add(this.labelX3);
            this.panelEx7.Controls.Add(this.txtSJSName);
            this.panelEx7.Controls.Add(this.labelX7);
            this.panelEx7.Controls.Add(this.cmbState);
            this.panelEx7.Controls.Add(this.txtName);
            this.panelEx7.Controls.Add(this.labelX4);
            this.panelEx7.Controls.Add(this.labelX5);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx7.Location = new System.Drawing.Point(0, 36);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(1107, 37);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx7.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 6;
            // 
            // datQDStart
            // 
            this.datQDStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datQDStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datQDStart.ButtonDropDown.Visible = true;
            this.datQDStart.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.datQDStart.IsPopupCalendarOpen = false;
            this.datQDStart.Location = new System.Drawing.Point(613, 8);
            this.datQDStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datQDStart.MonthCalendar.BackgroundStyle.Class = "";
            this.datQDStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datQDStart.MonthCalendar.ClearButtonVisible = true;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datQDStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDStart.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.datQDStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datQDStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datQDStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datQDStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datQDStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datQDStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datQDStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDStart.MonthCalendar.TodayButtonVisible = true;
            this.datQDStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datQDStart.Name = "datQDStart";
            this.datQDStart.Size = new System.Drawing.Size(139, 21);
            this.datQDStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datQDStart.TabIndex = 55;
            this.datQDStart.ValueChanged += new System.EventHandler(this.datQDStart_ValueChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Image = global::IXVANOR.Project.Properties.Resources.查询;
            this.btnQuery.Location = new System.Drawing.Point(913, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(58, 23);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // datQDEnd
            // 
            this.datQDEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datQDEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datQDEnd.ButtonDropDown.Visible = true;
            this.datQDEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.datQDEnd.IsPopupCalendarOpen = false;
            this.datQDEnd.Location = new System.Drawing.Point(763, 8);
            this.datQDEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datQDEnd.MonthCalendar.BackgroundStyle.Class = "";
            this.datQDEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datQDEnd.MonthCalendar.ClearButtonVisible = true;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datQDEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDEnd.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.datQDEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datQDEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datQDEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datQDEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datQDEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datQDEnd.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datQDEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datQDEnd.MonthCalendar.TodayButtonVisible = true;
            this.datQDEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datQDEnd.Name = "datQDEnd";
            this.datQDEnd.Size = new System.Drawing.Size(141, 21);
            this.datQDEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datQDEnd.TabIndex = 56;
            this.datQDEnd.ValueChanged += new System.EventHandler(this.datQDEnd_ValueChanged);
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(750, 7);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(28, 23);
            this.labelX11.TabIndex = 54;
            this.labelX11.Text = "—";
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(543, 7);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(80, 23);
            this.labelX12.TabIndex = 53;
            this.labelX12.Text = "签单日期从：";
            // 
            // txtMgrName
            // 
            this.txtMgrName.DisplayMember = "Text";
            this.txtMgrName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtMgrName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtMgrName.FormattingEnabled = true;
            this.txtMgrName.ItemHeight = 15;
            this.txtMgrName.Location = new System.Drawing.Point(473, 8);
            this.txtMgrName.Name = "txtMgrName";
            this.txtMgrName.Size = new System.Drawing.Size(68, 21);
            this.txtMgrName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtMgrName.TabIndex = 52;
            this.txtMgrName.TextChanged += new System.EventHandler(this.txtMgrName_TextChanged);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(416, 7);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(67, 23);
            this.labelX3.TabIndex = 51;
            this.labelX3.Text = "项目经理：";
            // 
            // txtSJSName
            // 
            this.txtSJSName.DisplayMember = "Text";
            this.txtSJSName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtSJSName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSJSName.FormattingEnabled = true;
            this.txtSJSName.ItemHeight = 15;
            this.txtSJSName.Location = new System.Drawing.Point(346, 8);
            this.txtSJSName.Name = "txtSJSName";
            this.txtSJSName.Size = new System.Drawing.Size(66, 21);
            this.txtSJSName.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtSJSName.TabIndex = 50;
            this.txtSJSName.TextChanged += new System.EventHandler(this.txtSJSName_TextChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(301, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(59, 23);
            this.labelX7.TabIndex = 49;
            this.labelX7.Text = "设计师：";
            // 
            // cmbState
            // 
            this.cmbState.DisplayMember = "Text";
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.ItemHeight = 15;
            this.cmbState.Location = new System.Drawing.Point(40, 8);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(108, 21);
            this.cmbState.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbState.TabIndex = 7;
            this.cmbState.TextChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Location = new System.Drawing.Point(239, 8);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(58, 21);
            this.txtName.TabIndex = 6;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(8, 9);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 18);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "状态：";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(151, 9);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(99, 18);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = "客户名称/简码：";
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.labTitle);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx8.Location = new System.Drawing.Point(0, 0);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(1107, 36);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 7;
            // 
            // labTitle
            // 
            this.labTitle.AutoSize = true;
            this.labTitle.BackgroundStyle.Class = "";
            this.labTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labTitle.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labTitle.Location = new System.Drawing.Point(10, 12);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(69, 21);
            this.labTitle.TabIndex = 0;
            this.labTitle.Text = "客户交款";
            // 
            // tabItem12
            // 
            this.tabItem12.Name = "tabItem12";
            this.tabItem12.Text = "客户预约";
            // 
            // frmClientPay
            // 
            this.ClientSize = new System.Drawing.Size(1107, 508);
            this.Controls.Add(this.panelEx5);
            this.DoubleBuffered = true;
            this.Name = "frmClientPay";
            this.Text = "客户交款";
            this.Load += new System.EventHandler(this.frmClientPay_Load);
            this.panelEx5.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.panelGridBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datQDStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datQDEnd)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
