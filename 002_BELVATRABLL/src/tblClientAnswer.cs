/*
 * Business-layer wrapper for tblClientAnswer records keyed by fClientAnswerID strings. It
 * delegates existence checks, inserts, updates, deletes and reads to the data-access object from
 * DataAccess.CreatetblClientAnswer. Overloads without _blnSyn send false, the others pass the
 * caller's value, and the top-N GetList sends none. GetModelList chains the data-access GetList
 * into DataTableToList to turn the first result table into typed models.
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
	/// tblClientAnswer
	/// </summary>
    public class tblClientAnswer:System.MarshalByRefObject
	{
        /// <summary>
        /// Created by the factory when the instance is constructed; readonly, so all calls on one
        /// instance share the same data-access object.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblClientAnswer dal = BELVATRA.DALFactory.DataAccess.CreatetblClientAnswer();
		public tblClientAnswer()
        { }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fClientAnswerID)
		{
			return dal.Exists(fClientAnswerID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblClientAnswer model)
		{
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblClientAnswer model,Boolean _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblClientAnswer model)
		{
            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblClientAnswer model,Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fClientAnswerID)
		{			
			return dal.Delete(fClientAnswerID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fClientAnswerIDlist )
		{
            // The whole ID list travels as a single string, and how it is split or quoted is left
            // entirely to the data layer.
            return dal.DeleteList(fClientAnswerIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblClientAnswer GetModel(string fClientAnswerID)
		{
			// Whatever the data layer returns for an unknown ID is handed back unchanged, with no
			// check here.
			return dal.GetModel(fClientAnswerID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblClientAnswer GetModel(string fClientAnswerID,Boolean _blnSyn)
        {
            return dal.GetModel(fClientAnswerID,_blnSyn);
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
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblClientAnswer> GetModelList(string strWhere)
		{
            DataSet ds = dal.GetList(strWhere,false);
			// Indexing table 0 requires the returned DataSet to contain at least one table,
			// otherwise the indexer throws.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblClientAnswer> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblClientAnswer> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblClientAnswer> modelList = new List<BELVATRA.Model.tblClientAnswer>();
			int rowsCount = dt.Rows.Count;
			// Zero rows give an empty list.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblClientAnswer model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblClientAnswer();
					// Each of the twelve columns is read by name, so a table lacking any of them
					// throws ArgumentException on the first row.
					model.fClientAnswerID=dt.Rows[n]["fClientAnswerID"].ToString();
					model.fClientBillID=dt.Rows[n]["fClientBillID"].ToString();
					model.fClientID=dt.Rows[n]["fClientID"].ToString();
					model.fQuestionID=dt.Rows[n]["fQuestionID"].ToString();
					model.fQuestionTxt=dt.Rows[n]["fQuestionTxt"].ToString();
					model.fAnswerID=dt.Rows[n]["fAnswerID"].ToString();
					model.fAnswerTxt=dt.Rows[n]["fAnswerTxt"].ToString();
					model.fClientAnswerTxt=dt.Rows[n]["fClientAnswerTxt"].ToString();
					// The non-empty test only filters out DBNull and empty text. "7" becomes 7,
					// but a cell holding a single space passes the test and makes int.Parse throw
					// FormatException.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// Same guard for fSyncRecordStatus. A null cell leaves the model's initial
					// value in place rather than setting zero.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
					model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					// Models are appended in row order, so the list keeps the order in which the
					// query returned them.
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
