/*
 * Exposes create, read, update, delete and query operations for rows that pair a pay-offer list
 * entry with an order by passing each call to a factory-made data-access object. Single-argument
 * overloads pass false as the flag, and two-argument ones forward the caller's value. GetModelList
 * runs the list query and feeds the first table of the result to DataTableToList. DataTableToList
 * copies the identifier columns as text and parses only the sync status as an integer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using System.Data.SqlClient;

namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务逻辑类tblPayOfferListGL 的摘要说明。
	/// </summary>
	public class tblPayOfferListGL: System.MarshalByRefObject
	{
		/// <summary>
		/// Obtained from the factory once when the instance is constructed; readonly, so every
		/// method of the instance works through this one object.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPayOfferListGL dal=BELVATRA.DALFactory.DataAccess.CreatetblPayOfferListGL();
		public tblPayOfferListGL()
		{}
        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fguid)
		{
			
			return dal.Exists(fguid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPayOfferListGL model)
		{
			// Forwards with the flag false and returns the data layer's bool as is.
			return dal.Add(model,false);
		}

		public bool Add(BELVATRA.Model.tblPayOfferListGL model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        public bool Update(BELVATRA.Model.tblPayOfferListGL model)
        {
            return dal.Update(model, false);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblPayOfferListGL model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fguid)
		{
			
			return dal.Delete(fguid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fguidlist)
		{
			return dal.DeleteList(fguidlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPayOfferListGL GetModel(string fguid)
		{
			
			return dal.GetModel(fguid,false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPayOfferListGL GetModel(string fguid, bool _blnSyn)
		{
			return dal.GetModel(fguid,_blnSyn);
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
			return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// The top-N overload takes no flag argument, so it forwards the count, filter and
			// order text only.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPayOfferListGL> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Converts only the first table of the DataSet.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPayOfferListGL> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据转到List
		/// </summary>
		public List<BELVATRA.Model.tblPayOfferListGL> DataTableToList(DataTable dt)
		{
            // Yields one model per row in row order; zero rows produce an empty list.
            List<BELVATRA.Model.tblPayOfferListGL> modelList = new List<BELVATRA.Model.tblPayOfferListGL>();
			int rowsCount = dt.Rows.Count; 
            if (rowsCount > 0)
			{
                BELVATRA.Model.tblPayOfferListGL model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.tblPayOfferListGL();
					// ToString turns a database null into an empty string, so these identifier
					// fields are never null; an absent column name makes the indexer throw.
					model.fguid=dt.Rows[n]["fguid"].ToString();
					model.fPayOfferListGuid=dt.Rows[n]["fPayOfferListGuid"].ToString();
					// The column is read under this exact name, including its capital F, so the
					// table must carry a column spelled this way.
					model.FOrdeGuid=dt.Rows[n]["FOrdeGuid"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// A null or empty status leaves the model default. Text such as "1" parses to
					// 1, and any non-integer text throws from int.Parse, which abandons the whole
					// list.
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
			// Calls the single-argument GetList, so the data layer sees an empty filter string and
			// the flag false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
