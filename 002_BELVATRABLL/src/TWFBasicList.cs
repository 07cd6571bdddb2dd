/*
 * Wraps a data-access object for workflow list records and forwards every call to it. The
 * overloads without a _blnSyn argument pass false, and the _blnSyn overloads hand the caller's
 * flag through unchanged. GetModelList fetches a DataSet with GetList and turns its first table
 * into typed models through DataTableToList. DataTableToList can also be called on any table that
 * carries the same columns. Deriving from MarshalByRefObject lets an instance be used by reference
 * across application domain boundaries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务流程数据表
	/// </summary>
	public class TWFBasicList:System.MarshalByRefObject
	{
		/// <summary>
		/// Built once per instance when the object is constructed. Every method below reads this
		/// same object, and the class holds no other state.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFBasicList dal=BELVATRA.DALFactory.DataAccess.CreateTWFBasicList();
		public TWFBasicList()
		{}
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
		public bool Add(BELVATRA.Model.TWFBasicList model)
		{
			// Fixes _blnSyn to false; use the two-argument overload to pass true.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TWFBasicList model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TWFBasicList model)
		{
            return dal.Update(model, false);
		}
         /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFBasicList model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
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
			return dal.DeleteList(fIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFBasicList GetModel(string fID)
		{
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TWFBasicList GetModel(string fID, bool _blnSyn)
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
        public DataSet GetList(string strWhere, bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// This overload takes no _blnSyn value and forwards only the row count, the filter and
			// the order strings.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFBasicList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is read, so the DataSet must hold at
			// least one table.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFBasicList> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFBasicList> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFBasicList> modelList = new List<BELVATRA.Model.TWFBasicList>();
			// With zero rows the loop is skipped and an empty list, not null, is returned.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.TWFBasicList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TWFBasicList();
					// Every column named below must exist in the table, or the row indexer throws.
					// String columns are copied as ToString text, so a null cell becomes an empty
					// string.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fYXDate=dt.Rows[n]["fYXDate"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// An empty cell, including a database null, leaves fSyncRecordStatus at the
					// model's own default. Text such as "2" parses to 2, while non-numeric text
					// makes int.Parse throw.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fYXTime=dt.Rows[n]["fYXTime"].ToString();
					model.fStepID=dt.Rows[n]["fStepID"].ToString();
					model.fNextStepID=dt.Rows[n]["fNextStepID"].ToString();
					model.fSteplist=dt.Rows[n]["fSteplist"].ToString();
					model.fUserPartName=dt.Rows[n]["fUserPartName"].ToString();
					model.fUserPartID=dt.Rows[n]["fUserPartID"].ToString();
					model.fUserNamelist=dt.Rows[n]["fUserNamelist"].ToString();
					model.fUserIDList=dt.Rows[n]["fUserIDList"].ToString();
					model.fMenunb=dt.Rows[n]["fMenunb"].ToString();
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
			// Goes through the one-argument GetList, so the call ends up as dal.GetList("",
			// false).
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
