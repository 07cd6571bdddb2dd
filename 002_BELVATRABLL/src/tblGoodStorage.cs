/*
 * Business-layer facade for stock records, each row tying a goods id to a warehouse id with
 * quantities, prices and money. Every operation delegates to the ItblGoodStorage object from
 * DataAccess.CreatetblGoodStorage. The single-argument Add, Update, GetModel, GetList and
 * GetModelList pass false as the sync flag, and the two-argument forms forward the caller's flag.
 * GetModelList fetches a DataSet and converts its first table through DataTableToList, which
 * parses the decimal and int columns from their text.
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
	/// 物资库存
	/// </summary>
	public class tblGoodStorage:MarshalByRefObject
	{
		/// <summary>
		/// Created at construction and reused for all calls on the instance.
		/// </summary>
		private readonly ItblGoodStorage dal=DataAccess.CreatetblGoodStorage();
		public tblGoodStorage()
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
		public bool Add(BELVATRA.Model.tblGoodStorage model)
		{
			return dal.Add(model,false);
		}
        /// <summary>
		/// 增加一条数据,bool:是否启用同步
		/// </summary>
		public bool Add(BELVATRA.Model.tblGoodStorage model, bool _blnSyn)
		{
			// _blnSyn is forwarded unchanged; what it switches is handled by the data layer.
			return dal.Add(model,_blnSyn);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblGoodStorage model)
		{
			return dal.Update(model,false);
		}
        /// <summary>
		/// 更新一条数据,bool:是否启用同步
		/// </summary>
		public bool Update(BELVATRA.Model.tblGoodStorage model, bool _blnSyn)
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
			// The id list string goes to the data layer as it is.
			return dal.DeleteList(fIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblGoodStorage GetModel(string fID)
		{
			
			return dal.GetModel(fID,false);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblGoodStorage GetModel(string fID,bool _blnSyn)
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
			// No sync flag here; Top, the condition and the order text are handed over unchanged.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblGoodStorage> GetModelList(string strWhere)
		{
			DataSet ds= dal.GetList(strWhere,false);
			// Only ds.Tables[0] is converted, and an empty table produces an empty list.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblGoodStorage> GetModelList(string strWhere, bool _blnSyn)
		{
			DataSet ds = dal.GetList(strWhere, _blnSyn);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 数据表转成对象链表
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<BELVATRA.Model.tblGoodStorage> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblGoodStorage> modelList = new List<BELVATRA.Model.tblGoodStorage>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblGoodStorage model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblGoodStorage();
					// Every column named here must be present in dt; otherwise the row indexer
					// throws and the whole conversion fails.
					model.fID=dt.Rows[n]["fID"].ToString();
					model.fGoodsID=dt.Rows[n]["fGoodsID"].ToString();
					model.fWareHouseID=dt.Rows[n]["fWareHouseID"].ToString();
					// Decimal columns are parsed only when non-empty, so a DBNull becomes an empty
					// string and leaves the model default. decimal.Parse follows the current
					// culture, e.g. "12.5" reads as 12.5 where '.' is the decimal separator.
					if(dt.Rows[n]["fNumber"].ToString()!="")
					{
						model.fNumber=decimal.Parse(dt.Rows[n]["fNumber"].ToString());
					}
					if(dt.Rows[n]["fDoNumber"].ToString()!="")
					{
						model.fDoNumber=decimal.Parse(dt.Rows[n]["fDoNumber"].ToString());
					}
					if(dt.Rows[n]["fAvgPrice"].ToString()!="")
					{
						model.fAvgPrice=decimal.Parse(dt.Rows[n]["fAvgPrice"].ToString());
					}
					model.fLastInDate=dt.Rows[n]["fLastInDate"].ToString();
					model.fLastDate=dt.Rows[n]["fLastDate"].ToString();
					if(dt.Rows[n]["fLastInAvgPrice"].ToString()!="")
					{
						model.fLastInAvgPrice=decimal.Parse(dt.Rows[n]["fLastInAvgPrice"].ToString());
					}
					model.fWriteUserID=dt.Rows[n]["fWriteUserID"].ToString();
					if(dt.Rows[n]["fMoney"].ToString()!="")
					{
						model.fMoney=decimal.Parse(dt.Rows[n]["fMoney"].ToString());
					}
					model.fWriteUserName=dt.Rows[n]["fWriteUserName"].ToString();
					model.fWriteTime=dt.Rows[n]["fWriteTime"].ToString();
					// fIsUpdate is copied as text, not parsed.
					model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					// fSort and fSyncRecordStatus use int.Parse, so a stored value with a
					// fractional part, such as "1.0", would throw FormatException.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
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
			// Delegates to GetList(""), so the sync flag is false.
			return GetList("");
		}

		#endregion  基本方法
	}
}
