/*
 * Business-layer wrapper for project material stock-in and stock-out documents. A data-access
 * object comes from the DataAccess factory at construction, and each operation is forwarded to it;
 * overloads without a sync argument send false. DataTableToList maps every row of the first
 * returned table into a model. Most fields stay as text, the money column is parsed as decimal,
 * and the sort and sync-status columns are parsed as int.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
    /// <summary>
    /// tblPrjInOut(项目材料出入库单)
    /// </summary>
    public class tblPrjInOut:MarshalByRefObject
    {
        /// <summary>
        /// Created once per instance and never reassigned; all methods below depend on it.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPrjInOut dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjInOut();
        public tblPrjInOut()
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
        public bool Add(BELVATRA.Model.tblPrjInOut model)
        {
            // Sync flag fixed to false; the next overload lets the caller choose.
            return dal.Add(model,false);
        }

        /// <summary>
        /// 增加一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjInOut model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjInOut model)
        {
            return dal.Update(model,false);
        }

        /// <summary>
        /// 更新一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjInOut model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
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
            // The id list is handed over as a single string without validation here.
            return dal.DeleteList(fIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjInOut GetModel(string fID)
        {
            return dal.GetModel(fID,false);
        }

        /// <summary>
        /// 得到一个对象实体(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public BELVATRA.Model.tblPrjInOut GetModel(string fID, bool _blnSyn)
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
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public DataSet GetList(string strWhere ,bool _blnSyn)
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
        public List<BELVATRA.Model.tblPrjInOut> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table is converted; if the DataSet has none, Tables[0] throws.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public List<BELVATRA.Model.tblPrjInOut> GetModelList(string strWhere ,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjInOut> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjInOut> modelList = new List<BELVATRA.Model.tblPrjInOut>();
            // With no rows the method returns an empty list.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjInOut model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjInOut();
                    model.fID=dt.Rows[n]["fID"].ToString();
                    model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
                    model.fCostID=dt.Rows[n]["fCostID"].ToString();
                    model.fCostName=dt.Rows[n]["fCostName"].ToString();
                    model.fClientID=dt.Rows[n]["fClientID"].ToString();
                    model.fClientName=dt.Rows[n]["fClientName"].ToString();
                    model.fPayType=dt.Rows[n]["fPayType"].ToString();
                    model.fObjectID=dt.Rows[n]["fObjectID"].ToString();
                    model.fObjectName=dt.Rows[n]["fObjectName"].ToString();
                    model.fPZH=dt.Rows[n]["fPZH"].ToString();
                    model.fInOutType=dt.Rows[n]["fInOutType"].ToString();
                    // Null money converts to "" and is skipped. Otherwise decimal.Parse uses the
                    // current culture, as does the ToString before it, so "12.50" from an en-US
                    // machine parses to 12.50, while "1,5" there is read as 15 because commas
                    // count as thousands separators.
                    if(dt.Rows[n]["fMoney"] !=null && dt.Rows[n]["fMoney"].ToString()!="")
                    {
                        model.fMoney=decimal.Parse(dt.Rows[n]["fMoney"].ToString());
                    }
                    // The date is stored as the text form of the column value, not parsed into a
                    // DateTime.
                    model.fInOutDate=dt.Rows[n]["fInOutDate"].ToString();
                    model.fWareHouseID=dt.Rows[n]["fWareHouseID"].ToString();
                    model.fTxt=dt.Rows[n]["fTxt"].ToString();
                    model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteUserTime=dt.Rows[n]["fWriteUserTime"].ToString();
                    model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
                    // An empty sort value is skipped. Otherwise int.Parse needs whole-number text;
                    // "4.0" throws FormatException.
                    if(dt.Rows[n]["fSort"] !=null && dt.Rows[n]["fSort"].ToString()!="")
                    {
                        model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // Same null-skip and whole-number rule as fSort.
                    if(dt.Rows[n]["fSyncRecordStatus"] !=null && dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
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
            // Empty filter string, sync flag false.
            return GetList("");
        }
        
        #endregion  BasicMethod
    }
}
