/*
 * Business-layer class for tblItemGoods records that delegates every call to a data-access object
 * produced by the factory; the overloads without the flag send false. GetModelList runs a filtered
 * query and maps the first table with DataTableToList. That mapping reads the quantity and the
 * average and unit price columns as decimals, and fBgColor, fSort and fSyncRecordStatus as
 * integers. Each numeric column is parsed only when non-empty, and one model is added per row in
 * table order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 物品具体明细
	/// </summary>
    public class tblItemGoods : MarshalByRefObject      
	{
		/// <summary>
		/// Made once per instance by the factory and shared by all of that instance's methods.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblItemGoods dal=BELVATRA.DALFactory.DataAccess.CreatetblItemGoods();
		public tblItemGoods()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fItemGoodsID)
		{
			return dal.Exists(fItemGoodsID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblItemGoods model)
		{
			// Uses false for the flag. Add(model, flag) lets the caller choose it.
			return dal.Add(model,false );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblItemGoods model,bool _blnSyn)
		{
            return dal.Add(model, _blnSyn);
		}		
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblItemGoods model)
        {
            return dal.Update(model,false);
        }

        public bool Update(BELVATRA.Model.tblItemGoods model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fItemGoodsID)
		{

			return dal.Delete(fItemGoodsID);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fItemGoodsIDlist)
        {

            return dal.DeleteList(fItemGoodsIDlist);
        }

		/// <summary>
		/// 得到一个实体对象
		/// </summary>
		public BELVATRA.Model.tblItemGoods GetModel(string fItemGoodsID)
		{
			// Sends false for the flag. The overload below takes it from the caller instead.
			return dal.GetModel(fItemGoodsID,false );
		}

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public BELVATRA.Model.tblItemGoods GetModel(string fItemGoodsID, bool _blnSyn)
        {
            return dal.GetModel(fItemGoodsID, _blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false );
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
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}

		public List<BELVATRA.Model.tblItemGoods> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false );
			// Takes Tables[0] only, so the DataSet must hold at least one table.
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.tblItemGoods> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得实体对象列表
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<BELVATRA.Model.tblItemGoods> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblItemGoods> modelList = new List<BELVATRA.Model.tblItemGoods>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the result is an empty list, never null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblItemGoods model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblItemGoods();
					// Text columns go through ToString, so DBNull values become empty strings.
					model.fItemGoodsID=dt.Rows[n]["fItemGoodsID"].ToString();
					model.fItemID=dt.Rows[n]["fItemID"].ToString();
					model.fGoodsID=dt.Rows[n]["fGoodsID"].ToString();
					model.fGoodsName=dt.Rows[n]["fGoodsName"].ToString();
					model.fPinPai=dt.Rows[n]["fPinPai"].ToString();
					model.fUnit=dt.Rows[n]["fUnit"].ToString();
					model.fSpec=dt.Rows[n]["fSpec"].ToString();
					// Each decimal column is parsed only when non-empty. A stored 2.5 comes back
					// as 2.5 through the current culture, while DBNull leaves the model default.
					// Text that is not a number makes decimal.Parse throw.
					if(dt.Rows[n]["fNumber"].ToString()!="")
					{
						model.fNumber=decimal.Parse(dt.Rows[n]["fNumber"].ToString());
					}
					if(dt.Rows[n]["fCostPriceAvg"].ToString()!="")
					{
						model.fCostPriceAvg=decimal.Parse(dt.Rows[n]["fCostPriceAvg"].ToString());
					}
					if(dt.Rows[n]["fCostPrice"].ToString()!="")
					{
						model.fCostPrice=decimal.Parse(dt.Rows[n]["fCostPrice"].ToString());
					}
					if(dt.Rows[n]["fPriceMgrAvg"].ToString()!="")
					{
						model.fPriceMgrAvg=decimal.Parse(dt.Rows[n]["fPriceMgrAvg"].ToString());
					}
					if(dt.Rows[n]["fPriceMgr"].ToString()!="")
					{
						model.fPriceMgr=decimal.Parse(dt.Rows[n]["fPriceMgr"].ToString());
					}
					if(dt.Rows[n]["fPriceAvg"].ToString()!="")
					{
						model.fPriceAvg=decimal.Parse(dt.Rows[n]["fPriceAvg"].ToString());
					}
					if(dt.Rows[n]["fPrice"].ToString()!="")
					{
						model.fPrice=decimal.Parse(dt.Rows[n]["fPrice"].ToString());
					}
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fGTListID=dt.Rows[n]["fGTListID"].ToString();
					// fBgColor is read as an integer, parsed from its text when present. For
					// example, a stored 255 becomes "255" and then 255.
					if(dt.Rows[n]["fBgColor"].ToString()!="")
					{
						model.fBgColor=int.Parse(dt.Rows[n]["fBgColor"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					// The model is added only after every column is read, so a parse failure
					// throws out of the method before any list is returned.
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
			// Calls GetList(string) with an empty filter, so the flag reaching the data-access
			// layer is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
} 
