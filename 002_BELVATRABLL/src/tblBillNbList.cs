/*
 * Exposes create, read, update, delete and query operations for bill-number records by passing
 * each call to a data-access object obtained from a factory. It also turns query results into
 * typed model lists. Overloads without the bool argument pass false for it, so a caller only picks
 * the other value through the two-argument forms. GetModelList runs a query and hands the first
 * table of the returned DataSet to DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using System.Data.SqlClient;

namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务逻辑类tblBillNbList 的摘要说明。
	/// </summary>
	public class tblBillNbList: System.MarshalByRefObject
	{
		/// <summary>
		/// Built once per instance through the factory at construction; being readonly, it is the
		/// one data-access object that every method of the instance uses.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblBillNbList dal=BELVATRA.DALFactory.DataAccess.CreatetblBillNbList();
		public tblBillNbList()
		{}
        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fBillNb)
		{
			
			return dal.Exists(fBillNb);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblBillNbList model)
		{
			// Same as the two-argument Add with the flag set to false; the bool result comes
			// straight from the data-access layer.
			return dal.Add(model,false);
		}

		public bool Add(BELVATRA.Model.tblBillNbList model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        public bool Update(BELVATRA.Model.tblBillNbList model)
        {
            return dal.Update(model, false);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblBillNbList model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fBillNb)
		{
			
			return dal.Delete(fBillNb);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fBillNblist)
		{
			return dal.DeleteList(fBillNblist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblBillNbList GetModel(string fBillNb)
		{
			
			return dal.GetModel(fBillNb,false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblBillNbList GetModel(string fBillNb, bool _blnSyn)
		{
			return dal.GetModel(fBillNb,_blnSyn);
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
			return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Unlike the other GetList overloads, the top-N form takes no flag, so only the row
			// count, the filter and the order text are forwarded.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblBillNbList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the DataSet is converted; any further tables are ignored.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblBillNbList> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据转到List
		/// </summary>
		public List<BELVATRA.Model.tblBillNbList> DataTableToList(DataTable dt)
		{
            // The result holds one model per row, in row order; an empty table yields an empty
            // list rather than null.
            List<BELVATRA.Model.tblBillNbList> modelList = new List<BELVATRA.Model.tblBillNbList>();
			int rowsCount = dt.Rows.Count; 
            if (rowsCount > 0)
			{
                BELVATRA.Model.tblBillNbList model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.tblBillNbList();
					// Text columns go through ToString, so a database null becomes an empty string
					// rather than null; a column name absent from the table makes the indexer
					// throw.
					model.fBillNb=dt.Rows[n]["fBillNb"].ToString();
					model.fBillType=dt.Rows[n]["fBillType"].ToString();
					model.fIsUse=dt.Rows[n]["fIsUse"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// A null status reads as empty text and leaves the model's default value.
					// Otherwise the text must be an integer, for example "2" becomes 2, and any
					// other text makes int.Parse throw, which ends the whole conversion.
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
			// Goes through the single-argument GetList, so the data layer receives an empty filter
			// string and the flag false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
