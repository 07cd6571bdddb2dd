/*
 * Drives the material picker of the stock-out form: a category tree, a material-type combo and
 * text filters narrow the goods grid TdgpKH, and double-clicking a goods row copies it into the
 * outbound item grid dgGrid and records its model in modelList. LoadGridInit defines the picker
 * columns whose names LoadGoods fills, LoadType builds the category tree for GOODS_TYPE, and
 * LoadGoods reads that tree's selection, the combos and the text boxes each time a filter changes.
 * GOODS_TYPE, m_OutType and modelList are shared state: m_OutType picks which price column is
 * shown and copied, and modelList decides which picker rows are highlighted. The Shown handler
 * seeds the type combo and triggers the first load, and the submit handler passes the workflow
 * step and may auto-approve and run the stock-out. Most methods swallow exceptions, so errors end
 * them silently.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using BELVATRA.Model;
using BELVATRA.Common;
using BELVATRA.Lib;
using IXVANOR.BLL;

namespace IXVANOR.Material
{
    public partial class frmStorageOut : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Doubles each single quote so user text stays inside the quoted literal it is spliced
        /// into, both in SQL text and in DataTable.Select filter expressions, which quote the same
        /// way; null becomes an empty string. Example: ab'c becomes ab''c, giving like '%ab''c%'.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        //选择材料
        private void LoadGoods()
        {
            // Refills the picker grid from scratch on every call. If the first query returns a
            // table, the remaining filters are applied in memory with DataTable.Select; if it
            // returns null, the same filters are sent to the server in a second query that sums
            // stock in a subquery. In both paths rows already in modelList are painted
            // YellowGreen, so earlier picks stay marked after a reload.
            try
            {
                string str = "";
                // The warehouse filter is only added when the matched combo item's name is longer
                // than one character; otherwise str stays empty and storage rows from every
                // warehouse are included.
                DevComponents.DotNetBar.ComboBoxItem cmb = tDotNetBar.CmbSelect(cmbWh, "", cmbWh.Text);
                if (cmb != null && cmb.Name.Trim().Length > 1)
                {
                    // str goes into the join condition (and later into the sum subquery), not into
                    // the where clause, so goods with no storage row in that warehouse still
                    // appear, with an empty stock number.
                    str = " and tblGoodStorage.fWareHouseID='" + cmb.Name + "'";
                }

                // Rows are cleared before querying, so an exception further down leaves an empty
                // grid rather than the previous results.
                TdgpKH.dgData.Rows.Clear();
                // Because storage is left-joined, a goods item yields one row per matching storage
                // row; with no warehouse filter an item stored in several warehouses can appear
                // several times, each with its own fNumber.
                string strTxt = @"select tblGoodsInfo.fGoodsID ,tblGoodsInfo.fGoodsNb,tblGoodsInfo.fGoodsName,
tblGoodsInfo.fOfferName,tblGoodsType.fGoodsTypeName,tblGoodStorage.fNumber,
tblGoodsInfo.fPinPaiListName,tblGoodsInfo.fUnit,tblGoodsInfo.fSpec,
tblGoodsInfo.fIsCheck,tblGoodsInfo.fTxt,tblGoodsInfo.fPrice,
tblGoodsInfo.fState,tblGoodsInfo.fGTListID,tblGoodsInfo.fGoodsTypeID,
tblGoodsInfo.fGoodsJM,tblGoodsInfo.fPriceCost,tblGoodsInfo.fPricePrj
from tblGoodsInfo 
inner join tblGoodsType on tblGoodsType.fGoodsTypeID= tblGoodsInfo.fGoodsTypeID
left join tblGoodStorage on tblGoodStorage.fGoodsID=tblGoodsInfo.fGoodsID " + str + @"
where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0 ";

                // Unless PartTypeID equals the literal compared here, only goods written by no
                // user or by users in the parts returned by UF_GetChildPart for the login's part
                // are kept; the tree loaders and the server-side path repeat this restriction.
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    strTxt = strTxt + @" and (tblGoodsInfo.fWriteUserID ='' or tblGoodsInfo.fWriteUserID is null or tblGoodsInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                }

                DataTable dt = tdb.dbSQLRemote.Query_dt(strTxt);

                // Base filter for both paths: only goods with fState '1' and fIsCheck '2' are
                // listed. Column names are unqualified so the same text works in DataTable.Select
                // and in SQL.
                string strWhere = " and fState='1' and fIsCheck='2'";

                // GOODS_TYPE is only overwritten when the combo text matches an item, so unmatched
                // text keeps the previous material type.
                cmb = tDotNetBar.CmbSelect(cmbGTList, "", cmbGTList.Text);
                if (cmb != null)
                {
                    GOODS_TYPE = cmb.Name;
                }
                // Both branches append the same fGTListID clause, so the material-type filter
                // applies whichever query path runs below.
                if (GOODS_TYPE.Trim().Length > 0)
                {
                    if (dt != null)
                    {
                        strWhere = strWhere + " and fGTListID = '" + GOODS_TYPE.Trim() + "' ";
                    }
                    else
                    {
                        strWhere = strWhere + " and fGTListID = '" + GOODS_TYPE.Trim() + "' ";
                    }
                 
                }
                if (cmbPinPai.Text.Length > 0)
                {
                    strWhere = strWhere + " and fPinPaiListName like '%" + EscapeSqlText(cmbPinPai.Text) + "%' ";
                }
                if (txtName.Text.Length > 0)
                {
                    strWhere = strWhere + " and (fGoodsName like '%" + EscapeSqlText(txtName.Text) + "%' or fGoodsJM like '%" + EscapeSqlText(txtName.Text) + "%') ";
                }
                if (txtGoodsNb.Text.Length > 0)
                {
                    strWhere = strWhere + " and fGoodsNb like '%" + EscapeSqlText(txtGoodsNb.Text) + "%'";
                }
                if (txtSpec.Text.Length > 0)
                {
                    strWhere = strWhere + " and fSpec like '%" + EscapeSqlText(txtSpec.Text) + "%' ";
                }

                // The selected category node's name is a type id (the root node is named "0");
                // getSubTypeIDList_SQL turns it into the id list used in the IN clause.
                string typeName = tDotNetBar.getAdvTreeSelectedName(treeType);
                if (dt != null)
                {
                    if (typeName != null && typeName.Length > 0)
                    {
                        strWhere = strWhere + " and fGoodsTypeID in (" + tdb.bllGoodsTypeMgr.getSubTypeIDList_SQL(typeName) + ") ";
                    }
                    // The leading 1=1 lets strWhere start with " and". Example: brand text X adds
                    // " and fPinPaiListName like '%X%' ". Results are sorted by type name, goods
                    // name and brand.
                    DataRow[] rows = dt.Select(" 1=1 " + strWhere, "fGoodsTypeName,fGoodsName,fPinPaiListName");

                    if (rows != null && rows.Length > 0)
                    {
                        // All rows are added in one call before any cell is filled, so grid row i
                        // corresponds to rows[i].
                        TdgpKH.dgData.Rows.Add(rows.Length);
                        // Only one sale price column stays visible: with m_OutType 0 fPrice is
                        // shown and fPricePrj hidden, with any other value the reverse, matching
                        // the price the double-click handler copies into dgGrid. Cost price is
                        // hidden in both cases.
                        TdgpKH.dgData.Columns["fPriceCost"].Visible = false;
                        if (m_OutType.Equals(0))
                        {
                            TdgpKH.dgData.Columns["fPricePrj"].Visible = false;
                        }
                        else
                        {
                            TdgpKH.dgData.Columns["fPrice"].Visible = false;
                        }

                    }
                    for (int i = 0; i < rows.Length; i++)
                    {
                        TdgpKH.dgData["fGoodsID", i].Value = rows[i]["fGoodsID"].ToString();
                        TdgpKH.dgData["fGoodsNb", i].Value = rows[i]["fGoodsNb"].ToString();
                        TdgpKH.dgData["fGoodsName", i].Value = rows[i]["fGoodsName"].ToString();
                        TdgpKH.dgData["fOfferName", i].Value = rows[i]["fOfferName"].ToString();
                        TdgpKH.dgData["fGoodsTypeName", i].Value = rows[i]["fGoodsTypeName"].ToString();
                        TdgpKH.dgData["fPinPai", i].Value = rows[i]["fPinPaiListName"].ToString();
                        TdgpKH.dgData["fUnit", i].Value = rows[i]["fUnit"].ToString();
                        TdgpKH.dgData["fSpec", i].Value = rows[i]["fSpec"].ToString();
                        TdgpKH.dgData["fTxt", i].Value = rows[i]["fTxt"].ToString();
                        TdgpKH.dgData["fNumber", i].Value = rows[i]["fNumber"].ToString();
                        TdgpKH.dgData["fPriceCost", i].Value = rows[i]["fPriceCost"].ToString();
                        TdgpKH.dgData["fPricePrj", i].Value = rows[i]["fPricePrj"].ToString();
                        TdgpKH.dgData["fPrice", i].Value = rows[i]["fPrice"].ToString();
                        // Linear scan of modelList for each row; goods already picked get the same
                        // colour the double-click handler applies.
                        foreach (BELVATRA.Model.tblGoodsInfo model in modelList)
                        {
                            if (model.fGoodsID.Equals(rows[i]["fGoodsID"].ToString()))
                            {
                                TdgpKH.dgData.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                                break;
                            }

                        }
                    }
                }
                else
                {
                    // Here fGoodsTypeID is qualified with tblGoodsInfo because the SQL joins
                    // tblGoodsType, which also has that column; the in-memory filter above uses
                    // the bare name.
                    if (typeName != null && typeName.Length > 0)
                    {
                        strWhere = strWhere + " and tblGoodsInfo.fGoodsTypeID in (" + tdb.bllGoodsTypeMgr.getSubTypeIDList_SQL(typeName) + ") ";
                    }
                    // The part restriction is appended again because strTxt is rebuilt below and
                    // no longer carries the clause added to the first query.
                    if (!loginInfo.PartTypeID.Equals("000','default"))
                    {
                        strWhere = strWhere + @" and (tblGoodsInfo.fWriteUserID ='' or tblGoodsInfo.fWriteUserID is null or tblGoodsInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                                                    (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                    }
                    // fNumber comes from a correlated sum over storage rows, filtered by warehouse
                    // through str, so each goods item appears once with its total, or NULL when no
                    // storage rows match.
                    strTxt = @"select fGoodsID ,fGoodsNb,fGoodsName,fOfferName,tblGoodsType.fGoodsTypeName,
                                fPinPaiListName, fUnit,fSpec,fPriceCost ,fPricePrj,fTxt ,fPrice,
                                fIsCheck,(select sum(tblGoodStorage.fNumber) from tblGoodStorage where tblGoodStorage.fGoodsID=tblGoodsInfo.fGoodsID " + str + @") as fNumber from tblGoodsInfo 
                                inner join tblGoodsType on tblGoodsType.fGoodsTypeID= tblGoodsInfo.fGoodsTypeID 
                                where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0" + strWhere;
                    DataTable data = tdb.dbSQLRemote.Query_dt(strTxt);
                    if (data != null && data.Rows.Count > 0)
                    {

                        TdgpKH.dgData.Rows.Add(data.Rows.Count);

                        TdgpKH.Columns["fPricePrj"].Visible = false;
                    }
                   
                    for (int i = 0; i < data.Rows.Count; i++)
                    {

                        string goodsID = data.Rows[i]["fGoodsID"].ToString();

                        TdgpKH.dgData["fGoodsID", i].Value = data.Rows[i]["fGoodsID"].ToString();
                        TdgpKH.dgData["fGoodsNb", i].Value = data.Rows[i]["fGoodsNb"].ToString();
                        TdgpKH.dgData["fGoodsName", i].Value = data.Rows[i]["fGoodsName"].ToString();
                        TdgpKH.dgData["fOfferName", i].Value = data.Rows[i]["fOfferName"].ToString();
                        TdgpKH.dgData["fGoodsTypeName", i].Value = data.Rows[i]["fGoodsTypeName"].ToString();
                        TdgpKH.dgData["fPinPai", i].Value = data.Rows[i]["fPinPaiListName"].ToString();
                        TdgpKH.dgData["fUnit", i].Value = data.Rows[i]["fUnit"].ToString();
                        TdgpKH.dgData["fSpec", i].Value = data.Rows[i]["fSpec"].ToString();
                        TdgpKH.dgData["fTxt", i].Value = data.Rows[i]["fTxt"].ToString();
                        TdgpKH.dgData["fNumber", i].Value = data.Rows[i]["fNumber"].ToString();
                        TdgpKH.dgData["fPriceCost", i].Value = data.Rows[i]["fPriceCost"].ToString();
                        TdgpKH.dgData["fPricePrj", i].Value = data.Rows[i]["fPricePrj"].ToString();
                        TdgpKH.dgData["fPrice", i].Value = data.Rows[i]["fPrice"].ToString();
                        foreach (BELVATRA.Model.tblGoodsInfo model in modelList)
                        {
                            if (model.fGoodsID.Equals(data.Rows[i]["fGoodsID"].ToString()))
                            {
                                TdgpKH.dgData.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                                break;
                            }

                        }
                    }
                }

            }
            catch { }
        }      
        
        //品牌
        private void cmbPinPai_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The brand list is loaded only on the first drop-down and kept afterwards; the
                // code 134 is passed through to LoadListCmb unchanged.
                if (cmbPinPai.Items.Count <= 0)
                {
                    tUtils.LoadListCmb("134", "", ref cmbPinPai);
                }
            }
            catch { }

        }
        //材料类型
        private void cmbGTList_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Shown already fills this list in add mode, so this load only runs while the list
                // is still empty.
                if (cmbGTList.Items.Count <= 0)
                {
                    tUtils.LoadListCmb("133", "", ref cmbGTList);
                }
            }
            catch { }
        }

        /// <summary>
        /// 类别加载
        /// </summary>
        private void LoadType()
        {
            try
            {
                // Rebuilds the category tree for the current GOODS_TYPE: a root node named "0"
                // holds every top-level type (parent id '0'), and LoadType_List adds each deeper
                // level recursively. GOODS_TYPE must be set before the call, since it is spliced
                // into the criteria of every level.
                this.treeType.Nodes.Clear();

                DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                node.Name = "0";
                node.Text = "所有分类";
                node.CheckBoxVisible = false;
                this.treeType.Nodes.Add(node);

                string strCri = "";
                // Types are also limited to fUserID '1000' and sorted by fSort; LoadType_List uses
                // the same criteria for every level below.
                strCri = "  fGTListID='" + GOODS_TYPE + "' and  fPGoodsTypeID='0' and fUserID='1000' ";
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    strCri = strCri + @" and (fWriteUserID ='' or fWriteUserID is null or fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                }
                List<tblGoodsType> list = tdb.bllGoodsType.GetModelList(strCri + " order by fSort");
                DevComponents.AdvTree.Node child;
                foreach (tblGoodsType typeInfo in list)
                {
                    child = new DevComponents.AdvTree.Node();
                    child.Name = typeInfo.fGoodsTypeID;
                    child.Text = typeInfo.fGoodsTypeName;
                    child.CheckBoxVisible = false;
                    node.Nodes.Add(child);
                    // Each top-level node is attached before its subtree is built, while
                    // LoadType_List builds a child's subtree first and attaches it afterwards;
                    // either way the whole tree exists before ExpandAll runs.
                    LoadType_List(typeInfo.fGoodsTypeID, ref child);
                }
                // A selection is only set when at least one type was loaded, so an empty type list
                // leaves the selection unchanged.
                if (node.Nodes.Count > 0)
                {
                    this.treeType.SelectedIndex = 1;
                }
                this.treeType.Refresh();
                this.treeType.ExpandAll();
            }
            catch { }

        }

        /// <summary>
        /// Depth-first recursion: queries the children of _pid under the same material-type, user
        /// and part criteria as LoadType, then recurses into each child before adding it to
        /// nodeMain. A null _pid is treated as an empty id. An exception ends only the current
        /// level's loop; nodes added before it remain, and the caller's level carries on.
        /// </summary>
        private void LoadType_List(string _pid, ref DevComponents.AdvTree.Node nodeMain)
        {
            try
            {
                if (_pid == null)
                {
                    _pid = "";
                }
                string strCri = "";
                strCri = "  fGTListID='" + GOODS_TYPE + "' and  fPGoodsTypeID='" + _pid + "'  and fUserID='1000'  ";
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    strCri = strCri + @" and (fWriteUserID ='' or fWriteUserID is null or fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))) ";
                }
                strCri = strCri + "  order by fsort";

                List<tblGoodsType> list = tdb.bllGoodsType.GetModelList(strCri);
                DevComponents.AdvTree.Node node;
                foreach (tblGoodsType typeInfo in list)
                {
                    node = new DevComponents.AdvTree.Node();
                    node.Name = typeInfo.fGoodsTypeID;
                    node.Text = typeInfo.fGoodsTypeName;
                    node.CheckBoxVisible = false;
                    LoadType_List(typeInfo.fGoodsTypeID, ref node);
                    nodeMain.Nodes.Add(node);
                }
            }
            catch { }
        }
        //初始加载表格列
        private void LoadGridInit()
        {
            try
            {
                // Detaches any data source so columns can be added by hand and LoadGoods can add
                // rows directly. The column names here are the keys LoadGoods and the double-click
                // handler index by, so renaming one means changing those too.
                TdgpKH.dgData.DataSource = null;
                DataGridViewTextBoxColumn fGoodsID = tGrid.getDgCol_TextBox("fGoodsID", "ID", true, false);
                DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn fChk = tGrid.getDgCol_CheckBox("fChk", "选择", 161);
                DataGridViewTextBoxColumn fGoodsNb = tGrid.getDgCol_TextBox("fGoodsNb", "材料编码", true);
                DataGridViewTextBoxColumn fGoodsName = tGrid.getDgCol_TextBox("fGoodsName", "材料名称", true);
                DataGridViewTextBoxColumn fOfferName = tGrid.getDgCol_TextBox("fOfferName", "供货商", true);
                DataGridViewTextBoxColumn fGoodsTypeName = tGrid.getDgCol_TextBox("fGoodsTypeName", "材料类别", true);
                DataGridViewTextBoxColumn fPP = tGrid.getDgCol_TextBox("fPinPai", "品牌", true);
                DataGridViewTextBoxColumn fUnit = tGrid.getDgCol_TextBox("fUnit", "单位", true);
                DataGridViewTextBoxColumn fSpec = tGrid.getDgCol_TextBox("fSpec", "规格/型号", true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fNumber = tGrid.getDgCol_DoubleInput("fNumber", "库存数量", true);

                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fCostAvgPrice = tGrid.getDgCol_DoubleInput("fPriceCost", "成本价", true);//fCostAvgPrice=fPriceCost
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn fPricePrj = tGrid.getDgCol_DoubleInput("fPricePrj", "项目经理价格", true);//项目经理价格
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn PRICE = tGrid.getDgCol_DoubleInput("fPrice", "价格", true);
                DataGridViewTextBoxColumn fTxt = tGrid.getDgCol_TextBox("fTxt", "备注");
                // Display order is set by this array, not by declaration order: name, brand, spec
                // and stock come before code, type and supplier.
                TdgpKH.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { fGoodsID, fChk, fGoodsName, fPP, fSpec,fNumber,
                       fGoodsNb,fGoodsTypeName,fOfferName,fUnit,fCostAvgPrice,fPricePrj,PRICE
                       ,fTxt});
                // The id column is hidden but still holds the key the double-click handler reads;
                // the check column is hidden as well, and fPriceCost is hidden here and again in
                // LoadGoods.
                TdgpKH.dgData.Columns["fGoodsID"].Visible = false;
                TdgpKH.dgData.Columns["fChk"].Visible = false;
                TdgpKH.dgData.Columns["fPriceCost"].Visible = false;
            }
            catch { }

        }

        //选择材料类型
        private void cmbGTList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
              
                // GOODS_TYPE is cleared first, so unmatched combo text leaves it empty; the
                // handler then shows a tip and returns without rebuilding the tree, and a later
                // LoadGoods applies no material-type filter unless the combo matches again.
                GOODS_TYPE = "";
                DevComponents.DotNetBar.ComboBoxItem cmb = tDotNetBar.CmbSelect(cmbGTList, "", cmbGTList.Text);
                if (cmb != null)
                {
                    GOODS_TYPE = cmb.Name;
                }
                if (GOODS_TYPE == null || GOODS_TYPE.Trim().Length < 1)
                {
                    cmbGTList.Focus();
                    tMessage.MsgTip(cmbGTList, "请选择材料类型。");
                    return;
                }
                // Only the tree is rebuilt here; the goods grid refreshes when a node is clicked
                // or another filter changes.
                LoadType();
            }
            catch { }

        }

        private void cmbType_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each filter box reloads the grid on every text change, so every keystroke reruns the
        /// full query.
        /// </summary>
        private void cmbPinPai_TextChanged(object sender, EventArgs e)
        {
            LoadGoods();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            LoadGoods();
        }

        private void txtGoodsNb_TextChanged(object sender, EventArgs e)
        {
            LoadGoods();
        }

        private void txtSpec_TextChanged(object sender, EventArgs e)
        {
            LoadGoods();
        }

        //选择材料
        private void TdgpKH_OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Picking only works while tToolBar161 is visible.
                if (tToolBar161.Visible)
                {
                    bool b = false;
                    if (dgGrid != null && dgGrid.Rows != null)
                    {
                        b = false;
                        // Looks for the current picker row's goods id in dgGrid's GoodsID column;
                        // an exception while comparing any row counts as already present, so
                        // nothing is added then.
                        for (int i = 0; i <= dgGrid.Rows.Count - 1; i++)
                        {
                            try
                            {
                                if (dgGrid.Rows[i].Cells["GoodsID"].Value != null && dgGrid.Rows[i].Cells["GoodsID"].Value.ToString().Trim().Equals(Utils.ObjToStr(TdgpKH.dgData.CurrentRow.Cells["fGoodsID"].Value, "")))
                                {
                                    b = true;
                                    break;
                                }
                            }
                            catch { b = true; }

                        }

                        // Only goods not yet in dgGrid are appended, so double-clicking the same
                        // row twice adds it once.
                        if (!b)
                        {
                            dgGrid.Rows.Add();
                            int index = dgGrid.Rows.Count - 1;
                            dgGrid["GoodsID", index].Value = Utils.ObjToStr(TdgpKH.dgData.CurrentRow.Cells["fGoodsID"].Value, "");
                            BELVATRA.Model.tblGoodsInfo model = new BELVATRA.Model.tblGoodsInfo();
                            // Details are reloaded from the database by id rather than read from
                            // the picker cells, except the cost price, which comes from the hidden
                            // fPriceCost cell.
                            model = tdb.bllGoodsInfo.GetModel(Utils.ObjToStr(TdgpKH.dgData.CurrentRow.Cells["fGoodsID"].Value, ""));

                            dgGrid["fCostAvgPrice", index].Value = Utils.ObjToDouble(TdgpKH.dgData.CurrentRow.Cells["fPriceCost"].Value, 0);

                            decimal objPrice = model.fPrice;
                            if (objPrice.Equals(""))
                            {
                                dgGrid["fAvgPrice", index].Value = 0;
                            }
                            else
                            {
                                //出库价格
                                if (m_OutType.Equals(0))
                                {
                                    // The outbound price follows m_OutType, the same switch
                                    // LoadGoods uses for column visibility: 0 copies fPrice, any
                                    // other value copies fPricePrj.
                                    dgGrid["fAvgPrice", index].Value = model.fPrice;
                                }
                                else
                                {
                                    dgGrid["fAvgPrice", index].Value = model.fPricePrj;
                                }
                            }
                            // An empty goods code or remark is written as a single space rather
                            // than left null.
                            if (model.fGoodsNb == null || model.fGoodsNb.Equals("") || model.fGoodsNb.Length <= 0)
                            {
                                dgGrid["fGoodsNb", index].Value = " ";
                            }
                            else
                            {
                                dgGrid["fGoodsNb", index].Value = model.fGoodsNb;
                            }
                            if (model.fTxt == null || model.fTxt.Equals("") || model.fTxt.Length <= 0)
                            {
                                dgGrid["fTxt", index].Value = " ";
                            }
                            else
                            {
                                dgGrid["fTxt", index].Value = model.fTxt;
                            }

                            dgGrid["fGoodsName", index].Value = model.fGoodsName;
                            dgGrid["fUnit", index].Value = model.fUnit;
                            dgGrid["fSpec", index].Value = model.fSpec;

                            dgGrid.Update();
                            // Adding the model to modelList makes LoadGoods highlight this goods
                            // item after later reloads, and the list's count drives the
                            // selected-item label.
                            modelList.Add(model);

                            TdgpKH.dgData.CurrentRow.DefaultCellStyle.BackColor = Color.YellowGreen;
                            tMessage.MsgTip(TdgpKH.dgData, "成功选择材料“" + model.fGoodsName + "/" + model.fPinPaiListName + "/" + model.fUnit + "/”。");
                            ItemNum = modelList.Count;
                            labXMSL.Text = "已选择：" + Utils.ObjToStr(ItemNum, "0") + "个材料";
                            dgGrid.Focus();
                            // Focus moves to the new row's fApplyNumber cell so the quantity can
                            // be entered next.
                            dgGrid.CurrentCell = dgGrid["fApplyNumber", index];

                        }
                    }
                }
            }
            catch
            { }


        }

        private void frmStorageOut_Shown(object sender, EventArgs e)
        {
            try
            {
                // Outside add mode bar1 is hidden and the form is narrowed and centred; no types
                // or goods are loaded.
                if (!this.strWfOper.Equals("add"))
                {
                    bar1.Visible = false;
                    this.Width = 598;
                    this.StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    // When editing a record tied to a project, CCSMoney fills three totals by
                    // reference, and the third, dSZE, is shown as the remaining outbound limit.
                    if (Type.Equals("edit") && !modInfo.fProjectID.Equals(""))
                    {
                        double dHT_MONEY = 0;
                        double IYszc = 0;
                        double dSZE = 0;

                        CCSMoney(this.txtProjectID.Text, this.modInfo.fStorageOutID, ref dHT_MONEY, ref IYszc, ref dSZE);
                        this.labelX26.Text = "剩余出库限额：" + dSZE.ToString();
                        this.labelX26.Visible = true;

                    }


                    //加载材料类型
                    tUtils.LoadListCmb("133", "", ref cmbGTList);
                    // Selects the type item matched by CmbSelect with this key and makes it the
                    // current type; DoEvents lets queued UI messages run before treeType_NodeClick
                    // is called directly with null arguments to load the goods grid for the first
                    // time.
                    DevComponents.DotNetBar.ComboBoxItem cmb = tDotNetBar.CmbSelect(cmbGTList, "GOODS_TYPE_01", "");
                    if (cmb != null)
                    {
                        GOODS_TYPE = cmb.Name;
                        cmbGTList.SelectedItem = cmb;
                        //加载材料类别
                        Application.DoEvents();
                        treeType_NodeClick(null, null);

                    }
                }
            }
            catch { }


        }

        private void treeType_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            LoadGoods();
        }

        private void tToolBar162_OnMoveLastButtonClick(object sender, EventArgs e)
        {
            try
            {
                // With m_jysh equal to "tj" the confirmation is skipped; otherwise the user must
                // answer Yes.
                if (m_jysh.Equals("tj") || tMessage.ShowMsg_Question("确定要提交审核？").Equals(DialogResult.Yes))
                {
                    // If the workflow step "01" does not pass, no message is shown and the form
                    // stays open.
                    string iRet = "";
           
                    //审核流程
                    if (tdb.bllWF.TaskPass(this.strWfName, this.modInfo.fStorageOutID, "01", "制单", loginInfo.loginUserInfo, null, ref iRet))
                    {
                        // If the config row with fid 12 holds "1", step "02" is passed
                        // automatically and m_jysh becomes "yes" before the stock-out handler is
                        // called, so the flag is already set during that call.
                        string strWxz = "select fValue from TblSysConfig where fid='12' and fSyncRecordStatus>-1 ";
                        DataTable data = tdb.dbSQLRemote.Query_dt(strWxz);
                        if (data != null && data.Rows.Count > 0 && data.Rows[0]["fValue"] != null && Utils.ObjToStr(data.Rows[0]["fValue"], "0").Equals("1"))//允许禁用
                        {
                            //自动通过
                            tdb.bllWF.TaskPass(this.strWfName, this.modInfo.fStorageOutID, "02", "禁用审核，自动通过", loginInfo.loginUserInfo, null, ref iRet);
                            m_jysh = "yes";
                            tToolBar162_OnStorageOutButtonClick(null, null);
                        }
                        // The success message and close follow whether or not the automatic pass
                        // ran.
                        tMessage.ShowMsg("提交成功。");
                        this.Close();
                    }

                }
            }
            catch
            {
                // Any exception clears m_jysh, so a flag set before the failure does not carry
                // into the next attempt.
                m_jysh = "";
            }
        }

        private void cmbWh_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The warehouse only changes the stock filter, and the grid reloads on a warehouse
                // change only while m_kcck is true.
                if (m_kcck)
                {
                    LoadGoods();
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, then lets the base
            // form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }



}
