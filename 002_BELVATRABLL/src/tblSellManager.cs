/*
 * Forwards operations on marketing activity applications to a data access object from
 * DataAccess.CreatetblSellManager. Overloads without _blnSyn send false, and the paged GetList
 * takes no flag. GetModelList fetches a DataSet and converts its first table with DataTableToList.
 * That method reads every column into a Model.tblSellManager, copying text fields as strings and
 * parsing counts with int.Parse and money amounts with decimal.Parse. Deriving from
 * MarshalByRefObject lets remote callers reach an instance through a proxy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 营销活动申请单表 业务逻辑类tblSellManager 的摘要说明。
	/// </summary>
	public class tblSellManager:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the factory; every method below uses it.
		/// </summary>
		private readonly ItblSellManager dal=DataAccess.CreatetblSellManager();
		public tblSellManager()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fSellID)
		{
			return dal.Exists(fSellID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblSellManager model)
		{
            return dal.Add(model,false);
		}
		/// <summary>
		/// Same as the one-argument Add, but the caller chooses the _blnSyn value.
		/// </summary>
		public bool Add(BELVATRA.Model.tblSellManager model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblSellManager model)
		{
            return dal.Update(model, false);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblSellManager model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fSellID)
		{
			
			return dal.Delete(fSellID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fSellIDlist )
		{
			return dal.DeleteList(fSellIDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblSellManager GetModel(string fSellID)
		{
			
			return dal.GetModel(fSellID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblSellManager GetModel(string fSellID, bool _blnSyn)
        {

            return dal.GetModel(fSellID, _blnSyn);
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
			// Passes Top, strWhere and filedOrder through unchanged; no _blnSyn flag is sent.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSellManager> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// The returned DataSet needs at least one table, or Tables[0] throws.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblSellManager> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSellManager> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblSellManager> modelList = new List<BELVATRA.Model.tblSellManager>();
			// A missing column makes the row indexer throw, and a parse failure on any numeric
			// column aborts the whole conversion. An empty table returns an empty list.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblSellManager model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblSellManager();
					model.fSellID=dt.Rows[n]["fSellID"].ToString();
					model.fSellTypeID=dt.Rows[n]["fSellTypeID"].ToString();
					model.fSellTypeName=dt.Rows[n]["fSellTypeName"].ToString();
					model.fSellStyleID=dt.Rows[n]["fSellStyleID"].ToString();
					model.fSellStyleName=dt.Rows[n]["fSellStyleName"].ToString();
					model.fSellName=dt.Rows[n]["fSellName"].ToString();
					model.fStateListID=dt.Rows[n]["fStateListID"].ToString();
					model.fStateListName=dt.Rows[n]["fStateListName"].ToString();
					model.fSellAim=dt.Rows[n]["fSellAim"].ToString();
					model.fPuffDate=dt.Rows[n]["fPuffDate"].ToString();
					model.fEmpAdventDate=dt.Rows[n]["fEmpAdventDate"].ToString();
					model.fGoDate=dt.Rows[n]["fGoDate"].ToString();
					model.fDateStart=dt.Rows[n]["fDateStart"].ToString();
					model.fDateEnd=dt.Rows[n]["fDateEnd"].ToString();
					model.fActivitySizeListID=dt.Rows[n]["fActivitySizeListID"].ToString();
					model.fActivitySizeListName=dt.Rows[n]["fActivitySizeListName"].ToString();
					model.fClientVenue=dt.Rows[n]["fClientVenue"].ToString();
					model.fClientDate=dt.Rows[n]["fClientDate"].ToString();
					// DBNull converts to "", which leaves fNeedPersonNumber at its default. For
					// example, "25" becomes 25, while text with a decimal point, such as "2.5",
					// makes int.Parse throw.
					if(dt.Rows[n]["fNeedPersonNumber"].ToString()!="")
					{
						model.fNeedPersonNumber=int.Parse(dt.Rows[n]["fNeedPersonNumber"].ToString());
					}
					model.fActivityPlace=dt.Rows[n]["fActivityPlace"].ToString();
					model.fMgrUserOatherList=dt.Rows[n]["fMgrUserOatherList"].ToString();
					model.fMgrUserID=dt.Rows[n]["fMgrUserID"].ToString();
					model.fMgrUserName=dt.Rows[n]["fMgrUserName"].ToString();
					model.fLinkPhone=dt.Rows[n]["fLinkPhone"].ToString();
					// decimal.Parse uses the current thread culture. Under a culture with '.' as
					// the separator, "12.50" becomes 12.50m; an empty value leaves fGoodsNumber
					// unset.
					if(dt.Rows[n]["fGoodsNumber"].ToString()!="")
					{
						model.fGoodsNumber=decimal.Parse(dt.Rows[n]["fGoodsNumber"].ToString());
					}
					if(dt.Rows[n]["fGoodsMoney"].ToString()!="")
					{
						model.fGoodsMoney=decimal.Parse(dt.Rows[n]["fGoodsMoney"].ToString());
					}
					// Each payout column follows the same rule: an empty value keeps the default
					// and any other text is parsed as a decimal.
					if(dt.Rows[n]["fMediaPayout"].ToString()!="")
					{
						model.fMediaPayout=decimal.Parse(dt.Rows[n]["fMediaPayout"].ToString());
					}
					if(dt.Rows[n]["fPersonPayout"].ToString()!="")
					{
						model.fPersonPayout=decimal.Parse(dt.Rows[n]["fPersonPayout"].ToString());
					}
					if(dt.Rows[n]["fElsePayout"].ToString()!="")
					{
						model.fElsePayout=decimal.Parse(dt.Rows[n]["fElsePayout"].ToString());
					}
					// fTotalPayout is read from its own column, not summed from fMediaPayout,
					// fPersonPayout and fElsePayout.
					if(dt.Rows[n]["fTotalPayout"].ToString()!="")
					{
						model.fTotalPayout=decimal.Parse(dt.Rows[n]["fTotalPayout"].ToString());
					}
					model.fClientColony=dt.Rows[n]["fClientColony"].ToString();
					// fIntentSaith and flableSaith are parsed as integers, while the matching
					// fIntentCost and fLableCost are parsed as decimals.
					if(dt.Rows[n]["fIntentSaith"].ToString()!="")
					{
						model.fIntentSaith=int.Parse(dt.Rows[n]["fIntentSaith"].ToString());
					}
					if(dt.Rows[n]["flableSaith"].ToString()!="")
					{
						model.flableSaith=int.Parse(dt.Rows[n]["flableSaith"].ToString());
					}
					if(dt.Rows[n]["fIntentCost"].ToString()!="")
					{
						model.fIntentCost=decimal.Parse(dt.Rows[n]["fIntentCost"].ToString());
					}
					if(dt.Rows[n]["fLableCost"].ToString()!="")
					{
						model.fLableCost=decimal.Parse(dt.Rows[n]["fLableCost"].ToString());
					}
					model.fSellProduct=dt.Rows[n]["fSellProduct"].ToString();
					model.fPartID=dt.Rows[n]["fPartID"].ToString();
					model.fPartName=dt.Rows[n]["fPartName"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fActivityLack=dt.Rows[n]["fActivityLack"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// An empty fSort keeps the model default; otherwise the value is parsed with
					// int.Parse.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// fSyncRecordStatus uses the same empty-or-parse rule.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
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
			// Calls GetList(""), which becomes dal.GetList("", false); the data layer decides what
			// an empty condition returns.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
