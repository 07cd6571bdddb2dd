/*
 * Business-logic wrapper for commission-rate records. Every public method forwards to a
 * data-access object from the DAL factory, and the single-argument overloads fix the boolean flag
 * at false. GetModelList retrieves a DataSet through the DAL and converts its first table with
 * DataTableToList. That conversion reads each named column, parsing money, ratio and integer
 * columns only when the cell is not null. The class derives from MarshalByRefObject, so remoting
 * clients reach an instance by reference.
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
	/// tblTiCheng
	/// </summary>
	public class tblTiCheng:MarshalByRefObject
	{
		/// <summary>
		/// Created once at construction and never reassigned; it is the only path to storage for
		/// this class.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblTiCheng dal=BELVATRA.DALFactory.DataAccess.CreatetblTiCheng();
		public tblTiCheng()
		{}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fID)
        {
            // Existence check is entirely the DAL's; this layer adds no logic.
            return dal.Exists(fID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblTiCheng model)
        {
            return dal.Add(model, false);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblTiCheng model,bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblTiCheng model)
        {
            return dal.Update(model, false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblTiCheng model,bool _blnSyn)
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
            // The list string is handed over unchanged; its format is defined by the DAL.
            return dal.DeleteList(fIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblTiCheng GetModel(string fID)
        {
            
            return dal.GetModel(fID,false);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblTiCheng GetModel(string fID,bool _blnSyn)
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
            // Passes the row limit, filter and order text straight through; no flag is involved.
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblTiCheng> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table of the DAL result is converted.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblTiCheng> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将传入的DataTable转化为List集合
        /// </summary>
        public List<BELVATRA.Model.tblTiCheng> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblTiCheng> modelList = new List<BELVATRA.Model.tblTiCheng>();
            int rowsCount = dt.Rows.Count;
            // An empty table skips the loop and yields an empty list, never null.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblTiCheng model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblTiCheng();
                    model.fID=dt.Rows[n]["fID"].ToString();
                    model.fListID=dt.Rows[n]["fListID"].ToString();
                    model.fItemID=dt.Rows[n]["fItemID"].ToString();
                    model.fItemName=dt.Rows[n]["fItemName"].ToString();
                    // fStartMoney and fEndMoney are parsed separately, each only when present; the
                    // code does not check that the start amount is below the end amount.
                    if(dt.Rows[n]["fStartMoney"].ToString()!="")
                    {
                        model.fStartMoney=decimal.Parse(dt.Rows[n]["fStartMoney"].ToString());
                    }
                    if(dt.Rows[n]["fEndMoney"].ToString()!="")
                    {
                        model.fEndMoney=decimal.Parse(dt.Rows[n]["fEndMoney"].ToString());
                    }
                    // fRatio is stored exactly as read, so 0.05 stays 0.05 and no scaling is
                    // applied here.
                    if(dt.Rows[n]["fRatio"].ToString()!="")
                    {
                        model.fRatio=decimal.Parse(dt.Rows[n]["fRatio"].ToString());
                    }
                    model.fOther=dt.Rows[n]["fOther"].ToString();
                    model.fTag=dt.Rows[n]["fTag"].ToString();
                    // fSort is copied as text in this table, whereas other tables in this layer
                    // parse it to int.
                    model.fSort=dt.Rows[n]["fSort"].ToString();
                    // fType and fWay are parsed to int only when the cell is non-empty; text that
                    // is not numeric makes int.Parse throw and stops the whole conversion.
                    if(dt.Rows[n]["fType"].ToString()!="")
                    {
                        model.fType=int.Parse(dt.Rows[n]["fType"].ToString());
                    }
                    if(dt.Rows[n]["fWay"].ToString()!="")
                    {
                        model.fWay=int.Parse(dt.Rows[n]["fWay"].ToString());
                    }
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();

                    modelList.Add(model);
                }
            }
            // Row order in the list follows the order of the DataTable.
            return modelList;
        }
        /// <summary>
        /// 获得一个集合对象
        /// </summary>
        public DataSet GetAllList()
        {
            // Uses the one-argument GetList with an empty filter, so the flag sent to the DAL is
            // false.
            return GetList("");
        }
		#endregion  BasicMethod
	}
}
