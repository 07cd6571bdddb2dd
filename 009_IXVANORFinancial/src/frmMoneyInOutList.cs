/*
 * Lists money-in/out detail rows from tblMoneyInOut in a paged grid, filtered by the node picked
 * in a tree of account types and bank accounts, and by category, date range, client name and
 * handler. The menu record's fParam1 ("211", "212" or anything else) is read once in the Load
 * handler and then steers labels, the category list, the SQL filter and column headers. Permission
 * checks run in Load_Init before the first LoadGrid, because LoadGrid reads the two view flags
 * they set. Toolbar handlers open add, edit, transfer and summary dialogs, delete rows, or flip
 * the fHX write-off flag, and then call LoadGrid again. Double-clicking rows keeps a running debit
 * and credit total of the chosen rows in modelList.
 */
using System;
using System.Collections.Generic;
using IXVANOR.BLL;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using BELVATRA.Common;
using System.Data;
using IXVANOR.Print.rptDrarelin;

namespace IXVANOR.Financial
{
    public partial class frmMoneyInOutList : Office2007Form
    {
        /// <summary>
        /// Public title text; nothing in this class reads or writes it.
        /// </summary>
        public string sTitleName = "";
        /// <summary>
        /// Key under which tGrid saves and restores this grid's column widths for each user.
        /// </summary>
        private string gridID = "Grid_frmMoneyInOutList";
        /// <summary>
        /// Module code whose permission shows or hides the account add/edit panel under the tree.
        /// </summary>
        private String ModuleType = "29020401X";
        /// <summary>
        /// Module code that allows adding rows; btnGridAdd_Click checks it again before it opens
        /// the dialog.
        /// </summary>
        private String ModuleGrid = "29020402";//收支明细添加
        private String ModuleGridEdit = "29020403";//收支明细修改
        /// <summary>
        /// When the user lacks this permission, LoadGrid only returns rows linked to the current
        /// user.
        /// </summary>
        private string ModuleViewAll = "29020411";//查看所有权限
        /// <summary>
        /// When the user lacks this permission, LoadGrid moves the start date forward to 1 January
        /// of the database server's current year.
        /// </summary>
        private string ModuleViewYear = "29020412";//查看所有年份权限
        /// <summary>
        /// fTypeID of the first root type in the tree. LoadGrid treats a selected node named "07"
        /// like no selection and adds no account filter.
        /// </summary>
        public string AllPTypeID = "07";
        /// <summary>
        /// Rows picked by double-click for the running total. LoadGrid swaps in a new empty list on
        /// every reload, so a reload drops the selection.
        /// </summary>
        public List<System.Windows.Forms.DataGridViewRow> modelList = new List<System.Windows.Forms.DataGridViewRow>();
        private bool blnModuleViewAll;
        private bool blnModuleViewYear;
        /// <summary>
        /// Menu record looked up from the form's Tag. Its fParam1 picks the income, expense or
        /// combined view, and it must be set before Load_Init runs.
        /// </summary>
        private BELVATRA.Model.TWFMenu modMenu;
    
        public frmMoneyInOutList()
        {
            InitializeComponent();
        }

        private void frmMoneyInOutList_Load(object sender, EventArgs e)
        {
            try
            {

                // The un-write-off button stays hidden for every user except "admin".
                // dgData_SelectionChanged then only enables or disables it.
                if (loginInfo.loginUserInfo.fUserNb.Equals("admin"))
                {
                    tToolBar161.btnRefreshVisible = true;
                }
                // Tag must hold the menu key. If it is null the exception is swallowed, modMenu
                // stays null, and every later fParam1 check throws into its own catch.
                modMenu = tdb.bllMenu.GetModel(Tag.ToString());
                if (modMenu.fParam1.Equals("211"))
                {
                    this.labelX5.Text = "收入分类";
                    this.labType.Text = "收入账户";
                }
                else if (modMenu.fParam1.Equals("212"))
                {
                    this.labelX5.Text = "支出分类";
                    this.labType.Text = "支出账户";
                }
                // Applies the shared styling to each panel and to the grid. The controls are
                // passed by ref, matching the helper's signature.
                tUtils.LoadStyle_pan(ref panelEx4);
                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_pan(ref panelEx9);
                tUtils.LoadStyle_pan(ref panTypeEdit);
                tUtils.LoadStyle_grid(ref dgData);
            }
            catch { }

        }

        private void frmMoneyInOutList_Shown(object sender, EventArgs e)
        {
            // Loading data is done on Shown, not Load, so the form is already on screen while the
            // tree and grid are filled.
            this.Load_Init();
        }

        /// <summary>
        /// 初始参数
        /// </summary>
        private void Load_Init()
        {
            try
            {
                // Must run first: it sets blnModuleViewAll and blnModuleViewYear, which the
                // LoadGrid call below relies on.
                this.chkPopedom();
                if (modMenu.fParam1.Equals("211"))
                {
                    tUtils.LoadListCmb_List("211", "", ref cmbInOutType, "");
                }
                else if (modMenu.fParam1.Equals("212"))
                {
                    tUtils.LoadListCmb_List("212", "", ref cmbInOutType, "");
                }
                else
                {
                    // With any fParam1 other than 211 or 212, the combo gets both category groups,
                    // passed as one comma-joined list.
                    tUtils.LoadListCmb_List("211,212", "", ref cmbInOutType, "");
                }
            }
            catch (Exception ex) { }
            // Runs even if the permission or combo steps threw, because the catch above only
            // swallows the error.
            this.LoadType();
            this.LoadGrid();
        }

        #region 权限检查
        private void chkPopedom()
        {
            try
            {
                // Add and transfer share one permission, and edit and delete share another. Each
                // pair is shown or hidden together.
                panTypeEdit.Visible = tUtils.checkPopedom(ModuleType);
                if (tUtils.checkPopedom(ModuleGrid))
                {
                    tToolBar161.btnAddVisible = true;
                    tToolBar161.btnCheckVisible = true;
                }
                else
                {
                    tToolBar161.btnAddVisible = false;
                    tToolBar161.btnCheckVisible = false;
                }
                if (tUtils.checkPopedom(ModuleGridEdit))
                {
                    tToolBar161.btnEditVisible = true;
                    tToolBar161.btnDelVisible = true;
                }
                else
                {
                    tToolBar161.btnEditVisible = false;
                    tToolBar161.btnDelVisible = false;
                }
                blnModuleViewAll = tUtils.checkPopedom(ModuleViewAll);
                blnModuleViewYear = tUtils.checkPopedom(ModuleViewYear);
            }
            catch
            { }
        }
        #endregion

        #region 树上类型对应的账户信息（组织结构）
        /// <summary>
        /// 加载树上类型
        /// </summary>
        private void LoadType()
        {
            try
            {
                treeType.Nodes.Clear();
                // Builds two root branches: first the type whose ID is AllPTypeID, then the type
                // "09". Each has a parent ID of '0', and LoadType_List fills it recursively.
                List<BELVATRA.Model.tblBaseType> li = tdb.bllBaseType.GetModelList(" fPID='0' and fTypeID='" + AllPTypeID + "'  ");
                foreach (BELVATRA.Model.tblBaseType vModel in li)
                {
                    Node nodeType = new Node();
                    nodeType.Name = vModel.fTypeID;
                    nodeType.Text = vModel.fTypeName;
                    nodeType.CheckBoxVisible = false;
                    treeType.Nodes.Add(nodeType);
                    this.LoadType_List(vModel.fTypeID, ref nodeType);
                }
                li = tdb.bllBaseType.GetModelList(" fPID='0' and fTypeID='09'  ");
                foreach (BELVATRA.Model.tblBaseType vModel in li)
                {
                    Node nodeType = new Node();
                    nodeType.Name = vModel.fTypeID;
                    nodeType.Text = vModel.fTypeName;
                    nodeType.CheckBoxVisible = false;
                    treeType.Nodes.Add(nodeType);
                    this.LoadType_List(vModel.fTypeID, ref nodeType);
                }
                try
                {
                    // Selects the second visible node. It has its own try, so an empty or short
                    // tree does not stop the Refresh and ExpandAll calls below.
                    treeType.SelectedIndex = 1;
                }
                catch { }
                treeType.Refresh();
                treeType.ExpandAll();
            }
            catch
            { }
        }
        /// <summary>
        /// 加载树上类型
        /// </summary>
        private void LoadType_List(string _pid, ref Node nodeMain)
        {
            try
            {
                // A null parent ID becomes "" so the Replace calls below cannot throw.
                if (_pid == null)
                {
                    _pid = "";
                }

                // Child types become nodes with Tag "0" and recurse before they are attached. Bank
                // accounts whose fBankTypeListID equals the parent become leaf nodes with Tag "1".
                // Both kinds store their ID in Node.Name, which LoadGrid later reads as the
                // selection.
                List<BELVATRA.Model.tblBaseType> li = tdb.bllBaseType.GetModelList(" fPID='" + _pid.Replace("'", "''") + "'  ");
                foreach (BELVATRA.Model.tblBaseType vModel in li)
                {
                    Node nodeAccount = new Node();
                    nodeAccount.Name = vModel.fTypeID;
                    nodeAccount.Text = vModel.fTypeName;
                    nodeAccount.CheckBoxVisible = false;
                    nodeAccount.Tag = "0";
                    this.LoadType_List(vModel.fTypeID, ref nodeAccount);
                    nodeMain.Nodes.Add(nodeAccount);

                }
                List<BELVATRA.Model.tblBankAccount> li2 = tdb.bllBankAccount.GetModelList(" fBankTypeListID='" + _pid.Replace("'", "''") + "'  ");
                foreach (BELVATRA.Model.tblBankAccount vModel in li2)
                {
                    Node nodeAccount = new Node();
                    nodeAccount.Name = vModel.fBankAccountID;
                    nodeAccount.Text = vModel.fBankAccountName;
                    nodeAccount.CheckBoxVisible = false;
                    nodeAccount.Tag = "1";
                    nodeMain.Nodes.Add(nodeAccount);
                }
            }
            catch
            { }
        }
        #endregion

        #region 加载结果集
        /// <summary>
        /// 加载结果集
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Name of the selected tree node. It is either a type ID or a bank account ID, and
                // the lookup below works out which one it is.
                string sel = tDotNetBar.getAdvTreeSelectedName(treeType);
                // Clears the double-click selection and its summary text, because the grid is
                // about to be rebound.
                modelList = null;
                labSumInfo.Text = "双击可进行选择项合计";
                modelList = new List<System.Windows.Forms.DataGridViewRow>();

                String strWhere = "";
                // The account filter is skipped for an empty selection, for "0" and for the "07"
                // root. Those cases show rows from every account.
                if (sel != null && sel.Length > 0 && !sel.Equals("0") && !sel.Equals("07"))
                {
                    String selValue = sel.Replace("'", "''");
                    String strSql = "select fBankAccountID,fBankAccountName from tblBankAccount where fBankTypeListID = '" + selValue + "' and fSyncRecordStatus > -1";
                    DataTable dt = tdb.dbSQLRemote.Query_dt(strSql);
                    // If accounts exist under the selected ID, it is a type node and the rows of
                    // all those accounts are shown. Otherwise the ID is taken as one account.
                    // Example: a type with two accounts gives an IN subquery over both, while a
                    // bank-account leaf finds no children and gives fAccountID = that ID.
                    if (dt.Rows.Count != 0)
                    {
                        strWhere = strWhere + " and  tblMoneyInOut.fAccountID in (select fBankAccountID from tblBankAccount where fBankTypeListID = '" + selValue + "' and fSyncRecordStatus > -1)";
                    }
                    else
                    {
                        strWhere = strWhere + " and tblMoneyInOut.fAccountID = '" + selValue + "' ";
                    }
                }

                ComboBoxItem item = tDotNetBar.CmbSelect(cmbInOutType, "", cmbInOutType.Text);
                if (item != null && item.Name.Trim().Length > 0)
                {
                    // Drops the first seven characters of the item's text and filters fListName by
                    // the rest. Text shorter than seven characters throws, and the catch below
                    // shows the error. Example: a seven-character prefix followed by "Rent"
                    // filters on "Rent".
                    String itemName = item.Text.Trim().Substring(7, item.Text.Trim().Length - 7);
                    strWhere = strWhere + " and tblMoneyInOut.fListName = '" + itemName.Replace("'", "''") + "' ";
                }


                if (!blnModuleViewYear)
                {
                    // Gets the current year from the database server, not the client clock, so the
                    // limit does not depend on the local machine's date.
                    String strMinDate = Utils.GetStandardDateTime(tdb.dbSQLRemote.getDBDate(), "yyyy");
                    String strBeginTime = "";
                    if (this.dtDateStart.Text.Length > 0)
                    {
                        strBeginTime = Utils.GetStandardDateTime(dtDateStart.Text, "yyyy");
                    }
                    int iMinDate = Utils.ObjToInt(strMinDate, 0);
                    // An empty start date gives -1, which is always below the current year, so the
                    // start is forced too. Example: with server year Y and no start date,
                    // dtDateStart becomes "Y-01-01". A start date in year Y or later stays as
                    // entered.
                    int iBeginTime = Utils.ObjToInt(strBeginTime, -1);
                    if (iBeginTime < iMinDate)
                    {
                        dtDateStart.Text = strMinDate + "-01-01";
                    }
                }
                if (dtDateStart.Text.Length > 0)
                {
                    strWhere = strWhere + " and tblMoneyInOut.fDate >= '" + Utils.GetDate(dtDateStart.Text) + "' ";
                }
                if (dtDateEnd.Text.Length > 0)
                {
                    strWhere = strWhere + " and tblMoneyInOut.fDate <= '" + Utils.GetDate(dtDateEnd.Text) + "' ";
                }
                if (txtClientName.Text != "" && txtClientName.Text != null) {
                    strWhere += " and tblMoneyInOut.fClientName like '%" + this.txtClientName.Text.Replace("'", "''") + "%'";
                }
                if (txtJBR.Text != "" && txtJBR.Text != null) {
                    strWhere += " and tblMoneyInOut.fJBUserName like '%" + this.txtJBR.Text.Replace("'", "''") + "%'";
                }
                if (!blnModuleViewAll)
                {
                    // Without view-all permission, a row is shown only if the user is its handler,
                    // manager or writer, or appears in fMgrUserListID. That list is matched as
                    // ",id," and needs a comma on both sides of the ID.
                    strWhere = strWhere + " and ( fJBUserID='" + loginInfo.loginUserInfo.fUserID + "' or  fMgrUserID='" + loginInfo.loginUserInfo.fUserID + "' or fWriteUserID='" + loginInfo.loginUserInfo.fUserID + "' or fMgrUserListID like '%," + loginInfo.loginUserInfo.fUserID + ",%') ";
                }
                if (modMenu.fParam1.Equals("211"))
                {
                    strWhere += " and fListTypeNb='211'";
                }
                else if (modMenu.fParam1.Equals("212"))
                {
                    // Limits the rows to the menu's list type. The combined menu adds no type
                    // filter.
                    strWhere += " and fListTypeNb=212";
                }

                DataTable dt1 = tdb.bllMoneyInOutMgr.getMoneyInOutList(strWhere);
                if (dt1 != null)
                {
                    // Has tUtils add a "合计：" summary for the debit and credit columns with two
                    // decimals, then gives the table to the pager and binds the grid to the
                    // pager's current page.
                    tUtils.DataTable_SumAvg("出入账类型", "合计：", "借方,贷方", "2,2", "", "", ref dt1);
                    tPage1.DataSource = dt1;
                    dgData.DataSource = tPage1.DataTable;
                    // The opening-amount column is shown only when every filter box is empty. The
                    // 211 and 212 branches below hide it again whatever the filters are.
                    if (cmbInOutType.Text == "" && txtClientName.Text == "" && txtJBR.Text == "" && dtDateStart.Text == "" && dtDateEnd.Text == "") {
                        dgData.Columns["期初金额"].Visible = true;
                    }
                    if (modMenu.fParam1.Equals("211"))
                    {
                        dgData.Columns["收支账户"].HeaderText = "收入账户";
                        dgData.Columns["期初金额"].Visible = false;
                    }
                    else if (modMenu.fParam1.Equals("212"))
                    {
                        dgData.Columns["收支账户"].HeaderText = "支出账户";
                        dgData.Columns["期初金额"].Visible = false;
                    }
                    // Needs at least two rows. The last row's balance is set to opening + debit −
                    // credit, for example 100 + 50 − 30 = 120, and the current cell is moved to
                    // the first row's second column.
                    if (dgData != null && dgData.Rows.Count > 1)
                    {
                        dgData.Rows[dgData.Rows.Count - 1].Cells["余额"].Value = Utils.ObjToDecimal(dgData.Rows[dgData.Rows.Count - 1].Cells["期初金额"].Value, 0) + Utils.ObjToDecimal(dgData.Rows[dgData.Rows.Count - 1].Cells["借方"].Value, 0) - Utils.ObjToDecimal(dgData.Rows[dgData.Rows.Count - 1].Cells["贷方"].Value, 0); ;
                        dgData.CurrentCell = dgData.Rows[0].Cells[1];
                    }
                    // Hides the ID columns, which stay in the grid because the handlers read them
                    // from the current row. Saved column widths are restored last, after
                    // visibility is set.
                    dgData.Columns["ID"].Visible = false;
                    dgData.Columns["fAccountID"].Visible = false;
                    dgData.Columns["工程费用ID"].Visible = false;
                    tGrid.GridColumnWidth_Load(ref dgData, gridID, loginInfo.loginUserInfo.fUserID);
                }

            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("加载错误。" + ex.Message);
            }
        }
        #endregion

        #region 添加账户
        private void btnAddType_Click(object sender, EventArgs e)
        {
            try
            {
                frmBankAccountList frmInfo = new frmBankAccountList();
                frmInfo.Icon = Icon;
                frmInfo.ShowDialog();
                // Rebuilds the tree after the account dialog closes, so added or renamed accounts
                // appear. Any tree selection is lost.
                this.LoadType();
            }
            catch { }
        }
        #endregion

        #region 添加
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (tUtils.checkPopedom(ModuleGrid))
                {
                    // Opens the entry form in add mode, preset with the selected tree node and
                    // this menu's list type, and reloads the grid however the dialog closes.
                    frmMoneyInOutInfo frmInfo = new frmMoneyInOutInfo();
                    frmInfo.mType = "add";
                    frmInfo.TypeID = tDotNetBar.getAdvTreeSelectedName(treeType);
                    frmInfo.Icon = Icon;
                    frmInfo.listtype = modMenu.fParam1;
                    frmInfo.ShowDialog();
                    this.LoadGrid();
                }
            }
            catch
            { }
        }
        #endregion

        #region 打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The print button does nothing when no row is current. A row with an empty ID
                // gets a warning instead.
                if (dgData.CurrentRow == null)
                {
                    return;
                }
                string id = Utils.ObjToStr(dgData.CurrentRow.Cells["ID"].Value, "");
                if (id.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要打印的明细");
                    return;
                }
                // If the first two characters of the entry-type column are "入账", the income detail
                // report is used; otherwise the expense one. A value shorter than two characters
                // throws and is swallowed.
                if(Utils.ObjToStr(dgData.CurrentRow.Cells["出入账类型"].Value, "").Substring(0, 2).Equals("入账")){
                    IXVANOR.Print.rptDrarelin.frmPrintView frmInfo = new IXVANOR.Print.rptDrarelin.frmPrintView();
                    frmInfo.Icon = Icon;
                    frmInfo.LoadReportData("Financial_InMX", " and tblMoneyInOut.fMinOutID='" + id.Replace("'", "''") + "'", false, true);
                }else{
                    IXVANOR.Print.rptDrarelin.frmPrintView frmInfo = new IXVANOR.Print.rptDrarelin.frmPrintView();
                    frmInfo.Icon = Icon;
                    frmInfo.LoadReportData("Financial_OutMX", " and tblMoneyInOut.fMinOutID='" + id.Replace("'", "''") + "'", false, true);
                }
            }
            catch
            { }
        }
        #endregion

        #region 类型树确认
        private void treeType_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            try
            {
                // Any click on a tree node, type or account, requeries with that node as the
                // account filter.
                this.LoadGrid();
            }
            catch { }
        }
        #endregion

        #region 表头改变记录
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves the widths every time a column is resized. LoadGrid restores them from the
                // same key and user.
                tGrid.GridColumnWidth_Save(ref dgData, gridID, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }
        #endregion

        #region 筛选
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.LoadGrid();
        }
        #endregion

        #region 双击事件
        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    return;
                }
                // A row with no ID, such as one without data in that column, is ignored. A null
                // cell value throws and is swallowed.
                string id = dgData.CurrentRow.Cells["ID"].Value.ToString();
                int index = dgData.CurrentCell.RowIndex;

                if (id != null && id.Trim().Length > 0)
                {
                    // The YellowGreen back color marks a row as picked. Double-clicking a picked
                    // row removes the first list entry with the same ID and sets the row back to
                    // white. Removing inside the loop is followed straight away by break, so the
                    // enumeration never goes on after the list changes.
                    if (dgData.Rows[index].DefaultCellStyle.BackColor == System.Drawing.Color.YellowGreen)
                    {
                        foreach (System.Windows.Forms.DataGridViewRow temp in modelList)
                        {
                            if (temp.Cells["ID"].Value.ToString().Equals(id))
                            {
                                if (modelList.Remove(temp))
                                {
                                    dgData.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        DataGridViewRow row = dgData.CurrentRow;
                        modelList.Add(row);
                        dgData.Rows[index].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                    }

                    //借方合计贷方合计
                    {
                        // Totals are recomputed from the whole list on each toggle, not adjusted
                        // step by step. Example: rows with debit 100 and 50 and credit 0 and 20
                        // give "共选择2条记录，合计  借方：150 贷方：20".
                        decimal inNum = 0;
                        decimal outNum = 0;
                        {
                            foreach (System.Windows.Forms.DataGridViewRow temp in modelList)
                            {
                                inNum += Utils.ObjToDecimal(temp.Cells["借方"].Value, 0);
                                outNum += Utils.ObjToDecimal(temp.Cells["贷方"].Value, 0);
                            }
                            labSumInfo.Text = "";
                            if (modelList.Count > 0)
                            {
                                labSumInfo.Text += " 借方：" + inNum.ToString();
                                labSumInfo.Text += " 贷方：" + outNum.ToString();
                                labSumInfo.Text = "共选择" + modelList.Count.ToString() + "条记录，合计 " + labSumInfo.Text;
                            }
                            else
                            {
                                // With no picked rows left, the label goes back to the hint text
                                // LoadGrid sets.
                                labSumInfo.Text = "双击可进行选择项合计";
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

        #region 删除
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Without a current row this throws, and the empty catch makes the click do
                // nothing. A DBNull account ID becomes "", which skips the delete silently further
                // down.
                string accountId = dgData.CurrentRow.Cells["fAccountID"].Value.ToString();
                string id = dgData.CurrentRow.Cells["ID"].Value.ToString();
                string hx = Utils.ObjToStr(dgData.CurrentRow.Cells["核销"].Value, "");
                // Rows that are written off, or that are linked to a project expense record, are
                // refused before the confirmation dialog is shown.
                if (hx.Equals("核销"))
                {
                    tMessage.ShowMsg_Exclamation("已核销明细不能修改。");
                    return;
                }
                string gcfy = Utils.ObjToStr(dgData.CurrentRow.Cells["工程费用ID"].Value, "");
                if (!gcfy.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("关联工程款项数据，此处不能修改，需要在工程款项中修改。");
                    return;
                }
                if (!accountId.Equals(""))
                {
                    string strErr = "";
                    if (tMessage.ShowMsg_Question("确定删除该笔账单？删除之后数据不能恢复。") == DialogResult.Yes)
                    {
                        bool blnRes = tdb.bllMoneyInOutMgr.MoneyInOutDel(id, ref strErr);
                        if (blnRes)
                        {
                            tMessage.ShowMsg("删除成功。");
                            // After a successful delete, the account's totals are recomputed
                            // before the grid reloads. The error text from that call is not shown.
                            tdb.bllMoneyInOutMgr.MoneyInOutAccountSum(accountId, ref strErr);
                            this.LoadGrid();
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("删除失败。" + strErr);
                        }
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 修改
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Uses the same write-off and project-link checks as delete. Any exception,
                // including having no current row, shows the "select data" warning.
                string accountId = dgData.CurrentRow.Cells["fAccountID"].Value.ToString();
                string id = dgData.CurrentRow.Cells["ID"].Value.ToString();
                string hx = Utils.ObjToStr(dgData.CurrentRow.Cells["核销"].Value, "");
                if (hx.Equals("核销"))
                {
                    tMessage.ShowMsg_Exclamation("已核销明细不能修改。");
                    return;
                }
                string gcfy = Utils.ObjToStr(dgData.CurrentRow.Cells["工程费用ID"].Value, "");
                if (!gcfy.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("关联数据，此处不能修改。");
                    return;
                }
                if (!accountId.Equals(""))
                {
                    BELVATRA.Model.tblMoneyInOut model = tdb.bllMoneyInOut.GetModel(id);
                    if (model != null)
                    {
                        frmMoneyInOutInfo frmInfo = new frmMoneyInOutInfo();
                        frmInfo.mType = "edit";
                        frmInfo.TypeID = tDotNetBar.getAdvTreeSelectedName(treeType);
                        frmInfo.modInfo = model;
                        frmInfo.Icon = Icon;
                        frmInfo.ShowDialog();
                        // Any dialog result other than None, which is 0, triggers a reload. The
                        // add path reloads unconditionally instead.
                        if (frmInfo.DialogResult > 0)
                        {
                            this.LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择要修改的数据。");
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("请选择要修改的数据。");
            }
        }
        #endregion

        private void dgData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Delete and write-off are enabled only for a current row that is not written off.
                // Un-write-off is enabled only otherwise, and it stays hidden for users other than
                // admin.
                if (dgData.CurrentRow != null && !Utils.ObjToStr(dgData.CurrentRow.Cells["核销"].Value, "").Equals("核销"))
                {
                    tToolBar161.btnDelEnabled = true;
                    tToolBar161.btnPassEnabled = true;
                    tToolBar161.btnRefreshEnabled = false;
                }
                else
                {
                    tToolBar161.btnDelEnabled = false;
                    tToolBar161.btnPassEnabled = false;
                    tToolBar161.btnRefreshEnabled = true;
                }
            }
            catch { }
        }
        #region 往来转账
        private void tToolBar161_OnCheckButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmBankTransfer frm = new frmBankTransfer();
                frm.Icon = Icon;
                // Passes the selected tree node to the transfer dialog and reloads only when the
                // dialog returns OK.
                frm.m_zcbank = tDotNetBar.getAdvTreeSelectedName(treeType);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.LoadGrid();
                }
            }
            catch { }
        }
        #endregion
        #region 按月汇总
        private void tToolBar161_OnStorageInButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmMoneyInOutHZ frm = new frmMoneyInOutHZ();
                // The same summary form serves both buttons. "mm" asks for monthly totals and "yy"
                // for yearly totals, and the list is not reloaded afterwards.
                frm.m_yymm = "mm";
                frm.Icon = Icon;
                frm.ShowDialog();
            }
            catch { }
        }
        #endregion
        #region 按年汇总
        private void tToolBar161_OnStorageOutButtonClick(object sender, EventArgs e)
        {
            try
            {
                frmMoneyInOutHZ frm = new frmMoneyInOutHZ();
                frm.m_yymm = "yy";
                frm.Icon = Icon;
                frm.ShowDialog();
            }
            catch { }
        }
        #endregion

        #region 核销
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Without a current row this throws and the click is ignored. An empty ID gets a
                // warning instead.
                string midID = Utils.ObjToStr(dgData.CurrentRow.Cells["ID"].Value, "");
                if (midID.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要核销的明细");
                    return;
                }
                if (tMessage.ShowMsg_Question("核销后将不能进行修改，删除。确认要核销吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    string gcfyID = Utils.ObjToStr(dgData.CurrentRow.Cells["工程费用ID"].Value, "");
                    List<String> strList = new List<string>();
                    String strSql = "";
                    // Both updates set fHX=1 with one timestamp string each, in a single
                    // transaction: one on this entry and one on the project-expense row whose fID
                    // is the linked ID, which is empty for unlinked entries. The grid reloads only
                    // when the returned count is positive.
                    strSql = " update tblMoneyInOut set fHX=1,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fMInOutID='" + midID.Replace("'", "''") + "'";
                    strList.Add(strSql);
                    strSql = " update tblPrjOtherCharge set fHX=1,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fID='" + gcfyID.Replace("'", "''") + "'";
                    strList.Add(strSql);

                    if (tdb.dbSQLRemote.ExecuteSqlTran(strList) > 0)
                    {
                        tMessage.ShowMsg("核销成功");
                        this.btnQuery_Click(null, null);
                    }
                }
            }
            catch { }
        }
        #endregion

        private void tPage1_OnGoPageClick(object sender, EventArgs e)
        {
            try
            {
                // Page navigation only rebinds the grid to the pager's current page. No new query
                // runs, and the filters from the last LoadGrid still apply.
                dgData.DataSource = tPage1.DataTable;
            }
            catch { }
        }

        #region 反核销
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                string midID = Utils.ObjToStr(dgData.CurrentRow.Cells["ID"].Value, "");
                if (midID.Equals(""))
                {
                    tMessage.ShowMsg_Exclamation("请选择需要反核销的明细");
                    return;
                }
                if (tMessage.ShowMsg_Question("要反核销吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    string gcfyID = Utils.ObjToStr(dgData.CurrentRow.Cells["工程费用ID"].Value, "");
                    List<String> strList = new List<string>();
                    String strSql = "";
                    // Mirrors the write-off handler with fHX=0, clearing the flag on the entry and
                    // on any linked project-expense row in one transaction.
                    strSql = " update tblMoneyInOut set fHX=0,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fMInOutID='" + midID.Replace("'", "''") + "'";
                    strList.Add(strSql);
                    strSql = " update tblPrjOtherCharge set fHX=0,fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fID='" + gcfyID.Replace("'", "''") + "'";
                    strList.Add(strSql);

                    if (tdb.dbSQLRemote.ExecuteSqlTran(strList) > 0)
                    {
                        tMessage.ShowMsg("反核销成功");
                        this.btnQuery_Click(null, null);
                    }
                }
            }
            catch { }
        }
        #endregion
    }
}
