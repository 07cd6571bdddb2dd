/*
 * Serves the fee-name maintenance screens. It builds SQL over tblPriceList for grid listings,
 * checks names for duplicates before adding or updating a price-list row, and looks up a row's
 * formula text. The listing methods assemble a filtered SELECT, run it through DbHelperSQL and
 * return the first table. They report failure through the ref message and a null result instead of
 * throwing. Writes and single-row reads go through the shared tblPriceList object in bllList.
 * Every public method catches its own exceptions, so callers must check the returned message or
 * the null or empty result.
 */
using System;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;
using BELVATRA.Model;
using System.Data;
using BELVATRA.DBUtility;

namespace BELVATRA.BLL.Manager
{
    /// <summary>
    /// 项目管理部--费用名称维护
    /// </summary>
    public class tblPriceListMgr : MarshalByRefObject
    {
        tblListType bllListType = new tblListType();
        /// <summary>
        /// Shared data-access object for tblPriceList. AddOrEdit uses it for the duplicate query,
        /// the insert and the update, and getIdToTxt uses it for the single-row lookup.
        /// </summary>
        tblPriceList bllList = new tblPriceList();

        #region 项目管理部--费用名称维护

        /// <summary>
        /// 获取费用项目数据
        /// </summary>
        /// <param name="_PriceTypeID">价格类型</param>
        /// <param name="_msg">消息</param>
        /// <param name="_sql">条件</param>
        /// <returns>数据集</returns>
        public DataTable getListGrid(string _PriceTypeID, ref string _msg, string _sql)
        {
            DataTable dtList = null;
            try
            {
                // The base filter keeps rows with fSyncRecordStatus of zero or more, fIsShow equal
                // to '1' and fTag other than '1' and '2'. The Chinese column aliases become the
                // grid headers.
                string sql = @"SELECT fSort AS 序号,fPriceListID AS ID, fName AS [费用名称],fPriceTypeListName as 归属, fTxt AS 计算公式,fMemo AS 备注 
                         FROM tblPriceList where fSyncRecordStatus>=0 and (fIsShow = '1') and fTag<>'1'  and fTag<>'2' ";

                if (_PriceTypeID != null && _PriceTypeID.Trim().Length > 0)
                {
                    // Doubling single quotes keeps a value like a'b inside the string literal. The
                    // ID is trimmed first, so " 5 " filters on '5'.
                    sql += " and fPriceTypeID='" + _PriceTypeID.Trim().Replace("'", "''") + "' ";
                }
                // _sql is appended verbatim, so it must begin with its own " and ...". A null _sql
                // throws here and surfaces only as _msg, with a null result.
                if (_sql.Length > 0)
                {
                    sql += _sql;
                }
                sql += " ORDER BY fPriceTypeListName,fSort";
                DataSet ds = DbHelperSQL.Query(sql);
                // On success _msg is left as the caller passed it; only a missing table or an
                // exception sets it.
                if (ds != null && ds.Tables.Count > 0)
                {
                    dtList = ds.Tables[0];
                }
                else
                {
                    _msg = "记录集查询错误。";
                }
            }
            catch (System.Exception ex)
            {
                _msg = ex.Message;
            }
            return dtList;
        }

        /// <summary>
        /// 增加或修改费用
        /// </summary>
        /// <param name="_modList">表模型</param>
        /// <param name="_AddOrEdit"></param>
        /// <returns></returns>
        public string AddOrEdit(BELVATRA.Model.tblPriceList _modList, string _AddOrEdit)
        {
            string _msg = "";
            try
            {
                //--权限值【_AddOrEdit】
                if (_modList != null && _AddOrEdit != null)
                {
                    // Only the exact lowercase strings "add" and "edit" are accepted. Anything
                    // else, or a null model or mode, returns the parameter-error message without
                    // touching the database.
                    if (_AddOrEdit.Equals("add") || _AddOrEdit.Equals("edit"))
                    {
                        string _sqlWhere = "";
                        if (_modList.fPriceTypeID != null && _modList.fPriceTypeID.Trim().Length > 0)
                        {
                            _sqlWhere = " fPriceTypeID = '" + _modList.fPriceTypeID.Replace("'", "''") + "' ";
                        }
                        if (_AddOrEdit.Equals("add"))
                        {
                            // The LIKE filter only narrows the candidate rows, and the exact
                            // comparison below decides. For fName "Fee", rows "Fee" and "Extra
                            // Fee" both match LIKE, but only "Fee" counts as a duplicate.
                            _sqlWhere += " and fName like '%" + (_modList.fName == null ? null : _modList.fName.Replace("'", "''")) + "%' ";
                        }
                        else
                        {
                            // When editing, the row being edited is excluded by its fPriceListID.
                            // Saving a record under its own unchanged name is therefore not
                            // reported as a duplicate.
                            _sqlWhere += " and fPriceListID <> '" + (_modList.fPriceListID == null ? null : _modList.fPriceListID.Replace("'", "''")) +
                                "' and fName like '%" + (_modList.fName == null ? null : _modList.fName.Replace("'", "''")) + "%' ";
                        }
                        // The C# == comparison is ordinal, so names that differ only in case or
                        // surrounding spaces are not treated as duplicates by this check.
                        if (bllList.GetModelList(_sqlWhere).Exists(m => m.fName == _modList.fName))
                        {
                            _msg = "费用名称已存在。";
                        }
                        else if (_AddOrEdit.Equals("add"))
                        {
                            // An empty return string means success, and callers tell success from
                            // failure by this string alone.
                            bllList.Add(_modList);
                            _msg = "";
                        }
                        else if (_AddOrEdit.Equals("edit"))
                        {
                            bllList.Update(_modList);
                            _msg = "";
                        }
                    }
                    else
                    {
                        _msg = "参数错误。";
                    }
                }
                else
                {
                    _msg = "参数错误。";
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from the query or the write are prefixed with the execution-failure
                // text and returned instead of thrown.
                _msg = "执行失败。" + ex.Message;
            }
            return _msg;
        }
        #endregion

        #region 项目管理部--财务明细增加项
        /// <summary>
        /// 获取费用项目数据--财务明细增加项
        /// </summary>
        /// <param name="_PriceTypeID">类型</param>
        /// <param name="_PriceTypeListID">类型ID</param>
        /// <param name="_sqlWhere">条件</param>
        /// <param name="_msg">消息返回</param>
        /// <returns></returns>
        public DataTable getPrjPriceFJAddListGrid(string _PriceTypeID, string _PriceTypeListID, string _sqlWhere, ref string _msg)
        {
            DataTable dtList = null;
            try
            {
                // Applies the same visibility filters as getListGrid but returns only ID, name and
                // memo, ordered differently.
                string sql = @"SELECT fPriceListID AS ID, fName AS 费用名称, fMemo AS 备注  FROM tblPriceList where fSyncRecordStatus>=0 and (fIsShow = '1') and fTag<>'1'  and fTag<>'2'  ";
                if (_PriceTypeID != null && _PriceTypeID.Trim().Length > 0)
                {
                    sql += " and fPriceTypeID='" + _PriceTypeID.Trim().Replace("'", "''") + "' ";
                }
                if (_PriceTypeListID != null && _PriceTypeListID.Trim().Length > 0)
                {
                    // fPriceTypeListID narrows the rows within a price type. Either ID filter is
                    // skipped when null or blank, so with both blank every visible row is listed.
                    sql += " and fPriceTypeListID='" + _PriceTypeListID.Trim().Replace("'", "''") + "' ";
                }
                // Unlike getListGrid, a null or blank _sqlWhere is skipped rather than raising an
                // error.
                if (_sqlWhere != null && _sqlWhere.Trim().Length > 0)
                {
                    sql += _sqlWhere;
                }
                // Ordering by fTag before fSort groups rows by tag first, then by their configured
                // sequence.
                sql += " ORDER BY fTag,fSort";
                DataSet ds = DbHelperSQL.Query(sql);
                if (ds != null && ds.Tables.Count > 0)
                {
                    dtList = ds.Tables[0];
                }
                else
                {
                    _msg = "记录集查询错误。";
                }
            }
            catch (System.Exception ex)
            {
                _msg = ex.Message;
            }
            return dtList;
        }
        #endregion

        #region 获取自定义公式

        /// <summary>
        /// 经自定义费用ID获取公式
        /// </summary>
        /// <param name="_ID"></param>
        /// <returns></returns>
        public string getIdToTxt(string _ID)
        {
            string rtnTxt = "";
            try
            {
                // An empty string comes back for a null or blank ID, a missing row, a null fTxt or
                // any exception, so callers cannot tell these cases apart.
                if (_ID != null && _ID.Trim().Length > 0)
                {
                    BELVATRA.Model.tblPriceList _modPriceList = bllList.GetModel(_ID);
                    if (_modPriceList != null && _modPriceList.fTxt != null)
                    {
                        rtnTxt = _modPriceList.fTxt;
                    }
                }
            }
            catch
            { }
            return rtnTxt;
        }
        #endregion
    }
}
