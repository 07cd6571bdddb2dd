/*
 * Lists the work-content rows of a project's construction items for grid display, returning the
 * first result table or null when anything throws. Both queries keep only rows with a non-negative
 * sync status and append a caller WHERE fragment that must start with " and".
 */
using System;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DBUtility;
using BELVATRA.Model;
namespace BELVATRA.BLL.Manager
{
  public  class tblPrjItemWorkMgr:MarshalByRefObject
    {
        #region 构造函数
        public tblPrjItemWorkMgr()
		{
		}
        #endregion
       
        /// <summary>
        /// 获得施工项的工作内容
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public System.Data.DataTable getGridListView(string _SqlWhere)
        {
            string strSql = "";
            DataTable myData = null;
            try
            {
                // The 项目 column is looked up per row from a live tblPrjItem with the same project,
                // room and item ID. It is null when none matches.
                strSql = "select tblPrjItemWork.fPrjItemWorkID AS ID, tblPrjItemWork.fHouseName AS 房间,"
                +@"
                  (select top 1 fItemName from tblPrjItem where tblPrjItem.fSyncRecordStatus>=0 and tblPrjItem.fPrjID=tblPrjItemWork.fPrjID and tblPrjItem.fHouseName=tblPrjItemWork.fHouseName and tblPrjItem.fItemID=tblPrjItemWork.fItemID ) AS 项目, 
                      tblPrjItemWork.fWorkTxt AS 工作内容, tblPrjItemWork.fUnit AS 单位, tblPrjItemWork.fPrjNumber AS 工作量 
                     from tblPrjItemWork   WHERE fSyncRecordStatus>=0 ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere ;
                }
                   // The sort is by room, then item name, then fSort; DESC applies only to fSort.
                   // 项目 is the computed alias from the select list.
                   strSql = strSql + " order by tblPrjItemWork.fHouseName,项目,tblPrjItemWork.fSort DESC";
                
                DataSet tempSet = DbHelperSQL.Query(strSql);
                myData = tempSet.Tables[0];
            }
            catch
            {
                myData = null;
            }
            return myData;
        }

        /// <summary>
        /// 获得施工项内的工作内容
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public System.Data.DataTable getGridListView_ItemWork(string _SqlWhere)
        {
            string strSql = "";
            DataTable myData = null;
            try
            {
                // This narrower view omits room and item and labels the quantity 用量, for listing
                // the work inside a single item.
                strSql = "select tblPrjItemWork.fPrjItemWorkID AS ID,  "
                +@"
                      tblPrjItemWork.fWorkTxt AS 工作内容, tblPrjItemWork.fUnit AS 单位, tblPrjItemWork.fPrjNumber AS 用量 
                     from tblPrjItemWork   WHERE fSyncRecordStatus>=0  ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                // Here fSort is ascending, the reverse of the room-level view.
                strSql = strSql + " order by fSort ";
                DataSet tempSet = DbHelperSQL.Query(strSql);
                myData = tempSet.Tables[0];
            }
            catch
            {
                myData = null;
            }
            return myData;
        }
    }
    
}
