/*
 * Business-layer wrapper for registration configuration rows. It forwards each create, read,
 * update and delete call to a data-access object that is built once per instance through the
 * DataAccess factory. The short overloads fill in false for the sync flag. GetModelList fetches a
 * DataSet through that object and then DataTableToList copies each row into a model. Deriving from
 * MarshalByRefObject lets callers in another application domain reach an instance through a proxy
 * instead of receiving a copy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
    /// <summary>
    /// tblConfig(注册配置表)
    /// </summary>
    public class tblConfig:MarshalByRefObject
    {
        /// <summary>
        /// Set once when the instance is built and never replaced, so every method on an instance
        /// goes through the same data-access object; which concrete class it is depends on the
        /// factory.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblConfig dal=BELVATRA.DALFactory.DataAccess.CreatetblConfig();
        public tblConfig()
        {}
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fCfgID)
        {
            return dal.Exists(fCfgID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblConfig model)
        {
            // The one-argument overloads of Add, Update, GetModel, GetList and GetModelList all
            // pass false for the sync flag, so only the two-argument forms can request true.
            return dal.Add(model,false);
        }

        /// <summary>
        /// 增加一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Add(BELVATRA.Model.tblConfig model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblConfig model)
        {
            return dal.Update(model,false);
        }

        /// <summary>
        /// 更新一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Update(BELVATRA.Model.tblConfig model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fCfgID)
        {
        
            return dal.Delete(fCfgID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fCfgIDlist )
        {
            // The whole id list goes through as one string; this class neither splits it nor
            // checks its format.
            return dal.DeleteList(fCfgIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblConfig GetModel(string fCfgID)
        {
            return dal.GetModel(fCfgID,false);
        }

        /// <summary>
        /// 得到一个对象实体(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public BELVATRA.Model.tblConfig GetModel(string fCfgID, bool _blnSyn)
        {
            return dal.GetModel(fCfgID, _blnSyn);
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
            // This Top variant takes no sync flag, so the data layer's overload decides that
            // behaviour on its own.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblConfig> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table of the returned DataSet is read; a DataSet with no tables makes
            // Tables[0] throw instead of returning an empty list.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public List<BELVATRA.Model.tblConfig> GetModelList(string strWhere ,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblConfig> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblConfig> modelList = new List<BELVATRA.Model.tblConfig>();
            // With zero rows the loop is skipped and an empty list is returned, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblConfig model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblConfig();
                    // A database null comes back as DBNull, and DBNull.ToString() gives an empty
                    // string, so null text columns become "" on the model. A column name missing
                    // from the table throws ArgumentException for the whole conversion.
                    model.fCfgID=dt.Rows[n]["fCfgID"].ToString();
                    model.fClientNb=dt.Rows[n]["fClientNb"].ToString();
                    model.fClientName=dt.Rows[n]["fClientName"].ToString();
                    model.fRegType=dt.Rows[n]["fRegType"].ToString();
                    model.fReqSN=dt.Rows[n]["fReqSN"].ToString();
                    model.fRegSN=dt.Rows[n]["fRegSN"].ToString();
                    model.fRegDate=dt.Rows[n]["fRegDate"].ToString();
                    model.fUpdateTime=dt.Rows[n]["fUpdateTime"].ToString();
                    model.fProductName=dt.Rows[n]["fProductName"].ToString();
                    model.fVersionType=dt.Rows[n]["fVersionType"].ToString();
                    model.fVersionNum=dt.Rows[n]["fVersionNum"].ToString();
                    model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
                    model.fMero=dt.Rows[n]["fMero"].ToString();
                    model.fMenuNbList=dt.Rows[n]["fMenuNbList"].ToString();
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // DBNull converts to "", so the empty-string test is what skips null status
                    // values and leaves the property unassigned. int.Parse accepts surrounding
                    // spaces but throws on text such as "2.0" or on values above int.MaxValue.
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
            // Passes an empty filter string to the one-argument GetList, so the sync flag is
            // false. The data layer decides what an empty filter selects.
            return GetList("");
        }
        
        #endregion  BasicMethod
    }
}
