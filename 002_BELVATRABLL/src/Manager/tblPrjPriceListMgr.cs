/*
 * Lists address-book contacts joined to their base type, keeping only rows whose fSyncRecordStatus
 * on both tables is zero or more. When a type ID is given, getTypeIDList walks that type's child
 * types recursively through bllType and returns a chain of OR clauses, so the filter matches the
 * type and every descendant. Caller filter text is appended as given. Any failure returns null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 经销商信息 业务逻辑类tblPrjPriceListMgr 的摘要说明。
    /// </summary>
    public class tblPrjPriceListMgr:MarshalByRefObject
    {
        tblAddressBook bllInfo = new tblAddressBook();
        /// <summary>
        /// Used by getTypeIDList to load child types by parent ID (fPID).
        /// </summary>
        tblBaseType bllType = new tblBaseType();

        public tblPrjPriceListMgr()
        {
        }

        /// <summary>
        /// 往来单位的列表
        /// </summary>
        /// <param name="_TypeID"></param>
        /// <param name="_SqlWhere"></param>
        /// <returns></returns>
        public DataTable getGridList(string _TypeID, string _SqlWhere)
        {
            String cmdTxt = "";
            DataTable dt = null;
            try
            {
                cmdTxt = @"SELECT   dbo.tblAddressBook.fID AS ID, dbo.tblAddressBook.fShowName AS 名称, 
dbo.tblAddressBook.fClientName AS 单位,dbo.tblAddressBook.fMobile AS 移动电话,
dbo.tblAddressBook.fTel AS 商务电话, dbo.tblAddressBook.fFax AS 传真, 
dbo.tblAddressBook.fOatherTel AS 其它电话,
dbo.tblAddressBook.fAreaID AS 地址,
dbo.tblAddressBook.fEmail AS 电子邮件        
FROM dbo.tblAddressBook INNER JOIN tblBaseType ON tblAddressBook.fTypeID = tblBaseType.fTypeID
where tblAddressBook.fSyncRecordStatus>=0 and tblBaseType.fSyncRecordStatus>=0 "
;
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    // "1<>1" is always false, so the group is true only when one of the appended
                    // OR clauses matches; e.g. type A with child B gives " and (1<>1 or
                    // (fTypeID='A') or (fTypeID='B') )".
                    cmdTxt += " and (1<>1 " + getTypeIDList(_TypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Appended right after the last condition with no separator, so the fragment
                    // has to start with its own " and ...".
                    cmdTxt += _SqlWhere;
                }

                dt = DbHelperSQL.Query_dt(cmdTxt);
            }
            catch
            {
                // Build and query errors both come back as null, not as an empty table, so callers
                // must test for null.
                dt = null;
            }
            return dt;
        }

        /// <summary>
        /// Builds " or (tblBaseType.fTypeID = 'x') " for the given type, then recurses depth-first
        /// into each type whose fPID equals it; single quotes are doubled. Null or blank input
        /// gives "". If a lookup throws, the clauses built up to that point are returned.
        /// </summary>
        private string getTypeIDList(string _TypeID)
        {

            string s1;
            s1 = "";
            try
            {

                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {
                    s1 = " or (tblBaseType.fTypeID = '" + _TypeID.Replace("'", "''") + "') ";

                    List<BELVATRA.Model.tblBaseType> lst = bllType.GetModelList(" fPID='" + _TypeID.Replace("'", "''") + "' ");
                    foreach (BELVATRA.Model.tblBaseType item2 in lst)
                    {
                        s1 += getTypeIDList(item2.fTypeID);
                    }
                }
            }
            catch
            {

            }
            return s1;

        }
    }
}
