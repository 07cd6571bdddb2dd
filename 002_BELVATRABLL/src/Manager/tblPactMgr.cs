/*
 * Lists tblPact contract rows for a grid, optionally restricted to a tblPactType category and all
 * of its sub-categories, and maps a category ID to its name. The category filter comes from the
 * recursive getTypeIDList, which walks child types through fPPactTypeID and emits one OR clause
 * per type. Errors are swallowed: the list returns null and the name lookup returns an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 合同信息数据操作类
    /// </summary>
    public class tblPactMgr : MarshalByRefObject
    {
        /// <summary>
        /// Data-access object for tblPactType, used for child-type lookups and for name resolution.
        /// </summary>
        tblPactType bllType = new tblPactType();
        tblPact bllInfo = new tblPact();


        /// <summary>
        /// 合同信息数据操作
        /// </summary>
        public tblPactMgr()
        {

        }


        /// <summary>
        /// 返回合同列表
        /// </summary>
        /// <param name="_TypeID">合同分类</param>
        /// <param name="_SqlWhere">查询条件</param>
        /// <returns></returns>
        public DataTable getPactList(string _TypeID, string _SqlWhere)
        {
            string _str = "";
            DataTable r = null;
            try
            {
                // The INNER JOIN drops contracts whose type row is missing, and both tables must
                // have fSyncRecordStatus >= 0. The receivable column is fMoney minus fMoneyYS,
                // e.g. 10000 - 3000 = 7000.
                _str = " SELECT  dbo.tblPact.fPactID AS ID, \r\n"
+ "      dbo.tblPactType.fPactTypeName AS 合同分类, dbo.tblPact.fDate AS 签订日期, \r\n"
+ "      dbo.tblPact.fPactNb AS 合同编号, dbo.tblPact.fPactName AS 合同名称, \r\n"
+ "      dbo.tblPact.fClientName AS 客户名称, dbo.tblPact.fMoney AS 合同金额, \r\n"
+ "      dbo.tblPact.fMoney - dbo.tblPact.fMoneyYS AS 应收款, \r\n"
+ "      dbo.tblPact.fMoneyYS AS 已收款, \r\n"
+ "      dbo.tblPact.fMgrUserName AS 客户经理, dbo.tblPact.fTxt AS 备注说明\r\n"
+ "FROM dbo.tblPact INNER JOIN\r\n"
+ "      dbo.tblPactType ON dbo.tblPact.fPactTypeID = dbo.tblPactType.fPactTypeID\r\n"
                     + " WHERE tblPact.fSyncRecordStatus>=0 and tblPactType.fSyncRecordStatus>=0 ";
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // '1<>1' is always false, so the result is just the OR of the subtree clauses.
                    // If getTypeIDList returns an empty string, the clause becomes 'and (1<>1 )'
                    // and no rows match.
                    _str = _str + " and (1<>1 " + getTypeIDList(_TypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // _SqlWhere is inserted before the ORDER BY, so it must be a WHERE fragment
                    // starting with ' and', not an ordering of its own.
                    _str += _SqlWhere;
                }
                _str += " ORDER BY dbo.tblPact.fDate ";

                DataSet _ds = DbHelperSQL.Query(_str);
                r = _ds.Tables[0];
            }
            catch
            {
                r = null;
            }

            return r;
        }

        /// <summary>
        /// 返回选中类别与其下级合同类别列表
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <returns></returns>
        private string getTypeIDList(string _TypeID)
        {
            string _TypeList = "";
            try
            {
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {

                    // The clause tests tblPact.fPactTypeID directly, so it needs no joined column.
                    // Each child found through fPPactTypeID adds its own clause recursively,
                    // depth-first.
                    _TypeList = " or (tblPact.fPactTypeID = '" + _TypeID.Replace("'", "''") + "') ";
                    List<BELVATRA.Model.tblPactType> _lst = bllType.GetModelList(" fPPactTypeID='" + _TypeID.Replace("'", "''") + "' ");

                    foreach (BELVATRA.Model.tblPactType mod in _lst)
                    {
                        _TypeList += getTypeIDList(mod.fPactTypeID);
                    }

                }
            }
            catch
            {
            }
            return _TypeList;
        }

        /// <summary>
        /// 按ID返回合同类别名称
        /// </summary>
        /// <param name="_ID">ID</param>
        /// <returns></returns>
        public string getIdToName(string _ID)
        {
            string result = "";
            try
            {
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    // Returns "" for a blank ID, an unknown ID or a lookup error.
                    BELVATRA.Model.tblPactType _mod = bllType.GetModel(_ID);
                    if (_mod != null)
                    {
                        result = _mod.fPactTypeName;
                    }
                }
            }
            catch
            {

            }
            return result;
        }
 
    }
}
