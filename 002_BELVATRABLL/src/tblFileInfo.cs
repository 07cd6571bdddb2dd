/*
 * Business-layer access to file-information records, where each operation is handed on to a
 * data-access object obtained from a factory. Overloads that take no _blnSyn pass false for it,
 * and the other overloads pass the caller's value through unchanged. GetModelList fetches a
 * DataSet and turns its first table into model objects with DataTableToList, which also works on
 * any DataTable that has the same column names.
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
    /// tblFileInfo
    /// </summary>
    public class tblFileInfo:System.MarshalByRefObject
    {
        /// <summary>
        /// The factory creates one data-access instance per business object when it is built, and
        /// every method below uses that same instance.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblFileInfo dal=BELVATRA.DALFactory.DataAccess.CreatetblFileInfo();
        public tblFileInfo()
        {}
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fFileID)
        {
            return dal.Exists(fFileID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblFileInfo model)
        {
            // Same as Add(model, false), so the sync flag is off by default.
            return dal.Add(model, false);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblFileInfo model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblFileInfo model)
        {
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblFileInfo model,bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fFileID)
        {
            return dal.Delete(fFileID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fFileIDlist )
        {
            // The id list string goes to the data layer as it is; its format is decided there.
            return dal.DeleteList(fFileIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblFileInfo GetModel(string fFileID)
        {
            return dal.GetModel(fFileID,false);
        }
        public BELVATRA.Model.tblFileInfo GetModel(string fFileID,bool _blnSyn)
        {
            return dal.GetModel(fFileID,_blnSyn);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is passed through as the filter text, with the sync flag set to false.
            return dal.GetList(strWhere,false);
        }
        public DataSet GetList(string strWhere,bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            // This overload has no sync flag, so the data layer's own form of the query is used.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblFileInfo> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table is read, so the returned DataSet must contain at least one
            // table or Tables[0] throws.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblFileInfo> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblFileInfo> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblFileInfo> modelList = new List<BELVATRA.Model.tblFileInfo>();
            int rowsCount = dt.Rows.Count;
            // An empty table gives an empty list, never null.
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblFileInfo model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblFileInfo();
                    // Columns are read by name, so a missing column throws an ArgumentException
                    // for that row.
                    model.fFileID = dt.Rows[n]["fFileID"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    // A DBNull value turns into an empty string, so null columns leave the model's
                    // default value; non-empty text that isn't an integer makes int.Parse throw a
                    // FormatException and stops the whole conversion.
                    if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    if(dt.Rows[n]["ftype"].ToString()!="")
                    {
                        model.ftype=int.Parse(dt.Rows[n]["ftype"].ToString());
                    }
                    model.fSpare1 = dt.Rows[n]["fSpare1"].ToString();
                    model.fSpare2 = dt.Rows[n]["fSpare2"].ToString();
                    model.fSpare3 = dt.Rows[n]["fSpare3"].ToString();
                    model.fSpare4 = dt.Rows[n]["fSpare4"].ToString();
                    model.fSpare5 = dt.Rows[n]["fSpare5"].ToString();
                    model.fFileName = dt.Rows[n]["fFileName"].ToString();
                    model.fFileURL = dt.Rows[n]["fFileURL"].ToString();
                    if(dt.Rows[n]["fFileType"].ToString()!="")
                    {
                        // For non-empty text, Convert.ToInt32 on a string parses the same way as
                        // int.Parse in the numeric columns above.
                        model.fFileType=Convert.ToInt32(dt.Rows[n]["fFileType"].ToString());
                    }
                    model.fFileUpData = dt.Rows[n]["fFileUpData"].ToString();
                    model.fFileUpPersonID = dt.Rows[n]["fFileUpPersonID"].ToString();
                    model.fFileUpPersonName = dt.Rows[n]["fFileUpPersonName"].ToString();
                    model.fFolderID = dt.Rows[n]["fFolderID"].ToString();
                    model.fFolderNAme = dt.Rows[n]["fFolderNAme"].ToString();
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
            // Calls the single-argument GetList with an empty condition string, so the sync flag
            // is false.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
