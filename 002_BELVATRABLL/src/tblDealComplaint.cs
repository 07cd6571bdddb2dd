/*
 * Exposes create, read, update, delete and query operations for complaint-handling records by
 * passing each call to a data-access object from a factory. It also maps query results onto typed
 * models. The single-argument Add, Update, GetModel, GetList and GetModelList pass false as the
 * flag, and the two-argument forms forward the caller's value unchanged. GetModelList fetches a
 * DataSet and converts its first table through DataTableToList, which parses the date and integer
 * columns and copies the rest as text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using System.Data.SqlClient;

namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务逻辑类tblDealComplaint 的摘要说明。
	/// </summary>
	public class tblDealComplaint: System.MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance by the factory at construction and shared by every method; the
		/// readonly modifier keeps it from being replaced.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblDealComplaint dal=BELVATRA.DALFactory.DataAccess.CreatetblDealComplaint();
		public tblDealComplaint()
		{}
        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fDealID)
		{
			
			return dal.Exists(fDealID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblDealComplaint model)
		{
			// Forwards with the flag false; success or failure is whatever the data-access layer
			// reports.
			return dal.Add(model,false);
		}

		public bool Add(BELVATRA.Model.tblDealComplaint model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        public bool Update(BELVATRA.Model.tblDealComplaint model)
        {
            return dal.Update(model, false);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblDealComplaint model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fDealID)
		{
			
			return dal.Delete(fDealID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fDealIDlist)
		{
			// The list string is handed over as one value; this class does no splitting or
			// checking of it.
			return dal.DeleteList(fDealIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblDealComplaint GetModel(string fDealID)
		{
			
			return dal.GetModel(fDealID,false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblDealComplaint GetModel(string fDealID, bool _blnSyn)
		{
			return dal.GetModel(fDealID,_blnSyn);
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
			// The top-N query carries no flag, unlike the other list queries.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblDealComplaint> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblDealComplaint> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据转到List
		/// </summary>
		public List<BELVATRA.Model.tblDealComplaint> DataTableToList(DataTable dt)
		{
            // One model per row, in row order; a table with no rows gives an empty list, never
            // null.
            List<BELVATRA.Model.tblDealComplaint> modelList = new List<BELVATRA.Model.tblDealComplaint>();
			int rowsCount = dt.Rows.Count; 
            if (rowsCount > 0)
			{
                BELVATRA.Model.tblDealComplaint model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.tblDealComplaint();
					// Text columns use ToString, so a database null turns into an empty string,
					// and a column name missing from the table makes the indexer throw.
					model.fDealID=dt.Rows[n]["fDealID"].ToString();
					model.fComplaintNB=dt.Rows[n]["fComplaintNB"].ToString();
					model.fDealPerson=dt.Rows[n]["fDealPerson"].ToString();
					model.fDealUserNb=dt.Rows[n]["fDealUserNb"].ToString();
					// An empty value, which is what a database null gives, leaves fDealTIme at the
					// model's default. Other text is read by DateTime.Parse under the current
					// culture, so text that does not parse throws and stops the whole list.
					if(dt.Rows[n]["fDealTIme"].ToString()!="")
					{
						model.fDealTIme=DateTime.Parse(dt.Rows[n]["fDealTIme"].ToString());
					}
					model.fDealContent=dt.Rows[n]["fDealContent"].ToString();
					model.fDealResult=dt.Rows[n]["fDealResult"].ToString();
					model.fIsEnd=dt.Rows[n]["fIsEnd"].ToString();
					model.fType=dt.Rows[n]["fType"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					if(dt.Rows[n]["fWriteTime"].ToString()!="")
					{
						model.fWriteTime=DateTime.Parse(dt.Rows[n]["fWriteTime"].ToString());
					}
					// Same empty-check pattern for integers: "5" becomes 5, while non-numeric text
					// makes int.Parse throw.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// An empty status keeps the model default; otherwise it must parse as an int.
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
			// Uses the single-argument GetList, so the data layer gets an empty filter string and
			// the flag false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
