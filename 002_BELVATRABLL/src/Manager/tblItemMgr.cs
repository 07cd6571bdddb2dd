/*
 * Lists items joined to their item types for a grid. The list can be narrowed by item-list code,
 * by an item type together with all its descendant types, and by a raw caller clause. getGridList
 * assembles the SQL, and getTypeIDList recursively builds the OR terms for the type tree through
 * the tblItemType business object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.BLL;
using BELVATRA.DBUtility;
using BELVATRA.Model;
using BELVATRA.BLL.Manager;
namespace BELVATRA.BLL.Manager
{
  public  class tblItemMgr:MarshalByRefObject
    {
        tblItemType bllType = new tblItemType();
        tblItem bllInfo = new tblItem();
        public tblItemMgr()
		{
        }
      
        #region 获取gridList
        /// <summary>
        /// 获取gridList
        /// </summary>
        public System.Data.DataTable getGridList(string _ITListID,string _TypeID,string _SqlWhere)
        {
            string sql = "";
            DataTable dt = null;
            try
            {
                sql = @"SELECT    dbo.tblItem.fItemID AS ID, dbo.tblItemType.fItemTypeName AS 项目分类, dbo.tblItem.fItemName AS 项目名称,tblItem.fGongYiListName AS 工艺标准,  
                tblItem.fItemSpec AS 规格,dbo.tblItem.fUnit AS 单位, dbo.tblItem.fPriceCost AS 项目成本,dbo.tblItem.fPriceMgr AS 项目经理价格,dbo.tblItem.fPrice AS 项目单价, dbo.tblItem.fTxt AS 备注 
                FROM  tblItem INNER JOIN tblItemType ON tblItem.fItemTypeID = tblItemType.fItemTypeID 
                WHERE tblItem.fSyncRecordStatus>=0 and tblItemType.fSyncRecordStatus>=0 ";
                if (_ITListID != null && _ITListID.Trim().Length > 0)
                {
                    sql += " and (tblItem.fITListID='" + _ITListID.Trim().Replace("'", "''") + "' ) ";
                }
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // The always-false '1<>1' seed means only the OR terms from getTypeIDList can
                    // select rows.
                    sql += " and (1<>1 " + getTypeIDList(_TypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
                sql += " order by dbo.tblItemType.fSort,tblItem.fSort,dbo.tblItem.fItemName ";
                DataSet ds = DbHelperSQL.Query(sql);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        #endregion

        #region 分类递归检索
        /// <summary>
        /// 组合分类ID检索语句
        /// </summary>
        private string getTypeIDList(string _TypeID)
        {
            string sql = "";
            try
            {
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    sql = " or (tblItem.fItemTypeID = '" + _TypeID.Replace("'", "''") + "') ";
                    List<BELVATRA.Model.tblItemType> lt = bllType.GetModelList(" fPItemTypID='" + _TypeID.Replace("'", "''") + "' ");
                    foreach (BELVATRA.Model.tblItemType mi in lt)
                    {
                        sql += getTypeIDList(mi.fItemTypeID);
                    }
                }
            }
            catch
            { }
            return sql;
        }
        #endregion
    }
}
