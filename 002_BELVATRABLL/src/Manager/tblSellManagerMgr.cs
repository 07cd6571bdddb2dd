/*
 * Returns marketing-activity rows joined to their category in tblBaseType for a grid, optionally
 * narrowed to one category together with all of its descendants. getGridList builds the base
 * query. When a type id is given, it wraps the OR chain produced by getTypeIDList, which walks
 * child categories recursively through the fPID column. The caller's extra condition is appended
 * last, and any query failure yields null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using BELVATRA.BLL;
namespace BELVATRA.BLL.Manager
{
    public class tblSellManagerMgr:MarshalByRefObject
    {
        /// <summary>
        /// Business-layer object for tblSellManager, created with the manager.
        /// </summary>
        private tblSellManager bllSellManager = new tblSellManager();

        /// <summary>
        /// Used by getTypeIDList to load the child categories of a type.
        /// </summary>
        private tblBaseType bllType = new tblBaseType();

        public tblSellManagerMgr()
        {
            
        }
        /// <summary>
        /// 根据分类、SQL条件，获取营销活动列表
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridList(string _TypeID, string _SqlWhere)
        {
            string sql = "";//SQL语句
            DataTable dt = null;
            try
            {


                // The inner join and the two status filters drop activities whose category row is
                // missing or has a negative fSyncRecordStatus. fDateStart and fDateEnd are shown
                // as one column joined by '__', e.g. 'A' and 'B' give 'A__B'.
                sql ="SELECT   dbo.tblSellManager.fSellID AS ID, dbo.tblSellManager.fSellName AS 营销活动名称, \r\n"+
                          " dbo.tblSellManager.fDateStart + '__' + fDateEnd AS 活动时间, dbo.tblSellManager.fPuffDate AS 宣传日期,\r\n"+
"dbo.tblSellManager.fSellStyleName AS 营销活动方式,dbo.tblSellManager.fMgrUserName AS 总负责人,\r\n" +
                          "      dbo.tblSellManager.fLinkPhone AS 联系电话, dbo.tblSellManager.fActivityPlace AS 营销活动地点,\r\n"+
                             "dbo.tblSellManager.fTotalPayout AS 总支出, dbo.tblSellManager.fNeedPersonNumber AS 所需人数,     \r\n"+
                            "dbo.tblSellManager.fSellProduct AS 营销成果      \r\n"+
                    "FROM dbo.tblSellManager INNER JOIN tblBaseType ON tblSellManager.fSellTypeID = tblBaseType.fTypeID\r\n"+
                    "where tblSellManager.fSyncRecordStatus>=0 and tblBaseType.fSyncRecordStatus>=0";
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // 1<>1 is false, so the group matches only through the appended OR terms. A
                    // type T with one child C gives " and (1<>1  or (tblBaseType.fTypeID = 'T')
                    // or (tblBaseType.fTypeID = 'C')  )".
                    sql = sql + " and (1<>1 " + getTypeIDList(_TypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Appended after the type group with no separator, so it needs a leading space
                    // and AND.
                    sql += _SqlWhere;
                }
             
                dt = DbHelperSQL.Query_dt(sql);
            }
            catch
            {
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// 分类项目
        /// </summary>
        private string getTypeIDList(string _TypeID)
        {
            // The result is one OR term for the given type, followed by the terms of each
            // descendant in depth-first order. A null or blank id gives an empty string.
            string _TypeIDList = "";
            try
            {

                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // Single quotes are doubled before the id goes into either SQL literal, e.g.
                    // O'K becomes O''K.
                    string _TypeIDSafe = _TypeID.Replace("'", "''");
                    _TypeIDList = " or (tblBaseType.fTypeID = '" + _TypeIDSafe + "') ";
                    // Each child's id is passed back into this method, so the recursion stops at
                    // types that have no children.
                    List<BELVATRA.Model.tblBaseType> modelTypes = bllType.GetModelList(" fPID='" + _TypeIDSafe + "' ");
                    foreach (BELVATRA.Model.tblBaseType modelType in modelTypes)
                    {
                        _TypeIDList += getTypeIDList(modelType.fTypeID);
                    }
                }
            }
            catch { }
            // If a lookup throws, the terms collected before the failure are still returned, and
            // the filter then covers only part of the tree.
            return _TypeIDList;
        }
       
    }
}
