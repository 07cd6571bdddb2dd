/*
 * A business-layer wrapper for role-type records that forwards each call to a data access object
 * and turns query results into typed model lists. One data access object is made by the factory
 * per instance and is shared by every method. Overloads without a Boolean pass false to the
 * matching data-layer call, and those with one pass it on unchanged. GetModelList fetches a
 * DataSet and hands its first table to DataTableToList, which builds one model per row.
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
	/// TWFRoleType
	/// </summary>
    public class TWFRoleType : System.MarshalByRefObject
    {
        /// <summary>
        /// The factory creates this when the instance is constructed, and the class never replaces
        /// it, so every call on one instance goes through the same data access object.
        /// </summary>
        private readonly BELVATRA.IDAL.ITWFRoleType dal = BELVATRA.DALFactory.DataAccess.CreateTWFRoleType();

        public TWFRoleType()
        { }
        #region  BasicMethod

                
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fRoleTypeID)
        {
            return dal.Exists(fRoleTypeID);
        }

     
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TWFRoleType model)
        {
            // This is the same as the two-argument overload with the flag set to false.
            return dal.Add(model, false);
        }
        public bool Add(BELVATRA.Model.TWFRoleType model, Boolean _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TWFRoleType model)
        {
            return dal.Update(model, false);
        }
        public bool Update(BELVATRA.Model.TWFRoleType model, Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string fRoleTypeID)
        {
            
            return dal.Delete(fRoleTypeID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string fRoleTypeIDlist)
        {
            return dal.DeleteList(fRoleTypeIDlist );
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TWFRoleType GetModel(string fRoleTypeID)
        {
            
            return dal.GetModel(fRoleTypeID , false);
        }
        public BELVATRA.Model.TWFRoleType GetModel(string fRoleTypeID, Boolean _blnSyn)
        {
            return dal.GetModel(fRoleTypeID, _blnSyn);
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
            // Unlike the other GetList overloads, this one takes no flag; Top, strWhere and
            // filedOrder are passed on untouched.
            return dal.GetList(Top,strWhere,filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFRoleType> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, false);
            // Only the first table of the DataSet is converted, and any other tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        public List<BELVATRA.Model.TWFRoleType> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TWFRoleType> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.TWFRoleType> modelList = new List<BELVATRA.Model.TWFRoleType>();
            // The row count is read once. With zero rows the loop is skipped and an empty list is
            // returned, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.TWFRoleType model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.TWFRoleType();
                    // Indexing by column name throws ArgumentException if the result set lacks any
                    // of these columns.
                    model.fRoleTypeID = dt.Rows[n]["fRoleTypeID"].ToString();
                    model.fRoleTypeName = dt.Rows[n]["fRoleTypeName"].ToString();
                    model.fMero = dt.Rows[n]["fMero"].ToString();
                    // A DB null cell converts to an empty string, so this test skips parsing and
                    // leaves fSort at the model's default. Other text must be an integer: "3"
                    // becomes 3, but "3.0" makes int.Parse throw.
                    if (dt.Rows[n]["fSort"].ToString() != "")
                    {
                        model.fSort = int.Parse(dt.Rows[n]["fSort"].ToString());
                    }
                    // Sync dates stay as the cell's ToString text, so their form depends on the
                    // column type and, for date values, on the current culture.
                    model.fSyncLastModifyDate = dt.Rows[n]["fSyncLastModifyDate"].ToString();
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
            // This calls the one-argument GetList with an empty filter, so the flag passed down is
            // false.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
