/*
 * Business-layer wrapper for tblSystemLog records that forwards every call to the data-access
 * object made by DataAccess.CreatetblSystemLog. Calls without _blnSyn use false. GetModelList
 * routes the data layer's first result table through DataTableToList. That method copies sixteen
 * of its eighteen columns as text and parses only fSyncRecordStatus and fSort as integers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;


namespace BELVATRA.BLL
{
	/// <summary>
	/// tblSystemLog
	/// </summary>
    public class tblSystemLog:System.MarshalByRefObject
	{
        /// <summary>
        /// Set by the factory in the field initializer, so it exists before the empty constructor
        /// body runs, and it stays fixed afterwards.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblSystemLog dal = BELVATRA.DALFactory.DataAccess.CreatetblSystemLog();
		public tblSystemLog()
        { }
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
		public bool Add(BELVATRA.Model.tblSystemLog model)
		{
			// Uses false for the flag; the two-argument overload lets the caller choose.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblSystemLog model,Boolean _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblSystemLog model)
		{
            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblSystemLog model,Boolean _blnSyn)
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
            // The ID list is one string passed on unchanged; its format is up to the data layer.
            return dal.DeleteList(fIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblSystemLog GetModel(string fID)
		{
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblSystemLog GetModel(string fID,Boolean _blnSyn)
        {
            return dal.GetModel(fID,_blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return dal.GetList(strWhere, false);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, Boolean _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Top, filter and order are forwarded without any _blnSyn value.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSystemLog> GetModelList(string strWhere)
		{
            DataSet ds = dal.GetList(strWhere,false);
			// Reads Tables[0] only, so the data layer must return at least one table.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblSystemLog> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblSystemLog> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblSystemLog> modelList = new List<BELVATRA.Model.tblSystemLog>();
			int rowsCount = dt.Rows.Count;
			// Zero rows give an empty list.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblSystemLog model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblSystemLog();
					// Every column is looked up by name as written here, so a result set lacking
					// one throws ArgumentException.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fTag_1=dt.Rows[n]["fTag_1"].ToString();
					model.fTag_2=dt.Rows[n]["fTag_2"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					// fWriteTime is kept as text; if the cell holds a DateTime, its format follows
					// the current culture.
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fWrireIP=dt.Rows[n]["fWrireIP"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// A DBNull fSyncRecordStatus gives empty text, skips the parse and leaves the
					// model's initial value; "1" becomes 1.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
					model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fFromID=dt.Rows[n]["fFromID"].ToString();
					model.fFromName=dt.Rows[n]["fFromName"].ToString();
					model.fRelevanceID1=dt.Rows[n]["fRelevanceID1"].ToString();
					model.fRelevanceID2=dt.Rows[n]["fRelevanceID2"].ToString();
					model.fOperate=dt.Rows[n]["fOperate"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// fSort is parsed the same way. Non-integer text throws FormatException after
					// the earlier properties of this row are already set, and the partly filled
					// model is never added.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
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
			// Sends an empty filter with _blnSyn false through the one-argument GetList.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
