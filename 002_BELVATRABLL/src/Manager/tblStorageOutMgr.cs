/*
 * Lists stock-out documents for a grid and decides whether one may be deleted. The list query
 * returns header columns with display aliases, filtered by fSyncRecordStatus>=0 and a raw caller
 * clause. DelSql checks the header through tblStorageOut and the detail lines through
 * tblStorageOutList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.DBUtility;//Please add references
using BELVATRA.Model;
namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// ClassName:tblStorageOut
    /// console端领料出库Mgr类   
    /// Verson   2.010   2014-07-08 16:37:07
    /// </summary>
    public class tblStorageOutMgr:MarshalByRefObject 
    {
        tblStorageOut bll = new tblStorageOut();
        tblStorageOutList bllList = new tblStorageOutList();
        public tblStorageOutMgr()
        { }

        #region 查询列表
        /// <summary>
        /// 查询领料出库单列表
        /// </summary>
        /// <param name="_SqlWhere">where条件查询值</param>
        public System.Data.DataTable getStorageOutList(string _SqlWhere)
        {
            string sql = "";
            DataTable dt=null;
            try
            {
                sql = @"SELECT  [tblStorageOut].[fStorageOutID] AS ID
                  ,[fNb] AS 单据编号
                  ,[fDate] AS 录单时间
                  ,[fDeclarerName] AS 申报人名称
                  ,[fInvoiceNb] AS 发票号码
                  ,[fPayeeUserName] AS 领料人名称
                  ,[fSumMoney] AS 合计金额
                  ,[tblStorageOut].[fTxt] AS 备注
                  FROM [tblStorageOut] 
                  where fSyncRecordStatus>=0";
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    sql += _SqlWhere;
                }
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

        #region 判断是否允许删除
        /// <summary>
        ///判断是否允许删除
        /// </summary>
        public bool DelSql(string _ID)
        {
            bool isDel = true;
            try
            {
                //主表记录是否存在？
                isDel = false;
                BELVATRA.Model.tblStorageOut mm = bll.GetModel(_ID);
                if (mm != null)
                {
                    isDel = true;
                }
                else
                {
                    isDel = false;
                }
                //明细表的明细的出库状态是否允许删除
                List<BELVATRA.Model.tblStorageOutList> lm = bllList.GetModelList("fStorageOutID='" + (_ID == null ? _ID : _ID.Replace("'", "''")) + "' and fIsCK='1'");//出库状态
                // The detail check runs even when the header is missing. It can only turn true
                // into false.
                if (lm.Count > 0)
                {
                    isDel = false;//已出库的数据不允许删除
                }
            }
            catch
            {
                isDel = false;
            }
            return isDel;
        }
        #endregion
    }
}
