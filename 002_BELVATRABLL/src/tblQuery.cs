/*
 * Forwards query-definition operations to a data access object from DataAccess.CreatetblQuery.
 * One-argument overloads pass false for _blnSyn, while the Top/strWhere/filedOrder overload has no
 * such flag. DataTableToList turns rows into Model.tblQuery objects: text columns such as fSql and
 * fSqlOrderBy are copied as strings, and only fSort and fSyncRecordStatus are parsed as numbers.
 * Deriving from MarshalByRefObject lets remote callers use an instance through a proxy.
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
	/// 查询表 业务逻辑类tblQuery 的摘要说明。
	/// </summary>
	public class tblQuery:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the factory and shared by every method.
		/// </summary>
		private readonly ItblQuery dal=DataAccess.CreatetblQuery();
		public tblQuery()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fQID)
		{
			return dal.Exists(fQID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblQuery model)
		{
            return dal.Add(model,false);
		}
		/// <summary>
		/// Lets the caller choose the _blnSyn flag; the one-argument Add always sends false.
		/// </summary>
		public bool Add(BELVATRA.Model.tblQuery model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblQuery model)
		{
            return dal.Update(model, false);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblQuery model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fQID)
		{
			
			return dal.Delete(fQID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fQIDlist )
		{
			return dal.DeleteList(fQIDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblQuery GetModel(string fQID)
		{
			
			return dal.GetModel(fQID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblQuery GetModel(string fQID, bool _blnSyn)
        {

            return dal.GetModel(fQID, _blnSyn);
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
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblQuery> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Converts only the first table, so the data layer must return at least one.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblQuery> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblQuery> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblQuery> modelList = new List<BELVATRA.Model.tblQuery>();
			// Each column named below must be present in dt, or the indexer throws. Zero rows give
			// an empty list rather than null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblQuery model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblQuery();
					model.fQID=dt.Rows[n]["fQID"].ToString();
					model.fQueryName=dt.Rows[n]["fQueryName"].ToString();
					model.fPID=dt.Rows[n]["fPID"].ToString();
					// fSql is copied as plain text; nothing here runs or checks it.
					model.fSql=dt.Rows[n]["fSql"].ToString();
					model.fSqlOrderBy=dt.Rows[n]["fSqlOrderBy"].ToString();
					model.fFieldsTitle=dt.Rows[n]["fFieldsTitle"].ToString();
					model.fFieldsValue=dt.Rows[n]["fFieldsValue"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fIsShow=dt.Rows[n]["fIsShow"].ToString();
					// An empty string, which is what DBNull yields, leaves fSort at the model's
					// default. Text such as "10" parses to 10, and non-numeric text throws from
					// int.Parse.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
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
			// Equivalent to dal.GetList("", false) through the one-argument GetList.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
