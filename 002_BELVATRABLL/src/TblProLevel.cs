/*
 * Business-layer wrapper for TblProLevel records that sends every call to a data-access object
 * from DataAccess.CreateTblProLevel. Its own logic is limited to turning result rows into typed
 * models. Overloads without a _blnSyn argument pass false, the matching overloads pass the
 * caller's value unchanged, and the top-N GetList passes no flag. GetModelList fetches a DataSet
 * through the data-access GetList and hands its first table to DataTableToList, which can also be
 * called directly on any table with the same columns. Because the class derives from
 * MarshalByRefObject, a caller in another application domain works through a proxy to the
 * instance, not a copy.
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
	/// TblProLevel
	/// </summary>
    public class TblProLevel:System.MarshalByRefObject
	{
        /// <summary>
        /// Set once per instance by the factory call at construction and never reassigned; every
        /// public method except DataTableToList goes through it.
        /// </summary>
        private readonly BELVATRA.IDAL.ITblProLevel dal = BELVATRA.DALFactory.DataAccess.CreateTblProLevel();
		public TblProLevel()
        { }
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
		public bool Add(BELVATRA.Model.TblProLevel model)
		{
			// Fixes _blnSyn to false; use the two-argument overload to choose the flag explicitly.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.TblProLevel model,Boolean _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.TblProLevel model)
		{
            return dal.Update(model, false);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.TblProLevel model,Boolean _blnSyn)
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
            return dal.DeleteList(fIDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.TblProLevel GetModel(string fID)
		{
			return dal.GetModel(fID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.TblProLevel GetModel(string fID,Boolean _blnSyn)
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
			// Unlike the other list overloads this one forwards no _blnSyn value, so its result
			// depends only on the data layer's three-argument GetList.
			return dal.GetList(Top,strWhere,filedOrder);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TblProLevel> GetModelList(string strWhere)
		{
            DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is converted, and any further tables
			// are ignored.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.TblProLevel> GetModelList(string strWhere, Boolean _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.TblProLevel> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.TblProLevel> modelList = new List<BELVATRA.Model.TblProLevel>();
			int rowsCount = dt.Rows.Count;
			// A table with no rows skips the loop and yields an empty list, not null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.TblProLevel model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.TblProLevel();
					// Text columns are copied with ToString, so a database null (DBNull) arrives
					// as an empty string rather than null.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fProLevelNb=dt.Rows[n]["fProLevelNb"].ToString();
					// Numeric columns are parsed only when their text is non-empty, so a null cell
					// leaves the property at the model's own initial value. For example, "1500.00"
					// becomes 1500.00m. Because the column text comes from ToString under the
					// current culture and is parsed under the same culture, a stored decimal
					// round-trips. Text that is not a number throws FormatException and aborts the
					// whole conversion.
					if(dt.Rows[n]["fBaseRMB"].ToString()!="")
					{
					model.fBaseRMB=decimal.Parse(dt.Rows[n]["fBaseRMB"].ToString());
					}
					model.fISFDGZ=dt.Rows[n]["fISFDGZ"].ToString();
					if(dt.Rows[n]["fStart"].ToString()!="")
					{
					model.fStart=decimal.Parse(dt.Rows[n]["fStart"].ToString());
					}
					if(dt.Rows[n]["fEnd"].ToString()!="")
					{
					model.fEnd=decimal.Parse(dt.Rows[n]["fEnd"].ToString());
					}
					if(dt.Rows[n]["fGJRMB"].ToString()!="")
					{
					model.fGJRMB=decimal.Parse(dt.Rows[n]["fGJRMB"].ToString());
					}
					if(dt.Rows[n]["fKHRMB"].ToString()!="")
					{
					model.fKHRMB=decimal.Parse(dt.Rows[n]["fKHRMB"].ToString());
					}
					if(dt.Rows[n]["fJBRMB"].ToString()!="")
					{
					model.fJBRMB=decimal.Parse(dt.Rows[n]["fJBRMB"].ToString());
					}
					if(dt.Rows[n]["fQQRMB"].ToString()!="")
					{
					model.fQQRMB=decimal.Parse(dt.Rows[n]["fQQRMB"].ToString());
					}
					if(dt.Rows[n]["fCFRMB"].ToString()!="")
					{
					model.fCFRMB=decimal.Parse(dt.Rows[n]["fCFRMB"].ToString());
					}
					if(dt.Rows[n]["fZFRMB"].ToString()!="")
					{
					model.fZFRMB=decimal.Parse(dt.Rows[n]["fZFRMB"].ToString());
					}
					if(dt.Rows[n]["fTXRMB"].ToString()!="")
					{
					model.fTXRMB=decimal.Parse(dt.Rows[n]["fTXRMB"].ToString());
					}
					if(dt.Rows[n]["fJTRMB"].ToString()!="")
					{
					model.fJTRMB=decimal.Parse(dt.Rows[n]["fJTRMB"].ToString());
					}
					model.fType=dt.Rows[n]["fType"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					model.fISpush=dt.Rows[n]["fISpush"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					// If fWriteTime holds a DateTime, the copied text follows the current
					// culture's date format.
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// fSort and fTag go through int.Parse, so a stored text such as "3.0" throws
					// instead of being truncated to 3.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
					model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					if(dt.Rows[n]["fTag"].ToString()!="")
					{
					model.fTag=int.Parse(dt.Rows[n]["fTag"].ToString());
					}
					model.fTag1=dt.Rows[n]["fTag1"].ToString();
					model.fTag2=dt.Rows[n]["fTag2"].ToString();
					model.fTag3=dt.Rows[n]["fTag3"].ToString();
					model.fTag4=dt.Rows[n]["fTag4"].ToString();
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
			// Passes an empty filter through the one-argument GetList, so the data layer receives
			// _blnSyn as false.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
