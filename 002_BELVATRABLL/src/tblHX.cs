/*
 * Business-layer wrapper for tblHX records that forwards every operation to the data-access object
 * from DataAccess.CreatetblHX. When no _blnSyn flag is given, it passes false. DataTableToList
 * builds typed models from a result table and is used by both GetModelList overloads on the first
 * table of the data layer's DataSet. Besides text and integer columns, it carries the fHXPhoto
 * binary column across as a byte array.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Common;
using BELVATRA.Model;
using BELVATRA.DALFactory;
using BELVATRA.IDAL;


namespace BELVATRA.BLL
{
	/// <summary>
	/// tblHX
	/// </summary>
    public class tblHX:System.MarshalByRefObject
	{
        /// <summary>
        /// Readonly and filled by the factory during construction, so it cannot be swapped after
        /// the instance exists.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblHX dal = BELVATRA.DALFactory.DataAccess.CreatetblHX();
		public tblHX()
        { }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fHXID)
		{
			return dal.Exists(fHXID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblHX model)
		{
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblHX model,Boolean _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblHX model)
		{
            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblHX model,Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fHXID)
		{			
			return dal.Delete(fHXID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fHXIDlist )
		{
            // Sends the caller's ID string unchanged; the data layer decides how to read the list.
            return dal.DeleteList(fHXIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblHX GetModel(string fHXID)
		{
			return dal.GetModel(fHXID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblHX GetModel(string fHXID,Boolean _blnSyn)
        {
            return dal.GetModel(fHXID,_blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return dal.GetList(strWhere, false);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere, Boolean _blnSyn)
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
		public List<BELVATRA.Model.tblHX> GetModelList(string strWhere)
		{
            DataSet ds = dal.GetList(strWhere,false);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblHX> GetModelList(string strWhere, Boolean _blnSyn)
        {
            // Passes the caller's flag to the data layer, then converts only the first table of
            // the result.
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblHX> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblHX> modelList = new List<BELVATRA.Model.tblHX>();
			int rowsCount = dt.Rows.Count;
			// No rows means an empty list is returned.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblHX model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblHX();
					model.fHXID=dt.Rows[n]["fHXID"].ToString();
					model.fHXName=dt.Rows[n]["fHXName"].ToString();
					model.fLPID=dt.Rows[n]["fLPID"].ToString();
					model.fLPName=dt.Rows[n]["fLPName"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					// For a byte array, ToString returns the type name, so this test is false only
					// for DBNull or empty text. Any stored array, even a zero-length one, is kept.
					if (dt.Rows[n]["fHXPhoto"].ToString()!="")
					{
                        // The cast does not copy, so the model and the DataRow share one array
                        // instance. A cell holding something other than a byte array throws
                        // InvalidCastException.
                        model.fHXPhoto = (byte[])dt.Rows[n]["fHXPhoto"];
					}
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					// int.Parse throws FormatException for text that is not a whole number, which
					// stops the whole conversion.
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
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
			// Equivalent to GetList("") with _blnSyn false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
