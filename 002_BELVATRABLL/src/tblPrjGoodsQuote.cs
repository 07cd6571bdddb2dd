/*
 * A business-layer wrapper for project goods-quote records that forwards each operation to one
 * data access object from the factory and converts query results into model lists. Overloads
 * without the Boolean flag pass false; those with it pass it through. GetModelList reads the first
 * table of the returned DataSet, and DataTableToList builds one model per row. In that mapping,
 * quantity and price columns are parsed with decimal.Parse, sort, colour and sync-status columns
 * with int.Parse, and every other column, dates included, is copied as text. Any numeric cell that
 * is blank or null is skipped, so that field keeps the model's default.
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
	/// tblPrjGoodsQuote
	/// </summary>
    public class tblPrjGoodsQuote : System.MarshalByRefObject
    {
        /// <summary>
        /// Created once per instance and readonly, so every method on one instance shares this data
        /// access object.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPrjGoodsQuote dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjGoodsQuote();

        public tblPrjGoodsQuote()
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
        public bool Add(BELVATRA.Model.tblPrjGoodsQuote model)
        {
            // Equivalent to calling the two-argument overload with false.
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.tblPrjGoodsQuote model, Boolean _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjGoodsQuote model)
        {
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblPrjGoodsQuote model, Boolean _blnSyn)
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
            // The IDs travel as one string that this layer neither splits nor checks.
            return dal.DeleteList(fIDlist );
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjGoodsQuote GetModel(string fID)
        {
            
            return dal.GetModel(fID , false);
        }
        public BELVATRA.Model.tblPrjGoodsQuote GetModel(string fID, Boolean _blnSyn)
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
            // This overload has no flag; Top, strWhere and filedOrder are forwarded unchanged.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjGoodsQuote> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Converts only Tables[0]; any further tables in the DataSet are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblPrjGoodsQuote> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjGoodsQuote> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjGoodsQuote> modelList = new List<BELVATRA.Model.tblPrjGoodsQuote>();
            // The count is taken once. Zero rows skips the loop and returns an empty list, never
            // null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjGoodsQuote model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjGoodsQuote();
                    // Each column named in this loop must be in the result set, or the DataRow
                    // string indexer throws ArgumentException.
                    model.fID = dt.Rows[n]["fID"].ToString();
                    model.fSpec = dt.Rows[n]["fSpec"].ToString();
                    // A DB null cell turns into an empty string, so this test skips parsing and
                    // leaves fNumber at the model's default instead of letting decimal.Parse throw
                    // on blank text.
                    if (dt.Rows[n]["fNumber"].ToString() != "")
                    {
                        // decimal.Parse uses the current culture, so "12.50" gives 12.50 where the
                        // decimal separator is a point. Text it cannot read throws
                        // FormatException, which ends the whole conversion.
                        model.fNumber = decimal.Parse(dt.Rows[n]["fNumber"].ToString());
                    }
                    if (dt.Rows[n]["fCostPriceAvg"].ToString() != "")
                    {
                        model.fCostPriceAvg = decimal.Parse(dt.Rows[n]["fCostPriceAvg"].ToString());
                    }
                    if (dt.Rows[n]["fCostPrice"].ToString() != "")
                    {
                        model.fCostPrice = decimal.Parse(dt.Rows[n]["fCostPrice"].ToString());
                    }
                    if (dt.Rows[n]["fPriceMgrAvg"].ToString() != "")
                    {
                        model.fPriceMgrAvg = decimal.Parse(dt.Rows[n]["fPriceMgrAvg"].ToString());
                    }
                    if (dt.Rows[n]["fPriceMgr"].ToString() != "")
                    {
                        model.fPriceMgr = decimal.Parse(dt.Rows[n]["fPriceMgr"].ToString());
                    }
                    if (dt.Rows[n]["fPriceAvg"].ToString() != "")
                    {
                        model.fPriceAvg = decimal.Parse(dt.Rows[n]["fPriceAvg"].ToString());
                    }
                    if (dt.Rows[n]["fPrice"].ToString() != "")
                    {
                        model.fPrice = decimal.Parse(dt.Rows[n]["fPrice"].ToString());
                    }
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    model.fSGTxt = dt.Rows[n]["fSGTxt"].ToString();
                    model.fPrjID = dt.Rows[n]["fPrjID"].ToString();
                    // fBgColor is parsed as an integer, not a decimal, so a cell holding "1.0"
                    // throws here.
                    if (dt.Rows[n]["fBgColor"].ToString() != "")
                    {
                        model.fBgColor = int.Parse(dt.Rows[n]["fBgColor"].ToString());
                    }
                    model.fGTID = dt.Rows[n]["fGTID"].ToString();
                    model.fState = dt.Rows[n]["fState"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    // fSort is parsed with the same blank check as the other numbers; "3" becomes
                    // 3.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    // Time columns such as fWriteTime and fOrderTime are kept as their ToString
                    // text; they are never parsed into dates.
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fStateTag = dt.Rows[n]["fStateTag"].ToString();
                    // The order price, quantity and amount are each read on their own. fOrderMoney
                    // is taken from its column, not worked out from price times quantity.
                    if (dt.Rows[n]["fOrderPrice"].ToString() != "")
                    {
                        model.fOrderPrice = decimal.Parse(dt.Rows[n]["fOrderPrice"].ToString());
                    }
                    model.fPrjQuoteID = dt.Rows[n]["fPrjQuoteID"].ToString();
                    if (dt.Rows[n]["fOrderNum"].ToString() != "")
                    {
                        model.fOrderNum = decimal.Parse(dt.Rows[n]["fOrderNum"].ToString());
                    }
                    // If fOrderMoney is blank while fOrderPrice and fOrderNum hold values, the
                    // money field stays at the model's default; nothing here fills it in.
                    if (dt.Rows[n]["fOrderMoney"].ToString() != "")
                    {
                        model.fOrderMoney = decimal.Parse(dt.Rows[n]["fOrderMoney"].ToString());
                    }
                    model.fOrderUserID = dt.Rows[n]["fOrderUserID"].ToString();
                    model.fOrderUserName = dt.Rows[n]["fOrderUserName"].ToString();
                    model.fOrderTime = dt.Rows[n]["fOrderTime"].ToString();
                    model.fOrderState = dt.Rows[n]["fOrderState"].ToString();
                    model.fOrderTxt = dt.Rows[n]["fOrderTxt"].ToString();
                    model.fOrderTag = dt.Rows[n]["fOrderTag"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // The sync status is an int parse, so text such as "2" gives 2 and "2.0"
                    // throws.
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fGoodsTypeID = dt.Rows[n]["fGoodsTypeID"].ToString();
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    // The four quantity columns fYOrderNum, fInNum, fUseNum and fSurplusNum are
                    // parsed independently; no relation between them is checked or enforced.
                    if (dt.Rows[n]["fYOrderNum"].ToString() != "")
                    {
                        model.fYOrderNum = decimal.Parse(dt.Rows[n]["fYOrderNum"].ToString());
                    }
                    if (dt.Rows[n]["fInNum"].ToString() != "")
                    {
                        model.fInNum = decimal.Parse(dt.Rows[n]["fInNum"].ToString());
                    }
                    if (dt.Rows[n]["fUseNum"].ToString() != "")
                    {
                        model.fUseNum = decimal.Parse(dt.Rows[n]["fUseNum"].ToString());
                    }
                    if (dt.Rows[n]["fSurplusNum"].ToString() != "")
                    {
                        model.fSurplusNum = decimal.Parse(dt.Rows[n]["fSurplusNum"].ToString());
                    }
                    // From here on every column is copied as text, so blank cells become empty
                    // strings rather than being skipped.
                    model.fCaiZhiName = dt.Rows[n]["fCaiZhiName"].ToString();
                    model.fSpare1 = dt.Rows[n]["fSpare1"].ToString();
                    model.fSpare2 = dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3 = dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4 = dt.Rows[n]["fSpare4"].ToString();
                    model.fGoodsTypeName = dt.Rows[n]["fGoodsTypeName"].ToString();
                    model.fSpare5 = dt.Rows[n]["fSpare5"].ToString();
                    model.fGoodsID = dt.Rows[n]["fGoodsID"].ToString();
                    model.fGoodsName = dt.Rows[n]["fGoodsName"].ToString();
                    model.fPinPai = dt.Rows[n]["fPinPai"].ToString();
                    model.fUnit = dt.Rows[n]["fUnit"].ToString();
                    // Rows are added in the table's order, so the list keeps whatever ordering the
                    // query produced.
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
            // Runs the one-argument GetList with an empty filter, so the flag passed down is
            // false.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
