/*
 * Business-layer facade for list-type records keyed by fListTypeNb, forwarding to the ItblListType
 * object from DataAccess.CreatetblListType. Besides the usual pass-through methods,
 * GetModelByCache keeps loaded models in DataCache under a per-key name, so repeated lookups skip
 * the data layer. DataTableToList maps the first table from the data layer into models. It leaves
 * the flag columns as text and parses only fSort and fSyncRecordStatus.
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
	/// 清单分类
	/// </summary>
	public class tblListType:MarshalByRefObject
	{
		/// <summary>
		/// Created with the instance and shared by every call, including cache misses in
		/// GetModelByCache.
		/// </summary>
		private readonly ItblListType dal=DataAccess.CreatetblListType();
		public tblListType()
		{}
		#region  基本方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fListTypeNb)
		{
			return dal.Exists(fListTypeNb);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblListType model)
		{
			// The sync flag is false unless the two-argument overload is called.
			return dal.Add(model,false);
		}

        /// <summary>
		/// 增加一条数据,bool:是否启用同步
		/// </summary>
		public bool Add(BELVATRA.Model.tblListType model, bool _blnSyn)
        {
			return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblListType model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
		/// 更新一条数据,bool:是否启用同步
		/// </summary>
		public bool Update(BELVATRA.Model.tblListType model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fListTypeNb)
		{
			
			return dal.Delete(fListTypeNb);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fListTypeNblist )
		{
			return dal.DeleteList(fListTypeNblist );
		}

		/// <summary>
		/// 得到一个对象实体(缓存)
		/// </summary>
		public BELVATRA.Model.tblListType GetModelByCache(string fListTypeNb)
		{
			
			// The key is prefixed, e.g. 'A1' becomes 'tblListTypeModel-A1', which keeps these
			// entries apart from other models in the same cache.
			string CacheKey = "tblListTypeModel-" + fListTypeNb;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// A cache miss loads with the sync flag off. A null result is not stored, so
					// an absent record is queried again on every call.
					objModel = dal.GetModel(fListTypeNb,false);
					if (objModel != null)
					{
						DataCache.SetCache(CacheKey, objModel);
					}
				}
				catch{}
			}
			// Load errors are swallowed and give null, the same as a missing record. Update and
			// Delete in this class do not touch the cache, so a cached model stays as first loaded
			// until the cache drops it.
			return (BELVATRA.Model.tblListType)objModel;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblListType GetModel(string fListTypeNb)
		{
			
			return dal.GetModel(fListTypeNb,false);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblListType GetModel(string fListTypeNb,bool _blnSyn)
		{
			
			return dal.GetModel(fListTypeNb,_blnSyn);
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
			// Top-N overload, without a sync flag.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblListType> GetModelList(string strWhere)
		{
			DataSet ds= dal.GetList(strWhere,false);
			// Converts only the first table; zero rows give an empty list.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblListType> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere, _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据表转成对象链表
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<BELVATRA.Model.tblListType> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblListType> modelList = new List<BELVATRA.Model.tblListType>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblListType model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblListType();
					model.fListTypeNb=dt.Rows[n]["fListTypeNb"].ToString();
					model.fListTypeName=dt.Rows[n]["fListTypeName"].ToString();
					// fIsAutoAdd, fIsShow and fIsEdit are stored as text, with no boolean parsing.
					model.fIsAutoAdd=dt.Rows[n]["fIsAutoAdd"].ToString();
					model.fIsShow=dt.Rows[n]["fIsShow"].ToString();
					model.fIsEdit=dt.Rows[n]["fIsEdit"].ToString();
					// Blank or DBNull values skip int.Parse and keep the model default;
					// non-integer text throws.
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
			// Same as GetList("") with the sync flag false.
			return GetList("");
		}

		#endregion  基本方法
	}
}
