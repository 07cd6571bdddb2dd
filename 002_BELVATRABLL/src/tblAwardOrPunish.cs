/*
 * Award-or-punishment records pass through this class to the data-access object returned by
 * DataAccess.CreatetblAwardOrPunish, and each method is a single forwarding call with no
 * validation. The one-argument forms of Add, Update, GetModel, GetList and GetModelList set
 * _blnSyn to false. GetModelList takes the first table of the returned DataSet and hands it to
 * DataTableToList, which builds one model per row. Text columns are copied as strings, and the
 * money, sort and status columns are parsed only when they are not empty. Deriving from
 * MarshalByRefObject lets callers in another application domain use an instance by reference
 * through a proxy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
using BELVATRA.Common;

namespace BELVATRA.BLL
{
    /// <summary>
    /// ClassName:tblAwardOrPunish
    /// </summary>
    public class tblAwardOrPunish : System.MarshalByRefObject
    {
        /// <summary>
        /// Readonly reference set by the field initializer; every method shares it and nothing else
        /// is stored, so one instance can serve many calls.
        /// </summary>
        private readonly ItblAwardOrPunish dal = DataAccess.CreatetblAwardOrPunish();
        public tblAwardOrPunish()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fID)
        {
            return dal.Exists(fID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblAwardOrPunish model)
        {
            return dal.Add(model, false);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblAwardOrPunish model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblAwardOrPunish model)
        {
            return dal.Update(model, false);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblAwardOrPunish model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fID)
        {

            return dal.Delete(fID);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fIDlist)
        {
            // This method does not parse or split the identifier list; it is forwarded as one
            // string.
            return dal.DeleteList(fIDlist);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblAwardOrPunish GetModel(string fID)
        {

            return dal.GetModel(fID, false);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblAwardOrPunish GetModel(string fID, bool _blnSyn)
        {

            return dal.GetModel(fID, _blnSyn);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere, false);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // This overload carries no _blnSyn value; Top, the filter and the order text go
            // through as given.
            return dal.GetList(Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblAwardOrPunish> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Needs the DataSet to contain at least one table; the rows of the first table become
            // the list, in table order.
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblAwardOrPunish> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblAwardOrPunish> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblAwardOrPunish> modelList = new List<BELVATRA.Model.tblAwardOrPunish>();
            // An empty table skips the loop and yields an empty list rather than null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblAwardOrPunish model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblAwardOrPunish();
                    model.fID = dt.Rows[n]["fID"].ToString();
                    model.fUserID = dt.Rows[n]["fUserID"].ToString();
                    model.fUserName = dt.Rows[n]["fUserName"].ToString();
                    model.fType = dt.Rows[n]["fType"].ToString();
                    model.fprjID = dt.Rows[n]["fprjID"].ToString();
                    model.fprjName = dt.Rows[n]["fprjName"].ToString();
                    // fMoney is turned into text and parsed back with decimal.Parse in the current
                    // culture. A cell holding 1250.50 becomes "1250.50" and then 1250.50 again,
                    // while DBNull becomes "" and leaves fMoney untouched.
                    if (dt.Rows[n]["fMoney"].ToString() != "")
                    {
                        model.fMoney = decimal.Parse(dt.Rows[n]["fMoney"].ToString());
                    }
                    // Date-like columns such as fTime keep the text that ToString produces, so if
                    // the column holds a DateTime, its format follows the current culture.
                    model.fTime = dt.Rows[n]["fTime"].ToString();
                    model.fReason = dt.Rows[n]["fReason"].ToString();
                    model.fStatus = dt.Rows[n]["fStatus"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    // Sort and record status use the same empty check; a non-integer value such as
                    // "3.0" makes int.Parse throw, and no list is returned.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Goes through GetList(string), so false is the flag used.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
