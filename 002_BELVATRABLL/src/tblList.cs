/*
 * Business-layer wrapper for generic list rows. A data-access object comes from the DataAccess
 * factory at construction, and every record call is passed to it, with false filled in for the
 * sync flag wherever the caller omits it. DataTableToList turns the first table of a fetched
 * DataSet into model objects, one per row and in row order. It keeps most columns as text,
 * converts the sort and sync-status columns through Utils.StrToInt with a fallback of 0, and
 * copies the image column as raw bytes. The class derives from MarshalByRefObject, so remote
 * callers reach it through a proxy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
    /// <summary>
    /// tblList(列表数据表)
    /// </summary>
    public class tblList:MarshalByRefObject
    {
        /// <summary>
        /// Created with the instance and read-only afterwards; every method below reuses it.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblList dal=BELVATRA.DALFactory.DataAccess.CreatetblList();
        public tblList()
        {}
        #region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fListID)
        {
            return dal.Exists(fListID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblList model)
        {
            // Delegates with the sync flag fixed to false; use the two-argument overload to pass
            // true.
            return dal.Add(model,false);
        }

        /// <summary>
        /// 增加一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Add(BELVATRA.Model.tblList model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblList model)
        {
            return dal.Update(model,false);
        }

        /// <summary>
        /// 更新一条数据(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public bool Update(BELVATRA.Model.tblList model,bool _blnSyn)
        {
            return dal.Update(model,_blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fListID)
        {
        
            return dal.Delete(fListID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fListIDlist )
        {
            // The id list is forwarded as one raw string, with no parsing here.
            return dal.DeleteList(fListIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblList GetModel(string fListID)
        {
            return dal.GetModel(fListID,false);
        }

        /// <summary>
        /// 得到一个对象实体(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public BELVATRA.Model.tblList GetModel(string fListID, bool _blnSyn)
        {
            return dal.GetModel(fListID, _blnSyn);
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
        public List<BELVATRA.Model.tblList> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Reads only Tables[0] of the result, so the DataSet must hold at least one table.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表(_blnSyn为出口的意思，也就是是否同步)
        /// </summary>
        public List<BELVATRA.Model.tblList> GetModelList(string strWhere ,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblList> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblList> modelList = new List<BELVATRA.Model.tblList>();
            // An empty table yields an empty list, not null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblList model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblList();
                    model.fListID=dt.Rows[n]["fListID"].ToString();
                    model.fIsEdit=dt.Rows[n]["fIsEdit"].ToString();
                    model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
                    // A null fSort converts to "" and is skipped. Both branches below make the
                    // same Utils.StrToInt call with fallback 0, so "1", "true" and any other text
                    // all get the same conversion.
                    if(dt.Rows[n]["fSort"].ToString()!="")
                    {
                        if((dt.Rows[n]["fSort"].ToString()=="1")||(dt.Rows[n]["fSort"].ToString().ToLower()=="true"))
                        {
                            model.fSort =BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fSort"].ToString(),0);
                        }
                        else
                        {
                            model.fSort =BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fSort"].ToString(),0);
                        }
                    }
                    model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // Same pattern as fSort: an empty or null value is skipped, and otherwise both
                    // branches use StrToInt with fallback 0 whatever the text.
                    if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        if((dt.Rows[n]["fSyncRecordStatus"].ToString()=="1")||(dt.Rows[n]["fSyncRecordStatus"].ToString().ToLower()=="true"))
                        {
                            model.fSyncRecordStatus =BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fSyncRecordStatus"].ToString(),0);
                        }
                        else
                        {
                            model.fSyncRecordStatus =BELVATRA.Common.Utils.StrToInt(dt.Rows[n]["fSyncRecordStatus"].ToString(),0);
                        }
                    }
                    model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
                    // These text columns are copied with ToString(), so database nulls arrive as
                    // empty strings rather than null.
                    model.fUserNameList=dt.Rows[n]["fUserNameList"].ToString();
                    model.fUserNblist=dt.Rows[n]["fUserNblist"].ToString();
                    model.fSpare1=dt.Rows[n]["fSpare1"].ToString();
                    model.fName=dt.Rows[n]["fName"].ToString();
                    model.fSpare2=dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3=dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4=dt.Rows[n]["fSpare4"].ToString();
                    model.fSpare5=dt.Rows[n]["fSpare5"].ToString();
                    model.fListTypeNb=dt.Rows[n]["fListTypeNb"].ToString();
                    model.fTxt=dt.Rows[n]["fTxt"].ToString();
                    model.fTag=dt.Rows[n]["fTag"].ToString();
                    model.fTag_1=dt.Rows[n]["fTag_1"].ToString();
                    model.fTag_2=dt.Rows[n]["fTag_2"].ToString();
                    // A null image converts to "" and is skipped, leaving fImage unassigned. Any
                    // non-empty value is cast directly to byte[], so a column holding something
                    // other than binary data throws InvalidCastException instead of converting.
                    if(dt.Rows[n]["fImage"]!=null && dt.Rows[n]["fImage"].ToString()!="")
                    {
                        model.fImage=(byte[])dt.Rows[n]["fImage"];
                    }
                    model.fIsShow=dt.Rows[n]["fIsShow"].ToString();
                    modelList.Add(model);
                }
            }
            // Models are added in row order, so the list keeps whatever ordering the query
            // produced.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Empty filter with the sync flag false, via the one-argument GetList overload.
            return GetList("");
        }
        
        #endregion  BasicMethod
    }
}
