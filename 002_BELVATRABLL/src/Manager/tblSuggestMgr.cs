/*
 * Lists client suggestions not marked deleted (fSyncRecordStatus>=0), newest fTime first, and
 * returns null on any failure.
 */
using System;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;
using BELVATRA.IDAL;

namespace BELVATRA.BLL.Manager
{
    public class tblSuggestMgr:MarshalByRefObject
    {
        public DataTable getGridList(string _SqlWhere)
        {
            string cmdText = "";
            System.Data.DataTable dt = null;
            try
            {
                // Style 23 in convert renders fWriteTime as yyyy-mm-dd text.
                cmdText = @"SELECT  fSuggestID, fTime as 建议时间,fClientName as 客户姓名, fSuggestContent  as 建议内容,fWriteUserName as 录入人,convert(varchar(30),fWriteTime,23) as 录入时间 FROM tblClientSuggest where fSyncRecordStatus>=0 ";

                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Added before ORDER BY, so it must be condition fragments starting with "
                    // and".
                    cmdText += _SqlWhere;
                }


                cmdText += " ORDER BY fTime desc ";
                dt = DbHelperSQL.Query_dt(cmdText);
            }
            catch
            {
                dt = null;
            }
            return dt;
        }
    }
}
