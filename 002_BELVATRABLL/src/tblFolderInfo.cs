/*
 * Business-layer facade for folder records. Every method forwards to the ItblFolderInfo object
 * that DataAccess.CreatetblFolderInfo supplies, so storage details live in that data layer.
 * Overloads without a bool pass false as the sync flag, and those with a bool hand the caller's
 * value through. GetModelList fetches a DataSet through the data layer and maps its first table
 * into models with DataTableToList, which is public so callers can convert tables they already
 * hold. Deriving from MarshalByRefObject lets instances be used by reference across
 * application-domain boundaries.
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
	/// 文件夹
	/// </summary>
	public class tblFolderInfo:MarshalByRefObject
	{
		/// <summary>
		/// Obtained once from DataAccess when the object is built, and shared by every call on this
		/// instance.
		/// </summary>
		private readonly ItblFolderInfo dal=DataAccess.CreatetblFolderInfo();
		public tblFolderInfo()
		{}
		#region  基本方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fFolderID)
		{
			return dal.Exists(fFolderID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblFolderInfo model)
		{
			// Same as Add(model, false). The sync flag is off unless the two-argument overload is
			// used, and the same default applies to Update, GetModel, GetList and GetModelList.
			return dal.Add(model,false);
		}

        /// <summary>
		/// 增加一条数据,bool:是否启用同步
		/// </summary>
		public bool Add(BELVATRA.Model.tblFolderInfo model, bool _blnSyn)
        {
			return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblFolderInfo model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
		/// 更新一条数据,bool:是否启用同步
		/// </summary>
		public bool Update(BELVATRA.Model.tblFolderInfo model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fFolderID)
		{
			
			return dal.Delete(fFolderID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fFolderIDlist )
		{
			// The id list is passed through as one string; its expected format is set by the data
			// layer.
			return dal.DeleteList(fFolderIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblFolderInfo GetModel(string fFolderID)
		{
			
			return dal.GetModel(fFolderID,false);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblFolderInfo GetModel(string fFolderID,bool _blnSyn)
		{
			
			return dal.GetModel(fFolderID,_blnSyn);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere,false);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere, bool _blnSyn)
		{
			return dal.GetList(strWhere, _blnSyn);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// The Top-N overload takes no sync flag; the condition and ordering texts go straight
			// to the data layer.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblFolderInfo> GetModelList(string strWhere)
		{
			DataSet ds= dal.GetList(strWhere,false);
			// Only the first table of the returned DataSet is mapped.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblFolderInfo> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere, _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据表转成对象链表
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<BELVATRA.Model.tblFolderInfo> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblFolderInfo> modelList = new List<BELVATRA.Model.tblFolderInfo>();
			// An empty table gives an empty list rather than null.
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblFolderInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblFolderInfo();
					// Each column read here must exist in dt or the row indexer throws. Text
					// columns use ToString, so database nulls become empty strings.
					model.fFolderID=dt.Rows[n]["fFolderID"].ToString();
					model.fFolderName=dt.Rows[n]["fFolderName"].ToString();
					// Int columns are parsed only when their text is non-empty, so a DBNull keeps
					// the model's default value. Any other non-numeric text throws out of this
					// method.
					if(dt.Rows[n]["fFolderType"].ToString()!="")
					{
						model.fFolderType=int.Parse(dt.Rows[n]["fFolderType"].ToString());
					}
					model.fFolderCreaterID=dt.Rows[n]["fFolderCreaterID"].ToString();
					model.fFolderCreatertName=dt.Rows[n]["fFolderCreatertName"].ToString();
					model.fFloderDate=dt.Rows[n]["fFloderDate"].ToString();
					model.fFolderPID=dt.Rows[n]["fFolderPID"].ToString();
					model.fFolderPName=dt.Rows[n]["fFolderPName"].ToString();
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
			// Equivalent to dal.GetList("", false); what an empty condition selects is decided by
			// the data layer.
			return GetList("");
		}

		#endregion  基本方法
	}
}
