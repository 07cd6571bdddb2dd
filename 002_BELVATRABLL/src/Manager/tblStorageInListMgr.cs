/*
 * Reads stock rows from tblGoodStorage into a DataTable with Chinese column captions. Only rows
 * whose fSyncRecordStatus is zero or more are returned, optionally narrowed further by a SQL
 * fragment from the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELVATRA.Model;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 库存信息类
    /// </summary>
    public class tblStorageInListMgr : MarshalByRefObject
    {
        private tblGoodStorage bll = new tblGoodStorage();

        public tblStorageInListMgr()
        { 
        }

        /// <summary>
        /// 查询入库信息
        /// </summary>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getStorageInList(string _SqlWhere)
        {
            string sqlHead = "";
            DataTable rtn = null;
            try
            { 
                sqlHead = @"SELECT  [fID] AS ID
                  ,[fGoodsID] AS 材料编号
                  ,[fWareHouseID] AS 库位号
                  ,[fNumber] AS 库存数量
                  ,[fDoNumber] AS 可用数量
                  ,[fAvgPrice] AS 单价
                  ,[fMoney] AS 总额
                  FROM [tblGoodStorage]  
                  where fSyncRecordStatus>=0";
                // The fragment is appended directly after the fixed condition with no separator.
                // It must therefore bring its own leading space and connective, e.g. " and
                // fGoodsID='A1'". A null or blank fragment leaves only the status filter.
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sqlHead += _SqlWhere;
                }
                DataSet _ds = DbHelperSQL.Query(sqlHead);
                rtn = _ds.Tables[0];
            }
            catch 
            {
                // Any failure, including a query error, gives null rather than an exception, so
                // callers must check for null before using the table.
                rtn = null;
            }
            return rtn;
        }

    }
}
