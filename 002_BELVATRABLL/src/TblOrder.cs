/*
 * Business-layer access to order records, forwarding every call to the ITblOrder object from
 * DataAccess.CreateTblOrder. The short overloads of Add, Update, GetModel, GetList and
 * GetModelList pass false as _blnSyn. GetModelList runs the filter through GetList and converts
 * the first result table with DataTableToList. That converter turns each row into a
 * Model.TblOrder, copying text columns as strings and parsing money and status columns. Deriving
 * from MarshalByRefObject lets instances be used by reference across application domains.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;
using BELVATRA.DBUtility;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
    public class TblOrder:MarshalByRefObject
	{
		/// <summary>
		/// One data-access object per instance, made during construction; all methods share it.
		/// </summary>
		private readonly BELVATRA.IDAL.ITblOrder dal=BELVATRA.DALFactory.DataAccess.CreateTblOrder();
		public TblOrder()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FGuid)
		{
			return dal.Exists(FGuid);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TblOrder model)
		{
            // Equivalent to Add(model, false); pass true explicitly through the other overload
            // when the flag is needed.
            return dal.Add(model, false);
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.TblOrder model, bool _blnSyn)
		{
            return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TblOrder model)
		{
			// Equivalent to Update(model, false).
			return dal.Update(model,false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TblOrder model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string FGuid)
		{			
			// Exists, Delete and DeleteList take no _blnSyn argument and pass the key or key list
			// straight through; the data layer decides the format of the list.
			return dal.Delete(FGuid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string FGuidlist )
		{
			return dal.DeleteList(FGuidlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TblOrder GetModel(string FGuid)
		{
			
			// Equivalent to GetModel(FGuid, false).
			return dal.GetModel(FGuid,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TblOrder GetModel(string FGuid,bool _blnSyn)
        {

            return dal.GetModel(FGuid,_blnSyn);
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // No flag here; the row limit, filter and ordering go to the data layer unchanged.
            return dal.GetList(Top, strWhere, filedOrder);
        }
       /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TblOrder> GetModelList(string strWhere)
        {
            // Relies on the returned DataSet having a first table; an empty table gives an empty
            // list.
            DataSet ds = dal.GetList(strWhere,false);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TblOrder> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TblOrder> DataTableToList(DataTable dt)
        {
            // Always returns a new list; with no rows the loop is skipped and the list is empty.
            List<BELVATRA.Model.TblOrder> modelList = new List<BELVATRA.Model.TblOrder>();
            int rowsCount = dt.Rows.Count;
            if(rowsCount > 0)
            {
                BELVATRA.Model.TblOrder model;
                for(int i = 0;i < rowsCount;i ++)
                {
                    model = new BELVATRA.Model.TblOrder();
                    // A database NULL becomes an empty string through ToString. A column missing
                    // from the table throws, so the query must return every column read here.
                    model.FGuid = dt.Rows[i]["FGuid"].ToString();
                    model.FAuditMan1 = dt.Rows[i]["FAuditMan1"].ToString();
                    model.FAuditIdea1 = dt.Rows[i]["FAuditIdea1"].ToString();
                    model.FPrjID = dt.Rows[i]["FPrjID"].ToString();
                    model.FPrjName = dt.Rows[i]["FPrjName"].ToString();
                    model.FBudgetBillID = dt.Rows[i]["FBudgetBillID"].ToString();
                    model.fbudgetBillName = dt.Rows[i]["fbudgetBillName"].ToString();
                    model.FSupplierName = dt.Rows[i]["FSupplierName"].ToString();
                    model.FSupplierID = dt.Rows[i]["FSupplierID"].ToString();
                    model.FSupplierWebID = dt.Rows[i]["FSupplierWebID"].ToString();
                    // Money columns are parsed with decimal.Parse under the current culture. Text
                    // such as "1250.50" gives 1250.50m, a NULL gives "" and the field keeps its
                    // default, and text that does not parse throws and stops the conversion.
                    if (dt.Rows[i]["FOrderRmbAffirm"].ToString() != "")
                    {
                        model.FOrderRmbAffirm = decimal.Parse(dt.Rows[i]["FOrderRmbAffirm"].ToString());
                    }
                    model.FOrderNb = dt.Rows[i]["FOrderNb"].ToString();
                    model.FMemo = dt.Rows[i]["FMemo"].ToString();
                    // Date columns such as FCreateDate and FSendDate are kept as strings, not
                    // converted to DateTime.
                    model.FCreateDate = dt.Rows[i]["FCreateDate"].ToString();
                    model.FCreateMan = dt.Rows[i]["FCreateMan"].ToString();
                    model.FSendDate = dt.Rows[i]["FSendDate"].ToString();
                    model.FSendMan = dt.Rows[i]["FSendMan"].ToString();
                    model.FSendTel = dt.Rows[i]["FSendTel"].ToString();
                    model.FSupplierMemo = dt.Rows[i]["FSupplierMemo"].ToString();
                    model.FSupplierDate = dt.Rows[i]["FSupplierDate"].ToString();
                    model.FPlantID = dt.Rows[i]["FPlantID"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[i]["fSyncLastModifyDate"].ToString();
                    model.FOrderDate = dt.Rows[i]["FOrderDate"].ToString();
                    if (dt.Rows[i]["fSyncRecordStatus"].ToString() != "")
                    {
                        // Status integers follow the same rule: an empty text form skips the
                        // field, anything else must parse as an int.
                        model.fSyncRecordStatus = int.Parse(dt.Rows[i]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[i]["fSyncDate"].ToString();
                    model.FDecorate = dt.Rows[i]["FDecorate"].ToString();
                    model.FCreateManID = dt.Rows[i]["FCreateManID"].ToString();
                    if (dt.Rows[i]["fIsOk"].ToString() != "")
                    {
                        // fIsOk and fIsConfirm are parsed as numbers, while the matching man and
                        // time columns stay text.
                        model.fIsOk = int.Parse(dt.Rows[i]["fIsOk"].ToString());
                    }
                    model.fIsOkMan = dt.Rows[i]["fIsOkMan"].ToString();
                    model.fIsOkTime = dt.Rows[i]["fIsOkTime"].ToString();
                    if (dt.Rows[i]["fIsConfirm"].ToString() != "")
                    {
                        model.fIsConfirm = int.Parse(dt.Rows[i]["fIsConfirm"].ToString());
                    }
                    model.fIsConfirmMan = dt.Rows[i]["fIsConfirmMan"].ToString();
                    model.fIsConfirmTime = dt.Rows[i]["fIsConfirmTime"].ToString();
                    if (dt.Rows[i]["FOrderRmb"].ToString() != "")
                    {
                        model.FOrderRmb = decimal.Parse(dt.Rows[i]["FOrderRmb"].ToString());
                    }
                    model.fIsOkManID = dt.Rows[i]["fIsOkManID"].ToString();
                    model.fIsConfirmManID = dt.Rows[i]["fIsConfirmManID"].ToString();
                    model.FDeliverManID = dt.Rows[i]["FDeliverManID"].ToString();
                    model.FDeliverDate = dt.Rows[i]["FDeliverDate"].ToString();
                    model.FDeliverMemo = dt.Rows[i]["FDeliverMemo"].ToString();
                    model.FToWhereType = dt.Rows[i]["FToWhereType"].ToString();
                    if (dt.Rows[i]["fSHRmb"].ToString() != "")
                    {
                        // fSHRmb and fXSRmb are checked separately, so either can be NULL without
                        // affecting the other.
                        model.fSHRmb = decimal.Parse(dt.Rows[i]["fSHRmb"].ToString());
                    }
                    if (dt.Rows[i]["fXSRmb"].ToString() != "")
                    {
                        model.fXSRmb = decimal.Parse(dt.Rows[i]["fXSRmb"].ToString());
                    }
                    // Spare columns are copied as plain text with no checking.
                    model.fSpare1 = dt.Rows[i]["fSpare1"].ToString();
                    model.fSpare2 = dt.Rows[i]["fSpare2"].ToString();
                    model.FEnquiryDate = dt.Rows[i]["FEnquiryDate"].ToString();
                    model.fSpare3 = dt.Rows[i]["fSpare3"].ToString();
                    model.fSpare4 = dt.Rows[i]["fSpare4"].ToString();
                    model.fSpare5 = dt.Rows[i]["fSpare5"].ToString();
                    model.FDeliveryMan = dt.Rows[i]["FDeliveryMan"].ToString();
                    model.FDeliveryAddress = dt.Rows[i]["FDeliveryAddress"].ToString();
                    model.FOrderTel = dt.Rows[i]["FOrderTel"].ToString();
                    model.FState = dt.Rows[i]["FState"].ToString();

                    // Rows are added in the order the table holds them.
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
			// Uses the one-argument GetList, so the flag is false and the filter is empty.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
