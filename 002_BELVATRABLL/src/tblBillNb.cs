/*
 * Business-layer class for tblBillNb records, keyed by fBillType. It forwards each call to a
 * data-access object from the factory, and the flag-less overloads pass false. GetModelList
 * fetches a filtered DataSet and maps its first table to models with DataTableToList. That mapping
 * copies the text columns and parses fBillNb and fSyncRecordStatus only when they are non-empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 票据种类
	/// </summary>
    public class tblBillNb : MarshalByRefObject      
	{
		/// <summary>
		/// Built once per instance by the factory and used by every method of that instance.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblBillNb dal=BELVATRA.DALFactory.DataAccess.CreatetblBillNb();
		public tblBillNb()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fBillType)
		{
			return dal.Exists(fBillType);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblBillNb model)
		{
			// Sends false as the flag. The flag's effect lives entirely in the data-access layer.
			return dal.Add(model,false );
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblBillNb model,bool _blnSyn)
		{
            return dal.Add(model, _blnSyn);
		}		
	
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblBillNb model)
        {
            return dal.Update(model,false);
        }

        public bool Update(BELVATRA.Model.tblBillNb model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fBillType)
		{

			return dal.Delete(fBillType);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fBillTypelist)
        {

            return dal.DeleteList(fBillTypelist);
        }

		/// <summary>
		/// 得到一个实体对象
		/// </summary>
		public BELVATRA.Model.tblBillNb GetModel(string fBillType)
		{
			return dal.GetModel(fBillType,false );
		}

        /// <summary>
        /// 得到一个实体对象
        /// </summary>
        public BELVATRA.Model.tblBillNb GetModel(string fBillType, bool _blnSyn)
        {
            return dal.GetModel(fBillType, _blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false );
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

		public List<BELVATRA.Model.tblBillNb> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false );
			// Uses only the first table of the DataSet, so at least one table must be returned.
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.tblBillNb> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得实体对象列表
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<BELVATRA.Model.tblBillNb> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblBillNb> modelList = new List<BELVATRA.Model.tblBillNb>();
			int rowsCount = dt.Rows.Count;
			// An empty table gives an empty list, never null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblBillNb model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblBillNb();
					// fBillType is copied through ToString, so a DBNull key becomes an empty
					// string.
					model.fBillType=dt.Rows[n]["fBillType"].ToString();
					// fBillNb is parsed as a decimal, not an integer, and only when its text is
					// non-empty. A stored 100 reads back as 100, while DBNull keeps the model
					// default.
					if(dt.Rows[n]["fBillNb"].ToString()!="")
					{
						model.fBillNb=decimal.Parse(dt.Rows[n]["fBillNb"].ToString());
					}
					model.fBillTitle=dt.Rows[n]["fBillTitle"].ToString();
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
			// Calls GetList(string) with an empty filter, so the flag passed down is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
} 
