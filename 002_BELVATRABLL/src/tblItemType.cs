/*
 * Forwards item-type operations to a data access object obtained from
 * DataAccess.CreatetblItemType. Overloads without _blnSyn pass false, and the three-argument
 * GetList takes no such flag. GetModelList runs GetList and hands the first table to
 * DataTableToList, which copies each row column by column into a Model.tblItemType. The class
 * derives from MarshalByRefObject, so callers in another application domain reach an instance
 * through a proxy rather than a copy.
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
	/// 对象类型表 业务逻辑类tblItemType 的摘要说明。
	/// </summary>
	public class tblItemType:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the factory, which decides the implementation; every method
		/// here uses this object.
		/// </summary>
		private readonly ItblItemType dal=DataAccess.CreatetblItemType();
		public tblItemType()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fItemTypeID)
		{
			return dal.Exists(fItemTypeID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblItemType model)
		{
            return dal.Add(model,false);
		}
		/// <summary>
		/// Same as the one-argument Add, but lets the caller choose the _blnSyn flag passed to the
		/// data layer.
		/// </summary>
		public bool Add(BELVATRA.Model.tblItemType model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblItemType model)
		{
            return dal.Update(model, false);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblItemType model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fItemTypeID)
		{
			
			return dal.Delete(fItemTypeID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fItemTypeIDlist )
		{
			return dal.DeleteList(fItemTypeIDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblItemType GetModel(string fItemTypeID)
		{
			
			return dal.GetModel(fItemTypeID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblItemType GetModel(string fItemTypeID, bool _blnSyn)
        {

            return dal.GetModel(fItemTypeID, _blnSyn);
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
			// Passes Top, strWhere and filedOrder through unchanged, with no _blnSyn argument.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblItemType> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// The data layer must return a DataSet with at least one table, or Tables[0] throws.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblItemType> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblItemType> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblItemType> modelList = new List<BELVATRA.Model.tblItemType>();
			// Every column read below must exist in dt, or the row indexer throws. An empty table
			// yields an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblItemType model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblItemType();
					model.fItemTypeID=dt.Rows[n]["fItemTypeID"].ToString();
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fItemTypeName=dt.Rows[n]["fItemTypeName"].ToString();
					model.fPItemTypID=dt.Rows[n]["fPItemTypID"].ToString();
					model.fMero=dt.Rows[n]["fMero"].ToString();
					model.fITListID=dt.Rows[n]["fITListID"].ToString();
					// DBNull converts to "" through ToString, so fSort keeps its default. For
					// example, "3" becomes 3, "" leaves it unset, and non-numeric text makes
					// int.Parse throw.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// fSyncRecordStatus follows the same empty-or-parse rule as fSort.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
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
			// Goes through GetList("") and therefore dal.GetList("", false); what an empty
			// condition returns is decided by the data layer.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
