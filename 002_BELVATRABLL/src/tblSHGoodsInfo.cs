/*
 * Forwards operations on tblSHGoodsInfo records to an ItblSHGoodsInfo data-access object that
 * DataAccess.CreatetblSHGoodsInfo builds once for each instance. Exists, Delete, DeleteList and
 * GetModel take a value named fGuid. The overloads that omit the sync flag pass false.
 * GetModelList queries with a where-clause and converts the first result table through
 * DataTableToList. DataTableToList copies most columns as text and converts the photo, decimal and
 * int columns only when their text is non-empty.
 */
using System;
using BELVATRA.Common;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 成品信息表
	/// </summary>
	public  class tblSHGoodsInfo:MarshalByRefObject
	{
		/// <summary>
		/// One data-access object per instance, reused by every method; the factory picks its
		/// concrete class.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblSHGoodsInfo dal= BELVATRA.DALFactory.DataAccess.CreatetblSHGoodsInfo();
		public tblSHGoodsInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fGuid)
		{
			return dal.Exists(fGuid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblSHGoodsInfo model)
		{
			// Same as Add(model, false); each one-argument overload below fixes the sync flag to
			// false in the same way.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblSHGoodsInfo model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblSHGoodsInfo model)
        {
            return dal.Update(model,false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblSHGoodsInfo model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fGuid)
		{
			return dal.Delete(fGuid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fGuidlist )
		{
			return dal.DeleteList(fGuidlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblSHGoodsInfo GetModel(string fGuid)
		{
			
			return dal.GetModel(fGuid,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblSHGoodsInfo GetModel(string fGuid, bool _blnSyn)
        {

            return dal.GetModel(fGuid, _blnSyn);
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
        public DataSet GetList(string strWhere, bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // This overload sends no sync flag; its arguments go to the data-access layer
            // unchanged.
            return dal.GetList(Top, strWhere, filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSHGoodsInfo> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only Tables[0] is read, so the DataSet must hold at least one table or the indexer
			// throws IndexOutOfRangeException.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblSHGoodsInfo> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
       
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSHGoodsInfo> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblSHGoodsInfo> modelList = new List<BELVATRA.Model.tblSHGoodsInfo>();
			int rowsCount = dt.Rows.Count;
			// An empty table returns an empty list rather than null.
			if (rowsCount > 0)
			{                
                BELVATRA.Model.tblSHGoodsInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblSHGoodsInfo();
					// fGoodsID is read as plain text here; the fGuid value taken by the methods
					// above is read into model.fGuid further down the same row.
					model.fGoodsID=dt.Rows[n]["fGoodsID"].ToString();
					// A DBNull cell gives "" and skips the cast, while a byte[] cell's ToString is
					// its type name, so only a real value reaches the cast; a non-binary cell
					// would throw InvalidCastException.
					if(dt.Rows[n]["fGoodsPhoto"].ToString()!="")
					{
						model.fGoodsPhoto=(byte[])dt.Rows[n]["fGoodsPhoto"];
					}
					// Text columns use ToString, turning DBNull into an empty string, and any
					// column missing from the table makes the indexer throw ArgumentException.
					model.fLevelListID=dt.Rows[n]["fLevelListID"].ToString();
					model.fLevelListName=dt.Rows[n]["fLevelListName"].ToString();
					model.fCaiZhiListID=dt.Rows[n]["fCaiZhiListID"].ToString();
					model.fCaiZhiListName=dt.Rows[n]["fCaiZhiListName"].ToString();
					model.fEStandListID=dt.Rows[n]["fEStandListID"].ToString();
					model.fEStandListName=dt.Rows[n]["fEStandListName"].ToString();
					model.fProductAreaListID=dt.Rows[n]["fProductAreaListID"].ToString();
					model.fProductAreaListName=dt.Rows[n]["fProductAreaListName"].ToString();
					model.fOfferID=dt.Rows[n]["fOfferID"].ToString();
					model.fGoodsTypeID=dt.Rows[n]["fGoodsTypeID"].ToString();
					model.fOfferName=dt.Rows[n]["fOfferName"].ToString();
					// Each price and coefficient column is parsed on its own: an empty cell keeps
					// the model default, a cell holding 8.25 gives 8.25, and non-numeric text
					// throws FormatException for the whole call.
					if(dt.Rows[n]["fPriceCost"].ToString()!="")
					{
						model.fPriceCost=decimal.Parse(dt.Rows[n]["fPriceCost"].ToString());
					}
					if(dt.Rows[n]["fPrjXS"].ToString()!="")
					{
						model.fPrjXS=decimal.Parse(dt.Rows[n]["fPrjXS"].ToString());
					}
					if(dt.Rows[n]["fPricePrj"].ToString()!="")
					{
						model.fPricePrj=decimal.Parse(dt.Rows[n]["fPricePrj"].ToString());
					}
					if(dt.Rows[n]["fPriXS"].ToString()!="")
					{
						model.fPriXS=decimal.Parse(dt.Rows[n]["fPriXS"].ToString());
					}
					if(dt.Rows[n]["fPrice"].ToString()!="")
					{
						model.fPrice=decimal.Parse(dt.Rows[n]["fPrice"].ToString());
					}
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fGTListID=dt.Rows[n]["fGTListID"].ToString();
					model.fState=dt.Rows[n]["fState"].ToString();
					// fNumberMax and fNumberMin are each parsed separately, and no relation
					// between the two is enforced here.
					if(dt.Rows[n]["fNumberMax"].ToString()!="")
					{
						model.fNumberMax=decimal.Parse(dt.Rows[n]["fNumberMax"].ToString());
					}
					model.fGoodsNb=dt.Rows[n]["fGoodsNb"].ToString();
					if(dt.Rows[n]["fNumberMin"].ToString()!="")
					{
						model.fNumberMin=decimal.Parse(dt.Rows[n]["fNumberMin"].ToString());
					}
					model.fIsNumberErr=dt.Rows[n]["fIsNumberErr"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// fSort goes through int.Parse, so "" keeps the default, "5" gives 5, and
					// "5.5" throws.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fPersonID=dt.Rows[n]["fPersonID"].ToString();
					model.fPersonName=dt.Rows[n]["fPersonName"].ToString();
					model.fCheckSug=dt.Rows[n]["fCheckSug"].ToString();
					model.fCheckTime=dt.Rows[n]["fCheckTime"].ToString();
					model.fIsCheck=dt.Rows[n]["fIsCheck"].ToString();
					model.fSubmitTime=dt.Rows[n]["fSubmitTime"].ToString();
					model.fGoodsName=dt.Rows[n]["fGoodsName"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// fSyncRecordStatus follows the same rule: it is parsed as an int only when
					// its text is non-empty.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fCLTJUserID=dt.Rows[n]["fCLTJUserID"].ToString();
					model.fCLTJUserName=dt.Rows[n]["fCLTJUserName"].ToString();
					model.fCLTJTime=dt.Rows[n]["fCLTJTime"].ToString();
					model.fCLSHType=dt.Rows[n]["fCLSHType"].ToString();
					model.fGoodsJM=dt.Rows[n]["fGoodsJM"].ToString();
					model.fCLSHState=dt.Rows[n]["fCLSHState"].ToString();
					model.fCLSHText=dt.Rows[n]["fCLSHText"].ToString();
					model.fCLSHTime=dt.Rows[n]["fCLSHTime"].ToString();
					model.fCLSHUserID=dt.Rows[n]["fCLSHUserID"].ToString();
					model.fCLSHUserName=dt.Rows[n]["fCLSHUserName"].ToString();
					model.fBYOne=dt.Rows[n]["fBYOne"].ToString();
					model.fBYtoo=dt.Rows[n]["fBYtoo"].ToString();
					model.fBYthree=dt.Rows[n]["fBYthree"].ToString();
					// The fGuid column is copied as text like the others; a DBNull value becomes
					// "", not null.
					model.fGuid=dt.Rows[n]["fGuid"].ToString();
					model.fPinPaiListID=dt.Rows[n]["fPinPaiListID"].ToString();
					model.fPinPaiListName=dt.Rows[n]["fPinPaiListName"].ToString();
					model.fUnit=dt.Rows[n]["fUnit"].ToString();
					model.fSpec=dt.Rows[n]["fSpec"].ToString();
					// Each row adds exactly one model, so the list length equals the table's row
					// count.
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
			// Passes an empty where-clause through GetList(string), hence with the sync flag
			// false; what it selects is decided by the data-access layer.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
