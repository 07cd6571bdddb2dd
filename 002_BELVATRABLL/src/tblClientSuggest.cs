/*
 * Business-layer access to client-suggestion records, keyed by fSuggestID. Each method forwards to
 * a single data-access object that the factory creates for this instance. Calls that omit the flag
 * send false. GetModelList and GetAllList reuse the same list query: the first maps the first
 * table into model objects with DataTableToList, and the second returns the raw DataSet.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
namespace BELVATRA.BLL {
	/// <summary>
	/// tblClientSuggest
	/// </summary>
	public class tblClientSuggest:MarshalByRefObject
	{
		/// <summary>
		/// Set once per instance when the object is constructed. Being readonly, it cannot be
		/// swapped later, so all calls on this object share it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblClientSuggest dal=BELVATRA.DALFactory.DataAccess.CreatetblClientSuggest();
		public tblClientSuggest()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fSuggestID)
		{
			return dal.Exists(fSuggestID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblClientSuggest model)
		{
            // Same as Add(model, false); the other single-argument overloads below follow this
            // pattern.
            return dal.Add(model, false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblClientSuggest model, bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblClientSuggest model)
		{

            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblClientSuggest model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fSuggestID)
		{
			return dal.Delete(fSuggestID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fSuggestIDlist )
		{
			// The ID list goes through as one string with no parsing or checking here.
			return dal.DeleteList(fSuggestIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblClientSuggest GetModel(string fSuggestID)
		{
			
			return dal.GetModel(fSuggestID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblClientSuggest GetModel(string fSuggestID,bool _blnSyn)
        {

            return dal.GetModel(fSuggestID, _blnSyn);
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
			// This overload has no flag parameter and forwards Top and the order text unchanged.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblClientSuggest> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
            // Only Tables[0] is mapped. If the DataSet has no tables, this throws rather than
            // returning an empty list.
            return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblClientSuggest> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblClientSuggest> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblClientSuggest> modelList = new List<BELVATRA.Model.tblClientSuggest>();
			int rowsCount = dt.Rows.Count; 
			// No rows means an empty list is returned, never null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblClientSuggest model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblClientSuggest();
					// Text fields are copied with ToString(), so a NULL column becomes an empty
					// string. A column missing from dt throws ArgumentException.
					model.fSuggestID= dt.Rows[n]["fSuggestID"].ToString();
					model.fSuggestContent= dt.Rows[n]["fSuggestContent"].ToString();
					model.fTime= dt.Rows[n]["fTime"].ToString();
					model.fClientNB= dt.Rows[n]["fClientNB"].ToString();
					model.fClientName= dt.Rows[n]["fClientName"].ToString();
					model.fWriteUserID= dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName= dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime= dt.Rows[n]["fWriteTime"].ToString();
					// DBNull.ToString() is empty, so a NULL fSort leaves the model's default
					// untouched instead of reaching int.Parse. Example: "3" sets 3, and NULL skips
					// the assignment.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						// Non-integer text throws FormatException, and an out-of-range value
						// throws OverflowException. Either one aborts the whole list.
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate= dt.Rows[n]["fIsUpdate"].ToString();
					model.fSyncLastModifyDate= dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate= dt.Rows[n]["fSyncDate"].ToString();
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
            // Sends an empty filter through GetList(string), so the flag is false; which rows that
            // returns is up to the data-access layer.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
