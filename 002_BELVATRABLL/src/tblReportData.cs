/*
 * Report records are handled by passing each call to the data-access object from
 * DataAccess.CreatetblReportData, and overloads without the flag supply false for _blnSyn.
 * GetModelList takes the first table from the data layer, and DataTableToList turns each row into
 * a model. It copies the SQL, tag and title columns as text, parses fSort and fSyncRecordStatus as
 * integers and casts fReportData straight to a byte array.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
using BELVATRA.Common;

namespace BELVATRA.BLL
{
	/// <summary>
	///报表基本参数表
	/// </summary>
	public class tblReportData : System.MarshalByRefObject
	{
		/// <summary>
		/// Readonly data-access reference held by each instance; it is the only state the class
		/// holds.
		/// </summary>
		private readonly ItblReportData dal=DataAccess.CreatetblReportData();
		public tblReportData()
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
		public bool Add(BELVATRA.Model.tblReportData model)
		{
			return dal.Add(model , false);
		}


        /// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblReportData model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblReportData model)
		{
			return dal.Update(model , false);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblReportData model, bool _blnSyn)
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
		public BELVATRA.Model.tblReportData GetModel(string fID)
		{
			
			return dal.GetModel(fID , false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblReportData GetModel(string fID, bool _blnSyn)
		{
			
			return dal.GetModel(fID , _blnSyn);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere , false);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, bool _blnSyn)
		{
			return dal.GetList(strWhere , _blnSyn);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            // Top, the filter and the order text pass straight through; this overload has no
            // _blnSyn parameter.
            return dal.GetList(Top, strWhere, filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblReportData> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere , false);
			// Only Tables[0] is mapped, so the DataSet must hold at least one table.
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblReportData> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere , _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblReportData> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblReportData> modelList = new List<BELVATRA.Model.tblReportData>();
			int rowsCount = dt.Rows.Count;
			// No rows means an empty list is returned, not null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblReportData model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.tblReportData();
                    model.fID = dt.Rows[n]["fID"].ToString();
					model.fReportName=dt.Rows[n]["fReportName"].ToString();
					model.fPrintTitle=dt.Rows[n]["fPrintTitle"].ToString();
					model.fIsReport=dt.Rows[n]["fIsReport"].ToString();
					model.fPID=dt.Rows[n]["fPID"].ToString();
					// The empty-string test works for binary data: DBNull.ToString() gives "",
					// while a byte array gives its type name, so only non-null cells reach the
					// cast.
					if(dt.Rows[n]["fReportData"].ToString()!="")
					{
					// This is a direct cast, not a copy: the model holds the same array object as
					// the row, and a column of any other type throws InvalidCastException.
					model.fReportData=(byte[])dt.Rows[n]["fReportData"];
					}
					model.fReportTypeNb=dt.Rows[n]["fReportTypeNb"].ToString();
					// A null fSort is skipped; "4" parses to 4, and a number outside the Int32
					// range throws OverflowException.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsEdit=dt.Rows[n]["fIsEdit"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					// Query text columns such as fSql1 and fSqlOrderBy1 are stored exactly as
					// read; nothing here runs or validates them.
					model.fSql1=dt.Rows[n]["fSql1"].ToString();
					model.fSqlOrderBy1=dt.Rows[n]["fSqlOrderBy1"].ToString();
					model.fSql2=dt.Rows[n]["fSql2"].ToString();
					model.fSqlOrderBy2=dt.Rows[n]["fSqlOrderBy2"].ToString();
					model.fTag=dt.Rows[n]["fTag"].ToString();
					model.fTag_1=dt.Rows[n]["fTag_1"].ToString();
					model.fTag_2=dt.Rows[n]["fTag_2"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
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
			// Calls GetList(string), so the flag passed on is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
