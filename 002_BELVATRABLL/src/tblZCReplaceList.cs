/*
 * A business-layer wrapper for replacement-list records that forwards each operation to a single
 * data access object and maps query results into model lists. Calls lacking the Boolean flag
 * supply false, and the rest forward it. DataTableToList builds one model per row of the first
 * result table. It pairs each row's old goods, price, quantity and sum columns with their current
 * ones, parses the money and quantity cells with decimal.Parse when they are not blank, and copies
 * the other columns as text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
	/// <summary>
	/// tblZCReplaceList
	/// </summary>
    public class tblZCReplaceList : System.MarshalByRefObject
    {
        /// <summary>
        /// The factory makes this once per instance; it is readonly and used by every method below.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblZCReplaceList dal = BELVATRA.DALFactory.DataAccess.CreatetblZCReplaceList();

        public tblZCReplaceList()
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
        public bool Add(BELVATRA.Model.tblZCReplaceList model)
        {
            // The flag is false here; callers that need another value use the two-argument
            // overload.
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.tblZCReplaceList model, Boolean _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblZCReplaceList model)
        {
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblZCReplaceList model, Boolean _blnSyn)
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
            // The ID list is passed as a single string; this layer does not split or check it.
            return dal.DeleteList(fIDlist );
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblZCReplaceList GetModel(string fID)
        {
            
            return dal.GetModel(fID , false);
        }
        public BELVATRA.Model.tblZCReplaceList GetModel(string fID, Boolean _blnSyn)
        {
            return dal.GetModel(fID, _blnSyn);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {        
            return dal.GetList(strWhere,false );
        }
        public DataSet GetList(string strWhere, Boolean _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            // No flag is taken; the row limit, filter and order text reach the data layer
            // untouched.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblZCReplaceList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only the first table of the DataSet is converted.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblZCReplaceList> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblZCReplaceList> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblZCReplaceList> modelList = new List<BELVATRA.Model.tblZCReplaceList>();
            // Zero rows skips the loop, so an empty table gives an empty list rather than null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblZCReplaceList model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblZCReplaceList();
                    // Every column read below must be in the result set, or the string indexer
                    // throws ArgumentException.
                    model.fID = dt.Rows[n]["fID"].ToString();
                    // Columns ending in Old are copied into the like-named Old fields, separate
                    // from the current goods columns read further down.
                    model.fGoodsNbOld = dt.Rows[n]["fGoodsNbOld"].ToString();
                    model.fGoodsNameOld = dt.Rows[n]["fGoodsNameOld"].ToString();
                    model.fPinPaiListNameOld = dt.Rows[n]["fPinPaiListNameOld"].ToString();
                    model.fUnitOld = dt.Rows[n]["fUnitOld"].ToString();
                    model.fSpecOld = dt.Rows[n]["fSpecOld"].ToString();
                    // A blank or null cell skips parsing and leaves fPriceOld at the model's
                    // default. Otherwise decimal.Parse reads the text in the current culture, so
                    // "8.5" gives 8.5 where the separator is a point.
                    if (dt.Rows[n]["fPriceOld"].ToString() != "")
                    {
                        model.fPriceOld = decimal.Parse(dt.Rows[n]["fPriceOld"].ToString());
                    }
                    if (dt.Rows[n]["fNumOld"].ToString() != "")
                    {
                        model.fNumOld = decimal.Parse(dt.Rows[n]["fNumOld"].ToString());
                    }
                    // fSumOld is read straight from its column; it is not computed from fPriceOld
                    // and fNumOld.
                    if (dt.Rows[n]["fSumOld"].ToString() != "")
                    {
                        model.fSumOld = decimal.Parse(dt.Rows[n]["fSumOld"].ToString());
                    }
                    model.fGoodsID = dt.Rows[n]["fGoodsID"].ToString();
                    model.fGoodsNb = dt.Rows[n]["fGoodsNb"].ToString();
                    model.fZCReplaceID = dt.Rows[n]["fZCReplaceID"].ToString();
                    model.fGoodsName = dt.Rows[n]["fGoodsName"].ToString();
                    model.fPinPaiListName = dt.Rows[n]["fPinPaiListName"].ToString();
                    model.fSpec = dt.Rows[n]["fSpec"].ToString();
                    model.fUnit = dt.Rows[n]["fUnit"].ToString();
                    // The current price, quantity and sum use the same blank-skip-then-parse rule
                    // as the Old values.
                    if (dt.Rows[n]["fPrice"].ToString() != "")
                    {
                        model.fPrice = decimal.Parse(dt.Rows[n]["fPrice"].ToString());
                    }
                    if (dt.Rows[n]["fNum"].ToString() != "")
                    {
                        model.fNum = decimal.Parse(dt.Rows[n]["fNum"].ToString());
                    }
                    if (dt.Rows[n]["fSum"].ToString() != "")
                    {
                        model.fSum = decimal.Parse(dt.Rows[n]["fSum"].ToString());
                    }
                    // fSumMoney is a separate column; nothing here checks it against fSum.
                    if (dt.Rows[n]["fSumMoney"].ToString() != "")
                    {
                        model.fSumMoney = decimal.Parse(dt.Rows[n]["fSumMoney"].ToString());
                    }
                    model.fUserID = dt.Rows[n]["fUserID"].ToString();
                    model.fUserName = dt.Rows[n]["fUserName"].ToString();
                    // Names such as fCliectID and fWtiteTime are the table's column names and must
                    // match them exactly for the lookup to work.
                    model.fCliectID = dt.Rows[n]["fCliectID"].ToString();
                    // The write time is kept as raw text and never parsed as a date.
                    model.fWtiteTime = dt.Rows[n]["fWtiteTime"].ToString();
                    model.fTag1 = dt.Rows[n]["fTag1"].ToString();
                    model.fTag2 = dt.Rows[n]["fTag2"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // fSyncRecordStatus is the only integer parse in this mapping; non-integer
                    // text makes int.Parse throw.
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    model.fCliectName = dt.Rows[n]["fCliectName"].ToString();
                    model.fHouseID = dt.Rows[n]["fHouseID"].ToString();
                    model.fHouseName = dt.Rows[n]["fHouseName"].ToString();
                    model.fItemID = dt.Rows[n]["fItemID"].ToString();
                    model.fItemName = dt.Rows[n]["fItemName"].ToString();
                    // fGoodsIDOld is read last but is set on the model the same way as the other
                    // Old columns.
                    model.fGoodsIDOld = dt.Rows[n]["fGoodsIDOld"].ToString();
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
            // This delegates to the one-argument GetList with an empty filter, so the flag passed
            // on is false.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
