/*
 * Business wrapper for instruction-request records: every call goes to the data-access object made
 * by DataAccess. Overloads without _blnSyn pass false as the sync flag. GetModelList gets a
 * DataSet from the same GetList call and turns its first table into model objects through
 * DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace BELVATRA.BLL
{
    /// <summary>
    /// tblAskForInstructions
    /// </summary>
    public class tblAskForInstructions:MarshalByRefObject
    {
        /// <summary>
        /// Created once per instance by the factory; every method shares it.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblAskForInstructions dal=BELVATRA.DALFactory.DataAccess.CreatetblAskForInstructions();
        public tblAskForInstructions()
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
		public bool Add(BELVATRA.Model.tblAskForInstructions model)
		{
			// Same as the two-argument overload with the sync flag false.
			return dal.Add(model, false);
        }

        public bool Add(BELVATRA.Model.tblAskForInstructions model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblAskForInstructions model)
		{
            return dal.Update(model, false);
        }

        public bool Update(BELVATRA.Model.tblAskForInstructions model,bool _blnSyn)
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
			return dal.DeleteList(fIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblAskForInstructions GetModel(string fID)
		{
			return dal.GetModel(fID,false);
		}

        public BELVATRA.Model.tblAskForInstructions GetModel(string fID,bool _blnSyn)
        {
            return dal.GetModel(fID,_blnSyn);
        }

        /// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere, false);
		}

        public DataSet GetList(string strWhere, bool _blnSyn)
        {
            return dal.GetList(strWhere, _blnSyn);
        }
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// This overload has no sync flag; top count, filter and order go straight to the data
			// layer.
			return dal.GetList(Top,strWhere,filedOrder);
        }

        #region 扩充方法
        public List<BELVATRA.Model.tblAskForInstructions> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere,false);
            // Only the first table of the returned DataSet is converted.
            return DataTableToList(ds.Tables[0]);
        }

        public List<BELVATRA.Model.tblAskForInstructions> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Maps each row to a model: text columns through ToString, so DBNull becomes ""; number
        /// columns are parsed only when their text is non-empty, otherwise the model keeps its
        /// default. e.g. fAskAmount "12.50" becomes 12.50m, while non-numeric text throws
        /// FormatException.
        /// </summary>
        public List<BELVATRA.Model.tblAskForInstructions> DataTableToList(DataTable dt)
        {
            List<BELVATRA.Model.tblAskForInstructions> modelList = new List<BELVATRA.Model.tblAskForInstructions>();
            // An empty table yields an empty list, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                BELVATRA.Model.tblAskForInstructions model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new BELVATRA.Model.tblAskForInstructions();
                    // Every named column must be in the table; a missing one makes the row indexer
                    // throw ArgumentException.
                    model.fID= dt.Rows[n]["fID"].ToString();
                    if(dt.Rows[n]["fAskState"].ToString()!="")
                    {
                        model.fAskState=int.Parse(dt.Rows[n]["fAskState"].ToString());
                    }
                    model.fAskSize= dt.Rows[n]["fAskSize"].ToString();
                    model.fAskDegree= dt.Rows[n]["fAskDegree"].ToString();
                    model.fAskDegreeName= dt.Rows[n]["fAskDegreeName"].ToString();
                    if(dt.Rows[n]["fAskAmount"].ToString()!="")
                    {
                        model.fAskAmount=decimal.Parse(dt.Rows[n]["fAskAmount"].ToString());
                    }
                    model.fAskLeaderID= dt.Rows[n]["fAskLeaderID"].ToString();
                    model.fAskLeaderName= dt.Rows[n]["fAskLeaderName"].ToString();
                    model.fAskSecret= dt.Rows[n]["fAskSecret"].ToString();
                    model.fAskSecretName= dt.Rows[n]["fAskSecretName"].ToString();
                    model.fListID= dt.Rows[n]["fListID"].ToString();
                    model.fAskID= dt.Rows[n]["fAskID"].ToString();
                    model.fName= dt.Rows[n]["fName"].ToString();
                    model.fSyncLastModifyDate= dt.Rows[n]["fSyncLastModifyDate"].ToString();
                    if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
                    {
                        model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
                    }
                    model.fSyncDate= dt.Rows[n]["fSyncDate"].ToString();
                    model.fAskTitle= dt.Rows[n]["fAskTitle"].ToString();
                    model.fAskDrafterName= dt.Rows[n]["fAskDrafterName"].ToString();
                    model.fAskDrafterID= dt.Rows[n]["fAskDrafterID"].ToString();
                    model.fAskDate= dt.Rows[n]["fAskDate"].ToString();
                    model.fAskContent= dt.Rows[n]["fAskContent"].ToString();
                    model.fAskDepartmentID= dt.Rows[n]["fAskDepartmentID"].ToString();
                    model.fAskDepartmentName= dt.Rows[n]["fAskDepartmentName"].ToString();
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
            // Passes an empty filter through GetList with the sync flag false.
            return GetList("");
        }

        #endregion  扩充方法
        #endregion  BasicMethod
    } 
}
