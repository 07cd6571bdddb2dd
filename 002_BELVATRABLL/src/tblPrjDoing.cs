/*
 * Business-layer wrapper for project progress records. Each public method passes its call to a
 * data-access object built by the DataAccess factory when the instance is created, and the shorter
 * overloads fix the sync flag to false. List reads take the first table of the returned DataSet
 * and map each row into a model through DataTableToList. That mapping stores most columns as text,
 * parses the sync-status and index columns as integers, and copies the photo column as bytes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
    /// <summary>
    /// tblPrjDoing(工程动态)
    /// </summary>
    public class tblPrjDoing:MarshalByRefObject
    {
        /// <summary>
        /// Built once with the instance and readonly, so all calls on one instance share this
        /// data-access object.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblPrjDoing dal=BELVATRA.DALFactory.DataAccess.CreatetblPrjDoing();
        public tblPrjDoing()
        {}
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fPrjDoingID)
        {
            return dal.Exists(fPrjDoingID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjDoing model)
        {
            // Fixed false flag; the overload below passes the caller's value through unchanged.
            return dal.Add(model,false);
        }

        /// <summary>
        /// 增加一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjDoing model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjDoing model)
        {
            return dal.Update(model,false);
        }

        /// <summary>
        /// 更新一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjDoing model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fPrjDoingID)
        {
        
            return dal.Delete(fPrjDoingID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fPrjDoingIDlist )
        {
            return dal.DeleteList(fPrjDoingIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjDoing GetModel(string fPrjDoingID)
        {
            return dal.GetModel(fPrjDoingID,false);
        }

        /// <summary>
        /// 得到一个对象实体(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public BELVATRA.Model.tblPrjDoing GetModel(string fPrjDoingID, bool _blnSyn)
        {
            return dal.GetModel(fPrjDoingID, _blnSyn);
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
            // The Top, filter and order arguments go straight to the data layer; this overload has
            // no sync flag.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjDoing> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Assumes the DataSet has a first table; Tables[0] throws if it has none.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public List<BELVATRA.Model.tblPrjDoing> GetModelList(string strWhere ,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjDoing> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblPrjDoing> modelList = new List<BELVATRA.Model.tblPrjDoing>();
            // Zero rows skip the loop and give back an empty list.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblPrjDoing model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblPrjDoing();
                    model.fPrjDoingID=dt.Rows[n]["fPrjDoingID"].ToString();
                    model.fPersonName=dt.Rows[n]["fPersonName"].ToString();
                    model.fTxt=dt.Rows[n]["fTxt"].ToString();
                    // Null photos convert to "" and are skipped. Non-empty values are cast
                    // directly to byte[], so the column must hold binary data or the cast throws
                    // InvalidCastException.
                    if(dt.Rows[n]["fPhoto"]!=null && dt.Rows[n]["fPhoto"].ToString()!="")
                    {
                        model.fPhoto=(byte[])dt.Rows[n]["fPhoto"];
                    }
                    model.fPhotoAdd=dt.Rows[n]["fPhotoAdd"].ToString();
                    model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
                    model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
                    model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
                    model.fReadUserList=dt.Rows[n]["fReadUserList"].ToString();
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // Null status values are skipped because DBNull prints as "". Any other text
                    // must be a plain integer, or int.Parse throws and the whole list fails.
                    if(dt.Rows[n]["fSyncRecordStatus"] !=null && dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
                    model.fDoingMemo=dt.Rows[n]["fDoingMemo"].ToString();
                    // Same rule for fIndex: an empty value leaves it unassigned, "3" gives 3, and
                    // "3.5" makes int.Parse throw FormatException.
                    if(dt.Rows[n]["fIndex"] !=null && dt.Rows[n]["fIndex"].ToString()!="")
                    {
                        model.fIndex=int.Parse(dt.Rows[n]["fIndex"].ToString());
                    }
                    model.fDoingTxt=dt.Rows[n]["fDoingTxt"].ToString();
                    // Date columns are kept as the text that ToString produces for the stored
                    // value, so their format follows the current culture rather than a fixed
                    // pattern.
                    model.fPlanDate=dt.Rows[n]["fPlanDate"].ToString();
                    model.fEndDate=dt.Rows[n]["fEndDate"].ToString();
                    model.fMgrUserID=dt.Rows[n]["fMgrUserID"].ToString();
                    model.fMgrUserName=dt.Rows[n]["fMgrUserName"].ToString();
                    model.fPersonID=dt.Rows[n]["fPersonID"].ToString();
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
            // Empty filter string with sync false.
            return GetList("");
        }
        
        #endregion  BasicMethod
    }
}
