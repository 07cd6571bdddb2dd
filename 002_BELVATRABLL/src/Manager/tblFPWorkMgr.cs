/*
 * Builds and runs list queries over tblFPWork for task grids, and runs batches of statements in
 * one transaction. Both query methods start from a fixed SELECT that keeps only rows with
 * fSyncRecordStatus>=0. They append the caller's condition text verbatim, then sort by the raw
 * fPlanStartTime and newest fWriterData first. Any exception while building or running a query
 * gives null instead of a table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// tblFPWorkMgr 的摘要说明
    /// </summary>
    ///
    [Serializable]
    public class tblFPWorkMgr : MarshalByRefObject
    {
        public tblFPWorkMgr()
        {
        }

        #region 实现接口方法
        private tblFPWork bllFPWork = new tblFPWork();

        /// <summary>
        /// 按条件返回DataTable
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridData(string _SqlWhere,String UserID)
        {

            string strSql = "";
            DataTable dt = null;
            try
            {
                // The left join keeps tasks that have no reply from UserID, and their reply
                // columns come back NULL. A task with several replies from that user appears once
                // per reply. Quotes in UserID are doubled, so a'b becomes a''b. fPlanStartTime
                // values '1' to '5' map to level labels, and any other value gives NULL. The
                // subquery picks the latest fendtime in tblFPTime for the task.
                strSql = @"select distinct fID as ID,fTheme as 任务主题, convert(varchar(8000), fContent) as 任务内容,fType as 类型,
(case when fPlanStartTime='1' then '一级' when fPlanStartTime='2' then '二级' when fPlanStartTime='3' then '三级'
                          when fPlanStartTime='4' then '四级' when fPlanStartTime='5' then '五级' 
                           end) as 级别,
fPartName as 部门, fPersonName as 执行人姓名, 
                      fStateName as 任务状态,fReviewTypeListName as 当前状态,fWriterName as 创建人姓名,tblFPWork.fWriterData as 创建日期,
( select top 1 fendtime from tblFPTime  where fWorkID=tblFPWork.fID order by fendtime desc) as 要求最后完成时间,
fWriteUserID as 回复人ID,fPlanStartTime,fWriterData,
                     convert(varchar(8000), tblReview.fTxt) as 回复内容,tblReview.fWriteTime as 回复日期 
                     from tblFPWork left join  tblReview on (tblReview.fFromID=tblFPWork.fID   and tblReview.fWriteUserID='" + (UserID ?? "").Replace("'", "''") + "') where tblFPWork.fSyncRecordStatus>=0 ";

                // _SqlWhere goes right after the base WHERE, so it must begin with a connector
                // such as " and ". A null or blank value adds nothing.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                strSql = strSql + " ORDER BY  fPlanStartTime,fWriterData desc";

                DataSet ds = DbHelperSQL.Query(strSql);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        public DataTable getDataRemove(string _SqlWhere)
        {

            string strSql = "";
            DataTable dt = null;
            try
            {
                // Uses the same task columns as getGridData, but without the review join or
                // DISTINCT, with fContent not converted, and with a constant 0 in the reply-count
                // column.
                strSql = @"select fID as ID,fTheme as 任务主题, fContent as 任务内容,fType as 类型,
(case when fPlanStartTime='1' then '一级' when fPlanStartTime='2' then '二级' when fPlanStartTime='3' then '三级'
                          when fPlanStartTime='4' then '四级' when fPlanStartTime='5' then '五级' 
                           end) as 级别,
fPartName as 部门, fPersonName as 执行人姓名, 
                      fStateName as 状态,0 as 回复数量 , fWriterName as 创建人姓名,tblFPWork.fWriterData as 创建日期 ,
            ( select top 1 fendtime from tblFPTime  where fWorkID=tblFPWork.fID order by fendtime desc) as 要求最后完成时间
                  
                     from tblFPWork   where fSyncRecordStatus>=0 ";

                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    strSql = strSql + _SqlWhere;
                }
                strSql = strSql + " ORDER BY  fPlanStartTime,fWriterData desc";

                DataSet ds = DbHelperSQL.Query(strSql);
                dt = ds.Tables[0];
            }
            catch
            {
                dt = null;
            }
            return dt;
        }


        /// <summary>
        /// 移动端使用多表事务执行sql语句
        /// </summary>
        /// <param name="_sqlList"></param>
        /// <returns></returns>
        public bool ExecuteSqlTran(List<String> _sqlList)
        {
            bool blnRet = false;
            try
            {

                // Only a result above zero counts as success. Zero, a negative result or an
                // exception all give false.
                if (DbHelperSQL.ExecuteSqlTran(_sqlList) > 0)
                    blnRet = true;
                else
                    blnRet = false;
            }
            catch
            {
            }
            return blnRet;
        }
        #endregion
    }
}
