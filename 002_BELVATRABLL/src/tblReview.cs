/*
 * Review records pass through this class to the data-access object made by
 * DataAccess.CreatetblReview, and each method is a single forwarding call. Overloads without
 * _blnSyn send false. GetModelList maps the first table of the returned DataSet into models
 * through DataTableToList, which parses fSort and fSyncRecordStatus when they are not empty and
 * copies every other column as text.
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
	/// Derives from MarshalByRefObject, so an instance can be reached across application domains
	/// through a proxy instead of being copied.
	/// </summary>
	public class tblReview : System.MarshalByRefObject
	{
		/// <summary>
		/// Set once by the field initializer and shared by every method; the class holds no other
		/// state.
		/// </summary>
		private readonly ItblReview dal=DataAccess.CreatetblReview();
		public tblReview()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fReviewID)
		{
			return dal.Exists(fReviewID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblReview model)
		{
			return dal.Add(model , false);
		}


        /// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblReview model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblReview model)
		{
			return dal.Update(model , false);
		}

        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblReview model, bool _blnSyn)
		{
			return dal.Update(model, _blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fReviewID)
		{
			
			return dal.Delete(fReviewID);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fReviewIDlist )
		{
			// The ID list is forwarded as a single string, without splitting or checking here.
			return dal.DeleteList(fReviewIDlist );
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblReview GetModel(string fReviewID)
		{
			
			return dal.GetModel(fReviewID , false);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblReview GetModel(string fReviewID, bool _blnSyn)
		{
			
			return dal.GetModel(fReviewID , _blnSyn);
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
            return dal.GetList(Top, strWhere, filedOrder);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblReview> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere , false);
			// Needs at least one table in the DataSet; rows keep their table order in the list.
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblReview> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere , _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblReview> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblReview> modelList = new List<BELVATRA.Model.tblReview>();
			// Zero rows skip the loop and give back an empty list, not null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblReview model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new BELVATRA.Model.tblReview();
                    model.fReviewID = dt.Rows[n]["fReviewID"].ToString();
					// Source-list, reviewer and writer columns are copied as text; a DBNull in any
					// of them becomes an empty string.
					model.fFromListID=dt.Rows[n]["fFromListID"].ToString();
					model.fFromListName=dt.Rows[n]["fFromListName"].ToString();
					model.fFromID=dt.Rows[n]["fFromID"].ToString();
					model.fReviewName=dt.Rows[n]["fReviewName"].ToString();
					model.fReviewTypeListID=dt.Rows[n]["fReviewTypeListID"].ToString();
					model.fReviewTypeListName=dt.Rows[n]["fReviewTypeListName"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fPID=dt.Rows[n]["fPID"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					// Numeric cells are parsed only when their text is not empty. DBNull leaves
					// fSort as the model sets it, "2" gives 2, and "2.5" makes int.Parse throw, so
					// no list is returned.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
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
			// Uses the one-argument GetList, which passes false for the flag.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
