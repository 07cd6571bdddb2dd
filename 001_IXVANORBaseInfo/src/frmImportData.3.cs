/*
 * Loads an Excel sheet of items into the dgDataItem grid, checks each row, and later turns the
 * accepted rows into insert or update statements for tblItem. btnFileItem_Click must run first: it
 * fills the grid, colours the rows that pass the checks, marks rows that match an existing item,
 * and enables btnImportItem only when at least one row passed. btnImportItem_Click then reads that
 * same grid and passes it to ImportItemInfo. ImportItemInfo creates any missing process-standard,
 * unit and category records as it goes. It collects the item statements in a list and runs them
 * with one ExecuteSqlTran call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using IXVANOR.BLL;
using BELVATRA.Common;

namespace IXVANOR.BaseInfo
{
    public partial class frmImportData : Office2007Form
    {
        /// <summary>
        /// Reads the chosen file into a DataTable, binds it to dgDataItem, and checks each row.
        /// Only a successful check leaves btnImportItem enabled.
        /// </summary>
        private void btnFileItem_Click(object sender, EventArgs e)
        {
            DataTable dt = null;
            try
            {
                dt = null;
                bool isok = false;
                // Import and the tabs stay disabled while loading, so a half-checked grid cannot
                // be imported. isok is still false here, and becomes true only when some row
                // passes.
                btnImportItem.Enabled = isok;
                this.TabControl.Enabled = isok;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txtFileItem.Text = openFileDialog1.FileName;
                    // The result can be null or have null Rows when the file does not match the
                    // import template. The next branch reports that case separately from a sheet
                    // with no data rows.
                    dt = BELVATRA.DBUtility.DbHelperOffice.importExcelToDataTable(txtFileItem.Text);
                    if (dt == null || dt.Rows == null)
                    {
                        tMessage.ShowMsg_Exclamation("导入文件错误，加载数据失败，请确认数据文件是以导入模板为基础。");
                    }
                    else if (dt.Rows.Count == 0)
                    {
                        tMessage.ShowMsg_Exclamation("导入文件中未找到相关数据。");
                    }
                    else
                    {
                        // The loop below reads rows through the grid rather than the DataTable, so
                        // the grid must be bound first. Cell lookups by the Chinese column names
                        // throw when the sheet lacks such a column, and the catch below handles
                        // that.
                        dgDataItem.DataSource = dt;

                        try
                        {
                            for (int i = 0; i < dgDataItem.Rows.Count; i++)
                            {
                                this.labMsg.Text = "正在验证数据：" + (i + 1) + "/" + dgDataItem.Rows.Count;
                                // Pumps the message queue so the progress label repaints during
                                // long sheets. TabControl stays disabled meanwhile, which keeps
                                // the user from switching tabs mid-check.
                                Application.DoEvents();
                                //项目属性
                                if (dgDataItem.Rows[i].Cells["项目属性"].Value != null && dgDataItem.Rows[i].Cells["项目属性"].Value.ToString().Trim().Length > 0)
                                {
                                    // string.Equals(object) matches only a string cell with
                                    // exactly this text. A value with surrounding spaces passes
                                    // the trim-length test above but still fails here, and the row
                                    // is left uncoloured.
                                    if ("基础项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value) || "水电项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value) || "自定义项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value))
                                    {
                                        // A row passes only when 项目分类, 项目名称 and 工艺标准 all hold
                                        // non-blank text. 单位 is not required here, and a missing
                                        // unit is read as an empty string below.
                                        if (dgDataItem.Rows[i].Cells["项目分类"].Value != null && dgDataItem.Rows[i].Cells["项目分类"].Value.ToString().Trim().Length > 0 && dgDataItem.Rows[i].Cells["项目名称"].Value != null && dgDataItem.Rows[i].Cells["项目名称"].Value.ToString().Trim().Length > 0 && dgDataItem.Rows[i].Cells["工艺标准"].Value != null && dgDataItem.Rows[i].Cells["工艺标准"].Value.ToString().Trim().Length > 0)
                                        {
                                            // GreenYellow background marks a row that
                                            // ImportItemInfo will also accept, since it applies
                                            // the same three checks.
                                            dgDataItem.Rows[i].DefaultCellStyle.BackColor = Color.GreenYellow;
                                            string ID = "";
                                            // 水电项目 maps to ITEM_TYPE_02 and 自定义项目 to
                                            // ITEM_TYPE_03, as frmItemInfo keeps them.
                                            if ("基础项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value))
                                            {
                                                ID = "ITEM_TYPE_01";
                                            }
                                            else
                                            {
                                                ID = "自定义项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value) ? "ITEM_TYPE_03" : "ITEM_TYPE_02";
                                            }
                                            // When PartTypeID differs from the literal it is
                                            // compared with, the duplicate search is limited. It
                                            // then only finds items with no writer, or items
                                            // written by users whose part is in UF_GetChildPart
                                            // for the login's part. The same clause is rebuilt in
                                            // ImportItemInfo.
                                            string strWherePTWriteUserID = "";
                                            if (!loginInfo.PartTypeID.Equals("000','default"))
                                            {
                                                strWherePTWriteUserID = " and (tblItem.fWriteUserID ='' or tblItem.fWriteUserID is null or tblItem.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                                            }
                                            // A row counts as a duplicate when type ID, trimmed
                                            // name, process standard and unit all equal an
                                            // existing item's. Each value goes through SqlEscape
                                            // before being quoted.
                                            List<BELVATRA.Model.tblItem> list_SBLB = tdb.bllItem.GetModelList(" fITListID='" + ID + "' and fItemName = '" + SqlEscape(dgDataItem.Rows[i].Cells["项目名称"].Value.ToString().Trim()) + "' and fGongYiListName = '" + SqlEscape(Utils.ObjToStr(dgDataItem.Rows[i].Cells["工艺标准"].Value, "").Trim()) + "' and fUnit = '" + SqlEscape(Utils.ObjToStr(dgDataItem.Rows[i].Cells["单位"].Value, "").Trim()) + "' " + strWherePTWriteUserID);
                                            // A red foreground only warns the user. The row stays
                                            // importable, and ImportItemInfo decides between
                                            // update and insert from the same query and
                                            // chkImportCFItem.
                                            if (list_SBLB != null && list_SBLB.Count > 0)
                                            {
                                                BELVATRA.Model.tblItem tBllItem = list_SBLB[0];
                                                dgDataItem.Rows[i].DefaultCellStyle.ForeColor = Color.Red;

                                            }
                                            // One passing row is enough to enable import, whether
                                            // or not it is a duplicate.
                                            isok = true;

                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            // Clearing the data source removes the partly checked rows, so no
                            // colouring from a failed pass stays on screen.
                            dt = null;
                            dgDataItem.DataSource = dt;
                            tMessage.ShowMsg_Exclamation("检查数据错误，请确认数据文件是以导入模板为基础。");
                        }
                    }
                }
                // A cancelled dialog leaves isok false, so import stays disabled until a file is
                // checked successfully.
                btnImportItem.Enabled = isok;
            }
            catch (Exception ex)
            {
                dt = null;
                dgDataItem.DataSource = null;
                tMessage.ShowMsg_Exclamation("失败。" + ex.Message);
            }
            // Runs on every path, including the outer catch, so the tabs are always re-enabled and
            // the progress text is cleared.
            this.labMsg.Text = "";
            this.TabControl.Enabled = true;
        }

        /// <summary>
        /// Imports what btnFileItem_Click bound to dgDataItem. Both buttons and the tabs are
        /// disabled while ImportItemInfo runs, and they are restored on every exit path.
        /// </summary>
        private void btnImportItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.TabControl.Enabled = false;
                btnImportItem.Enabled = false;
                btnFileItem.Enabled = false;
                // Guards against clicking import after a failed load or after a successful import
                // cleared the grid.
                if (dgDataItem.DataSource != null && dgDataItem.Rows != null && dgDataItem.Rows.Count > 0)
                {
                    if (chkImportCFItem.Checked)
                    {
                        // Answering anything but Yes restores the controls itself, because the
                        // early return skips the re-enable lines at the end.
                        if (tMessage.ShowMsg_Question("您选择了导入重复数据，确定要导入重复数据吗？") != DialogResult.Yes)
                        {
                            btnImportItem.Enabled = true;
                            btnFileItem.Enabled = true;
                            this.TabControl.Enabled = true;
                            return;
                        }
                    }
                    string msg = "";
                    // On success the file box and grid are cleared, so the same rows cannot be
                    // imported twice by clicking again.
                    if (ImportItemInfo(dgDataItem, ref msg))
                    {
                        txtFileItem.Text = "";
                        dgDataItem.DataSource = null;
                        tMessage.ShowMsg("导入成功。");
                    }
                    else
                    {
                        tMessage.ShowMsg_Exclamation("导入失败。" + msg);
                    }
                }
                else
                {
                    tMessage.ShowMsg_Exclamation("没有要导入的数据。");
                }
            }
            catch (Exception ex)
            {
                tMessage.ShowMsg_Exclamation("导入失败。" + ex.Message);
            }
            // Reached after success, failure or an exception. Import becomes enabled again even
            // though the grid may now be empty, and the empty-grid check above covers that case.
            btnImportItem.Enabled = true;
            btnFileItem.Enabled = true;
            this.TabControl.Enabled = true;
        }
        /// <summary>
        /// 导入项目信息
        /// </summary>
        /// <param name="_dg">数据</param>
        /// <param name="_msg">信息</param>
        /// <returns>true 成功 false 失败</returns>
        private bool ImportItemInfo(DevComponents.DotNetBar.Controls.DataGridViewX _dg, ref string _msg)
        {
            // Returns false with _msg set when there is nothing to import, when no statement was
            // built, when ExecuteSqlTran does not return a value above zero, or when an exception
            // escapes. Process-standard, unit and category records are added directly during the
            // loop, so they remain even when the final item statements fail.
            bool isok = false;
            _msg = "";
            try
            {
                if (_dg == null || _dg.DataSource == null || _dg.Rows == null || _dg.Rows.Count < 1)
                {
                    _msg = "没有要导入的数据。";
                }
                else
                {
                    // Collects one insert or update per accepted row. Nothing is written to
                    // tblItem until the loop ends.
                    List<string> strList = new List<string>();
                    string str = "";
                    string str3 = "";
                    DateTime dbTime = Convert.ToDateTime(tdb.dbSQLRemote.getDBDateTime());
                    int maxSort = 0;//操作项目，分类等的序号
                    // New items get fSort values above the current maximum. An empty table or a
                    // null maximum falls back to 100 through the default passed to ObjToInt. If
                    // the maximum is 250, the first inserted row gets 251 and the next 252.
                    str = "select max(fsort) as fsort from tblItem";
                    DataTable maxIDNumdt = tdb.dbSQLRemote.Query_dt(str);
                    if (maxIDNumdt != null && maxIDNumdt.Rows.Count > 0)
                    {
                        maxSort = Utils.ObjToInt(maxIDNumdt.Rows[0]["fsort"], 100);
                    }
                    else
                    {
                        maxSort = 100;
                    }
                    // The loop bound comes from _dg, but the checks read dgDataItem.
                    // btnImportItem_Click passes dgDataItem, so both refer to the same rows there.
                    for (int i = 0; i < _dg.Rows.Count; i++)
                    {
                        str3 = "";

                        this.labMsgItem.Text = "正在检查数据：" + (i + 1) + "/" + _dg.Rows.Count;
                        Application.DoEvents();

                        //项目属性
                        if (dgDataItem.Rows[i].Cells["项目属性"].Value != null && dgDataItem.Rows[i].Cells["项目属性"].Value.ToString().Trim().Length > 0)
                        {
                            // The same three attributes accepted by the preview check lead to a
                            // statement here.
                            if ("基础项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value) || "水电项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value) || "自定义项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value))
                            {
                                // The same required-field test as the preview, so exactly the
                                // GreenYellow rows produce statements here.
                                if (dgDataItem.Rows[i].Cells["项目分类"].Value != null && dgDataItem.Rows[i].Cells["项目分类"].Value.ToString().Trim().Length > 0 && dgDataItem.Rows[i].Cells["项目名称"].Value != null && dgDataItem.Rows[i].Cells["项目名称"].Value.ToString().Trim().Length > 0 && dgDataItem.Rows[i].Cells["工艺标准"].Value != null && dgDataItem.Rows[i].Cells["工艺标准"].Value.ToString().Trim().Length > 0)
                                {
                                    string ID = "";
                                    if ("基础项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value))
                                    {
                                        ID = "ITEM_TYPE_01";
                                    }
                                    else
                                    {
                                        ID = "自定义项目".Equals(dgDataItem.Rows[i].Cells["项目属性"].Value) ? "ITEM_TYPE_03" : "ITEM_TYPE_02";
                                    }
                                    // isAdd starts from chkImportCFItem. When the box is checked,
                                    // every row is inserted as a new item unless the ID column
                                    // below names an existing one.
                                    bool isAdd = chkImportCFItem.Checked;
                                    if (!isAdd)
                                    {
                                        string strWherePTWriteUserID = "";
                                        if (!loginInfo.PartTypeID.Equals("000','default"))
                                        {
                                            strWherePTWriteUserID = " and (tblItem.fWriteUserID ='' or tblItem.fWriteUserID is null or tblItem.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                                        }
                                        // Uses the same match as the preview's red marking. A hit
                                        // supplies the item ID to update in str3, and no hit
                                        // switches the row to an insert.
                                        List<BELVATRA.Model.tblItem> list_SBLB = tdb.bllItem.GetModelList(" fITListID='" + ID + "' and fItemName = '" + SqlEscape(dgDataItem.Rows[i].Cells["项目名称"].Value.ToString().Trim()) + "' and fGongYiListName = '" + SqlEscape(dgDataItem.Rows[i].Cells["工艺标准"].Value.ToString().Trim()) + "' and fUnit = '" + SqlEscape(Utils.ObjToStr(dgDataItem.Rows[i].Cells["单位"].Value, "").Trim()) + "' " + strWherePTWriteUserID);
                                        if (list_SBLB != null && list_SBLB.Count > 0)
                                        {
                                            str3 = list_SBLB[0].fItemID;
                                        }
                                        else
                                        {
                                            isAdd = true;
                                        }
                                    }
                                    // An ID cell that names an existing item, within the same
                                    // writer-scope filter, overrides both the checkbox and the
                                    // name match, so that item is updated. A non-empty ID with no
                                    // match forces an insert. A sheet without an ID column makes
                                    // Cells["ID"] throw, and the empty catch keeps the earlier
                                    // decision.
                                    try
                                    {
                                        if (_dg.Rows[i].Cells["ID"].Value != null && _dg.Rows[i].Cells["ID"].Value.ToString() != "")
                                        {
                                            string strWherePTWriteUserID = "";
                                            if (!loginInfo.PartTypeID.Equals("000','default"))
                                            {
                                                strWherePTWriteUserID = " and (tblItem.fWriteUserID ='' or tblItem.fWriteUserID is null or tblItem.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                                            }
                                            List<BELVATRA.Model.tblItem> tblItemList = tdb.bllItem.GetModelList(" fItemID='" + SqlEscape(_dg.Rows[i].Cells["ID"].Value.ToString()) + "'" + strWherePTWriteUserID);
                                            if (tblItemList != null && tblItemList.Count > 0)
                                            {
                                                str3 = _dg.Rows[i].Cells["ID"].Value.ToString();
                                                isAdd = false;
                                            }
                                            else
                                            {
                                                isAdd = true;
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    // Looks up the process standard under list type 135 by trimmed
                                    // name. When it is missing, a new record with a fresh GUID is
                                    // added at once, so the insert below can quote its fListID and
                                    // fName.
                                    BELVATRA.Model.tblList ItemListtModel = tUtils.getListModel("135", _dg.Rows[i].Cells["工艺标准"].Value.ToString().Trim(), true);
                                    if (ItemListtModel == null)
                                    {
                                        ItemListtModel = new BELVATRA.Model.tblList();
                                        ItemListtModel.fListID = Utils.getGUID();
                                        ItemListtModel.fName = _dg.Rows[i].Cells["工艺标准"].Value.ToString().Trim();
                                        ItemListtModel.fListTypeNb = "135";
                                        tdb.bllList.Add(ItemListtModel);
                                    }
                                    // Same lookup-or-create for the unit under list type 117. It
                                    // calls ToString on the cell value directly, unlike the
                                    // preview, which reads the unit through ObjToStr.
                                    BELVATRA.Model.tblList ItemListUnitModel = tUtils.getListModel("117", _dg.Rows[i].Cells["单位"].Value.ToString().Trim(), true);
                                    if (ItemListUnitModel == null)
                                    {
                                        ItemListUnitModel = new BELVATRA.Model.tblList();
                                        ItemListUnitModel.fListID = Utils.getGUID();
                                        ItemListUnitModel.fName = _dg.Rows[i].Cells["单位"].Value.ToString().Trim();
                                        ItemListUnitModel.fListTypeNb = "117";
                                        tdb.bllList.Add(ItemListUnitModel);
                                    }
                                    // Same writer-scope clause as for items, but on tblItemType
                                    // columns, so a category is reused only when it is visible to
                                    // this login.
                                    string strWhere = "";
                                    if (!loginInfo.PartTypeID.Equals("000','default"))
                                    {
                                        strWhere = " and (tblItemType.fWriteUserID ='' or tblItemType.fWriteUserID is null or tblItemType.fWriteUserID in (select fuserid from twfuserinfo where fpartid in \r\n                            (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "'))))";
                                    }
                                    BELVATRA.Model.tblItemType itemTypeModel = null;
                                    // Categories match on name alone. The first match is reused
                                    // even if its fITListID differs from this row's type. A new
                                    // one is created as a top-level category, with parent "0",
                                    // sort 100 and this row's type ID.
                                    List<BELVATRA.Model.tblItemType> lstItemType = tdb.bllItemType.GetModelList(" fItemTypeName ='" + SqlEscape(_dg.Rows[i].Cells["项目分类"].Value.ToString().Trim()) + "' " + strWhere);
                                    if (lstItemType == null || lstItemType.Count < 1)
                                    {
                                        itemTypeModel = new BELVATRA.Model.tblItemType();
                                        itemTypeModel.fItemTypeID = Utils.getGUID();
                                        itemTypeModel.fItemTypeName = _dg.Rows[i].Cells["项目分类"].Value.ToString().Trim();
                                        itemTypeModel.fPItemTypID = "0";
                                        itemTypeModel.fSort = 100;
                                        itemTypeModel.fITListID = ID;
                                        tdb.bllItemType.Add(itemTypeModel);
                                    }
                                    else
                                    {
                                        itemTypeModel = lstItemType[0];
                                    }
                                    if (isAdd)
                                    {
                                        // Prices default to 0 and are rounded to two places. If a
                                        // conversion throws, the empty catch keeps 0 for that
                                        // price and any later one not yet assigned.
                                        decimal fPriceCost = 0, fPriceMgr = 0, fPrice = 0;
                                        try
                                        {
                                            fPriceCost = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["成本价"].Value, 0), 2);
                                            fPriceMgr = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["项目经理价"].Value, 0), 2);
                                            fPrice = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["报价"].Value, 0), 2);
                                        }
                                        catch
                                        {
                                        }
                                        // Each inserted item gets a fresh GUID. maxSort is bumped
                                        // first, so each insert in one run gets a different,
                                        // increasing fSort.
                                        string strItemID = Utils.getGUID();
                                        maxSort++;
                                        //新增
                                        str = "insert into tblItem(fItemID,fItemTypeID,fItemName,fJM,fUnit\r\n                                            ,fGongYiListID,fGongYiListName,fTxt,fITListID,fState,fSort,fIsUpdate\r\n                                            ,fPriceCost,fPriceMgr,fPrice,fSyncLastModifyDate,fSyncRecordStatus\r\n                                            ,fRG,fRGCost,fZC,fZCCost,\r\n                                            fFC,fFCCost,fJX,fJXCost,\r\n                                            fSH,fSHCost,fSHBFB,fItemSpec,\r\n                                            fWriteUserID,fWriteUserName,fWriteTime) values('" + strItemID + @"'
                                            ,'" + itemTypeModel.fItemTypeID + @"'
                                            ,'" + SqlEscape(_dg.Rows[i].Cells["项目名称"].Value.ToString().Trim()) + @"','" + SqlEscape(Utils.GetChinesePinYinCode(_dg.Rows[i].Cells["项目名称"].Value.ToString().Trim())) + @"'
                                            ,'" + SqlEscape(Utils.ObjToStr(_dg.Rows[i].Cells["单位"].Value.ToString().Trim(), "")) + @"'
                                            ,'" + ItemListtModel.fListID + "','" + SqlEscape(ItemListtModel.fName) + @"'
                                            ,'" + SqlEscape(Utils.ObjToStr(_dg.Rows[i].Cells["备注"].Value, "")) + "','" + ID + @"'
                                            ,'1'," + maxSort + @",'1'
                                            ," + fPriceCost + "," + fPriceMgr + "," + fPrice + ",'" + Utils.GetDateTimeF() + @"',1
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["人工单价"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["人工成本"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["主材单价"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["主材成本"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["辅材单价"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["辅材成本"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["机械单价"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["机械成本"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["损耗单价"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["损耗成本"].Value.ToString().Trim(), 0) + @"
                                            ," + Utils.ObjToDecimal(_dg.Rows[i].Cells["损耗百分比"].Value.ToString().Trim(), 0) + @"
                                            ,'" + SqlEscape(Utils.ObjToStr(_dg.Rows[i].Cells["规格"].Value.ToString().Trim(), "")) + @"','" + loginInfo.loginUserInfo.fUserID + "','" + loginInfo.loginUserInfo.fUserName + "','" + tdb.dbSQLRemote.getDBDateTime() + @"')";
                                        // The insert also stores the name's pinyin code in fJM,
                                        // sets fState and fIsUpdate to '1', and records the login
                                        // user and database time as writer. The component columns
                                        // are converted without the two-place rounding applied to
                                        // the three prices.
                                        strList.Add(str);
                                    }
                                    else
                                    {
                                        // The update path rounds every price and component to two
                                        // places. It does not change the item's category, unit,
                                        // process standard or fSort. fRGCost and the other cost
                                        // columns are written only by the insert.
                                        decimal fPriceCost = 0, fPriceMgr = 0, fPrice = 0;
                                        decimal fRG = 0, fZC = 0, fFC = 0, fJX = 0, fSH = 0, fSHBFB = 0;
                                        string fTxt = "", fItemSpec = "";
                                        try
                                        {
                                            fPriceCost = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["成本价"].Value, 0), 2);
                                            fPriceMgr = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["项目经理价"].Value, 0), 2);
                                            fPrice = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["报价"].Value, 0), 2);
                                            fTxt = Utils.ObjToStr(_dg.Rows[i].Cells["备注"].Value, "");
                                            fItemSpec = Utils.ObjToStr(_dg.Rows[i].Cells["规格"].Value, "");

                                            fRG = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["人工单价"].Value, 0), 2);
                                            fZC = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["主材单价"].Value, 0), 2);
                                            fFC = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["辅材单价"].Value, 0), 2);
                                            fJX = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["机械单价"].Value, 0), 2);
                                            fSH = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["损耗单价"].Value, 0), 2);
                                            fSHBFB = Utils.Round(Utils.ObjToDecimal(_dg.Rows[i].Cells["损耗百分比"].Value, 0), 2);
                                            // str3 holds the item ID found either by the name
                                            // match or by the ID column. Any exception in this
                                            // block drops the update for this row without an
                                            // error.
                                            str = "update tblItem  set fItemName='" + SqlEscape(_dg.Rows[i].Cells["项目名称"].Value.ToString().Trim()) + "',fTxt='" + SqlEscape(fTxt) + "',fPriceCost=" + fPriceCost + ",fPriceMgr=" + fPriceMgr + ",fItemSpec='" + SqlEscape(fItemSpec) + "',fPrice=" + fPrice + ",fRG=" + fRG + ",fZC=" + fZC + ",fFC=" + fFC + ",fJX=" + fJX + ",fSH=" + fSH + ",fSHBFB=" + fSHBFB + ",fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fWriteTime='" + tdb.dbSQLRemote.getDBDateTime() + "' where fItemID='" + SqlEscape(str3) + "'";

                                            strList.Add(str);
                                        }
                                        catch { }
                                    }
                                }
                            }
                        }
                    }
                    // Rows that failed the checks add nothing. If none passed, the method reports
                    // no data instead of calling the database.
                    if (strList.Count > 0)
                    {
                        this.labMsgItem.Text = "正在更新数据...";
                        // The whole statement list goes to one ExecuteSqlTran call. Only a result
                        // above zero counts as success.
                        if (tdb.dbSQLRemote.ExecuteSqlTran(strList) > 0)
                        {
                            isok = true;
                        }
                        else
                        {
                            _msg = "更新数据库失败。";
                        }
                    }
                    else
                    {
                        _msg = "没有要导入的数据。";
                    }
                }
            }
            catch (Exception ex)
            {
                _msg = ex.Message;
            }
            // Cleared on every path, including after an exception, so no stale progress text
            // remains.
            this.labMsgItem.Text = "";
            return isok;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. Null is returned unchanged, and concatenation then adds it as empty text.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
