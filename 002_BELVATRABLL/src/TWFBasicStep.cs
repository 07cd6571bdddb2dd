/*
 * Forwards create, read, update and delete calls for workflow step records to a factory-made
 * data-access object, and maps query results into typed step models. The single-argument Add,
 * Update, GetModel, GetList and GetModelList pass false as the _blnSyn flag, while their twins
 * pass the caller's value. GetModelList is GetList followed by DataTableToList on the first table
 * of the result. Because the class is a MarshalByRefObject, an instance can be handed across
 * application domains by reference.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务步骤数据表（一个业务流程由多个步骤组合而成）
	/// </summary>
	public class TWFBasicStep:System.MarshalByRefObject
	{
		/// <summary>
		/// Created when the instance is constructed and shared by all members.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFBasicStep dal=BELVATRA.DALFactory.DataAccess.CreateTWFBasicStep();
		public TWFBasicStep()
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
		public bool Add(BELVATRA.Model.TWFBasicStep model)
		{
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TWFBasicStep model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TWFBasicStep model)
		{
            // Same as the two-argument Update with _blnSyn set to false.
            return dal.Update(model, false);
		}
         /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFBasicStep model,bool _blnSyn)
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
		public BELVATRA.Model.TWFBasicStep GetModel(string fID)
		{
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TWFBasicStep GetModel(string fID, bool _blnSyn)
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
			// No _blnSyn flag is taken here; Top, strWhere and filedOrder are forwarded as they
			// are.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFBasicStep> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Indexing Tables[0] requires at least one table in the result. Rows are converted in
			// table order, so the list keeps the order the data layer returned.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFBasicStep> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFBasicStep> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFBasicStep> modelList = new List<BELVATRA.Model.TWFBasicStep>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.TWFBasicStep model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TWFBasicStep();
					// The row indexer needs each named column, including SetpTag, to be present in
					// the table. Text columns take their ToString value, so a null cell becomes an
					// empty string.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fSql=dt.Rows[n]["fSql"].ToString();
					model.fSqlOrder=dt.Rows[n]["fSqlOrder"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// Only non-empty text is parsed. A null cell yields an empty string and is
					// skipped, which leaves the model's default in place.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fWFName=dt.Rows[n]["fWFName"].ToString();
					// fSort follows the same rule: a cell of "10" becomes 10 and an empty one is
					// left alone. Text that is not an integer makes int.Parse throw.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fStepNb=dt.Rows[n]["fStepNb"].ToString();
					model.fStepName=dt.Rows[n]["fStepName"].ToString();
					model.fIsStop=dt.Rows[n]["fIsStop"].ToString();
					model.fMero=dt.Rows[n]["fMero"].ToString();
					model.fOperation=dt.Rows[n]["fOperation"].ToString();
					model.SetpTag=dt.Rows[n]["SetpTag"].ToString();
					modelList.Add(model);
				}
			}
			// An empty table gives an empty list rather than null.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls GetList(""), which in turn passes false as _blnSyn.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
