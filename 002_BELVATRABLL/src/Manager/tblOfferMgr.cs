/*
 * Lists tblOffer rows for a grid filtered by a category subtree, and deletes a tblBaseType
 * category only when nothing depends on it. Both paths rely on the tblBaseType parent link fPID.
 * getGridList expands the chosen category into an OR chain of itself and all its descendants
 * through the recursive getTypeIDList. delType refuses deletion while any child category or any
 * tblOffer row still points at the category. Every failure surfaces as a null table or a message
 * string, because each method catches all exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BELVATRA.Model;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    public class tblOfferMgr : MarshalByRefObject
    {
        /// <summary>
        /// 供货商信息
        /// </summary>
        tblOffer bllInfo = new tblOffer();
        /// <summary>
        /// 分类信息
        /// </summary>
        tblBaseType bllType = new tblBaseType();


        /// <summary>
        /// 供货商信息
        /// </summary>
        public tblOfferMgr()
        {

        }


        /// <summary>
        /// 返回供货商列表
        /// </summary>
        /// <param name="_TypeID">分类ID</param>
        /// <param name="_SqlWhere">查询条件SQL</param>
        /// <returns></returns>
        public DataTable getGridList(string _TypeID, string _SqlWhere)
        {
            string _str = "";
            DataTable r = null;
            try
            {
                // The LEFT JOIN keeps offers whose fOfferTypeID matches no category; those rows
                // drop out only once a category filter tests tblBaseType.fTypeID.
                _str = "SELECT   dbo.tblOffer.fOfferID AS ID, dbo.tblOffer.fOfferNb AS 登录账号,dbo.tblOffer.fOfferName AS 供货商名, \r\n \r\n"
+ "                  dbo.tblOffer.fMgrPerson AS 法人,\r\n"
+ "                 dbo.tblOffer.fTel AS 手机,\r\n"
+ "                dbo.tblOffer.fEmail AS 邮箱,     \r\n"
+ "                dbo.tblOffer.fRegDate AS 注册日期,\r\n"
+ "             dbo.tblOffer.fAdd AS 详细地址      \r\n"
+ "FROM dbo.tblOffer left JOIN tblBaseType ON tblOffer.fOfferTypeID = tblBaseType.fTypeID\r\n"
 + "where tblOffer.fSyncRecordStatus>=0 ";
                // The value "06", like a blank ID, skips the category filter, so every offer with
                // fSyncRecordStatus >= 0 is listed. Otherwise the filter is 'and (1<>1 or (...)
                // ...)': the always-false 1<>1 lets every subtree clause start with 'or'.
                if (_TypeID != null && _TypeID.Trim().Length > 0 && _TypeID.Equals("06") == false)
                {
                    _str = _str + " and (1<>1 " + getTypeIDList(_TypeID) + " )";
                }
                if (_SqlWhere != null && _SqlWhere.Trim().Length > 0)
                {
                    // Appended raw after the category filter, so it must start with ' and'.
                    _str += _SqlWhere;
                }

                DataTable _ds = DbHelperSQL.Query_dt(_str);
                r = _ds;
            }
            catch
            {
                r = null;
            }

            return r;
        }
        /// <summary>
        /// 返回选中类别与其下级供货商类别列表
        /// </summary>
        /// <param name="_TypeID">类别ID</param>
        /// <returns>ID列表</returns>
        private string getTypeIDList(string _TypeID)
        {
            string _TypeList = "";
            try
            {
                if (_TypeID != null && _TypeID.Trim().Length > 0)
                {

                    // Worked example: category A has children B and C, and B has child D. The
                    // result is ' or (...='A') or (...='B') or (...='D') or (...='C') ', built
                    // depth-first.
                    _TypeList = " or (tblBaseType.fTypeID = '" + _TypeID.Replace("'", "''") + "') ";
                    // If this lookup throws or returns null, the catch returns only this
                    // category's own clause, and its descendants are left out.
                    List<BELVATRA.Model.tblBaseType> _lst = bllType.GetModelList(" fPID='" + _TypeID.Replace("'", "''") + "' ");

                    foreach (BELVATRA.Model.tblBaseType mod in _lst)
                    {
                        _TypeList += getTypeIDList(mod.fTypeID);
                    }

                }
            }
            catch
            {
            }
            return _TypeList;
        }
        /// <summary>
        /// 供货商类别删除
        /// </summary>
        /// <param name="_TypeID">类别ID</param>
        /// <returns>返回删除说明</returns>
        public string delType(string _TypeID)
        {
            string result = "";
            try
            {
                // Checks run in this order: blank ID, unknown category, existing child categories,
                // assigned offers. The first check that fails returns its message, and nothing is
                // deleted.
                if (_TypeID == null || _TypeID.Trim().Length < 1)
                {
                    result = "参数错误。";
                    return result;
                }
                BELVATRA.Model.tblBaseType _modTy = bllType.GetModel(_TypeID);
                if (_modTy == null)
                {
                    result = "分类信息验证错误，请重新进入相关操作。";
                    return result;
                }
                List<BELVATRA.Model.tblBaseType> _lst = bllType.GetModelList(" fPID='" + _TypeID.Replace("'", "''") + "' ");
                if (_lst != null && _lst.Count > 0)
                {
                    result = _modTy.fTypeName + "已有下级分类，请先删除下级分类。";
                    return result;
                }
                List<BELVATRA.Model.tblOffer> _lst2 = bllInfo.GetModelList(" fOfferTypeID='" + _TypeID.Replace("'", "''") + "' ");
                if (_lst2 != null && _lst2.Count > 0)
                {
                    result = "类别" + _modTy.fTypeName + "已有供货商信息，请先删除供货商信息。";
                    return result;
                }


                // The outcome exists only as the returned text, so callers must compare messages
                // to tell success from refusal.
                if (bllType.Delete(_TypeID))
                {
                    result = "删除成功。";
                }
                else
                {
                    result = "删除失败。";
                }
            }
            catch (Exception e)
            {
                // The exception text is appended to the failure message.
                result = "删除失败。" + e.Message;
            }

            return result;
        }
 
 

    }
}
