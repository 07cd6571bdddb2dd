/*
 * Saves and edits the material and work-process grids of a project quote item. Each material row
 * carries a status code in its fYSSJ cell: "0" for a row added in the grid, "1" for an edited
 * saved row, "2" for an unchanged row and "3" for a row deleted in the grid. The add, delete and
 * cell-changed handlers set these codes, and SaveGoodsList turns them into insert, update or
 * flag-as-deleted SQL sent in one batch, then resets every row to "2". Work rows have no status
 * code and are saved one by one through the tblPrjItemWork business layer, using each row's ID to
 * choose add, update or delete. The shared m_lbjs flag is cleared while code writes cells itself,
 * so that the CellValueChanged handlers ignore those writes, and it is set again afterwards, also
 * on failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using BELVATRA.Model;
using IXVANOR.BLL;
using IXVANOR;
using BELVATRA.Common;
using System.Drawing;

namespace IXVANOR.BaseInfo
{
    /// <summary>
    /// 项目报价单详细信息
    /// </summary>
    public partial class frmTaoCanThird : DevComponents.DotNetBar.Office2007Form
    {

        /// <summary>
        /// 材料窗体保存方法
        /// </summary>
        /// <param name="m_itemID"></param>
        private void SaveGoodsList(string m_itemID)
        {
            // Builds at most one SQL statement per material row from its fYSSJ code and passes
            // them all in one ExecuteSqlTran call. Any exception is swallowed without a message.
            // If the failure comes before or during that call, the reset loop at the end is
            // skipped and the rows keep their codes, so the next save builds the same statements
            // again.
            try
            {
                string strSql = "";
                List<string> sqlList = new List<string>();
                // With an empty item ID nothing is written and the row codes are left as they are.
                if (!m_itemID.Equals(""))
                {
                    // These variables are declared once outside the loop and overwritten for every
                    // row.
                    string fYSSJ = "";
                    string fItemGoodsID = "";
                    string fGoodsID = "";
                    string fGTListID = "";
                    string fGoodsName = "";
                    string fPinPai = "";
                    string fUnit = "";
                    string fSpec = "";
                    decimal fNumber = 0;
                    decimal fCostPriceAvg = 0;
                    decimal fCostPrice = 0;
                    decimal fPriceAvg = 0;
                    decimal fPrice = 0;
                    string fTxt = "";
                    string fGLGoods = "";
                    for (int i = 0; i < dgDataGoods.Rows.Count; i++)
                    {
                        // This is cleared for each row, so a row with code "2" or an unknown code
                        // adds nothing to the batch.
                        strSql = "";
                        //编号
                        fItemGoodsID = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["ID"].Value, ""));
                        // Every text value that goes inside a quoted SQL literal passes through
                        // EscapeSqlText. Numbers are read with Utils.ObjToDecimal and a fallback
                        // of 0, and are concatenated without quotes.
                        fGoodsID = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fGoodsID"].Value, ""));
                        fGTListID = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fGTListID"].Value, ""));
                        fGoodsName = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fGoodsName"].Value, ""));
                        fPinPai = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fPinPai"].Value, ""));
                        fUnit = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fUnit"].Value, ""));
                        fSpec = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fSpec"].Value, ""));
                        fNumber = Utils.ObjToDecimal(dgDataGoods.Rows[i].Cells["fNumber"].Value, 0);
                        fCostPriceAvg = Utils.ObjToDecimal(dgDataGoods.Rows[i].Cells["fCostPriceAvg"].Value, 0);
                        fCostPrice = Utils.ObjToDecimal(dgDataGoods.Rows[i].Cells["fCostPrice"].Value, 0);
                        fPriceAvg = Utils.ObjToDecimal(dgDataGoods.Rows[i].Cells["fPriceAvg"].Value, 0);
                        fPrice = Utils.ObjToDecimal(dgDataGoods.Rows[i].Cells["fPrice"].Value, 0);
                        fTxt = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fTxt"].Value, ""));
                        string fDJ = Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fDJ"].Value, "");
                        string fCZ = Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fCZ"].Value, "");
                        // The fGLGoods cell is written to the fOrderTxt column by the insert below
                        // and is not touched by the update.
                        fGLGoods = EscapeSqlText(Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fGLGoods"].Value, ""));
                        //操作类型
                        fYSSJ = Utils.ObjToStr(dgDataGoods.Rows[i].Cells["fYSSJ"].Value, "");
                        // Only codes "0", "1" and "3" produce a statement; code "2" marks an
                        // unchanged row.
                        if (fYSSJ.Equals("0"))
                        {
                            // Code "0" is set by the add button. The insert is keyed by the row's
                            // ID cell and tagged with the current quote, default house, item and
                            // project, with fSyncRecordStatus 1 and the time from
                            // Utils.GetDateTimeF.
                            strSql = " insert into tblPrjItemGoods (fPrjItemGoodsID,fPrjQuoteID,fPrjHouseid," +
                                        "fItemGoodsID,fHouseName,fItemID,fGoodsID,fGoodsName,fPinPai,fUnit,fSpec,fNumber,fCostPriceAvg,fCostPrice," +
                                        "fPriceAvg,fPrice,fTxt,fGTListID,fSyncLastModifyDate,fSyncRecordStatus,fOrderTxt,fPrjID) values ('"
                                        + fItemGoodsID + "','" + EscapeSqlText(modPrjQuote.fPrjQuoteID) + "','" + EscapeSqlText(strDefaultHouseID) + "','"
                                        + fGoodsID + "','" + EscapeSqlText(strDefaultHouseName) + "','" + EscapeSqlText(m_itemID) + "','" + fGoodsID + "','" + fGoodsName + "','" + fPinPai + "','" + fUnit + "','" + fSpec + "'," + fNumber + "," + fCostPriceAvg + ","
                                        + fCostPrice + "," + fPriceAvg + "," + fPrice + ",'" + fTxt + "','" + fGTListID + "','" + Utils.GetDateTimeF() + "',1,'" + fGLGoods + "','" + EscapeSqlText(modPrjQuote.fPrjID) + "')";
                        }
                        else if (fYSSJ.Equals("1"))
                        {
                            // Code "1" is set by dgDataGoods_CellValueChanged on a row that was
                            // already saved. The update rewrites the goods, text and price columns
                            // by the row's ID and leaves quote, house, item, fGTListID and
                            // fOrderTxt as stored.
                            strSql = "update tblPrjItemGoods set fGoodsID='" + fGoodsID + "',fGoodsName='" + fGoodsName + "',fPinPai='" + fPinPai + "'" +
                                        ",fUnit='" + fUnit + "',fSpec='" + fSpec + "',fNumber=" + fNumber + ",fCostPriceAvg=" + fCostPriceAvg + ",fCostPrice=" + fCostPrice +
                                        ",fPriceAvg=" + fPriceAvg + ",fPrice=" + fPrice + ",fTxt='" + fTxt + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "'  where fPrjItemGoodsID='" + fItemGoodsID + "'";
                        }
                        else if (fYSSJ.Equals("2"))
                        {

                        }
                        else if (fYSSJ.Equals("3"))
                        {
                            // Code "3" is set by the delete button. The record is kept and only
                            // flagged with fSyncRecordStatus -1 and a new modify time, so the
                            // delete handler must hide the row rather than remove it.
                            strSql = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 where fPrjItemGoodsID='" + fItemGoodsID + "'";
                        }
                        if (!strSql.Equals(""))
                        {
                            sqlList.Add(strSql);
                        }
                    }
                    //执行保存
                    if (sqlList.Count > 0)
                    {
                        // All statements go in one list and are executed together; when no row
                        // changed, the database is not called.
                        IXVANOR.BLL.tdb.dbSQLRemote.ExecuteSqlTran(sqlList);
                    }

                    //还原修改标志
                    for (int i = 0; i < dgDataGoods.Rows.Count; i++)
                    {
                        // Every row, including hidden deleted ones, is reset to "2" after the call
                        // returns. A second save without edits therefore sends nothing and does
                        // not repeat an insert or a delete flag.
                        dgDataGoods.Rows[i].Cells["fYSSJ"].Value = "2";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// it's becomes it''s. A null value is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }


        /// <summary>
        /// 保存工艺
        /// </summary>
        /// <param name="m_itemID"></param>
        private void SaveWorkList(string m_itemID)
        {
            // Saves each work row separately through the tblPrjItemWork business layer, with no
            // shared transaction. Any exception stops the loop and shows one failure tip, so rows
            // before the failing one stay saved and later rows are not processed.
            try
            {
                for (int i = 0; i < dgDataWork.Rows.Count; i++)
                {
                    // This is reset for every row, so the delete list holds at most one ID and
                    // DeleteList runs once for each emptied row.
                    string strIDs = "";
                    tblPrjItemWork modPrjItemWork = null;
                    string m_OP = "";
                    // A row with an ID and text is updated when GetModel finds it and added
                    // otherwise. A row with an ID but blank text is queued for deletion, and a row
                    // with neither is skipped.
                    if (dgDataWork.Rows[i].Cells["ID"].Value != null && dgDataWork.Rows[i].Cells["ID"].Value.ToString().Trim().Length > 0)
                    {
                        if (dgDataWork.Rows[i].Cells["fWorkTxt"].Value != null && dgDataWork.Rows[i].Cells["fWorkTxt"].Value.ToString().Trim().Length > 0)
                        {
                            //更新
                            modPrjItemWork = IXVANOR.BLL.tdb.bllPrjItemWork.GetModel(dgDataWork.Rows[i].Cells["ID"].Value.ToString());
                            if (modPrjItemWork == null)
                            {
                                m_OP = "add";
                                modPrjItemWork = new tblPrjItemWork();
                                // The new record's key is a fresh GUID, not the value in the row's
                                // ID cell, and the ID cell is not changed here.
                                modPrjItemWork.fPrjItemWorkID = Utils.getGUID();
                            }
                            else
                            {
                                m_OP = "update";
                            }
                        }
                        else
                        {
                            if (strIDs.Length > 0)
                            {
                                strIDs += ",";
                            }
                            // The ID is trimmed, escaped and wrapped in single quotes before it is
                            // handed to DeleteList as a string.
                            strIDs += "'" + EscapeSqlText(dgDataWork.Rows[i].Cells["ID"].Value.ToString().Trim()) + "'";
                        }
                    }
                    else
                    {
                        // A row without an ID is new in the grid and is saved only when its work
                        // text is not blank.
                        if (dgDataWork.Rows[i].Cells["fWorkTxt"].Value != null && dgDataWork.Rows[i].Cells["fWorkTxt"].Value.ToString().Trim().Length > 0)
                        {
                            //增加
                            m_OP = "add";
                            modPrjItemWork = new tblPrjItemWork();
                            modPrjItemWork.fPrjItemWorkID = Utils.getGUID();
                        }
                    }
                    // m_OP is empty for rows queued for deletion and for blank new rows, so those
                    // rows skip the field copy and the save.
                    if (modPrjItemWork != null && m_OP.Length > 0)
                    {
                        modPrjItemWork.fItemID = m_itemID;
                        // fItemWorkID comes from the fGLWork cell, or an empty string when that
                        // cell is null.
                        modPrjItemWork.fItemWorkID = Utils.ObjToStr(dgDataWork.Rows[i].Cells["fGLWork"].Value, "");
                        modPrjItemWork.fPrjID = modPrjQuote.fPrjID;
                        modPrjItemWork.fWorkTxt = dgDataWork.Rows[i].Cells["fWorkTxt"].Value.ToString();
                        //在工艺表中，验证一下该工艺是否存在，
                        tblList model = new tblList();
                        System.Collections.Generic.List<tblList> lst = new System.Collections.Generic.List<tblList>();
                        // Looks for list entries of type '136' whose name equals the trimmed work
                        // text. When none exists, a new entry with sort value 100 is added, so
                        // every saved work text also appears in that list. The check uses the
                        // trimmed text, while the new entry stores the text as entered.
                        lst = tdb.bllList.GetModelList(" fListTypeNb = '136' and fName='" + EscapeSqlText(dgDataWork.Rows[i].Cells["fWorkTxt"].Value.ToString().Trim()) + "'");
                        if (lst.Count <= 0)
                        {
                            model.fListID = Utils.getGUID();
                            model.fName = dgDataWork.Rows[i].Cells["fWorkTxt"].Value.ToString();
                            model.fSort = 100;
                            model.fListTypeNb = "136";
                            tdb.bllList.Add(model);
                        }

                        if (dgDataWork.Rows[i].Cells["fUnit"].Value != null)
                        {
                            modPrjItemWork.fUnit = dgDataWork.Rows[i].Cells["fUnit"].Value.ToString();
                        }
                        else
                        {
                            modPrjItemWork.fUnit = "";
                        }
                        modPrjItemWork.fPrjQuoteID = modPrjQuote.fPrjQuoteID;
                        // For the house ID "OutTC" the house fields are not set here. An updated
                        // record keeps what GetModel loaded, and an added record keeps the new
                        // model's defaults.
                        if (!strDefaultHouseID.Equals("OutTC"))
                        {
                            modPrjItemWork.fPrjHouseID = strDefaultHouseID;
                            modPrjItemWork.fHouseName = strDefaultHouseName;
                        }

                        // Each non-null value is read with Utils.ObjToDecimal, so text that is not
                        // a number, such as an empty string, is saved as 0.
                        if (dgDataWork.Rows[i].Cells["fRGCost"].Value != null)
                        {
                            modPrjItemWork.fRGCost = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fRGCost"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fRGCost = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fRG"].Value != null)
                        {
                            modPrjItemWork.fRG = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fRG"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fRG = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fFCCost"].Value != null)
                        {
                            modPrjItemWork.fFCCost = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fFCCost"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fFCCost = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fFC"].Value != null)
                        {
                            modPrjItemWork.fFC = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fFC"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fFC = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fJXCost"].Value != null)
                        {
                            modPrjItemWork.fJXCost = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fJXCost"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fJXCost = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fJX"].Value != null)
                        {
                            modPrjItemWork.fJX = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fJX"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fJX = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fSHCost"].Value != null)
                        {
                            modPrjItemWork.fSHCost = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fSHCost"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fSHCost = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fSH"].Value != null)
                        {
                            modPrjItemWork.fSH = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fSH"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fSH = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fPriceCost"].Value != null)
                        {
                            modPrjItemWork.fPriceCost = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fPriceCost"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fPriceCost = 0;
                        }

                        if (dgDataWork.Rows[i].Cells["fPrice"].Value != null)
                        {
                            modPrjItemWork.fPrice = Utils.ObjToDecimal(dgDataWork.Rows[i].Cells["fPrice"].Value, 0);
                        }
                        else
                        {
                            modPrjItemWork.fPrice = 0;
                        }

                        // At this point m_OP can only be "add" or "update", so the else branch
                        // always updates.
                        if (m_OP.Equals("add"))
                        {
                            IXVANOR.BLL.tdb.bllPrjItemWork.Add(modPrjItemWork);
                        }
                        else
                        {
                            IXVANOR.BLL.tdb.bllPrjItemWork.Update(modPrjItemWork);
                        }
                    }
                    // For a deletion row nothing was saved above, so this call is the row's only
                    // effect.
                    if (strIDs.Length > 0)
                    {
                        IXVANOR.BLL.tdb.bllPrjItemWork.DeleteList(strIDs);
                    }
                }
            }
            catch
            {
                // One tip covers every failure, whether from the lookup, the list insert, the add,
                // the update or the delete.
                tMessage.MsgTip(this.dgDataWork, "工艺保存失败。");
            }
        }

        /// <summary>
        /// 材料列表，材料新增按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar16Goods_OnAddButtonClick(object sender, EventArgs e)
        {
            // m_lbjs is cleared so the cell writes below do not start recalculation or status
            // changes in dgDataGoods_CellValueChanged. It is set again on both the normal path and
            // the failure path.
            try
            {
                m_lbjs = false;
                this.tToolBar16Goods.Focus();

                // The selection dialog is modal; after it closes, its modelList is read as the
                // chosen goods.
                IXVANOR.Selected.frmSelectedGoods f = new Selected.frmSelectedGoods();
                f.Icon = this.Icon;
                f.frmOPType = "项目信息设置";
                f.ShowDialog();

                bool lbExist = false;
                if (this.dgDataGoods != null && this.dgDataGoods.Rows != null)
                {
                    // Goods already in the grid are skipped by comparing the trimmed fGoodsID of
                    // every row. Deleted rows have their fGoodsID cleared, so a deleted goods item
                    // can be added again as a new row.
                    foreach (tblGoodsInfo item in f.modelList)
                    {
                        lbExist = false;
                        for (int i = 0; i < this.dgDataGoods.Rows.Count; i++)
                        {
                            // An error while reading one row is ignored and that row counts as no
                            // match.
                            try
                            {
                                if (this.dgDataGoods.Rows[i].Cells["fGoodsID"].Value != null && this.dgDataGoods.Rows[i].Cells["fGoodsID"].Value.ToString().Trim().Equals(item.fGoodsID))
                                {
                                    lbExist = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (!lbExist)
                        {
                            // The new row gets a fresh GUID in its ID cell, which SaveGoodsList
                            // uses as the record key, and code "0" so it is inserted on the next
                            // save.
                            this.dgDataGoods.Rows.Add();
                            int index = this.dgDataGoods.Rows.Count - 1;
                            this.dgDataGoods["ID", index].Value = Utils.getGUID();
                            this.dgDataGoods["fGoodsID", index].Value = item.fGoodsID;
                            this.dgDataGoods["fGoodsName", index].Value = item.fGoodsName;
                            this.dgDataGoods["fPinPai", index].Value = item.fPinPaiListName;
                            this.dgDataGoods["fUnit", index].Value = item.fUnit;
                            this.dgDataGoods["fSpec", index].Value = item.fSpec;
                            // The type name is filled only when the goods item has a type ID; it
                            // is looked up through bllListMgr.getIdToName.
                            if (item.fGTListID != null)
                            {
                                this.dgDataGoods["fGTListID", index].Value = item.fGTListID;
                                this.dgDataGoods["fGTListName", index].Value = tdb.bllListMgr.getIdToName(item.fGTListID);
                            }
                            // The goods price becomes the unit price fPriceAvg. Quantity, cost and
                            // totals stay empty until the user edits fNumber, which recalculates
                            // fCostPrice and fPrice.
                            this.dgDataGoods["fPriceAvg", index].Value = item.fPrice;
                            this.dgDataGoods["fTxt", index].Value = item.fTxt;
                            this.dgDataGoods["fYSSJ", index].Value = "0";
                            this.dgDataGoods.Update();
                        }
                    }
                }
                m_lbjs = true;
            }
            catch
            {
                m_lbjs = true;
            }
        }

        /// <summary>
        /// 材料列表，材料删除按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tToolBar16Goods_OnDelButtonClick(object sender, EventArgs e)
        {
            // Deletion only marks rows. Each selected row's goods ID is used to find a grid row
            // with that ID, and that row is hidden, cleared and given code "3" so that
            // SaveGoodsList flags the record as deleted. The ID cell is left intact because that
            // update needs it.
            try
            {
                int index = 0;
                // Without a current cell, the user gets a tip and nothing is deleted.
                if (this.dgDataGoods.CurrentCell == null)
                {
                    tMessage.MsgTip(this.dgDataGoods, "请选择要删除的材料。");
                    return;
                }

                // Rows are changed only after the user confirms with Yes.
                if (tMessage.ShowMsg_Question("确实要删除选中材料吗？") == DialogResult.Yes)
                {
                    // The selected-row count is read once, before any row is changed.
                    int dataGridViewRowCountXx = this.dgDataGoods.SelectedRows.Count;
                    for (int index1 = 0; index1 < dataGridViewRowCountXx; index1++)
                    {
                        string fGoodsID = this.dgDataGoods.SelectedRows[index1].Cells["fGoodsID"].Value.ToString();
                        if (fGoodsID != null && fGoodsID.Trim().Length > 0)
                        {
                            for (int i = 0; i < this.dgDataGoods.Rows.Count; i++)
                            {
                                // The search stops at the first row whose goods ID matches.
                                if (fGoodsID == this.dgDataGoods.Rows[i].Cells["fGoodsID"].Value.ToString())
                                {
                                    index = i;
                                    this.dgDataGoods.Rows[index].Visible = false;
                                    this.dgDataGoods["fGTListID", index].Value = "";
                                    this.dgDataGoods["fGTListName", index].Value = "";
                                    // Clearing fGoodsID also keeps this row from blocking a later
                                    // add of the same goods.
                                    this.dgDataGoods["fGoodsID", index].Value = "";
                                    this.dgDataGoods["fGoodsName", index].Value = "";
                                    this.dgDataGoods["fPinPai", index].Value = "";
                                    this.dgDataGoods["fUnit", index].Value = "";
                                    this.dgDataGoods["fSpec", index].Value = "";
                                    this.dgDataGoods["fNumber", index].Value = 0;
                                    this.dgDataGoods["fCostPriceAvg", index].Value = 0;
                                    this.dgDataGoods["fCostPrice", index].Value = 0;
                                    this.dgDataGoods["fPrice", index].Value = 0;
                                    this.dgDataGoods["fTxt", index].Value = "";
                                    // Code "3" is written last. m_lbjs is not cleared in this
                                    // handler, so each of these writes still raises
                                    // dgDataGoods_CellValueChanged.
                                    this.dgDataGoods["fYSSJ", index].Value = "3";
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// 测量项目-》工艺明细-》刷新按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Calls LoadWork with "1" and then QuoteWork for strDefaultItemID, in that order; any
            // exception is ignored.
            try
            {
                LoadWork("1");
                QuoteWork(strDefaultItemID);
            }
            catch
            {
            }
        }

        private void dgDataGoods_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only while m_lbjs is true, and clears the flag during its own writes because
            // setting fCostPrice, fPrice and fYSSJ raises this event again. The column and row
            // come from CurrentCell, not from the event arguments, so a write made by code is
            // handled as if it came from the current cell. A null CurrentCell throws, and the
            // catch only restores the flag.
            try
            {
                if (this.m_lbjs)
                {
                    m_lbjs = false;
                    string colName = this.dgDataGoods.Columns[this.dgDataGoods.CurrentCell.ColumnIndex].Name;
                    int rowIndex = this.dgDataGoods.CurrentCell.RowIndex;
                    // Editing the quantity recomputes both totals, with empty cells counted as 0.
                    // For example, fNumber 3, fCostPriceAvg 12.5 and fPriceAvg 20 give fCostPrice
                    // 37.5 and fPrice 60.
                    if (colName != null && colName.Equals("fNumber"))
                    {
                        this.dgDataGoods["fCostPrice", rowIndex].Value = Utils.ObjToDecimal(this.dgDataGoods["fNumber", rowIndex].Value, 0) * Utils.ObjToDecimal(this.dgDataGoods["fCostPriceAvg", rowIndex].Value, 0);
                        this.dgDataGoods["fPrice", rowIndex].Value = Utils.ObjToDecimal(this.dgDataGoods["fNumber", rowIndex].Value, 0) * Utils.ObjToDecimal(this.dgDataGoods["fPriceAvg", rowIndex].Value, 0);
                    }
                    // Any edit to an unchanged saved row marks it "1" so SaveGoodsList sends an
                    // update; new rows keep "0" and deleted rows keep "3".
                    if (Utils.ObjToStr(this.dgDataGoods["fYSSJ", rowIndex].Value, "").Equals("2"))
                    {
                        this.dgDataGoods["fYSSJ", rowIndex].Value = "1";
                    }

                    m_lbjs = true;
                }

            }
            catch
            {
                m_lbjs = true;
            }
        }

        private void dgDataWork_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the same m_lbjs guard as the material grid, but a null CurrentCell returns
            // before the flag is cleared. Blanking the work text zeroes the unit and every cost
            // and price cell. Cost edits keep fPriceCost as the sum of the four cost cells, and
            // price edits keep fPrice as the sum of the four price cells, but only while work text
            // is present.
            try
            {
                if (this.m_lbjs)
                {
                    if (this.dgDataWork.CurrentCell == null)
                    {
                        return;
                    }
                    m_lbjs = false;
                    string colName = this.dgDataWork.Columns[this.dgDataWork.CurrentCell.ColumnIndex].Name;
                    int rowIndex = this.dgDataWork.CurrentCell.RowIndex;
                    if (colName != null)
                    {
                        if (colName.Equals("fWorkTxt"))
                        {
                            // These writes run with m_lbjs false, so they do not re-enter the
                            // handler.
                            if (this.dgDataWork["fWorkTxt", rowIndex].Value == null || this.dgDataWork["fWorkTxt", rowIndex].Value.ToString().Trim().Length < 1)
                            {
                                this.dgDataWork["fUnit", rowIndex].Value = "";
                                this.dgDataWork["fRGCost", rowIndex].Value = 0;
                                this.dgDataWork["fRG", rowIndex].Value = 0;
                                this.dgDataWork["fFCCost", rowIndex].Value = 0;
                                this.dgDataWork["fFC", rowIndex].Value = 0;
                                this.dgDataWork["fJXCost", rowIndex].Value = 0;
                                this.dgDataWork["fJX", rowIndex].Value = 0;
                                this.dgDataWork["fSHCost", rowIndex].Value = 0;
                                this.dgDataWork["fSH", rowIndex].Value = 0;
                                this.dgDataWork["fPriceCost", rowIndex].Value = 0;
                                this.dgDataWork["fPrice", rowIndex].Value = 0;
                            }
                        }
                        else if (colName.Equals("fRGCost") || colName.Equals("fFCCost") || colName.Equals("fJXCost") || colName.Equals("fSHCost"))
                        {
                            //只有在工艺内容不为空的情况下价格才有效。
                            if (this.dgDataWork["fWorkTxt", rowIndex].Value == null || this.dgDataWork["fWorkTxt", rowIndex].Value.ToString().Trim().Length < 1)
                            {
                                // Without work text, the edited value is set back to 0 and the
                                // total is not recomputed.
                                tMessage.MsgTip(this.dgDataWork, "输入工作内容后，价格才有效。");
                                this.dgDataWork[colName, rowIndex].Value = 0;
                            }
                            else
                            {
                                // For example, fRGCost 10, fFCCost 5, fJXCost 2 and fSHCost 3 give
                                // fPriceCost 20.
                                this.dgDataWork["fPriceCost", rowIndex].Value = Utils.ObjToDecimal(this.dgDataWork["fRGCost", rowIndex].Value, 0)
                                        + Utils.ObjToDecimal(this.dgDataWork["fFCCost", rowIndex].Value, 0)
                                        + Utils.ObjToDecimal(this.dgDataWork["fJXCost", rowIndex].Value, 0)
                                        + Utils.ObjToDecimal(this.dgDataWork["fSHCost", rowIndex].Value, 0);
                            }
                        }
                        else if (colName.Equals("fRG") || colName.Equals("fFC") || colName.Equals("fJX") || colName.Equals("fSH"))
                        {
                            //只有在工艺内容不为空的情况下价格才有效。
                            if (this.dgDataWork["fWorkTxt", rowIndex].Value == null || this.dgDataWork["fWorkTxt", rowIndex].Value.ToString().Trim().Length < 1)
                            {
                                tMessage.MsgTip(this.dgDataWork, "输入工作内容后，价格才有效。");
                                this.dgDataWork[colName, rowIndex].Value = 0;
                            }
                            else
                            {
                                // The price side uses the same sum: fRG 8, fFC 4, fJX 0 and fSH 1
                                // give fPrice 13.
                                this.dgDataWork["fPrice", rowIndex].Value = Utils.ObjToDecimal(this.dgDataWork["fRG", rowIndex].Value, 0)
                                        + Utils.ObjToDecimal(this.dgDataWork["fFC", rowIndex].Value, 0)
                                        + Utils.ObjToDecimal(this.dgDataWork["fJX", rowIndex].Value, 0)
                                        + Utils.ObjToDecimal(this.dgDataWork["fSH", rowIndex].Value, 0);
                            }
                        }
                    }
                    m_lbjs = true;
                }
            }
            catch (Exception)
            {
                // A failure only restores the flag, so later edits are handled again.
                m_lbjs = true;
            }
        }
    }
}
