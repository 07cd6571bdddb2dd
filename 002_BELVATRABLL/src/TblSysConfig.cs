/*
 * Serves as the business-layer entry point for system configuration records and forwards existence
 * checks, inserts, updates, deletes and queries unchanged to a data-access object. That object
 * comes from a factory. When a caller leaves out the sync flag, the overloads pass false in its
 * place. Queries return a DataSet, and GetModelList takes its first table and hands it to
 * DataTableToList, which builds one model per row by reading columns by name. Deriving from
 * MarshalByRefObject lets callers in another application domain use an instance by reference.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// bllTblSysConfig_0_0_0
	/// </summary>
	public class TblSysConfig :MarshalByRefObject
	{
		/// <summary>
		/// Each instance gets its own data-access object from the factory during field
		/// initialization, which runs before the constructor body. Every method delegates to this
		/// object, and the field is never reassigned.
		/// </summary>
		private readonly BELVATRA.IDAL.ITblSysConfig dal=BELVATRA.DALFactory.DataAccess.CreateTblSysConfig();
		public TblSysConfig()
		{}
		#region  Method
		public bool Exists(string fId)
		{
			return dal.Exists(fId);
		}
		/// <summary>
		/// Behaves the same as the two-argument overload with the sync flag fixed at false; Update,
		/// GetModel and GetList(string) follow the same pairing.
		/// </summary>
		public bool Add(BELVATRA.Model.TblSysConfig model)
		{
			return dal.Add(model, false);
		}
		public bool Add(BELVATRA.Model.TblSysConfig model, bool _blnSyn)
		{
			return dal.Add(model, _blnSyn);
		}
		public bool Update(BELVATRA.Model.TblSysConfig model)
		{
			return dal.Update(model, false);
		}
		public bool Update(BELVATRA.Model.TblSysConfig model, bool _blnSyn)
		{
			return dal.Update(model, _blnSyn);
		}
		public bool Delete(string fId)
		{
			
			return dal.Delete(fId);
		}
		public bool DeleteList(string fIdlist )
		{
			return dal.DeleteList(fIdlist );
		}
		public BELVATRA.Model.TblSysConfig GetModel(string fId)
		{
			
			return dal.GetModel(fId, false);
		}
		public BELVATRA.Model.TblSysConfig GetModel(string fId, bool _blnSyn)
		{

			return dal.GetModel(fId, _blnSyn);
		}
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere, false);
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
			// The top-N overload takes no sync flag, so it reaches a different data-access
			// overload than the other GetList calls.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TblSysConfig> GetModelList(string strWhere)
		{
			// Tables[0] assumes the DataSet holds at least one table, and every column named in
			// DataTableToList must exist or the row indexer throws.
			DataSet ds = dal.GetList(strWhere, false);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TblSysConfig> GetModelList(string strWhere,bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		public List<BELVATRA.Model.TblSysConfig> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TblSysConfig> modelList = new List<BELVATRA.Model.TblSysConfig>();
			// A table with no rows yields an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if(rowsCount>0)
			{
				BELVATRA.Model.TblSysConfig model;
				for (int n=0;n<rowsCount;n++)
				{
					model=new BELVATRA.Model.TblSysConfig();
					model.fId=dt.Rows[n]["fId"].ToString();
					// A DBNull cell converts to "", so a null fSort leaves the model's default in
					// place. Text such as "12" becomes 12, and non-numeric text makes int.Parse
					// throw.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
				
				// Date columns are copied as their string form without being parsed.
				model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
				if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
				{
					model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
				}
				model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fType=dt.Rows[n]["fType"].ToString();
					model.fValue=dt.Rows[n]["fValue"].ToString();
					model.fUserId=dt.Rows[n]["fUserId"].ToString();
					if(dt.Rows[n]["fStatus"].ToString()!="")
					{
						model.fStatus=int.Parse(dt.Rows[n]["fStatus"].ToString());
					}
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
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
			// This goes through this class's own GetList(string), so the sync flag is false.
			return GetList("");
		}

		#endregion  Method
	}
}
