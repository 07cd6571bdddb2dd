/*
 * Business-layer wrapper for records keyed by fPersonID that hold first-to-fourth entries with
 * their times, along with user, date and week fields. Every basic method forwards to a data-access
 * object from DALFactory, and the overloads without a bool pass false as _blnSyn. GetModelList
 * fetches a DataSet through the same object and converts its first table with DataTableToList,
 * which copies columns as text and parses the integer ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BELVATRA.BLL
{
    /// <summary>
    /// 职员工作列表
    /// </summary>
    public class tblPersonwrokList : MarshalByRefObject
    {
        /// <summary>
        /// Created once per instance; DALFactory decides which implementation serves the calls.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPersonwrokList dal = BELVATRA.DALFactory.DataAccess.CreatetblPersonwrokList();
        public tblPersonwrokList()
        { }
        #region 基本方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fPersonID)
        {
            return dal.Exists(fPersonID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPersonwrokList model)
        {
            // Same as Add(model, false).
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.tblPersonwrokList model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPersonwrokList model)
        {
            // Same as Update(model, false).
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblPersonwrokList model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fPersonID)
        {

            // Delete and DeleteList have no _blnSyn overload.
            return dal.Delete(fPersonID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fPersonIDlist)
        {
            // The ID list string is passed through unchanged, so its format is whatever the
            // data-access layer expects.
            return dal.DeleteList(fPersonIDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPersonwrokList GetModel(string fPersonID)
        {
            // Same as GetModel(fPersonID, false).
            return dal.GetModel(fPersonID, false);
        }
        public BELVATRA.Model.tblPersonwrokList GetModel(string fPersonID, bool _blnSyn)
        {
            return dal.GetModel(fPersonID, _blnSyn);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere, false);
        }
        public DataSet GetList(string strWhere, bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Top and filedOrder are forwarded unchanged, and this overload takes no _blnSyn.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        #endregion  基本方法
        #region  扩展方法
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPersonwrokList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only the first table is converted; a result with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblPersonwrokList> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将DataTable 生成为List<model>
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<BELVATRA.Model.tblPersonwrokList> DataTableToList(DataTable dt)
        {
            // No rows give an empty list, never null.
            var modelList = new List<BELVATRA.Model.tblPersonwrokList>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPersonwrokList model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPersonwrokList();
                    // ToString turns a DBNull column into an empty string, so text fields never
                    // become null.
                    model.fPersonID = dt.Rows[n]["fPersonID"].ToString();
                    model.fThird = dt.Rows[n]["fThird"].ToString();
                    // Time and date columns are kept as text exactly as ToString renders them,
                    // with no parsing.
                    model.fThirdTime = dt.Rows[n]["fThirdTime"].ToString();
                    model.fFourth = dt.Rows[n]["fFourth"].ToString();
                    model.fFourthTime = dt.Rows[n]["fFourthTime"].ToString();
                    // Integer columns are parsed only when non-empty. For example, "3" becomes 3
                    // while "" leaves the model's default. Text that is not a number makes
                    // int.Parse throw, which aborts the whole conversion.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    if (dt.Rows[n]["fBeLate"].ToString() != "")
                    {
                        model.fBeLate = int.Parse(dt.Rows[n]["fBeLate"].ToString());
                    }
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    model.fUserID = dt.Rows[n]["fUserID"].ToString();
                    model.ftxt = dt.Rows[n]["ftxt"].ToString();
                    model.fSpare1 = dt.Rows[n]["fSpare1"].ToString();
                    model.fSpare2 = dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3 = dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4 = dt.Rows[n]["fSpare4"].ToString();
                    model.fSpare5 = dt.Rows[n]["fSpare5"].ToString();
                    model.fUserName = dt.Rows[n]["fUserName"].ToString();
                    model.fDate = dt.Rows[n]["fDate"].ToString();
                    model.fWeekName = dt.Rows[n]["fWeekName"].ToString();
                    model.fFirst = dt.Rows[n]["fFirst"].ToString();
                    model.fFirstTime = dt.Rows[n]["fFirstTime"].ToString();
                    model.fSecond = dt.Rows[n]["fSecond"].ToString();
                    model.fSecondTime = dt.Rows[n]["fSecondTime"].ToString();
                    // The list keeps the row order of the table.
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
            // Passes an empty condition to GetList(string), so _blnSyn is false.
            return GetList("");
        }

        #endregion  扩展方法
    }
}
