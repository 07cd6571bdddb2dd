/*
 * A business-layer wrapper for system log records that forwards existence checks, inserts,
 * updates, deletes and queries to one data access object. Calls without the Boolean flag fill in
 * false; the rest pass it through. Query results come back either as a raw DataSet or, through
 * GetModelList and DataTableToList, as a list with one model per row of the first table. Instances
 * derive from MarshalByRefObject, so they can be used by reference across application domains.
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
	/// systemlog
	/// </summary>
    public class systemlog : System.MarshalByRefObject
    {
        /// <summary>
        /// Made once per instance by the factory and kept readonly; every method below calls
        /// through it.
        /// </summary>
        private readonly BELVATRA.IDAL.Isystemlog dal = BELVATRA.DALFactory.DataAccess.Createsystemlog();

        public systemlog()
        { }
        #region  BasicMethod

                
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string sys_log_id)
        {
            return dal.Exists(sys_log_id);
        }

     
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.systemlog model)
        {
            // The flag is fixed to false; use the two-argument overload to pass another value.
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.systemlog model, Boolean _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.systemlog model)
        {
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.systemlog model, Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string sys_log_id)
        {
            
            // Nothing is checked here, so a missing key gives whatever result the data layer
            // returns.
            return dal.Delete(sys_log_id);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string sys_log_idlist)
        {
            return dal.DeleteList(sys_log_idlist );
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.systemlog GetModel(string sys_log_id)
        {
            
            return dal.GetModel(sys_log_id , false);
        }
        public BELVATRA.Model.systemlog GetModel(string sys_log_id, Boolean _blnSyn)
        {
            return dal.GetModel(sys_log_id, _blnSyn);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {        
            return dal.GetList(strWhere,false );
        }
        public DataSet GetList(string strWhere, Boolean _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            // The row limit, filter and order text all go to the data layer unchanged, and no flag
            // is taken.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.systemlog> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only Tables[0] is used, so the data layer must return at least one table.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.systemlog> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.systemlog> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.systemlog> modelList = new List<BELVATRA.Model.systemlog>();
            // An empty table skips the loop, and the method returns an empty list rather than
            // null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.systemlog model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.systemlog();
                    // Every listed column must exist in the table, or the string indexer throws
                    // ArgumentException.
                    model.sys_log_id = dt.Rows[n]["sys_log_id"].ToString();
                    model.fcode = dt.Rows[n]["fcode"].ToString();
                    model.fname = dt.Rows[n]["fname"].ToString();
                    // The operation time is copied as text and not parsed, so a badly formed value
                    // passes through without error.
                    model.operationtime = dt.Rows[n]["operationtime"].ToString();
                    model.operation = dt.Rows[n]["operation"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // fSyncRecordStatus is the only column here that is parsed. A blank or null
                    // cell leaves the model's default, while text such as "1" becomes 1 and
                    // non-integer text makes int.Parse throw.
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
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
            // This runs the one-argument GetList with an empty filter; what that filter selects is
            // left to the data layer.
            return GetList("");
        }
       
        #endregion  BasicMethod
    }
}
