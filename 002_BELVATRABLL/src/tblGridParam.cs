/*
 * Manages per-user grid settings, which are keyed by the pair of grid number and user ID. It
 * passes each operation straight to a factory-made data-access object, and overloads without a
 * sync flag pass false. List queries take the first table of the returned DataSet and convert each
 * row to a model in DataTableToList. Only the sync status column is parsed as a number, and every
 * other column is copied as text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	public class tblGridParam :MarshalByRefObject
	{
		/// <summary>
		/// Created per instance by the factory before the constructor runs, and used by every
		/// method below.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblGridParam dal=BELVATRA.DALFactory.DataAccess.CreatetblGridParam();
		public tblGridParam()
		{}
		#region  Method
		/// <summary>
		/// A record is identified by both values together, so Exists, Delete and GetModel all take
		/// the same pair.
		/// </summary>
		public bool Exists(string fGridNb,string fUserID)
		{
			return dal.Exists(fGridNb,fUserID);
		}
		public bool Add(BELVATRA.Model.tblGridParam model)
		{
			return dal.Add(model, false);
		}
		public bool Add(BELVATRA.Model.tblGridParam model, bool _blnSyn)
		{
			return dal.Add(model, _blnSyn);
		}
		public bool Update(BELVATRA.Model.tblGridParam model)
		{
			return dal.Update(model, false);
		}
		public bool Update(BELVATRA.Model.tblGridParam model, bool _blnSyn)
		{
			return dal.Update(model, _blnSyn);
		}
		public bool Delete(string fGridNb,string fUserID)
		{
			
			return dal.Delete(fGridNb,fUserID);
		}
		/// <summary>
		/// Both arguments are passed on unchanged, with the grid number fixed for every user ID in
		/// the list string.
		/// </summary>
		public bool DeleteList(string fGridNb ,string fUserIDlist )
		{
			return dal.DeleteList(fGridNb ,fUserIDlist );
		}
		public BELVATRA.Model.tblGridParam GetModel(string fGridNb,string fUserID)
		{
			
			return dal.GetModel(fGridNb,fUserID, false);
		}
		public BELVATRA.Model.tblGridParam GetModel(string fGridNb, string fUserID, bool _blnSyn)
		{

			return dal.GetModel(fGridNb, fUserID, _blnSyn);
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
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblGridParam> GetModelList(string strWhere)
		{
			// Reads Tables[0], so the returned DataSet needs at least one table containing all the
			// columns mapped below.
			DataSet ds = dal.GetList(strWhere, false);
			return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblGridParam> GetModelList(string strWhere,bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		public List<BELVATRA.Model.tblGridParam> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblGridParam> modelList = new List<BELVATRA.Model.tblGridParam>();
			// Zero rows give an empty list rather than null.
			int rowsCount = dt.Rows.Count;
			if(rowsCount>0)
			{
				BELVATRA.Model.tblGridParam model;
				for (int n=0;n<rowsCount;n++)
				{
					model=new BELVATRA.Model.tblGridParam();
					model.fGridNb=dt.Rows[n]["fGridNb"].ToString();
					model.fUserID=dt.Rows[n]["fUserID"].ToString();
					// The column widths stay a single raw string and are not split here.
					model.fColumnWidthList=dt.Rows[n]["fColumnWidthList"].ToString();
				
				model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
				// A DBNull status becomes "" and is skipped, leaving the model default; "1"
				// becomes 1.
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
			// The empty filter goes through GetList(string), so the sync flag is false.
			return GetList("");
		}

		#endregion  Method
	}
}
