/*
 * Business-layer access to meeting records through the ItblMeet object that
 * DataAccess.CreatetblMeet returns. Model types are written with their full namespace. The
 * overloads without _blnSyn pass false for it. GetModelList fetches a DataSet through the data
 * layer and turns its first table into Model.tblMeet objects with DataTableToList. Only fSort and
 * fSyncRecordStatus are parsed there; every other column stays a string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;
using BELVATRA.DBUtility;
namespace BELVATRA.BLL
{
    public class tblMeet : MarshalByRefObject
	{
		/// <summary>
		/// Created once at construction and used by every method in the class.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblMeet dal=BELVATRA.DALFactory.DataAccess.CreatetblMeet();
		public tblMeet()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fMeetID)
		{
			return dal.Exists(fMeetID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblMeet model)
		{
            // Equivalent to Add(model, true/false) with false; Update, GetModel and GetList
            // forward the same way.
            return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblMeet model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblMeet model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblMeet model, bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fMeetID)
		{			
			return dal.Delete(fMeetID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fMeetIDlist )
		{
			return dal.DeleteList(fMeetIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblMeet GetModel(string fMeetID)
		{
			
			return dal.GetModel(fMeetID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblMeet GetModel(string fMeetID,bool _blnSyn)
        {

            return dal.GetModel(fMeetID,_blnSyn);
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
		public DataSet GetList(string strWhere,bool _blnSyn)
		{
			return dal.GetList(strWhere,_blnSyn);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Takes no flag; the row limit, filter and ordering are passed as given.
			return dal.GetList(Top,strWhere,filedOrder);
		}
       /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblMeet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Reads only the first table of the result, so the data layer must return at least
            // one.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblMeet> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblMeet> DataTableToList(DataTable dt)
        {
            // The result is a new list, empty when the table has no rows.
            List<BELVATRA.Model.tblMeet> modelList = new List<BELVATRA.Model.tblMeet>();
            int rowsCount = dt.Rows.Count;
            if(rowsCount > 0)
            {
                BELVATRA.Model.tblMeet model;
                for(int i = 0;i < rowsCount;i ++)
                {
                    model = new BELVATRA.Model.tblMeet();
                    // ToString turns a database NULL into an empty string, so text fields are
                    // never null. Each column named here must exist in the table or the row lookup
                    // throws.
                    model.fMeetID = dt.Rows[i]["fMeetID"].ToString();
                    model.fTitle = dt.Rows[i]["fTitle"].ToString();
                    model.fMeetContent = dt.Rows[i]["fMeetContent"].ToString();
                    // Meeting and write times are kept as text in the form ToString gives.
                    model.fMeetTime = dt.Rows[i]["fMeetTime"].ToString();
                    model.fMeetPartID = dt.Rows[i]["fMeetPartID"].ToString();
                    model.fMeetPart = dt.Rows[i]["fMeetPart"].ToString();
                    model.fMeetPersonID = dt.Rows[i]["fMeetPersonID"].ToString();
                    model.fMeetPersonName = dt.Rows[i]["fMeetPersonName"].ToString();
                    model.fPersonID = dt.Rows[i]["fPersonID"].ToString();
                    model.fPersonName = dt.Rows[i]["fPersonName"].ToString();
                    model.fWriteUserID = dt.Rows[i]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[i]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[i]["fWriteTime"].ToString();
                    // An empty fSort, such as one from a NULL, leaves the model default. Otherwise
                    // "5" becomes 5, and non-numeric text throws out of the whole conversion.
                    if (dt.Rows[i]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[i]["fSort"].ToString());
                    }
                    model.fIsUpdate = dt.Rows[i]["fIsUpdate"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[i]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[i]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[i]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[i]["fSyncDate"].ToString();

                    // The list keeps the table's row order.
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
			// Empty filter and a false flag, through the one-argument GetList.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
