/*
 * Business-layer wrapper for client money in/out records. It forwards each call to a data-access
 * object from DataAccess and converts result tables into model lists. One-argument overloads call
 * the DAL with _blnSyn false, and the others pass it through. GetModelList takes the first table
 * from GetList and hands it to DataTableToList. That method builds one model per row, copying text
 * columns and parsing or casting typed ones.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 客户资金往来表
	/// </summary>
	[Serializable] 
    public class tblMoneyInOut : MarshalByRefObject
    {
        /// <summary>
        /// Obtained when the instance is constructed and used by every method for its lifetime.
        /// </summary>
        private readonly ItblMoneyInOut dal = DataAccess.CreatetblMoneyInOut();
		public tblMoneyInOut()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fMInOutID)
		{
			return dal.Exists(fMInOutID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblMoneyInOut model)
		{
			return dal.Add(model,false);
		}
      
        public bool Add(BELVATRA.Model.tblMoneyInOut model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
        /// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblMoneyInOut model)
		{
			return dal.Update(model,false);
		}

        public bool Update(BELVATRA.Model.tblMoneyInOut model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fMInOutID)
        {
            return dal.Delete(fMInOutID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fMInOutIDlist)
        {
            // The id list text goes to the DAL unchanged, and its format is defined there.
            return dal.DeleteList(fMInOutIDlist);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblMoneyInOut GetModel(string fMInOutID)
		{
			// Forwards with _blnSyn false. What an unknown id returns is decided by the DAL.
			return dal.GetModel(fMInOutID,false);
		}

        public BELVATRA.Model.tblMoneyInOut GetModel(string fMInOutID, bool _blnSyn)
        {
            return dal.GetModel(fMInOutID, _blnSyn);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false);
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
		public List<BELVATRA.Model.tblMoneyInOut> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is mapped.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblMoneyInOut> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// Text columns are copied via ToString. The decimal, int, DateTime and binary columns are
		/// parsed or cast only when their text is non-empty. A missing column throws, and an empty
		/// table gives an empty list.
		/// </summary>
		public List<BELVATRA.Model.tblMoneyInOut> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblMoneyInOut> modelList = new List<BELVATRA.Model.tblMoneyInOut>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblMoneyInOut model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblMoneyInOut();
					model.fMInOutID = dt.Rows[n]["fMInOutID"].ToString();
					model.fClientName = dt.Rows[n]["fClientName"].ToString();
					model.fJBUserID = dt.Rows[n]["fJBUserID"].ToString();
					model.fJBUserName = dt.Rows[n]["fJBUserName"].ToString();
					model.fMgrUserID = dt.Rows[n]["fMgrUserID"].ToString();
					model.fMgrUserName = dt.Rows[n]["fMgrUserName"].ToString();
					model.fAccountID = dt.Rows[n]["fAccountID"].ToString();
					model.fAccountName = dt.Rows[n]["fAccountName"].ToString();
					// The stored decimal is turned into text and parsed back, both with the
					// current culture, so 12.50 comes back as 12.50. A NULL value leaves
					// fBeginMoney at the model default.
					if(dt.Rows[n]["fBeginMoney"].ToString()!="")
					{
						model.fBeginMoney=decimal.Parse(dt.Rows[n]["fBeginMoney"].ToString());
					}
					if(dt.Rows[n]["fInMoney"].ToString()!="")
					{
						model.fInMoney=decimal.Parse(dt.Rows[n]["fInMoney"].ToString());
					}
					if(dt.Rows[n]["fOutMoney"].ToString()!="")
					{
						model.fOutMoney=decimal.Parse(dt.Rows[n]["fOutMoney"].ToString());
					}
					model.fDate = dt.Rows[n]["fDate"].ToString();
					if(dt.Rows[n]["fSinceMoney"].ToString()!="")
					{
						model.fSinceMoney=decimal.Parse(dt.Rows[n]["fSinceMoney"].ToString());
					}
					model.fInvoiceNb = dt.Rows[n]["fInvoiceNb"].ToString();
					// A NULL fPhoto yields "" and is skipped. A binary value's ToString is
					// "System.Byte[]", which is non-empty, so the cast runs. Any non-binary value
					// would make the cast throw.
					if(dt.Rows[n]["fPhoto"].ToString()!="")
					{
					model.fPhoto=(byte[])dt.Rows[n]["fPhoto"];
					}
					model.fPhotoAdd = dt.Rows[n]["fPhotoAdd"].ToString();
					model.fTxt = dt.Rows[n]["fTxt"].ToString();
					// Like the decimals, the DateTime is formatted to text and parsed back, both
					// with the current culture. NULL leaves fWriteTime at its default.
					if(dt.Rows[n]["fWriteTime"].ToString()!="")
					{
						model.fWriteTime=DateTime.Parse(dt.Rows[n]["fWriteTime"].ToString());
					}
					model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
					model.fMgrUserListID = dt.Rows[n]["fMgrUserListID"].ToString();
					model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
					model.fListTypeNb = dt.Rows[n]["fListTypeNb"].ToString();
					model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
					model.fPrjChargeID = dt.Rows[n]["fPrjChargeID"].ToString();
					if(dt.Rows[n]["fHX"].ToString()!="")
					{
						model.fHX=int.Parse(dt.Rows[n]["fHX"].ToString());
					}
					model.fSpare1 = dt.Rows[n]["fSpare1"].ToString();
					model.fSpare2 = dt.Rows[n]["fSpare2"].ToString();
					model.fSpare3 = dt.Rows[n]["fSpare3"].ToString();
					model.fSpare4 = dt.Rows[n]["fSpare4"].ToString();
					model.fSpare5 = dt.Rows[n]["fSpare5"].ToString();
					model.fListTypeName = dt.Rows[n]["fListTypeName"].ToString();
					model.fListID = dt.Rows[n]["fListID"].ToString();
					model.fListName = dt.Rows[n]["fListName"].ToString();
					model.fBillID = dt.Rows[n]["fBillID"].ToString();
					model.fBillNb = dt.Rows[n]["fBillNb"].ToString();
					model.fClientID = dt.Rows[n]["fClientID"].ToString();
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
			// Passes an empty condition through the one-argument GetList, so _blnSyn is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
