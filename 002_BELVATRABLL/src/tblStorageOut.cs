/*
 * Forwards operations on tblStorageOut records to an ItblStorageOut data-access object that
 * DataAccess.CreatetblStorageOut makes once for each instance. The overloads that omit the sync
 * flag pass false. GetModelList queries by where-clause and converts the first table through
 * DataTableToList. Unlike the sibling classes, that converter does not call int.Parse or
 * decimal.Parse. Its numeric cells go to Utils.StrToInt and Utils.StrToDecimal with 0 as the
 * second argument, and only when their text is non-empty.
 */
using System;
using BELVATRA.Common;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 产品出库存信息表
	/// </summary>
	public class tblStorageOut : MarshalByRefObject
	{
		/// <summary>
		/// Created once in the field initializer and shared by all methods of the instance.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblStorageOut dal= BELVATRA.DALFactory.DataAccess.CreatetblStorageOut();
		public tblStorageOut()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fStorageOutID)
		{
			return dal.Exists(fStorageOutID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblStorageOut model)
		{
			// Equivalent to Add(model, false); the other one-argument overloads below fix the flag
			// the same way.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblStorageOut model,bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblStorageOut model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblStorageOut model,bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fStorageOutID)
		{
			return dal.Delete(fStorageOutID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fStorageOutIDlist )
		{
			return dal.DeleteList(fStorageOutIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblStorageOut GetModel(string fStorageOutID)
		{
			
			return dal.GetModel(fStorageOutID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblStorageOut GetModel(string fStorageOutID, bool _blnSyn)
        {

            return dal.GetModel(fStorageOutID, _blnSyn);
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Sends no sync flag; Top, strWhere and filedOrder are forwarded unchanged.
            return dal.GetList(Top, strWhere, filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblStorageOut> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table is converted; a DataSet without tables throws
			// IndexOutOfRangeException at this indexer.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblStorageOut> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
       
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblStorageOut> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblStorageOut> modelList = new List<BELVATRA.Model.tblStorageOut>();
			int rowsCount = dt.Rows.Count;
			// Zero rows skip the loop and yield an empty list.
			if (rowsCount > 0)
			{                
                BELVATRA.Model.tblStorageOut model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblStorageOut();
					// ToString makes DBNull text columns empty strings; a column missing from the
					// table throws ArgumentException from the row indexer.
					model.fStorageOutID=dt.Rows[n]["fStorageOutID"].ToString();
            	    model.fPayeeUserID=dt.Rows[n]["fPayeeUserID"].ToString();
					model.fPayeeUserName=dt.Rows[n]["fPayeeUserName"].ToString();
					if(dt.Rows[n]["fSumMoney"].ToString()!="")
					{
						// The non-empty check runs first, so for a DBNull or empty cell the helper
						// is never called and fSumMoney keeps the model default; other text goes
						// to Utils.StrToDecimal with 0, and Utils defines how unparsable text is
						// handled.
						model.fSumMoney= BELVATRA.Common.Utils.StrToDecimal(dt.Rows[n]["fSumMoney"].ToString(),0) ;
					}
					model.fIsTui=dt.Rows[n]["fIsTui"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						// fSort, fSyncRecordStatus and fOutType use Utils.StrToInt with 0 under
						// the same non-empty check, so an empty cell never reaches the helper.
						model.fSort= BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fSort"].ToString(),0) ;
					}
					model.fNb=dt.Rows[n]["fNb"].ToString();
					model.fWareHouseID=dt.Rows[n]["fWareHouseID"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus= BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fSyncRecordStatus"].ToString(),0) ;
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					model.fPrjQuoteID=dt.Rows[n]["fPrjQuoteID"].ToString();
					model.fPrjQuoteName=dt.Rows[n]["fPrjQuoteName"].ToString();
					model.fXDDate=dt.Rows[n]["fXDDate"].ToString();
					model.fSHDate=dt.Rows[n]["fSHDate"].ToString();
					model.fDate=dt.Rows[n]["fDate"].ToString();
					model.fSHAdd=dt.Rows[n]["fSHAdd"].ToString();
					model.fZXType=dt.Rows[n]["fZXType"].ToString();
					model.fXMJLName=dt.Rows[n]["fXMJLName"].ToString();
					model.fClientTel=dt.Rows[n]["fClientTel"].ToString();
					if(dt.Rows[n]["fYF"].ToString()!="")
					{
						// fYF and fSLF each go through the same decimal helper independently, so
						// one empty cell does not affect the other.
						model.fYF= BELVATRA.Common.Utils.StrToDecimal(dt.Rows[n]["fYF"].ToString(),0) ;
					}
					if(dt.Rows[n]["fSLF"].ToString()!="")
					{
						model.fSLF= BELVATRA.Common.Utils.StrToDecimal(dt.Rows[n]["fSLF"].ToString(),0) ;
					}
					if(dt.Rows[n]["fOutType"].ToString()!="")
					{
						model.fOutType= BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fOutType"].ToString(),0) ;
					}
					// The five spare columns are copied as text with no conversion, so DBNull
					// cells become empty strings.
					model.fSpare1=dt.Rows[n]["fSpare1"].ToString();
					model.fSpare2=dt.Rows[n]["fSpare2"].ToString();
					model.fSpare3=dt.Rows[n]["fSpare3"].ToString();
					model.fProjectID=dt.Rows[n]["fProjectID"].ToString();
					model.fSpare4=dt.Rows[n]["fSpare4"].ToString();
					model.fSpare5=dt.Rows[n]["fSpare5"].ToString();
					model.fProjectNextID=dt.Rows[n]["fProjectNextID"].ToString();
					model.fClientID=dt.Rows[n]["fClientID"].ToString();
					model.fDeclarerID=dt.Rows[n]["fDeclarerID"].ToString();
					model.fDeclarerName=dt.Rows[n]["fDeclarerName"].ToString();
					model.fInvoiceNb=dt.Rows[n]["fInvoiceNb"].ToString();
					// One model is added per row, in table order.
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
			// Runs GetList(string) with an empty where-clause and the sync flag false; the
			// data-access layer decides what an empty clause returns.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
