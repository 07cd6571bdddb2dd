/*
 * Edits one warehouse transfer-out document, a header row in tblOutInMove and detail lines in
 * tblOutInMoveList, then drives it through the workflow named in strWfName. The caller sets m_Type
 * and m_ID before the form loads. Load builds the grid columns and, outside add mode, reads the
 * saved document. Each grid row carries a state in its fIs cell: "0" loaded, "1" newly added, "2"
 * loaded then re-quantified. Saving turns these states into a list of SQL statements. Submitting
 * passes step 01 and, when a config row allows it, also passes step 02 automatically and books
 * stock out of the source warehouse before passing step 03.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IXVANOR.Material
{
    /// <summary>
    /// 仓库调拨界面
    /// </summary>
    public partial class frmMoveOutInfo : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// add、edit、check 或 put
        /// </summary>
        public string m_Type = "";
        /// <summary>
        /// 调拨单ID
        /// </summary>
        public string m_ID = "";
        /// <summary>
        /// Workflow name given to every bllWF call and to the step viewer, so the task created on
        /// save and the steps passed on submit belong to the same flow.
        /// </summary>
        private string strWfName = "storage_Dc";
        /// <summary>
        /// Stays false until Load has built the columns and filled the rows.
        /// dgGrid_CellValueChanged ignores edits while it is false, so writing loaded values into
        /// cells neither recomputes amounts nor marks lines as changed.
        /// </summary>
        private bool m_lbjs = false;
        /// <summary>
        /// Holds "" by default. It becomes "tj" when submit follows a successful save, which skips
        /// the second confirmation. It becomes "yes" when step 02 is passed automatically, which
        /// changes the note MoveOut records for step 03.
        /// </summary>
        private string m_jysh = "";

        public frmMoveOutInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid styling and columns must exist before Load_Init, because Load_Data writes cells by
        /// column name. m_lbjs is raised only after all of that, and an exception leaves it false.
        /// </summary>
        private void frmMoveInInfo_Load(object sender, System.EventArgs e)
        {
            try
            {
                IXVANOR.BLL.tUtils.LoadStyle_grid(ref this.dgGrid);
                LoadGridStyle();
                Load_Init();
                m_lbjs = true;
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// 初始
        /// </summary>
        private void Load_Init()
        {
            try
            {
                // Both combos are filled from the same "GOODS_WAREHOUSE" list, so they hold the
                // same items in the same order. Load_Data relies on this to use one index for
                // both.
                IXVANOR.BLL.tUtils.LoadListCmb("GOODS_WAREHOUSE", "", ref cmbOutWh);
                IXVANOR.BLL.tUtils.LoadListCmb("GOODS_WAREHOUSE", "", ref cmbInWh);
                if (m_Type.Equals("add"))
                {
                    // The number shown comes from getNbFalse_Storage. The number stored on save is
                    // fetched again with getNb_Storage, so the text in txtStorageNb is not what
                    // gets inserted.
                    this.txtStorageNb.Text = IXVANOR.BLL.tdb.bllAutoNb.getNbFalse_Storage("C", IXVANOR.BLL.loginInfo.loginPart.fPartID);
                    this.dtDate.Text = BELVATRA.Common.Utils.GetDate();
                    this.txtWriteUserName.Text = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                    // An unsaved document has no workflow task yet, so viewing the flow and
                    // submitting are hidden in add mode.
                    tToolBar161.btnQueryVisible = false;
                    tToolBar161.btnMoveLastVisible = false;
                }
                else if (m_Type.Equals("edit") || m_Type.Equals("check") || m_Type.Equals("put"))
                {
                    // edit, check and put all start from the saved header and lines of m_ID.
                    Load_Data();
                    if (m_Type.Equals("check") || m_Type.Equals("put"))
                    {
                        // check and put are view modes: saving, submitting and the material
                        // toolbar are hidden and every input is locked. put then turns submit back
                        // on, so in that mode the document can only be viewed and submitted.
                        tToolBar161.btnSaveVisible = false;
                        tToolBar161.btnMoveLastVisible = false;
                        tToolBar16Goods.Visible = false;
                        dtDate.Enabled = false;
                        dgGrid.ReadOnly = true;

                        cmbOutWh.Enabled = false;
                        cmbInWh.Enabled = false;
                        txtMoveName.ReadOnly = true;
                        txtTxt.ReadOnly = true;
                        if (m_Type.Equals("put"))
                        {
                            tToolBar161.btnMoveLastVisible = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void Load_Data()
        {
            try
            {
                // An empty m_ID leaves the controls blank.
                if (!m_ID.Equals(""))
                {
                    string strSql = "";
                    // The two SELECTs go out as one batch, so Query returns a DataSet with two
                    // tables: index 0 is the header and index 1 is the lines in fSort order. Lines
                    // marked fSyncRecordStatus -1 by a previous save are left out. Columns are
                    // aliased to the Chinese names read below.
                    strSql = @"select fNB as 调出单编号,fDate as 调出日期,fOutWareHouse as 调出仓库,
                            fInWareHouse as 调入仓库,fMoveName as 调出人,fWriteUserName as 制单人,
                            fTxt as 备注,fMoney as 合计金额 
                            from tblOutInMove where fSyncRecordStatus>-1 and fID='" + SqlStr(m_ID) + "'";
                    strSql += @"  select fID as 明细ID,fGoodsID as 材料ID,fGoodsNb as 材料编号,
                            fGoodsName as 材料名称,fGoodsSpec as '规格/型号',
                            fGoodsBrand as 品牌,fGoodsUnit as 单位,fNumber as 数量,
                            fAvgPrice as 单价,fSumPrice as 金额,ftxt as 备注 
                            from tblOutInMoveList where fSyncRecordStatus>-1 and fOutInMoveID='" + SqlStr(m_ID) + "' order by fSort";
                    DataSet ds = IXVANOR.BLL.tdb.dbSQLRemote.Query(strSql);

                    DataTable dt = null;
                    dt = ds.Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        this.txtStorageNb.Text = dt.Rows[0]["调出单编号"].ToString();
                        this.dtDate.Text = BELVATRA.Common.Utils.GetDate(dt.Rows[0]["调出日期"].ToString());
                        string strOutWarehouse = dt.Rows[0]["调出仓库"].ToString();
                        string strInWarehouse = dt.Rows[0]["调入仓库"].ToString();
                        // i counts positions in cmbOutWh and is applied to cmbInWh too, which
                        // works because both lists share one source. Items match on Name, the
                        // stored warehouse ID, not on the shown text. An ID with no match leaves
                        // that combo's selection as it was.
                        int i = 0;
                        foreach (DevComponents.DotNetBar.ComboBoxItem item in this.cmbOutWh.Items)
                        {

                            if (item.Name.Equals(strOutWarehouse))
                            {
                                this.cmbOutWh.SelectedIndex = i;
                            }

                            if (item.Name.Equals(strInWarehouse))
                            {
                                this.cmbInWh.SelectedIndex = i;
                            }
                            i++;
                        }
                        this.txtMoveName.Text = dt.Rows[0]["调出人"].ToString();
                        this.txtTxt.Text = dt.Rows[0]["备注"].ToString();
                        this.txtSumMoney.Text = dt.Rows[0]["合计金额"].ToString();
                        this.txtWriteUserName.Text = dt.Rows[0]["制单人"].ToString();
                    }
                    dt = null;
                    dt = ds.Tables[1];
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // Rows are allocated in one step and then filled by index. fIs "0" marks
                        // each line as loaded, so a save issues no statement for it unless a
                        // quantity edit turns it into "2".
                        this.dgGrid.RowCount = dt.Rows.Count;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            this.dgGrid.Rows[i].Cells["ID"].Value = dt.Rows[i]["明细ID"];
                            this.dgGrid.Rows[i].Cells["fGoodsID"].Value = dt.Rows[i]["材料ID"];
                            this.dgGrid.Rows[i].Cells["fGoodsNb"].Value = dt.Rows[i]["材料编号"];
                            this.dgGrid.Rows[i].Cells["fGoodsName"].Value = dt.Rows[i]["材料名称"];
                            this.dgGrid.Rows[i].Cells["fBrand"].Value = dt.Rows[i]["品牌"];
                            this.dgGrid.Rows[i].Cells["fSpec"].Value = dt.Rows[i]["规格/型号"];
                            this.dgGrid.Rows[i].Cells["fUnit"].Value = dt.Rows[i]["单位"];
                            this.dgGrid.Rows[i].Cells["fNumber"].Value = dt.Rows[i]["数量"];
                            this.dgGrid.Rows[i].Cells["fAvgPrice"].Value = dt.Rows[i]["单价"];
                            this.dgGrid.Rows[i].Cells["fSumPrice"].Value = dt.Rows[i]["金额"];
                            this.dgGrid.Rows[i].Cells["fTxt"].Value = dt.Rows[i]["备注"];
                            this.dgGrid.Rows[i].Cells["fIs"].Value = "0";

                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 单据样式
        /// </summary>
        private void LoadGridStyle()
        {
            try
            {
                // The column names set here are the keys every other method uses to read and write
                // cells, including ID, fGoodsID and fIs. Renaming one means changing every lookup.
                // The order in AddRange is the display order.
                this.dgGrid.Columns.Clear();
                DataGridViewTextBoxColumn cID = IXVANOR.BLL.tGrid.getDgCol_TextBox("ID", "ID", true, false);
                DataGridViewTextBoxColumn cGoodsID = IXVANOR.BLL.tGrid.getDgCol_TextBox("fGoodsID", "fGoodsID", true, false);
                DataGridViewTextBoxColumn cGoodsNb = IXVANOR.BLL.tGrid.getDgCol_TextBox("fGoodsNb", "材料编号", true);
                DataGridViewTextBoxColumn cGoodsName = IXVANOR.BLL.tGrid.getDgCol_TextBox("fGoodsName", "材料名称", true);
                DataGridViewTextBoxColumn cBrand = IXVANOR.BLL.tGrid.getDgCol_TextBox("fBrand", "品牌", true);
                DataGridViewTextBoxColumn cSpec = IXVANOR.BLL.tGrid.getDgCol_TextBox("fSpec", "规格/型号", true);
                DataGridViewTextBoxColumn cUnit = IXVANOR.BLL.tGrid.getDgCol_TextBox("fUnit", "单位", true);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cNumber = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fNumber", "数量", false);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cPrice = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fAvgPrice", "单价", false);
                DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn cMoney = IXVANOR.BLL.tGrid.getDgCol_DoubleInput("fSumPrice", "金额", true);
                DataGridViewTextBoxColumn cTxt = IXVANOR.BLL.tGrid.getDgCol_TextBox("fTxt", "备注", true);
                DataGridViewTextBoxColumn cIs = IXVANOR.BLL.tGrid.getDgCol_TextBox("fIs", "状态", true, false);



                this.dgGrid.Columns.AddRange(new DataGridViewColumn[]{
                                             cID,cGoodsID,cGoodsNb,cGoodsName,cBrand,cSpec,cUnit,cNumber,cPrice,cMoney,cTxt,cIs});
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one list of SQL statements: the header insert or update, one statement per new or
        /// edited line, and a final soft delete of dropped lines. In add mode it hands the list to
        /// TaskAdd, in edit mode it runs it as one transaction. Every validation failure returns
        /// before anything is executed.
        /// </summary>
        private void tToolBar161_OnSaveButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                System.Collections.Generic.List<string> strList = new System.Collections.Generic.List<string>();
                string strSql = "";
                string strDate = "";
                string strOutWarehouseID = "";
                string strInWarehouseID = "";
                string strMoveName = "";
                decimal sumMoney = 0;
                string strTxt = "";
                string strWriteUserID = "";
                string strWriteUserName = "";
                string strWriteTime = "";



                if (m_ID.Equals(""))
                {
                    // A new document gets its GUID here, before validation. If validation then
                    // fails, m_ID keeps that GUID and a later save reuses it.
                    m_ID = BELVATRA.Common.Utils.getGUID();
                }

                DevComponents.DotNetBar.ComboBoxItem cmbItem;
                strDate = this.dtDate.Value.ToString();
                strDate = BELVATRA.Common.Utils.GetDate(strDate);


                // CmbSelect resolves the combo's current text to an item. A null result or a blank
                // Name counts as no warehouse chosen, and the save stops with a tip at that combo.
                cmbItem = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbOutWh, "", cmbOutWh.Text);
                if (cmbItem == null || cmbItem.Name.Trim().Length < 1)
                {
                    cmbOutWh.Focus();
                    tMessage.MsgTip(cmbOutWh, "请选择调出仓库。");
                    return;
                }
                else
                {
                    strOutWarehouseID = cmbItem.Name;
                }
                cmbItem = IXVANOR.BLL.tDotNetBar.CmbSelect(cmbInWh, "", cmbInWh.Text);
                if (cmbItem == null || cmbItem.Name.Trim().Length < 1)
                {
                    cmbInWh.Focus();
                    tMessage.MsgTip(cmbInWh, "请选择调入仓库。");
                    return;
                }
                else
                {
                    strInWarehouseID = cmbItem.Name;
                }
                // Warehouses are compared by ID, so moving stock from a warehouse to itself is
                // refused.
                if (strOutWarehouseID.Equals(strInWarehouseID))
                {
                    tMessage.MsgTip(cmbInWh, "调出调入仓库不能一样。");
                    return;
                }
                // Besides requiring at least one line, this check keeps strDgIDs from being empty,
                // so the NOT IN list of the final soft delete always holds at least one ID.
                if (this.dgGrid.RowCount < 1)
                {
                    tMessage.MsgTip(cmbInWh, "请选择调出材料。");
                    return;
                }

                strMoveName = this.txtMoveName.Text;
                // The header total is read from txtSumMoney, which Sum_dgGrid keeps current. Text
                // that cannot be converted is stored as 0.
                sumMoney = BELVATRA.Common.Utils.ObjToDecimal(txtSumMoney.Text, 0M);
                strTxt = this.txtTxt.Text;
                strWriteUserID = IXVANOR.BLL.loginInfo.loginUserInfo.fUserID;
                strWriteUserName = IXVANOR.BLL.loginInfo.loginUserInfo.fUserName;
                strWriteTime = BELVATRA.Common.Utils.GetDateTime();

                // Add inserts the header with fType 1 and fSyncRecordStatus 1. Edit rewrites the
                // fields and the writer stamp in place and leaves fNB unchanged.
                if (m_Type.Equals("add"))
                {
                    strSql = "insert into tblOutInMove ( fid, fType, fNB,  \r\n                            fDate, fOutWareHouse, fInWareHouse, fMoveName, \r\n                            fMoney, fTxt, fWriteUserID, fWriteUserName, \r\n                            fWriteTime, fSyncLastModifyDate, fSyncRecordStatus) values ('" + SqlStr(m_ID) + "'";
                    strSql += ",1";
                    strSql += ",'" + SqlStr(IXVANOR.BLL.tdb.bllAutoNb.getNb_Storage("C", IXVANOR.BLL.loginInfo.loginPart.fPartID)) + "'";
                    strSql += ",'" + strDate + "'";
                    strSql += ",'" + SqlStr(strOutWarehouseID) + "'";
                    strSql += ",'" + SqlStr(strInWarehouseID) + "'";
                    strSql += ",'" + SqlStr(strMoveName) + "'";
                    strSql += "," + sumMoney + "";
                    strSql += ",'" + SqlStr(strTxt) + "'";
                    strSql += ",'" + SqlStr(strWriteUserID) + "'";
                    strSql += ",'" + SqlStr(strWriteUserName) + "'";
                    strSql += ",'" + strWriteTime + "'";
                    strSql += ",'" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                    strSql += ",1)";
                }
                else if (m_Type.Equals("edit"))
                {

                    strSql = "update tblOutInMove set fDate='" + strDate + "'";
                    strSql += ",fOutWareHouse='" + SqlStr(strOutWarehouseID) + "'";
                    strSql += ",fInWareHouse='" + SqlStr(strInWarehouseID) + "'";
                    strSql += ",fMoveName='" + SqlStr(strMoveName) + "'";
                    strSql += ",fMoney=" + sumMoney + "";
                    strSql += ",fTxt='" + SqlStr(strTxt) + "'";
                    strSql += ",fWriteUserID='" + SqlStr(strWriteUserID) + "'";
                    strSql += ",fWriteUserName='" + SqlStr(strWriteUserName) + "'";
                    strSql += ",fWriteTime='" + strWriteTime + "'";
                    strSql += ",fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                    strSql += " where fid='" + SqlStr(m_ID) + "'";
                }
               
                strList.Add(strSql);





                //明细
                string strDgIDs = "";
                string strDgID = "";
                string strGoodsID = "";
                string strGoodsNb = "";
                string strGoodsName = "";
                string strGoodsSpec = "";
                string strGoodsBrand = "";
                string strGoodsUnit = "";
                decimal Number = 0;
                decimal AvgPrice = 0;
                decimal SumMoney = 0;
                string dgTxt = "";
                string strIsSave = "";
                // Cells are read with "" or 0 as fallback, so an empty quantity or price cell
                // reads as 0 and fails the checks below.
                for (int i = 0; i < dgGrid.Rows.Count; i++)
                {
                    strGoodsID = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fGoodsID"].Value, "");
                    strGoodsNb = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fGoodsNb"].Value, "");
                    strGoodsName = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fGoodsName"].Value, "");
                    strGoodsBrand = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fBrand"].Value, "");
                    strGoodsSpec = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fSpec"].Value, "");
                    strGoodsUnit = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fUnit"].Value, "");
                    Number = BELVATRA.Common.Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fNumber"].Value, 0M);
                    AvgPrice = BELVATRA.Common.Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fAvgPrice"].Value, 0M);
                    SumMoney = BELVATRA.Common.Utils.ObjToDecimal(this.dgGrid.Rows[i].Cells["fSumPrice"].Value, 0M);
                    dgTxt = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fTxt"].Value, "");
                    strIsSave = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["fIs"].Value, "");

                
                
                // New lines ("1") get a fresh GUID for their insert, and the others keep their
                // loaded ID. Either way the ID joins strDgIDs, the list of lines kept by this
                // save.
                if (strIsSave.Equals("1"))
                {
                    strDgID = BELVATRA.Common.Utils.getGUID();
                }
                else
                {
                    strDgID = BELVATRA.Common.Utils.ObjToStr(this.dgGrid.Rows[i].Cells["ID"].Value, "");
                }

                if (!strDgIDs.Equals(""))
                {
                    strDgIDs += ",";
                }
                strDgIDs += "'" + SqlStr(strDgID) + "'";

                string strLine = "请输入第" + (i + 1) + "行材料（" + strGoodsNb + "/" + strGoodsName + "）";
                        // The first line with a quantity or price of 0 or below stops the save and
                        // moves the current cell to that field. The list built so far is
                        // discarded, so nothing is written. For row 2 the tip begins 请输入第2行材料
                        // followed by the number and name.
                        if (Number <= 0)
                {
                tMessage.MsgTip(dgGrid, strLine + "的数量。");
                    dgGrid.CurrentCell = dgGrid.Rows[i].Cells["fNumber"];
                    return;
                }
                        if (AvgPrice <= 0)
                {
                tMessage.MsgTip(dgGrid, strLine + "的单价。");
                    dgGrid.CurrentCell = dgGrid.Rows[i].Cells["fAvgPrice"];
                    return;
                }
                // fIs picks the statement. "0" issues none. "1" issues a full insert whose fSort
                // is the grid position i. "2" issues an update of quantity, price, amount and
                // position only.
                switch (strIsSave)
                    {
                        case "0":
                            break;
                        case "1":
                            // 新增 

                    strSql = " insert into tblOutInMoveList ( fID, fOutInMoveID, fGoodsID, fNumber, \r\n                                            fAvgPrice, fSumPrice, fOutInWareHouse, fTxt, \r\n                                            fWriteUserID, fWriteUserName, fWriteTime, fSort, \r\n                                            fGoodsNb, fGoodsName, fGoodsSpec, fGoodsBrand, \r\n                                            fGoodsUnit, fSyncLastModifyDate, fSyncRecordStatus) values ('" + SqlStr(strDgID) + "'";
                    strSql += ",'" + SqlStr(m_ID) + "'";
                    strSql += ",'" + SqlStr(strGoodsID) + "'";
                    strSql += "," + Number + "";
                    strSql += "," + AvgPrice + "";
                    strSql += "," + SumMoney + "";
                    // Each line stores the out warehouse as its fOutInWareHouse.
                    strSql += ",'" + SqlStr(strOutWarehouseID) + "'";
                    strSql += ",'" + SqlStr(dgTxt) + "'";
                    strSql += ",'" + SqlStr(strWriteUserID) + "'";
                    strSql += ",'" + SqlStr(strWriteUserName) + "'";
                    strSql += ",'" + strWriteTime + "'";
                    strSql += "," + i + "";
                    strSql += ",'" + SqlStr(strGoodsNb) + "'";
                    strSql += ",'" + SqlStr(strGoodsName) + "'";
                    strSql += ",'" + SqlStr(strGoodsSpec) + "'";
                    strSql += ",'" + SqlStr(strGoodsBrand) + "'";
                    strSql += ",'" + SqlStr(strGoodsUnit) + "'";
                    strSql += ",'" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                    strSql += ",1)";
                    strList.Add(strSql);
                            break;
                        case "2": 
                    // 修改

                    strSql = "update tblOutInMoveList set fNumber=" + Number + "";
                    strSql += ",fAvgPrice=" + AvgPrice + "";
                    strSql += ",fSumPrice=" + SumMoney + "";
                    strSql += ",fSort=" + i + "";
                    strSql += ",fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                    strSql += " where fID='" + SqlStr(strDgID) + "'";
                    strList.Add(strSql);
                            break;
                        default:
                            break;
                    }
                    
                }
                    
                //删除
                strSql = "update tblOutInMoveList set fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                strSql += ",fSyncRecordStatus=-1 ";
                // Lines missing from strDgIDs, such as rows removed from the grid, are marked
                // fSyncRecordStatus -1 instead of deleted, which is why Load_Data filters on
                // fSyncRecordStatus>-1. Example: loaded lines A, B and C; the user removes B and
                // adds D; the list holds A, C and D's new GUID, so only B is marked.
                strSql += " where  fOutInMoveID='" + SqlStr(m_ID) + "' and fid not in (" + strDgIDs + ")";
                strList.Add(strSql);

                string strMsg = "";
                
                bool blRet = false;
                // In add mode the statements are passed to TaskAdd with the workflow name, so the
                // task and the rows are created in one call. In edit mode they run in one
                // transaction, and more than 0 affected counts as saved.
                if (m_Type.Equals("add"))
                {
                    blRet = IXVANOR.BLL.tdb.bllWF.TaskAdd(strWfName, m_ID, IXVANOR.BLL.loginInfo.loginUserInfo, strList, ref strMsg);
                }
                else if (m_Type.Equals("edit"))
                {
                    if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(strList) > 0)
                    {
                        blRet = true;
                    }
                }
                
                if (blRet)
                {
                    // Answering yes submits at once, and m_jysh "tj" makes the submit handler skip
                    // its own question. The form closes either way.
                    if (tMessage.ShowMsg_Question("保存成功,是否提交？") == System.Windows.Forms.DialogResult.Yes)
                    {
                        m_jysh = "tj";
                        tToolBar161_OnMoveLastButtonClick(null, null);
                    }
                    this.Close();
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("保存失败");
                }
            }
            catch
            {
            }
        }

        private void tToolBar161_OnMoveLastButtonClick(object sender, System.EventArgs e)
        {
            try
            {

                // Passes step "01" labelled 制单. On success it reads fValue from the TblSysConfig
                // row with fid '11'. When that value is "1", step "02" is passed with the
                // auto-approval text and stock is booked out through MoveOut. Otherwise the
                // document stays after step 01.
                if (m_jysh.Equals("tj") || tMessage.ShowMsg_Question("确定要提交审核？") == System.Windows.Forms.DialogResult.Yes)
                {
                    string strMsg = "";

                    bool blRet = IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, m_ID, "01", "制单", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strMsg);

                    if (blRet)
                    {
                        string sqlcs = "select fValue from TblSysConfig where fid='11' and fSyncRecordStatus>-1 ";
                        System.Data.DataTable dtcs = IXVANOR.BLL.tdb.dbSQLRemote.Query_dt(sqlcs);
						// A missing row or any value other than "1" takes the plain path.
						if (dtcs != null && dtcs.Rows.Count > 0 && dtcs.Rows[0]["fValue"] != null && BELVATRA.Common.Utils.ObjToStr(dtcs.Rows[0]["fValue"], "0").Equals("1"))
                        {
                            bool blRet_sh = IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, m_ID, "02", "禁用审核，自动通过", IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strMsg);
                            // Set before MoveOut so that step 03 gets the auto-approval note and
                            // the extra 调出成功 message is not shown.
                            m_jysh = "yes";
                            MoveOut();
                        }

                        // Shown after every successful step 01, whether or not the automatic path
                        // ran.
                        tMessage.ShowMsg("提交成功");
                        this.Close();
                    }
                }
            }
            catch
            {
            }
        }

        private void MoveOut()
        {
            try
            {
                // sh is the note recorded with step 03: the auto-approval text when m_jysh is
                // "yes", 同意 otherwise.
                string sh = "";
                if (m_jysh.Equals("yes"))
                {
                    sh = "禁用审核，自动通过";
                }
                else
                {
                    sh = "同意";
                }
                string strMsg = "";
                // When booking fails, the reason gathered in strMsg is shown and step 03 is not
                // passed.
                if (!StorageOut(ref strMsg))
                {
                    tMessage.ShowMsg_Exclamation("出库失败。" + strMsg);
                    return;
                }


                // Step 03 is passed only after StorageOut has booked the stock. The
                // "调出成功" message appears only on the manual approval path.
                if (IXVANOR.BLL.tdb.bllWF.TaskPass(strWfName, m_ID, "03", sh, IXVANOR.BLL.loginInfo.loginUserInfo, null, ref strMsg) && !m_jysh.Equals("yes"))
                {
                    tMessage.ShowMsg("调出成功");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// 流程状态查询
        /// </summary>
        private void tToolBar161_OnQueryButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // The viewer is keyed by m_ID as task number together with strWfName. If
                    // opening it throws, the query button stays disabled for the rest of this
                    // form's life.
                    IXVANOR.BaseInfo.frmWFStepView frm = new IXVANOR.BaseInfo.frmWFStepView();
                    frm.strTaskNb = m_ID;
                    frm.strTitle = "调出单流程：" + this.txtStorageNb.Text;
                    frm.strWFName = strWfName;
                    frm.ShowDialog();
                }
                catch
                {
                    tToolBar161.btnQueryEnabled = false;
                    tMessage.ShowMsg_Exclamation("当前不能查看流程信息。");
                }
            }
            catch
            {
            }
        }

        private void tToolBar161_OnExitButtonClick(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void tToolBar16Goods_OnAddButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // The selection dialog is modal, and its modelList is read only after it closes.
                IXVANOR.Selected.frmSelectedGoods frm = new IXVANOR.Selected.frmSelectedGoods();
                frm.Icon = this.Icon;
                frm.ShowDialog();
                Boolean fjbj = false;
                if (dgGrid != null && dgGrid.Rows != null)
                {
                    fjbj = false;
                    foreach (BELVATRA.Model.tblGoodsInfo tmp in frm.modelList)
                    {
                        fjbj = false;
                        //判断材料是否已经增加,避免重复增加
                        for (int i = 0; i < dgGrid.Rows.Count; i++)
                        {
                            try
                            {
                                // Duplicates are found by trimmed goods ID, so picking a material
                                // that is already in the grid, loaded or added, adds nothing.
                                if (dgGrid.Rows[i].Cells["fGoodsID"].Value != null && dgGrid.Rows[i].Cells["fGoodsID"].Value.ToString().Trim().Equals(tmp.fGoodsID))
                                {
                                    fjbj = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (!fjbj)
                        {
                            // A new line gets fIs "1" so that the save inserts it. Its unit price
                            // defaults from the material's fPriceCost, or 0.00 if that cannot be
                            // parsed. Quantity and amount stay empty, so the save stops on this
                            // line until a quantity is entered.
                            dgGrid.Rows.Add();
                            int i = dgGrid.Rows.Count - 1;
                            dgGrid["fGoodsID", i].Value = tmp.fGoodsID;
                            dgGrid["fGoodsNb", i].Value = BELVATRA.Common.Utils.ObjToStr(tmp.fGoodsNb, "");
                            dgGrid["fGoodsName", i].Value = BELVATRA.Common.Utils.ObjToStr(tmp.fGoodsName, "");
                            dgGrid["fBrand", i].Value = BELVATRA.Common.Utils.ObjToStr(tmp.fPinPaiListName, "");
                            dgGrid["fSpec", i].Value = BELVATRA.Common.Utils.ObjToStr(tmp.fSpec, "");
                            dgGrid["fUnit", i].Value = BELVATRA.Common.Utils.ObjToStr(tmp.fUnit, "");
                            dgGrid["fAvgPrice", i].Value = BELVATRA.Common.Utils.StrToDobule(tmp.fPriceCost, 0.00);
                            dgGrid["fTxt", i].Value = BELVATRA.Common.Utils.ObjToStr(tmp.fTxt, "");
                            dgGrid["fIs", i].Value = "1";
                            dgGrid.Update();
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void tToolBar16Goods_OnDelButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // With no current cell nothing is removed. The message depends on whether the grid
                // has any rows.
                if (dgGrid.CurrentCell == null)
                {
                    if (dgGrid.Rows.Count > 0)
                    {
                        tMessage.ShowMsg_Exclamation("请选择要删除的材料。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("当前没有材料信息。");
                    }
                    dgGrid.Focus();
                    return;
                }
                int i = dgGrid.CurrentCell.RowIndex;
                if (i >= 0 && tMessage.ShowMsg_Question("确定要删除材料吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Only the grid row is removed here. On the next save the database line is
                    // marked -1 because its ID is no longer in the kept list. The total is
                    // recomputed at once.
                    dgGrid.Rows.RemoveAt(i);
                    Sum_dgGrid();
                }

            }
            catch
            {
            }
        }

        private void dgGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {

                // Only quantity edits recompute the line: 3 × 12.5 gives 37.5 in fSumPrice.
                // Writing fSumPrice raises this event again for that column, and the name check
                // ignores it, so there is no loop. Editing the price alone does not recompute.
                if (m_lbjs)
                {
                    string strColName = "";
                    strColName = dgGrid.Columns[e.ColumnIndex].Name;
                    if (strColName.Equals("fNumber"))
                    {
                        decimal number = 0;
                        decimal price = 0;
                        decimal money = 0;
                        if (dgGrid.Rows[e.RowIndex].Cells["fNumber"].Value != null)
                        {
                            number = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[e.RowIndex].Cells["fNumber"].Value, 0M);
                        }
                        if (dgGrid.Rows[e.RowIndex].Cells["fAvgPrice"].Value != null)
                        {
                            price = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[e.RowIndex].Cells["fAvgPrice"].Value, 0M);
                        }
                        money = number * price;
                        dgGrid.Rows[e.RowIndex].Cells["fSumPrice"].Value = money;
                        // A loaded line ("0") becomes "2" so the save issues an update. Lines
                        // already "1" or "2" keep their state.
                        if (dgGrid.Rows[e.RowIndex].Cells["fIs"].Value.ToString().Equals("0"))
                        {
                            dgGrid.Rows[e.RowIndex].Cells["fIs"].Value = "2";
                        }
                        Sum_dgGrid();

                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 合计材料明细
        /// </summary>
        private void Sum_dgGrid()
        {
            try
            {
                decimal money = 0;
                // Sums fSumPrice over all rows, and an empty cell adds 0. Example: 37.5 + 20 shows
                // as 57.5. With no rows the box keeps its previous text.
                if (dgGrid.Rows.Count != 0)
                {
                    money = 0;
                    for (int i = 0; i < dgGrid.Rows.Count; i++)
                    {
                        if (dgGrid.Rows[i].Cells["fSumPrice"].Value != null)
                        {
                            money += BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fSumPrice"].Value, 0M);
                        }
                    }
                    this.txtSumMoney.Text = BELVATRA.Common.Utils.ObjToDouble(money, 0).ToString();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 出库
        /// </summary>
        private bool StorageOut(ref string _msg)
        {
            // For each line it reads the material's stock in the out warehouse, subtracts the
            // line, adds a movement row to tblStorageInOut, and updates or creates the stock row.
            // All statements run in one transaction. The method returns true only when that
            // transaction reports more than 0.
            bool blRet = false;
            try
            {
                System.Collections.Generic.List<string> strList = new System.Collections.Generic.List<string>();
                if (dgGrid == null || dgGrid.Rows == null || dgGrid.Rows.Count < 0)
                {
                    _msg = "没有要入库的单据信息。";
                }
                else
                {
                    string strSql = "";
                    object objOfferID;
                    // One database time is read for all lines, so every movement row and new stock
                    // row of this call carries the same write time.
                    string strDate = IXVANOR.BLL.tdb.dbSQLRemote.getDBDateTime();

                    if (dgGrid != null && dgGrid.Rows != null && dgGrid.Rows.Count > 0)
                    {
                        for (int i = 0; i < dgGrid.Rows.Count; i++)
                        {
                            // Lines without a goods ID are skipped and produce no statements.
                            if (dgGrid.Rows[i].Cells["fGoodsID"].Value != null && dgGrid.Rows[i].Cells["fGoodsID"].Value.ToString().Trim().Length > 0)
                            {
                                string strFGoodID = dgGrid.Rows[i].Cells["fGoodsID"].Value.ToString().Trim();
                                decimal InNumber = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fNumber"].Value, 0M);
                                decimal InAvg = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fAvgPrice"].Value, 0M);
                                decimal InMoney = BELVATRA.Common.Utils.ObjToDecimal(dgGrid.Rows[i].Cells["fSumPrice"].Value, 0M);
                                decimal BeforeNumber = 0;
                                decimal BeforeAvg = 0;
                                decimal BeforeMoney = 0;
                                decimal AfterNumber, AfterMoney, AfterAvg;
                                string strFGoodStorageID = "";
                                string strFWareHouseID = "";
                                // The warehouse is the current out combo, resolved again for each
                                // line, so all lines book against the same warehouse. cmbInWh is
                                // not read here.
                                DevComponents.DotNetBar.ComboBoxItem cmbItem = IXVANOR.BLL.tDotNetBar.CmbSelect(this.cmbOutWh, "", this.cmbOutWh.Text);
                                strFWareHouseID = cmbItem.Name;
                                // Only the first matching stock row is used. No match leaves the
                                // before values at 0.
                                System.Collections.Generic.List<BELVATRA.Model.tblGoodStorage> lstObj = IXVANOR.BLL.tdb.bllGoodStorage.GetModelList(" fGoodsID='" + SqlStr(strFGoodID) + "' and fWareHouseID='" + SqlStr(strFWareHouseID) + "'");
                                if (lstObj != null && lstObj.Count > 0)
                                {
                                    strFGoodStorageID = lstObj[0].fID;
                                    BeforeNumber = BELVATRA.Common.Utils.ObjToDecimal(lstObj[0].fNumber, 0);
                                    BeforeAvg = BELVATRA.Common.Utils.ObjToDecimal(lstObj[0].fAvgPrice, 0);
                                    BeforeMoney = BELVATRA.Common.Utils.ObjToDecimal(lstObj[0].fMoney, 0);
                                }
                                else
                                {
                                    BeforeNumber = 0;
                                    BeforeAvg = 0;
                                    BeforeMoney = 0;
                                }
                                AfterNumber = BeforeNumber - InNumber;
                                AfterMoney = BeforeMoney - InMoney;
                                if (AfterNumber != 0 && AfterMoney / AfterNumber > 0)
                                {
                                    AfterAvg = AfterMoney / AfterNumber;
                                }
                                else
                                {
                                    AfterAvg = InAvg;
                                }
                                // Key of the new movement row.
                                objOfferID = BELVATRA.Common.Utils.getGUID();

                                //插入库存信息表

                                strSql = "insert into tblStorageInOut(fID,fGoodsID,fBillID,fBillNb,fClientID,fClientName,fInOutType\r\n                                ,fBeforeNum,fBeforeAvg,fBeforeMoney,fOutNum,fOutAvg,fOutMoney,fSinceNum,fSinceAvg,fSinceMoney,fInOutDate,fIsZha\r\n                                ,fWriteUserID,fWriteUserName,fWriteUserTime,fWareHouseID,fIsUpdate,fInNum,fInAvg,fInMoney" + "\r\n                                ) values('" + objOfferID + "'";
                                // The movement row records the before, out and after (fSince…)
                                // values, each through tUtils.Round(…, 2). Its type is 调出, its
                                // client fields are empty, and its fIn… columns are written as 0.
                                strSql += ",'" + SqlStr(strFGoodID) + "'";
                                strSql += ",'" + SqlStr(m_ID) + "'";
                                strSql += ",'" + SqlStr(this.txtStorageNb.Text) + "'";
                                strSql += ",'','','调出'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(BeforeNumber, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(BeforeAvg, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(BeforeMoney, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(InNumber, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(InAvg, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(InMoney, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterNumber, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterAvg, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterMoney, 0), 2) + "'";
                                strSql += ",'" + IXVANOR.BLL.loginInfo.DateToday + "'";
                                strSql += ",'0','" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "','" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "'";
                                strSql += ",'" + strDate + "'";
                                strSql += ",'" + SqlStr(strFWareHouseID) + "'";
                                strSql += ",'1','0','0','0')";

                                strList.Add(strSql);
                                //更新库存表
                                if (strFGoodStorageID != null && strFGoodStorageID.Trim().Length > 0)
                                {
                                    // An existing stock row gets the after values. fNumber and
                                    // fDoNumber both receive the unrounded after quantity, price
                                    // and money are rounded, and fLastInAvgPrice takes the line
                                    // price.
                                    strSql = "update tblGoodStorage set ";
                                    strSql += " fNumber='" + AfterNumber + "'";
                                    strSql += ",fDoNumber='" + AfterNumber + "'";
                                    strSql += ",fAvgPrice='" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterAvg, 0), 2) + "'";
                                    strSql += ",fMoney='" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterMoney, 0), 2) + "'";
                                    strSql += ",fIsUpdate='1',fLastInDate='" + IXVANOR.BLL.loginInfo.DateToday + "'";
                                    strSql += ",fLastInAvgPrice='" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(InAvg, 0), 2) + "'";
                                    strSql += ",fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'";
                                    strSql += " " + " where fID='" + SqlStr(strFGoodStorageID) + "'";
                                }
                                else
                                {
                                    // With no stock row, a new one is inserted with the after
                                    // values. For an out movement these are negative.
                                    strSql = "insert into tblGoodStorage(fID,fGoodsID,fNumber,fDoNumber,fAvgPrice\r\n                                    ,fLastInDate,fLastDate,fLastInAvgPrice,fWriteUserID,fMoney,fWriteUserName,fWriteTime,fIsUpdate,fWareHouseID) " + "\r\n                                     values('" + BELVATRA.Common.Utils.getGUID() + "'";
                                    strSql += ",'" + SqlStr(strFGoodID) + "'";
                                    strSql += ",'" + AfterNumber + "'";
                                    strSql += ",'" + AfterNumber + "'";
                                    strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterAvg, 0), 2) + "'";
                                    strSql += ",'" + BELVATRA.Common.Utils.GetDateTime() + "'";
                                    strSql += ",'" + IXVANOR.BLL.loginInfo.DateToday + "'";
                                    strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(InAvg, 0), 2) + "'";
                                    strSql += ",'" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserID) + "'";
                                    strSql += ",'" + IXVANOR.BLL.tUtils.Round(BELVATRA.Common.Utils.ObjToDouble(AfterMoney, 0), 2) + "'";
                                    strSql += ",'" + SqlStr(IXVANOR.BLL.loginInfo.loginUserInfo.fUserName) + "'";
                                    strSql += ",'" + strDate + "'";
                                    strSql += ",'1','" + SqlStr(strFWareHouseID) + "')";


                                }
                                strList.Add(strSql);
                            }
                        }
                        // Any exception while building or running the statements shows 保存错误 with
                        // its message and returns false.
                        if (IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(strList) > 0)
                        {
                            blRet = true;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                blRet = false;
                tMessage.ShowMsg_Exclamation("保存错误。" + ex.Message);
            }
            return blRet;
        }
        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlStr(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, and
            // null becomes "". Example: a'b becomes a''b. Numbers and dates are appended without
            // it.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
