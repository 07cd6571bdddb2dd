/*
 * Wraps data access for the config table, whose access object comes from a DataAccess factory.
 * Most methods pass straight through to that object. GetModelList loads a DataSet for a where
 * clause and turns its first table into model objects with DataTableToList. RegSN uses this class
 * to read the config rows and to add or update the row that holds the registration code.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
using BELVATRA.Model;
namespace BELVATRA.BLL.TLib.Server
{
	/// <summary>
	/// tblConfig
	/// </summary>
	public class tblConfig:System.MarshalByRefObject
	{
		/// <summary>
		/// Created by the factory once per instance at field initialization. The class derives from
		/// MarshalByRefObject, so remote callers use this instance by reference.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblConfig dal=BELVATRA.DALFactory.DataAccess.CreatetblConfig();
		public tblConfig()
		{}

        #region BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fCfgID)
        {
            // Keyed by fCfgID, which RegSN fills with a new GUID when it creates a row.
            return dal.Exists(fCfgID);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(BELVATRA.Model.tblConfig model)
        {
            // Returns no status, unlike Update and Delete.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblConfig model)
        {
            return dal.Update(model);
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
        public bool DeleteList(string fCfgIDlist)
        {
            // The list string goes to the data layer unchanged.
            return dal.DeleteList(fCfgIDlist);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblConfig GetModel(string fCfgID)
        {
            return dal.GetModel(fCfgID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is passed through unchanged; RegSN and GetAllList pass an empty string.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Top, strWhere and filedOrder are passed through unchanged.
            return dal.GetList(Top, strWhere, filedOrder);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblConfig> GetModelList(string strWhere)
        {
            // Only Tables[0] of the returned DataSet is converted into models.
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 转换一个DataTable为List
        /// </summary>
        public List<BELVATRA.Model.tblConfig> DataTableToList(DataTable dt)
        {
            // Always returns a list, which is empty when the table has no rows.
            List<BELVATRA.Model.tblConfig> modelList = new List<BELVATRA.Model.tblConfig>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblConfig model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblConfig();
                    // Each column is copied only when its value is non-null and its text is
                    // non-empty. DBNull.Value.ToString() is "", so NULL columns leave the model's
                    // default. Every listed column must exist in the table, because the name
                    // indexer throws for a missing column.
                    if (dt.Rows[n]["fCfgID"] != null && dt.Rows[n]["fCfgID"].ToString() != "")
                    {
                        model.fCfgID = dt.Rows[n]["fCfgID"].ToString();
                    }
                    if (dt.Rows[n]["fClientNb"] != null && dt.Rows[n]["fClientNb"].ToString() != "")
                    {
                        model.fClientNb = dt.Rows[n]["fClientNb"].ToString();
                    }
                    if (dt.Rows[n]["fClientName"] != null && dt.Rows[n]["fClientName"].ToString() != "")
                    {
                        model.fClientName = dt.Rows[n]["fClientName"].ToString();
                    }
                    if (dt.Rows[n]["fRegType"] != null && dt.Rows[n]["fRegType"].ToString() != "")
                    {
                        model.fRegType = dt.Rows[n]["fRegType"].ToString();
                    }
                    if (dt.Rows[n]["fReqSN"] != null && dt.Rows[n]["fReqSN"].ToString() != "")
                    {
                        model.fReqSN = dt.Rows[n]["fReqSN"].ToString();
                    }
                    if (dt.Rows[n]["fRegSN"] != null && dt.Rows[n]["fRegSN"].ToString() != "")
                    {
                        model.fRegSN = dt.Rows[n]["fRegSN"].ToString();
                    }
                    if (dt.Rows[n]["fRegDate"] != null && dt.Rows[n]["fRegDate"].ToString() != "")
                    {
                        model.fRegDate = dt.Rows[n]["fRegDate"].ToString();
                    }
                    if (dt.Rows[n]["fUpdateTime"] != null && dt.Rows[n]["fUpdateTime"].ToString() != "")
                    {
                        model.fUpdateTime = dt.Rows[n]["fUpdateTime"].ToString();
                    }
                    if (dt.Rows[n]["fProductName"] != null && dt.Rows[n]["fProductName"].ToString() != "")
                    {
                        model.fProductName = dt.Rows[n]["fProductName"].ToString();
                    }
                    if (dt.Rows[n]["fVersionType"] != null && dt.Rows[n]["fVersionType"].ToString() != "")
                    {
                        model.fVersionType = dt.Rows[n]["fVersionType"].ToString();
                    }
                    if (dt.Rows[n]["fVersionNum"] != null && dt.Rows[n]["fVersionNum"].ToString() != "")
                    {
                        model.fVersionNum = dt.Rows[n]["fVersionNum"].ToString();
                    }
                    if (dt.Rows[n]["fIsUpdate"] != null && dt.Rows[n]["fIsUpdate"].ToString() != "")
                    {
                        model.fIsUpdate = dt.Rows[n]["fIsUpdate"].ToString();
                    }
                    if (dt.Rows[n]["fMero"] != null && dt.Rows[n]["fMero"].ToString() != "")
                    {
                        model.fMero = dt.Rows[n]["fMero"].ToString();
                    }
                    if (dt.Rows[n]["fMenuNbList"] != null && dt.Rows[n]["fMenuNbList"].ToString() != "")
                    {
                        model.fMenuNbList = dt.Rows[n]["fMenuNbList"].ToString();
                    }
                    // Every row produces a model, even one whose columns were all empty.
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
            // Same as GetList with an empty where clause.
            return GetList("");
        }
        #endregion  BasicMethod

	}
}
