/*
 * Lists material lines from either the project budget or the main-material budget, filtered by
 * project name, order state and order date, and lets the user mark rows and place, change or
 * cancel material orders on them. On load the grid columns are built, the filter combos are filled
 * (reading one config row into IsCheck), and LoadGrid fills the grid; every later filter change
 * calls LoadGrid again. Rows are marked by double-click or select-all, which paint them
 * YellowGreen and move the count field. The toolbar handlers treat YellowGreen rows as the
 * selection, write one UPDATE per row as a single batch through ExecuteSqlTran, start
 * "goods_order" workflow tasks where needed, and reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.Lib.tToolBox.tToolBar;

namespace IXVANOR.BaseInfo
{
    public partial class frmPrjGoodsXDList : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Number of rows currently marked YellowGreen. The add, edit and cancel handlers stop with
        /// a message when it is 0. Double-click moves it by one, select-all adds one per row,
        /// select-none sets it to 0, and LoadGrid sets it to 0 only when its query returns rows.
        /// </summary>
        int count=0;
        /// <summary>
        /// Set in LoadInit from the system config. When true, new orders go into review state "2"
        /// instead of "goods_order_01", and the order-state combo also offers "审核中" (2) and "审核退回"
        /// (3).
        /// </summary>
        bool IsCheck = false;//是否存在订单审核
        /// <summary>
        /// Batch of UPDATE statements shared by the add, edit and cancel handlers; each one clears
        /// it before building its own batch, so statements never carry over between clicks.
        /// </summary>
        List<string> sqlList = new List<string>();
        public frmPrjGoodsXDList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns a cell or user value into text and doubles each single quote so it can sit inside
        /// a quoted SQL literal; a null object gives "". Example: O'Neil becomes O''Neil, which SQL
        /// reads back as O'Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void frmPrjGoodsXDList_Load(object sender, EventArgs e)
        {
            // Columns are built first because LoadInit sets SelectedIndex on the combos, which
            // raises their TextChanged handlers and runs LoadGrid, and LoadGrid fills cells by
            // column name; the final LoadGrid then loads with all filters in place.
            LoadGridStyle();
            LoadInit();
            LoadGrid();
        }
        private void LoadInit()
        {
            // Any exception in this method is swallowed, so a failure part way through leaves the
            // later combos unfilled with no message.
            try
            {
                tUtils.LoadStyle_pan(ref panelEx1);
                tUtils.LoadStyle_pan(ref panelEx2);
                tUtils.LoadStyle_pan(ref panelEx3);
                tUtils.LoadStyle_pan(ref panelEx7);
                tUtils.LoadStyle_pan(ref panelEx5);
                tUtils.LoadStyle_pan(ref panelEx6);
                tUtils.LoadStyle_pan(ref panelEx8);
                tUtils.LoadStyle_grid(ref dgData);

                DevComponents.DotNetBar.ComboBoxItem cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                String sql = "";
                // Reads the '材料下单审核' config value; only the first returned row is used.
                sql = " select fValue from TblSysConfig where fType='材料下单审核' and fStatus=0 and fSyncRecordStatus>=0";
                DataTable dt = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(sql);
                if (dt != null && dt.Rows.Count>0)
                {
                    // Only the exact text "0" turns review on; any other value, a null cell, or no
                    // row at all leaves IsCheck false.
                    if (Utils.ObjToStr(dt.Rows[0][0], "").Equals("0"))
                    {
                        IsCheck = true;
                    }
                    else
                    {
                        IsCheck = false;
                    }
                }
                else
                {
                    IsCheck = false;
                }
                cmbPrjName.Items.Clear();
                string str = "";
                // The filter text starts with " and", so getPrjName appends it to its own WHERE
                // clause; only projects in one of the three quote_* states are offered.
                str = " and (tblPrjInfo.fStateTag='quote_qd' or tblPrjInfo.fStateTag='quote_sg' or tblPrjInfo.fStateTag='quote_gb')";//只有在预算施工阶段可下单
                // Users whose part-type ID is the literal "000','default" see all matching
                // projects; everyone else sees projects with no writer or written by users whose
                // department is in the UF_GetChildPart result for their own part-type ID.
                if (!loginInfo.PartTypeID.Equals("000','default"))
                {
                    str += @" and (tblPrjInfo.fWriteUserID ='' or tblPrjInfo.fWriteUserID is null or tblPrjInfo.fWriteUserID in (select fuserid from twfuserinfo where fpartid in 
                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + @"')))) ";
                }
                // Each project row becomes a combo item with Name set to its ID and Text set to
                // its 工程名称 column.
                DataTable dtName = tdb.bllPrjItemGoodsMgr.getPrjName(str);
                for (int i = 0; i < dtName.Rows.Count; i++)
                {
                    cmbItem = new ComboBoxItem();
                    cmbItem.Name = dtName.Rows[i]["ID"].ToString();
                    cmbItem.Text = dtName.Rows[i]["工程名称"].ToString();
                    cmbPrjName.Items.Add(cmbItem);
                }
                // Selecting the first project fills the combo text, which raises
                // cmbPrjName_TextChanged, and LoadGrid then filters by that name. With no projects
                // this line throws, the catch swallows it, and the type and order-state combos
                // stay empty.
                cmbPrjName.SelectedIndex = 0;

                // Budget type: Name "0" (项目预算) makes LoadGrid read getGridData_Item and the
                // handlers write tblPrjItemGoods; Name "1" (主材预算) reads getGridData_ZC and writes
                // tblPrjGoodsQuote. Main material is preselected.
                cmbType.Items.Clear();
                cmbItem = new ComboBoxItem();
                cmbItem.Name = "0";
                cmbItem.Text = "项目预算";
                cmbType.Items.Add(cmbItem);
                cmbItem = new ComboBoxItem();
                cmbItem.Name = "1";
                cmbItem.Text = "主材预算";
                cmbType.Items.Add(cmbItem);
                cmbType.SelectedIndex = 1;


                // Order-state filter codes: "0" not ordered, "2" under review, "3" returned from
                // review, "1" ordered. The two review entries are added only when IsCheck is true.
                // Selecting index 0 runs cmbIsXD_TextChanged, which enables ordering and disables
                // the date pickers.
                cmbIsXD.Items.Clear();
                cmbItem = new ComboBoxItem();
                cmbItem.Name = "0";
                cmbItem.Text = "未下单";
                cmbIsXD.Items.Add(cmbItem);
                if (IsCheck)//存在订单审核
                {
                    cmbItem = new ComboBoxItem();
                    cmbItem.Name = "2";
                    cmbItem.Text = "审核中";
                    cmbIsXD.Items.Add(cmbItem);
                    cmbItem = new ComboBoxItem();
                    cmbItem.Name = "3";
                    cmbItem.Text = "审核退回";
                    cmbIsXD.Items.Add(cmbItem);
                }
                cmbItem = new ComboBoxItem();
                cmbItem.Name = "1";
                cmbItem.Text = "已下单";
                cmbIsXD.Items.Add(cmbItem);
                cmbIsXD.SelectedIndex = 0;


            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the 18 grid columns with the tGrid helpers. The column Name strings (fID,
        /// fOrderNum, fOrderMoney and so on) are the keys every other method uses to read and write
        /// cells, so renaming a column means changing each lookup below.
        /// </summary>
        private void LoadGridStyle()
        {
            try
            {
                DataGridViewColumn[] col = new DataGridViewColumn[18];
                col[0] = tGrid.getDgCol_TextBox("fID", "ID", true, false);
                col[1] = tGrid.getDgCol_TextBox("fOrderState", "订单状态", true, true, 100);
                col[2] = tGrid.getDgCol_TextBox("fPrjName", "工程名称", true, true);
                col[3] = tGrid.getDgCol_TextBox("fGoodsNb", "材料编号", true, false);
                col[4] = tGrid.getDgCol_TextBox("fGoodsName", "材料名称", true, true);
                col[5] = tGrid.getDgCol_TextBox("fOfferID", "供货商ID", true, false);
                col[6] = tGrid.getDgCol_TextBox("fOfferName", "供货商名称", true, true);
                col[7] = tGrid.getDgCol_TextBox("fPinPai", "品牌", true, true);
                col[8] = tGrid.getDgCol_TextBox("fUnit", "单位", true, true);
                col[9] = tGrid.getDgCol_TextBox("fSpec", "规格型号", true, true);
                // The four numeric columns that follow are the inputs and outputs of the money
                // rule used elsewhere: fOrderMoney = fCostPriceAvg × fOrderNum, with fNumber as
                // the default order quantity.
                col[10] = tGrid.getDgCol_DoubleInput("fCostPriceAvg", "单价", true, 80, true);
                col[11] = tGrid.getDgCol_DoubleInput("fNumber", "用量", true, 100, true);
                col[12] = tGrid.getDgCol_DoubleInput("fYJOrderNum", "已经下单量", true, 100, false);
                col[13] = tGrid.getDgCol_DoubleInput("fOrderNum", "下单量", true, 100, true);
                col[14] = tGrid.getDgCol_DoubleInput("fOrderMoney", "下单金额", true, 100, true);
                col[15] = tGrid.getDgCol_TextBox("fOrderUserName", "下单人", true, true);
                col[16] = tGrid.getDgCol_TextBox("fOrderTime", "下单时间", true, true);
                col[17] = tGrid.getDgCol_TextBox("fOrderTxt", "备注", true, true);
                dgData.Columns.Clear();
                dgData.Columns.AddRange(col);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds a WHERE fragment from the filters, picks the data source by budget type, refills
        /// the grid, restores saved column widths and sets which order columns show. Each fragment
        /// starts with " and" so the BLL query can append it.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                DataTable dt = null;
                string strWhere = "";
                string strDate = "";
                ComboBoxItem cmbItem = null;
                // Empty project text adds no project filter. Otherwise it matches by substring
                // with quotes doubled: the text A'B becomes fPrjName like '%A''B%'.
                if (cmbPrjName.Text != null && cmbPrjName.Text.Trim().Length > 0)
                {
                    strWhere += " and  tblPrjInfo.fPrjName like '%" + cmbPrjName.Text.Trim().Replace("'", "''") + "%'";
                }
                if (cmbIsXD.Text != null && cmbIsXD.Text.Trim().Length > 0)
                {
                    // Looks up the combo item whose text matches the shown text; if none matches,
                    // cmbItem is null and no order-state condition is added.
                    cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
                    if (cmbItem != null && cmbItem.Name == "1")//已下单
                    {
                        // The ordered filter accepts any of the five goods_order_01..05 states,
                        // and is the only filter that uses the date range.
                        strWhere += " and (fOrderState is not null and (fOrderState='goods_order_01' or fOrderState='goods_order_02' or fOrderState='goods_order_03' or fOrderState='goods_order_04' or fOrderState='goods_order_05'))";
                        if (datStart.Text != null && datStart.Text.Trim().Length > 0)
                        {
                            DateTime date = datStart.Value;
                            // The picker value is reduced to its date part and normalised by
                            // Utils.GetDate; the bound is added only if the result passes
                            // Utils.IsDate, so a cleared picker adds no condition.
                            strDate = Utils.GetDate(date.ToShortDateString(), "");
                            if (Utils.IsDate(strDate))
                            {
                                strWhere += " and (fOrderTime >= '" + strDate + "' ) ";
                            }
                        }
                        if (datEnd.Text != null && datEnd.Text.Trim().Length > 0)
                        {
                            strDate = Utils.GetDate(datEnd.Value.ToShortDateString(), "");
                            if (Utils.IsDate(strDate))
                            {
                                // The end bound is pushed to 23:59:59 so orders placed during the
                                // chosen end day are still included: an end day D gives fOrderTime
                                // <= 'D 23:59:59'.
                                strWhere += " and (fOrderTime<= '" + strDate + " 23:59:59' ) ";
                            }
                        }
                    }
                    else if (cmbItem != null && cmbItem.Name == "2")//审核中
                    {
                        // States "2" and "3" are the raw codes the review path of the add handler
                        // writes, not goods_order_* codes.
                        strWhere += " and (fOrderState is  not null and fOrderState='2')";
                    }
                    else if (cmbItem != null && cmbItem.Name == "3")//审核退回
                    {
                        strWhere += " and (fOrderState is not null and fOrderState='3')";
                    }
                    else if (cmbItem != null && cmbItem.Name == "0")//未下单
                    {
                        // Not ordered means a null or empty state, which is also what the cancel
                        // handler writes back.
                        strWhere += " and (fOrderState is null or fOrderState='')";
                    }
                }
                // If the type text matches no item, dt stays null, the grid is cleared below and
                // nothing is shown.
                if (cmbType.Text != null && cmbType.Text.Trim().Length > 0)
                {
                    cmbItem = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                    if (cmbItem != null && cmbItem.Name == "0")//预算
                    {
                        dt = tdb.bllPrjItemGoodsMgr.getGridData_Item(strWhere);
                    }
                    else if (cmbItem != null && cmbItem.Name == "1")//主材
                    {
                        dt = tdb.bllPrjItemGoodsMgr.getGridData_ZC(strWhere);
                    }
                }
                // Clearing the rows drops all marks and unsaved edits; count is reset only inside
                // the branch below, so with an empty result it keeps its previous value.
                dgData.Rows.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    count = 0;
                    int rowIndex = 0;
                    // rowIndex advances together with i, so grid row n holds source row n. Cells
                    // are filled by grid column name from the result's Chinese-labelled columns,
                    // for example 规格/型号 into fSpec and 成本价格 into fCostPriceAvg.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        dgData.Rows.Add();
                        dgData.Rows[rowIndex].Cells["fID"].Value = dt.Rows[i]["ID"].ToString();
                        dgData.Rows[rowIndex].Cells["fPrjName"].Value = dt.Rows[i]["工程名称"].ToString();
                        dgData.Rows[rowIndex].Cells["fGoodsNb"].Value = dt.Rows[i]["材料编号"].ToString();
                        dgData.Rows[rowIndex].Cells["fGoodsName"].Value = dt.Rows[i]["材料名称"].ToString();
                        dgData.Rows[rowIndex].Cells["fOfferID"].Value = dt.Rows[i]["供货商ID"].ToString();
                        dgData.Rows[rowIndex].Cells["fOfferName"].Value = dt.Rows[i]["供货商名称"].ToString();
                        dgData.Rows[rowIndex].Cells["fPinPai"].Value = dt.Rows[i]["品牌"].ToString();
                        dgData.Rows[rowIndex].Cells["fUnit"].Value = dt.Rows[i]["单位"].ToString();
                        dgData.Rows[rowIndex].Cells["fSpec"].Value = dt.Rows[i]["规格/型号"].ToString();
                        dgData.Rows[rowIndex].Cells["fCostPriceAvg"].Value = dt.Rows[i]["成本价格"].ToString();
                        dgData.Rows[rowIndex].Cells["fNumber"].Value = dt.Rows[i]["用量"].ToString();
                        dgData.Rows[rowIndex].Cells["fOrderNum"].Value = dt.Rows[i]["下单量"].ToString();
                        dgData.Rows[rowIndex].Cells["fOrderMoney"].Value = dt.Rows[i]["下单金额"].ToString();
                        dgData.Rows[rowIndex].Cells["fOrderUserName"].Value = dt.Rows[i]["下单人"].ToString();
                        dgData.Rows[rowIndex].Cells["fOrderTime"].Value = dt.Rows[i]["下单时间"].ToString();
                        dgData.Rows[rowIndex].Cells["fOrderState"].Value = dt.Rows[i]["订单状态"].ToString();
                        dgData.Rows[rowIndex].Cells["fOrderTxt"].Value = dt.Rows[i]["备注"].ToString();
                        rowIndex++;
                    }

                    // Saved widths are keyed by form name and user ID; dgData_ColumnWidthChanged
                    // writes them back.
                    tGrid.GridColumnWidth_Load(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
                    cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
                    // For ordered or under-review results all order columns show; for not-ordered
                    // or returned results the order user and time are hidden. Visibility is only
                    // changed when rows were returned.
                    if (cmbItem != null && (cmbItem.Name == "1" || cmbItem.Name == "2"))//已下单
                    {
                        dgData.Columns["fOrderNum"].Visible = true;
                        dgData.Columns["fOrderMoney"].Visible = true;
                        dgData.Columns["fOrderUserName"].Visible = true;
                        dgData.Columns["fOrderTime"].Visible = true;
                        dgData.Columns["fOrderState"].Visible = true;
                        dgData.Columns["fOrderTxt"].Visible = true;
                    }
                    else if (cmbItem != null && (cmbItem.Name == "0" || cmbItem.Name == "3"))//未下单/审核回退
                    {
                        dgData.Columns["fOrderNum"].Visible = true;
                        dgData.Columns["fOrderUserName"].Visible = false;
                        dgData.Columns["fOrderMoney"].Visible = true;
                        dgData.Columns["fOrderTime"].Visible = false;
                        dgData.Columns["fOrderState"].Visible = true;
                        dgData.Columns["fOrderTxt"].Visible = true;
                    }
                }
                // The select-all button goes back to its "全选" label because the reload has just
                // cleared every mark.
                tToolBar161.btnPassText = "全选";
            }
            catch
            {
            }
        }
        /// <summary>
        /// Changing either date, pressing query, or changing the type or project text each reload
        /// the grid straight away, with the current values of all filters.
        /// </summary>
        private void datStart_ValueChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void datEnd_ValueChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmbType_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void cmbPrjName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Sets which toolbar actions and date pickers are usable for the chosen order state, then
        /// reloads. Ordered ("1") allows edit and cancel and the date range; not ordered or
        /// returned ("0"/"3") allows placing orders and select-all and clears and disables the
        /// dates; under review ("2") disables all four actions and the dates.
        /// </summary>
        private void cmbIsXD_TextChanged(object sender, EventArgs e)
        {
            ComboBoxItem cmbItem = new ComboBoxItem();
            cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
            if (cmbItem != null && cmbItem.Name == "1")
            {
                tToolBar161.btnAddEnabled = false;
                tToolBar161.btnDelEnabled = true;
                tToolBar161.btnEditEnabled = true;
                tToolBar161.btnPassEnabled = false;

                datStart.Enabled = true;
                datEnd.Enabled = true;
            }
            else if (cmbItem != null && (cmbItem.Name == "0" || cmbItem.Name == "3"))
            {
                tToolBar161.btnAddEnabled = true;
                tToolBar161.btnDelEnabled = false;
                tToolBar161.btnEditEnabled = false;
                tToolBar161.btnPassEnabled = true;
                datStart.Text = "";
                datEnd.Text = "";
                datStart.Enabled = false;
                datEnd.Enabled = false;
            }
            else if (cmbItem != null && cmbItem.Name == "2")//审核中
            {
                tToolBar161.btnAddEnabled = false;
                tToolBar161.btnDelEnabled = false;
                tToolBar161.btnEditEnabled = false;
                tToolBar161.btnPassEnabled = false;
                datStart.Text = "";
                datEnd.Text = "";
                datStart.Enabled = false;
                datEnd.Enabled = false;
            }

            LoadGrid();
        }

        /// <summary>
        /// Stores the column widths for this form and user each time one column's width changes;
        /// errors are ignored.
        /// </summary>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                tGrid.GridColumnWidth_Save(ref dgData, this.Name, loginInfo.loginUserInfo.fUserID);
            }
            catch
            { }
        }

        private void dgData_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
      
        }

        /// <summary>
        /// When a marked row is edited, recomputes its money from price and order quantity: price
        /// 12.5 and quantity 4 give 50. The row is taken from the current cell. Writing fOrderMoney
        /// raises this event again, which only writes the same product back.
        /// </summary>
        private void dgData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgData.CurrentRow.DefaultCellStyle.BackColor == Color.YellowGreen)
                {
                    int index = dgData.CurrentCell.RowIndex;
                    dgData.Rows[index].Cells["fOrderMoney"].Value = Utils.ObjToDecimal(dgData.Rows[index].Cells["fCostPriceAvg"].Value, 0) * Utils.ObjToDecimal(dgData.Rows[index].Cells["fOrderNum"].Value, 0);
                }
            }
            catch { }
        }

        /// <summary>
        /// Places orders for the marked rows. It needs count above 0 and a Yes on the confirmation,
        /// and only acts when the order-state filter is "0" or "3". The review path writes state
        /// "2" and submits each row to workflow; the no-review path writes goods_order_01, or
        /// goods_order_04 for a supplier that is not active.
        /// </summary>
        private void tToolBar161_OnAddButtonClick(object sender, EventArgs e)
        {
            tToolBar161.Focus();
            string fOrderPrice = "";
            string strSqlUpdate = "";
            // Starts a fresh batch so statements from an earlier click are not sent again.
            sqlList.Clear();
            try
            {
                tToolBar161.Focus();
                if (count == 0)
                {
                    tMessage.ShowMsg_Exclamation("请选择要下单的材料(双击选项)。");
                    return;
                }
                DevComponents.DotNetBar.ComboBoxItem cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
                List<string> strIDList = new List<string>();
                strIDList.Clear();
                List<string> strIsYHList = new List<string>();
                strIsYHList.Clear();
                // Answering anything but Yes leaves the database untouched.
                if (tMessage.ShowMsg_Question("确定要下单？") == DialogResult.Yes)
                {
                    if (IsCheck)//存在订单审核
                    {
                        // Rows are checked one by one while the batch is built; the first marked
                        // row with an order quantity of 0 or less shows a tip and returns, before
                        // ExecuteSqlTran runs, so no row is written.
                        if (cmbItem != null && (cmbItem.Name == "0" || cmbItem.Name == "3"))//未下单
                        {
                            for (int i = 0; i < dgData.Rows.Count; i++)
                            {
                                if (dgData.Rows[i].DefaultCellStyle.BackColor == Color.YellowGreen)
                                {
                                    if (Utils.ObjToDecimal(dgData.Rows[i].Cells["fOrderNum"].Value,0)<=0)
                                    {
                                        tMessage.MsgTip(dgData, "材料“" + dgData.Rows[i].Cells["fGoodsName"].Value + "”的订购量不能小于或等于0");
                                        return;
                                    }
                                    string fOrderState = "2";
                                    cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                                    // The type is looked up again for each row: "0" writes
                                    // tblPrjItemGoods keyed by fPrjItemGoodsID, "1" writes
                                    // tblPrjGoodsQuote keyed by fID. Any other match adds no
                                    // statement and no ID for that row.
                                    cmbItem = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                                    if (cmbItem != null && cmbItem.Name == "0")
                                    {
                                        // The fOrderPrice column receives the row's cost price;
                                        // the order time is the local clock in yyyy-MM-dd
                                        // HH:mm:ss.
                                        strSqlUpdate = "update tblPrjItemGoods set fOrderPrice='" + SqlText(dgData.Rows[i].Cells["fCostPriceAvg"].Value)
                                           + "', fOrderNum='" + SqlText(dgData.Rows[i].Cells["fOrderNum"].Value)
                                           + "', fOrderMoney='" + SqlText(dgData.Rows[i].Cells["fOrderMoney"].Value)
                                           + "', fOrderUserID='" + SqlText(loginInfo.loginUserInfo.fUserID)
                                           + "', fOrderUserName='" + SqlText(loginInfo.loginUserInfo.fUserName)
                                           + "', fOrderState='" + fOrderState
                                           + "', fOrderTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                           + "', fOrderTxt='" + SqlText(dgData.Rows[i].Cells["fOrderTxt"].Value)
                                           + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                           +  "' where tblPrjItemGoods.fPrjItemGoodsID='" + SqlText(dgData.Rows[i].Cells["fID"].Value)
                                           + "'";
                                        sqlList.Add(strSqlUpdate);
                                        strIDList.Add(dgData.Rows[i].Cells["fID"].Value.ToString());
                                    }
                                    else if (cmbItem != null && cmbItem.Name == "1")
                                    {
                                        strSqlUpdate = "update tblPrjGoodsQuote set fOrderPrice='" + SqlText(dgData.Rows[i].Cells["fCostPriceAvg"].Value)
                                           + "', fOrderNum='" + SqlText(dgData.Rows[i].Cells["fOrderNum"].Value)
                                           + "', fOrderMoney='" + SqlText(dgData.Rows[i].Cells["fOrderMoney"].Value)
                                           + "', fOrderUserID='" + SqlText(loginInfo.loginUserInfo.fUserID)
                                           + "', fOrderUserName='" + SqlText(loginInfo.loginUserInfo.fUserName)
                                           + "', fOrderState='" + fOrderState
                                           + "', fOrderTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                           + "', fOrderTxt='" + SqlText(dgData.Rows[i].Cells["fOrderTxt"].Value)
                                           + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                           + "' where tblPrjGoodsQuote.fID='" + SqlText(dgData.Rows[i].Cells["fID"].Value)
                                           + "'";
                                        sqlList.Add(strSqlUpdate);
                                        strIDList.Add(dgData.Rows[i].Cells["fID"].Value.ToString());
                                    }
                                }
                            }
                            // All updates run as one transaction and a positive return counts as
                            // success. Only then does each ordered ID get a workflow task, passed
                            // at once to goods_order_01 with the note 提交审核; strGUID is passed by
                            // ref through these calls.
                            if (tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                            {
                                string strGUID = "";
                                for (int i = 0; i < strIDList.Count; i++)
                                {
                                    tdb.bllWF.TaskAdd("goods_order", strIDList[i].ToString(), loginInfo.loginUserInfo, null, ref strGUID);
                                    tdb.bllWF.TaskPass("goods_order", strIDList[i].ToString(), "goods_order_01", "提交审核", loginInfo.loginUserInfo, null, ref strGUID);
                                }
                                tMessage.ShowMsg("下单成功。");
                                LoadGrid();
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("下单失败。");
                            }
                        }
                    }
                    else
                    {
                        // Without review, orders go straight to goods_order_01, after a supplier
                        // lookup per row.
                        if (cmbItem != null && (cmbItem.Name == "0" || cmbItem.Name == "3"))//未下单
                        {
                            for (int i = 0; i < dgData.Rows.Count; i++)
                            {
                                if (dgData.Rows[i].DefaultCellStyle.BackColor == Color.YellowGreen)
                                {
                                    if (Utils.ObjToDecimal(dgData.Rows[i].Cells["fOrderNum"].Value, 0) <= 0)
                                    {
                                        tMessage.MsgTip(dgData, "材料“" + dgData.Rows[i].Cells["fGoodsName"].Value + "”的订购量不能小于或等于0");
                                        return;
                                    }
                                    string fOrderState = "goods_order_01";
                                    // This local fOrderPrice is a per-row flag ("1", "0" or "")
                                    // that is written to strIsYHList, not the value stored in the
                                    // fOrderPrice column; it is reset for each marked row.
                                    fOrderPrice = "";
                                  
                                    //判断下单给的供货商是否为已经停用的
                                    string strWhere = " fOfferID='" + SqlText(dgData.Rows[i].Cells["fOfferID"].Value) + "'";
                                    // Looks up the row's supplier by fOfferID and reads fState
                                    // from the first row of the first returned table.
                                    DataTable dtOffer = tdb.bllOffer.GetList(strWhere).Tables[0];
                                    if (dtOffer != null && dtOffer.Rows.Count > 0)
                                    {
                                        // A supplier with an empty or null fState, or fState "1",
                                        // is treated as active and keeps goods_order_01; any other
                                        // value marks the line goods_order_04 and flags it for the
                                        // automatic shipped step below. If no supplier row is
                                        // found, fOrderPrice stays "" for that row.
                                        if (dtOffer.Rows[0]["fState"] == null || dtOffer.Rows[0]["fState"].ToString().Equals("") || dtOffer.Rows[0]["fState"].ToString().Equals("1"))
                                        {
                                            fOrderPrice = "1";
                                        }
                                        else
                                        {
                                            fOrderPrice = "0";
                                            fOrderState = "goods_order_04";
                                        }
                                    }
                                    cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                                    cmbItem = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                                    if (cmbItem != null && cmbItem.Name == "0")
                                    {
                                        strSqlUpdate = "update tblPrjItemGoods set fOrderPrice='" + SqlText(dgData.Rows[i].Cells["fCostPriceAvg"].Value)
                                           + "', fOrderNum='" + SqlText(dgData.Rows[i].Cells["fOrderNum"].Value)
                                           + "', fOrderMoney='" + SqlText(dgData.Rows[i].Cells["fOrderMoney"].Value)
                                           + "', fOrderUserID='" + SqlText(loginInfo.loginUserInfo.fUserID)
                                           + "', fOrderUserName='" + SqlText(loginInfo.loginUserInfo.fUserName)
                                           + "', fOrderState='" + fOrderState
                                           + "', fOrderTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                           + "', fOrderTxt='" + SqlText(dgData.Rows[i].Cells["fOrderTxt"].Value)
                                           + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                           + "' where tblPrjItemGoods.fPrjItemGoodsID='" + SqlText(dgData.Rows[i].Cells["fID"].Value)
                                           + "'";
                                        sqlList.Add(strSqlUpdate);
                                        strIDList.Add(dgData.Rows[i].Cells["fID"].Value.ToString());
                                        // strIsYHList is filled at the same point as strIDList, so
                                        // index i in both lists refers to the same order line.
                                        strIsYHList.Add(fOrderPrice);
                                    }
                                    else if (cmbItem != null && cmbItem.Name == "1")
                                    {
                                        strSqlUpdate = "update tblPrjGoodsQuote set fOrderPrice='" + SqlText(dgData.Rows[i].Cells["fCostPriceAvg"].Value)
                                           + "', fOrderNum='" + SqlText(dgData.Rows[i].Cells["fOrderNum"].Value)
                                           + "', fOrderMoney='" + SqlText(dgData.Rows[i].Cells["fOrderMoney"].Value)
                                           + "', fOrderUserID='" + SqlText(loginInfo.loginUserInfo.fUserID)
                                           + "', fOrderUserName='" + SqlText(loginInfo.loginUserInfo.fUserName)
                                           + "', fOrderState='" + fOrderState
                                           + "', fOrderTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                           + "', fOrderTxt='" + SqlText(dgData.Rows[i].Cells["fOrderTxt"].Value)
                                           + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                           + "' where tblPrjGoodsQuote.fID='" + SqlText(dgData.Rows[i].Cells["fID"].Value)
                                           + "'";
                                        sqlList.Add(strSqlUpdate);
                                        strIDList.Add(dgData.Rows[i].Cells["fID"].Value.ToString());
                                        strIsYHList.Add(fOrderPrice);
                                    }
                                }
                            }
                            // After the batch commits, each ordered ID gets a workflow task. IDs
                            // flagged "0" then have their TWFTask row set to step goods_order_03
                            // with the current time and are passed to goods_order_03 with a note
                            // that the supplier is disabled; the other IDs keep the new task as
                            // created.
                            if (tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                            {
                                string strGUID = "";
                                for (int i = 0; i < strIDList.Count; i++)
                                {
                                    tdb.bllWF.TaskAdd("goods_order", strIDList[i].ToString(), loginInfo.loginUserInfo, null, ref strGUID);
                                    if (strIsYHList[i].ToString().Equals("0"))
                                    {
                                        // The TWFTask row is found by fTaskNb, which holds the
                                        // order line ID given to TaskAdd.
                                        string strDealTime = "update TWFTask set fStepNb='goods_order_03',fDealTime='" + Utils.GetDateTime() + "' where  fTaskNb='" + SqlText(strIDList[i]) + "'";
                                        tdb.dbSQLRemote.ExecuteSql(strDealTime);
                                        tdb.bllWF.TaskPass("goods_order", strIDList[i].ToString(), "goods_order_03", "供货商停用自动修改为发货", loginInfo.loginUserInfo, null, ref strGUID);
                                    }
                                }
                                tMessage.ShowMsg("下单成功。");
                                LoadGrid();
                            }
                            else
                            {
                                tMessage.ShowMsg_Exclamation("下单失败。");
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the whole flow, including those from the workflow calls after
                // the commit, ends with the 下单失败 message.
                tMessage.ShowMsg_Exclamation("下单失败。");
            }
        }

        /// <summary>
        /// Marks or unmarks the double-clicked row, depending on the order-state filter. For
        /// "0"/"3", marking sets fOrderNum to fNumber when it is 0 or less and computes the money
        /// (usage 10 at price 3 gives 10 and 30); unmarking zeroes both. ReadOnly is set on the
        /// whole fOrderNum and fOrderTxt columns, so the latest toggle decides editing for every
        /// row.
        /// </summary>
        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgData.CurrentRow == null)
                {
                    return;
                }
                DevComponents.DotNetBar.ComboBoxItem cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
                if (cmbItem != null && (cmbItem.Name == "0" || cmbItem.Name == "3"))//未下单
                {
                    int index = dgData.CurrentCell.RowIndex;
                    if (dgData.Rows[index].DefaultCellStyle.BackColor == Color.YellowGreen)
                    {
                        dgData.Rows[index].DefaultCellStyle.BackColor = Color.White;
                        dgData.Columns["fOrderNum"].ReadOnly = true;
                        dgData.Columns["fOrderTxt"].ReadOnly = true;
                        dgData.Rows[index].Cells["fOrderNum"].Value = 0;
                        dgData.Rows[index].Cells["fOrderMoney"].Value = 0;
                        count--;
                    }
                    else
                    {
                        dgData.Rows[index].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgData.Columns["fOrderNum"].ReadOnly = false;
                        dgData.Columns["fOrderTxt"].ReadOnly = false;
                        count++;

                        if (Utils.ObjToDecimal(dgData.Rows[index].Cells["fOrderNum"].Value, 0) <= 0)
                        {
                            dgData.Rows[index].Cells["fOrderNum"].Value = dgData.Rows[index].Cells["fNumber"].Value;
                        }
                        dgData.Rows[index].Cells["fOrderMoney"].Value = Utils.ObjToDecimal(dgData.Rows[index].Cells["fCostPriceAvg"].Value, 0) * Utils.ObjToDecimal(dgData.Rows[index].Cells["fOrderNum"].Value, 0);
                    }
                }
                else if (cmbItem != null && cmbItem.Name == "1" && dgData.CurrentRow.Cells["fOrderState"].Value.Equals("已下单"))
                {
                    int index = dgData.CurrentCell.RowIndex;
                    if (dgData.Rows[index].DefaultCellStyle.BackColor == Color.YellowGreen)
                    {
                        dgData.Rows[index].DefaultCellStyle.BackColor = Color.White;
                        dgData.Columns["fOrderNum"].ReadOnly = true;
                        dgData.Columns["fOrderTxt"].ReadOnly = true;
                        count--;
                    }
                    else
                    {
                        dgData.Rows[index].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgData.Columns["fOrderNum"].ReadOnly = false;
                        dgData.Columns["fOrderTxt"].ReadOnly = false;
                        count++;
                    }
                }
                else if (cmbItem != null && cmbItem.Name == "1" && !dgData.CurrentRow.Cells["fOrderState"].Value.Equals("已下单"))
                {
                    tMessage.MsgTip(dgData, "供货商正在对该订单进行处理，不能操作。");
                }
            }
            catch
            {
 
            }
        }

        /// <summary>
        /// Saves changes to marked ordered rows when the filter is "1": each row is rewritten with
        /// its current price, quantity, money and remark, the state is set back to goods_order_01,
        /// and the order user and time are replaced. No workflow call is made here; with any other
        /// filter nothing happens and no message is shown.
        /// </summary>
        private void tToolBar161_OnEditButtonClick(object sender, EventArgs e)
        {
            tToolBar161.Focus();
            string strSqlUpdate = "";
            sqlList.Clear();
            try
            {
                if (count == 0)
                {
                    tMessage.ShowMsg_Exclamation("请选择要修改的材料订单。");
                    return;
                }
                DevComponents.DotNetBar.ComboBoxItem cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
                if (cmbItem != null && cmbItem.Name == "1")
                {
                    for (int j = 0; j < dgData.Rows.Count; j++)
                    {
                        if (dgData.Rows[j].DefaultCellStyle.BackColor == Color.YellowGreen)
                        {
                            // As in the add handler, the first non-positive quantity stops the
                            // method before the batch runs, so no row is written.
                            if (Utils.ObjToDecimal(dgData.Rows[j].Cells["fOrderNum"].Value, 0) <= 0)
                            {
                                tMessage.MsgTip(dgData, "材料“" + dgData.Rows[j].Cells["fGoodsName"].Value + "”的订购量不能小于或等于0");
                                return;
                            }
                            DevComponents.DotNetBar.ComboBoxItem cmbItem1 = new DevComponents.DotNetBar.ComboBoxItem();
                            cmbItem1 = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                            if (cmbItem1 != null && cmbItem1.Name == "0")
                            {
                                strSqlUpdate = "update tblPrjItemGoods set fOrderPrice='" + SqlText(dgData.Rows[j].Cells["fCostPriceAvg"].Value)
                                   + "', fOrderNum='" + SqlText(dgData.Rows[j].Cells["fOrderNum"].Value)
                                   + "', fOrderMoney='" + SqlText(dgData.Rows[j].Cells["fOrderMoney"].Value)
                                   + "', fOrderUserID='" + SqlText(loginInfo.loginUserInfo.fUserID)
                                   + "', fOrderUserName='" + SqlText(loginInfo.loginUserInfo.fUserName)
                                   + "', fOrderState='goods_order_01"
                                   + "', fOrderTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                   + "', fOrderTxt='" + SqlText(dgData.Rows[j].Cells["fOrderTxt"].Value)
                                   + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where tblPrjItemGoods.fPrjItemGoodsID='" + SqlText(dgData.Rows[j].Cells["fID"].Value) + "'";
                                sqlList.Add(strSqlUpdate);
                            }
                            else if (cmbItem1 != null && cmbItem1.Name == "1")
                            {
                                strSqlUpdate = "update tblPrjGoodsQuote set fOrderPrice='" + SqlText(dgData.Rows[j].Cells["fCostPriceAvg"].Value)
                                    + "', fOrderNum='" + SqlText(dgData.Rows[j].Cells["fOrderNum"].Value)
                                    + "', fOrderMoney='" + SqlText(dgData.Rows[j].Cells["fOrderMoney"].Value)
                                    + "', fOrderUserID='" + SqlText(loginInfo.loginUserInfo.fUserID)
                                    + "', fOrderUserName='" + SqlText(loginInfo.loginUserInfo.fUserName)
                                    + "', fOrderState='goods_order_01"
                                    + "', fOrderTime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                                    + "', fOrderTxt='" + SqlText(dgData.Rows[j].Cells["fOrderTxt"].Value)
                                    + "',fSyncLastModifyDate='" + Utils.GetDateTimeF()
                                    + "' where tblPrjGoodsQuote.fID='" + SqlText(dgData.Rows[j].Cells["fID"].Value)
                                    + "'";
                                sqlList.Add(strSqlUpdate);
                            }
                        }
                    }
                    // All statements commit together; a positive return counts as success and the
                    // grid reloads, clearing the marks.
                    if (tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        tMessage.ShowMsg("订单修改成功。");
                        LoadGrid();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("订单修改失败。");
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("订单修改失败。");
            }
        }

        /// <summary>
        /// Cancels the marked orders when the filter is "1" by clearing every order field (zero
        /// amounts, empty user, state, time and remark), which puts the rows back under the
        /// not-ordered filter. No quantity check or workflow call is made.
        /// </summary>
        private void tToolBar161_OnDelButtonClick(object sender, EventArgs e)
        {
            string strSqlUpdate = "";
            sqlList.Clear();
            try
            {
                DevComponents.DotNetBar.ComboBoxItem cmbItem = new DevComponents.DotNetBar.ComboBoxItem();
                cmbItem = tDotNetBar.CmbSelect(cmbIsXD, "", cmbIsXD.Text);
                if (count == 0)
                {
                    tMessage.ShowMsg_Exclamation("请选择要取消的材料订单。");
                    return;
                }
                // With any filter other than "1" the method does nothing after the count check and
                // shows no message.
                if (cmbItem != null && cmbItem.Name == "1")
                {
                    for (int j = 0; j < dgData.Rows.Count; j++)
                    {
                        if (dgData.Rows[j].DefaultCellStyle.BackColor == Color.YellowGreen)
                        {
                            DevComponents.DotNetBar.ComboBoxItem cmbItem1 = new DevComponents.DotNetBar.ComboBoxItem();
                            cmbItem1 = tDotNetBar.CmbSelect(cmbType, "", cmbType.Text);
                            if (cmbItem1 != null && cmbItem1.Name == "0")
                            {
                                strSqlUpdate = "update tblPrjItemGoods set fOrderPrice='0', fOrderNum=0, fOrderMoney='0', fOrderUserID='', fOrderUserName='', fOrderState='', fOrderTime='', fOrderTxt='',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where tblPrjItemGoods.fPrjItemGoodsID='" + SqlText(dgData.Rows[j].Cells["fID"].Value) + "'";
                                sqlList.Add(strSqlUpdate);
                            }
                            else if (cmbItem1 != null && cmbItem1.Name == "1")
                            {
                                strSqlUpdate = "update tblPrjGoodsQuote set fOrderPrice='0', fOrderNum=0, fOrderMoney='0', fOrderUserID='', fOrderUserName='', fOrderState='', fOrderTime='', fOrderTxt='',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where tblPrjGoodsQuote.fID='" + SqlText(dgData.Rows[j].Cells["fID"].Value) + "'";
                                sqlList.Add(strSqlUpdate);
                            }
                        }
                    }
                    if (tdb.dbSQLRemote.ExecuteSqlTran(sqlList) > 0)
                    {
                        tMessage.ShowMsg("订单取消成功。");
                        LoadGrid();
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("订单取消失败。");
                    }
                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("订单取消失败。");
            }
        }

        /// <summary>
        /// Toggles between selecting and clearing all rows, using the button's label to decide the
        /// direction. Select-all marks every row, copies fNumber into fOrderNum (overwriting typed
        /// values), computes the money and adds one to count per row. Select-none unmarks every row
        /// and zeroes quantity and money.
        /// </summary>
        private void tToolBar161_OnPassButtonClick(object sender, EventArgs e)
        {
            try
            {
                tToolBar161.Focus();
                if (tToolBar161.btnPassText.Equals("全选"))
                {
                    for (int i = 0; i < dgData.Rows.Count; i++)
                    {
                        dgData.Rows[i].DefaultCellStyle.BackColor = Color.YellowGreen;
                        dgData.Columns["fOrderNum"].ReadOnly = false;
                        dgData.Columns["fOrderTxt"].ReadOnly = false;
                        dgData.Rows[i].Cells["fOrderNum"].Value = dgData.Rows[i].Cells["fNumber"].Value;
                        dgData.Rows[i].Cells["fOrderMoney"].Value = Utils.ObjToDecimal(dgData.Rows[i].Cells["fCostPriceAvg"].Value, 0) * Utils.ObjToDecimal(dgData.Rows[i].Cells["fOrderNum"].Value, 0);
                        count++;
                    }
                    // Flipping the label is what makes the next click take the other branch;
                    // LoadGrid sets it back to "全选".
                    tToolBar161.btnPassText = "全不选";
                }
                else if (tToolBar161.btnPassText.Equals("全不选"))
                {
                    for (int i = 0; i < dgData.Rows.Count; i++)
                    {
                        dgData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        dgData.Columns["fOrderNum"].ReadOnly = true;
                        dgData.Columns["fOrderTxt"].ReadOnly = true;
                        dgData.Rows[i].Cells["fOrderNum"].Value = 0;
                        dgData.Rows[i].Cells["fOrderMoney"].Value = 0;
                    }
                    // count is set straight to 0 rather than counted down, since every row has
                    // just been unmarked.
                    count = 0;
                    tToolBar161.btnPassText = "全选";
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the workflow step viewer for the current row's ID under "goods_order", titled with
        /// the material name. An empty ID shows a prompt and opens nothing; with no current row the
        /// lookup throws and the catch shows the cannot-view message.
        /// </summary>
        private void tToolBar161_OnRefreshButtonClick(object sender, EventArgs e)
        {
            try
            {
                string fID = dgData.CurrentRow.Cells["fID"].Value.ToString();
                string fGoodsName=dgData.CurrentRow.Cells["fGoodsName"].Value.ToString();
                if (fID == "")
                {
                    tMessage.ShowMsg_Exclamation("请选择查看材料。");
                }
                if (fID != null && fID.Length > 0)
                {
                    frmWFStepView frmWFStepView1 = new frmWFStepView();
                    frmWFStepView1.strTaskNb = fID;
                    frmWFStepView1.strTitle = "材料名称：" + fGoodsName;
                    frmWFStepView1.strWFName = "goods_order";
                    frmWFStepView1.Icon = this.Icon;
                    frmWFStepView1.ShowDialog();

                }
            }
            catch
            {
                tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
            }
        }
    }
}
