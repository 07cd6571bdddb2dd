/*
 * Business-layer access to money-in/out list records. Each basic method hands its arguments to a
 * data-access object and returns that object's result unchanged. GetModelList and GetAllList build
 * on GetList. DataTableToList turns table rows into model objects, copying a column only when it
 * is non-empty and parsing the numeric ones.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BELVATRA.Model;
namespace BELVATRA.BLL
{
	/// <summary>
	/// tblMoneyInOutList
	/// </summary>
	public class tblMoneyInOutList:MarshalByRefObject
	{
		/// <summary>
		/// The factory creates this data-access object once per instance, and every method shares
		/// it. The concrete type is decided by the factory.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblMoneyInOutList dal=BELVATRA.DALFactory.DataAccess.CreatetblMoneyInOutList();
		public tblMoneyInOutList()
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
		public bool Add(BELVATRA.Model.tblMoneyInOutList model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BELVATRA.Model.tblMoneyInOutList model)
		{
			return dal.Update(model);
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
		public bool DeleteList(string fIDlist)
		{
			// The ID list is passed on as one string, so its format is whatever the data layer
			// expects.
			return dal.DeleteList(fIDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblMoneyInOutList GetModel(string fID)
		{
			
			return dal.GetModel(fID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// The row count, filter and sort expression are forwarded unchanged.
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblMoneyInOutList> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted. Indexing throws if the returned set has no
			// tables.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 默认的get方法
		/// </summary>
		public List<BELVATRA.Model.tblMoneyInOutList> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblMoneyInOutList> modelList = new List<BELVATRA.Model.tblMoneyInOutList>();
			int rowsCount = dt.Rows.Count;
			// A table with zero rows yields an empty list, not null.
			if (rowsCount > 0)
			{
				BELVATRA.Model.tblMoneyInOutList model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblMoneyInOutList();
					// A DBNull value gives an empty string from ToString, so the property keeps
					// its default. A column missing from the table throws ArgumentException.
					if(dt.Rows[n]["fID"]!=null && dt.Rows[n]["fID"].ToString()!="")
					{
						model.fID=dt.Rows[n]["fID"].ToString();
					}
					if(dt.Rows[n]["fPayforNb"]!=null && dt.Rows[n]["fPayforNb"].ToString()!="")
					{
						model.fPayforNb=dt.Rows[n]["fPayforNb"].ToString();
					}
					if(dt.Rows[n]["fPactID"]!=null && dt.Rows[n]["fPactID"].ToString()!="")
					{
						model.fPactID=dt.Rows[n]["fPactID"].ToString();
					}
					if(dt.Rows[n]["fType"]!=null && dt.Rows[n]["fType"].ToString()!="")
					{
						model.fType=dt.Rows[n]["fType"].ToString();
					}
					if(dt.Rows[n]["fDate"]!=null && dt.Rows[n]["fDate"].ToString()!="")
					{
						// The date is stored as the column's ToString text, so its format follows
						// the current culture.
						model.fDate=dt.Rows[n]["fDate"].ToString();
					}
					if(dt.Rows[n]["fMoneyYF"]!=null && dt.Rows[n]["fMoneyYF"].ToString()!="")
					{
						// decimal.Parse uses the current culture. Text such as "12.50" becomes
						// 12.50 where '.' is the decimal separator, and non-numeric text throws
						// FormatException.
						model.fMoneyYF=decimal.Parse(dt.Rows[n]["fMoneyYF"].ToString());
					}
					if(dt.Rows[n]["fMoneyWF"]!=null && dt.Rows[n]["fMoneyWF"].ToString()!="")
					{
						model.fMoneyWF=decimal.Parse(dt.Rows[n]["fMoneyWF"].ToString());
					}
					if(dt.Rows[n]["fMoney"]!=null && dt.Rows[n]["fMoney"].ToString()!="")
					{
						model.fMoney=decimal.Parse(dt.Rows[n]["fMoney"].ToString());
					}
					if(dt.Rows[n]["ftxt"]!=null && dt.Rows[n]["ftxt"].ToString()!="")
					{
						model.ftxt=dt.Rows[n]["ftxt"].ToString();
					}
					if(dt.Rows[n]["fSort"]!=null && dt.Rows[n]["fSort"].ToString()!="")
					{
						// int.Parse throws on text such as "3.0", so fSort must hold whole
						// numbers.
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					if(dt.Rows[n]["fIsUpdate"]!=null && dt.Rows[n]["fIsUpdate"].ToString()!="")
					{
						model.fIsUpdate=dt.Rows[n]["fIsUpdate"].ToString();
					}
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
			// Passes an empty filter string, and returns whatever rows the data layer gives for
			// it.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
