/*
 * Lists goal records for one period mode and one department, with the users under the clicked
 * record shown in a lower grid. Load fills the category combo. Shown then runs Load_Init, which
 * applies the permission flags and reads the menu parameter into AIM_TYPE_LIST. That mode picks
 * which year and month pickers are shown, and the department tree is built next. LoadGrid turns
 * the pickers, the name box, the category, the mode and the permission flags into a where-fragment
 * and binds the upper grid, but only once m_cx is true. Clicking a row in either grid stores its
 * ID in PublicId, and edit and delete act on that ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELVATRA.Model;
using IXVANOR.BLL;
using IXVANOR.OA;
namespace IXVANOR.ClientInfo
{
    public partial class frmAimManagerList : Form
    {
        #region ---变量定义=======================

        public string sTitleName = "";              //自定义参数传递
        /// <summary>
        /// Key under which tGrid saves and restores dgData column widths, together with the
        /// logged-in user's ID.
        /// </summary>
        private string gridID = "Grid_frmAimManagerList";
        /// <summary>
        /// Menu record fetched in Load_Init by this.Tag; its fMenuName becomes the window title and
        /// its trimmed fParam1 becomes AIM_TYPE_LIST.
        /// </summary>
        private BELVATRA.Model.TWFMenu modMenu = null;

        /// <summary>
        /// Period mode: "AIM_01", "AIM_02" and "AIM_03" are handled, and Load_Init closes the form
        /// for any other value. LoadGrid and dgData_MouseClick add it to every query as
        /// fListTypeID. While it is null, LoadGrid binds nothing and btnQueryList_Click skips its
        /// checks.
        /// </summary>
        public string AIM_TYPE_LIST;

        /// <summary>
        /// The four flags are computed once, when the form is constructed, so permission changes
        /// made later take effect only in a new instance. blnModuleType and blnModuleGrid drive
        /// toolbar visibility in chkPopedom, and blnModuleGrid also gates btnGridEdit_Click.
        /// </summary>
        private bool blnModuleType = tUtils.checkPopedom("23010001");
        private bool blnModuleGrid = tUtils.checkPopedom("23010002");
        /// <summary>
        /// blnViewAll and blnViewPart choose which of the row-visibility clauses LoadGrid appends.
        /// </summary>
        private bool blnViewAll = tUtils.checkPopedom("23010003");
        private bool blnViewPart = tUtils.checkPopedom("23010004");
        /// <summary>
        /// Set to the name of the department clicked in the tree.
        /// </summary>
        private string TreeNb = "";                 //树形菜单选择编号参数
        /// <summary>
        /// Department ID of the last clicked tree node, set in treeType_NodeClick and passed to the
        /// add dialog as frm.id. Several handlers declare a local id that hides this field.
        /// </summary>
        public string id = "";
        /// <summary>
        /// ID of the record last clicked in either grid. The edit and delete buttons use it, not
        /// the current row, so a click in the lower grid redirects them to that user row.
        /// </summary>
        public string PublicId = "";
        /// <summary>
        /// fPID whose children form the first level of cmbAimType; it is also handed to the
        /// category dialog.
        /// </summary>
        public string AllPTypeID = "05";            //报价单分类根ID
        /// <summary>
        /// Category ID to preselect in cmbAimType when the form loads.
        /// </summary>
        public string AimClaID = "";
        private string qwe = "";                    //公共字符
        #endregion

        #region ---事件定义=======================
        public frmAimManagerList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills cmbAimType with a blank item followed by every category under AllPTypeID and all
        /// their descendants, then applies the shared panel and grid styles. Any exception is
        /// swallowed, so a failed query leaves the combo only partly filled.
        /// </summary>
        private void frmAimManagerList_Load(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.ComboBoxItem cItm = new DevComponents.DotNetBar.ComboBoxItem();
                
                // The item chosen here is replaced right away, because the list is cleared and the
                // blank item selected.
                if (!AimClaID.Equals(""))
                {
                    cItm = tDotNetBar.CmbSelect(cmbAimType, AimClaID, "");
                    this.cmbAimType.SelectedItem = cItm;
                }
                // The blank item has an empty Name, which LoadGrid reads as no category filter.
                // Selecting it fires cmbAimType_SelectedIndexChanged, which reaches LoadGrid while
                // m_cx is still false, so no query runs.
                cmbAimType.Items.Clear();
                DevComponents.DotNetBar.ComboBoxItem itmAll = new DevComponents.DotNetBar.ComboBoxItem();
                itmAll.Name = "";
                itmAll.Text = "";
                cmbAimType.Items.Add(itmAll);
                cmbAimType.SelectedItem = itmAll;
                // The first level is not sorted by fSort, while the deeper levels filled by
                // Load_List_P are.
                List<tblBaseType> liAimMgr = tdb.bllBaseType.GetModelList(
                    "  fPID='" + AllPTypeID + "' ");
                foreach (tblBaseType bt in liAimMgr)
                {
                    DevComponents.DotNetBar.ComboBoxItem itm = new DevComponents.DotNetBar.ComboBoxItem();
                    itm.Name = bt.fTypeID;
                    itm.Text = bt.fTypeName;
                    // Each parent is added before its subtree, so the combo order follows a
                    // depth-first walk of the category tree.
                    cmbAimType.Items.Add(itm);
                    //递归出所有子目录
                    Load_List_P(itm.Name, "|-");

                }


                // Styling runs last, after the combo is filled, and is skipped if any query above
                // throws.
                tUtils.LoadStyle_pan(ref panelEx9);
                tUtils.LoadStyle_pan(ref panTypeEdit);
                tUtils.LoadStyle_grid(ref dgData);
                tUtils.LoadStyle_grid(ref dgDataList);

            }
            catch { }
        }

        /// <summary>
        /// Adds the children of _pid, sorted by fSort, to cmbAimType, each with the prefix _str,
        /// and recurses into each child straight after adding it. The same prefix goes down to
        /// every level: root A with child B and grandchild C gives "A", "|-B", "|-C".
        /// </summary>
        private void Load_List_P(string _pid, string _str)
        {
            try
            {
                // A null parent is searched as fPID=''.
                if (_pid == null)
                {
                    _pid = "";
                }
                List<tblBaseType> liAimMgr = tdb.bllBaseType.GetModelList(
                    "  fPID='" + _pid + "'  order by fSort");

                foreach (tblBaseType bt in liAimMgr)
                {
                    DevComponents.DotNetBar.ComboBoxItem itm = new DevComponents.DotNetBar.ComboBoxItem();
                    itm.Name = bt.fTypeID;
                    itm.Text = _str + bt.fTypeName;
                    cmbAimType.Items.Add(itm);
                    //递归出所有子目录
                    Load_List_P(bt.fTypeID, _str);

                }
            }
            catch { }
        }



        /// <summary>
        /// The order matters. Load_Init runs while m_cx is false, so the LoadGrid calls set off by
        /// its combo Text changes, and its own final LoadGrid, return at once. Setting m_cx and
        /// then calling btnQueryList_Click runs the first real query, after the period fields have
        /// been checked.
        /// </summary>
        private void frmAimManagerList_Shown(object sender, EventArgs e)
        {
            Load_Init();
            m_cx = true;
            btnQueryList_Click(null, null);
        }

        /// <summary>
        /// 左边部门树初始加载
        /// </summary>
        private void Load_Init()
        {
            // Everything up to the month list is inside one try. If this.Tag is null, ToString
            // throws, the rest of the block is skipped, and LoadType and LoadGrid below still run.
            try
            {
                //权限验证
                chkPopedom();
                //加载功能权限
                modMenu = tdb.bllMenu.GetModel(this.Tag.ToString());
                if (modMenu != null)
                {
                    this.Text = modMenu.fMenuName;
                    if (modMenu.fParam1 != null && modMenu.fParam1.Trim().Length > 0)
                    {
                        this.AIM_TYPE_LIST = modMenu.fParam1.Trim();
                    }

                }
                // this.Close() does not leave the method, so the year and month lists are still
                // filled and LoadType and LoadGrid still run afterwards.
                if (AIM_TYPE_LIST == null)
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    this.Close();
                }
                else
                {
                    // Year mode shows only the year picker.
                    if (AIM_TYPE_LIST.Equals("AIM_01"))//年度目标
                    {
                        cmbYearStart.Visible = true;
                        cmbMonthStart.Visible = false;
                        cmbMonthEnd.Visible = false;
                        lblTo.Visible = false;
                        lblCyc.Text = "年度计划:";
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_02"))//季度
                    {
                        // Setting cmbMonthStart.Text to the current month fires
                        // cmbMonthStart_TextChanged. That handler sets cmbMonthEnd two months
                        // ahead with wraparound: month 11 gives end month "1".
                        cmbYearStart.Visible = true;
                        cmbMonthStart.Visible = true;
                        cmbMonthEnd.Visible = true;
                        lblTo.Visible = true;
                        lblCyc.Text = "季度计划:";
                        // Month mode shows a single month picker and hides the end month and the
                        // dash.
                        int iMon = BELVATRA.Common.Utils.GetDate_Month();
                        cmbMonthStart.Text = Convert.ToString(iMon);
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_03"))
                    {
                        cmbYearStart.Visible = true;
                        cmbMonthStart.Visible = true;
                        cmbMonthEnd.Visible = false;
                        lblTo.Visible = false;
                        lblCyc.Text = "月计划:";
                        int iMon = BELVATRA.Common.Utils.GetDate_Month();
                        cmbMonthStart.Text = iMon.ToString();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("参数错误。");
                        this.Close();
                    }
                }
                //加载年
                cmbYearStart.Items.Clear();
                // For year Y, the year list offers Y and Y+1. Text is set before the items are
                // added, and this Text change fires cmbYearStart_TextChanged, which reaches a
                // LoadGrid that does nothing yet.
                int iYear = BELVATRA.Common.Utils.GetDate_Year();
                cmbYearStart.Text = Convert.ToString(iYear);
                for (int i = iYear; i <= iYear + 1; i++)
                {
                    cmbYearStart.Items.Add(i.ToString());
                }
                //加载月
                cmbMonthStart.Items.Clear();
                // The month list is always filled with 1 to 12, whatever the mode.
                for (int i = 1; i <= 12; i++)
                {
                    cmbMonthStart.Items.Add(i.ToString());
                }

            }
            catch { }
            //加载类型
            LoadType();
            //加载主表
            LoadGrid();
        }

        /// <summary>
        /// 页面权限验证
        /// </summary>
        private void chkPopedom()
        {
            // panTypeEdit is always hidden, so the add, edit and delete category buttons in the
            // tree panel cannot be reached on this form. The toolbar's add, edit and delete
            // buttons follow blnModuleGrid, and its check button follows blnModuleType.
            try
            {
                this.panTypeEdit.Visible = false;
                this.tToolBar161.btnCheckVisible = blnModuleType;
                this.tToolBar161.Spli3Visible = blnModuleType;
                this.tToolBar161.btnAddVisible = blnModuleGrid;
                this.tToolBar161.btnEditVisible = blnModuleGrid;
                this.tToolBar161.btnDelVisible = blnModuleGrid;
                this.tToolBar161.Spli1Visible = blnModuleGrid;

                this.tToolBar161.Visible = false;
                this.tToolBar161.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// 加载部门树
        /// </summary>
        private void LoadType()
        {
            // Rebuilds the department tree. Top-level nodes are parts with fPID '0' and type
            // '001', and LoadType_List recursively adds their sub-parts below each one. A node's
            // Name carries fPartID, and the handlers read it back through
            // tDotNetBar.getAdvTreeSelectedName as the department ID.
            try
            {
                //清除原节点
                treeType.Nodes.Clear();

                //---公司名
                List<TWFPart> liPart = tdb.bllPart.GetModelList(
                    " fPID='0' and fPartTypeID='001'  ");

                foreach (TWFPart part in liPart)
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Name = part.fPartID;
                    node.Text = part.fPartName;
                    node.CheckBoxVisible = false;
                    treeType.Nodes.Add(node);

                    //递归出所有子目录
                    LoadType_List(part.fPartID, ref node);
                }

                //默认选择第二个
                try
                {
                    // If setting index 1 throws, the inner catch swallows it, so Refresh and
                    // ExpandAll still run.
                    if (this.treeType.Nodes.Count > 0)
                    {
                        this.treeType.SelectedIndex = 1;
                    }
                }
                catch { }
                this.treeType.Refresh();
                this.treeType.ExpandAll();
            }
            catch { }
        }

        /// <summary>
        /// 递归出所有部门
        /// </summary>
        /// <param name="_pid">父级ID</param>
        /// <param name="nodeMain">部门节点</param>
        private void LoadType_List(string _pid, ref DevComponents.AdvTree.Node nodeMain)
        {
            // Builds each child's whole subtree before attaching the child to nodeMain. Only parts
            // of types '002', '003' and '004' are included, in fsort order.
            try
            {
                if (_pid == null)
                {
                    _pid = "";
                }
                List<TWFPart> liPart = tdb.bllPart.GetModelList(
                    "  fPID='" + _pid + "'  and (fPartTypeID='004' or fPartTypeID='003' or fPartTypeID='002') order by fsort ");

                foreach (TWFPart part in liPart)
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.Name = part.fPartID;
                    node.Text = part.fPartName;
                    node.CheckBoxVisible = false;

                    //递归出所有子目录
                    LoadType_List(part.fPartID, ref node);
                    nodeMain.Nodes.Add(node);
                }
            }
            catch { }
        }

        /// <summary>
        /// 加载右边明细
        /// </summary>
        private void LoadGrid()
        {
            // Binds dgData from one of three query methods, chosen by AIM_TYPE_LIST. Each gets the
            // selected tree department and a where-fragment made of clauses that all start with "
            // and ". Errors are shown with their message instead of being swallowed.
            try
            {
                if (!m_cx)
                {
                    return;
                }
                string sTypeID = tDotNetBar.getAdvTreeSelectedName(treeType);
                // The trimmed name is written back into the box, so leading and trailing spaces
                // disappear from the UI.
                txtAimName.Text = txtAimName.Text.Trim();

                string sWhere = "";
                // The year is matched with LIKE and surrounding wildcards, and the month with
                // equality: year Y and month 5 give " and fStartYear like '%Y%' and fStartMonth =
                // '5'". The month text is tested even while its combo is hidden in year mode, so
                // any text left in it still narrows the query.
                if (cmbYearStart.Text.Trim().Length > 0)
                {
                    sWhere += " and fStartYear like '%" + SqlStr(cmbYearStart.Text.Trim()) + "%'";
                }
                if (cmbMonthStart.Text.Trim().Length > 0)
                {
                    sWhere += " and fStartMonth = '" + SqlStr(cmbMonthStart.Text.Trim()) + "'";
                }
                if (txtAimName.Text.Trim().Length > 0)
                {
                    sWhere += " and fAimName like '%" + SqlStr(txtAimName.Text.Trim())
                        + "%' ";
                }
                // The category is found by the combo's visible text. Only a non-blank item Name
                // adds a filter, and it is a substring LIKE on fAimTypeID.
                DevComponents.DotNetBar.ComboBoxItem cbiType = tDotNetBar.CmbSelect(cmbAimType, "", cmbAimType.Text);
                if(cbiType!=null && cbiType.Name!=null && cbiType.Name.Trim().Length>0)
                {
                    sWhere += " and fAimTypeID like '%" + cbiType.Name.Trim()
                         + "%'";
                }

                sWhere += " and fListTypeID='"+AIM_TYPE_LIST+"' ";

                // With neither view flag, a user sees unassigned rows of their own department
                // (fuserid empty) and rows they wrote themselves. With blnViewPart, the second
                // part widens to rows written by any user in a child part of their department.
                // With blnViewAll, the scope becomes child parts of PartTypeID. When PartTypeID
                // equals the compared literal, the view-part and view-all cases add no visibility
                // clause at all.
                if (!blnViewAll)//本部门
                {
                    //验证是否有子部门
                    if (blnViewPart)
                    {
                        if (!loginInfo.PartTypeID.Equals("000','default"))
                        {
                            sWhere += " and ((tblAimManager.fpartid='" + loginInfo.loginUserInfo.fPartID
                                + "' and tblAimManager.fuserid='') or (tblAimManager.fwriteuserid in " +
                                "(select fuserid from twfuserinfo where fpartid in " +
                                " (select id from UF_GetChildPart('" + loginInfo.loginUserInfo.fPartID + "',default))) and tblAimManager.fuserid<>''))";
                        }
                    }
                    else
                    {
                        sWhere += " and ((tblAimManager.fpartid='" + loginInfo.loginUserInfo.fPartID
                            + "' and tblAimManager.fuserid='') or (tblAimManager.fwriteuserid ='"
                            + loginInfo.loginUserInfo.fUserID + "'))";
                    }
                }
                else
                {
                    if (!loginInfo.PartTypeID.Equals("000','default"))
                    {
                        sWhere += " and ((tblAimManager.fpartid='" + loginInfo.loginUserInfo.fPartID
                            + "' and tblAimManager.fuserid='') or (tblAimManager.fwriteuserid in " +
                            "(select fuserid from twfuserinfo where fpartid in " +
                            "(select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))))";
                    }
                }

                // Remembers the current row so that a refresh keeps the selection in place. It
                // falls back to the first row when the new result is shorter: current row 7 with 5
                // rows returned selects row 0.
                int iRow = 0;
                if (dgData.DataSource != null && dgData.CurrentCell != null && dgData.CurrentCell.RowIndex >= 0)
                {
                    iRow = dgData.CurrentCell.RowIndex;
                }
                if (AIM_TYPE_LIST != null)
                {
                    if (AIM_TYPE_LIST.Equals("AIM_01"))
                    {
                        dgData.DataSource = tdb.bllAimManagerMgr.getGridList_Year(sTypeID, sWhere);
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_02"))
                    {
                        dgData.DataSource = tdb.bllAimManagerMgr.getGridList_Spring(sTypeID, sWhere);
                    }
                    else if (AIM_TYPE_LIST.Equals("AIM_03"))
                    {
                        dgData.DataSource = tdb.bllAimManagerMgr.getGridList_Month(sTypeID, sWhere);
                    }
                    else
                    {
                        dgData.DataSource = null;
                    }
                    if (dgData.DataSource != null)
                    {
                        // The returned table must contain ID, PTYPEID and fPartID columns. A
                        // missing one throws and lands in the catch below with its message.
                        dgData.Columns["ID"].Visible = false;
                        dgData.Columns["PTYPEID"].Visible = false;
                        dgData.Columns["fPartID"].Visible = false;
                        // Saved widths are applied after the columns are hidden and before the
                        // current cell is set.
                        tGrid.GridColumnWidth_Load(ref dgData, gridID, loginInfo.loginUserInfo.fUserID);

                        if (dgData.Rows.Count > 0)
                        {
                            if (iRow >= dgData.Rows.Count)
                            {
                                iRow = 0;
                            }
                            // Column index 2 must be visible. Setting CurrentCell to a hidden cell
                            // throws, and the catch reports the error.
                            dgData.CurrentCell = dgData.Rows[iRow].Cells[2];
                        }

                        //粗体加亮显示已经点击过的明细记录
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {
                            if (dgData.Rows[i].Cells["PTYPEID"] != null && dgData.Rows[i].Cells["PTYPEID"].Value != null
                                && dgData.Rows[i].Cells["PTYPEID"].Value.ToString().Trim().Equals("1"))
                            {

                                dgData.Rows[i].DefaultCellStyle.Font = tUtils.fontGridBold;
                                // The break stops at the first match, so at most one row is
                                // bolded.
                                break;
                            }
                        }

                    }
                }
            }
            catch(Exception ep)
            {
                tMessage.ShowMsg_Exclamation("加载错误。"+ep.Message);
            }
        }

        /// <summary>
        /// 加载员工目标信息
        /// </summary>
        private void LoadUserInfo()
        {
            // Runs one fixed join over goals, users, categories and departments, excluding rows
            // whose fSyncRecordStatus is negative, and binds it to dgDataList. It then adds the
            // first row's fPartID to the same SQL and binds the rerun to dgData. An empty first
            // result throws at Rows[0], the catch swallows it, and dgData keeps its old data.
            try
            {
                string sSql = "";
                sSql = @"SELECT tblAimManager.fAimID AS ID,
      tblAimManager.fPartID AS fPartID,

      TWFPart.fPartName AS 目标部门, tblBaseType.fTypeName AS 目标分类, 
      tblAimManager.fAimName AS 目标名称,

      TWFUserInfo.fUserName AS 姓名,   
      tblAimManager.fStartYear AS 目标年, 

      tblAimManager.fStartMonth AS 开始月, 
      tblAimManager.fEndMonth AS 结束月, 
      
      tblAimManager.fSingleNumber AS 单源数, 
      tblAimManager.fLableNumber AS 签单数, 
      tblAimManager.fDifferenceNum AS 数量差, 
      tblAimManager.fNumEfficient AS 数量有效率,
      tblAimManager.fMoney AS 金额, 
      tblAimManager.fLableMoney AS 签单金额, 
      tblAimManager.fMoneyDifferent AS 金额差, 
      tblAimManager.fMoneyEfficient AS 金额有效率,
      tblAimManager.fTxt AS 备注
      FROM tblAimManager INNER JOIN
      TWFUserInfo ON tblAimManager.fUserID = TWFUserInfo.fUserID INNER JOIN  

      tblBaseType ON  tblAimManager.fAimTypeID = tblBaseType.fTypeID INNER JOIN    
      TWFPart ON tblAimManager.fPartID =TWFPart.fPartID
  
      WHERE tblAimManager.fSyncRecordStatus>=0 and TWFUserInfo.fSyncRecordStatus>=0 and
            tblBaseType.fSyncRecordStatus>=0 and TWFPart.fSyncRecordStatus>=0";
                // The year and month filters are added only when a user name was typed. Without
                // one, every period and mode is returned.
                if (txtUserName.Text.Trim().Length > 0)
                {
                    sSql += " and tblAimManager.fUserName like '%" + SqlStr(txtUserName.Text.Trim())
                        + "%' ";
                    sSql += " and tblAimManager.fStartYear = '" + SqlStr(cmbYearStart.Text.Trim())
                        + "' ";
                    if (AIM_TYPE_LIST.Equals("AIM_02"))
                    {
                        sSql += " and tblAimManager.fStartMonth = '" + SqlStr(cmbMonthStart.Text.Trim())
                        + "' ";
                        sSql += " and tblAimManager.fEndMonth = '" + SqlStr(cmbMonthEnd.Text.Trim())
                        + "' ";
                    }
                    if (AIM_TYPE_LIST.Equals("AIM_03"))
                    {
                        sSql += " and tblAimManager.fStartMonth = '" + SqlStr(cmbMonthStart.Text.Trim())
                        + "' ";
                    }
                }
                System.Data.DataSet ds;
                ds = tdb.dbSQLRemote.Query(sSql);
                dgDataList.DataSource = ds.Tables[0];
                string pap = dgDataList.Rows[0].Cells["fPartID"].Value.ToString();
                sSql += " and tblAimManager.fPartID='" + pap + "'";

                DataSet dataset;
                dataset = tdb.dbSQLRemote.Query(sSql);
                dgData.DataSource = dataset.Tables[0];
                // Year mode hides both month columns, and month mode hides only the end month, in
                // both grids.
                if (AIM_TYPE_LIST.Equals("AIM_01"))
                {
                    dgData.Columns["开始月"].Visible = false;
                    dgData.Columns["结束月"].Visible = false;

                    dgDataList.Columns["开始月"].Visible = false;
                    dgDataList.Columns["结束月"].Visible = false;
                }
                if (AIM_TYPE_LIST.Equals("AIM_03"))
                {
                    dgData.Columns["结束月"].Visible = false;
                    dgDataList.Columns["结束月"].Visible = false;
                }
                dgDataList.Columns["目标部门"].Visible = false;
                dgDataList.Columns["目标分类"].Visible = false;
                dgDataList.Columns["目标名称"].Visible = false;
                dgDataList.Columns["ID"].Visible = false;
                dgDataList.Columns["fPartID"].Visible = false;
                
                dgData.Columns["ID"].Visible = false;
                dgData.Columns["fPartID"].Visible = false;
                dgData.Columns["姓名"].Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// 添加分类
        /// </summary>
        private void btnAddType_Click(object sender, EventArgs e)
        {
            // Opens the category dialog in add mode with the selected tree node as its TypeID. The
            // tree is reloaded after the modal dialog closes, whatever the user did in it.
            try
            {
                frmWorkTaskType frm = new frmWorkTaskType();
                frm.mType = "add";
                frm.TypeID = tDotNetBar.getAdvTreeSelectedName(treeType);
                frm.AllPTypeID = this.AllPTypeID;
                frm.Title = this.Text + " - 添加";
                frm.Icon = this.Icon;

                frm.AllPTypeID = this.AllPTypeID;
                frm.ShowDialog();

                LoadType();
            }
            catch { }
        }

        /// <summary>
        /// 修改分类
        /// </summary>
        private void btnEditType_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty ID, or "0", means no usable node is selected.
                string id = tDotNetBar.getAdvTreeSelectedName(treeType);
                if (id == null || id.Trim().Length < 1 || id.Equals("0"))
                {
                    treeType.Focus();
                    tMessage.MsgTip(treeType, "请选择要修改的分类。");
                    return;
                }

                // The tree node's ID is looked up as a category. If no tblBaseType has that ID,
                // the handler does nothing.
                BELVATRA.Model.tblBaseType model = tdb.bllBaseType.GetModel(id);

                if (model != null)
                {
                    frmWorkTaskType frm = new frmWorkTaskType();
                    frm.mType = "edit";
                    frm.modType = model;
                    frm.AllPTypeID = this.AllPTypeID;
                    frm.Title = this.Text + " - 修改";
                    frm.LableName = "分组";
                    frm.Icon = this.Icon;

                    frm.ShowDialog();

                    LoadType();
                }
            }
            catch { }
        }

        /// <summary>
        /// 分类删除
        /// </summary>
        private void btnDelType_Click(object sender, EventArgs e)
        {
            // Deletion goes through three checks in order: the category must exist, have no child
            // categories, and not be referenced by any tblAimManager.fAimTypeID. Each failed check
            // leaves an explanation in sMsg. An empty sMsg means the delete succeeded, and the
            // tree is reloaded.
            try
            {
                //验证
                string id = tDotNetBar.getAdvTreeSelectedName(treeType);
                if (id == null || id.Trim().Length < 1 || id.Equals("0"))
                {
                    tMessage.MsgTip(treeType, "请选择要删除的分类。");
                    return;
                }

                //删除
                if (tMessage.ShowMsg_Question("确定要删除该分类吗？") == DialogResult.Yes)
                {
                    //---验证是否有下级分类
                    //----首先排除非法参数
                    string sMsg = "";
                    BELVATRA.Model.tblBaseType model = tdb.bllBaseType.GetModel(id);
                    if (model == null)
                    {
                        sMsg = "分类信息验证错误，请重新进入相关操作。";
                    }
                    else
                    {
                        List<tblBaseType> liBTypeChild = tdb.bllBaseType.GetModelList(
                            " fPID='" + id + "' ");
                        if (liBTypeChild!=null && liBTypeChild.Count > 0)
                        {
                            sMsg = model.fTypeName + "已有下级分类，请先删除下级分类。";
                        }
                        else
                        {
                            List<tblAimManager> liAimMgr = tdb.bllAimManager.GetModelList(
                        " fAimTypeID='" + id + "' ");
                            if (liAimMgr != null && liAimMgr.Count > 0)
                            {
                                sMsg = model.fTypeName + "已有目标部门信息，请先删除部门信息。";
                            }
                            else
                            {
                                if (tdb.bllBaseType.Delete(id))
                                {
                                    sMsg = "";
                                }
                                else
                                {
                                    sMsg = "删除失败。";
                                }
                            }
                        }
                    }

                    if (sMsg != null && sMsg.Trim().Length > 0)
                    {
                        tMessage.ShowMsg_Exclamation(sMsg);
                    }
                    else
                    {
                        LoadType();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 添加目标部门
        /// </summary>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The new record's department is the selected tree node, and frm.id is the ID
                // stored by the last tree click.
                frmAimManagerInfo frm = new frmAimManagerInfo();
                frm.mType = "add";

                string id = tDotNetBar.getAdvTreeSelectedName(treeType);
                frm.PartID = id;
                frm.id = this.id;

                // The form's Tag chooses TagNb: "230101" gives "1", "230102" gives "2", and any
                // other value gives "3". A null Tag throws and the dialog never opens.
                if (this.Tag.Equals("230101"))
                {
                    frm.TagNb = "1";
                }
                else if (this.Tag.Equals("230102"))
                {
                    frm.TagNb = "2";
                }
                else
                {
                    frm.TagNb = "3";
                }
                frm.Icon = this.Icon;
                frm.AIM_TYPE_LIST = AIM_TYPE_LIST;
                frm.ShowDialog();
                // The grid is reloaded after the dialog closes, so a new record shows up whether
                // or not it was saved.
                LoadGrid();
            }
            catch { }

        }

        /// <summary>
        /// 修改目标部门
        /// </summary>
        private void btnGridEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Even when the toolbar hides the edit button, this check keeps double-clicks from
                // editing without blnModuleGrid.
                if (blnModuleGrid)
                {
                    if (dgData.CurrentRow == null)
                    {
                        tMessage.MsgTip(dgData, "请选择要修改的数据。");
                        return;
                    }
                    // PublicId, not the current row, identifies the record. It may point at a
                    // lower-grid user row if that grid was clicked last.
                    if (PublicId != null && PublicId.Trim().Length > 0)
                    {
                        tblAimManager mod = tdb.bllAimManager.GetModel(PublicId);
                        if (mod != null)
                        {
                            string id = tDotNetBar.getAdvTreeSelectedName(treeType);
                            frmAimManagerInfo frm = new frmAimManagerInfo();
                            frm.mType = "edit";
                            frm.PartID = id;
                            frm.id = PublicId;
                            if (this.Tag.Equals("230101"))
                            {
                                frm.TagNb = "1";
                            }
                            else if (this.Tag.Equals("230102"))
                            {
                                frm.TagNb = "2";
                            }
                            else
                            {
                                frm.TagNb = "3";
                            }
                            frm.TypeID = mod.fAimID;
                            frm.modInfo = mod;
                            frm.Icon = this.Icon;
                            frm.AIM_TYPE_LIST = AIM_TYPE_LIST;
                            frm.ShowDialog();
                            // treeType_NodeClick clears both grids' columns and rebinds dgData.
                            // dgData_MouseClick then reloads the lower grid for whatever row is
                            // current after the rebind.
                            treeType_NodeClick(null, null);
                            dgData_MouseClick(null, null);
                        }
                        else
                        {
                            tMessage.ShowMsg_Exclamation("请选择正确的目标部门信息！");
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择要修改的数据！");
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// 删除目标部门
        /// </summary>
        private void btnGridDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    tMessage.MsgTip(dgData, "请选择要删除的数据。");
                    return;
                }

                // The checks run in this order: a row must be current, PublicId must be set, the
                // record must still exist, and the user must confirm.
                if (PublicId != null && PublicId.Trim().Length > 0)
                {
                    tblAimManager mod = tdb.bllAimManager.GetModel(PublicId);
                    if (mod != null)
                    {
                        if (tMessage.ShowMsg_Question("请注意：删除后将不能恢复，确定要删除吗？") == DialogResult.Yes)
                        {
                            bool bl = tdb.bllAimManager.Delete(PublicId);
                            if (bl)
                            {

                                // The refresh runs before the log is written. mod was loaded
                                // before the delete, so its list type and aim name are still there
                                // for the log line.
                                treeType_NodeClick(null, null);
                                dgData_MouseClick(null, null);
                                tMessage.ShowMsg_Exclamation("删除成功！");
                                //---记日志
                                string sLog = loginInfo.loginUserInfo.fUserName
                                + "(" + loginInfo.loginUserInfo.fUserNb + ")删除"
                                + mod.fListTypeName + "：" + mod.fAimName;
                                // The log line reads as user name (user number) deleted list type:
                                // aim name.
                                tdb.bllclsFile.WriteTxt(sLog);
                                LoadGrid();

                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("删除失败！");
                            }

                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择正确的目标部门信息！");
                    }

                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的数据！");
                }

            }
            catch { }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints or exports whatever dgData currently shows, titled with the window text.
                IXVANOR.Print.frmPrint frm = new IXVANOR.Print.frmPrint();
                frm.dataGridViewPrint = dgData;
                frm.PrintTitle = this.Text;
                frm.Icon = this.Icon;
                frm.ShowDialog();

            }
            catch { }
        }



        /// <summary>
        /// 选择部门加载列表
        /// </summary>
        private void treeType_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            try
            {
                // If no department has this ID, part is null, the next line throws, and the catch
                // skips the reload.
                id = tDotNetBar.getAdvTreeSelectedName(treeType);
                TWFPart part = new TWFPart();
                part = tdb.bllPart.GetModel(id);
                TreeNb = part.fPartName;
                // Columns are cleared so that the rebinding in LoadGrid builds fresh columns for
                // the new result. Clearing the name boxes also drops their filters from the next
                // query.
                dgDataList.Columns.Clear();
                dgData.Columns.Clear();
                txtUserName.Text = "";
                txtAimName.Text = "";
                LoadGrid();
            }
            catch { }
        }

        /// <summary>
        /// 加宽窄自动记录
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Saves all of dgData's column widths for this user each time a width changes.
                tGrid.GridColumnWidth_Save(ref dgData, gridID, loginInfo.loginUserInfo.fUserID);

            }
            catch { }
        }

        /// <summary>
        /// 双击进行修改
        /// </summary>
        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Double-click editing follows the toolbar's edit button, which chkPopedom shows
                // only with blnModuleGrid.
                if (tToolBar161.btnEditVisible)
                {
                    btnGridEdit_Click(null, null);

                }
            }
            catch { }
        }

        /// <summary>
        /// Wired to txtAimName and empty, so typing a name does not requery; the query button or
        /// another refresh picks up the text.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgDataList_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // The key combines the form name and the grid name, so each grid keeps its own
                // widths.
                DevComponents.DotNetBar.Controls.DataGridViewX dg = (DevComponents.DotNetBar.Controls.DataGridViewX)sender;
                if (dg != null)
                {
                    //----列宽度保存
                    tGrid.GridColumnWidth_Save(ref dg, this.Name
                        + dg.Name, loginInfo.loginUserInfo.fUserID);
                }
            }
            catch { }
        }

        /// <summary>
        /// 快捷查询
        /// </summary>
        private void btnQueryList_Click(object sender, EventArgs e)
        {
            // Both grids lose their columns before validation, so a failed check leaves them
            // without columns until the next successful load.
            if (this.dgData.Columns != null)
            {
                this.dgData.Columns.Clear();
            }
            if (this.dgDataList.Columns != null)
            {
                this.dgDataList.Columns.Clear();
            }
            // A null mode skips every check, and LoadGrid then binds nothing.
            if (AIM_TYPE_LIST!=null )
            {
                if (AIM_TYPE_LIST.Equals("AIM_01"))
                {
                    if (cmbYearStart.Text == null || cmbYearStart.Text.Length <= 0)
                    {
                        tMessage.ShowMsg_Exclamation("输入年不能为空,请重新输入");
                        return;
                    }
                }
                else if (AIM_TYPE_LIST.Equals("AIM_02"))
                {
                    if (cmbYearStart.Text == null || cmbYearStart.Text.Length <= 0)
                    {
                        tMessage.ShowMsg_Exclamation("输入年不能为空,请重新输入");
                        return;
                    }
                    if (cmbMonthStart.Text == null || cmbMonthStart.Text.Length <= 0)
                    {
                        tMessage.ShowMsg_Exclamation("输入月不能为空,请重新输入");
                        return;
                    }
                }
                else if (AIM_TYPE_LIST.Equals("AIM_03"))
                {
                    if (cmbYearStart.Text == null || cmbYearStart.Text.Length <= 0)
                    {
                        tMessage.ShowMsg_Exclamation("输入年不能为空,请重新输入");
                        return;
                    }
                    if (cmbMonthStart.Text == null || cmbMonthStart.Text.Length <= 0)
                    {
                        tMessage.ShowMsg_Exclamation("输入月不能为空,请重新输入");
                        return;
                    }
                }
    
            }
            LoadGrid();
        }

        /// <summary>
        /// 月份改变触动列表事件
        /// </summary>
        private void cmbMonthStart_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty month shows the message but does not return. Convert.ToInt32 then
                // throws, so the catch also shows the format tip.
                if (cmbMonthStart.Text == null || cmbMonthStart.Text.Length <= 0)
                {
                    tMessage.ShowMsg_Exclamation("输入月不能为空,请重新输入");
                }
                int a = Convert.ToInt32(cmbMonthStart.Text);
                if (AIM_TYPE_LIST.Equals("AIM_02"))
                {
                    // Quarter mode sets the end month two months after the start, wrapping past
                    // 12: 5 gives "7", 11 gives "1" and 12 gives "2". Values outside 1 to 12 leave
                    // the end month unchanged.
                    if (a < 11 && a > 0)
                    {
                        // Changing cmbMonthEnd.Text fires cmbMonthEnd_TextChanged, which runs
                        // LoadGrid, and LoadGrid runs again below, so one month change queries
                        // twice.
                        cmbMonthEnd.Text = (a + 2).ToString();
                    }
                    if (a == 11)
                    {
                        cmbMonthEnd.Text = "1";
                    }
                    if (a == 12)
                    {
                        cmbMonthEnd.Text = "2";
                    }
                }

                LoadGrid();
            }
            catch
            {
                cmbMonthStart.Focus();
                tMessage.MsgTip(cmbMonthStart,"输入字符格式不正确,请重新输入。");
            }
        }

        /// <summary>
        /// 加载员工
        /// </summary>
        private void dgData_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // With no current row, this access throws and the outer catch returns with nothing
                // changed.
                PublicId = dgData.CurrentRow.Cells["ID"].Value.ToString();
                if (dgData.CurrentRow == null)
                {
                    return;
                }
                string sWhere = "";
                // The current row must have fPartID and 目标年 cells. Quarter mode reads the start
                // month from 开始月, and month mode reads it from 目标月, so each query method's table
                // must provide the matching column.
                string sPartID = dgData.CurrentRow.Cells["fPartID"].Value.ToString();
                string dYear = dgData.CurrentRow.Cells["目标年"].Value.ToString();
                if (sPartID.Length > 0 || !sPartID.Equals(""))
                {
                    sWhere = sWhere + " and tblAimManager.fPartID ='" + sPartID + "'";
                }
                if (dYear.Length > 0 || !dYear.Equals(""))
                {
                    sWhere = sWhere + " and tblAimManager.fStartYear ='" + dYear + "'";
                }
                if (AIM_TYPE_LIST.Equals("AIM_02"))
                {
                    string dMonth = dgData.CurrentRow.Cells["开始月"].Value.ToString();
                    if (dMonth.Length > 0 || !dMonth.Equals(""))
                    {
                        sWhere = sWhere + " and tblAimManager.fStartMonth ='" + dMonth + "'";
                    }
                }
                if (AIM_TYPE_LIST.Equals("AIM_03"))
                {
                    string dMonth = dgData.CurrentRow.Cells["目标月"].Value.ToString();
                    if (dMonth.Length > 0 || !dMonth.Equals(""))
                    {
                        sWhere = sWhere + " and tblAimManager.fStartMonth ='" + dMonth + "'";
                    }
                }
                sWhere += " and fListTypeID='" + AIM_TYPE_LIST + "' ";
                try
                {
                    dgDataList.Columns.Clear();
                }
                catch
                {
                }
                int iRow = dgDataList.Rows.Count;
                // The lower grid is rebound with the users of the clicked row's department and
                // period, and is then cut down by hiding ID columns and the month columns the mode
                // does not use.
                dgDataList.DataSource = tdb.bllAimManagerMgr.getUserList(sWhere);
                if(AIM_TYPE_LIST.Equals("AIM_01"))
                {
                    dgDataList.Columns["ID"].Visible = false;
                    dgDataList.Columns["fPartID"].Visible = false;
                    dgDataList.Columns["UserID"].Visible = false;
                    dgDataList.Columns["开始月"].Visible = false;
                    dgDataList.Columns["结束月"].Visible = false;
                }
                else if (AIM_TYPE_LIST.Equals("AIM_02"))
                {
                    dgDataList.Columns["ID"].Visible = false;
                    dgDataList.Columns["fPartID"].Visible = false;
                    dgDataList.Columns["UserID"].Visible = false;
                }
                else if (AIM_TYPE_LIST.Equals("AIM_03"))
                {
                    dgDataList.Columns["ID"].Visible = false;
                    dgDataList.Columns["fPartID"].Visible = false;
                    dgDataList.Columns["UserID"].Visible = false;
                    dgDataList.Columns["结束月"].Visible = false;
                }
                int rec = dgDataList.Rows.Count;
                int  ii=0;
                // Drops rows whose 姓名 cell holds an empty string; DBNull values stay. ii counts
                // removals so that i-ii stays on the same row as later ones shift up. For rows [A,
                // "", B, ""], index 1 is removed, then B is checked at index 1, and the last row
                // is removed at index 2.
                for (int i = 0; i < rec; i++)
                {
                    if (dgDataList.Rows[i-ii].Cells["姓名"].Value.Equals(""))
                    {
                        dgDataList.Rows.RemoveAt(i-ii);
                        ii++;
                    }
                }
                int ip = dgDataList.Rows.Count;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 年份改变触动列表事件
        /// </summary>
        private void cmbYearStart_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // An empty year shows the message and then also fails int.Parse, so the catch
                // shows the format tip too.
                if (cmbYearStart.Text == null || cmbYearStart.Text.Length <= 0)
                {
                    tMessage.ShowMsg_Exclamation("输入年不能为空,请重新输入");
                }
                // The parsed year only checks the format. LoadGrid reads the text itself.
                int a = int.Parse(cmbYearStart.Text);                
                LoadGrid();

            }
            catch (Exception )
            {
                cmbYearStart.Focus();
                tMessage.MsgTip(cmbYearStart, "输入字符格式不正确,请重新输入。");
            }
        }
        /// <summary>
        /// Stays false until the form is first shown. It keeps LoadGrid from querying while
        /// Load_Init sets up the combos, whose Text changes call LoadGrid.
        /// </summary>
        private bool m_cx = false;
    

        private void dgDataList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Points edit and delete at the clicked user row instead of the upper-grid record.
                PublicId = dgDataList.CurrentRow.Cells["ID"].Value.ToString();
            }
            catch
            { }

        }

        private void dgDataList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Checks bar1's edit button, not the toolbar's. btnGridEdit_Click still checks
                // blnModuleGrid itself.
                if (this.btnGridEdit.Visible)
                {
                    btnGridEdit_Click(null, null);

                }
            }
            catch { }
        }

        private void btnAimClass_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the goal category dialog for the selected department, then reloads the
                // grid after it closes.
                IXVANOR.ClientInfo.frmAimClass frm = new frmAimClass();
                frm.CTypeID = tDotNetBar.getAdvTreeSelectedName(treeType);
                frm.Icon = this.Icon;
                frm.sTitleName = this.Text + " - 添加";

                frm.ShowDialog();
                LoadGrid();
            }
            catch { }
        }

        private void cmbAimType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The returned item is not used. btnQueryList_Click rereads the combo through
                // LoadGrid.
                tDotNetBar.CmbSelect(cmbAimType, "", cmbAimType.Text);
                btnQueryList_Click(null, null);
            }
            catch { }
        }

        private void dgData_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Reuses the click handler, so keyboard selection would reload the lower grid and
                // set PublicId the same way a click does.
                dgData_MouseClick(null, null);
            }
            catch { }

        }

        /// <summary>
        /// Selecting an item changes Text, so the TextChanged handlers do the reloading and these
        /// handlers are left empty.
        /// </summary>
        private void cmbYearStart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbMonthStart_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbMonthEnd_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbMonthEnd_TextChanged(object sender, EventArgs e)
        {
            // LoadGrid does not read cmbMonthEnd, so this reruns the query with the same filters.
            LoadGrid();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlStr(string s)
        {
            // Doubles each single quote so the text stays inside a quoted SQL literal: a'b becomes
            // a''b. Null becomes an empty string.
            return s == null ? "" : s.Replace("'", "''");
        }

        #endregion
    }
}
