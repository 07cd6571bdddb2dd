/*
 * Forwards work-log record operations to a data-access object from the factory and builds model
 * lists from query results. Overloads without a flag use false, overloads with one forward the
 * caller's flag, and the Top/filter/order query has none. Both GetModelList overloads run the list
 * query and let DataTableToList copy the first table's columns, by name, into one model per row.
 */
using System;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
using System.Collections.Generic;
namespace BELVATRA.BLL 
{
	/// <summary>
	/// 业务逻辑类tblWorkLog 的摘要说明。
	/// </summary>
	public class tblWorkLog : MarshalByRefObject
	{
		/// <summary>
		/// Made once per instance by the factory and shared by every method below.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblWorkLog dal=BELVATRA.DALFactory.DataAccess.CreatetblWorkLog();
		public tblWorkLog()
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
        /// 增加一条本地数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblWorkLog model)
		{
			// Identical to Add(model, false).
			return dal.Add(model,false);
		}		
		/// <summary>
		/// 增加一条记录
		/// </summary>
        public bool Add(BELVATRA.Model.tblWorkLog model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        /// <summary>
        /// 更新一条本地数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblWorkLog model)
		{
			// Forwards with false, matching the other one-argument overloads.
			return dal.Update(model,false);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
        public bool Update(BELVATRA.Model.tblWorkLog model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条本地数据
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
			// The ID list is passed on as one string; its separator and format are defined by the
			// data layer.
			return dal.DeleteList(fIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblWorkLog GetModel(string fID)
		{
			// The model, or whatever the data layer gives for an unknown ID, is returned
			// unchanged.
			return dal.GetModel(fID,false);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public BELVATRA.Model.tblWorkLog GetModel(string fID, bool _blnSyn)
		{
			return dal.GetModel(fID,_blnSyn);
		}


        /// <summary>
        /// 得到本地数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere,false);
        }

		/// <summary>
		/// 得到数据列表
		/// </summary>
		public DataSet GetList(string strWhere,bool _blnSyn)
		{
			return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 得到一页数据列表
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			// Top, the filter and the ordering go to the data layer as given, with no flag.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 得到本地一个对象实体
        /// </summary>
        public List<BELVATRA.Model.tblWorkLog> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // The DataSet must contain at least one table; only the first is turned into models.
            return DataTableToList(ds.Tables[0]); 
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public List<BELVATRA.Model.tblWorkLog> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]); 
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblWorkLog> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblWorkLog> modelList = new List<BELVATRA.Model.tblWorkLog>();
            // An empty table skips the loop, so the caller receives an empty list rather than
            // null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblWorkLog model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblWorkLog();
                    // Each column read below must exist in dt, because a missing name makes the
                    // indexer throw. NULL text values come through as "" since DBNull.ToString
                    // returns the empty string.
                    model.fID = dt.Rows[n]["fID"].ToString();
                    model.fDate = dt.Rows[n]["fDate"].ToString();
                    model.fTitle = dt.Rows[n]["fTitle"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    model.fSummarize = dt.Rows[n]["fSummarize"].ToString();
                    if (dt.Rows[n]["fDoing"].ToString() != "")
                    {
                        // fDoing is parsed with decimal.Parse only when its text is not empty; a
                        // stored 12.5 becomes text and is parsed back to 12.5, and NULL keeps the
                        // model's initial value.
                        model.fDoing = decimal.Parse(dt.Rows[n]["fDoing"].ToString());
                    }
                    model.fCommentID = dt.Rows[n]["fCommentID"].ToString();
                    model.fCommentName = dt.Rows[n]["fCommentName"].ToString();
                    model.fIsHelp = dt.Rows[n]["fIsHelp"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fPartID = dt.Rows[n]["fPartID"].ToString();
                    model.fPartName = dt.Rows[n]["fPartName"].ToString();
                    model.fAcceptUserID = dt.Rows[n]["fAcceptUserID"].ToString();
                    model.fAcceptUserName = dt.Rows[n]["fAcceptUserName"].ToString();
                    model.fAcceptTime = dt.Rows[n]["fAcceptTime"].ToString();
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        // fSort and, below, fSyncRecordStatus use the same rule with int.Parse: a
                        // stored 3 reads as "3" and becomes 3.
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();

                    // Rows are appended in table order, so the list order matches the query
                    // result.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

		#endregion  BasicMethod
        public DataSet GetAllList()
        {
            // Sends an empty filter through GetList(string), which adds false; which rows come
            // back is decided by the data layer.
            return GetList("");
        }
	}
}
