/*
 * Business-layer facade for work-content rows of a list item, forwarding every operation to the
 * ItblItemWork object from DataAccess.CreatetblItemWork. As in the other facades, overloads
 * without a bool send false as the sync flag. GetModelList turns the first table of a data-layer
 * list into models through DataTableToList. That method copies the text columns and parses
 * fourteen decimal columns and three int columns, each only when its text is non-empty.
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
	/// 清单工作内容
	/// </summary>
	public class tblItemWork:MarshalByRefObject
	{
		/// <summary>
		/// Fetched once per instance from DataAccess; all methods go through it.
		/// </summary>
		private readonly ItblItemWork dal=DataAccess.CreatetblItemWork();
		public tblItemWork()
		{}
		#region  基本方法

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fItemWorkID)
		{
			return dal.Exists(fItemWorkID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblItemWork model)
		{
			// The sync flag defaults to false; use the two-argument overload to pass true.
			return dal.Add(model,false);
		}

        /// <summary>
		/// 增加一条数据,bool:是否启用同步
		/// </summary>
		public bool Add(BELVATRA.Model.tblItemWork model, bool _blnSyn)
        {
			return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblItemWork model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
		/// 更新一条数据,bool:是否启用同步
		/// </summary>
		public bool Update(BELVATRA.Model.tblItemWork model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fItemWorkID)
		{
			
			return dal.Delete(fItemWorkID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fItemWorkIDlist )
		{
			// The list string reaches the data layer unchanged.
			return dal.DeleteList(fItemWorkIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblItemWork GetModel(string fItemWorkID)
		{
			
			// Reads with the sync flag off, the same as GetModel(id, false).
			return dal.GetModel(fItemWorkID,false);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblItemWork GetModel(string fItemWorkID,bool _blnSyn)
		{
			
			return dal.GetModel(fItemWorkID,_blnSyn);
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
			// Only this overload limits the row count, and it carries no sync flag.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblItemWork> GetModelList(string strWhere)
		{
			DataSet ds= dal.GetList(strWhere,false);
			// Maps just the first table; an empty result gives an empty list.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblItemWork> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere, _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据表转成对象链表
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<BELVATRA.Model.tblItemWork> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblItemWork> modelList = new List<BELVATRA.Model.tblItemWork>();
			// Zero rows skip the loop and return the new empty list.
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblItemWork model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblItemWork();
					// Each named column must exist in dt or the indexer throws. Text values come
					// from ToString, so nulls become empty strings.
					model.fItemWorkID=dt.Rows[n]["fItemWorkID"].ToString();
					model.fItemID=dt.Rows[n]["fItemID"].ToString();
					model.fWorkTxt=dt.Rows[n]["fWorkTxt"].ToString();
					model.fUnit=dt.Rows[n]["fUnit"].ToString();
					// The cost and quantity pairs (fRGCost/fRG, fZCCost/fZC and so on) are parsed
					// one at a time. A blank or DBNull value leaves the model default, e.g. ""
					// keeps fRGCost unchanged, while "3.5" sets it to 3.5 under a culture that
					// uses '.' as the decimal separator.
					if(dt.Rows[n]["fRGCost"].ToString()!="")
					{
						model.fRGCost=decimal.Parse(dt.Rows[n]["fRGCost"].ToString());
					}
					if(dt.Rows[n]["fRG"].ToString()!="")
					{
						model.fRG=decimal.Parse(dt.Rows[n]["fRG"].ToString());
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
					if(dt.Rows[n]["fCLCost"].ToString()!="")
					{
						model.fCLCost=decimal.Parse(dt.Rows[n]["fCLCost"].ToString());
					}
					if(dt.Rows[n]["fCL"].ToString()!="")
					{
						model.fCL=decimal.Parse(dt.Rows[n]["fCL"].ToString());
					}
					if(dt.Rows[n]["fJXCost"].ToString()!="")
					{
						model.fJXCost=decimal.Parse(dt.Rows[n]["fJXCost"].ToString());
					}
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
					if(dt.Rows[n]["fPrice"].ToString()!="")
					{
						model.fPrice=decimal.Parse(dt.Rows[n]["fPrice"].ToString());
					}
					if(dt.Rows[n]["fBgColor"].ToString()!="")
					{
						// fBgColor is parsed as an int, so its text must be a whole number; text
						// such as "1.5" throws FormatException.
						model.fBgColor=int.Parse(dt.Rows[n]["fBgColor"].ToString());
					}
					// fIsUpdate stays as text; no parsing is done.
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					// fSyncRecordStatus is parsed only when present, as with the other int
					// columns.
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
			// Forwards to GetList(""), so the sync flag is false.
			return GetList("");
		}

		#endregion  基本方法
	}
}
