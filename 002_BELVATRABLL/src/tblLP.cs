/*
 * Passes every operation on these records straight to a factory-made data-access object and builds
 * model lists from query results. The one-argument overloads fix the extra flag at false, the
 * two-argument ones forward the caller's flag, and the Top/filter/order query has no flag.
 * GetModelList and DataTableToList work together: the first runs the list query, the second copies
 * the first table's columns into one model per row.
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
	/// 业务逻辑类tblLP 的摘要说明。
	/// </summary>
	public class tblLP : MarshalByRefObject
	{
		/// <summary>
		/// Fixed for the life of the instance; all calls share this single data-access object.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblLP dal=BELVATRA.DALFactory.DataAccess.CreatetblLP();
		public tblLP()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fLPID)
		{
			return dal.Exists(fLPID);
		}

        /// <summary>
        /// 增加一条本地数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblLP model)
		{
			// Same as the two-argument Add with false.
			return dal.Add(model,false);
		}		
		/// <summary>
		/// 增加一条记录
		/// </summary>
        public bool Add(BELVATRA.Model.tblLP model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        /// <summary>
        /// 更新一条本地数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblLP model)
		{
			// Forwards with false, like every other one-argument overload here.
			return dal.Update(model,false);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
        public bool Update(BELVATRA.Model.tblLP model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条本地数据
		/// </summary>
		public bool Delete(string fLPID)
		{
			return dal.Delete(fLPID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fLPIDlist )
		{
			// The ID list text is forwarded as given; how it is split into keys is up to the data
			// layer.
			return dal.DeleteList(fLPIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblLP GetModel(string fLPID)
		{
			// The result, including what is returned for an unknown ID, comes straight from the
			// data layer.
			return dal.GetModel(fLPID,false);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public BELVATRA.Model.tblLP GetModel(string fLPID, bool _blnSyn)
		{
			return dal.GetModel(fLPID,_blnSyn);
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
			// No flag travels with this query; its three arguments reach the data layer unchanged.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 得到本地一个对象实体
        /// </summary>
        public List<BELVATRA.Model.tblLP> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // The DataSet must contain a first table; any other tables are not read.
            return DataTableToList(ds.Tables[0]); 
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public List<BELVATRA.Model.tblLP> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]); 
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblLP> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblLP> modelList = new List<BELVATRA.Model.tblLP>();
            // With zero rows the loop is skipped and the caller gets an empty list.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblLP model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblLP();
                    // Indexing by name throws if a column is missing from dt, so every column
                    // below must be selected. NULL text columns arrive as "" because
                    // DBNull.ToString returns an empty string.
                    model.fLPID = dt.Rows[n]["fLPID"].ToString();
                    model.fLPName = dt.Rows[n]["fLPName"].ToString();
                    model.fJM = dt.Rows[n]["fJM"].ToString();
                    model.fAreaListID = dt.Rows[n]["fAreaListID"].ToString();
                    model.fAreaListName = dt.Rows[n]["fAreaListName"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    model.fAdd = dt.Rows[n]["fAdd"].ToString();
                    // A NULL photo reads as "" and is skipped; a stored photo reads as its type
                    // name, passes the test and is cast to byte[].
                    if (dt.Rows[n]["fLPPhoto"].ToString() != "")
                    {
                        model.fLPPhoto = (byte[])dt.Rows[n]["fLPPhoto"];
                    }
                    model.fKFSListID = dt.Rows[n]["fKFSListID"].ToString();
                    model.fKFSListName = dt.Rows[n]["fKFSListName"].ToString();
                    model.fJiaoFangDate = dt.Rows[n]["fJiaoFangDate"].ToString();
                    // fSort and fSyncRecordStatus are parsed only when not empty; a stored 15
                    // becomes "15" and then 15, and NULL keeps the model's starting value.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fMgrUserID = dt.Rows[n]["fMgrUserID"].ToString();
                    model.fMgrUserName = dt.Rows[n]["fMgrUserName"].ToString();
                    model.fMgrPartID = dt.Rows[n]["fMgrPartID"].ToString();
                    model.fFPUserID = dt.Rows[n]["fFPUserID"].ToString();
                    model.fFPUserName = dt.Rows[n]["fFPUserName"].ToString();
                    model.fFPTime = dt.Rows[n]["fFPTime"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();

                    // The model is added only after all its columns are copied, so the list keeps
                    // row order.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

		#endregion  BasicMethod
        public DataSet GetAllList()
        {
            // Routes an empty filter through GetList(string) and so sends false; the rows returned
            // depend on the data layer.
            return GetList("");
        }
	}
}
