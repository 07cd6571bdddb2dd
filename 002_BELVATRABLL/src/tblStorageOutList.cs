/*
 * Business-logic wrapper for storage-out list lines. Each method forwards to a data-access object
 * made by the DAL factory, with single-argument overloads supplying false as the boolean flag.
 * List queries come back from the DAL as a DataSet. GetModelList takes the first table and
 * DataTableToList maps each row into a model: text columns are copied as strings, while quantity
 * and price columns are parsed to decimal only when the cell is not empty. As a
 * MarshalByRefObject, an instance can be called across application-domain boundaries through a
 * proxy.
 */
using System;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using System.Collections.Generic;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
	/// <summary>
	/// tblStorageOutList
	/// </summary>
	public class tblStorageOutList:MarshalByRefObject
	{
		/// <summary>
		/// Single readonly data-access instance, created when this object is constructed and shared
		/// by every method.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblStorageOutList dal=BELVATRA.DALFactory.DataAccess.CreatetblStorageOutList();
		public tblStorageOutList()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fID)
        {
            // Returns the DAL's answer directly; the id is not checked here.
            return dal.Exists(fID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblStorageOutList model)
        {
            return dal.Add(model, false);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblStorageOutList model,bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblStorageOutList model)
        {
            return dal.Update(model, false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblStorageOutList model,bool _blnSyn)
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
        public bool DeleteList(string fIDlist )
        {
            // The id list is passed through unchanged; parsing of the list is left to the DAL.
            return dal.DeleteList(fIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblStorageOutList GetModel(string fID)
        {
            
            return dal.GetModel(fID,false);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblStorageOutList GetModel(string fID,bool _blnSyn)
        {

            return dal.GetModel(fID, _blnSyn);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere,false);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere,bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Row limit, filter and ordering are passed straight to the DAL; this overload has no
            // flag.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblStorageOutList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Reads Tables[0] only; a DataSet without tables throws IndexOutOfRangeException here.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblStorageOutList> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将传入的DataTable转化为List集合
        /// </summary>
        public List<BELVATRA.Model.tblStorageOutList> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblStorageOutList> modelList = new List<BELVATRA.Model.tblStorageOutList>();
            int rowsCount = dt.Rows.Count;
            // With no rows the loop never runs and an empty list is returned.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblStorageOutList model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // A new model per iteration keeps every list entry independent.
                    model = new BELVATRA.Model.tblStorageOutList();
                    model.fID=dt.Rows[n]["fID"].ToString();
                    model.fIsCK=dt.Rows[n]["fIsCK"].ToString();
                    model.fWareHouseID=dt.Rows[n]["fWareHouseID"].ToString();
                    model.fTxt=dt.Rows[n]["fTxt"].ToString();
                    model.fCKUserID=dt.Rows[n]["fCKUserID"].ToString();
                    model.fCKUserName=dt.Rows[n]["fCKUserName"].ToString();
                    // fCKTime is a string property, so the time is kept as its ToString text and
                    // not parsed.
                    model.fCKTime=dt.Rows[n]["fCKTime"].ToString();
                    model.fStorageInOutID=dt.Rows[n]["fStorageInOutID"].ToString();
                    model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
                    // fSort is parsed to int only when the cell is not DBNull; "5" becomes 5, and
                    // a null leaves the default.
                    if(dt.Rows[n]["fSort"].ToString()!="")
                    {
                        model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    model.fStorageOutID=dt.Rows[n]["fStorageOutID"].ToString();
                    if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
                    model.fPrjQuoteGoodsID=dt.Rows[n]["fPrjQuoteGoodsID"].ToString();
                    model.fGoodsNb=dt.Rows[n]["fGoodsNb"].ToString();
                    model.fGoodsName=dt.Rows[n]["fGoodsName"].ToString();
                    model.fGoodsSpec=dt.Rows[n]["fGoodsSpec"].ToString();
                    model.fGoodsBrand=dt.Rows[n]["fGoodsBrand"].ToString();
                    model.fGoodsUnit=dt.Rows[n]["fGoodsUnit"].ToString();
                    // The quantity columns fSJNum, fSYNum, fApplyNumber and fNumber use the same
                    // guard: an empty string from DBNull skips the parse, and other unreadable
                    // text makes decimal.Parse throw FormatException.
                    if(dt.Rows[n]["fSJNum"].ToString()!="")
                    {
                        model.fSJNum=decimal.Parse(dt.Rows[n]["fSJNum"].ToString());
                    }
                    if(dt.Rows[n]["fSYNum"].ToString()!="")
                    {
                        model.fSYNum=decimal.Parse(dt.Rows[n]["fSYNum"].ToString());
                    }
                    model.fGoodsID=dt.Rows[n]["fGoodsID"].ToString();
                    model.fSJMemo=dt.Rows[n]["fSJMemo"].ToString();
                    if(dt.Rows[n]["fApplyNumber"].ToString()!="")
                    {
                        model.fApplyNumber=decimal.Parse(dt.Rows[n]["fApplyNumber"].ToString());
                    }
                    if(dt.Rows[n]["fNumber"].ToString()!="")
                    {
                        model.fNumber=decimal.Parse(dt.Rows[n]["fNumber"].ToString());
                    }
                    // fAvgPrice and fSumPrice are read from their own columns; the sum is not
                    // computed here from quantity times price, so the two can disagree if the
                    // stored data does.
                    if(dt.Rows[n]["fAvgPrice"].ToString()!="")
                    {
                        model.fAvgPrice=decimal.Parse(dt.Rows[n]["fAvgPrice"].ToString());
                    }
                    if(dt.Rows[n]["fSumPrice"].ToString()!="")
                    {
                        model.fSumPrice=decimal.Parse(dt.Rows[n]["fSumPrice"].ToString());
                    }
                    // Cost prices are mapped independently of the sale prices above, with the same
                    // null guard.
                    if(dt.Rows[n]["fCostAvgPrice"].ToString()!="")
                    {
                        model.fCostAvgPrice=decimal.Parse(dt.Rows[n]["fCostAvgPrice"].ToString());
                    }
                    if(dt.Rows[n]["fCostSumPrice"].ToString()!="")
                    {
                        model.fCostSumPrice=decimal.Parse(dt.Rows[n]["fCostSumPrice"].ToString());
                    }

                    modelList.Add(model);
                }
            }
            // The list keeps the row order returned by the DAL query.
            return modelList;
        }
        /// <summary>
        /// 获得一个集合对象
        /// </summary>
        public DataSet GetAllList()
        {
            // Delegates to GetList with an empty filter, which in turn passes false to the DAL.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
