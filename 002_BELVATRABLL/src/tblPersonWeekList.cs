/*
 * Exposes create, read, update, delete and query operations for weekly schedule records by passing
 * each call to a data-access object from a factory. It also maps query rows onto typed models.
 * Each record carries up to four from/to time pairs, and each of them, like the two sort values
 * and the sync status, is parsed only when its column text is non-empty. Single-argument overloads
 * pass false as the flag. GetModelList converts the first table of the query's DataSet through
 * DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
using System.Data.SqlClient;

namespace BELVATRA.BLL
{
	/// <summary>
	/// 业务逻辑类tblPersonWeekList 的摘要说明。
	/// </summary>
	public class tblPersonWeekList: System.MarshalByRefObject
	{
		/// <summary>
		/// Created by the factory once per instance and used by every method; readonly, so it
		/// cannot be swapped after construction.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPersonWeekList dal=BELVATRA.DALFactory.DataAccess.CreatetblPersonWeekList();
		public tblPersonWeekList()
		{}
        #region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fWeekId)
		{
			
			return dal.Exists(fWeekId);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPersonWeekList model)
		{
			// Same as the two-argument Add with the flag false; the returned bool is the data
			// layer's own result.
			return dal.Add(model,false);
		}

		public bool Add(BELVATRA.Model.tblPersonWeekList model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        public bool Update(BELVATRA.Model.tblPersonWeekList model)
        {
            return dal.Update(model, false);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(BELVATRA.Model.tblPersonWeekList model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fWeekId)
		{
			
			return dal.Delete(fWeekId);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fWeekIdlist)
		{
			return dal.DeleteList(fWeekIdlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPersonWeekList GetModel(string fWeekId)
		{
			
			return dal.GetModel(fWeekId,false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPersonWeekList GetModel(string fWeekId, bool _blnSyn)
		{
			return dal.GetModel(fWeekId,_blnSyn);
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
			// The top-N query is the one list overload with no flag parameter.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPersonWeekList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet becomes models.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPersonWeekList> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere,_blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据转到List
		/// </summary>
		public List<BELVATRA.Model.tblPersonWeekList> DataTableToList(DataTable dt)
		{
            // One model per row, in row order; an empty table returns an empty list, not null.
            List<BELVATRA.Model.tblPersonWeekList> modelList = new List<BELVATRA.Model.tblPersonWeekList>();
			int rowsCount = dt.Rows.Count; 
            if (rowsCount > 0)
			{
                BELVATRA.Model.tblPersonWeekList model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.tblPersonWeekList();
					// Text columns go through ToString, so database nulls become empty strings,
					// and any column name missing from the table makes the indexer throw.
					model.fWeekId=dt.Rows[n]["fWeekId"].ToString();
					model.fWeekName=dt.Rows[n]["fWeekName"].ToString();
					// Each of the eight time columns follows one pattern: empty text, as a
					// database null gives, leaves that property at the model's default, and other
					// text goes through DateTime.Parse under the current culture. A null
					// fSecondFrom therefore does not stop fSecondTo from being set, since every
					// column is tested on its own.
					if(dt.Rows[n]["fFirstTimeFrom"].ToString()!="")
					{
						model.fFirstTimeFrom=DateTime.Parse(dt.Rows[n]["fFirstTimeFrom"].ToString());
					}
					if(dt.Rows[n]["fFirstTimeTo"].ToString()!="")
					{
						model.fFirstTimeTo=DateTime.Parse(dt.Rows[n]["fFirstTimeTo"].ToString());
					}
					if(dt.Rows[n]["fSecondFrom"].ToString()!="")
					{
						model.fSecondFrom=DateTime.Parse(dt.Rows[n]["fSecondFrom"].ToString());
					}
					if(dt.Rows[n]["fSecondTo"].ToString()!="")
					{
						model.fSecondTo=DateTime.Parse(dt.Rows[n]["fSecondTo"].ToString());
					}
					if(dt.Rows[n]["fThirdFrom"].ToString()!="")
					{
						model.fThirdFrom=DateTime.Parse(dt.Rows[n]["fThirdFrom"].ToString());
					}
					if(dt.Rows[n]["fThirdTo"].ToString()!="")
					{
						model.fThirdTo=DateTime.Parse(dt.Rows[n]["fThirdTo"].ToString());
					}
					// The fourth pair follows the same rule; text that does not parse as a date
					// throws and ends the conversion of every remaining row.
					if(dt.Rows[n]["fFourthFrom"].ToString()!="")
					{
						model.fFourthFrom=DateTime.Parse(dt.Rows[n]["fFourthFrom"].ToString());
					}
					if(dt.Rows[n]["fFourthTo"].ToString()!="")
					{
						model.fFourthTo=DateTime.Parse(dt.Rows[n]["fFourthTo"].ToString());
					}
					// fSort2 and fSort are parsed separately, for example "3" becomes 3, and
					// either one may be empty without affecting the other.
					if(dt.Rows[n]["fSort2"].ToString()!="")
					{
						model.fSort2=int.Parse(dt.Rows[n]["fSort2"].ToString());
					}
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					model.fIsWork=dt.Rows[n]["fIsWork"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// An empty sync status keeps the default; other text must be an integer or
					// int.Parse throws.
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
