/*
 * Business-layer facade for rows keyed by fID that carry an fMoneyOutID, an fPactID and three
 * money amounts. Every call is delegated to the ItblMoneyOutInfo object from
 * DataAccess.CreatetblMoneyOutInfo. Overloads without a bool send false as the sync flag, and the
 * others forward it. GetModelList reads a DataSet from the data layer and converts its first table
 * with DataTableToList, which parses the three decimal amounts and two int columns when they are
 * non-empty.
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
	/// 结算资金支出信息
	/// </summary>
	public class tblMoneyOutInfo:MarshalByRefObject
	{
		/// <summary>
		/// Built once per instance; all methods share it.
		/// </summary>
		private readonly ItblMoneyOutInfo dal=DataAccess.CreatetblMoneyOutInfo();
		public tblMoneyOutInfo()
		{}
		#region  基本方法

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
		public bool Add(BELVATRA.Model.tblMoneyOutInfo model)
		{
			// The sync flag is off by default.
			return dal.Add(model,false);
		}

		/// <summary>
		/// 增加一条数据,bool:是否启用同步
		/// </summary>
		public bool Add(BELVATRA.Model.tblMoneyOutInfo model, bool _blnSyn)
		{
			// The caller's sync flag is forwarded unchanged.
			return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblMoneyOutInfo model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
		/// 更新一条数据,bool:是否启用同步
		/// </summary>
		public bool Update(BELVATRA.Model.tblMoneyOutInfo model, bool _blnSyn)
		{
			return dal.Update(model,_blnSyn);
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
			// The list string is passed through unchanged.
			return dal.DeleteList(fIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblMoneyOutInfo GetModel(string fID)
		{
			
			// Same as GetModel(fID, false).
			return dal.GetModel(fID,false);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblMoneyOutInfo GetModel(string fID,bool _blnSyn)
		{
			
			return dal.GetModel(fID,_blnSyn);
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
			// Top-N overload; Top, the condition and the ordering go straight to the data layer.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblMoneyOutInfo> GetModelList(string strWhere)
		{
			DataSet ds= dal.GetList(strWhere,false);
			// Maps only the first table of the result.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblMoneyOutInfo> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere, _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据表转成对象链表
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<BELVATRA.Model.tblMoneyOutInfo> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblMoneyOutInfo> modelList = new List<BELVATRA.Model.tblMoneyOutInfo>();
			// Zero rows return the empty list created above, never null.
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblMoneyOutInfo model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblMoneyOutInfo();
					// Every column named below must be in dt or the indexer throws. Text columns
					// become empty strings for DBNull.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fMoneyOutID=dt.Rows[n]["fMoneyOutID"].ToString();
					model.fPactID=dt.Rows[n]["fPactID"].ToString();
					model.fType=dt.Rows[n]["fType"].ToString();
					model.fTypeName=dt.Rows[n]["fTypeName"].ToString();
					model.fDate=dt.Rows[n]["fDate"].ToString();
					// Each amount is parsed on its own when non-empty, e.g. "100.00" gives
					// 100.00m. fMoney is read as stored, not derived from the other two amounts.
					if(dt.Rows[n]["fMoneyYF"].ToString()!="")
					{
						model.fMoneyYF=decimal.Parse(dt.Rows[n]["fMoneyYF"].ToString());
					}
					if(dt.Rows[n]["fMoneyThis"].ToString()!="")
					{
						model.fMoneyThis=decimal.Parse(dt.Rows[n]["fMoneyThis"].ToString());
					}
					if(dt.Rows[n]["fMoney"].ToString()!="")
					{
						model.fMoney=decimal.Parse(dt.Rows[n]["fMoney"].ToString());
					}
					model.ftxt=dt.Rows[n]["ftxt"].ToString();
					// fSort and fSyncRecordStatus go through int.Parse only when non-empty; a
					// non-integer value throws.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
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
			// Equivalent to GetList(""), so the sync flag is false.
			return GetList("");
		}

		#endregion  基本方法
	}
}
