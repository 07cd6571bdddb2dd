/*
 * Wraps the data-access object for project cost records and passes every call straight through to
 * it. Overloads without a _blnSyn argument pass false. DataTableToList turns a result table into
 * model objects, and GetModelList combines GetList with that conversion. Deriving from
 * MarshalByRefObject lets an instance be used by reference across application domains.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// tblPrjCosts
	/// </summary>
	public class tblPrjCosts:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance through DALFactory.DataAccess; every method in this class
		/// delegates to it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjCosts dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjCosts();
		public tblPrjCosts()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fProjectID)
		{
			return dal.Exists(fProjectID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPrjCosts model)
		{
			// Same as the two-argument overload with _blnSyn false; Update, GetModel and GetList
			// follow the same pattern.
			return dal.Add(model,false);
		}
		public bool Add(BELVATRA.Model.tblPrjCosts model,bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblPrjCosts model)
		{
			return dal.Update(model,false);
		}
		public bool Update(BELVATRA.Model.tblPrjCosts model,bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fProjectID)
		{
			
			return dal.Delete(fProjectID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fProjectIDlist )
		{
			return dal.DeleteList(fProjectIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPrjCosts GetModel(string fProjectID)
		{
			
			return dal.GetModel(fProjectID,false);
		}
		public BELVATRA.Model.tblPrjCosts GetModel(string fProjectID,bool _blnSyn)
		{			
			return dal.GetModel(fProjectID,_blnSyn);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false);
		}
		public DataSet GetList(string strWhere,bool _blnSyn)
		{
			return dal.GetList(strWhere,_blnSyn);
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
		public List<BELVATRA.Model.tblPrjCosts> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is converted.
			DataSet ds = dal.GetList(strWhere,false);
			return DataTableToList(ds.Tables[0]);
		}

		public List<BELVATRA.Model.tblPrjCosts> GetModelList(string strWhere,bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据表
		/// </summary>
		public List<BELVATRA.Model.tblPrjCosts> DataTableToList(DataTable dt)
		{
			// Builds one model per row, in row order; an empty table gives an empty list, not
			// null. Every listed column must exist in the table, or the indexer throws. DBNull
			// values become "" through ToString.
			List<BELVATRA.Model.tblPrjCosts> modelList = new List<BELVATRA.Model.tblPrjCosts>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{

                BELVATRA.Model.tblPrjCosts model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblPrjCosts();
					model.fProjectID = dt.Rows[n]["fProjectID"].ToString();
					model.fProjectName = dt.Rows[n]["fProjectName"].ToString();
					model.fProjectMgrID = dt.Rows[n]["fProjectMgrID"].ToString();
					model.fProjectMgrName = dt.Rows[n]["fProjectMgrName"].ToString();
					model.fProjectProecssID = dt.Rows[n]["fProjectProecssID"].ToString();
					model.fProjectProecss = dt.Rows[n]["fProjectProecss"].ToString();
					model.fAnalysis = dt.Rows[n]["fAnalysis"].ToString();
					model.fAnalysisDateFrom = dt.Rows[n]["fAnalysisDateFrom"].ToString();
					model.fAnalysisDateTo = dt.Rows[n]["fAnalysisDateTo"].ToString();
					model.fChangeDate = dt.Rows[n]["fChangeDate"].ToString();
					model.fResponsID = dt.Rows[n]["fResponsID"].ToString();
					model.fResponsName = dt.Rows[n]["fResponsName"].ToString();
					model.fFinalDate = dt.Rows[n]["fFinalDate"].ToString();
					model.fIsEdit = dt.Rows[n]["fIsEdit"].ToString();
					model.fCheckState = dt.Rows[n]["fCheckState"].ToString();
					model.ftxt = dt.Rows[n]["ftxt"].ToString();
					model.fPcCause = dt.Rows[n]["fPcCause"].ToString();
					model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
					// An empty fSort leaves the model's default value. Any other text must be an
					// integer, because int.Parse throws otherwise and nothing here catches it.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
					model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// Same rule as fSort: empty keeps the default, and non-numeric text throws.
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
			// An empty WHERE string is passed to GetList, with _blnSyn false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
