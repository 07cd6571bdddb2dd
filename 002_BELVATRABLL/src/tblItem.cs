/*
 * Item business layer that forwards each call to an ItblItem data-access object made by
 * DALFactory.DataAccess, and turns result tables into Model.tblItem lists. Several methods also
 * have an overload taking _blnSyn, and in each such pair the shorter overload passes false.
 * GetModelList converts the first table from the data layer through DataTableToList, which maps
 * each row field by field. Empty numeric columns leave the model's default in place.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.DBUtility;
namespace BELVATRA.BLL
{

	/// <summary>
	/// tblItem
	/// </summary>
	public class tblItem:MarshalByRefObject
	{
		/// <summary>
		/// Created once per instance and shared by every method in this class.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblItem dal=BELVATRA.DALFactory.DataAccess.CreatetblItem();

        public tblItem()
		{}
		#region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string fItemID)
        {
            return dal.Exists(fItemID);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblItem model)
		{
            // Same as Add(model, false).
            return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblItem model,bool _blnSyn)
        {
            return dal.Add(model,_blnSyn);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblItem model)
		{
            // Same as Update(model, false). The two-argument overload below passes _blnSyn through
            // unchanged.
            return dal.Update(model,false);
		}
        public bool Update(BELVATRA.Model.tblItem model, bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fItemID)
		{
			
			return dal.Delete(fItemID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fItemIDlist )
		{
			// The list string is passed on unchanged. Its format is defined by the data layer.
			return dal.DeleteList(fItemIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblItem GetModel(string fItemID)
		{
            // Same as GetModel(fItemID, false).
            return dal.GetModel(fItemID, false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblItem GetModel(string fItemID, bool _blnSyn)
        {
            return dal.GetModel(fItemID,_blnSyn);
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
        public DataSet GetList(string strWhere,bool _blnSyn)
        {
            return dal.GetList(strWhere,_blnSyn);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // This overload has no _blnSyn argument and passes the row count and order text
            // straight to the data layer.
            return dal.GetList(Top, strWhere, filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblItem> GetModelList(string strWhere)
		{
			// Only the first table of the result is converted.
			DataSet ds = dal.GetList(strWhere,false);
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblItem> GetModelList(string strWhere,bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere,_blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// DataTable转换成实体类列表
		/// </summary>
		/// <param name="dt">数据表</param>
		/// <returns></returns>
		public List<BELVATRA.Model.tblItem> DataTableToList(DataTable dt)
		{
			// Each row becomes one new model. An empty table yields an empty list, never null.
			// Indexing a column the table lacks throws, so the table must contain every column
			// named below.
			List<BELVATRA.Model.tblItem> modelList = new List<BELVATRA.Model.tblItem>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblItem model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblItem();
					model.fItemID=dt.Rows[n]["fItemID"].ToString();
					// Numeric columns are parsed only when their text is non-empty, so a NULL
					// leaves the model's default. int.Parse and decimal.Parse throw on text they
					// cannot read. Example: "3" sets fSort to 3, and NULL leaves it unset.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					if(dt.Rows[n]["fRGCost"].ToString()!="")
					{
						model.fRGCost=decimal.Parse(dt.Rows[n]["fRGCost"].ToString());
					}
					if(dt.Rows[n]["fRG"].ToString()!="")
					{
						model.fRG=decimal.Parse(dt.Rows[n]["fRG"].ToString());
					}
					if(dt.Rows[n]["fCLCost"].ToString()!="")
					{
						model.fCLCost=decimal.Parse(dt.Rows[n]["fCLCost"].ToString());
					}
					if(dt.Rows[n]["fCL"].ToString()!="")
					{
						model.fCL=decimal.Parse(dt.Rows[n]["fCL"].ToString());
					}
					if(dt.Rows[n]["fZCCost"].ToString()!="")
					{
						model.fZCCost=decimal.Parse(dt.Rows[n]["fZCCost"].ToString());
					}
					if(dt.Rows[n]["fZC"].ToString()!="")
					{
						model.fZC=decimal.Parse(dt.Rows[n]["fZC"].ToString());
					}
					if(dt.Rows[n]["fFCCost"].ToString()!="")
					{
						model.fFCCost=decimal.Parse(dt.Rows[n]["fFCCost"].ToString());
					}
					if(dt.Rows[n]["fFC"].ToString()!="")
					{
						model.fFC=decimal.Parse(dt.Rows[n]["fFC"].ToString());
					}
					if(dt.Rows[n]["fJXCost"].ToString()!="")
					{
						model.fJXCost=decimal.Parse(dt.Rows[n]["fJXCost"].ToString());
					}
					// String columns are copied with ToString, so a NULL becomes an empty string
					// rather than null.
					model.fItemTypeID=dt.Rows[n]["fItemTypeID"].ToString();
					if(dt.Rows[n]["fJX"].ToString()!="")
					{
						model.fJX=decimal.Parse(dt.Rows[n]["fJX"].ToString());
					}
					if(dt.Rows[n]["fSHCost"].ToString()!="")
					{
						model.fSHCost=decimal.Parse(dt.Rows[n]["fSHCost"].ToString());
					}
					if(dt.Rows[n]["fSH"].ToString()!="")
					{
						model.fSH=decimal.Parse(dt.Rows[n]["fSH"].ToString());
					}
					if(dt.Rows[n]["fPriceCost"].ToString()!="")
					{
						model.fPriceCost=decimal.Parse(dt.Rows[n]["fPriceCost"].ToString());
					}
					if(dt.Rows[n]["fPriceMgr"].ToString()!="")
					{
						model.fPriceMgr=decimal.Parse(dt.Rows[n]["fPriceMgr"].ToString());
					}
					if(dt.Rows[n]["fPrice"].ToString()!="")
					{
						model.fPrice=decimal.Parse(dt.Rows[n]["fPrice"].ToString());
					}
					if(dt.Rows[n]["fMgrXS"].ToString()!="")
					{
						model.fMgrXS=decimal.Parse(dt.Rows[n]["fMgrXS"].ToString());
					}
					model.fITListID=dt.Rows[n]["fITListID"].ToString();
					model.fState=dt.Rows[n]["fState"].ToString();
					if(dt.Rows[n]["fBgColor"].ToString()!="")
					{
						model.fBgColor=int.Parse(dt.Rows[n]["fBgColor"].ToString());
					}
					model.fItemName=dt.Rows[n]["fItemName"].ToString();
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// Date columns are kept as text, in whatever form ToString produces for the
					// column value.
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					if(dt.Rows[n]["fSHBFB"].ToString()!="")
					{
						model.fSHBFB=decimal.Parse(dt.Rows[n]["fSHBFB"].ToString());
					}
					model.fIsEnable=dt.Rows[n]["fIsEnable"].ToString();
					model.fJSFS=dt.Rows[n]["fJSFS"].ToString();
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					model.fJM=dt.Rows[n]["fJM"].ToString();
					model.fUnit=dt.Rows[n]["fUnit"].ToString();
					model.fItemSpec=dt.Rows[n]["fItemSpec"].ToString();
					model.fGongYiListID=dt.Rows[n]["fGongYiListID"].ToString();
					model.fGongYiListName=dt.Rows[n]["fGongYiListName"].ToString();
					model.fTxt=dt.Rows[n]["fTxt"].ToString();
					// Models are added in row order, so the list keeps the table's sort.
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
            // Passes an empty filter to the one-argument GetList, so _blnSyn is false here.
            return GetList("");
        }
		#endregion
	}
}
