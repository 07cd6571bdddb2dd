/*
 * Forwards operations on tblZCOrderList records to an ItblZCOrderList data-access object that
 * DataAccess.CreatetblZCOrderList builds once for each instance. The overloads that omit the sync
 * flag pass false. GetModelList queries by where-clause and maps the first table of the result
 * through DataTableToList. In that mapping every column is copied as text except
 * fSyncRecordStatus, which is parsed as an int. The plan and actual date columns therefore stay
 * strings in the model.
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
	/// 一天工作重点计划
	/// </summary>
	public  class tblZCOrderList : MarshalByRefObject
	{
		/// <summary>
		/// The same data-access object serves every method of one instance; the factory chooses its
		/// concrete class.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblZCOrderList dal= BELVATRA.DALFactory.DataAccess.CreatetblZCOrderList();
		public tblZCOrderList()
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
		public bool Add(BELVATRA.Model.tblZCOrderList model)
		{
			// Same as Add(model, false); each one-argument overload below also fixes the sync flag
			// to false.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblZCOrderList model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblZCOrderList model)
        {
            return dal.Update(model,false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblZCOrderList model,bool _blnSyn)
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
		public BELVATRA.Model.tblZCOrderList GetModel(string fID)
		{
			
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblZCOrderList GetModel(string fID, bool _blnSyn)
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
            // No sync flag is sent with this overload; its arguments reach the data-access layer
            // unchanged.
            return dal.GetList(Top, strWhere, filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblZCOrderList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Reads only Tables[0]; a DataSet with no tables makes this indexer throw
			// IndexOutOfRangeException.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblZCOrderList> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
       
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblZCOrderList> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblZCOrderList> modelList = new List<BELVATRA.Model.tblZCOrderList>();
			int rowsCount = dt.Rows.Count;
			// An empty table returns an empty list, never null.
			if (rowsCount > 0)
			{                
                BELVATRA.Model.tblZCOrderList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblZCOrderList();
						// ToString turns DBNull into an empty string, so text fields are never
						// null; a column missing from the table throws ArgumentException.
						model.fID=dt.Rows[n]["fID"].ToString();
						model.fDayPlan=dt.Rows[n]["fDayPlan"].ToString();
						model.fTxt=dt.Rows[n]["fTxt"].ToString();
						model.fRequire=dt.Rows[n]["fRequire"].ToString();
						model.fUserIDMgr=dt.Rows[n]["fUserIDMgr"].ToString();
						model.fUserNameMgr=dt.Rows[n]["fUserNameMgr"].ToString();
						model.fWriterUserID=dt.Rows[n]["fWriterUserID"].ToString();
						model.fWriterUserName=dt.Rows[n]["fWriterUserName"].ToString();
						model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
						model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// The only parsed column: empty or DBNull text keeps the model default, "1"
					// gives 1, and non-integer text makes int.Parse throw FormatException, failing
					// the whole call.
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
						model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
						model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
						model.fTag_1=dt.Rows[n]["fTag_1"].ToString();
						model.fTag_2=dt.Rows[n]["fTag_2"].ToString();
						model.fPrjQuoteID=dt.Rows[n]["fPrjQuoteID"].ToString();
						model.fGoodsID=dt.Rows[n]["fGoodsID"].ToString();
						model.fGoodsName=dt.Rows[n]["fGoodsName"].ToString();
						// Plan and actual start and end dates are kept as the cell's ToString
						// text, so their format follows the source column type and the current
						// culture, not a fixed pattern.
						model.fDateStartPlan=dt.Rows[n]["fDateStartPlan"].ToString();
						model.fDateEndPlan=dt.Rows[n]["fDateEndPlan"].ToString();
						model.fDateStart=dt.Rows[n]["fDateStart"].ToString();
						model.fDateEnd=dt.Rows[n]["fDateEnd"].ToString();
					// Exactly one model is added per row, preserving table order.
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
			// Calls GetList(string) with an empty where-clause, so the sync flag is false; what
			// that returns depends on the data-access layer.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
