/*
 * Loads the add/remove-items dialog for a project quote. After styling its panels and grids, the
 * form reads a discount switch from the system config, checks that the project (modInfo) and quote
 * (modPrjQuote) were supplied, and sets itself up for mType "add" or "del". It then fills the
 * client and quote header, builds a tree of houses for the project, and fills a grid with the
 * quote items of the selected house. House and item lookups fall back from the current quote to
 * the project's "item" quote, and for houses also to houses tied to no quote. mType, Type, modInfo
 * and modPrjQuote must be set before Load_Init runs, because every later step reads them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Model;
using IXVANOR.BLL;
using BELVATRA.Common;

namespace IXVANOR.Quote
{
    public partial class frmQuoteAddDel : Office2007Form
    {
        #region"变量定义"
        public string sTitleName = "";
        /// <summary>
        /// Compared case-sensitively with "add" and "del" only; any other value, including "edit",
        /// makes Load_Init show an error and close the form.
        /// </summary>
        public string mType = "";       //有add,edit,del
        /// <summary>
        /// Load_Init sets this to the opposite of mType ("del" for "add" and "add" for "del"),
        /// matching the text it puts on btnAddDel.
        /// </summary>
        public string mTypeNext = "";       //有add,edit,del

        /// <summary>
        /// Load_HousePrj trims this and compares it with "ADD" and "EDIT" to choose where houses
        /// come from. "ADD" also makes Load_PrjInfo set dobZk to 100 when blnJSFJF is false.
        /// </summary>
        public string Type = "";        //默认:EDIT,修改。ADD：新增预算

        /// <summary>
        /// Quote whose items fill dgData: the current quote in add mode, or the quote picked in
        /// cmbItemDel in del mode.
        /// </summary>
        string strItemAddDelQuoteID = "";           //选择预算记录ID


        /// <summary>
        /// Holds the first house added to treeHousePrj. Load_PrjHouseItem then overwrites it with
        /// the node selected when items load.
        /// </summary>
        private string strDefaultHouseID = "";
        private string strDefaultHouseName = "";
        /// <summary>
        /// Load_PrjHouseItem stores the fPrjID of the first loaded item row here and uses it as the
        /// project filter in the per-row reduction queries. It stays empty when no rows load.
        /// </summary>
        private string strDefaultItemID = "";

        /// <summary>
        /// Layout keys. gridID gets mType appended when column widths are restored, so add and del
        /// keep separate layouts, e.g. "Grid_frmQuoteAddDeladd".
        /// </summary>
        private string gridID = "Grid_frmQuoteAddDel";
        private string gridID_Goods = "Grid_frmQuoteAddDel_Goods";
        private string gridID_Work = "Grid_frmQuoteAddDel_Work";
        private string gridID_PrjPriceFJ = "Grid_frmQuoteAddDel_PrjPriceFJ";



        /// <summary>
        /// Item filter in del mode: "0" lists all items, "1" items tied to a house, "2" items tied
        /// to no house, and any other value is matched as an fprjhouseid. Its initial empty value
        /// therefore takes the house-ID path.
        /// </summary>
        string strTypeID = "";
        string sqlHouseNameList = "";


        #endregion


        public List<tblItem> modelList = new List<tblItem>();
        public frmQuoteAddDel()
        {
            InitializeComponent();
        }




        #region "界面初始化 frmQuoteAddDel_Load"
        /// <summary>
        /// Applies the shared styles to the panels and grids. Styling errors are swallowed, so
        /// Load_Init still runs.
        /// </summary>
        private void frmQuoteAddDel_Load(object sender, EventArgs e)
        {
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx4);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_pan(ref panelEx6);
                tUtils.LoadStyle_pan(ref panelEx9);
                tUtils.LoadStyle_pan(ref panelGridBar);
                tUtils.LoadStyle_pan(ref panelItemDel);

                tUtils.LoadStyle_grid(ref dgData);
                tUtils.LoadStyle_grid(ref dgDataGoods);
                tUtils.LoadStyle_grid(ref dgDataWork);
                tUtils.LoadStyle_grid(ref dgDataPrjPriceFJ);

            }
            catch { }

            this.Load_Init();
        }

        #endregion

        #region"界面数据加载"


        /// <summary>
        /// 初始化
        /// </summary>
        public void Load_Init()
        {
            // The discount switch and the parameter check run before any UI setup. Load_Data runs
            // after this block even when a step here throws, but the Close-and-return paths skip
            // it.
            try
            {
                


                string strSql = "";
                // Reads the 待做预算折扣率 switch from active config rows; only the first row's value
                // counts.
                strSql = "select fValue as fValue from TblSysConfig where fType='待做预算折扣率' and fStatus='0' and fSyncRecordStatus>=0 ";
                DataTable dtx = new DataTable();
                dtx = tdb.dbSQLRemote.Query_dt(strSql);
                // A value of "0" sets blnJSFJF to true. Any other value, no row, or a null table
                // leaves it false, e.g. "1" gives false.
                if ((dtx != null) && (dtx.Rows.Count > 0))
                {
                    if ((dtx.Rows[0][0].ToString().Trim()).Equals("0"))//如果系统开关是0.
                    {
                        blnJSFJF = true;
                    }
                    else
                    {
                        blnJSFJF = false;
                    }
                }
                else
                {
                    blnJSFJF = false;
                }

                // Both models must be set before the form is shown. Otherwise blnIsSave is set to
                // true and the form closes without loading anything.
                if (modInfo == null || modPrjQuote == null)
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    blnIsSave = true;
                    this.Close(); return;
                }

                // The comparison is case-sensitive, so "Add" or "edit" reach the closing branch
                // below.
                if (mType.Equals("add"))//增加
                {
                    this.Text = "增加项目";
                    labSumPriceItemAddDel.Text = "增加项目费";
                    btnAddDel.Text = "切换到 减少项目";
                    mTypeNext = "del";

                    // Add mode shows panelGridBar, hides the reduction-quote picker, and lists
                    // items of the current quote.
                    panelGridBar.Visible = true;
                    panelItemDel.Visible = false;
                    strItemAddDelQuoteID = modPrjQuote.fPrjQuoteID;
                }
                else if (mType.Equals("del"))//减少
                {
                    this.Text = "减少项目";
                    labSumPriceItemAddDel.Text = "减少项目费";
                    btnAddDel.Text = "切换到 增加项目";
                    mTypeNext = "add";

                    // Del mode hides panelGridBar and the menCopy, menPast and menTH entries, and
                    // shows cmbItemDel to choose the quote to reduce from.
                    panelGridBar.Visible = false;
                    panelItemDel.Visible = true;

                    menCopy.Visible = false;
                    menPast.Visible = false;
                    menTH.Visible = false;

                   

                    cmbItemDel.Items.Clear();

                    string strWhere = "";
                    // The condition is built in pieces: the fStateTag test goes after the project
                    // and fStateType filter, then the item-type filter and the ordering by
                    // fWriteTime are appended.
                    strWhere = " and ( (fStateTag IS NOT NULL) OR (fStateTag <> '')) ";
                    strWhere = "  fPrjID='" + this.modInfo.fPrjID + "' and fStateType='1' " + strWhere;
                    strWhere += " and fQuoteTypeID='item' ";
                    strWhere += " order by fWriteTime ";
                    List<tblPrjQuote> list = new List<tblPrjQuote>();
                    list = tdb.bllPrjQuote.GetModelList(strWhere);
                    if (list != null && list.Count > 0)
                    {

                        // Each quote becomes a combo item whose Name holds fPrjQuoteID and whose
                        // Text holds fQuoteName; Load_PrjHouseItem reads the Name back.
                        foreach (tblPrjQuote mx in list)
                        {
                            ComboBoxItem cmx = new ComboBoxItem();
                            cmx.Name = mx.fPrjQuoteID;
                            cmx.Text = mx.fQuoteName;
                            cmbItemDel.Items.Add(cmx);
                            // The query already limits rows to fQuoteTypeID 'item', so the first
                            // quote returned is preselected. That is the earliest by fWriteTime;
                            // with three quotes, the first one is selected.
                            if (cmbItemDel.SelectedItem == null && ("item".Equals(mx.fQuoteTypeID)))
                            {
                                cmbItemDel.SelectedItem = cmx;
                            }

                        }
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("参数错误。");
                    blnIsSave = true;
                    this.Close(); return;
                }



                // When the project has a name, the quote name is appended to the title in
                // brackets, e.g. 增加项目[name]. labTitle then mirrors the title.
                if (this.modInfo.fPrjName != null)
                {
                    this.Text += "[" +this.modPrjQuote.fQuoteName + "]";
                }
                this.labTitle.Text = this.Text;
            }
            catch { }

            this.Load_Data();
        }



        //载入数据
        private void Load_Data()
        {
            // Loads the header fields, then the houses with their items, then
            // Load_DataPrjPriceList. An exception that escapes one step stops the later ones and
            // is shown to the user.
            try
            {
                
                Load_PrjInfo();
                Load_HousePrj();
                Load_DataPrjPriceList();



            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation(ex.Message);
            }
        }


        //显示客户基本信息(项目信息)
        private void Load_PrjInfo()
        {
            // Copies client and quote fields into the header controls. Any failure is swallowed,
            // so the remaining fields keep their previous values.
            try
            {
                txtName.Text = modInfo.fClientName;
                txtTel.Text = modInfo.fTel;
                txtQuoteDate.Text = modPrjQuote.fQuoteDate;

                txtLP.Text = modInfo.fLPName;
                txtHX.Text = modInfo.fHXName;
                decimal dec = modInfo.fArea;
                txtArea.Text = modInfo.fArea.ToString();

                txtSJSName.Text = modInfo.fSJSUserName;


                ComboBoxItem cmb;

                // For a quote tagged "quote_qd", the state combo holds only the quote's current
                // state. Otherwise the list is loaded through LoadListCmb_tag with the current
                // state ID, the combo is locked, and its text is set to the entry CmbSelect finds
                // for 待做预算.
                if ("quote_qd".Equals(modPrjQuote.fStateTag))//扣减都
                {
                    this.cmbState.Items.Clear();
                    ComboBoxItem cmb1 = new ComboBoxItem();
                    cmb1.Name = modPrjQuote.fYWStateListID;
                    cmb1.Text = modPrjQuote.fYWState;
                    cmbState.Items.Add(cmb1);
                    cmbState.SelectedItem = cmb1;
                }
                else//增加都
                {
                    cmb = new ComboBoxItem();
                    tUtils.LoadListCmb_tag("144", modPrjQuote.fYWStateListID, ref cmbState, null, null);
                    cmbState.Enabled = false;
                    cmb = tDotNetBar.CmbSelect(this.cmbState, "", "待做预算");
                    cmbState.Text = cmb.Text;

                    this.dtQDDate.Text = Utils.GetStandardDate(System.DateTime.Now.ToString());
                }

                // This runs for every quote, so dtQDDate ends up empty when fQDDate is null or
                // blank and shows the stored date otherwise, replacing any date set above.
                if (modPrjQuote.fQDDate == null || modPrjQuote.fQDDate.Trim().Length < 1)
                {
                    this.dtQDDate.Text = "";
                }
                else
                {
                    this.dtQDDate.Text = modPrjQuote.fQDDate;
                }


                decimal decSumPriceItem = modPrjQuote.fSumPriceItem;
                // The totals are shown as stored on the quote and are not recalculated here.
                dobSumPriceItem.Text = modPrjQuote.fSumPriceItem.ToString();
                decimal decSumPrice = this.modPrjQuote.fSumPrice;//合计金额
                dobSumPrice.Text = modPrjQuote.fSumPrice.ToString();

                decimal decQDMoney = this.modPrjQuote.fQDMoney;
                this.dobQDMoney.Value = Utils.DecimalToDobule(modPrjQuote.fQDMoney, 0);

                dobPrjPriceFJSum.Value = Utils.DecimalToDobule(modPrjQuote.fSumPriceList, 0);


                try
                {
                    // The discount defaults to 100 only for a new quote (Type "ADD") when the
                    // config switch was not "0"; otherwise dobZk keeps its current value.
                    if (!blnJSFJF)
                    {
                        if (Type == "ADD")
                        {
                            this.dobZk.Value = 100;
                        }
                    }
                }
                catch { }

                tMessage.MsgTip(dobSumPriceItem, "基础项目费 = 所有房间基础项目费之和。");
                tMessage.MsgTip(dobSumPrice, "合计费用 = 基础项目费 + 附加费");
            }
            catch { }
        }

        //加载是指，主材，套餐项目列表
        private void Load_HousePrj()
        {
            // Rebuilds treeHousePrj from scratch and clears the default house name, so the first
            // house added becomes the default again.
            try
            {
                treeHousePrj.Nodes.Clear();
                this.strDefaultHouseName = "";



                //进来的都是预算数据
                List<tblPrjQuote> listPrjQuote = new List<tblPrjQuote>();
                // Del mode uses its own branch only when the project has item quotes with fTag_1
                // '1'. Without them, del mode falls through to the branches chosen by Type.
                listPrjQuote = tdb.bllPrjQuote.GetModelList(" fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item' and fTag_1='1'");


                if (listPrjQuote != null && listPrjQuote.Count > 0 && ((this.mType.Trim()).Equals("del")))//防止空指针异常1
                {
                    List<tblPrjHouse> listPrjHouse = null;
                    // Takes the houses of the current quote, falling back to the houses of the
                    // project's item quote when the current quote has none.
                    listPrjHouse = tdb.bllPrjHouse.GetModelList(
                        "   fPrjID='" + modInfo.fPrjID + "' and " +
                        " fPrjQuoteID='" + modPrjQuote.fPrjQuoteID + "'  order by fSort");
                    if (listPrjHouse == null || listPrjHouse.Count < 1)
                    {
                        string sqlx = "";
                        sqlx = "   fPrjID='" + modInfo.fPrjID + "' and " +
                            " fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item')   order by fSort";
                        listPrjHouse = tdb.bllPrjHouse.GetModelList(sqlx);
                    }



                    // Adds one node per house, named by fPrjHouseID; the first house becomes the
                    // default. If the lookup returned null, the loop throws and the catch below
                    // skips to grid setup with the tree as built so far.
                    foreach (tblPrjHouse model in listPrjHouse)
                    {
                        Node node = new Node();
                        node.Name = model.fPrjHouseID;
                        node.Text = model.fHouseName;
                        node.CheckBoxVisible = false;
                        treeHousePrj.Nodes.Add(node);

                        if (this.strDefaultHouseName == null || this.strDefaultHouseName.Trim().Length < 1)
                        {
                            this.strDefaultHouseID = model.fPrjHouseID;
                            this.strDefaultHouseName = model.fHouseName;
                        }

                    }

                    //加上套餐外项目
                    Node node4 = new Node();
                    node4.Name = "2";
                    node4.Text = "套餐外项目";
                    node4.CheckBoxVisible = false;
                    treeHousePrj.Nodes.Add(node4);
                }
                else if (this.Type != null && this.Type.Trim().Equals("ADD"))
                {
                    List<tblPrjHouse> listPrjHouse = null;
                    string sqlx = "";
                    sqlx = "   fPrjID='" + modInfo.fPrjID + "' and " +
                        " fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item')   order by fSort";
                    listPrjHouse = tdb.bllPrjHouse.GetModelList(sqlx);

                    if (listPrjHouse == null || listPrjHouse.Count < 1)
                    {
                        sqlx = " fPrjID='" + modInfo.fPrjID +
                            "' and (fPrjQuoteID is null or fPrjQuoteID='') order by fSort";
                        listPrjHouse = tdb.bllPrjHouse.GetModelList(sqlx);
                    }

                    foreach (tblPrjHouse model in listPrjHouse)
                    {
                        Node node = new Node();
                        node.Name = model.fPrjHouseID;
                        node.Text = model.fHouseName;
                        node.CheckBoxVisible = false;
                        treeHousePrj.Nodes.Add(node);

                        if (this.strDefaultHouseName == null || this.strDefaultHouseName.Trim().Length < 1)
                        {
                            this.strDefaultHouseID = model.fPrjHouseID;
                            this.strDefaultHouseName = model.fHouseName;
                        }
                    }
                }
                else if (this.Type != null && this.Type.Trim().Equals("EDIT"))
                {

                    List<tblPrjHouse> listPrjHouse = null;
                    listPrjHouse = tdb.bllPrjHouse.GetModelList(
                        "   fPrjID='" + modInfo.fPrjID + "' and " +
                        " fPrjQuoteID='" + modPrjQuote.fPrjQuoteID + "'  order by fSort");
                    if (listPrjHouse == null || listPrjHouse.Count < 1)
                    {
                        string sqlx = "";
                        sqlx = "   fPrjID='" + modInfo.fPrjID + "' and " +
                            " fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and  fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item')   order by fSort";
                        listPrjHouse = tdb.bllPrjHouse.GetModelList(sqlx);
                        if (listPrjHouse == null || listPrjHouse.Count < 1)
                        {
                            sqlx = " fPrjID='" + modInfo.fPrjID +
                            "' and (fPrjQuoteID is null or fPrjQuoteID='') order by fSort";
                            listPrjHouse = tdb.bllPrjHouse.GetModelList(sqlx);
                        }
                    }

                    foreach (tblPrjHouse model in listPrjHouse)
                    {
                        Node node = new Node();
                        node.Name = model.fPrjHouseID;
                        node.Text = model.fHouseName;
                        node.CheckBoxVisible = false;
                        treeHousePrj.Nodes.Add(node);

                        if (this.strDefaultHouseName == null || this.strDefaultHouseName.Trim().Length < 1)
                        {
                            this.strDefaultHouseID = model.fPrjHouseID;
                            this.strDefaultHouseName = model.fHouseName;
                        }

                    }
                }



                if (treeHousePrj.Nodes.Count > 0)
                {
                    // Selecting the first node makes Load_PrjHouseItem load that house. With no
                    // nodes, nothing is selected and the grid stays empty.
                    treeHousePrj.SelectedIndex = 0;
                }
                treeHousePrj.Refresh();
                treeHousePrj.ExpandAll();



            }
            catch (Exception ex)
            {
            }



            //增减项目
            this.Load_dgPrjHouseItemInit();
            // These calls run after the try/catch, so items still load when building the tree
            // failed. Load_PrjHouseItem writes cells by column name, so the columns must be
            // created first.
            this.Load_PrjHouseItem();
        }

        #region dgPrjHouseItem 里面的项目

        //项目预算初始化
        void Load_dgPrjHouseItemInit()
        {
            // Rebuilds all thirteen columns on each call, clearing the existing rows first. ID and
            // fItemID are added with no width argument.
            try
            {

                DataGridViewTextBoxColumn colID = tGrid.getDgCol_TextBox("ID", "ID", true, false);
                DataGridViewTextBoxColumn colfItemID = tGrid.getDgCol_TextBox("fItemID", "fItemID", true, false);
                DataGridViewTextBoxColumn colfItemName = tGrid.getDgCol_TextBox("fItemName", "项目名称", true, true, 110);
                DataGridViewTextBoxColumn colfGongYiListName = tGrid.getDgCol_TextBox("fGongYiListName", "工艺标准", true, true, 110);
                DataGridViewTextBoxColumn colfItemSpec = tGrid.getDgCol_TextBox("fItemSpec", "规格", true, true, 110);
                DataGridViewTextBoxColumn colfUnit = tGrid.getDgCol_TextBox("fUnit", "单位", true, true, 55);
                DataGridViewDoubleInputColumn colfPrice = tGrid.getDgCol_DoubleInput("fPrice", "单价", false, 55);
                DataGridViewDoubleInputColumn colfPrjNum;
                // The third argument of the quantity column depends on the mode: false in add
                // mode, as for fPrice and fPrjNumDel, and true otherwise, as for the total
                // columns.
                if (mType.Equals("add"))
                {
                    colfPrjNum = tGrid.getDgCol_DoubleInput("fPrjNum", "用量", false, 55);
                }
                else
                {
                    colfPrjNum = tGrid.getDgCol_DoubleInput("fPrjNum", "用量", true, 55);
                }
                DataGridViewDoubleInputColumn colfPrjPrice = tGrid.getDgCol_DoubleInput("fPrjPrice", "总价", true, 55);
                DataGridViewDoubleInputColumn colfNumDel = tGrid.getDgCol_DoubleInput("fNumDel", "已减少用量", true, 55);
                DataGridViewDoubleInputColumn colfPriceDel = tGrid.getDgCol_DoubleInput("fPriceDel", "已减少总价", true, 55);
                DataGridViewDoubleInputColumn colfPrjNumDel = tGrid.getDgCol_DoubleInput("fPrjNumDel", "减少用量", false, 55);
                DataGridViewDoubleInputColumn colfPrjPriceDel = tGrid.getDgCol_DoubleInput("fPrjPriceDel", "减少总价", true, 55);


                this.dgData.Columns.Clear();
                this.dgData.Rows.Clear();

                this.dgData.Columns.AddRange(new DataGridViewColumn[] {
               colID, 
               colfItemID, 
               colfItemName,
               colfGongYiListName,
               colfItemSpec,
               colfUnit,
               colfPrice,
               colfPrjNum,
               colfPrjPrice,
               colfNumDel ,
                colfPriceDel ,
                colfPrjNumDel ,
                colfPrjPriceDel 
              });

                this.dgData.AllowUserToAddRows = false;




                // Add mode hides the four reduction columns: the already-reduced quantity and
                // total, and the quantity and total to reduce.
                if (mType.Equals("add"))
                {
                    this.dgData.Columns["fNumDel"].Visible = false;
                    this.dgData.Columns["fPriceDel"].Visible = false;
                    this.dgData.Columns["fPrjNumDel"].Visible = false;
                    this.dgData.Columns["fPrjPriceDel"].Visible = false;
                }



                // Restores the user's saved column widths under gridID plus mType, so add and del
                // layouts are stored separately.
                tGrid.GridColumnWidth_Load(ref this.dgData, gridID + mType, loginInfo.loginUserInfo.fUserID);

            }
            catch { }
        }

        //分户项目预结算数据
        void Load_PrjHouseItem()
        {
            // Cleared first so an empty or failed load leaves no project ID from an earlier house.
            this.strDefaultItemID = "";


            try
            {
                // Rows are cleared before anything else; with no selected tree node the grid stays
                // empty.
                dgData.Rows.Clear();
                if (treeHousePrj.SelectedNode != null)
                {
                    // The selected node replaces the default house. Its Name is the fPrjHouseID
                    // (or "2" for the out-of-package node) and its Text is the house name.
                    strDefaultHouseID = treeHousePrj.SelectedNode.Name;
                    strDefaultHouseName = treeHousePrj.SelectedNode.Text;
                    string strHouseNamexx = this.strDefaultHouseName;
                    if (strHouseNamexx != null && strHouseNamexx.Trim().Length > 0)
                    {
                        // Apostrophes are doubled before the name goes into SQL text, e.g. A'B
                        // becomes A''B.
                        string strHouseNameSql = strHouseNamexx.Replace("'", "''");
                        // In del mode a quote must be picked in cmbItemDel. If none is picked, a
                        // tip is shown and the method returns before dgData_CellMouseClick is
                        // reached.
                        if ("del".Equals(mType))
                        {
                            ComboBoxItem cmd = tDotNetBar.CmbSelect(cmbItemDel, "", cmbItemDel.Text);
                            if (cmd == null || cmd.Name.Trim().Length < 1)
                            {

                                cmbItemDel.Focus();
                                tMessage.MsgTip(cmbItemDel, "请选择减少预算项。");
                                return;
                            }

                            strItemAddDelQuoteID = cmd.Name.Trim();
                        }
                        else
                        {
                            strItemAddDelQuoteID = modPrjQuote.fPrjQuoteID;
                        }
                        List<tblPrjQuote> listPrjQuote = new List<tblPrjQuote>();
                        // Same test as in Load_HousePrj, so the del query path here matches the
                        // tree branch built there.
                        listPrjQuote = tdb.bllPrjQuote.GetModelList(" fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item' and fTag_1='1'");

                        string sqlx = "";
                        // A partial condition built from the current quote ID and the escaped
                        // house name. It is passed unchanged as the second argument to every
                        // getPrjItemAddDel call.
                        sqlx = modPrjQuote.fPrjQuoteID + "' and fHouseName='" + strHouseNameSql;

                        string sqlxx = "";
                        DataTable dt = null;

                        if (listPrjQuote != null && listPrjQuote.Count > 0 && ((this.mType.Trim()).Equals("del")))//防止空指针异常1
                        {

                            // Del mode filters by project, the chosen reduction quote and
                            // strTypeID, not by the selected house name.
                            if (strTypeID.Equals("0"))//全部
                            {
                                sqlxx = " and fPrjID='" + modInfo.fPrjID + "' and fPrjQuoteID='" + strItemAddDelQuoteID + "' order by fSort ";
                            }
                            else if (strTypeID.Equals("1"))//按组
                            {
                                sqlxx = " and fPrjID='" + modInfo.fPrjID + "' and fPrjQuoteID='" + strItemAddDelQuoteID + "' " +
                                    "and ( fprjhouseid is not null  and fprjhouseid <> '' ) and ( fhousename is not null and fhousename <> '') order by fSort ";
                            }
                            else if (strTypeID.Equals("2"))//按组外项目
                            {
                                sqlxx = " and fPrjID='" + modInfo.fPrjID + "' and fPrjQuoteID='" + strItemAddDelQuoteID + "' " +
                                    "and ( fprjhouseid is null  or fprjhouseid = '' ) and ( fhousename is null or fhousename = '') order by fSort ";
                            }
                            else
                            {
                                sqlxx = " and fPrjID='" + modInfo.fPrjID + "' and fPrjQuoteID='" + strItemAddDelQuoteID + "' and fprjhouseid='" + strTypeID + "' order by fSort ";

                            }

                            dt = tdb.bllPrjItemMgr.getPrjItemAddDel(sqlxx, sqlx, mType);
                            // When the chosen quote has no matching items, the same strTypeID
                            // filter is retried against the project's item quote.
                            if (dt == null || dt.Rows.Count < 1)
                            {
                                if (strTypeID.Equals("0"))//全部
                                {
                                    sqlxx = " and fPrjID='" + modInfo.fPrjID +
                                    "' and  fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item') order by fSort ";
                                }
                                else if (strTypeID.Equals("1"))//按组
                                {
                                    sqlxx = " and fPrjID='" + modInfo.fPrjID +
                                    "' and  fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item')" +
                                    " and ( fprjhouseid is not null  and fprjhouseid <> '' ) and ( fhousename is not null and fhousename <> '') order by fSort ";
                                }
                                else if (strTypeID.Equals("2"))//按户外项目
                                {
                                    sqlxx = " and fPrjID='" + modInfo.fPrjID +
                                    "' and  fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item')" +
                                    " and ( fprjhouseid is null  or fprjhouseid = '' ) and ( fhousename is null or fhousename = '') order by fSort ";
                                }
                                else
                                {
                                    sqlxx = " and fPrjID='" + modInfo.fPrjID +
                                    "' and  fPrjQuoteID= (select fPrjQuoteID from tblPrjQuote where tblPrjQuote.fSyncRecordStatus>=0 and fPrjID='" + modInfo.fPrjID + "' and fQuoteTypeID='item')" +
                                    " and fprjhouseid='" + strTypeID + "' order by fSort ";

                                }
                                dt = tdb.bllPrjItemMgr.getPrjItemAddDel(sqlxx, sqlx, mType);
                            }
                        }
                        else
                        {
                            // In other modes, the items of strItemAddDelQuoteID are listed for the
                            // selected house name only.
                            sqlxx = " and fPrjID='" + modInfo.fPrjID + "'  and fPrjQuoteID='" + strItemAddDelQuoteID + "' and  fHouseName='" + strHouseNameSql + "' order by fSort";
                            dt = tdb.bllPrjItemMgr.getPrjItemAddDel(sqlxx, sqlx, mType);
                        }

                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // The fPrjID of the first row is kept for the per-row reduction
                            // queries below.
                            strDefaultItemID = dt.Rows[0]["fPrjID"].ToString();

                            int iRowIndex = 0;
                            decimal decNumDel = 0;
                            decimal decPriceDel = 0;
                            // Adds one grid row per data row, filling the new last row by column
                            // name.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                dgData.Rows.Add();
                                iRowIndex = dgData.Rows.Count - 1;

                                dgData["ID", iRowIndex].Value = dt.Rows[i]["fPrjItemID"];

                                dgData["fItemID", iRowIndex].Value = dt.Rows[i]["fItemID"];

                                dgData["fItemName", iRowIndex].Value = dt.Rows[i]["fItemName"];

                                dgData["fUnit", iRowIndex].Value = dt.Rows[i]["fUnit"];
                                dgData["fGongYiListName", iRowIndex].Value = dt.Rows[i]["fGongYiListName"];
                                dgData["fItemSpec", iRowIndex].Value = dt.Rows[i]["fItemSpec"];

                                dgData["fPrice", iRowIndex].Value = dt.Rows[i]["fPrice"];
                                dgData["fPrjNum", iRowIndex].Value = dt.Rows[i]["fPrjNum"];
                                dgData["fPrjPrice", iRowIndex].Value = dt.Rows[i]["fPrjPrice"];

                                if (mType.Equals("del"))
                                {
                                    DataTable dtxx = null;
                                    decNumDel = 0;
                                    decPriceDel = 0;
                                    // For the out-of-package node, items are matched with an empty
                                    // fHouseName; otherwise by the escaped house name. Each query
                                    // also pins the current row's fItemID and fPrjItemID.
                                    if (strHouseNamexx.Equals("套餐外项目"))
                                    {
                                        sqlxx = " and fPrjID='" + this.strDefaultItemID + "' and  fHouseName=''" +
                                            " and fItemID='" + dt.Rows[i]["fItemID"].ToString() + "' " +
                                            "and fPrjItemID='" + dt.Rows[i]["fPrjItemID"].ToString() + "'";

                                        dtxx = tdb.bllPrjItemMgr.getPrjItemDelNum(sqlxx, this.modPrjQuote.fPrjQuoteID, mType);
                                    }
                                    else
                                    {
                                        sqlxx = " and fPrjID='" + this.strDefaultItemID + "'  and  fHouseName='" + strHouseNameSql + "' " +
                                            "and fItemID='" + dt.Rows[i]["fItemID"].ToString() + "' " +
                                            "and fPrjItemID='" + dt.Rows[i]["fPrjItemID"].ToString() + "'";

                                        dtxx = tdb.bllPrjItemMgr.getPrjItemDelNum(sqlxx, this.modPrjQuote.fPrjQuoteID, mType);
                                    }
                                    // The already-reduced quantity and total come from the first
                                    // result row. They stay 0 when no row comes back, and 0 is
                                    // also the default passed to ObjToDecimal; e.g. an item never
                                    // reduced shows 0 and 0.
                                    if (dtxx != null && dtxx.Rows.Count > 0)
                                    {
                                        decNumDel = Utils.ObjToDecimal(dtxx.Rows[0]["fPrjNumDel"].ToString(), 0);
                                        decPriceDel = Utils.ObjToDecimal(dtxx.Rows[0]["fPrjPriceDel"].ToString(), 0);
                                    }
                                    dgData["fNumDel", iRowIndex].Value = decNumDel;
                                    dgData["fPriceDel", iRowIndex].Value = decPriceDel;
                                    // The amounts to reduce are copied straight from the item row.
                                    dgData["fPrjNumDel", iRowIndex].Value = dt.Rows[i]["fPrjNumDel"];
                                    dgData["fPrjPriceDel", iRowIndex].Value = dt.Rows[i]["fPrjPriceDel"];
                                }

                            }
                        }


                    }
                }
            }
            catch (Exception ex)
            {
            }


            // Called with null sender and arguments after every completed load, including ones
            // where the catch swallowed an error, so the click handler runs on whatever rows are
            // in the grid.
            dgData_CellMouseClick(null, null);
        }

        #endregion

        #endregion
    }
}
