/*
 * Business-logic wrapper for other-charge records. Every method delegates to a data-access object
 * obtained from the DAL factory. Single-argument overloads pass false as the boolean flag, and the
 * two-argument overloads forward the caller's flag unchanged. GetModelList asks the DAL for a
 * DataSet and maps its first table through DataTableToList. That method builds one model per row,
 * copying text columns directly and parsing decimal and integer columns only when the cell is not
 * null. Because the class derives from MarshalByRefObject, remote callers hold a proxy to a single
 * server-side instance rather than a copy.
 */
using System;
using System.Data;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using System.Collections.Generic;
using BELVATRA.Model;

namespace BELVATRA.BLL
{
	/// <summary>
	/// 其他收费
	/// </summary>
	public class tblPrjOtherCharge:MarshalByRefObject
	{
		/// <summary>
		/// Assigned once when the object is constructed and never replaced; all persistence work in
		/// this class goes through it.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjOtherCharge dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjOtherCharge();
		public tblPrjOtherCharge()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fID)
        {
            // Existence is decided entirely by the DAL; this method adds no caching or argument
            // checks.
            return dal.Exists(fID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjOtherCharge model)
        {
            return dal.Add(model, false);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjOtherCharge model,bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjOtherCharge model)
        {
            return dal.Update(model, false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjOtherCharge model,bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fID)
        {
            
            return dal.Delete(fID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fIDlist )
        {
            // The list argument is a single string handed over as is; its separator and quoting
            // rules belong to the DAL.
            return dal.DeleteList(fIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjOtherCharge GetModel(string fID)
        {
            
            return dal.GetModel(fID,false);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjOtherCharge GetModel(string fID,bool _blnSyn)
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
        public DataSet GetList(string strWhere,bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Forwards row limit, filter and order text; unlike the other list calls, no flag is
            // involved.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjOtherCharge> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table is used; any further tables in the DataSet are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjOtherCharge> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将传入的DataTable转化为List集合
        /// </summary>
        public List<BELVATRA.Model.tblPrjOtherCharge> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjOtherCharge> modelList = new List<BELVATRA.Model.tblPrjOtherCharge>();
            int rowsCount = dt.Rows.Count;
            // Zero rows skip the loop and return an empty list instead of null.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjOtherCharge model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjOtherCharge();
                    model.fID = dt.Rows[n]["fID"].ToString();
                    // A DBNull money cell turns into "" and is skipped, keeping the model's
                    // default; a cell holding 12.50 is parsed to the decimal 12.50, and text that
                    // decimal.Parse cannot read throws FormatException.
                    if (dt.Rows[n]["fMoney"].ToString() != "")
                    {
                        model.fMoney = decimal.Parse(dt.Rows[n]["fMoney"].ToString());
                    }
                    // Time, type and payment-state columns are stored as strings and copied
                    // verbatim, with no conversion or validation.
                    model.fTime = dt.Rows[n]["fTime"].ToString();
                    model.fType = dt.Rows[n]["fType"].ToString();
                    model.fIsPay = dt.Rows[n]["fIsPay"].ToString();
                    model.fIsPayClient = dt.Rows[n]["fIsPayClient"].ToString();
                    model.fIsPayTime = dt.Rows[n]["fIsPayTime"].ToString();
                    model.fIsPayTimeClient = dt.Rows[n]["fIsPayTimeClient"].ToString();
                    model.fPayNodeID = dt.Rows[n]["fPayNodeID"].ToString();
                    model.fPayNodeIDClient = dt.Rows[n]["fPayNodeIDClient"].ToString();
                    model.fTxt = dt.Rows[n]["fTxt"].ToString();
                    model.fPrjID = dt.Rows[n]["fPrjID"].ToString();
                    model.fWriteUserID = dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName = dt.Rows[n]["fWriteUserName"].ToString();
                    // fWriteTime is a string property here, so the timestamp keeps its ToString
                    // text rather than being parsed to DateTime.
                    model.fWriteTime = dt.Rows[n]["fWriteTime"].ToString();
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    // fSort is parsed to int only when present, so a null sort value leaves the
                    // property at its default.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    // fYSMoney gets the same guard as fMoney: parsed to decimal only when the cell
                    // text is not empty.
                    if (dt.Rows[n]["fYSMoney"].ToString() != "")
                    {
                        model.fYSMoney = decimal.Parse(dt.Rows[n]["fYSMoney"].ToString());
                    }
                    model.fSJH = dt.Rows[n]["fSJH"].ToString();
                    model.fPrjName = dt.Rows[n]["fPrjName"].ToString();
                    model.fSSJEDX = dt.Rows[n]["fSSJEDX"].ToString();
                    model.fSKFS = dt.Rows[n]["fSKFS"].ToString();
                    model.fJKR = dt.Rows[n]["fJKR"].ToString();
                    model.fJBR = dt.Rows[n]["fJBR"].ToString();
                    // fHX is an integer column; a non-numeric value makes int.Parse throw, which
                    // aborts the conversion of the whole table.
                    if (dt.Rows[n]["fHX"].ToString() != "")
                    {
                        model.fHX = int.Parse(dt.Rows[n]["fHX"].ToString());
                    }
                    // Spare, cost-type, manager and client columns are all copied as text; each
                    // must exist in the result set or the named-column lookup throws.
                    model.fSpare1 = dt.Rows[n]["fSpare1"].ToString();
                    model.fSpare2 = dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3 = dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4 = dt.Rows[n]["fSpare4"].ToString();
                    model.fSpare5 = dt.Rows[n]["fSpare5"].ToString();
                    model.fCostTypeID = dt.Rows[n]["fCostTypeID"].ToString();
                    model.fCostType = dt.Rows[n]["fCostType"].ToString();
                    model.fManagerNb = dt.Rows[n]["fManagerNb"].ToString();
                    model.fManagerName = dt.Rows[n]["fManagerName"].ToString();
                    model.fClientNb = dt.Rows[n]["fClientNb"].ToString();
                    model.fClientName = dt.Rows[n]["fClientName"].ToString();

                    modelList.Add(model);
                }
            }
            // Order of the returned list matches the row order produced by the DAL query.
            return modelList;
        }
        /// <summary>
        /// 获得一个集合对象
        /// </summary>
        public DataSet GetAllList()
        {
            // Calls the one-argument GetList with an empty filter, which passes false to the DAL.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
