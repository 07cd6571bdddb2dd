/*
 * Business-layer wrapper for tblClientBillListType records that passes each operation to the
 * data-access object created by DataAccess.CreatetblClientBillListType. Calls without _blnSyn fix
 * it to false, and the two-argument overloads forward the caller's value. GetModelList reads a
 * DataSet from the data layer and converts its first table with DataTableToList, which copies most
 * columns as text and parses only fSort and fSyncRecordStatus as integers.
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
	/// tblClientBillListType
	/// </summary>
    public class tblClientBillListType:System.MarshalByRefObject
	{
        /// <summary>
        /// Obtained from the factory at construction and never replaced, so the whole lifetime of
        /// an instance uses one data-access object.
        /// </summary>
        private readonly BELVATRA.IDAL.ItblClientBillListType dal = BELVATRA.DALFactory.DataAccess.CreatetblClientBillListType();
		public tblClientBillListType()
        { }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fCBLTID)
		{
			return dal.Exists(fCBLTID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblClientBillListType model)
		{
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblClientBillListType model,Boolean _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblClientBillListType model)
		{
            // Always sends false as the flag; pass _blnSyn through the other overload to change
            // it.
            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblClientBillListType model,Boolean _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fCBLTID)
		{			
			return dal.Delete(fCBLTID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fCBLTIDlist )
		{
            return dal.DeleteList(fCBLTIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblClientBillListType GetModel(string fCBLTID)
		{
			return dal.GetModel(fCBLTID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblClientBillListType GetModel(string fCBLTID,Boolean _blnSyn)
        {
            return dal.GetModel(fCBLTID,_blnSyn);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            // The filter text is forwarded as given, with no checking or escaping at this layer.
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
			// Forwards the row count, filter and order text only; no _blnSyn value reaches the
			// data layer on this path.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblClientBillListType> GetModelList(string strWhere)
		{
            DataSet ds = dal.GetList(strWhere,false);
			// Converts only Tables[0] of the result and needs that table to exist.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblClientBillListType> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblClientBillListType> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblClientBillListType> modelList = new List<BELVATRA.Model.tblClientBillListType>();
			int rowsCount = dt.Rows.Count;
			// When the table is empty, the method returns a new empty list immediately.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblClientBillListType model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblClientBillListType();
					// All eighteen columns are looked up by name, so a result set missing one
					// throws ArgumentException.
					model.fCBLTID=dt.Rows[n]["fCBLTID"].ToString();
					model.fName=dt.Rows[n]["fName"].ToString();
					model.fNameList1=dt.Rows[n]["fNameList1"].ToString();
					model.fNameList2=dt.Rows[n]["fNameList2"].ToString();
					model.fNbList1=dt.Rows[n]["fNbList1"].ToString();
					model.fNbList2=dt.Rows[n]["fNbList2"].ToString();
					model.fNameTxt=dt.Rows[n]["fNameTxt"].ToString();
					// fSql, fSqlWhere and fSqlOrderBy are copied as plain text like the other
					// string columns; nothing here runs or checks them.
					model.fSql=dt.Rows[n]["fSql"].ToString();
					model.fSqlWhere=dt.Rows[n]["fSqlWhere"].ToString();
					model.fSqlOrderBy=dt.Rows[n]["fSqlOrderBy"].ToString();
					model.fPopedomAdd=dt.Rows[n]["fPopedomAdd"].ToString();
					model.fPopedomView=dt.Rows[n]["fPopedomView"].ToString();
					model.fColWidth=dt.Rows[n]["fColWidth"].ToString();
					// An empty fSort text, including the empty string produced by DBNull, skips
					// parsing; a value like "2" becomes 2.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					// fIsShow stays raw text and is not converted to a bool.
					model.fIsShow=dt.Rows[n]["fIsShow"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
					model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					modelList.Add(model);
				}
			}
			// The list is never null, even for an empty table.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Same as GetList with an empty filter and _blnSyn false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
