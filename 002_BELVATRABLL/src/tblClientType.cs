/*
 * A business-layer wrapper for client-type records that passes each operation to one factory-made
 * data access object and maps result tables to model lists. Overloads lacking the Boolean flag
 * supply false, and the others forward it. GetModelList gets a DataSet and gives its first table
 * to DataTableToList. That method copies text columns with ToString and parses three integer
 * columns (fSyncRecordStatus, fSort and fBgColor) only when their cells are not blank.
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
	/// tblClientType
	/// </summary>
    public class tblClientType : System.MarshalByRefObject
    {
        /// <summary>
        /// The factory builds this once per instance, and it is never reassigned, so all calls on
        /// an instance use the same data access object.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblClientType dal = BELVATRA.DALFactory.DataAccess.CreatetblClientType();

        public tblClientType()
        { }
        #region  BasicMethod

                
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fClientTypeID)
        {
            return dal.Exists(fClientTypeID);
        }

     
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblClientType model)
        {
            // Forwards with the flag set to false; the Boolean result comes straight from the data
            // layer.
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.tblClientType model, Boolean _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblClientType model)
        {
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.tblClientType model, Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fClientTypeID)
        {
            
            return dal.Delete(fClientTypeID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fClientTypeIDlist)
        {
            // The list of IDs is one string handed over as it is; its format is set by the data
            // layer and is not checked here.
            return dal.DeleteList(fClientTypeIDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblClientType GetModel(string fClientTypeID)
        {
            
            return dal.GetModel(fClientTypeID , false);
        }
        public BELVATRA.Model.tblClientType GetModel(string fClientTypeID, Boolean _blnSyn)
        {
            return dal.GetModel(fClientTypeID, _blnSyn);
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
            // Takes no flag, unlike the other GetList overloads; all three arguments reach the
            // data layer unchanged.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblClientType> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only the first table is turned into models, and any later tables are dropped.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.tblClientType> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblClientType> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblClientType> modelList = new List<BELVATRA.Model.tblClientType>();
            // With zero rows nothing is added, and the result is an empty list, not null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblClientType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblClientType();
                    // Looking up a column that is not in the result set throws ArgumentException,
                    // so the query must return every column named below.
                    model.fClientTypeID = dt.Rows[n]["fClientTypeID"].ToString();
                    // A DB null cell's ToString is empty, so this check keeps int.Parse from
                    // seeing blank text and leaves the field at the model's default.
                    if (dt.Rows[n]["fSyncRecordStatus"].ToString() != "")
                    {
                        model.fSyncRecordStatus = int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate = dt.Rows[n]["fSyncDate"].ToString();
                    // Flag-like columns such as fIsKFCK and fIsUpdate are copied as raw text with
                    // no conversion to bool.
                    model.fIsKFCK = dt.Rows[n]["fIsKFCK"].ToString();
                    model.fBY1 = dt.Rows[n]["fBY1"].ToString();
                    model.fClientTypeName = dt.Rows[n]["fClientTypeName"].ToString();
                    model.fPClientTypeID = dt.Rows[n]["fPClientTypeID"].ToString();
                    model.fMero = dt.Rows[n]["fMero"].ToString();
                    // For example, "5" gives fSort 5, while "5.5" or any non-integer text makes
                    // int.Parse throw and stops the whole conversion.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    // fBgColor is parsed as a plain integer in the same way as fSort, so a value
                    // stored as hex text would throw rather than convert.
                    if (dt.Rows[n]["fBgColor"].ToString() != "")
                    {
                        model.fBgColor = int.Parse(dt.Rows[n]["fBgColor"].ToString());
                    }
                    model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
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
            // Uses the one-argument GetList with an empty filter, so the flag passed on is false.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
