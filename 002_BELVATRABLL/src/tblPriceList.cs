/*
 * Price-list records are read and written through the data-access object from
 * DataAccess.CreatetblPriceList, and every public method forwards its arguments directly. Calls
 * that leave out _blnSyn send false in its place, so callers can set that flag only through the
 * two-argument overloads. Callers get query results either as a DataSet or, from GetModelList, as
 * models built by DataTableToList from the first table. That mapping is the only logic in the
 * class: it parses fSort, fSyncRecordStatus and fDecimal and copies the other columns as text.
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
    /// ClassName:tblPriceList
    /// </summary>
    public class tblPriceList : System.MarshalByRefObject
    {
        /// <summary>
        /// Obtained from the factory when the instance is built and never reassigned, so the
        /// data-access object is fixed for the life of the instance.
        /// </summary>
        private readonly ItblPriceList dal = DataAccess.CreatetblPriceList();
        public tblPriceList()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fPriceListID)
        {
            return dal.Exists(fPriceListID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPriceList model)
        {
            return dal.Add(model, false);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPriceList model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPriceList model)
        {
            return dal.Update(model, false);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPriceList model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fPriceListID)
        {

            // Returns the data layer's result unchanged; this method does not check whether the ID
            // exists.
            return dal.Delete(fPriceListID);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fPriceListIDlist)
        {
            return dal.DeleteList(fPriceListIDlist);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPriceList GetModel(string fPriceListID)
        {

            return dal.GetModel(fPriceListID, false);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPriceList GetModel(string fPriceListID, bool _blnSyn)
        {

            return dal.GetModel(fPriceListID, _blnSyn);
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
            return dal.GetList(Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPriceList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPriceList> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            // The flag-carrying form of the conversion above; both read only Tables[0], so that
            // table must exist.
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPriceList> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPriceList> modelList = new List<BELVATRA.Model.tblPriceList>();
            int rowsCount = dt.Rows.Count;
            // With zero rows the loop is skipped and an empty list comes back, never null.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPriceList model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPriceList();
                    // Columns are fetched by name on each access, so every listed name must exist
                    // in the result or the DataRow indexer throws.
                    model.fPriceListID = dt.Rows[n]["fPriceListID"].ToString();
                    model.fIsShow = dt.Rows[n]["fIsShow"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    // DBNull.ToString() returns an empty string, and that is how null numeric
                    // cells are detected: a null fSort keeps the model's own value, while "15"
                    // becomes 15.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fTag = dt.Rows[n]["fTag"].ToString();
                    model.fPriceTypeID = dt.Rows[n]["fPriceTypeID"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    model.fMemo = dt.Rows[n]["fMemo"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    // fName sits among the writer fields; the order of these assignments has no
                    // effect, because each one reads a different column.
                    model.fName=dt.Rows[n]["fName"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fCalcTypeListName = dt.Rows[n]["fCalcTypeListName"].ToString();
                    model.fCalcTypeListID = dt.Rows[n]["fCalcTypeListID"].ToString();
                    // fDecimal is parsed again with decimal.Parse in the current culture. Because
                    // ToString used the same culture, a cell holding 2.50 round-trips to 2.50,
                    // while text such as "abc" in a string column would throw FormatException.
                    if (dt.Rows[n]["fDecimal"].ToString() != "")
                    {
                        model.fDecimal = decimal.Parse(dt.Rows[n]["fDecimal"].ToString());
                    }

                    model.fPriceTypeListID = dt.Rows[n]["fPriceTypeListID"].ToString();
                    model.fPriceTypeListName = dt.Rows[n]["fPriceTypeListName"].ToString();
                    // fFormula is stored as plain text; nothing here evaluates it.
                    model.fFormula = dt.Rows[n]["fFormula"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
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
            // Uses the one-argument GetList, so the flag value is false.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
