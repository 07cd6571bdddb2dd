/*
 * Forwards article record operations to a data-access object made by the factory and converts
 * query results into article models. One-argument overloads send false as the extra flag,
 * two-argument overloads pass the caller's flag, and the paged GetList takes no flag at all.
 * GetModelList feeds the first table of the query result to DataTableToList, which maps each row's
 * columns by name.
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
	/// 业务逻辑类tblArticle 的摘要说明。
	/// </summary>
	public class tblArticle : MarshalByRefObject
	{
		/// <summary>
		/// One data-access object per instance, set when the object is built and never reassigned.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblArticle dal=BELVATRA.DALFactory.DataAccess.CreatetblArticle();
		public tblArticle()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fArticleID)
		{
			return dal.Exists(fArticleID);
		}

        /// <summary>
        /// 增加一条本地数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblArticle model)
		{
			// Equivalent to calling Add(model, false).
			return dal.Add(model,false);
		}		
		/// <summary>
		/// 增加一条记录
		/// </summary>
        public bool Add(BELVATRA.Model.tblArticle model, bool _blnSyn)
		{
			return dal.Add(model,_blnSyn);
		}

        /// <summary>
        /// 更新一条本地数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblArticle model)
		{
			return dal.Update(model,false);
		}

		/// <summary>
		/// 更新一条记录
		/// </summary>
        public bool Update(BELVATRA.Model.tblArticle model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条本地数据
		/// </summary>
		public bool Delete(string fArticleID)
		{
			return dal.Delete(fArticleID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fArticleIDlist )
		{
			// The ID list string is passed through untouched; its expected format belongs to the
			// data layer.
			return dal.DeleteList(fArticleIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblArticle GetModel(string fArticleID)
		{
			return dal.GetModel(fArticleID,false);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
		public BELVATRA.Model.tblArticle GetModel(string fArticleID, bool _blnSyn)
		{
			return dal.GetModel(fArticleID,_blnSyn);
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
			// Top, the filter and the ordering text are handed on without checks and without a
			// flag.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
        /// 得到本地一个对象实体
        /// </summary>
        public List<BELVATRA.Model.tblArticle> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table of the DataSet is converted, so the query must return at least
            // one table.
            return DataTableToList(ds.Tables[0]); 
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public List<BELVATRA.Model.tblArticle> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]); 
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblArticle> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblArticle> modelList = new List<BELVATRA.Model.tblArticle>();
            // An empty table skips the loop and yields an empty, non-null list.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblArticle model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblArticle();
                    // Each named column must be present in dt or the indexer throws; a NULL value
                    // reads as "" through DBNull.ToString, so text fields get "" rather than null.
                    model.fArticleID = dt.Rows[n]["fArticleID"].ToString();
                    model.fArticleTypeID = dt.Rows[n]["fArticleTypeID"].ToString();
                    model.fTitle = dt.Rows[n]["fTitle"].ToString();
                    model.fTheme = dt.Rows[n]["fTheme"].ToString();
                    model.fTime = dt.Rows[n]["fTime"].ToString();
                    model.fReview = dt.Rows[n]["fReview"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fReceiverUserIDList = dt.Rows[n]["fReceiverUserIDList"].ToString();
                    model.fReceiverPartIDList = dt.Rows[n]["fReceiverPartIDList"].ToString();
                    model.fReadUserIDList = dt.Rows[n]["fReadUserIDList"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    // fImage is set only when its text is non-empty: NULL gives "" and is skipped,
                    // while a stored byte array gives its type name and is cast back.
                    if (dt.Rows[n]["fImage"].ToString() != "")
                    {
                        model.fImage = (byte[])dt.Rows[n]["fImage"];
                    }
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // A stored status of 2 reads as "2" and parses to 2; a NULL status leaves the
                    // model's initial value.
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }

		#endregion  BasicMethod
        public DataSet GetAllList()
        {
            // Sends an empty filter with false through GetList(string); which rows that selects is
            // up to the data layer.
            return GetList("");
        }
	}
}
