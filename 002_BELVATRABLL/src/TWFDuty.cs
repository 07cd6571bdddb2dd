/*
 * Business-layer access to duty records: every call goes to a data-access object from
 * DataAccess.CreateTWFDuty, and this class adds no checks. Overloads without _blnSyn pass false
 * for it. Queries return either the raw DataSet or, through GetModelList, the first table mapped
 * by DataTableToList into model objects. The only state is the data-access reference held by each
 * instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
using BELVATRA.Common;

namespace BELVATRA.BLL
{
	/// <summary>
	///职位
	/// </summary>
	public class TWFDuty : System.MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the field initializer and readonly, so every call on this
		/// object reaches the same data-access object.
		/// </summary>
		private readonly ITWFDuty dal=DataAccess.CreateTWFDuty();
		public TWFDuty()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fDutyID)
		{
			return dal.Exists(fDutyID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFDuty model)
		{
			return dal.Add(model , false);
		}


        /// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TWFDuty model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TWFDuty model)
		{
			return dal.Update(model , false);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TWFDuty model, bool _blnSyn)
		{
			return dal.Update(model, _blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fDutyID)
		{
			
			return dal.Delete(fDutyID);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fDutyIDlist )
		{
			return dal.DeleteList(fDutyIDlist );
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFDuty GetModel(string fDutyID)
		{
			
			return dal.GetModel(fDutyID , false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TWFDuty GetModel(string fDutyID, bool _blnSyn)
		{
			
			return dal.GetModel(fDutyID , _blnSyn);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere , false);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, bool _blnSyn)
		{
			return dal.GetList(strWhere , _blnSyn);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            // Unlike the other GetList overloads, this one takes no _blnSyn flag; Top, the filter
            // and the order text are passed on unchanged.
            return dal.GetList(Top, strWhere, filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFDuty> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere , false);
			// Only the first table of the DataSet is converted, so the query must return at least
			// one table; any further tables are ignored.
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFDuty> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere , _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TWFDuty> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TWFDuty> modelList = new List<BELVATRA.Model.TWFDuty>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.TWFDuty model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.TWFDuty();
                    // Each column is read by name, so a missing column throws from the DataRow
                    // indexer; a DBNull cell becomes an empty string through ToString.
                    model.fDutyID = dt.Rows[n]["fDutyID"].ToString();
					model.fDutyName=dt.Rows[n]["fDutyName"].ToString();
					model.fPartID=dt.Rows[n]["fPartID"].ToString();
					model.fIsStop=dt.Rows[n]["fIsStop"].ToString();
					model.fMero=dt.Rows[n]["fMero"].ToString();
					// A DBNull fSort gives an empty string and is skipped, leaving the model's own
					// value; "7" parses to 7, while non-numeric text makes int.Parse throw and
					// stops the whole conversion.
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
			// Goes through GetList(string), so the flag sent to the data layer is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
