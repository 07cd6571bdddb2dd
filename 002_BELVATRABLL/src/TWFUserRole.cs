/*
 * Business wrapper whose every method forwards to an ITWFUserRole data-access object created by
 * the DALFactory. The overloads without _blnSyn pass false. GetModelList converts the first table
 * of the returned DataSet into model objects through DataTableToList. Because the class derives
 * from MarshalByRefObject, instances can be used by reference across application domain
 * boundaries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务逻辑类TWFUserRole 的摘要说明。
	/// </summary>
	public class TWFUserRole:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance. DataAccess.CreateTWFUserRole chooses the concrete
		/// implementation.
		/// </summary>
		private readonly BELVATRA.IDAL.ITWFUserRole dal=BELVATRA.DALFactory.DataAccess.CreateTWFUserRole();
		public TWFUserRole()
		{}
		#region  基本方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fUserRoleID)
		{
			return dal.Exists(fUserRoleID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFUserRole model)
		{
			return dal.Add(model,false);
        }

        /// <summary>
        /// 增加一条数据，flase为不需要同步，true为需要同步
        /// </summary>
        public bool Add(BELVATRA.Model.TWFUserRole model, Boolean _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TWFUserRole model)
		{
			return dal.Update(model,false);
        }

        /// <summary>
        /// 更新一条数据，flase为不需要同步，true为需要同步
        /// </summary>
        public bool Update(BELVATRA.Model.TWFUserRole model, Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fUserRoleID)
		{			
			return dal.Delete(fUserRoleID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fUserRoleIDlist )
		{
			return dal.DeleteList(fUserRoleIDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFUserRole GetModel(string fUserRoleID)
		{
			return dal.GetModel(fUserRoleID,false);
        }

        /// <summary>
        /// 得到一个对象实体,_blnSyn==false为不需要同步
        /// </summary>
        public BELVATRA.Model.TWFUserRole GetModel(string fUserRoleID, bool _blnSyn)
        {
            return dal.GetModel(fUserRoleID, _blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false);
        }

        /// <summary>
        /// 获得数据列表,_blnSyn==false为不需要同步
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
		public List<BELVATRA.Model.TWFUserRole> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFUserRole> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFUserRole> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFUserRole> modelList = new List<BELVATRA.Model.TWFUserRole>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.TWFUserRole model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TWFUserRole();
					model.fUserRoleID=dt.Rows[n]["fUserRoleID"].ToString();
					model.fUserID=dt.Rows[n]["fUserID"].ToString();
					model.fRoleID=dt.Rows[n]["fRoleID"].ToString();
					model.fIsStop=dt.Rows[n]["fIsStop"].ToString();
					model.fMero=dt.Rows[n]["fMero"].ToString();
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
			// Passes an empty filter to GetList(string), so _blnSyn is false.
			return GetList("");
		}
        #endregion

      
    }
}
