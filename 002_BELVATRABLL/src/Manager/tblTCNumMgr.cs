/*
 * Lists commission-count rows not marked deleted, ordered by item name then count, with an
 * optional caller filter.
 */
using System;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;
using BELVATRA.IDAL;

namespace BELVATRA.BLL.Manager
{
    public class tblTCNumMgr:MarshalByRefObject
    {
        public DataTable getGridData(string _where)
        {
            DataTable dt = null;

            try
            {

                string cmdText = "";

                cmdText = @" SELECT fID as ID,fTCNum as 提成次数,fItemName as 提成项名称,fTag1  as 工程状态,  fTCRatio  as 提成比例, fTxt as 备注
                       FROM tblTCNum where fSyncRecordStatus>=0";
                if (_where != null && _where.Trim().Length > 0)
                {
                    // Must begin with " and", since it follows the status condition directly and
                    // precedes ORDER BY.
                    cmdText += _where;
                }

                cmdText += " order by fItemName,fTCNum";

                // On any exception the empty catch leaves dt null, so null means failure.
                dt = DbHelperSQL.Query(cmdText).Tables[0];
            }
            catch 
            {
                
            }

            return dt;
        }
    }
}
