/*
 * Builds SQL for goods listings, warehouse stock reports and over- or under-stock checks, runs it
 * through DbHelperSQL, and returns a DataTable, or null when anything throws. Category filters
 * come from the recursive getTypeIDList, which walks child types through the tblGoodsType business
 * object and returns an OR chain that the callers wrap in "(1<>1 ...)". GoodsInfoUpdate saves a
 * goods record through the tblGoodsInfo business object. When any of the record's three prices
 * changed, it also recalculates the dependent tblItemGoods and tblItem prices in one batch, and
 * writes the earlier record back if that later step fails. Extra WHERE text from callers is
 * appended unchanged, so it must begin with its own " and".
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.DBUtility;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets instances be used by reference across
    /// application-domain boundaries.
    /// </summary>
    public class tblGoodsInfoMgr:MarshalByRefObject
    {
        /// <summary>
        /// Goods business object: GoodsInfoUpdate uses it to read the stored record, save the new
        /// one and, on failure, write the old one back.
        /// </summary>
        BELVATRA.BLL.tblGoodsInfo bll = new tblGoodsInfo();
        /// <summary>
        /// Goods-type business object, queried by getTypeIDList once per category to find its
        /// children.
        /// </summary>
        BELVATRA.BLL.tblGoodsType bllType = new tblGoodsType();
        /// <summary>
        /// 转义SQL字符串中的单引号。
        /// </summary>
        private static string SqlText(string _value)
        {
            // Doubling single quotes lets the value sit inside a '...' SQL literal, so a'b becomes
            // a''b. Null stays null, and string concatenation then turns it into empty text.
            return _value == null ? null : _value.Replace("'", "''");
        }
        /// <summary>
        /// 获取材料列表。
        /// </summary>
        /// <param name="_GTListID">材料类型字典。</param>
        /// <param name="_TypeID">材料分类ID。</param>
        /// <param name="_SqlWhere">查询条件。</param>
        /// <returns></returns>
        public DataTable getGoodsList(string _GTListID, string _TypeID, string _SqlWhere)
        {
            string strSql = "";
            DataTable dtResult = null;
            try
            {
                // The base query keeps only rows whose sync status is zero or more in both joined
                // tables. The result columns are named by the Chinese aliases.
                strSql = " SELECT tblGoodsInfo.fGoodsID AS ID,tblGoodsInfo.fGoodsNb AS 材料编码,tblGoodsInfo.fGoodsName AS 材料名称,tblGoodsInfo.fOfferName AS 供货商名称,  tblGoodsInfo.fCaiZhiListName AS 材质, tblGoodsType.fGoodsTypeName AS 材料类别,  tblGoodsInfo.fPinPaiListName AS 品牌,  tblGoodsInfo.fSpec AS '规格/型号', tblGoodsInfo.fUnit AS 单位, tblGoodsInfo.fPriceCost AS 材料成本,  tblGoodsInfo.fPricePrj AS 项目经理价格,   tblGoodsInfo.fPrice AS  材料报价, tblGoodsInfo.fTxt AS 备注说明  FROM  tblGoodsInfo INNER JOIN  tblGoodsType ON tblGoodsInfo.fGoodsTypeID = tblGoodsType.fGoodsTypeID  WHERE tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0 ";
                if (_GTListID != null && _GTListID.Trim().Length > 0)
                {
                    // The value is trimmed and escaped. A null, empty or blank value adds no
                    // filter.
                    strSql = strSql + " and (tblGoodsInfo.fGTListID='" + SqlText(_GTListID.Trim()) + "' ) ";
                }
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // 1<>1 is false, so this group matches only through the "or fGoodsTypeID =
                    // ..." terms. Example: type A with child B gives "(1<>1 or (...='A') or
                    // (...='B'))". An empty chain leaves "(1<>1 )", which matches no row.
                    strSql = strSql + " and (1<>1 " + getTypeIDList(_GTListID, _TypeID) + " )";               
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Appended verbatim with no connective, so the fragment must start with "and"
                    // or similar.
                    strSql = strSql + _SqlWhere;
                }
                // Only the first table of the returned DataSet is used.
                DataSet ds = DbHelperSQL.Query(strSql);
                dtResult = ds.Tables[0];
            }
            catch
            {
                // Every failure, including a SQL error, becomes a null result instead of an
                // exception, so callers must check for null.
                dtResult = null;
            }

            return dtResult;
        }
        /// <summary>
        /// 获取材料库存列表
        /// </summary>
        /// <param name="_GTListID"></param>
        /// <param name="_WareHouseID"></param>
        /// <param name="_TypeID"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGoodsStorageList(string _GTListID, string _WareHouseID, string _TypeID, string _SqlWhere, string _dtks, string _dtjs, ref string _printSql)
        {
            // _dtks and _dtjs bound the movement dates inclusively and are compared as text in SQL
            // literals. _printSql is used in both directions. On entry, its text goes right after
            // the last selected column in both halves of the UNION, so a non-empty value must
            // start with a comma. Once the query text is complete it is overwritten with the full
            // SQL.
            string strSql = "";
            DataTable dtResult = null;
            try
            {
               // These three values are escaped once here because each one is inserted many times
               // below. _GTListID is escaped where it is used.
               _WareHouseID = SqlText(_WareHouseID);
               _dtks = SqlText(_dtks);
               _dtjs = SqlText(_dtjs);
               // The first half sums in and out movements dated within the range, per goods, for
               // the chosen warehouse. 库存 is the stored quantity minus the net movement (in minus
               // out) dated after _dtjs, which gives the balance at the end of the range. The CASE
               // uses 0 when there are no later movements. Example: fNumber 50, later in 10 and
               // out 4, gives 50-6=44. 单价 is the absolute value of fAvgPrice. Conditions on
               // tblStorageInOut in the WHERE mean that only goods with at least one movement in
               // range appear in this half.
               strSql = @"select distinct
tblGoodsInfo.fGoodsID AS ID, tblGoodsType.fGoodsTypeName AS 材料类别,tblGoodsInfo.fGoodsNB AS 材料编码,tblGoodsInfo.fGoodsName AS 材料名称,
tblGoodsInfo.fPinPaiListName AS 品牌, tblGoodsInfo.fUnit AS 单位, tblGoodsInfo.fSpec AS '规格/型号',
tblList.fName as 仓库,
sum(tblStorageInOut.fInNum) as 入库数量,sum(tblStorageInOut.fInMoney) as 入库金额,
sum(tblStorageInOut.fOutNum) as 出库数量,sum(tblStorageInOut.fOutMoney) as 出库金额 ,
(tblGoodStorage.fNumber - case when (select sum(finnum) - sum(foutnum) from tblStorageInOut zsio where zsio.fwareHouseid='" + _WareHouseID + "' and zsio.fInOutDate >'" + _dtjs + @"' and zsio.fgoodsid=tblGoodsInfo.fgoodsid)
 is null then 0 else (select sum(finnum) - sum(foutnum) from tblStorageInOut zsio where zsio.fwareHouseid='" + _WareHouseID + "' and zsio.fInOutDate >'" + _dtjs + @"' and zsio.fgoodsid=tblGoodsInfo.fgoodsid) end) as 库存,
(case when tblGoodStorage.fAvgPrice<0 then tblGoodStorage.fAvgPrice*-1 else tblGoodStorage.fAvgPrice end) as 单价,
tblGoodStorage.fMoney as 总价,CONVERT(varchar(8000),tblGoodsInfo.fTxt) AS 备注说明,tblGoodsType.fsort AS 排序" + _printSql +
                    @"
from tblGoodsInfo 
left join tblGoodsType on tblGoodsInfo.fGoodsTypeID = tblGoodsType.fGoodsTypeID
left join tblGoodStorage on tblGoodsInfo.fGoodsID=tblGoodStorage.fGoodsID
left join tblList on tblGoodStorage.fWareHouseID=tblList.fListID
left join tblStorageInOut on tblStorageInOut.fGoodsID=tblGoodsInfo.fGoodsID 
and tblStorageInOut.fSyncRecordStatus>=0  
where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0
and tblGoodStorage.fSyncRecordStatus>=0 and tblList.fSyncRecordStatus>=0
and tblList.fListID='" + _WareHouseID + @"' and tblStorageInOut.fWareHouseID='" + _WareHouseID + @"'
and tblStorageInOut.fInOutDate >='" + _dtks + @"' and tblStorageInOut.fInOutDate <='" + _dtjs + "'";

                // Filters go into _SqlWhere rather than strSql because the combined text is
                // inserted into both halves of the UNION.
                if (_GTListID != null && _GTListID.Trim().Length > 0)
                {
                    _SqlWhere = _SqlWhere + " and (tblGoodsInfo.fGTListID='" + SqlText(_GTListID.Trim()) + "' ) ";
                }
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // Same OR-chain pattern as in getGoodsList. _GTListID is passed untrimmed to
                    // getTypeIDList.
                    _SqlWhere = _SqlWhere + " and (1<>1 " + getTypeIDList(_GTListID, _TypeID) + " )";
                }
                // With no caller text and no filters, the first half gets no extra condition.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                // Every non-aggregated select expression is repeated here, including the same
                // CONVERT of fTxt, so that the SUMs are computed per goods row.
                strSql = strSql + @" GROUP BY tblGoodsInfo.fGoodsID,tblGoodsType.fGoodsTypeName,tblGoodsInfo.fGoodsName,tblGoodsType.fsort,
tblGoodsInfo.fPinPaiListName,tblGoodsInfo.fUnit,tblGoodsInfo.fSpec,tblList.fName,tblGoodsInfo.fGoodsNB,
tblGoodStorage.fNumber,tblGoodStorage.fAvgPrice,tblGoodStorage.fMoney,CONVERT(varchar(8000),tblGoodsInfo.fTxt)";
                // The second half adds goods that have a stock row in the warehouse but no
                // movement in range. The NOT IN subquery repeats the first half's conditions.
                // Movement totals are 0, and stock and price use the same formulas. _SqlWhere
                // appears twice in this half, which only repeats the same ANDed conditions. UNION
                // drops duplicate rows. The final ORDER BY applies to the whole union through the
                // aliases 排序 and 材料编码.
                strSql = strSql + @" UNION   select distinct
                        tblGoodsInfo.fGoodsID AS ID, tblGoodsType.fGoodsTypeName AS 材料类别,tblGoodsInfo.fGoodsNB AS 材料编码,
                        tblGoodsInfo.fGoodsName AS 材料名称,
                        tblGoodsInfo.fPinPaiListName AS 品牌, tblGoodsInfo.fUnit AS 单位, tblGoodsInfo.fSpec AS '规格/型号',
                        tblList.fName as 仓库,
                        0 as 入库数量,0 as 入库金额,
                        0 as 出库数量,0 as 出库金额 ,
(tblGoodStorage.fNumber - case when (select sum(finnum) - sum(foutnum) from tblStorageInOut zsio where zsio.fwareHouseid='" + _WareHouseID + "' and zsio.fInOutDate >'" + _dtjs + @"' and zsio.fgoodsid=tblGoodsInfo.fgoodsid)
 is null then 0 else (select sum(finnum) - sum(foutnum) from tblStorageInOut zsio where zsio.fwareHouseid='" + _WareHouseID + "' and zsio.fInOutDate >'" + _dtjs + @"' and zsio.fgoodsid=tblGoodsInfo.fgoodsid) end) as 库存,
(case when tblGoodStorage.fAvgPrice<0 then tblGoodStorage.fAvgPrice*-1 else tblGoodStorage.fAvgPrice end) as 单价,
                        tblGoodStorage.fMoney as 总价,CONVERT(varchar(8000),tblGoodsInfo.fTxt) AS 备注说明,tblGoodsType.fsort AS 排序 " + _printSql +
                    @"
                        from tblGoodsInfo 
                        left join tblGoodsType on tblGoodsInfo.fGoodsTypeID = tblGoodsType.fGoodsTypeID
                        left join tblGoodStorage on tblGoodsInfo.fGoodsID=tblGoodStorage.fGoodsID
                        left join tblList on tblGoodStorage.fWareHouseID=tblList.fListID
                        where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0
                         and tblList.fSyncRecordStatus>=0
                        and tblList.fListID='" + _WareHouseID + @"'" + _SqlWhere + @" and tblGoodsInfo.fGoodsID not in (select tblGoodsInfo.fGoodsID from tblGoodsInfo 
left join tblGoodsType on tblGoodsInfo.fGoodsTypeID = tblGoodsType.fGoodsTypeID
left join tblGoodStorage on tblGoodsInfo.fGoodsID=tblGoodStorage.fGoodsID
left join tblList on tblGoodStorage.fWareHouseID=tblList.fListID
left join tblStorageInOut on tblStorageInOut.fGoodsID=tblGoodsInfo.fGoodsID 
and tblStorageInOut.fSyncRecordStatus>=0  
where tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0
and tblGoodStorage.fSyncRecordStatus>=0 and tblList.fSyncRecordStatus>=0
and tblList.fListID='" + _WareHouseID + @"' and tblStorageInOut.fWareHouseID='" + _WareHouseID + @"'
and tblStorageInOut.fInOutDate >='" + _dtks + @"' and tblStorageInOut.fInOutDate <='" + _dtjs + "')"+_SqlWhere +@" order by 排序,材料编码";//加上一个order by,这样子能实现排序。
                // Set before running the query, so the caller gets the SQL text even when the
                // query then fails.
                _printSql = strSql;
                DataSet ds = DbHelperSQL.Query(strSql);
                dtResult = ds.Tables[0];
            }
            catch
            {
                // Any error gives null, as in getGoodsList. _printSql may already hold the new
                // SQL.
                dtResult = null;
            }
            return dtResult;

        }
        /// <summary>
        /// 获取材料超出库存的材料列表。
        /// </summary>
        /// <param name="_MaxMin">-1为库存不足，1为库存过多，0为库存不足或过多。</param>
        /// <param name="_GTListID">材料类型字典。</param>
        /// <param name="_TypeID">材料分类ID。</param>
        /// <param name="_SqlWhere">查询条件。</param>
        /// <returns></returns>
        public DataTable getGoodsStorageMaxMinList(string _GTListID, string _MaxMin, string _TypeID, string _SqlWhere)
        {
            string strSql = "";
            DataTable dtResult = null;
            try
            {
                // 库存 is the sum of fNumber over all live tblGoodStorage rows for the goods, across
                // every warehouse. It is NULL when the goods has none.
                strSql = @"  SELECT tblGoodsInfo.fGoodsID AS ID, tblGoodsType.fGoodsTypeName AS 材料类别, tblGoodsInfo.fGoodsName AS 材料名称,
tblGoodsInfo.fPinPaiListName AS 品牌, tblGoodsInfo.fUnit AS 单位, tblGoodsInfo.fSpec AS '规格/型号'
,(select sum( fNumber) as fNumber from tblGoodStorage where tblGoodStorage.fSyncRecordStatus>=0 and tblGoodStorage.fGoodsID=tblGoodsInfo.fGoodsID ) as 库存
,tblGoodsInfo.fNumberMin as 库存下限,tblGoodsInfo.fNumberMax as 库存上限
,tblGoodsInfo.fTxt AS 备注说明
FROM  tblGoodsInfo INNER JOIN  tblGoodsType ON tblGoodsInfo.fGoodsTypeID = tblGoodsType.fGoodsTypeID 
WHERE tblGoodsInfo.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0 
";
                // Trimmed and escaped. Blank values add no filter.
                if (_GTListID != null && _GTListID.Trim().Length > 0)
                {
                    strSql = strSql + " and (tblGoodsInfo.fGTListID='" + SqlText(_GTListID.Trim()) + "' ) ";
                }
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    strSql = strSql + " and (1<>1 " + getTypeIDList(_GTListID, _TypeID) + " )";
                }
                // The stock subquery is repeated as text because the select alias 库存 cannot be
                // referenced in the WHERE clause.
                string  strTemp=" (select sum( fNumber) as fNumber from tblGoodStorage where fSyncRecordStatus>=0 and tblGoodStorage.fGoodsID=tblGoodsInfo.fGoodsID ) ";
                // "1" keeps goods above fNumberMax, and "-1" keeps goods below fNumberMin. Any
                // other value, including null, keeps either case. Example: stock 3, min 5, max 20
                // matches "-1" and the default branch but not "1".
                if ("1".Equals(_MaxMin))
                {
                    // Every branch first drops goods with no stock rows and goods whose lower or
                    // upper limit is 0. A goods with only one of its limits set is therefore never
                    // listed.
                    strSql = strSql + " and "+strTemp+ " is not null and fNumberMin<>0 and fNumberMax<>0 " ;
                    strSql = strSql + " and " + strTemp + ">fNumberMax";
                }
                else if ("-1".Equals(_MaxMin))
                {
                    strSql = strSql + " and " + strTemp + " is not null and fNumberMin<>0 and fNumberMax<>0 ";
                 
                     strSql = strSql +" and " + strTemp + "<fNumberMin";
                }
                else
                {
                    strSql = strSql + " and " + strTemp + " is not null and fNumberMin<>0 and fNumberMax<>0 ";
               
                    strSql = strSql + " and (" + strTemp + "<fNumberMin or " + strTemp + ">fNumberMax) ";
                }

                // Appended verbatim, after the stock conditions.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                // Query_dt returns the DataTable directly, without a DataSet.
                dtResult = DbHelperSQL.Query_dt(strSql);
            }
            catch
            {
                // Errors give null, as in the other list methods.
                dtResult = null;
            }
            return dtResult;
        }

        /// <summary>
        /// 获取材料分类列表。
        /// </summary>
        /// <param name="_GOODS_TYPE">材料类型id。</param>
        /// <param name="_TypeID">材料父分类ID。</param>
        /// <returns></returns>
        public string getTypeIDList(string _GOODS_TYPE, string _TypeID)
        {
            // Returns " or (tblGoodsInfo.fGoodsTypeID = 'id') " for _TypeID, followed by the terms
            // for each child type whose fPGoodsTypeID equals it, recursively and depth-first. The
            // caller provides the surrounding "(1<>1 ...)". Example: A has children B and C, and B
            // has child D, which gives the terms A, B, D, C. The recursion stops only at types
            // with no children, so parent links are expected to form a tree.
            string strSql = "";
            try
            {
                // A null or blank _TypeID returns an empty string.
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    strSql =" or (tblGoodsInfo.fGoodsTypeID = '" + SqlText(_TypeID) + "') ";

                    string strWhere = "";
                    strWhere = "  fPGoodsTypeID='" + SqlText(_TypeID) + "' ";
                    // When a type list ID is given, only child types in that list are followed, at
                    // every level.
                    if (_GOODS_TYPE != null && _GOODS_TYPE.Trim().Length > 0)
                    {
                        strWhere = strWhere + "  and fGTListID='" + SqlText(_GOODS_TYPE) + "'  ";
                    }
                    // Each type visited costs one query through bllType.
                    List<Model.tblGoodsType> lstGoodsType = bllType.GetModelList(strWhere);
                    foreach (Model.tblGoodsType item in lstGoodsType)
                    {
                        strSql = strSql + getTypeIDList(_GOODS_TYPE, item.fGoodsTypeID);
                    }

                }
            }
            catch
            {

            }
            // If an exception occurs part-way through, the text built so far is returned. The
            // filter then covers only part of the tree.
            return strSql;
        }
        /// <summary>
        /// 更新材料价格，如果发生了价格的改变，材料成本、项目经理价格、材料报价这三个字段会影响工艺标准的价格，需要连动修改工艺标准的相关价格。
        /// </summary>
        /// <param name="_modGoodsInfo">材料</param>
        /// <param name="_msg">错误时返回的信息。</param>
        /// <returns></returns>
        public bool GoodsInfoUpdate(Model.tblGoodsInfo _modGoodsInfo, ref string _msg)
        {
            // Returns true only when the goods row and any dependent price updates succeeded.
            // Otherwise _msg holds the reason and the stored record is written back if it had
            // already been replaced.
            string strSql = "";
            bool blnRet = false;
            bool blnUpdateTemp = false;
            List<string> lstSql = new List<string>();
            Model.tblGoodsInfo mod = null;
            try
            {
                // A null model or a blank fGoodsID sets the parameter message and returns false
                // without touching the database.
                if (_modGoodsInfo != null && _modGoodsInfo.fGoodsID != null && _modGoodsInfo.fGoodsID.Trim().Length > 0)
                {
                    // The stored record serves two purposes: detecting price changes and restoring
                    // the record after a failure.
                    mod = bll.GetModel(_modGoodsInfo.fGoodsID);
                    if (mod != null)
                    {
                        decimal fPrice = mod.fPrice;
                        decimal fPriceCost = mod.fPriceCost;
                        decimal fPricePrj = mod.fPricePrj;
                        decimal fPrice_new = _modGoodsInfo.fPrice;
                        decimal fPriceCost_new = _modGoodsInfo.fPriceCost;
                        decimal fPricePrj_new = _modGoodsInfo.fPricePrj;
                        // When none of fPrice, fPriceCost or fPricePrj changed, only the goods row
                        // is saved and nothing is recalculated.
                        if (mod.fPrice == _modGoodsInfo.fPrice && mod.fPriceCost == _modGoodsInfo.fPriceCost && mod.fPricePrj == _modGoodsInfo.fPricePrj)
                        {
                            if (bll.Update(_modGoodsInfo))
                            {
                                blnRet = true;
                            }
                            else
                            {
                                blnRet = false;
                                _msg = "更新失败。";
                            }
                        }
                        else
                        {
                            // The goods row is saved on its own, outside the later batch.
                            // blnUpdateTemp records this so the final step can restore mod.
                            if (bll.Update(_modGoodsInfo))
                            {
                                blnUpdateTemp = true;
                                // Every tblItemGoods line for this goods gets the new unit prices
                                // in the *Avg columns and line totals of fNumber times each price.
                                // Example: fNumber 2.5 and a new fPriceCost of 40 give fCostPrice
                                // 100. This statement is queued first, and the item sums below
                                // read the totals it writes.
                                strSql = "update tblItemGoods set fCostPriceAvg=" + _modGoodsInfo.fPriceCost + ",fPriceMgrAvg=" + _modGoodsInfo.fPricePrj + ",fPriceAvg=" + _modGoodsInfo.fPrice+
                                     ",fCostPrice=fNumber * " + _modGoodsInfo.fPriceCost+ ",fPriceMgr=fNumber * " + _modGoodsInfo.fPricePrj+ ",fPrice=fNumber * " + _modGoodsInfo.fPrice+",fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "' WHERE (fGoodsID = '" + SqlText(_modGoodsInfo.fGoodsID) + "') ";
                                lstSql.Add(strSql);
                                // Selects every live item that uses this goods in a live line.
                                // Only these items are recalculated.
                                strSql = "SELECT * FROM tblItem WHERE fSyncRecordStatus>=0 and (fItemID IN \r\n"+
                                "                                (SELECT DISTINCT fItemID FROM tblItemGoods WHERE tblItemGoods.fSyncRecordStatus>=0 and (fGoodsID = '"+SqlText(_modGoodsInfo.fGoodsID)+"')))";
                                DataTable dtTemp = null;
                                dtTemp = BELVATRA.DBUtility.DbHelperSQL.Query_dt(strSql);
                               

                                // lstSql is executed only inside this branch. With no matching
                                // items, the method returns true without running it.
                                if (dtTemp != null && dtTemp.Rows.Count > 0)
                                {
                                    int i;
                                    decimal fPriceCost1 =0;
                                    decimal fPriceMgr1=0;
                                    decimal fPrice1=0;
                                    decimal fMgrXS1=0;
                                    
                                    for (i = 0; i < dtTemp.Rows.Count; i++)
                                    {
                                        fPriceCost1 = 0;
                                        fPriceMgr1 = 0;
                                        fPrice1 = 0;
                                        fMgrXS1 = 0;
                                        // The item's prices are read before any queued statement
                                        // runs, so the ratio below reflects the old totals.
                                        fPriceCost1 = BELVATRA.Common.Utils.ObjToDecimal(dtTemp.Rows[i]["fPriceCost"], 0);
                                        fPriceMgr1 = BELVATRA.Common.Utils.ObjToDecimal(dtTemp.Rows[i]["fPriceMgr"], 0);
                                        fPrice1 = BELVATRA.Common.Utils.ObjToDecimal(dtTemp.Rows[i]["fPrice"], 0);
                                        fMgrXS1 = BELVATRA.Common.Utils.ObjToDecimal(dtTemp.Rows[i]["fMgrXS"], 0);
                                        // The manager markup ratio is recomputed as fPriceMgr /
                                        // fPriceCost through Utils.Round with 2. Example: 130 /
                                        // 100 gives 1.30. When the cost is 0, the stored fMgrXS is
                                        // used.
                                        if (fPriceCost1 != 0)
                                        {
                                            fMgrXS1 = BELVATRA.Common.Utils.Round(fPriceMgr1 / fPriceCost1, 2);
                                        }
                                        // For now strSql holds only the WHERE clause for this
                                        // item, which every subquery and the outer update below
                                        // reuse.
                                        strSql = " WHERE fSyncRecordStatus>=0 and (fItemID = '" + dtTemp.Rows[i]["fItemID"] + "') ";
                                        //材料标准的fRG.fZC.fFC.fJX.fSH等字段变为，工艺标准中相应的fRGCost.fZCCost.fFCCost.fJXCost.fSHCost和fRG.fZC.fFC.fJX.fSH等字段之和。
                                        strSql = @"update tblItem set fZCCost=
(SELECT isnull(SUM(fZCCost),0) AS fZCCost FROM dbo.tblItemWork "
                                        + strSql + @" )
+
(SELECT isnull(SUM(fCostPrice),0) AS fCostPrice FROM dbo.tblItemGoods "
                                       + strSql + @" AND (fGTListID = 'GOODS_TYPE_01')   )
,fZC=
(SELECT isnull(SUM(fZC),0) AS fZCCost FROM dbo.tblItemWork "
                                        + strSql + @" )
+
(SELECT isnull(SUM(fPrice),0) AS fCostPrice FROM dbo.tblItemGoods "
                                      + strSql + @" AND (fGTListID = 'GOODS_TYPE_01')   )
,fFCCost=
(SELECT isnull(SUM(fFCCost),0) AS fFCCost FROM dbo.tblItemWork "
                                        + strSql + @" )
+
(SELECT isnull(SUM(fCostPrice),0) AS fCostPrice FROM dbo.tblItemGoods "
                                      + strSql + @" AND (fGTListID = 'GOODS_TYPE_02')   )
,fFC=
(SELECT isnull(SUM(fFC),0) AS fFCCost FROM dbo.tblItemWork "
                                        + strSql + @" )
+
(SELECT isnull(SUM(fPrice),0) AS fCostPrice FROM dbo.tblItemGoods "
                                      + strSql + @" AND (fGTListID = 'GOODS_TYPE_02')   )
,fPriceMgr=
(SELECT isnull(SUM(fPrice),0) AS fPrice FROM dbo.tblItemWork "
                                        + strSql + @" )
+
(SELECT isnull(SUM(fPriceMgr),0) AS fPriceMgr FROM dbo.tblItemGoods "
                                     + strSql + @")
,fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + @"'"
            +strSql;
                                        lstSql.Add(strSql);
                                        //次步为计算材料及其他价格，工艺标准中的材料及其他相关价格 = 工艺标准中人工相关价格+工艺标准中的材料及其他相关价格。
                                        strSql = @"update tblItem set fPriceCost = isnull(fRGCost,0) + isnull(fZCCost,0)  + isnull(fFCCost,0)  + isnull(fJXCost,0)  + isnull(fSHCost,0) , 
      fPrice = isnull(fRG,0)  + isnull(fZC,0)  + isnull(fFC,0)  + isnull(fJX,0)  + isnull(fSH,0),fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + "'"                   + @"  WHERE (fItemID = '" + dtTemp.Rows[i]["fItemID"] + "')";
                                        lstSql.Add(strSql);
                                        // When the ratio exceeds 1, fPriceMgr is replaced by the
                                        // new cost times that ratio, which keeps the markup.
                                        // Example: a new cost of 120 at 1.30 gives 156. Otherwise
                                        // the summed fPriceMgr from the earlier statement stays.
                                        if (fMgrXS1 > 1)
                                        {
                                            strSql = "update tblItem set fPriceMgr = fPriceCost * " + fMgrXS1 + @" ,fSyncLastModifyDate='" + BELVATRA.Common.Utils.GetDateTimeF() + @"'
WHERE (fItemID = '" + dtTemp.Rows[i]["fItemID"] + "')";
                                            lstSql.Add(strSql);
                                        }
                                        
                                    }
                                    // All queued statements go to ExecuteSqlTran together, and a
                                    // positive return counts as success. The loop counter i is
                                    // reused to hold that result.
                                    i = DbHelperSQL.ExecuteSqlTran(lstSql);
                                    if (i > 0)
                                    {
                                        blnRet = true;
                                    }
                                    else
                                    {
                                        blnRet = false;
                                        _msg = "更新失败。";
                                    }
                                }
                                else
                                {
                                    // No dependent items, so saving the goods row alone counts as
                                    // success.
                                    blnRet = true;
                                }
                            }
                            else
                            {
                                blnRet = false;
                                _msg = "更新失败。";
                            }
                        }
                    }
                    else
                    {
                        // No stored record with that ID. blnRet stays false and nothing is
                        // written.
                        _msg = "未找到材料信息。";
                    }
                }
                else
                {
                    _msg = "参数不正确。";
                }
            }
            catch (Exception e)
            {
                // Any exception leaves blnRet false, and its message becomes _msg.
                _msg = e.Message;
            }
            try
            {
                // When the new goods row was saved but a later step failed or threw, the record
                // read at the start is written back. Errors from this restore are swallowed, and
                // _msg keeps the first message.
                if (blnRet == false)
                {
                    if (blnUpdateTemp && mod != null)
                    {
                        bll.Update(mod);
                    }
                }
            }
            catch
            {
            }
            return blnRet;
        }
    }
}
