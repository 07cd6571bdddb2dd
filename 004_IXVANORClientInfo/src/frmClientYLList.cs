/*
 * Lists clients whose fIsYL is neither '0' nor '3' and lets the user act on one of them. The
 * clients show either as a random set of 30 graph labels or as a paged grid, filtered by status
 * checkboxes, a day window, a building text filter and a region/building tree. LoadGrid is the
 * hub: it runs one batched query returning three result sets and keeps them in m_tpadtAll and
 * m_tpdatdat for TreeQYLP, the tooltips and ClientTpage. Click handlers store the chosen client in
 * ClientID and PrjID. The take-over, turn-valid and delete actions read those fields, then reload
 * through LoadGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Imaging;

using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.Lib;

namespace IXVANOR.ClientInfo
{
    public partial class frmClientYLList : DevComponents.DotNetBar.Office2007Form
    {
        string gridID = "Grid_frmClientYLList";
        /// <summary>
        /// ClientID and PrjID are set together by the grid and label click handlers, which first
        /// clear both to empty. A click that fails the checks therefore leaves no selection behind
        /// for the action buttons.
        /// </summary>
        string ClientID = ""; //点击选择的客户
        string PrjID = ""; //点击选择的 PrjID
        bool IsVis = true;
        /// <summary>
        /// Created with the form, docked into panClientInfo during Load, and reloaded with empty
        /// IDs after a take-over or delete to clear the panel.
        /// </summary>
        ucClientInfo ucClient = new ucClientInfo();
        /// <summary>
        /// Holds an SQL IN-list of fIsYL codes built by checkchange. It stays empty until a status
        /// checkbox changes, and while empty LoadGrid adds no status filter beyond its base
        /// conditions.
        /// </summary>
        string Checked = "";
        /// <summary>
        /// These permission flags are read once, when the form object is constructed, so later
        /// permission changes are not seen by this instance.
        /// </summary>
        bool blnDel = tUtils.checkPopedom("230813");//删除客户权限
        bool blnZY = tUtils.checkPopedom("230702");//预约客户权限
        bool blnZYX = tUtils.checkPopedom("230703");//转为有效权限
        /// <summary>
        /// Starts empty, so the first cmbShow selection made in Load is never swallowed by the
        /// same-mode guard in cmbShow_SelectedIndexChanged.
        /// </summary>
        string ShowType = "";//图形界面 1；列表 2
        /// <summary>
        /// The current page's rows as exposed by tPage1; ClientTpage uses only their ID column, to
        /// decide which clients to draw.
        /// </summary>
        DataTable m_tpadt = null;
        /// <summary>
        /// While TreeQYLP counts clients this is the third result set, the status-filtered clients
        /// with fLPID. Afterwards it is the first result set in list mode, or stays the third in
        /// graph mode.
        /// </summary>
        DataTable m_tpadtAll = null;
        /// <summary>
        /// Reason rows from tblClientYYList, newest sync first, read by LoadGrid_TooTip and
        /// ClientTpage.
        /// </summary>
        DataTable m_tpdatdat = null;
        /// <summary>
        /// Set to 1 only while checkchange runs, which makes LoadGrid rebuild the tree so its
        /// counts follow the new status filter.
        /// </summary>
        int m_sxs = 0;
        /// <summary>
        /// The config.ini next to the executable; the grid row height is stored under section
        /// RainSet, key dataYLRowHei.
        /// </summary>
        IniFiles m_configIni = new IniFiles(Application.StartupPath + "\\config.ini");

        public frmClientYLList()
        {
            InitializeComponent();
        }

        #region Methods

        #region 页面事件

        /// <summary>
        /// Columns are built before anything can fill the grid, and permissions are applied next.
        /// Selecting the icon mode last fires cmbShow_SelectedIndexChanged, which runs the first
        /// LoadGrid. An exception is swallowed and leaves the form partly set up.
        /// </summary>
        private void frmClientYLList_Load(object sender, EventArgs e)
        {
            try
            {
                #region Grid
                GridDataLoad_DataYL();
                //颜色
                tUtils.LoadStyle_grid(ref dataYL);
                #endregion

                //详细信息
                ucClient.Dock = DockStyle.Fill;
                // Setting Parent places the detail control inside the right-hand panel, above the
                // button strip docked at its bottom.
                ucClient.Parent = panClientInfo;//ucClientInfo

                if (blnDel)
                    btnDel.Visible = true;
                else btnDel.Visible = false;
                //预约权限
                if (blnZY)
                    btnYYClient.Visible = true;
                else btnYYClient.Visible = false;
                if (blnZYX)
                    btnTurnYX.Visible = true;
                else btnTurnYX.Visible = false;

                // The item text doubles as the mode key, because cmbShow_SelectedIndexChanged
                // compares cmbShow.Text with "图标显示". Renaming an item changes which mode is
                // chosen.
                cmbShow.Items.Add("图标显示");
                cmbShow.Items.Add("列表显示");
                cmbShow.SelectedItem = "图标显示";
            }
            catch { }
        }

        //加载数据Grid  
        private void GridDataLoad_DataYL()
        {
            try
            {
                // These column names are the keys that ClientTpage, LoadGrid and the click
                // handlers use (ID, PrjID, fIsYL, 手机, 原因, 预约信息). Renaming one breaks those
                // lookups, and most of them fail silently inside their catch blocks.
                DataGridViewTextBoxColumn tID = tGrid.getDgCol_TextBox("ID", "ID", true, false);
                DataGridViewTextBoxColumn tYYDate = tGrid.getDgCol_TextBox("预约时间", "预约时间", true, true);
                DataGridViewTextBoxColumn tClientName = tGrid.getDgCol_TextBox("客户名称", "客户名称", true, true);
                DataGridViewTextBoxColumn tLPName = tGrid.getDgCol_TextBox("楼盘", "楼盘", true, true);
                DataGridViewTextBoxColumn tHXName = tGrid.getDgCol_TextBox("户型", "户型", true, true);
                DataGridViewTextBoxColumn tArea = tGrid.getDgCol_TextBox("面积", "面积", true, true);
                DataGridViewTextBoxColumn tMobile = tGrid.getDgCol_TextBox("手机", "手机", true, true);
                DataGridViewTextBoxColumn tState = tGrid.getDgCol_TextBox("状态", "状态", true, true);
                DataGridViewTextBoxColumn tYYMero = tGrid.getDgCol_TextBox("原因", "原因", true, true);
                // A LabelX column, filled by ClientTpage with up to two lines of appointment text
                // per client.
                DataGridViewLabelXColumn tYYMsg = tGrid.getDgCol_LabelX("预约信息", "预约信息");
                DataGridViewTextBoxColumn tAdd = tGrid.getDgCol_TextBox("地址", "地址", true, true);               
                DataGridViewTextBoxColumn tPrjID = tGrid.getDgCol_TextBox("PrjID", "PrjID", true, false);
                DataGridViewTextBoxColumn tfIsYL = tGrid.getDgCol_TextBox("fIsYL", "fIsYL", true, true);
                
                // Clearing before AddRange makes the method safe to repeat without duplicating
                // columns.
                dataYL.Columns.Clear();
                dataYL.Columns.AddRange(new DataGridViewColumn[]{ 
                                           tID, tYYDate, tClientName, tLPName,tHXName, tArea,tMobile,tState,tYYMero,tYYMsg, tAdd,tPrjID,tfIsYL});
            }
            catch { }
        }
        private void checkchange()
        {
            // Raised before the reload so LoadGrid rebuilds the region/building tree; the tree
            // counts depend on the status filter built here.
            m_sxs = 1;
            try
            {
                Checked = "";
                if (ChkYYSX.Checked)
                {
                    Checked += "'2',";
                }
                if (chkSD.Checked)
                {
                    Checked += "'5',";
                }
                if (chkFQ.Checked)
                {
                    Checked += "'1',";
                }
                if (chkWX.Checked)
                {
                    Checked += "'4',";
                }
                // The closing '-1' avoids a trailing comma and keeps the IN list non-empty. With
                // only 流失 and 无效 checked, Checked becomes '2','4','-1'; with nothing checked it is
                // just '-1', so no client matches.
                Checked += "'-1'";
                LoadGrid();
            }
            catch { }
            // Reset after the catch, so a failure inside LoadGrid cannot leave the forced tree
            // rebuild switched on.
            m_sxs = 0;
        }

        /// <summary>
        /// SQL 字符串值转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal or a
            // DataTable.Select filter, where the same escape applies. For example, a'b becomes
            // a''b, and null becomes an empty string through Convert.ToString.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        #region 数据查询
        private void LoadGrid()
        {
            // Builds one batch of three SELECT statements, runs it in a single Query call,
            // refreshes the tree when needed and then fills either the graph or the paged grid.
            try
            {
                string strRe = "";
                string strFt = "";

                #region 快速索引语句拼装
                if (ShowType.Equals("1"))
                {
                    // Graph mode caps the main statement at 30 rows. Together with order by
                    // newid() below, each reload picks a new random set, as the labTBZ hint tells
                    // the user.
                    strRe = " select top 30 ";
                }
                else
                {
                    strRe = " select ";
                }
                
                // The third statement receives only the status filter, not the day window,
                // building text or tree filters. Tree counts computed from it therefore cover
                // every matching client, whichever node is picked.
                strFt = " select tblClientInfo.fClientID as ID,tblPrjInfo.fLPID,\r\n(select top 1 fThisYYDay+' '+fThisYYTime as 预约时间 from tblClientYYlist where tblClientYYlist.fClientID=tblClientInfo.fClientID order by fThisYYDay desc)as 预约时间\r\n                        from tblClientInfo inner join tblPrjInfo on tblClientInfo.fClientID=tblPrjInfo.fClientID\r\n                        where tblClientInfo.fSyncRecordStatus>=0 and tblClientInfo.fIsYL!='0'  and \r\n                         tblClientInfo.fIsYL!='3'";

                // Base conditions exclude soft-deleted rows (fSyncRecordStatus below 0) and fIsYL
                // '0' and '3'. 状态 and 原因 are returned as empty placeholders that ClientTpage fills
                // in.
                strRe += " tblClientInfo.fClientID as ID,\r\n                        (select top 1 fThisYYDay+' '+fThisYYTime as 预约时间 from tblClientYYlist where tblClientYYlist.fClientID=tblClientInfo.fClientID order by fThisYYDay desc)as 预约时间,\r\n                        tblClientInfo.fClientName as 客户名称,tblClientInfo.fMobile AS 手机,\r\n                        tblClientInfo.fTel AS 电话,tblClientInfo.fAdd AS 地址,tblPrjInfo.fPrjID as PrjID,tblPrjInfo.fArea as 面积,\r\n                        tblPrjInfo.fLPID,tblPrjInfo.fLPName as 楼盘,tblPrjInfo.fHXName as 户型,'' as 状态, '' as 原因,\r\n                        tblClientInfo.fIsYL\r\n                        from tblClientInfo inner join tblPrjInfo on tblClientInfo.fClientID=tblPrjInfo.fClientID\r\n                        where tblClientInfo.fSyncRecordStatus>=0 and tblClientInfo.fIsYL!='0'  ";
                strRe += "and  tblClientInfo.fIsYL!='3'";

                #endregion 快速索引语句拼装

                #region 查询条件处理

                string strwhere = "";
                if (Checked != null && !Checked.Trim().Equals(""))
                {
                    // The same status list goes into both the main statement's filter and the
                    // third statement, so the grid and the tree agree on which statuses count.
                    strwhere += " and tblClientInfo.fIsYL in (" + Checked + ")";
                    strFt += " and tblClientInfo.fIsYL in (" + Checked + ")";
                }
                    
                //离失效时间
                if (dodYLDay.Value > 0)
                {
                    // The window ends at the database server's current date, not the local clock.
                    // With 30, only clients whose fTurnYLDate falls between 30 days before that
                    // date and the date itself are kept, both ends included.
                    int dd = dodYLDay.Value;
                    DateTime now = Convert.ToDateTime(tdb.dbSQLRemote.getDBDate());
                    DateTime lastday = now.AddDays(-dd);
                    strwhere += " and tblClientInfo.fTurnYLDate between '" + Utils.GetDate(lastday.ToString()) + "' and '" + Utils.GetDate(now.ToString()) + "'";
                }

                if (!cmbLP.Text.Trim().Equals(""))//楼盘
                {
                    // A substring match on the building name, with quotes escaped by SqlText.
                    strwhere += " and tblPrjInfo.fLPName like '%" + SqlText(cmbLP.Text) + "%'";
                }

                DevComponents.AdvTree.Node snCurrNode = treeQYLP.SelectedNode;
                // Each tree node's Name is a ready SQL fragment written by TreeQYLP. The root's
                // Name is empty, so choosing the root removes the tree filter.
                if (snCurrNode != null && !snCurrNode.Name.Equals(""))
                {
                    strwhere += snCurrNode.Name;
                }
                if (ShowType.Equals("1"))
                {
                    strRe += strwhere + " order by newid()";
                }
                else
                {
                    strRe += strwhere + " order by '预约时间'";
                }

                // The second statement has no client condition and returns every non-empty reason
                // row, newest sync first. Because the statements run as one batch, table indices
                // follow their order: main rows, reasons, then strFt.
                strRe += "  select fClientID as ID,fYYMero as 原因,fSyncDate,fUserPartName,fUserName,\r\nfYYDay,fYYTime,fYYTypeName,fClientID,fIsUpdate,fWriteUserName,fThisYYDay,fThisYYTime,fWriteUserID from tblClientYYList\r\nwhere fYYMero is not null and fYYMero not like '' order by fSyncDate desc";

                strFt += " order by '预约时间'";
                #endregion 查询条件处理

                // Tables[0] holds the main rows, Tables[1] the reasons and Tables[2] the
                // status-filtered clients built from strFt.
                DataSet dsData = tdb.dbSQLRemote.Query(strRe + strFt);

                DataTable dtData = dsData.Tables[0];
                m_tpadtAll = dsData.Tables[2];
                m_tpdatdat = dsData.Tables[1];

                // The tree is rebuilt only when it is empty or checkchange forces it. A node click
                // skips the rebuild, so the chosen node stays selected. The node's filter was
                // already read above, so a rebuild here cannot change this query.
                if (treeQYLP.Nodes.Count < 1 || m_sxs.Equals(1))
                {
                    TreeQYLP();
                }

                // Once the tree counts are done, list mode switches m_tpadtAll to the fully
                // filtered main rows, which tPage1 pages and ClientTpage reads.
                if (ShowType.Equals("1"))
                {
                    m_tpadtAll = dsData.Tables[2];
                }
                else
                {
                    m_tpadtAll = dsData.Tables[0];
                }

                #region Grid 赋值
                if (dtData != null)
                {


                    if (ShowType == "1")
                    {

                        // The old label set is detached before the new list is built and assigned.
                        tGraphViewRandomMain.DataSource = null;

                        tPage1.Visible = false;
                        dataYL.Visible = false;
                        tGraphViewRandomMain.Visible = true;

                        tGraphViewRandomMain.Dock = System.Windows.Forms.DockStyle.Fill;

                        #region 图形展示
                        BELVATRA.Lib.tToolBox.tGraph.GraphViewData gData = null;

                        List<BELVATRA.Lib.tToolBox.tGraph.GraphViewData> graphList = new List<BELVATRA.Lib.tToolBox.tGraph.GraphViewData>();
                        for (int ii = 0; ii < dtData.Rows.Count; ii++)
                        {
                            gData = new BELVATRA.Lib.tToolBox.tGraph.GraphViewData();
                            //设置对象的Name为客户ID，Tag为产品ID
                            gData.Name = Utils.ObjToStr(dtData.Rows[ii]["ID"], "");
                            // The graph control hands these values back as the sender label's Name
                            // and Tag. The click, mouse-down and double-click handlers read the
                            // client ID and project ID from there.
                            gData.Tag = Utils.ObjToStr(dtData.Rows[ii]["PrjID"], "");

                            gData.Text = "<font color='#000000' size='12'><b>" + Utils.ObjToStr(dtData.Rows[ii]["客户名称"], "") + "</b></font> "
                                        + "<font color='#000000' size='9'>" + Utils.ObjToStr(dtData.Rows[ii]["楼盘"], "") + "</font>";

                            // The fill color encodes fIsYL with the same colors as the status
                            // checkbox texts. Codes other than 1, 2, 4 and 5 keep the default
                            // color. The label handlers recognize code 4 only by its Sienna color.
                            if (Utils.ObjToStr(dtData.Rows[ii]["fIsYL"], "").Equals("1"))
                            {
                                gData.BackColor = Color.MediumSlateBlue;
                            }
                            else if (Utils.ObjToStr(dtData.Rows[ii]["fIsYL"], "").Equals("2"))
                            {
                                gData.BackColor = Color.Red;
                            }
                            else if (Utils.ObjToStr(dtData.Rows[ii]["fIsYL"], "").Equals("5"))
                            {
                                gData.BackColor = Color.LimeGreen;
                            }
                            else if (Utils.ObjToStr(dtData.Rows[ii]["fIsYL"], "").Equals("4"))
                            {
                                gData.BackColor = Color.Sienna;
                            }

                            gData.ToolTipHeader = "<font size='12' color='#000000'><b>" + Utils.ObjToStr(dtData.Rows[ii]["客户名称"], "") + "  </b></font>";
                            // The tooltip body comes from the reason rows of the second result
                            // set, picked for this client's ID.
                            gData.ToolTipBody = LoadGrid_TooTip(Utils.ObjToStr(dtData.Rows[ii]["ID"], ""), ref m_tpdatdat);

                            graphList.Add(gData);
                        }
                        tGraphViewRandomMain.DataSource = graphList;
                        tGraphViewRandomMain.LoadData();
                        #endregion
                    }
                    else
                    {
                        #region 列表展示
                        tGraphViewRandomMain.Visible = false;
                        dataYL.Rows.Clear();
                        tPage1.Visible = true;
                        tPage1.Dock = System.Windows.Forms.DockStyle.Bottom;
                        // tPage1 receives the whole table and exposes the current page through
                        // DataTable. Reading it straight away makes ClientTpage draw the first
                        // page.
                        tPage1.DataSource = m_tpadtAll;
                        m_tpadt = tPage1.DataTable;

                        dataYL.Visible = true;
                        dataYL.Dock = System.Windows.Forms.DockStyle.Fill;

                        dataYL.Columns["ID"].Visible = false;
                        // The mobile column is hidden unless tUtils.checkPopedom grants this code;
                        // the check runs again on every list reload.
                        if (!tUtils.checkPopedom("230807"))
                        {
                            dataYL.Columns["手机"].Visible = false;
                        }
                        #region
                        dataYL.Columns["PrjID"].Visible = false;
                        dataYL.Columns["fIsYL"].Visible = false;
                        // The saved row height (23 when the key is absent) is applied only while
                        // the grid has no rows, so it sets the template for the rows about to be
                        // created.
                        if (dataYL.RowCount == 0)
                        {
                            dataYL.RowTemplate.Height = m_configIni.ReadValue("RainSet", "dataYLRowHei", 23);
                        }
                        // ClientTpage fills the rows of the current page, and the saved column
                        // widths for this form and user are applied afterwards.
                        ClientTpage();
                        #endregion

                        //从小集中表获取GRID人员设定的列信息
                        tGrid.GridColumnWidth_Load(ref dataYL, this.Name, loginInfo.loginUserInfo.fUserID);

                        #endregion
                    }
                }
                #endregion
            }
            catch { }
        }

        private string LoadGrid_TooTip(string _ClientID, ref DataTable _dta)
        {
            // Builds the graph tooltip body for one client from the reason rows. At most one
            // invalid entry (fIsUpdate "9") goes first, followed by at most two other entries.
            string strToolTip_End = "";
            string strToolTip_Star = "";
            try
            {
                int rei = 0;
                string strWhere = _ClientID;

                if (strWhere != null || strWhere.Length > 1)
                {
                    // The client's rows, newest fSyncDate first, so "first found" below means most
                    // recent.
                    DataRow[] dr = _dta.Select(" fClientID='" + strWhere + "'", "fSyncDate desc");

                    foreach (DataRow dtr in dr)
                    {
                        // The loop stops once an invalid entry has been found and two normal ones
                        // collected. Without an invalid entry it runs through all rows, but the
                        // rei < 2 guard still limits normal entries to two.
                        if (!strToolTip_Star.Equals("") && rei.Equals(2))
                        {
                            break;
                        }
                        //无效预约
                        if (strToolTip_Star.Equals("") && dtr["fIsUpdate"].ToString().Equals("9") && dtr["原因"] != null
                            && dtr["原因"].ToString().Length > 0)
                        {
                            // Only the first invalid row is kept, because this branch needs
                            // strToolTip_Star to be empty.
                            strToolTip_Star = "<font size='9' color='#E27872'>" + dtr["fUserPartName"] + "-" + dtr["fUserName"] + ":" + dtr["fYYDay"] + " " + dtr["fYYTime"] + dtr["fYYTypeName"] + "原因：<br/></font>                        \r\n                        <font size='9'>" + dtr["原因"] + "</font><br/><br/> ";
                        }

                        //普通预约
                        if (!dtr["fIsUpdate"].ToString().Equals("9") && rei < 2 && dtr["原因"] != null
                            && dtr["原因"].ToString().Length > 0)
                        {

                            // The font color tells entries written by the logged-in user apart
                            // from everyone else's.
                            if (dtr["fWriteUserID"].Equals(loginInfo.loginUserInfo.fUserID))
                            {
                                strToolTip_End =strToolTip_End+( "<font size='9' color='#A52A2A'>");
                            }
                            else
                            {
                                strToolTip_End =strToolTip_End+( "<font size='9' color='#0000FF'>");
                            }
                            strToolTip_End += dtr["fUserPartName"] + "-" + dtr["fWriteUserName"] + ":" + dtr["fThisYYDay"] + " " + dtr["fThisYYTime"] + " <br/></font>                        \r\n                        <font size='9'>" + dtr["原因"] + "</font><br/><br/> ";
                            rei += 1;
                        }
                    }
                }
            }
            catch { }
            return strToolTip_Star+strToolTip_End;
        }
        #endregion 数据查询

        #region 客户详细信息调用

        /// <summary>
        /// tGraphViewRandomMainLabel单击
        /// </summary>
        private void tGraphViewRandomMain_OnLabelMouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The selection is cleared first, so clicking a label without IDs leaves nothing
                // selected for the action buttons.
                ClientID = "";
                PrjID = "";
                DevComponents.DotNetBar.LabelX txtRst = (DevComponents.DotNetBar.LabelX)sender;
                
                // Both the Tag (project ID) and the Name (client ID) must be non-blank before the
                // detail panel loads.
                if (txtRst != null && txtRst.Tag != null && txtRst.Tag.ToString().Trim().Length>0 && txtRst.Name.ToString().Trim().Length>0)
                {
                    ClientID = txtRst.Name.ToString();
                    PrjID = txtRst.Tag.ToString();
                    ucClient.LoadData(ClientID, PrjID, IsVis, this.Icon);


                    // Sienna is the color LoadGrid gives to fIsYL 4, so only those clients can be
                    // turned valid while all others can be taken over. dataYL_CellMouseClick
                    // applies the same rule using the code "4".
                    if (txtRst.BackColor == Color.Sienna)
                    {
                        btnTurnYX.Enabled = true;
                        btnYYClient.Enabled = false;
                    }
                    else
                    {
                        btnTurnYX.Enabled = false;
                        btnYYClient.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 占为已有
        /// </summary>
        public void btnYYClient_Click(object sender, EventArgs e)
        {
            
            // Take-over flow for the selected client. It checks the user's capacity and any
            // existing applications, then either records an application for approval or reassigns
            // the client directly. Afterwards the list reloads and the detail panel is cleared.
            try
            {
                // Passes only when ClientID is non-empty; the inner check does the same for PrjID.
                if (!ClientID.Equals("") || ClientID.Length > 1)
                {
                    if (!PrjID.Equals("") || PrjID.Length > 1)
                    {
                        tblClientInfo modClient = tdb.bllClientInfo.GetModel(ClientID);
                        tblPrjInfo modPrj = tdb.bllPrjInfo.GetModel(PrjID);
                        string sql = "";
                        if (modClient != null)
                        {
                            string strMsg = "确定将客户“" + modClient.fClientName + "”占为已有？";
                            // Three statements run in one batch. The first gets tbllist rows whose
                            // fName is this client's ID (existing applications). The second gets
                            // the ZYSH settings row (ftag_1 flag, fTag capacity). The third counts
                            // distinct clients the user holds with fIsYL '0', state STATE_1/2/3
                            // and fYYRLX 0 or null.
                            string sqrOn = "select fTag_1,fTag from tbllist where fName='" + SqlText(modClient.fClientID) + "' and fSyncRecordStatus>=0 order by flistid";
                            sqrOn += " select ftag_1,fTag as 库容数量 from tbllist where flistid='ZYSH' and fSyncRecordStatus>=0";
                            //查询当前客户数
                            sqrOn = sqrOn + @"select count(distinct tblClientInfo.fclientid) as 已有客户数量
                                FROM tblClientYYList 
                                INNER JOIN tblClientInfo ON tblClientYYList.fClientID = tblClientInfo.fClientID 
                                INNER JOIN tblPrjInfo ON TblPrjInfo.fClientID=tblClientInfo.fClientID
                                where tblClientYYList.fSyncRecordStatus>=0 and tblClientInfo.fSyncRecordStatus>=0 and
                                tblPrjInfo.fSyncRecordStatus>=0 and  tblprjinfo.fYWUserid='" + SqlText(loginInfo.loginUserInfo.fUserID) + @"' 
                                and (tblClientInfo.fClientStateListID='STATE_1'
                                or tblClientInfo.fClientStateListID='STATE_2' or tblClientInfo.fClientStateListID='STATE_3')
                                and (tblClientYYList.fYYRLX=0 or tblClientYYList.fYYRLX is null)and tblClientInfo.fIsYL='0'";
                            DataSet dataSet = tdb.dbSQLRemote.Query(sqrOn);
                            DataTable dtSur = dataSet.Tables[0];
                            DataTable dt_SCKXL = dataSet.Tables[1];
                            DataTable dt_khsl = dataSet.Tables[2];
                            bool blnAdd = true;

                            //判断有无计算上限
                            //库容数量
                            int scrl = Utils.ObjToInt(dt_SCKXL.Rows[0]["库容数量"], 0);
                            //当前占有客户数
                            int khsl = Utils.ObjToInt(dt_khsl.Rows[0]["已有客户数量"], 0);
                            // With a capacity of 50 and 10 clients held, blnAdd becomes false.
                            // With no applications the flow goes to the direct branch; if others
                            // applied and the user continues, blnAdd is true again. With 50 held,
                            // blnAdd stays true.
                            if (khsl < scrl)
                            {
                                blnAdd = false;
                                //判断客户状况，是否已经申请
                                if (dtSur != null && dtSur.Rows.Count > 0)
                                {
                                    if (tMessage.ShowMsg_Question("该客户已有用户提交申请占有，是否继续占有？") == DialogResult.Yes)
                                    {
                                        blnAdd = true;
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }

                            // The application path needs both the ZYSH ftag_1 flag set to "1" and
                            // blnAdd. In every other case the flow falls to the direct take-over
                            // in the else branch.
                            if (dt_SCKXL != null && dt_SCKXL.Rows.Count > 0 && Utils.ObjToStr(dt_SCKXL.Rows[0]["ftag_1"], "").Equals("1") && blnAdd != false)
                            {
                                if (dtSur != null && dtSur.Rows.Count > 0)
                                {
                                    strMsg = "你的库容数量已达到上线！是否继续申请占有客户“”？";
                                    string strtag_1 = "";
                                    string strtag = "";
                                    int jscbfrs = dtSur.Rows.Count;

                                    // Applicant names are capped at three. With 5 applications,
                                    // the fTag_1 values of the first three rows are joined, each
                                    // followed by a comma, and the message says 等5人.
                                    if (jscbfrs > 3)
                                    {
                                        jscbfrs = 3;
                                    }
                                    for (int ik = 0; ik < jscbfrs; ik++)
                                    {
                                        strtag_1 = strtag_1 + dtSur.Rows[ik]["fTag_1"].ToString() + ",";
                                        strtag = strtag + dtSur.Rows[ik]["fTag"].ToString() + ",";
                                    }
                                    // A substring search for the user's ID in the comma-joined
                                    // fTag values of at most three rows. A match ends the flow
                                    // with the "waiting for review" notice.
                                    if (strtag.IndexOf(loginInfo.loginUserInfo.fUserID) > -1)
                                    {
                                        tMessage.ShowMsg_Exclamation("客户”" + modClient.fClientName + "“已被您申请占有，请等待审核。");
                                        return;
                                    }

                                    if (dtSur.Rows.Count > 3)
                                    {
                                        strMsg = "客户”" + modClient.fClientName + "“已被" + strtag_1 + "等" + dtSur.Rows.Count + "人申请占有，是否继续申请占有？";
                                    }
                                    else
                                    {
                                        strMsg = "客户”" + modClient.fClientName + "“已被" + "" + strtag_1 + "申请占用，是否继续申请占有？";
                                    }
                                }
                                if (tMessage.ShowMsg_Question(strMsg) == DialogResult.Yes)
                                {
                                    if (modClient != null)
                                    {
                                        List<string> sl = new List<string>();

                                        // The application batch clears fIsNew on the client's
                                        // appointment rows and inserts a ZYSH row keyed by the
                                        // client ID in fName. That row carries the user's ID in
                                        // fTag and name in fTag_1, so the next attempt reads it
                                        // back as dtSur.
                                        sql = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(ClientID) + "'";
                                        sl.Add(sql);


                                        //判断有无计算上限
                                        if (modClient != null && modPrj != null)
                                        {
                                            //库容数量不够计算上限大于库存数量，修改状态，增加申请记录
                                            if (dt_SCKXL != null && dt_SCKXL.Rows.Count > 0 && Utils.ObjToStr(dt_SCKXL.Rows[0]["ftag_1"], "").Equals("1"))
                                            {
                                                sql = "insert into tbllist (fListID,fName,fListTypeNb,fTxt,fTag,fTag_1,fTag_2,fSyncLastModifyDate,fSyncRecordStatus) values \r\n                                   ('" + Utils.getGUID() + "','" + SqlText(modClient.fClientID) + "','ZYSH','" + SqlText(loginInfo.loginUserInfo.fPartID) + "','" + SqlText(loginInfo.loginUserInfo.fUserID) + "','" + SqlText(loginInfo.loginUserInfo.fUserName) + "','" + tdb.dbSQLRemote.getDBDateTime() + "','" + Utils.GetDateTimeF() + "',1)";
                                                sl.Add(sql);
                                            }

                                            // Both statements run in one transaction, and only
                                            // when the project model was found; nothing is written
                                            // when modPrj is null.
                                            tdb.dbSQLRemote.ExecuteSqlTran(sl);
                                        }
                                    }
                                }
                            }
                            else if (tMessage.ShowMsg_Question(strMsg) == DialogResult.Yes)
                            {
                                if (modClient != null)
                                {
                                    modClient.fSyncRecordStatus = 1;
                                    modClient.fIsYL = "0";
                                    // A client in state CURRENTSTATE_03 gets the tblList entry
                                    // whose fName equals its current state name. When no such
                                    // entry exists, STATE_1 is used.
                                    if (modClient.fClientStateListID == "CURRENTSTATE_03")
                                    {
                                        string st="select fListID from tblList where fName='"+SqlText(modClient.fClientStateListName)+"'";
                                        DataTable dt_zt = tdb.dbSQLRemote.Query(st).Tables[0];
                                        if (dt_zt != null && dt_zt.Rows.Count>0)
                                        {
                                            modClient.fClientStateListID = dt_zt.Rows[0]["fListID"].ToString();
                                        }
                                        else
                                        {
                                            modClient.fClientStateListID = "STATE_1";
                                        }
                                    }

                                    // The previous owner is appended to the comma-separated
                                    // history. An old value u1 with current owner u2 becomes
                                    // u1,u2, and then the logged-in user becomes owner.
                                    modPrj.fOldYWUserID = modPrj.fOldYWUserID + "," + modPrj.fYWUserID;
                                    modPrj.fYWUserID =loginInfo.loginUserInfo.fUserID;
                                    modPrj.fYWUserName = loginInfo.loginUserInfo.fUserName;
                                    modPrj.fIsFP ="1";

                                    tblClientYYList mopYY = new tblClientYYList();
                                    mopYY.fID = Utils.getGUID();
                                    mopYY.fWriteTime = tdb.dbSQLRemote.getDBDateTime();
                                    mopYY.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                                    mopYY.fWriteUserName = loginInfo.loginUserInfo.fUserName;
                                    mopYY.fUserID = loginInfo.loginUserInfo.fUserID;
                                    mopYY.fUserName = loginInfo.loginUserInfo.fUserName;
                                    TWFPart modWFP = tdb.bllPart.GetModel(loginInfo.loginUserInfo.fPartID);
                                    mopYY.fIsNew = "1";

                                    // fYYRLX is 1 when the user has a live role row '001',
                                    // otherwise 0. The capacity count above counts only rows with
                                    // 0 or null.
                                    sql = " select fRoleID from dbo.TWFUserRole where fSyncRecordStatus>=0 and fUserID='" + SqlText(loginInfo.loginUserInfo.fUserID) + "' and fRoleID='001'";
                                    DataTable dt_zj = tdb.dbSQLRemote.Query_dt(sql);
                                    if (dt_zj != null && dt_zj.Rows.Count > 0)
                                    {
                                        mopYY.fYYRLX = 1;
                                    }
                                    else
                                    {
                                        mopYY.fYYRLX = 0;
                                    }
                                    if (modWFP != null)
                                    {
                                        mopYY.fUserPartID = modWFP.fPartID;
                                        mopYY.fUserPartName = modWFP.fPartName;
                                    }
                                    //0:未读1：已读9：无效
                                    mopYY.fIsUpdate = "1";

                                    mopYY.fClientID = modClient.fClientID;
                                    mopYY.fClientName = modClient.fClientName;
                                    // The three writes are separate BLL calls, unlike the single
                                    // transaction used on the application path.
                                    tdb.bllClientYYList.Add(mopYY);
                                    tdb.bllClientInfo.Update(modClient);
                                    tdb.bllPrjInfo.Update(modPrj);


                                }
                            }

                            // The reload runs after either branch, including when the user
                            // answered No.
                            LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择要占为已有的客户。");
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要占为已有的客户。");
                }

                // The detail panel is cleared whatever the outcome, so ClientID and PrjID no
                // longer match what is shown until the next click.
                ucClient.LoadData("", "", IsVis, this.Icon);
            }
            catch
            {
                // Any exception in the flow, including missing settings rows, ends with this same
                // selection message.
                tMessage.ShowMsg_Exclamation("请选择要占为已有的客户。");
            }
        }

        #endregion 客户详细信息调用

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                // The context menu entry reuses the button handler; passing null is fine because
                // it never reads its arguments.
                btnYYClient_Click(null, null);
            }
            catch { }
        }

       

        private void tGraphViewRandomMain_OnLabelMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                try
                {
                    // Repeats the selection logic of the click handler, because a right button
                    // press must select the client before the menu acts on it.
                    ClientID = "";
                    PrjID = "";
                    DevComponents.DotNetBar.LabelX txtRst = (DevComponents.DotNetBar.LabelX)sender;
                    if (txtRst != null && txtRst.Tag != null && txtRst.Tag.ToString().Trim().Length > 0 && txtRst.Name.ToString().Trim().Length > 0)
                    {
                        ClientID = txtRst.Name.ToString();
                        PrjID = txtRst.Tag.ToString();
                        ucClient.LoadData(ClientID, PrjID, IsVis, this.Icon);
                    }

                    // Right-click shows one of two menu items, chosen by the same Sienna test as
                    // the click handler. MousePosition is in screen coordinates, as Show expects.
                    if (e.Button == MouseButtons.Right)
                    {
                        if (txtRst.BackColor == Color.Sienna)
                        {
                            转为有效ToolStripMenuItem.Visible = true;
                            add.Visible = false;
                        }
                        else
                        {
                            转为有效ToolStripMenuItem.Visible = false;
                            add.Visible = true;
                        }
                        contextMenuStrip2.Show(MousePosition.X, MousePosition.Y);
                    }
                }
                catch { }
            }
            catch { }
        }

        private void ChkYYSX_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Every status checkbox reloads through checkchange; the designer also routes
                // chkWX to chkSD_CheckedChanged.
                checkchange();

            }
            catch { }
        }

        private void chkFQ_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                checkchange();

            }
            catch { }
        }

        private void chkSD_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                checkchange();
            }
            catch { }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Soft delete: rows are marked with fSyncRecordStatus -1 and a fresh
                // fSyncLastModifyDate instead of being removed, which the list queries then skip.
                if (!ClientID.Equals("") || ClientID.Length > 1)
                {
                    if (!PrjID.Equals("") || PrjID.Length > 1)
                    {
                        tblClientInfo modClient = tdb.bllClientInfo.GetModel(ClientID);
                        if (modClient != null)
                        {
                            string sql = "";
                            List<string> sl = new List<string>();
                            if (tMessage.ShowMsg_Question("确定要删除客户“" + modClient.fClientName + "”吗？")
                        == DialogResult.Yes)
                            {
                                if (modClient != null)
                                {
                                    sql = "update tblClientInfo set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fClientID='" + SqlText(ClientID) + "'";
                                    sl.Add(sql);
                                    // Only projects that have at least one live tblPrjQuote row
                                    // get their dependent project tables marked. A project without
                                    // a quote has only its tblPrjInfo row marked further down.
                                    sql = "select distinct fPrjID as fPrjID from tblPrjQuote where fSyncRecordStatus>=0 and fPrjID in (select fPrjID from tblPrjInfo where tblPrjInfo.fSyncRecordStatus>=0 and fClientID='" + SqlText(ClientID) + "')";
                                    DataTable dtPQ = tdb.dbSQLRemote.Query_dt(sql);
                                    if (dtPQ != null && dtPQ.Rows.Count > 0)
                                    {
                                        for (int ii = 0; ii < dtPQ.Rows.Count; ii++)
                                        {
                                            sql = "update tblPrjQuote set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjGoodsQuote set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjHouse set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjItem set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjItemWork set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjOtherCharge set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjPriceList set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjDoing set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            // The cost tables key projects by fProjectID rather
                                            // than fPrjID.
                                            sql = "update tblPrjCosts set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fProjectID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                            sql = "update tblPrjCostsList set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fProjectID='" + SqlText(dtPQ.Rows[ii][0]) + "'";
                                            sl.Add(sql);
                                        }
                                    }

                                    sql = "update tblPrjInfo set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fClientID='" + SqlText(ClientID) + "'";
                                    sl.Add(sql);
                                    sql = "update tblClientYYList set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fClientID='" + SqlText(ClientID) + "'";
                                    sl.Add(sql);
                                    sql = "update tblClientBillList set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fClientID='" + SqlText(ClientID) + "'";
                                    sl.Add(sql);
                                    // tblClientSuggest links to the client through fClientNb,
                                    // which is given the client ID here.
                                    sql = "update tblClientSuggest set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fClientNb='" + SqlText(ClientID) + "'";
                                    sl.Add(sql);

                                    // All statements go through one ExecuteSqlTran call, and a
                                    // positive return counts as success.
                                    if (tdb.dbSQLRemote.ExecuteSqlTran(sl) > 0)
                                    {
                                        tMessage.MsgTip(tGraphViewRandomMain, "删除成功！");
                                        LoadGrid();
                                    }
                                    else
                                    {
                                        tMessage.MsgTip(tGraphViewRandomMain, "删除失败！");
                                    }
                                }
                            }
                            // The list reloads whether or not the user confirmed, and a second
                            // time after a successful delete.
                            LoadGrid();
                        }
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("请选择要删除的客户。");
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要删除的客户。");
                }

                ucClient.LoadData("", "", IsVis, this.Icon);
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("删除失败！");
            }
        }

        #region
        private void cmbShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The guards skip the reload when the chosen mode is already active. labTBZ's
                // random-30 hint shows only in icon mode.
                if (cmbShow.Text == "图标显示")
                {
                    if (ShowType.Equals("1"))
                    {
                        return;
                    }
                    labTBZ.Visible = true;
                    ShowType = "1";

                }
                else
                {
                    if (ShowType.Equals("2"))
                    {
                        return;
                    }
                    labTBZ.Visible = false;
                    ShowType = "2";
                }
                LoadGrid();
            }
            catch { }
        }

        private void dataYL_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // CurrentRow is read instead of the event arguments, so the handler also works
                // when dataYL_SelectionChanged calls it with null.
                ClientID = "";
                PrjID = "";
                if (dataYL.CurrentRow.Cells["ID"].Value != null && dataYL.CurrentRow.Cells["ID"].Value.ToString() != "" && dataYL.CurrentRow.Cells["PrjID"].Value != null && dataYL.CurrentRow.Cells["PrjID"].Value.ToString() != "")
                {
                    ClientID = dataYL.CurrentRow.Cells["ID"].Value.ToString();
                    PrjID = dataYL.CurrentRow.Cells["PrjID"].Value.ToString();
                    ucClient.LoadData(ClientID, PrjID, IsVis, this.Icon);
                    // fIsYL 4 (shown as 无效) enables turning valid; every other status enables
                    // take-over, matching the Sienna rule in graph mode.
                    if (dataYL.CurrentRow.Cells["fIsYL"].Value.ToString() == "4")
                    {
                        btnTurnYX.Enabled = true;
                        btnYYClient.Enabled = false;
                    }
                    else
                    {
                        btnTurnYX.Enabled = false;
                        btnYYClient.Enabled = true;
                    }
                }
            }
            catch { }
        }
        #endregion

        private void dataYL_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                //从小集中表保存GRID人员设定的列信息
                tGrid.GridColumnWidth_Save(ref dataYL, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch { }
        }

        private void btnTurnYX_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on ClientID and PrjID from the last click rather than the grid row under
                // the cursor.
                tblClientInfo modClient = tdb.bllClientInfo.GetModel(ClientID);

                if (tMessage.ShowMsg_Question("确定将客户“" + modClient.fClientName + "”转为有效？")
                 == DialogResult.Yes)
                {
                    if (modClient != null)
                    {
                        tblPrjInfo modPrj = tdb.bllPrjInfo.GetModel(PrjID);

                        string sql = "";
                        sql = "update tblClientYYList set fIsNew='0',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fClientID='" + SqlText(ClientID) + "'";

                        // The client is changed only when both the client and the project exist.
                        // fIsYL "0" removes it from this form's list, because the main query
                        // excludes '0'.
                        if (modClient != null && modPrj != null)
                        {
                            tdb.dbSQLRemote.ExecuteSql(sql);
                            modClient.fIsYL = "0";
                            tdb.bllClientInfo.Update(modClient);
                            tMessage.ShowMsg("转入成功");
                        }
                        LoadGrid();
                    }
                }
            }
            catch { }
        }

        private void 转为有效ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu entry reuses the button handler with null arguments, which it never
            // reads.
            btnTurnYX_Click(null, null);
        }

        private void cmbLP_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The building list is filled on the first drop-down only.
                if (cmbLP.Items.Count < 1)
                {
                    tUtils.HXLPLoad("0", ref cmbLP, "");
                }
            }
            catch { }
        }

        private void cmbLP_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads on every text change, so each keystroke runs the full batched query.
                LoadGrid();
            }
            catch { }
        }

        private void dataYL_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Opens the booking dialog for the current grid row. The graph double-click does
                // the same with IDs taken from the label.
                string strID = dataYL.CurrentRow.Cells["ID"].Value.ToString();
                string strPrjID = dataYL.CurrentRow.Cells["PrjID"].Value.ToString();
                tblClientInfo modClient = tdb.bllClientInfo.GetModel(strID);
                tblPrjInfo modPrj = tdb.bllPrjInfo.GetModel(strPrjID);
                if (modClient != null && modPrj != null)
                {
                    frmMyBespeakInfo fyy = new frmMyBespeakInfo();
                    fyy.Text = modClient.fClientName + "  电话：" + modClient.fMobile + " " + modClient.fTel;
                    fyy.modClient = modClient;
                    fyy.modPrj = modPrj;
                    // The dialog opens in add mode with fixed ylc and m_yyrlx values, modally, so
                    // the list does not reload while it is open.
                    fyy.mType = "add";
                    fyy.Icon = this.Icon;
                    fyy.ylc = "游离预约";
                    fyy.m_yyrlx = 2;
                    fyy.ShowDialog();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要预约的客户。");
                }
            }
            catch { }
        }

        private void tGraphViewRandomMain_OnLabelMouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.LabelX txtRst = (DevComponents.DotNetBar.LabelX)sender;
                //设置对象的Name为客户ID，Tag为产品ID
                string strID = txtRst.Name.ToString();
                string strPrjID = txtRst.Tag.ToString();
                tblClientInfo modClient = tdb.bllClientInfo.GetModel(strID);
                tblPrjInfo modPrj = tdb.bllPrjInfo.GetModel(strPrjID);
                if (modClient != null && modPrj != null)
                {
                    frmMyBespeakInfo fyy = new frmMyBespeakInfo();
                    fyy.Text = modClient.fClientName + "  电话：" + modClient.fMobile + " " + modClient.fTel;
                    fyy.modClient = modClient;
                    fyy.modPrj = modPrj;
                    fyy.mType = "add";
                    fyy.Icon = this.Icon;
                    fyy.ylc = "游离预约";
                    fyy.m_yyrlx=2;
                    fyy.ShowDialog();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("请选择要预约的客户。");
                }
            }
            catch { }
        }

        private void dataYL_SelectionChanged(object sender, EventArgs e)
        {
            // Selection moves by keyboard run the same selection logic as a click.
            dataYL_CellMouseClick(null, null);
        }

        private void dataYL_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                int ii =e.Row.Index;
                int hei = dataYL.Rows[ii].Height;
                // The new height becomes the template for later rows and is written to config.ini,
                // which LoadGrid reads back when the grid is empty.
                dataYL.RowTemplate.Height = hei;
                m_configIni.WriteValue("RainSet", "dataYLRowHei", hei);
            }
            catch { }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Shared by the refresh button and the day input, which both rerun the query with the
            // current filters.
            LoadGrid();
        }

        private void tPage1_OnGoPageClick(object sender, EventArgs e)
        {
            try
            {
                // Every pager event does the same two steps: take the page tPage1 now exposes,
                // then redraw it through ClientTpage.
                m_tpadt = tPage1.DataTable;
                ClientTpage();
            }
            catch { }
        }

        private void tPage1_OnMoveFirstButtonClick(object sender, EventArgs e)
        {
            try
            {
                m_tpadt = tPage1.DataTable;
                ClientTpage();
            }
            catch { }
        }

        private void tPage1_OnMoveLastButtonClick(object sender, EventArgs e)
        {
            try
            {
                m_tpadt = tPage1.DataTable;
                ClientTpage();
            }
            catch { }
        }

        private void tPage1_OnMoveNextButtonClick(object sender, EventArgs e)
        {
            try
            {
                m_tpadt = tPage1.DataTable;
                ClientTpage();
            }
            catch { }
        }

        private void tPage1_OnMovePrevButtonClick(object sender, EventArgs e)
        {
            try
            {
                m_tpadt = tPage1.DataTable;
                ClientTpage();
            }
            catch { }
        }
        private void ClientTpage()
        {
            try
            {

                // Starting the list with '0' keeps it non-empty and lets each ID add ",'id'". Page
                // IDs A and B give '0','A','B'.
                string strGR_ID = "'0'";
                for (int ij = 0; ij < m_tpadt.Rows.Count; ij++)
                {
                    strGR_ID = strGR_ID + ",'" + m_tpadt.Rows[ij]["ID"].ToString() + "'";
                }

                dataYL.Rows.Clear();
                int rei = 0;
                int irow = 0;
                // Looks up the page's clients in the full table, sorted by the 预约时间 text.
                DataRow[] dr = m_tpadtAll.Select(" ID in (" + strGR_ID + ")","预约时间");
                // Setting RowCount creates all rows at once, so the loop fills them by index
                // through irow.
                dataYL.RowCount = dr.Length;
                foreach (DataRow dtr in dr)
                {
                    rei = 0;
                    dataYL.Rows[irow].Cells["ID"].Value = dtr["ID"].ToString();
                    dataYL.Rows[irow].Cells["预约时间"].Value = dtr["预约时间"].ToString();
                    dataYL.Rows[irow].Cells["客户名称"].Value = dtr["客户名称"].ToString();
                    dataYL.Rows[irow].Cells["手机"].Value = dtr["手机"].ToString();
                    dataYL.Rows[irow].Cells["地址"].Value = dtr["地址"].ToString();
                    dataYL.Rows[irow].Cells["PrjID"].Value = dtr["PrjID"].ToString();
                    dataYL.Rows[irow].Cells["面积"].Value = dtr["面积"].ToString();
                    dataYL.Rows[irow].Cells["楼盘"].Value = dtr["楼盘"].ToString();
                    dataYL.Rows[irow].Cells["户型"].Value = dtr["户型"].ToString();
                    dataYL.Rows[irow].Cells["状态"].Value = dtr["状态"].ToString();
                    dataYL.Rows[irow].Cells["fIsYL"].Value = dtr["fIsYL"].ToString();
                    // Turns the fIsYL code into the status text shown in the 状态 column.
                    if (Utils.ObjToStr(dtr["fIsYL"], "").Equals("1"))
                    {
                        dataYL.Rows[irow].Cells["状态"].Value = "自动游离";
                    }
                    else if (Utils.ObjToStr(dtr["fIsYL"], "").Equals("2"))
                    {
                        dataYL.Rows[irow].Cells["状态"].Value = "流失";
                    }
                    else if (Utils.ObjToStr(dtr["fIsYL"], "").Equals("3"))
                    {
                        dataYL.Rows[irow].Cells["状态"].Value = "转死单待审核";
                    }
                    else if (Utils.ObjToStr(dtr["fIsYL"], "").Equals("4"))
                    {
                        dataYL.Rows[irow].Cells["状态"].Value = "无效";
                    }
                    else if (Utils.ObjToStr(dtr["fIsYL"], "").Equals("5"))
                    {
                        dataYL.Rows[irow].Cells["状态"].Value = "死单";
                    }
                    // Scans every reason row for each grid row, newest first. The first invalid
                    // entry fills 原因, and up to two others are appended to 预约信息 as reason, day,
                    // time and a line break. The loop stops once both are done.
                    for (int i = 0; i < m_tpdatdat.Rows.Count; i++)
                    {
                        if (!Utils.ObjToStr(dataYL.Rows[irow].Cells["原因"].Value, "").Equals("") && rei.Equals(2))
                        {
                            break;
                        }   //无效预约

                        if (Utils.ObjToStr(dataYL.Rows[irow].Cells["原因"].Value, "").Equals("") && m_tpdatdat.Rows[i]["fIsUpdate"].ToString().Equals("9") && m_tpdatdat.Rows[i]["ID"].ToString().Equals(dtr["ID"].ToString()))
                        {
                            dataYL.Rows[irow].Cells["原因"].Value = m_tpdatdat.Rows[i]["原因"].ToString();
                        }

                        //普通预约
                        if ( !m_tpdatdat.Rows[i]["fIsUpdate"].ToString().Equals("9")  && m_tpdatdat.Rows[i]["ID"].ToString().Equals(dtr["ID"].ToString()) && rei < 2)
                        {
                            dataYL.Rows[irow].Cells["预约信息"].Value = Convert.ToString(dataYL.Rows[irow].Cells["预约信息"].Value) + m_tpdatdat.Rows[i]["原因"] + "  " + m_tpdatdat.Rows[i]["fThisYYDay"]
                                + " " + m_tpdatdat.Rows[i]["fThisYYTime"] + "\r\n";
                            rei += 1;
                        }
                    }
                    irow += 1;
                }
            }
            catch { }
        }

        private void TreeQYLP()
        {


            try
            {
                // Rebuilds the region/building tree. Each node's Name holds an SQL fragment that
                // LoadGrid appends, and each Text shows a client count taken from m_tpadtAll by
                // fLPID.
                treeQYLP.Nodes.Clear();
              
                string strRe = " select fListID,fName,fTxt,fSort from tbllist where fSyncRecordStatus>-1 and flisttypenb='112'  order by fSort";

                // Both queries keep frozen rows (fSyncRecordStatus 0), since only -1 is excluded;
                // frozen buildings are labeled (冻结) below.
                strRe += " select fLpID,fLPName,fAreaListID,fTxt,fSyncRecordStatus,fSort from tblLP where fSyncRecordStatus>-1 order by fSort";
                DataSet dsData = tdb.dbSQLRemote.Query(strRe);

                DataTable dt_parents = dsData.Tables[0];
                DataTable dt_child = dsData.Tables[1];
                DevComponents.AdvTree.Node nodeASST = new DevComponents.AdvTree.Node();
                DevComponents.AdvTree.Node NeChils1 = null;
                DevComponents.AdvTree.Node NeChils2 = null;
                int AllRecods = 0;
                int NodeRecods = 0;
                int NDRecords = 0;
                // Collects every building ID seen across all groups, starting with '0'. The 未管理楼盘
                // node uses it to find clients whose building is not listed.
                string strWhe = "'0'";
                string strWhe2 = "";
                nodeASST.Name = "";
                for (int i = 0; i < dt_parents.Rows.Count; i++)
                {
                    NodeRecods = 0;
                   
                 
                    strWhe2 = "'0'";
                    NeChils1 = new DevComponents.AdvTree.Node();
                    NeChils1.Tag = dt_parents.Rows[i]["fTxt"].ToString();
                    // Buildings whose fAreaListID matches this region, ordered by fSort.
                    DataRow[] dr2 = dt_child.Select(" fAreaListID='" + SqlText(dt_parents.Rows[i]["fListID"]) + "'", "fSort");
                    foreach (DataRow dtr2 in dr2)
                    {
                        
                   
                        NDRecords = 0;
                        NeChils2 = new DevComponents.AdvTree.Node();
                        NeChils2.Tag = dtr2["fTxt"].ToString();
                        // A building node filters on exactly one building ID.
                        NeChils2.Name = " and tblPrjInfo.flpid='" + SqlText(dtr2["fLpID"]) + "'";
                        strWhe2 += ",'" + SqlText(dtr2["fLpID"]) + "'";
                        DataRow[] drr = m_tpadtAll.Select(" fLPID='" + SqlText(dtr2["fLpID"]) + "'");
                        // The count comes from the status-filtered third result set, so it ignores
                        // the day window and building text.
                        NDRecords = drr.Length;

                        if ( dtr2["fSyncRecordStatus"].ToString().Equals("0"))
                        {
                            NeChils2.Text = dtr2["fLPName"].ToString() + "["
                                    + NDRecords.ToString() + "](冻结)";
                        }
                        else
                        {
                            NeChils2.Text = dtr2["fLPName"].ToString()  + "["
                            + NDRecords.ToString() + "]";
                        }
                        NodeRecods += NDRecords;


                        NeChils1.Nodes.Add((NeChils2));

                    }
                    strWhe = strWhe + "," + strWhe2;
                    // A region filters on all of its building IDs. A region without buildings gets
                    // in ('0'). With buildings L1 (3 clients) and L2 (none), the nodes read L1[3],
                    // L2[0] and region[3].
                    NeChils1.Name = " and tblPrjInfo.flpid in (" + strWhe2 + ")";
                    NeChils1.Text = dt_parents.Rows[i]["fName"].ToString()  + "["
                            + NodeRecods.ToString() + "]";
                    nodeASST.Nodes.Add((NeChils1));
                    AllRecods += NodeRecods;
                }
               
                // Buildings with an empty or null region are grouped under 未分区域楼盘, built the same
                // way as a region.
                DataRow[] drlp = dt_child.Select(" fAreaListID='' or fAreaListID is null");
                if (drlp.Length > 0)
                {
                    NodeRecods = 0;
                    strWhe2 = "'0'";
                    NeChils1 = new DevComponents.AdvTree.Node();
                    
                    foreach (DataRow dtr2 in drlp)
                    {
                      
                        NDRecords = 0;
                        NeChils2 = new DevComponents.AdvTree.Node();
                        NeChils2.Tag = dtr2["fTxt"].ToString();
                        NeChils2.Name = " and tblPrjInfo.flpid='" + SqlText(dtr2["fLpID"]) + "'";
                        strWhe2 += ",'" + SqlText(dtr2["fLpID"]) + "'";
                        DataRow[] drr = m_tpadtAll.Select(" fLPID='" + SqlText(dtr2["fLpID"]) + "'");
                        NDRecords = drr.Length;

                        if (dtr2["fSyncRecordStatus"].ToString().Equals("0"))
                        {
                            NeChils2.Text = dtr2["fLPName"].ToString() + "["
                                    + NDRecords.ToString() + "](冻结)";
                        }
                        else
                        {
                            NeChils2.Text = dtr2["fLPName"].ToString()  + "["
                           + NDRecords.ToString() + "]";
                        }
                        NeChils1.Nodes.Add((NeChils2));
                        NodeRecods += NDRecords;
                    }

                    strWhe = strWhe + "," + strWhe2;
                    NeChils1.Name = " and tblPrjInfo.flpid in (" + strWhe2 + ")";
                    NeChils1.Text ="未分区域楼盘[" + NodeRecods.ToString() + "]";
                    AllRecods += NodeRecods;
                    nodeASST.Nodes.Add((NeChils1));
                }
                // Clients whose fLPID matches no listed building, or is null, are grouped under
                // 未管理楼盘 with a not-in filter.
                DataRow[] drall = m_tpadtAll.Select(" fLPID not in (" + strWhe + ") or fLPID is null");
                if (drall.Length > 0)
                {
                    NodeRecods = 0;
                    NDRecords = 0;
                    NeChils1 = new DevComponents.AdvTree.Node();
                    NeChils1.Name = " and (tblPrjInfo.flpid not in (" + strWhe + ") or fLPID is null)";
                    NDRecords = drall.Length;
                    NeChils1.Text = "未管理楼盘[" + NDRecords.ToString() + "]";
                    AllRecods += NDRecords;
                    nodeASST.Nodes.Add((NeChils1));

                }
                // The root shows the sum of all group counts. Its Name is empty, so selecting it
                // applies no tree filter.
                nodeASST.Text = "所有分类["+AllRecods.ToString()+"]";
                nodeASST.Expand();
                treeQYLP.Nodes.Add(nodeASST);
                treeQYLP.Refresh();
            }
            catch { }
        }
        private void treeQYLP_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {


            // LoadGrid reads treeQYLP.SelectedNode itself, so the click only needs to trigger the
            // reload.
            LoadGrid();
        }
        #endregion






    }
}
