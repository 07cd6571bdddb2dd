/*
 * Forwards every read and write of TWFTaskList records to an ITWFTaskList data-access object that
 * DataAccess.CreateTWFTaskList builds once for each instance. The overloads that omit _blnSyn pass
 * false for it. Exists, Delete, DeleteList and the Top-based GetList take no such flag at all.
 * GetModelList runs the where-clause query and hands the first table of the returned DataSet to
 * DataTableToList, which builds one model per row. Deriving from MarshalByRefObject lets instances
 * be used by reference across application-domain or remoting boundaries.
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
	/// 任务步骤执行状态表
	/// </summary>
	public  class TWFTaskList : MarshalByRefObject
	{
		/// <summary>
		/// Built in the field initializer, so every method of one instance works through the same
		/// data-access object; the factory decides its concrete class.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFTaskList dal= BELVATRA.DALFactory.DataAccess.CreateTWFTaskList();
		public TWFTaskList()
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
		public bool Add(BELVATRA.Model.TWFTaskList model)
		{
			// Same as Add(model, false); every one-argument overload of Add, Update, GetModel,
			// GetList and GetModelList below also fixes the sync flag to false, and the flag's
			// meaning lives in the data-access layer.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TWFTaskList model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFTaskList model)
        {
            return dal.Update(model,false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFTaskList model,bool _blnSyn)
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
			return dal.DeleteList(fIDlist );
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFTaskList GetModel(string fID)
		{
			
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TWFTaskList GetModel(string fID, bool _blnSyn)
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Unlike the where-clause overloads, this one sends no sync flag; Top, strWhere and
            // filedOrder go to the data-access layer unchecked.
            return dal.GetList(Top, strWhere, filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFTaskList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only Tables[0] is read; a DataSet with no tables makes the indexer throw
			// IndexOutOfRangeException before any conversion happens.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFTaskList> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
       
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFTaskList> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFTaskList> modelList = new List<BELVATRA.Model.TWFTaskList>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop, so the caller gets an empty list, never null.
			if (rowsCount > 0)
			{                
                BELVATRA.Model.TWFTaskList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TWFTaskList();
					// Text columns are copied with ToString, so a DBNull cell becomes an empty
					// string rather than null; a column name missing from the table makes the
					// DataRow indexer throw ArgumentException.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fTaskNb=dt.Rows[n]["fTaskNb"].ToString();
					model.fStepNb=dt.Rows[n]["fStepNb"].ToString();
					model.fUserId=dt.Rows[n]["fUserId"].ToString();
					model.fUserName=dt.Rows[n]["fUserName"].ToString();
					model.fDealTime=dt.Rows[n]["fDealTime"].ToString();
					model.fDealResult=dt.Rows[n]["fDealResult"].ToString();
					model.fCurrentStepState=dt.Rows[n]["fCurrentStepState"].ToString();
					// Numeric columns are parsed only when their text is non-empty: an empty or
					// DBNull cell leaves the model's default for fSort, "3" sets 3, and text such
					// as "3.5" makes int.Parse throw FormatException and aborts the whole list.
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
			// Goes through GetList(string), so the query runs with an empty where-clause and the
			// sync flag false; what an empty clause selects is decided by the data-access layer.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
