/*
 * Connects callers to the data layer for project item goods records, keyed by fPrjItemGoodsID, and
 * turns result tables into typed models. Calls without _blnSyn forward false, and the overloads
 * with it forward the caller's value. GetModelList obtains a DataSet through GetList and maps its
 * first table with DataTableToList. DataTableToList parses many price, quantity and order columns
 * as decimals and a few as integers, leaving any empty cell at the model's default. Having
 * MarshalByRefObject as the base class lets the object be used by reference across application
 * domains.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 摘 要: 项目材料数据表
	/// </summary>
	public class tblPrjItemGoods:System.MarshalByRefObject
	{
		/// <summary>
		/// Created by the factory when the instance is built. Each method uses this object and
		/// nothing else.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjItemGoods dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjItemGoods();
		public tblPrjItemGoods()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fPrjItemGoodsID)
		{
			return dal.Exists(fPrjItemGoodsID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPrjItemGoods model)
		{
			// Passes false for _blnSyn.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjItemGoods model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblPrjItemGoods model)
		{
            return dal.Update(model, false);
		}
         /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjItemGoods model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fPrjItemGoodsID)
		{
			return dal.Delete(fPrjItemGoodsID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fPrjItemGoodsIDlist )
		{
			// The fPrjItemGoodsIDlist string reaches the data layer unchanged.
			return dal.DeleteList(fPrjItemGoodsIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPrjItemGoods GetModel(string fPrjItemGoodsID)
		{
			return dal.GetModel(fPrjItemGoodsID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjItemGoods GetModel(string fPrjItemGoodsID, bool _blnSyn)
        {
            return dal.GetModel(fPrjItemGoodsID, _blnSyn);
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
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// No _blnSyn flag is taken; the three arguments are forwarded as given.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjItemGoods> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only Tables[0] is converted, and a DataSet without tables makes this index throw.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjItemGoods> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjItemGoods> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblPrjItemGoods> modelList = new List<BELVATRA.Model.tblPrjItemGoods>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblPrjItemGoods model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblPrjItemGoods();
					// Each named column must be in the table. Text columns copy their ToString
					// value, which turns a null cell into an empty string.
					model.fPrjItemGoodsID=dt.Rows[n]["fPrjItemGoodsID"].ToString();
					model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
					model.fPrjQuoteID=dt.Rows[n]["fPrjQuoteID"].ToString();
					model.fPrjHouseID=dt.Rows[n]["fPrjHouseID"].ToString();
					model.fHouseName=dt.Rows[n]["fHouseName"].ToString();
					model.fPrjTypeTag=dt.Rows[n]["fPrjTypeTag"].ToString();
					model.fItemID=dt.Rows[n]["fItemID"].ToString();
					model.fItemGoodsID=dt.Rows[n]["fItemGoodsID"].ToString();
					model.fGoodsID=dt.Rows[n]["fGoodsID"].ToString();
					model.fGoodsName=dt.Rows[n]["fGoodsName"].ToString();
					model.fPinPai=dt.Rows[n]["fPinPai"].ToString();
					model.fUnit=dt.Rows[n]["fUnit"].ToString();
					model.fSpec=dt.Rows[n]["fSpec"].ToString();
					// Every decimal column is guarded the same way: an empty string skips the
					// assignment, "2.5" becomes 2.5m, and text that is not a number throws from
					// decimal.Parse. ToString and Parse share the current culture, so a decimal
					// cell read back this way keeps its value.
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
					if(dt.Rows[n]["fPriceAvg"].ToString()!="")
					{
						model.fPriceAvg=decimal.Parse(dt.Rows[n]["fPriceAvg"].ToString());
					}
					if(dt.Rows[n]["fPrice"].ToString()!="")
					{
						model.fPrice=decimal.Parse(dt.Rows[n]["fPrice"].ToString());
					}
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					if(dt.Rows[n]["fPrjNumber"].ToString()!="")
					{
						model.fPrjNumber=decimal.Parse(dt.Rows[n]["fPrjNumber"].ToString());
					}
					if(dt.Rows[n]["fPrjNumberGoods"].ToString()!="")
					{
						model.fPrjNumberGoods=decimal.Parse(dt.Rows[n]["fPrjNumberGoods"].ToString());
					}
					if(dt.Rows[n]["fPrjPriceCost"].ToString()!="")
					{
						model.fPrjPriceCost=decimal.Parse(dt.Rows[n]["fPrjPriceCost"].ToString());
					}
					if(dt.Rows[n]["fPrjPrice"].ToString()!="")
					{
						model.fPrjPrice=decimal.Parse(dt.Rows[n]["fPrjPrice"].ToString());
					}
					model.fGTListID=dt.Rows[n]["fGTListID"].ToString();
					// fBgColor is read as an int, not a decimal. For example, "255" gives 255,
					// while a fractional value such as "1.5" throws.
					if(dt.Rows[n]["fBgColor"].ToString()!="")
					{
						model.fBgColor=int.Parse(dt.Rows[n]["fBgColor"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					// The order figures fOrderPrice, fOrderNum and fOrderMoney are each read on
					// their own; none of them is computed from the others here.
					if(dt.Rows[n]["fOrderPrice"].ToString()!="")
					{
						model.fOrderPrice=decimal.Parse(dt.Rows[n]["fOrderPrice"].ToString());
					}
					if(dt.Rows[n]["fOrderNum"].ToString()!="")
					{
						model.fOrderNum=decimal.Parse(dt.Rows[n]["fOrderNum"].ToString());
					}
					if(dt.Rows[n]["fOrderMoney"].ToString()!="")
					{
						model.fOrderMoney=decimal.Parse(dt.Rows[n]["fOrderMoney"].ToString());
					}
					model.fOrderUserID=dt.Rows[n]["fOrderUserID"].ToString();
					model.fOrderUserName=dt.Rows[n]["fOrderUserName"].ToString();
					model.fOrderState=dt.Rows[n]["fOrderState"].ToString();
					model.fOrderTime=dt.Rows[n]["fOrderTime"].ToString();
					model.fOrderTxt=dt.Rows[n]["fOrderTxt"].ToString();
					model.fTag=dt.Rows[n]["fTag"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// fSyncRecordStatus uses the same empty check with int.Parse.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					modelList.Add(model);
				}
			}
			// Zero rows leave the list empty rather than null.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Equivalent to dal.GetList("", false) through the one-argument GetList.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
