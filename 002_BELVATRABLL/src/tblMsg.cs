/*
 * Business-layer access to message records, keyed by fMsgID. Each method hands its arguments to
 * one data-access object, which the factory creates for this instance. Overloads without the flag
 * send false. The list methods share one query path: GetList returns the DataSet as is, while
 * GetModelList maps its first table into model objects through DataTableToList. GetAllList is
 * GetList with an empty filter.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
namespace BELVATRA.BLL {
	/// <summary>
	/// tblMsg
	/// </summary>
	public class tblMsg:MarshalByRefObject
	{
		/// <summary>
		/// Filled by the factory during construction and readonly afterwards, so every method on
		/// this instance talks to the same data-access object.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblMsg dal=BELVATRA.DALFactory.DataAccess.CreatetblMsg();
		public tblMsg()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fMsgID)
		{
			return dal.Exists(fMsgID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblMsg model)
		{
            // Equivalent to Add(model, false). Update, GetModel and GetList use the same shortcut.
            return dal.Add(model, false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblMsg model, bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblMsg model)
		{

            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblMsg model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fMsgID)
		{
			return dal.Delete(fMsgID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fMsgIDlist )
		{
			// Passes the ID list on as one unchanged string; nothing here validates it.
			return dal.DeleteList(fMsgIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblMsg GetModel(string fMsgID)
		{
			
			// Whatever the data-access layer returns, including a missing record, goes straight
			// back to the caller.
			return dal.GetModel(fMsgID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblMsg GetModel(string fMsgID,bool _blnSyn)
        {

            return dal.GetModel(fMsgID, _blnSyn);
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
            return dal.GetList(strWhere, _blnSyn);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Takes no flag, unlike the other list overloads; Top, filter and order text are
			// forwarded as given.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblMsg> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
            // Maps only the first table. An empty Tables collection makes this indexer throw.
            return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblMsg> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblMsg> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblMsg> modelList = new List<BELVATRA.Model.tblMsg>();
			int rowsCount = dt.Rows.Count; 
			// A table with no rows yields an empty list rather than null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblMsg model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblMsg();
					// String fields are copied via ToString(), so a NULL comes through as an empty
					// string. Any column name not present in dt throws ArgumentException.
					model.fMsgID= dt.Rows[n]["fMsgID"].ToString();
					model.fMailToEmailID= dt.Rows[n]["fMailToEmailID"].ToString();
					model.fMailCCEmail= dt.Rows[n]["fMailCCEmail"].ToString();
					model.fMailBCCEmail= dt.Rows[n]["fMailBCCEmail"].ToString();
					model.fLeveListID= dt.Rows[n]["fLeveListID"].ToString();
					model.fLeveListName= dt.Rows[n]["fLeveListName"].ToString();
					model.fUserID= dt.Rows[n]["fUserID"].ToString();
					model.fUserName= dt.Rows[n]["fUserName"].ToString();
					// Time-like fields are kept as text. If the column is typed DateTime, the text
					// follows the current culture's format.
					model.fReadTime= dt.Rows[n]["fReadTime"].ToString();
					model.fMailFromUserID= dt.Rows[n]["fMailFromUserID"].ToString();
					model.fMailFromUserName= dt.Rows[n]["fMailFromUserName"].ToString();
					model.fMsgTypeListID= dt.Rows[n]["fMsgTypeListID"].ToString();
					model.fMailFromEmail= dt.Rows[n]["fMailFromEmail"].ToString();
					model.fSendIP= dt.Rows[n]["fSendIP"].ToString();
					model.fSendTime= dt.Rows[n]["fSendTime"].ToString();
					model.fIsUpdate= dt.Rows[n]["fIsUpdate"].ToString();
					model.fMero= dt.Rows[n]["fMero"].ToString();
					// The empty-string test catches DBNull, whose ToString() is empty, and leaves
					// fAlertNumber at its default. Example: "2" sets 2, and NULL skips the
					// assignment.
					if(dt.Rows[n]["fAlertNumber"].ToString()!="")
					{
						// int.Parse throws FormatException on text like "2.0", and
						// OverflowException past the Int32 range. Either one aborts the whole
						// conversion.
						model.fAlertNumber=int.Parse(dt.Rows[n]["fAlertNumber"].ToString());
					}
					model.fAlertLastTime= dt.Rows[n]["fAlertLastTime"].ToString();
					model.fAttachment= dt.Rows[n]["fAttachment"].ToString();
					model.fSyncLastModifyDate= dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fMsgTypeListName= dt.Rows[n]["fMsgTypeListName"].ToString();
					model.fSyncDate= dt.Rows[n]["fSyncDate"].ToString();
					// Same NULL guard as above: a NULL fSMSSend keeps the model default instead of
					// reaching int.Parse.
					if(dt.Rows[n]["fSMSSend"].ToString()!="")
					{
						model.fSMSSend=int.Parse(dt.Rows[n]["fSMSSend"].ToString());
					}
					model.fSMSState= dt.Rows[n]["fSMSState"].ToString();
					model.fFromID= dt.Rows[n]["fFromID"].ToString();
					model.fBoxListID= dt.Rows[n]["fBoxListID"].ToString();
					model.fBoxListName= dt.Rows[n]["fBoxListName"].ToString();
					model.fSubject= dt.Rows[n]["fSubject"].ToString();
					model.fBody= dt.Rows[n]["fBody"].ToString();
					model.fMailToEmail= dt.Rows[n]["fMailToEmail"].ToString();
					// Rows are appended in table order, so the list keeps the row order of the
					// query.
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
            // Routes through GetList(string), so the flag is false. The empty filter is passed
            // down unchanged, and its meaning is decided by the data-access layer.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
