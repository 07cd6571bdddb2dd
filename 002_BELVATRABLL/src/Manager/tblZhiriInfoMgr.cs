/*
 * Reads duty-roster rows from tblZhiriInfo for a grid, and runs a caller-built batch of SQL
 * statements through DbHelperSQL.ExecuteSqlTran. Errors are hidden from callers: the query returns
 * null and the batch returns false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using BELVATRA.BLL;
using BELVATRA.DBUtility;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 值日安排mgr
    /// </summary>
    public class tblZhiriInfoMgr : MarshalByRefObject
    {
        public tblZhiriInfoMgr()
        {
        }
        /// <summary>
        /// 根据SQL条件，获取值日安排列表
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getZhiriGridList1(string _SqlWhere)
        {
            string sql="";//SQL语句
            DataTable dt = null;
            try
            {   
                // Keeps rows with fSyncRecordStatus >= 0 and returns the key as ID, with the other
                // columns under Chinese captions.
                sql = "SELECT     fZhiriID as ID,fZhiriData as 值日日期, fZhiriPartName as 部门,fZhiriPersonName as 值日人,fIsZhiRi as 是否值日, fZhiriContent as 备注,fWriteUserName as 记录人, fWriteTime as 记录时间 FROM tblZhiriInfo where fSyncRecordStatus>=0 ";
                 // The condition is appended directly, so it must start with a space and AND and
                 // must not include its own ORDER BY.
                 if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                    {
                        sql += _SqlWhere;
                    }

                    // Sorts ascending on the raw fZhiriData column rather than its caption.
                    sql += " ORDER BY fZhiriData asc ";
                    dt = DbHelperSQL.Query_dt(sql);
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
        /// <summary>
        /// 执行SQL列表
        /// </summary>
        /// <param name="sqllist"></param>
        /// <returns></returns>
        public bool ExecuteSqlTran(List<String> sqllist)
        {
            bool flag = false;
            try
            {
                // True only when the returned count is positive; zero, a negative value or an
                // exception all give false.
                if (DbHelperSQL.ExecuteSqlTran(sqllist) > 0)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            catch {
            }
            return flag;

        }
    }
}
