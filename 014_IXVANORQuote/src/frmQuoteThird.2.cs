/*
 * Saves the quote lines for the selected room, regenerates each line's process and material rows
 * from the item templates, totals and checks the quote, and handles the main grid's add, edit,
 * selection and column-width events. save walks dgData row by row, upserts one tblPrjItem per row,
 * then calls Save_Work and Save_Goods, which set fSyncRecordStatus to -1 on the line's existing
 * child rows and insert fresh copies scaled by the quantity. It then sets the same status on every
 * stored line for that room whose fItemID is no longer in the grid, in all three tables. The
 * methods share form state: strDefaultHouseName and strDefaultHouseID for the room, modInfo and
 * modPrjQuote for the project and quote, strtype for the pricing mode, and blnGridChanged to stop
 * grid handlers from re-entering each other. An fItemID may carry a "(name)" suffix added to tell
 * duplicates apart, so catalog and template lookups cut it at the first "(".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BELVATRA.Common;
using BELVATRA.Model;
using IXVANOR.BLL;
using IXVANOR.Selected;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace IXVANOR.Quote
{
    /// <summary>
    /// 引入方式
    /// 1.套餐内1项目可对应多个材料和工序项；
    /// 2.套餐内1项目 对应  套餐。
    /// </summary>
    public partial class frmQuoteThird :  DevComponents.DotNetBar.Office2007Form
    {
        #region 公共函数

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlStr(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil; null stays null, and C# string concatenation turns that into
            // an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        private bool save()
        {
            // Returns true only when the whole pass finishes, or when no room is chosen (after
            // showing a tip); any exception outside the per-row try leaves it false.
            bool blnS = false;

            try
            {
                btnSave.Focus();

                string roomname = "";

                // The room name comes from strDefaultHouseName, not from the node text, and only
                // while a tree node is selected; with no selection it stays empty and the method
                // only shows the tip.
                if (treeHousePrj.SelectedNode != null)
                {
                    roomname = strDefaultHouseName;
                }

                if (roomname != null && roomname.Trim().Length > 0)
                {
                    string strWhere = "";   //条件
                    string ItemIdGrid = "";   //项目ID串用于删除数据

                    tblPrjItem jModel = null;
                    tblItem iModel = null;

                    if (dgData != null && dgData.Rows != null)
                    {

                        // Row index i also sets fSort below, so the stored order follows the grid
                        // order.
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {

                            if (dgData.Rows[i].Cells["fItemID"].Value != null &&
                                dgData.Rows[i].Cells["fItemID"].Value.ToString().Trim().Length > 0)
                            {

                                try
                                {
                                    //判断列存的种类id 如果有“(空间)” 清除带空间的字符串
                                    string strtypeID = dgData.Rows[i].Cells["fItemID"].Value.ToString();
                                    // Cuts off a duplicate suffix to get the catalog item ID, e.g.
                                    // "X1(B)" gives "X1"; the full value is still what gets stored
                                    // in fItemID.
                                    int strtypeIndex = strtypeID.IndexOf("(");
                                    if (strtypeIndex > -1)
                                    {
                                        strtypeID = strtypeID.Substring(0, strtypeIndex);
                                    }

                                    strWhere = "select fITListID,fState,fJM,fItemSpec,fUnit,fGongYiListID,fGongYiListName," +
                                        "fTxt,fRG,fRGCost,fZC,fZCCost,fFC,fFCCost,fSH,fSHCost,fSHBFB,fJX,fJXCost," +
                                        "fPriceCost,fMgrXS,fPrice,fPriceMgr from ";

                                    // If the catalog has no item for the base ID, the row is
                                    // skipped and also left out of ItemIdGrid, so its stored line
                                    // gets status -1 by the cleanup at the end.
                                    iModel = tdb.bllItem.GetModel(strtypeID);
                                    if (iModel != null)
                                    {
                                        if (ItemIdGrid.Length > 0)
                                        {
                                            ItemIdGrid = ItemIdGrid + ",";
                                        }
                                        // Builds a quoted, comma-separated list of the grid's full
                                        // item IDs for the NOT IN clause, e.g. 'X1','X1(B)'.
                                        ItemIdGrid = ItemIdGrid + "'" + SqlStr(dgData.Rows[i].Cells["fItemID"].Value.ToString()) + "'";
                                        //如果是套餐外，不存房间信息
                                        if (!strDefaultHouseName.Equals("套餐外项目"))
                                        {
                                            // The existing line is found by the row's hidden ID
                                            // cell, the GUID given when the row was added,
                                            // together with project, quote and room name.
                                            strWhere = " fPrjID='" + SqlStr(modInfo.fPrjID) + "' and fPrjQuoteID='" + SqlStr(modPrjQuote.fPrjQuoteID) +
                                                       "' and fHouseName='" + SqlStr(roomname) + "' and fprjitemid='" + SqlStr(dgData.Rows[i].Cells["ID"].Value.ToString()) + "' ";
                                        }
                                        else
                                        {
                                            // For the out-of-package marker name, the match
                                            // instead requires both house ID and house name to be
                                            // empty or null, since such lines are saved with no
                                            // room.
                                            strWhere = " fPrjID='" + SqlStr(modInfo.fPrjID) + "' and fPrjQuoteID='" + SqlStr(modPrjQuote.fPrjQuoteID) +
                                                                                           "' and fprjitemid='" + SqlStr(dgData.Rows[i].Cells["ID"].Value.ToString()) + "' and ( fprjhouseid is null  or fprjhouseid = '' ) and ( fhousename is null or fhousename = '') ";

                                        }
                                        //取已存在的
                                        List<tblPrjItem> jlist = tdb.bllPrjItem.GetModelList(strWhere);
                                        // Only the first match is used if several stored lines
                                        // share the key.
                                        if (jlist != null && jlist.Count > 0 && jlist[0] != null)
                                        {
                                            jModel = jlist[0];
                                        }
                                        else
                                        {
                                            // Identity fields, fITListID and fState are set only
                                            // when a new line is created; an existing line keeps
                                            // its stored values for these.
                                            jModel = new tblPrjItem();

                                            jModel.fPrjID = modInfo.fPrjID;
                                            jModel.fPrjQuoteID = modPrjQuote.fPrjQuoteID;
                                            //如果是套餐外，不存房间信息
                                            if (!strDefaultHouseName.Equals("套餐外项目"))
                                            {
                                                jModel.fPrjHouseID = strDefaultHouseID;
                                                jModel.fHouseName = strDefaultHouseName;
                                            }
                                            jModel.fPrjItemID = dgData.Rows[i].Cells["ID"].Value.ToString();
                                            jModel.fITListID = iModel.fITListID;
                                            jModel.fState = iModel.fState;
                                        }

                                        // Name, spec, unit, process list and all unit costs are
                                        // copied from the catalog on every save, so later catalog
                                        // changes flow into the quote on the next save.
                                        jModel.fItemID = dgData.Rows[i].Cells["fItemID"].Value.ToString();
                                        jModel.fItemName = dgData.Rows[i].Cells["fItemName"].Value.ToString();

                                        jModel.fPrjTypeGTListGUID = iModel.fITListID;
                                        jModel.fJM = iModel.fJM;

                                        jModel.fItemSpec = iModel.fItemSpec;
                                        jModel.fUnit = iModel.fUnit;
                                        jModel.fGongYiListID = iModel.fGongYiListID;
                                        jModel.fGongYiListName = iModel.fGongYiListName;
                                        jModel.fTxt = iModel.fTxt;

                                        jModel.fRG = iModel.fRG;
                                        jModel.fRGCost = iModel.fRGCost;
                                        jModel.fZC = iModel.fZC;
                                        jModel.fZCCost = iModel.fZCCost;
                                        jModel.fFC = iModel.fFC;
                                        jModel.fFCCost = iModel.fFCCost;
                                        jModel.fSH = iModel.fSH;
                                        jModel.fSHCost = iModel.fSHCost;
                                        jModel.fSHBFB = iModel.fSHBFB;
                                        jModel.fJX = iModel.fJX;
                                        jModel.fJXCost = iModel.fJXCost;
                                        jModel.fPriceCost = iModel.fPriceCost;
                                        jModel.fMgrXS = iModel.fMgrXS;

                                        jModel.fPrjNum = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjNum"].Value, 0);

                                        // With strtype "fab" the grid's price column holds the
                                        // manager price, which matches what btnGridAdd_Click puts
                                        // in it; fPrice comes from the catalog and fPrjPrice is
                                        // recomputed.
                                        if (strtype != null && strtype.Equals("fab"))
                                        {
                                            jModel.fPrice = iModel.fPrice;
                                            jModel.fMgrPrice = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrice"].Value, 0);
                                            jModel.fPrjMgrPrice = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjPrice"].Value, 0);
                                            // E.g. catalog fPrice 20 and quantity 3 give fPrjPrice
                                            // 60, while fPrjMgrPrice is taken as typed from the
                                            // grid total column.
                                            jModel.fPrjPrice = jModel.fPrice * jModel.fPrjNum;
                                        }
                                        else
                                        {
                                            // Otherwise the grid price and total are the customer
                                            // figures and the manager total is the catalog
                                            // fPriceMgr times the quantity.
                                            jModel.fPrice = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrice"].Value, 0);
                                            jModel.fMgrPrice = iModel.fPriceMgr;
                                            jModel.fPrjPrice = Utils.ObjToDecimal(dgData.Rows[i].Cells["fPrjPrice"].Value, 0);
                                            jModel.fPrjMgrPrice = jModel.fMgrPrice * jModel.fPrjNum;
                                        }


                                        // Each extended cost is the unit figure times quantity,
                                        // e.g. fRGCost 10 with fPrjNum 3 gives fPrjRGCost 30; a
                                        // quantity that fails to parse becomes 0 and zeroes them
                                        // all.
                                        jModel.fPrjRGCost = jModel.fRGCost * jModel.fPrjNum;
                                        jModel.fPrjRG = jModel.fRG * jModel.fPrjNum;
                                        jModel.fPrjZCCost = jModel.fZCCost * jModel.fPrjNum;
                                        jModel.fPrjZC = jModel.fZC * jModel.fPrjNum;
                                        jModel.fPrjFCCost = jModel.fFCCost * jModel.fPrjNum;
                                        jModel.fPrjFC = jModel.fFC * jModel.fPrjNum;
                                        jModel.fPrjSHCost = jModel.fSHCost * jModel.fPrjNum;
                                        jModel.fPrjSH = jModel.fSH * jModel.fPrjNum;
                                        jModel.fPrjJXCost = jModel.fJXCost * jModel.fPrjNum;
                                        jModel.fPrjJX = jModel.fJX * jModel.fPrjNum;
                                        jModel.fPrjPriceCost = jModel.fPriceCost * jModel.fPrjNum;

                                        // 1-based sort position taken from the grid row index.
                                        jModel.fSort = i + 1;


                                        // The same lookup result picks Update or Add; after that,
                                        // Save_Work and Save_Goods rebuild the child rows from the
                                        // final jModel, so they see the quantity and room just
                                        // set.
                                        if (jlist != null && jlist.Count > 0 && jlist[0] != null)
                                        {
                                            tdb.bllPrjItem.Update(jModel);
                                        }
                                        else
                                        {
                                            tdb.bllPrjItem.Add(jModel);
                                        }


                                        //工序数据生成
                                        Save_Work(jModel);

                                        //材料数据生成
                                        Save_Goods(jModel);

                                    }//if (iModel != null)

                                }
                                catch
                                {

                                }
                            }
                        }

                    }
                    // After all rows are stored, this builds one WHERE clause that matches the
                    // room's stored lines whose fItemID is not in the grid, and is applied to all
                    // three tables.
                    string strSql = "";
                    if (ItemIdGrid.Length > 0)
                    {
                        // A named room matches on fHouseName; the out-of-package marker matches
                        // lines with an empty or null house name.
                        if (!strDefaultHouseName.Equals("套餐外项目"))
                        {
                            strSql = " WHERE (fPrjID='" + SqlStr(modInfo.fPrjID) + "' and fPrjQuoteID='" + SqlStr(modPrjQuote.fPrjQuoteID) + "' and fHouseName='" + SqlStr(roomname) + "' and fItemID NOT IN (" + ItemIdGrid + ")) ";
                        }
                        else
                        {
                            strSql = " WHERE (fPrjID='" + SqlStr(modInfo.fPrjID) + "' and fPrjQuoteID='" + SqlStr(modPrjQuote.fPrjQuoteID) + "' and (fHouseName='' or fHouseName is null) and fItemID NOT IN (" + ItemIdGrid + ")) ";
                        }
                    }
                    else
                    {
                        //如果是套餐外，不存房间信息
                        if (!strDefaultHouseName.Equals("套餐外项目"))
                        {
                            // With no valid grid rows there is no NOT IN list, so every stored
                            // line for the room, with its process and material rows, gets status
                            // -1.
                            strSql = " WHERE (fPrjID='" + SqlStr(modInfo.fPrjID) + "' and fPrjQuoteID='" + SqlStr(modPrjQuote.fPrjQuoteID) + "' and fHouseName='" + SqlStr(roomname) + "' ) ";
                        }
                        else
                        {
                            strSql = " WHERE (fPrjID='" + SqlStr(modInfo.fPrjID) + "' and fPrjQuoteID='" + SqlStr(modPrjQuote.fPrjQuoteID) + "'  and (fHouseName='' or fHouseName is null) ) ";
                        }
                    }

                    // Every branch above sets strSql, so this block always runs once a room is
                    // chosen.
                    if (strSql != null && strSql.Trim().Length > 0)
                    {
                        List<string> lstSql = new List<string>();
                        // The three updates get the same kind of timestamp and status -1 and are
                        // passed together to ExecuteSqlTran: process rows, then material rows,
                        // then the lines themselves.
                        strWhere = "update tblPrjItemWork set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + strSql;
                        lstSql.Add(strWhere);
                        strWhere = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + strSql;
                        lstSql.Add(strWhere);

                        strWhere = "update tblPrjItem set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " + strSql;
                        lstSql.Add(strWhere);

                        tdb.dbSQLRemote.ExecuteSqlTran(lstSql);
                    }

                    blnS = true;
                }
                else
                {

                    tMessage.MsgTip(treeHousePrj, "当前未选中房间。");
                    // No room counts as success, so callers go on after only the tip.
                    blnS = true;
                }
            }
            catch
            {

            }

            return blnS;
        }


        /// <summary>
        /// 生成工序数据
        /// </summary>
        /// <param name="_modPrjItem"></param>
        private bool Save_Work(tblPrjItem _modPrjItem)
        {
            // Nothing in the body sets blnSave, and save does not use the result.
            bool blnSave = false;

            string strSql = "";

            try
            {
                string fItemID = _modPrjItem.fItemID;
                //判断ｉｔｅｍＩＤ字符串中是否有一个相同的字符 如果有 去房间名用“（）”括起来
                int itemIndex = fItemID.IndexOf("(");
                // Only the template lookup uses the base ID; the status update below matches the
                // full, possibly suffixed fItemID that the child rows were stored with.
                if (itemIndex > -1)
                {
                    fItemID = fItemID.Substring(0, itemIndex);
                }

                // Sets status -1 and a new modify date on the line's current process rows; the
                // fSyncRecordStatus>=0 filter leaves rows already at -1 unchanged.
                strSql = "update tblPrjItemWork set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " +
                        "where fPrjID='" + SqlStr(_modPrjItem.fPrjID) + "' and fPrjQuoteID='" + SqlStr(_modPrjItem.fPrjQuoteID) +
                        "' and " + (string.IsNullOrEmpty(_modPrjItem.fHouseName) ? "(fHouseName='' or fHouseName is null)" : "fHouseName='" + SqlStr(_modPrjItem.fHouseName) + "'") +
                        " and fItemID='" + SqlStr(_modPrjItem.fItemID) + "' and fSyncRecordStatus>=0";

                tdb.dbSQLRemote.ExecuteSql(strSql);

                // Template process rows for the catalog item; none found means the line ends with
                // no active process rows.
                List<tblItemWork> modList = tdb.bllItemWork.GetModelList(" fItemID='" + SqlStr(fItemID) + "' ");

                if (modList != null && modList.Count > 0)
                {
                    tblPrjItemWork modNew = null;

                    foreach (tblItemWork mod in modList)
                    {

                        modNew = new tblPrjItemWork();

                        // Each regeneration inserts new rows with new GUIDs rather than editing
                        // the old ones.
                        modNew.fPrjItemWorkID = Utils.getGUID();
                        modNew.fPrjID = _modPrjItem.fPrjID;
                        modNew.fPrjQuoteID = _modPrjItem.fPrjQuoteID;
                        modNew.fPrjHouseID = _modPrjItem.fPrjHouseID;
                        modNew.fHouseName = _modPrjItem.fHouseName;
                        modNew.fItemID = _modPrjItem.fItemID;
                        modNew.fJX = mod.fJX;
                        modNew.fJXCost = mod.fJXCost;
                        modNew.fRG = mod.fRG;
                        modNew.fRGCost = mod.fRGCost;
                        modNew.fZC = mod.fZC;
                        modNew.fZCCost = mod.fZCCost;
                        modNew.fFC = mod.fFC;
                        modNew.fFCCost = mod.fFCCost;
                        modNew.fSH = mod.fSH;
                        modNew.fSHCost = mod.fSHCost;
                        modNew.fPriceCost = mod.fPriceCost;
                        modNew.fPrice = mod.fPrice;

                        // Quantity comes from the project line, e.g. 2.5 units at fPrice 40 give
                        // fPrjPrice 100; unit costs are copied unscaled.
                        modNew.fPrjNumber = _modPrjItem.fPrjNum;
                        modNew.fPrjPrice = modNew.fPrjNumber * mod.fPrice;
                        modNew.fPrjPriceCost = modNew.fPrjNumber * mod.fPriceCost;
                        modNew.fUnit = mod.fUnit;
                        modNew.fWorkTxt = mod.fWorkTxt;

                        tdb.bllPrjItemWork.Add(modNew);
                    }
                }
            }
            catch
            {

            }

            return blnSave;
        }

        /// <summary>
        /// 生成材料数据
        /// </summary>
        /// <param name="_modPrjItem"></param>
        private bool Save_Goods(tblPrjItem _modPrjItem)
        {
            // Same flag-then-insert pattern as Save_Work, applied to material rows.
            bool blnSave = false;

            string strSql = "";

            try
            {
                string fItemID = _modPrjItem.fItemID;
                //判断ｉｔｅｍＩＤ字符串中是否有一个相同的字符 如果有 去房间名用“（）”括起来
                int itemIndex = fItemID.IndexOf("(");
                if (itemIndex > -1)
                {
                    fItemID = fItemID.Substring(0, itemIndex);
                }

                // The empty-house test mirrors Save_Work so out-of-package lines, which have no
                // room name, are matched as empty or null.
                strSql = "update tblPrjItemGoods set fSyncLastModifyDate='" + Utils.GetDateTimeF() + "',fSyncRecordStatus=-1 " +
                       "where fPrjID='" + SqlStr(_modPrjItem.fPrjID) + "' and fPrjQuoteID='" + SqlStr(_modPrjItem.fPrjQuoteID) +
                       "' and " + (string.IsNullOrEmpty(_modPrjItem.fHouseName) ? "(fHouseName='' or fHouseName is null)" : "fHouseName='" + SqlStr(_modPrjItem.fHouseName) + "'") +
                       "  and fItemID='" + SqlStr(_modPrjItem.fItemID) + "' and fSyncRecordStatus>=0";

                tdb.dbSQLRemote.ExecuteSql(strSql);

                // Template material rows for the base catalog item.
                List<tblItemGoods> modList = tdb.bllItemGoods.GetModelList(" fItemID='" + SqlStr(fItemID) + "' ");

                if (modList != null && modList.Count > 0)
                {
                    tblPrjItemGoods modNew = null;
                    foreach (tblItemGoods mod in modList)
                    {
                        modNew = new tblPrjItemGoods();

                        modNew.fPrjItemGoodsID = Utils.getGUID();
                        modNew.fPrjID = _modPrjItem.fPrjID;
                        modNew.fPrjQuoteID = _modPrjItem.fPrjQuoteID;
                        modNew.fPrjHouseID = _modPrjItem.fPrjHouseID;
                        modNew.fHouseName = _modPrjItem.fHouseName;
                        modNew.fItemID = _modPrjItem.fItemID;

                        modNew.fItemGoodsID = mod.fItemGoodsID;
                        modNew.fGoodsID = mod.fGoodsID;
                        modNew.fGoodsName = mod.fGoodsName;
                        modNew.fUnit = mod.fUnit;
                        modNew.fSpec = mod.fSpec;
                        modNew.fPinPai = mod.fPinPai;
                        modNew.fNumber = mod.fNumber;
                        modNew.fCostPrice = mod.fCostPrice;
                        modNew.fCostPriceAvg = mod.fCostPriceAvg;
                        modNew.fPriceAvg = mod.fPriceAvg;
                        modNew.fPrice = mod.fPrice;

                        modNew.fPrjNumber = _modPrjItem.fPrjNum;
                        // Material amount is line quantity times the per-unit usage, e.g. 10 units
                        // using 0.3 each give fPrjNumberGoods 3; cost and price totals scale the
                        // same way.
                        modNew.fPrjNumberGoods = _modPrjItem.fPrjNum * mod.fNumber;
                        modNew.fPrjPriceCost = _modPrjItem.fPrjNum * mod.fCostPrice;
                        modNew.fPrjPrice = _modPrjItem.fPrjNum * mod.fPrice;

                        modNew.fTxt = mod.fTxt;

                        tdb.bllPrjItemGoods.Add(modNew);
                    }
                }
            }
            catch
            {

            }

            return blnSave;
        }

        /// <summary>
        /// 汇总金额并保存
        /// </summary>
        private bool SumPrice()
        {
            // Returns true once the totals are computed and any signing checks pass; the updates
            // are written after the flag is set.
            bool blnSum = false;

            try
            {
                // The clsQuote call fills totals on modInfo, modPrjQuote and the fee grid through
                // ref parameters; the "fab" mode uses FabSum.
                if (strtype.Equals("fab"))
                {
                    clsQuote.FabSum(ref modInfo, ref modPrjQuote, ref dgDataPrjPriceFJ);
                }
                else
                {
                    clsQuote.SumPrice(ref modInfo, ref modPrjQuote, ref dgDataPrjPriceFJ);
                }

                // Shows extra-fee total and overall total; the item total shown depends on the
                // mode, manager total for "fab".
                dobPrjPriceFJSum.Value = Utils.DecimalToDobule( modPrjQuote.fSumPriceList,0);
                dobSumPrice.Value = Utils.DecimalToDobule(modPrjQuote.fSumPrice,0);

                if (strtype.Equals("fab"))
                {
                    dobSumPriceItem.Value = Utils.DecimalToDobule(modPrjQuote.fSumMgrPrice, 0);
                }
                else
                {
                    dobSumPriceItem.Value = Utils.DecimalToDobule(modPrjQuote.fSumPriceItem, 0);
                }

                // The signing date is read from the picker as a string so an empty picker gives an
                // empty date for the check below.
                modPrjQuote.fQDDate = Utils.GetDate(Utils.ObjToStr(this.dtQDDate.Value, ""),"");
              
                // Signing amount: with blnJSFJF the discount percent applies to the overall total,
                // e.g. 10500 at 95 gives 9975; otherwise it applies to the item total and the
                // extra fees are added, e.g. 10000 at 95 plus 500 gives 10000.
                if(blnJSFJF)
                {
                    dobQDMoney.Value = Utils.ObjToDouble(Utils.ObjToDecimal(dobSumPrice.Value, 0) * Utils.ObjToDecimal(this.dobZk.Value, 0) / 100, 0);
                }
                else
                {
                    dobQDMoney.Value = Utils.ObjToDouble(Utils.ObjToDecimal(dobSumPriceItem.Value, 0) * Utils.ObjToDecimal(this.dobZk.Value, 0) / 100 + Utils.ObjToDecimal(this.dobPrjPriceFJSum.Value,0), 0);

                }
                modPrjQuote.fQDMoney = Utils.ObjToDecimal(dobQDMoney.Value, 0);

                // Reads the tag text for the quote's business state; signing checks run only when
                // it contains ",quote_qd," with commas on both sides.
                string strTag = tUtils.getLoadList_Tag("144", modPrjQuote.fYWStateListID);

                if (strTag.IndexOf(",quote_qd,") > -1)
                {
                    // Signing needs a positive total, a date and a positive amount; each failure
                    // warns and returns false before anything is written and before Load_PrjInfo
                    // runs.
                    if (modPrjQuote.fSumPrice <= 0)
                    {
                        tMessage.ShowMsg_Exclamation("当前单据暂无预算，不能签单。");
                        return blnSum;
                    }
                    if (modPrjQuote.fQDDate == null || modPrjQuote.fQDDate.Trim().Length < 1)
                    {
                        dtQDDate.Focus();
                        tMessage.MsgTip(dtQDDate, "请选择签单日期。");
                        tMessage.ShowMsg_Exclamation("请选择签单日期。");
                        return blnSum;
                    }

                    if (modPrjQuote.fQDMoney <= 0)
                    {
                        dobQDMoney.Focus();
                        tMessage.MsgTip(dobQDMoney, "请输入签单金额。");
                        tMessage.ShowMsg_Exclamation("请输入签单金额。");
                        return blnSum;
                    }

                    // Passing the checks marks both project and quote with the signed state tag.
                    modInfo.fStateTag = "quote_qd";
                    modPrjQuote.fStateTag = "quote_qd";
                }
                blnSum = true;

                // Both records are written even when no signing check applied.
                tdb.bllPrjInfo.Update(modInfo);
                tdb.bllPrjQuote.Update(modPrjQuote);




            }
            catch
            {

            }

            // Reloads project info after a normal finish or an exception, but not after a failed
            // signing check.
            Load_PrjInfo();

            return blnSum;
        }

        #endregion

        #region 事件函数

        /// <summary>
        /// 数据新增行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridAdd_Click(object sender, EventArgs e)
        {
            // Adds catalog items chosen in the selection dialog as new rows of the current room's
            // grid.
            try
            {
                // Set for the whole add so dgData_CellValueChanged ignores the cell writes made
                // here; it is cleared on every exit path.
                blnGridChanged = true;

                string roomname = "";

                if (treeHousePrj.SelectedNode != null)
                {
                    roomname = strDefaultHouseName;
                }

                if (roomname == null || roomname.Trim().Length < 1)
                {
                    tMessage.MsgTip(treeHousePrj, "请选择房间。");
                    blnGridChanged = false;
                    return;
                }

                // The dialog is modal; its modelList is read right after it closes.
                frmSelectedItem frm = new frmSelectedItem();
                frm.blnSelectAll = true;
                frm.type = "jcxm";
                frm.Icon = this.Icon;
                frm.ShowDialog();

                bool blnSave = false;

                if (dgData != null && dgData.Rows != null)
                {
                    // Rows added for earlier picked items are also checked as duplicates for later
                    // ones in the same pick.
                    foreach (tblItem mod in frm.modelList)
                    {
                        blnSave = false;
                        //20150803 和同一空间内的项目相同的明细项目增加提示功能
                        for (int i = 0; i < dgData.Rows.Count; i++)
                        {
                            try
                            {
                                // A duplicate is a row with the same item ID and name; only the
                                // first such row is considered because of the break.
                                if (dgData.Rows[i].Cells["fItemID"].Value != null &&
                                    dgData.Rows[i].Cells["fItemID"].Value.ToString().Trim().Equals(mod.fItemID) &&
                                     dgData.Rows[i].Cells["fItemName"].Value.ToString().Equals(mod.fItemName))
                                {
                                    frmItemHZ frmHZ = new frmItemHZ();
                                    frmHZ.itemname = dgData.Rows[i].Cells["fItemName"].Value.ToString();
                                    for (int j = 0; j < dgData.Rows.Count; j++)
                                    {
                                        frmHZ.itemlist.Add(dgData.Rows[j].Cells["fItemName"].Value.ToString());
                                    }
                                    frmHZ.Icon = this.Icon;
                                    frmHZ.ShowDialog();
                                    // A non-empty answer gives the new item a distinct name and ID
                                    // with a "(name)" suffix, e.g. "X1" becomes "X1(B)"; an empty
                                    // answer skips the item.
                                    if (!frmHZ.itemnameHZ.Equals(""))
                                    {
                                        mod.fItemName = mod.fItemName + "(" + frmHZ.itemnameHZ + ")";
                                        mod.fItemID = mod.fItemID + "(" + frmHZ.itemnameHZ + ")";
                                    }
                                    else
                                    {
                                        blnSave = true;
                                    }
                                    break;
                                }
                            }
                            catch
                            {

                            }
                        }

                        // blnSave true here means skip; false adds the row.
                        if (!blnSave)
                        {
                            dgData.Rows.Add();
                            int i = dgData.Rows.Count - 1;

                            // A new GUID keys the row; save uses it as fPrjItemID to find the line
                            // again later.
                            dgData["ID", i].Value = Utils.getGUID();
                            dgData["fItemID", i].Value = mod.fItemID;
                            dgData["fItemName", i].Value = mod.fItemName;
                            dgData["fUnit", i].Value = mod.fUnit;
                            dgData["fGongYiListName", i].Value = mod.fGongYiListName;
                            dgData["fItemSpec", i].Value = mod.fItemSpec;
                            if (strtype != null && strtype.Equals("fab"))
                            {
                                dgData["fPrice", i].Value = mod.fPriceMgr;
                            }
                            else
                            {
                                dgData["fPrice", i].Value = mod.fPrice;
                            }
                            // The price cell is read-only unless xgdj allows editing.
                            dgData["fPrice", i].ReadOnly = true;

                            if (xgdj)
                            {
                                dgData["fPrice", i].ReadOnly = false;
                            }
                            // New rows start with zero quantity and total until the user enters a
                            // quantity.
                            dgData["fPrjNum", i].Value = "0";
                            dgData["fPrjPrice", i].Value = "0";

                            dgData.Update();
                        }
                    }
                    // Refreshes the material and process grids for whichever row is now current.
                    dgData_SelectionChanged(null, null);
                }

                blnGridChanged = false;
            }
            catch
            {
                blnGridChanged = false;
            }
        }

        /// <summary>
        /// 数据新增行事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGridAddZDY_Click(object sender, EventArgs e)
        {
            // Creates a new custom item through the item info dialog and adds it as a row, without
            // the duplicate-naming step used for catalog picks.
            try
            {
                string roomname = "";

                if (treeHousePrj.SelectedNode != null)
                {
                    roomname = strDefaultHouseName;

                }

                if (roomname == null || roomname.Trim().Length < 1)
                {
                    tMessage.MsgTip(treeHousePrj, "请选择房间。");
                    return;
                }

                // Opened in add mode with blnZDY set; only a DialogResult.OK with a returned model
                // adds a row.
                IXVANOR.BaseInfo.frmItemInfo frm = new IXVANOR.BaseInfo.frmItemInfo();
                frm.mType = "add";
                frm.ITEM_TYPE = "ITEM_TYPE_03";
                frm.TypeID = "";
                frm.Icon = this.Icon;
                frm.blnZDY = true;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK && frm.modInfo != null)
                {
                    tblItem mod = frm.modInfo;

                    bool blnSave = false;

                    //判断增加的项目是否存在
                    for (int i = 0; i < dgData.Rows.Count; i++)
                    {
                        try
                        {
                            // If the item ID is already in the grid, the item is silently not
                            // added.
                            if (dgData.Rows[i].Cells["fItemID"].Value != null &&
                                dgData.Rows[i].Cells["fItemID"].Value.ToString().Trim().Equals(mod.fItemID))
                            {
                                blnSave = true;
                                break;
                            }
                        }
                        catch
                        {

                        }
                    }

                    if (!blnSave)
                    {

                        dgData.Rows.Add();
                        int i = dgData.Rows.Count - 1;

                        dgData["ID", i].Value = Utils.getGUID();
                        dgData["fItemID", i].Value = mod.fItemID;
                        dgData["fItemName", i].Value = mod.fItemName;
                        dgData["fUnit", i].Value = mod.fUnit;
                        dgData["fGongYiListName", i].Value = mod.fGongYiListName;
                        dgData["fItemSpec", i].Value = mod.fItemSpec;
                        // The custom item's own fPrice is used in either pricing mode and stays
                        // editable.
                        dgData["fPrice", i].Value = mod.fPrice;
                        dgData["fPrice", i].ReadOnly = false;
                      
                        dgData["fPrjNum", i].Value = "0";
                        dgData["fPrjPrice", i].Value = "0";
                        dgData.Update();
                    }
                    dgData_SelectionChanged(null, null);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 数据网格改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes a row's total when its quantity or price changes, and rejects
            // non-positive prices.
            try
            {
                // The guard stops the writes to fPrice and fPrjPrice below from re-running this
                // handler, and suppresses it while rows are being added.
                if (!blnGridChanged)
                {

                    blnGridChanged = true;

                    // Column and row come from the current cell rather than the event arguments.
                    string fName = dgData.Columns[dgData.CurrentCell.ColumnIndex].Name;
                    int r = dgData.CurrentCell.RowIndex;

                    if (fName != null)
                    {
                        if (fName.Equals("fPrjNum")  || fName.Equals("fPrice"))
                        {
                            // A price of zero, negative or unparseable is replaced with CurrPrice
                            // and a warning is shown.
                            if (Utils.StrToFloat(dgData["fPrice", r].Value, 0) <= 0)
                            {
                                dgData["fPrice", r].Value = CurrPrice;
                                tMessage.ShowMsg_Exclamation("请注意：价格必须大于０。");

                            }

                            // Total = price × quantity, e.g. 25 × 4 gives 100; an unparseable
                            // quantity gives 0.
                            dgData["fPrjPrice", r].Value = Utils.ObjToDecimal(dgData["fPrice", r].Value, 0) * Utils.ObjToDecimal(dgData["fPrjNum", r].Value, 0);
                        }
                    }

                    blnGridChanged = false;
                }
            }
            catch
            {
                blnGridChanged = false;
            }
        }

       


        /// <summary>
        /// 数据网格选定行改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_SelectionChanged(object sender, EventArgs e)
        {
            // Binds the material and process template grids to the item in the current row, or
            // clears them when no row is current.
            try
            {
                if (dgData.CurrentRow == null)
                {
                    dgDataGoods.DataSource = null;
                    dgDataWork.DataSource = null;
                    return;
                }

                //判断列存的种类id 如果有“(空间)” 清除带空间的字符串
                string fItemID = dgData.CurrentRow.Cells["fItemID"].Value.ToString();
                // The base ID, with any "(name)" suffix removed, is the key for the template
                // lists.
                if (fItemID != null && fItemID.Trim().Length > 0)
                {
                    int fItemIndex = fItemID.IndexOf("(");
                    if (fItemIndex > -1)
                    {
                        fItemID = fItemID.Substring(0, fItemIndex);
                    }
                    string strWhere = "";

                    // Both lists come from the item templates, not from the project's stored rows.
                    dgDataGoods.DataSource = tdb.bllItemGoodsMgr.getGridListView(fItemID, strWhere);
                    dgDataWork.DataSource = tdb.bllItemWorkMgr.getGridListView(fItemID, strWhere);

                    dgDataGoods.Columns["ID"].Visible = false;
                    dgDataWork.Columns["ID"].Visible = false;
                    // Column widths are restored per grid ID and user after each rebind, since
                    // binding a new source rebuilds the columns.
                    tGrid.GridColumnWidth_Load(ref dgDataGoods, gridID_Goods, loginInfo.loginUserInfo.fUserID);
                    tGrid.GridColumnWidth_Load(ref dgDataWork, gridID_Work, loginInfo.loginUserInfo.fUserID);
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// 数据网格表列宽改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgData_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Stores the main grid's widths under gridID for the logged-in user.
                tGrid.GridColumnWidth_Save(ref dgData, gridID, loginInfo.loginUserInfo.fUserID);


            }
            catch
            {

            }
        }

        /// <summary>
        /// 材料网格表列宽改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDataGoods_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Stored under gridID_Goods, the same key dgData_SelectionChanged loads after
                // rebinding.
                tGrid.GridColumnWidth_Save(ref dgDataGoods, gridID_Goods, loginInfo.loginUserInfo.fUserID);


            }
            catch
            {

            }
        }

        /// <summary>
        /// 工序网格表列宽改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgDataWork_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Stored under gridID_Work, matching the load in dgData_SelectionChanged.
                tGrid.GridColumnWidth_Save(ref dgDataWork, gridID_Work, loginInfo.loginUserInfo.fUserID);


            }
            catch
            {

            }
        }

        #endregion
    }
}
