/*
 * Builds goods grid listings that merge the main goods table with the temporary goods table, and
 * copies one goods record from the main table into the temporary one. Both list methods fill a
 * {sql_where} placeholder with one filter string. That filter combines a goods-list code, a goods
 * type expanded to all its descendant types by getTypeIDListTemp, and a raw caller clause.
 * GoodsInfo2GoodsInfoTemp works through the business objects held in the fields and either inserts
 * or updates the temporary copy. Failures are swallowed: the list methods return null and the copy
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BELVATRA.BLL;
using BELVATRA.DBUtility;//Please add references
using BELVATRA.Model;
namespace BELVATRA.BLL.Manager
{
    public class tblGoodsInfo_TempMgr : MarshalByRefObject
    {
        tblGoodsInfo bll = new tblGoodsInfo();
        tblGoodsType bllType = new tblGoodsType();
        tblGoodsInfo_Temp bllGoodsTemp = new tblGoodsInfo_Temp();
        public tblGoodsInfo_TempMgr()
		{}

        #region
        /// <summary>
        /// 获取gridList
        /// </summary>
        public System.Data.DataTable getGoodsList(string _GTListID,string _TypeID,string _SqlWhereTemp)
        {
            string sql = "";
            DataTable dt = null;
            try
            {
                string sqlTemplate = @"  SELECT     fGoodsID as ID, tbl.fGoodsTypeID, 
(select fIsCheck from TblGoodsInfo_Temp where TblGoodsInfo_Temp.fSyncRecordStatus>=0 and TblGoodsInfo_Temp.fGoodsID=tbl.fGoodsID) as fIsCheck,
(case tbl.fGTListID when 'GOODS_TYPE_01' then '主材' when 'GOODS_TYPE_02' then '辅材'  end)  AS 材料属性,
fGoodsNb as 材料编号, fGoodsName as 材料名称, fPinPaiListName as 品牌, fUnit as 单位, fSpec as '规格/型号'
,fPriceCost AS 单价, fLevelListName as 材料等级, fOfferName as 供货商
FROM         dbo.tblGoodsInfo tbl INNER JOIN  tblGoodsType ON tbl.fGoodsTypeID = tblGoodsType.fGoodsTypeID
WHERE    {sql_where}
union
SELECT     fGoodsID as ID, tbl.fGoodsTypeID,fIsCheck,
(case tbl.fGTListID when 'GOODS_TYPE_01' then '主材' when 'GOODS_TYPE_02' then '辅材'  end)  AS 材料属性,
fGoodsNb as 材料编号, fGoodsName as 材料名称, fPinPaiListName as 品牌, fUnit as 单位, fSpec as '规格/型号'
,fPriceCost AS 单价, fLevelListName as 材料等级, fOfferName as 供货商
FROM         dbo.tblGoodsInfo_Temp tbl  INNER JOIN  tblGoodsType ON tbl.fGoodsTypeID = tblGoodsType.fGoodsTypeID
WHERE     {sql_where}
and fGoodsID not in (
SELECT     tbl.fGoodsID FROM dbo.tblGoodsInfo tbl INNER JOIN  tblGoodsType ON tbl.fGoodsTypeID = tblGoodsType.fGoodsTypeID WHERE   {sql_where}
) ";

                // This is the base condition, and each clause added after it begins with ' and'.
                // _SqlWhereTemp is appended unchanged, so it must begin with its own connective,
                // such as ' and ...'.
                sql = " tbl.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0 ";
                if (_GTListID != null && _GTListID.Trim().Length > 0)
                {
                    sql += " and (tbl.fGTListID='" + _GTListID.Trim().Replace("'", "''") + "' )";
                }
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // '1<>1' is always false, so the group holds only through the OR terms that
                    // getTypeIDListTemp returns. For type A with child B it becomes (1<>1 or
                    // (tbl.fGoodsTypeID = 'A') or (tbl.fGoodsTypeID = 'B')).
                    sql += " and (1<>1 " + getTypeIDListTemp(_GTListID, _TypeID) + " )";
                }
                if (_SqlWhereTemp != null && _SqlWhereTemp.Trim().Length > 0)
                {
                    sql += _SqlWhereTemp;
                }
                sqlTemplate = sqlTemplate.Replace("{sql_where}", sql);
                DataSet ds = null;
                ds = DbHelperSQL.Query(sqlTemplate);
                // If Query returns null or no tables, indexing throws and the catch turns this
                // into a null result.
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 获取已审核的gridList
        /// </summary>
        public System.Data.DataTable getGoodsListChk(string _GTListID, string _TypeID, string _SqlWhereTemp)
        {
            string sql = "";
            DataTable dt = null;
            try
            {
                string sqlTemplate = @" 
SELECT     fGoodsID as ID, tbl.fGoodsTypeID,fIsCheck,
(case tbl.fGTListID when 'GOODS_TYPE_01' then '主材' when 'GOODS_TYPE_02' then '辅材'  end)  AS 材料属性,
fGoodsNb as 材料编号, fGoodsName as 材料名称, fPinPaiListName as 品牌, fUnit as 单位, fSpec as '规格/型号'
,fPriceCost AS 单价, fLevelListName as 材料等级, fOfferName as 供货商
FROM         dbo.tblGoodsInfo_Temp tbl  INNER JOIN  tblGoodsType ON tbl.fGoodsTypeID = tblGoodsType.fGoodsTypeID
WHERE     {sql_where}
";

                sql = " tbl.fSyncRecordStatus>=0 and tblGoodsType.fSyncRecordStatus>=0 ";
                if (_GTListID != null && _GTListID.Trim().Length > 0)
                {
                    sql += " and (tbl.fGTListID='" + _GTListID.Trim().Replace("'", "''") + "' )";
                }
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    sql += " and (1<>1 " + getTypeIDListTemp(_GTListID, _TypeID) + " )";
                }
                if (_SqlWhereTemp != null && _SqlWhereTemp.Trim().Length > 0)
                {
                    sql += _SqlWhereTemp;
                }
                sqlTemplate = sqlTemplate.Replace("{sql_where}", sql);
                DataSet ds = null;
                ds = DbHelperSQL.Query(sqlTemplate);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        #endregion

        #region 材料由基础档案库导入临时材料库
        /// <summary>
        /// 材料库的数据插入临时材料库
        /// </summary>
        /// <returns></returns>
        public Boolean GoodsInfo2GoodsInfoTemp(string _GoodsID)
        {
            bool isAdd = false;
            try
            {
                BELVATRA.Model.tblGoodsInfo mm = bll.GetModel(_GoodsID);
                if (mm != null)
                {
                    BELVATRA.Model.tblGoodsInfo_Temp m = bllGoodsTemp.GetModel(_GoodsID);
                    bool isNew = false;
                    if(m==null)
                    {
                        m = new BELVATRA.Model.tblGoodsInfo_Temp();
                        isNew = true;
                        // This default applies to new rows only until the field copy below
                        // overwrites fIsCheck with the main record's value.
                        m.fIsCheck = "0";
                    }
                    m.fGoodsID = mm.fGoodsID;
                    m.fCaiZhiListID = mm.fCaiZhiListID;
                    m.fCaiZhiListName = mm.fCaiZhiListName;
                    m.fCheckSug = mm.fCheckSug;
                    m.fCheckTime = mm.fCheckTime;
                    m.fEStandListID = mm.fEStandListID;
                    m.fEStandListName = mm.fEStandListName;
                    m.fGoodsJM = mm.fGoodsJM;
                    m.fGoodsName = mm.fGoodsName;
                    m.fGoodsNb = mm.fGoodsNb;
                    m.fGoodsPhoto = mm.fGoodsPhoto;
                    m.fGoodsTypeID = mm.fGoodsTypeID;
                    m.fGTListID = mm.fGTListID;
                    m.fIsCheck = mm.fIsCheck;
                    m.fIsNumberErr = mm.fIsNumberErr;
                    m.fIsUpdate = mm.fIsUpdate;
                    m.fLevelListID = mm.fLevelListID;
                    m.fLevelListName = mm.fLevelListName;
                    m.fNumberMax = mm.fNumberMax;
                    m.fNumberMin = mm.fNumberMin;
                    m.fOfferID = mm.fOfferID;
                    m.fOfferName = mm.fOfferName;
                    m.fPersonID = mm.fPersonID;
                    m.fPersonName = mm.fPersonName;
                    m.fPinPaiListID = mm.fPinPaiListID;
                    m.fPinPaiListName = mm.fPinPaiListName;
                    m.fPriceCost = mm.fPriceCost;
                    m.fProductAreaListID = mm.fProductAreaListID;
                    m.fProductAreaListName = mm.fProductAreaListName;
                    m.fSpec = mm.fSpec;
                    m.fTxt = mm.fTxt;
                    m.fUnit = mm.fUnit;
                    if (isNew)
                    {
                        bllGoodsTemp.Add(m);
                        // The record is read back because the value returned by Add is not
                        // inspected. A successful re-read is the only sign of a successful insert.
                        m = bllGoodsTemp.GetModel(_GoodsID);
                        if (m != null)
                        {
                            isAdd = true;
                        }
                    }
                    else
                    {
                        bllGoodsTemp.Update(m);
                        isAdd = true;
                    }
                 }
           }
            catch
            { }
            return isAdd;
        }
        /// <summary>
        /// 递归
        /// </summary>
        public string getTypeIDListTemp(string _GOODS_TYPE,string _TypeID)
        {
            string sql = "";
            try
            {
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // _TypeID is not trimmed here, although the caller checks it trimmed, so
                    // surrounding spaces reach the SQL literal.
                    sql = " or (tbl.fGoodsTypeID = '" + _TypeID.Replace("'", "''") + "') ";
                    string wh = "";
                    wh = "  fPGoodsTypeID='" + _TypeID.Replace("'", "''") + "' ";
                    if (_GOODS_TYPE != null && _GOODS_TYPE.Trim().Length > 0)
                    {
                        wh += "  and fGTListID='" + _GOODS_TYPE.Replace("'", "''") + "'  ";
                    }
                    List<BELVATRA.Model.tblGoodsType> lt = bllType.GetModelList(wh);
                    foreach (BELVATRA.Model.tblGoodsType mi in lt)
                    {
                        sql+=getTypeIDListTemp(_GOODS_TYPE,mi.fGoodsTypeID);
                    }
                }
            }
            catch
            { }
            // If a child lookup throws, this level returns the terms built so far, so the filter
            // can cover fewer types without any error being reported.
            return sql;
        }
        #endregion
    }
}
