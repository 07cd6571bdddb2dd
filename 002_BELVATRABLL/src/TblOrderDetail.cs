/*
 * Business-layer access to order-detail records. Every call is forwarded to one data-access
 * object, which the factory creates when this object is built. Overloads without the flag pass
 * false, so each short form behaves like its two-argument sibling called with false. GetModelList
 * runs the same query as GetList and then turns the first table of the returned DataSet into model
 * objects through DataTableToList. Arguments are not checked or changed here: keys, filters and
 * models reach the data-access layer exactly as given.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
namespace BELVATRA.BLL {
	/// <summary>
	/// TblOrderDetail
	/// </summary>
	public class TblOrderDetail:MarshalByRefObject
	{
		/// <summary>
		/// The factory call runs in the field initializer, once per instance. Because the field is
		/// readonly, that one data-access object serves every call made on this instance.
		/// </summary>
		private readonly ITblOrderDetail dal=BELVATRA.DALFactory.DataAccess.CreateTblOrderDetail();
		/// <summary>
		/// The body is empty because all setup is the dal initializer, which runs before it.
		/// </summary>
		public TblOrderDetail()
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
		public bool Add(BELVATRA.Model.TblOrderDetail model)
		{
            // Fixes the flag at false, so Add(model) is the same as Add(model, false).
            return dal.Add(model, false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TblOrderDetail model, bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TblOrderDetail model)
		{

            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TblOrderDetail model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string FGuid)
		{
			return dal.Delete(FGuid);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string FGuidlist )
		{
			// The list is handed over unchanged as a single string; nothing here splits or
			// inspects it.
			return dal.DeleteList(FGuidlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TblOrderDetail GetModel(string FGuid)
		{
			
			// The result is returned exactly as the data-access layer gives it, with no null check
			// or mapping here.
			return dal.GetModel(FGuid,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TblOrderDetail GetModel(string FGuid,bool _blnSyn)
        {

            return dal.GetModel(FGuid, _blnSyn);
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
			// Unlike the other GetList overloads, this one takes no flag and passes none on. Top
			// and the order text go through untouched.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TblOrderDetail> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
            // Only the first table is mapped. A DataSet with no tables makes Tables[0] throw
            // instead of returning an empty list.
            return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TblOrderDetail> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TblOrderDetail> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TblOrderDetail> modelList = new List<BELVATRA.Model.TblOrderDetail>();
			int rowsCount = dt.Rows.Count; 
			// With zero rows the loop is skipped and an empty list, not null, is returned.
			if (rowsCount > 0)
			{
				BELVATRA.Model.TblOrderDetail model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TblOrderDetail();
					// Every column named below must exist in dt; a missing one makes the DataRow
					// indexer throw ArgumentException and stops the whole conversion.
					model.FGuid= dt.Rows[n]["FGuid"].ToString();
					// A database NULL is DBNull, whose ToString() is empty, so this check leaves
					// FGoodsAvg at the model's default instead of letting decimal.Parse throw.
					// Example: "12.50" sets 12.50m, while NULL skips the assignment.
					if(dt.Rows[n]["FGoodsAvg"].ToString()!="")
					{
						// decimal.Parse uses the current culture. Non-empty text that is not a
						// number in that culture throws FormatException, and no list is returned.
						model.FGoodsAvg=decimal.Parse(dt.Rows[n]["FGoodsAvg"].ToString());
					}
					if(dt.Rows[n]["FNumber"].ToString()!="")
					{
						model.FNumber=decimal.Parse(dt.Rows[n]["FNumber"].ToString());
					}
					if(dt.Rows[n]["FGoodsPrice"].ToString()!="")
					{
						model.FGoodsPrice=decimal.Parse(dt.Rows[n]["FGoodsPrice"].ToString());
					}
					if(dt.Rows[n]["FSupplierAvg"].ToString()!="")
					{
						model.FSupplierAvg=decimal.Parse(dt.Rows[n]["FSupplierAvg"].ToString());
					}
					if(dt.Rows[n]["FSupplierNum"].ToString()!="")
					{
						model.FSupplierNum=decimal.Parse(dt.Rows[n]["FSupplierNum"].ToString());
					}
					if(dt.Rows[n]["FSupplierPrice"].ToString()!="")
					{
						model.FSupplierPrice=decimal.Parse(dt.Rows[n]["FSupplierPrice"].ToString());
					}
					// Text columns are copied with ToString(), so a NULL becomes an empty string
					// rather than null.
					model.FTxt= dt.Rows[n]["FTxt"].ToString();
					// This value is stored as text. If the column holds a DateTime, the text
					// follows the current culture's date format.
					model.fSyncLastModifyDate= dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						// int.Parse throws on text such as "1.5", and throws OverflowException for
						// values outside the Int32 range.
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate= dt.Rows[n]["fSyncDate"].ToString();
					model.FOrderID= dt.Rows[n]["FOrderID"].ToString();
					model.fSupplierGoodsMemo= dt.Rows[n]["fSupplierGoodsMemo"].ToString();
					if(dt.Rows[n]["fIsOk"].ToString()!="")
					{
						model.fIsOk=int.Parse(dt.Rows[n]["fIsOk"].ToString());
					}
					model.fIsOkMan= dt.Rows[n]["fIsOkMan"].ToString();
					model.fIsOkTime= dt.Rows[n]["fIsOkTime"].ToString();
					if(dt.Rows[n]["fIsConfirm"].ToString()!="")
					{
						model.fIsConfirm=int.Parse(dt.Rows[n]["fIsConfirm"].ToString());
					}
					model.fIsConfirmMan= dt.Rows[n]["fIsConfirmMan"].ToString();
					model.fIsConfirmTime= dt.Rows[n]["fIsConfirmTime"].ToString();
					model.fIsOkManID= dt.Rows[n]["fIsOkManID"].ToString();
					model.FSended= dt.Rows[n]["FSended"].ToString();
					model.fSGTxt= dt.Rows[n]["fSGTxt"].ToString();
					model.FPlanID= dt.Rows[n]["FPlanID"].ToString();
					model.fSDTxt= dt.Rows[n]["fSDTxt"].ToString();
					model.fSpare1= dt.Rows[n]["fSpare1"].ToString();
					model.fSpare2= dt.Rows[n]["fSpare2"].ToString();
					model.fSpare3= dt.Rows[n]["fSpare3"].ToString();
					model.fSpare4= dt.Rows[n]["fSpare4"].ToString();
					model.fSpare5= dt.Rows[n]["fSpare5"].ToString();
					model.FGoodsID= dt.Rows[n]["FGoodsID"].ToString();
					model.FGoodsNb= dt.Rows[n]["FGoodsNb"].ToString();
					model.FGoodsName= dt.Rows[n]["FGoodsName"].ToString();
					model.FGoodsSpec= dt.Rows[n]["FGoodsSpec"].ToString();
					model.FGoodsBrand= dt.Rows[n]["FGoodsBrand"].ToString();
					model.FGoodsUnit= dt.Rows[n]["FGoodsUnit"].ToString();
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
            // Goes through GetList(string), so the flag is false. The empty filter is passed down,
            // and the data-access layer decides what it selects.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
