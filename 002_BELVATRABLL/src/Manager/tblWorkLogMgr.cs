/*
 * Queries work-log entries, either by a caller condition or for the users of selected departments
 * or a single user. getGridList_PartUser first turns its input into an IN list or an equality on
 * fWriteUserID, falling back to a condition that matches nothing. It then puts that condition into
 * a join with TWFUserInfo and appends the caller's fragment. Both methods return null on any
 * exception.
 */
using System;
using System.Data;
using BELVATRA.DBUtility;//Please add references

using BELVATRA.Common;
namespace BELVATRA.BLL.Manager
{
    public class tblWorkLogMgr : MarshalByRefObject
    {
        tblWorkLog bllInfo = new tblWorkLog();
        public tblWorkLogMgr()
        {
        }
        /// <summary>
        /// 根据条件获取数据。
        /// </summary>
        public DataTable getGridList(string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {
                // Only active logs are read. The caller's fragment lands after
                // fSyncRecordStatus>=0, and the result is ordered by work date; Query_dt hands
                // back the DataTable itself.
                SqlText = @"SELECT   dbo.TblWorkLog.fID AS ID,dbo.TblWorkLog.fDate AS 工作日期, dbo.TblWorkLog.fTitle AS 主题,
             dbo.TblWorkLog.fTxt AS 工作内容,
               dbo.TblWorkLog.fDoing AS [完成计划],
               dbo.TblWorkLog.fCommentName AS 自我评价 , dbo.TblWorkLog.fSummarize AS 工作总结
               FROM dbo.TblWorkLog 
               where fSyncRecordStatus>=0 ";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                SqlText += " ORDER BY dbo.TblWorkLog.fDate ";
                myTable = DbHelperSQL.Query_dt(SqlText);
            }
            catch
            {
                myTable = null;
            }
            return myTable;
        }
        #region 我的下属工作日志。
        /// <summary>
        /// 根据条件，获取下属工作日志
        /// </summary>
        /// <param name="_ID"></param>
        /// <param name="_blnPart"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridList_PartUser(string _ID, bool _blnPart, string _SqlWhere)
        {
            string SqlText = "";
            DataTable myTable = null;
            try
            {
                // With _blnPart set, _ID selects departments: the output of getPartIDList goes
                // after the always-false 1<>1, so only the conditions it adds can select users. A
                // blank _ID leaves every active user of an active department.
                if (_blnPart)//部门ID
                {
                    TWFUserInfoMgr bllUF=new TWFUserInfoMgr();
                    //部门的选择,非全选.
                    SqlText = @"SELECT TWFUserInfo.fUserID as ID " +
                        " FROM TWFUserInfo INNER JOIN TWFPart ON TWFUserInfo.fPartID = TWFPart.fPartID " +
                        " WHERE TWFUserInfo.fSyncRecordStatus>=0 and TWFPart.fSyncRecordStatus>=0";
                    if (_ID != null && _ID.Trim().Length > 0)
                    {
                        SqlText += " and (1<>1 "+bllUF.getPartIDList(_ID)+" )";
                    }
                    DataTable dtUserID = DbHelperSQL.Query_dt(SqlText);
                    if (dtUserID != null)
                    {
                        SqlText = "";
                        for (int m = 0; m < dtUserID.Rows.Count; m++)
                        {
                            if (dtUserID.Rows[m]["ID"] != null)
                            {
                                if (SqlText.Length > 0)
                                {
                                    SqlText += ",";
                                }
                                // Each user ID is quoted with apostrophes doubled and the IDs are
                                // comma-joined, so ab and c'd become 'ab','c''d'.
                                SqlText += "'" + dtUserID.Rows[m]["ID"].ToString().Replace("'", "''") + "'";
                            }
                        }
                        // When the departments have no users, the filter becomes ' and 1<>1 ', so
                        // the final query returns no rows rather than every log.
                        if (SqlText.Length < 1)
                        {
                            SqlText = " and 1<>1 ";
                        }
                        else
                        {
                            SqlText = " and tblWorkLog.fWriteUserID in (" + SqlText + ")";
                        }
                    }
                }
                else if (_ID != null && _ID.Trim().Length > 0)//个人
                {
                    // Without _blnPart, a non-blank _ID is one user ID, trimmed and escaped.
                    SqlText = " and tblWorkLog.fWriteUserID='" + _ID.Trim().Replace("'", "''") + "' ";
                }

                #region SQL
                // When neither branch built a condition, the filter is forced to false, so leaving
                // out an ID never returns every user's logs.
                if (SqlText == null || SqlText.Length<1)
                {
                    SqlText = " and 1<>1 ";
                }
                // The user filter built above is appended to the base query, and the caller's
                // fragment follows it. No ORDER BY is added.
                SqlText = " SELECT dbo.tblWorkLog.fID as ID, dbo.TWFUserInfo.fUserName, tblWorkLog.fDate,  tblWorkLog.fDoing,\r\n    dbo.tblWorkLog.fTitle \r\nFROM dbo.tblWorkLog INNER JOIN TWFUserInfo ON dbo.tblWorkLog.fWriteUserID = dbo.TWFUserInfo.fUserID\r\nwhere tblWorkLog.fSyncRecordStatus>=0 and TWFUserInfo.fSyncRecordStatus>=0 " + SqlText;
                #endregion
                
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    SqlText += _SqlWhere;

                }
                myTable = DbHelperSQL.Query_dt(SqlText);
                
            }
            catch
            {
                myTable = null;
            }
            return myTable;
        }
        #endregion
    }
}
