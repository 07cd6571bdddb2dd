/*
 * Business-layer access to node payment records, forwarding to the ItblNodePay object that
 * DataAccess.CreatetblNodePay returns. Calls without _blnSyn send false for it. The list methods
 * fetch a DataSet and hand its first table to DataTableToList. That method builds one
 * Model.tblNodePay per row: it parses the money columns as decimals, parses fSort and
 * fSyncRecordStatus as integers, and keeps the rest, including the yes/no style columns, as
 * strings.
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
    public class tblNodePay : MarshalByRefObject
	{
		/// <summary>
		/// Made once per instance during construction; every call below uses it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblNodePay dal=BELVATRA.DALFactory.DataAccess.CreatetblNodePay();
		public tblNodePay()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fID)
		{
			return dal.Exists(fID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblNodePay model)
		{
            // Same as the two-argument Add with _blnSyn false; Update, GetModel and GetList behave
            // likewise.
            return dal.Add(model, false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblNodePay model, bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblNodePay model)
        {
            return dal.Update(model,false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblNodePay model, bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }
        /// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fID)
		{			
			// Delete, DeleteList and Exists pass the ID or ID list straight through with no flag.
			return dal.Delete(fID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fIDlist )
		{
			return dal.DeleteList(fIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblNodePay GetModel(string fID)
		{
			
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblNodePay GetModel(string fID, bool _blnSyn)
        {

            return dal.GetModel(fID, _blnSyn);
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
			// The row limit, filter and ordering text go to the data layer unchanged, with no
			// flag.
			return dal.GetList(Top,strWhere,filedOrder);
		}
       /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblNodePay> GetModelList(string strWhere)
        {
            // Only Tables[0] of the result is converted; an empty table gives an empty list.
            DataSet ds = dal.GetList(strWhere,false);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblNodePay> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblNodePay> DataTableToList(DataTable dt)
        {
            // A new list is always returned, even when there are no rows.
            List<BELVATRA.Model.tblNodePay> modelList = new List<BELVATRA.Model.tblNodePay>();
            int rowsCount = dt.Rows.Count;
            if(rowsCount > 0)
            {
                BELVATRA.Model.tblNodePay model;
                for(int i = 0;i < rowsCount;i ++)
                {
                    model = new BELVATRA.Model.tblNodePay();
                    // Database NULLs become empty strings through ToString. Every column read
                    // below must be in the table or the lookup throws.
                    model.fID = dt.Rows[i]["fID"].ToString();
                    model.fMemo = dt.Rows[i]["fMemo"].ToString();
                    // Money columns are guarded by an empty-text test. A NULL fShouldPay leaves
                    // the default, while "300.00" gives 300.00m through decimal.Parse under the
                    // current culture. Text that does not parse throws and ends the conversion.
                    if (dt.Rows[i]["fShouldPay"].ToString() != "")
                    {
                        model.fShouldPay = decimal.Parse(dt.Rows[i]["fShouldPay"].ToString());
                    }
                    if (dt.Rows[i]["fRealityPay"].ToString() != "")
                    {
                        model.fRealityPay = decimal.Parse(dt.Rows[i]["fRealityPay"].ToString());
                    }
                    // fSurplusMoney is read as stored, not worked out from fShouldPay and
                    // fRealityPay here.
                    if (dt.Rows[i]["fSurplusMoney"].ToString() != "")
                    {
                        model.fSurplusMoney = decimal.Parse(dt.Rows[i]["fSurplusMoney"].ToString());
                    }
                    // Payment times are kept as strings, not converted to DateTime.
                    model.fShouldPayTime = dt.Rows[i]["fShouldPayTime"].ToString();
                    model.fRealityPayTime = dt.Rows[i]["fRealityPayTime"].ToString();
                    model.fNodeFormula = dt.Rows[i]["fNodeFormula"].ToString();
                    model.fNodeFormulaText = dt.Rows[i]["fNodeFormulaText"].ToString();
                    // The fIs columns are copied as text, so their stored values reach the model
                    // unchanged.
                    model.fIsSign = dt.Rows[i]["fIsSign"].ToString();
                    model.fIsAgreePay = dt.Rows[i]["fIsAgreePay"].ToString();
                    model.fPrjID = dt.Rows[i]["fPrjID"].ToString();
                    model.fIsAgreeMgr = dt.Rows[i]["fIsAgreeMgr"].ToString();
                    model.fIsCheck = dt.Rows[i]["fIsCheck"].ToString();
                    model.fIsComplete = dt.Rows[i]["fIsComplete"].ToString();
                    model.fIsShow = dt.Rows[i]["fIsShow"].ToString();
                    model.fTxt = dt.Rows[i]["fTxt"].ToString();
                    model.fWriteUserID = dt.Rows[i]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[i]["fWriteUserName"].ToString();
                    model.fWriteTime = dt.Rows[i]["fWriteTime"].ToString();
                    model.fIsUpdate = dt.Rows[i]["fIsUpdate"].ToString();
                    // fSort, when present, must be integer text; an empty value leaves the
                    // default.
                    if (dt.Rows[i]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[i]["fSort"].ToString());
                    }
                    model.fPrjName = dt.Rows[i]["fPrjName"].ToString();
                    model.fPagram1 = dt.Rows[i]["fPagram1"].ToString();
                    model.fPagram2 = dt.Rows[i]["fPagram2"].ToString();
                    model.fPagram3 = dt.Rows[i]["fPagram3"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[i]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[i]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[i]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[i]["fSyncDate"].ToString();
                    model.fOtherPayID = dt.Rows[i]["fOtherPayID"].ToString();
                    model.fNodeID = dt.Rows[i]["fNodeID"].ToString();
                    model.fNodeName = dt.Rows[i]["fNodeName"].ToString();
                    // The four project money columns each have their own NULL check, so any of
                    // them can be missing on its own.
                    if (dt.Rows[i]["fAllPrjMoney"].ToString() != "")
                    {
                        model.fAllPrjMoney = decimal.Parse(dt.Rows[i]["fAllPrjMoney"].ToString());
                    }
                    if (dt.Rows[i]["fLastMoney"].ToString() != "")
                    {
                        model.fLastMoney = decimal.Parse(dt.Rows[i]["fLastMoney"].ToString());
                    }
                    if (dt.Rows[i]["fCurrentMoney"].ToString() != "")
                    {
                        model.fCurrentMoney = decimal.Parse(dt.Rows[i]["fCurrentMoney"].ToString());
                    }
                    if (dt.Rows[i]["fOtherMoney"].ToString() != "")
                    {
                        model.fOtherMoney = decimal.Parse(dt.Rows[i]["fOtherMoney"].ToString());
                    }
                    // Rows are appended in table order.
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
			// Calls the one-argument GetList, so the filter is empty and the flag is false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
