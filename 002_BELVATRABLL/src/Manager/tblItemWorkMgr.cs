/*
 * Lists tblItemWork rows (ID, work text and unit, with aliased column names) for a grid,
 * optionally narrowed to one fItemID and by a SQL fragment supplied by the caller.
 */
using System;
using BELVATRA.Model;
using BELVATRA.DBUtility;
using System.Data;
using System.Data.SqlClient;

namespace BELVATRA.BLL.Manager
{
    public class tblItemWorkMgr : MarshalByRefObject
    {
     

        /// <summary>
        /// 定额工艺工序内容数据操作
        /// </summary>
        public tblItemWorkMgr()
        {

        }


      
 

        /// <summary>
        /// 返回定额工艺工序内容列表
        /// </summary>
        /// <param name="_ItemID">材料类定额ID</param>
        /// <param name="_SqlWhere">查询条件</param>
        /// <returns></returns>
        public DataTable getGridListView(string _ItemID, string _SqlWhere)
        {
            string _str = "";
            try
            {
                // Rows with a negative fSyncRecordStatus are excluded. Because that condition
                // opens the WHERE clause, each later filter can be appended with a leading 'and'.
                _str = "select fItemWorkID AS ID, fWorkTxt AS 工作内容, fUnit AS 单位  FROM tblItemWork  WHERE fSyncRecordStatus>=0 ";
                if (_ItemID != null && _ItemID.Trim().Length > 0)
                {
                    // The ID is trimmed and its single quotes are doubled, so O'1 becomes 'O''1'
                    // and stays one string literal.
                    _str = _str + " and (fItemID = '" + _ItemID.Trim().Replace("'", "''") + "' )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // _SqlWhere is appended verbatim, so it must begin with its own ' and ...'.
                    _str += _SqlWhere;
                }

                DataSet _ds = DbHelperSQL.Query(_str);
                return _ds.Tables[0];
            }
            catch
            {
                // Any failure, including a query error, yields null rather than an empty table, so
                // callers must check for null.
                return null;
            }
        }
  

    }
}
