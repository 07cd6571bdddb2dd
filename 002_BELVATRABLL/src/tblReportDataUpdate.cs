/*
 * Business-layer wrapper for report data-dictionary records, addressed by the pair fClientNb and
 * fID. Each call is forwarded to a data-access object from DataAccess. Overloads without _blnSyn
 * send false, and the others pass the caller's value. GetModelList fetches through GetList and
 * maps the first table with DataTableToList into one model per row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
    /// 客户端DataTable数据字典表
	/// </summary>
	[Serializable] 
    public class tblReportDataUpdate : MarshalByRefObject
	{
        /// <summary>
        /// Obtained when the instance is constructed and shared by every method for its lifetime.
        /// </summary>
        private readonly ItblReportDataUpdate dal = DataAccess.CreatetblReportDataUpdate();
		public tblReportDataUpdate()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fClientNb,string fID)
		{
			// Every lookup here takes fClientNb and fID together and forwards both unchanged.
			return dal.Exists(fClientNb,fID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblReportDataUpdate model)
		{
			return dal.Add(model,false);
		}
      
        public bool Add(BELVATRA.Model.tblReportDataUpdate model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
        /// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblReportDataUpdate model)
		{
			return dal.Update(model,false);
		}

        public bool Update(BELVATRA.Model.tblReportDataUpdate model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fClientNb, string fID)
        {
            return dal.Delete(fClientNb, fID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fClientNb, string fIDlist)
        {
            // fIDlist is passed with a single fClientNb alongside it, and its format is set by the
            // DAL.
            return dal.DeleteList(fClientNb, fIDlist);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblReportDataUpdate GetModel(string fClientNb,string fID)
		{
			return dal.GetModel(fClientNb,fID,false);
		}

        public BELVATRA.Model.tblReportDataUpdate GetModel(string fClientNb, string fID, bool _blnSyn)
        {
            return dal.GetModel(fClientNb, fID, _blnSyn);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false);
		}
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
		public List<BELVATRA.Model.tblReportDataUpdate> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the DataSet is mapped. Any others are ignored.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblReportDataUpdate> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// Columns are read by name, so a missing one throws. String columns turn NULL into "", and
		/// typed columns are set only when their text is non-empty. An empty table gives an empty
		/// list.
		/// </summary>
		public List<BELVATRA.Model.tblReportDataUpdate> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblReportDataUpdate> modelList = new List<BELVATRA.Model.tblReportDataUpdate>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblReportDataUpdate model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblReportDataUpdate();
					model.fClientNb = dt.Rows[n]["fClientNb"].ToString();
					model.fID = dt.Rows[n]["fID"].ToString();
					model.fReportName = dt.Rows[n]["fReportName"].ToString();
					model.fIsReport = dt.Rows[n]["fIsReport"].ToString();
					model.fPID = dt.Rows[n]["fPID"].ToString();
					// A NULL fReportData reads as "" and is skipped. A binary value's ToString is
					// "System.Byte[]", so the cast runs. Any non-binary value would make the cast
					// throw.
					if(dt.Rows[n]["fReportData"].ToString()!="")
					{
					model.fReportData=(byte[])dt.Rows[n]["fReportData"];
					}
					model.fReportTypeNb = dt.Rows[n]["fReportTypeNb"].ToString();
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsEdit = dt.Rows[n]["fIsEdit"].ToString();
					model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
					model.fTxt = dt.Rows[n]["fTxt"].ToString();
					// fSql1, fSqlOrderBy1, fSql2 and fSqlOrderBy2 are copied as plain text.
					// Nothing here checks or runs them.
					model.fSql1 = dt.Rows[n]["fSql1"].ToString();
					model.fSqlOrderBy1 = dt.Rows[n]["fSqlOrderBy1"].ToString();
					model.fSql2 = dt.Rows[n]["fSql2"].ToString();
					model.fSqlOrderBy2 = dt.Rows[n]["fSqlOrderBy2"].ToString();
					model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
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
			// Passes an empty condition through the one-argument GetList, so _blnSyn is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
