/*
 * Forwards operations on tblPrjHouse records to an ItblPrjHouse data-access object that
 * DataAccess.CreatetblPrjHouse makes once for each instance. The overloads that omit the sync flag
 * pass false. GetModelList queries by where-clause and turns the first table of the result into
 * models through DataTableToList. That converter copies text columns with ToString and converts
 * the decimal, int and image columns only when their text is non-empty. Any other cell keeps the
 * model's default.
 */
using System;
using BELVATRA.Common;
using System.Data;
using System.Collections.Generic;
using BELVATRA.IDAL;
using BELVATRA.DALFactory;
namespace BELVATRA.BLL
{
	/// <summary>
	/// 项目报价户型分析
	/// </summary>
	public  class tblPrjHouse : MarshalByRefObject     
	{
		/// <summary>
		/// Shared by every method of the instance; the factory chooses the concrete data-access
		/// class.
		/// </summary>
		private readonly BELVATRA.IDAL.ItblPrjHouse dal= BELVATRA.DALFactory.DataAccess.CreatetblPrjHouse();
		public tblPrjHouse()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string fPrjHouseID)
		{
			return dal.Exists(fPrjHouseID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BELVATRA.Model.tblPrjHouse model)
		{
			// Equivalent to Add(model, false); the other one-argument overloads below likewise fix
			// the sync flag to false.
			return dal.Add(model,false);
		}
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BELVATRA.Model.tblPrjHouse model, bool _blnSyn)
        {
            return dal.Add(model, _blnSyn);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjHouse model)
        {
            return dal.Update(model,false);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(BELVATRA.Model.tblPrjHouse model,bool _blnSyn)
        {
            return dal.Update(model, _blnSyn);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string fPrjHouseID)
		{
			return dal.Delete(fPrjHouseID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string fPrjHouseIDlist )
		{
			return dal.DeleteList(fPrjHouseIDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BELVATRA.Model.tblPrjHouse GetModel(string fPrjHouseID)
		{
			
			return dal.GetModel(fPrjHouseID,false);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BELVATRA.Model.tblPrjHouse GetModel(string fPrjHouseID, bool _blnSyn)
        {

            return dal.GetModel(fPrjHouseID, _blnSyn);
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
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // No sync flag is sent here; Top, strWhere and filedOrder reach the data-access layer
            // as given.
            return dal.GetList(Top, strWhere, filedOrder);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjHouse> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,false);
			// Only the first table of the DataSet is converted; a DataSet with no tables throws
			// IndexOutOfRangeException here.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<BELVATRA.Model.tblPrjHouse> GetModelList(string strWhere, bool _blnSyn)
        {
            DataSet ds = dal.GetList(strWhere, _blnSyn);
            return DataTableToList(ds.Tables[0]);
        }
       
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BELVATRA.Model.tblPrjHouse> DataTableToList(DataTable dt)
		{
			List<BELVATRA.Model.tblPrjHouse> modelList = new List<BELVATRA.Model.tblPrjHouse>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop is skipped and an empty list comes back.
			if (rowsCount > 0)
			{                
                BELVATRA.Model.tblPrjHouse model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BELVATRA.Model.tblPrjHouse();
					// ToString turns a DBNull key or text cell into an empty string, not null.
					model.fPrjHouseID=dt.Rows[n]["fPrjHouseID"].ToString();
					model.fSyncLastModifyDate=dt.Rows[n]["fSyncLastModifyDate"].ToString();
					if(dt.Rows[n]["fSyncRecordStatus"].ToString()!="")
					{
						model.fSyncRecordStatus=int.Parse(dt.Rows[n]["fSyncRecordStatus"].ToString());
					}
					model.fSyncDate=dt.Rows[n]["fSyncDate"].ToString();
					// An empty or DBNull cell leaves fValueArea at the model default; otherwise
					// the cell's text goes through decimal.Parse, so a cell holding 12.5 gives
					// 12.5 and non-numeric text throws FormatException.
					if(dt.Rows[n]["fValueArea"].ToString()!="")
					{
						model.fValueArea=decimal.Parse(dt.Rows[n]["fValueArea"].ToString());
					}
					if(dt.Rows[n]["fValueMoney"].ToString()!="")
					{
						model.fValueMoney=decimal.Parse(dt.Rows[n]["fValueMoney"].ToString());
					}
					if(dt.Rows[n]["fAddPrice"].ToString()!="")
					{
						model.fAddPrice=decimal.Parse(dt.Rows[n]["fAddPrice"].ToString());
					}
					model.fGrade=dt.Rows[n]["fGrade"].ToString();
					model.fTCHID=dt.Rows[n]["fTCHID"].ToString();
					model.fFormula=dt.Rows[n]["fFormula"].ToString();
					if(dt.Rows[n]["fFactArea"].ToString()!="")
					{
						model.fFactArea=decimal.Parse(dt.Rows[n]["fFactArea"].ToString());
					}
					model.fPrjID=dt.Rows[n]["fPrjID"].ToString();
					if(dt.Rows[n]["fAreaMoney"].ToString()!="")
					{
						model.fAreaMoney=decimal.Parse(dt.Rows[n]["fAreaMoney"].ToString());
					}
					model.fPrjQuoteID=dt.Rows[n]["fPrjQuoteID"].ToString();
					model.fHouseListID=dt.Rows[n]["fHouseListID"].ToString();
					model.fHouseName=dt.Rows[n]["fHouseName"].ToString();
					// The emptiness test works for a binary column because DBNull.ToString gives
					// "" while a byte[] gives its type name, so only non-null cells reach the
					// cast; a cell holding any other type makes the cast throw
					// InvalidCastException.
					if(dt.Rows[n]["fHousePhoto"].ToString()!="")
					{
						model.fHousePhoto=(byte[])dt.Rows[n]["fHousePhoto"];
					}
					model.fHousePhotoAdd=dt.Rows[n]["fHousePhotoAdd"].ToString();
					if(dt.Rows[n]["fHouseArea"].ToString()!="")
					{
						model.fHouseArea=decimal.Parse(dt.Rows[n]["fHouseArea"].ToString());
					}
					// fSort is an int column: "" keeps the default, "2" sets 2, and a fractional
					// value such as "2.0" makes int.Parse throw.
					if(dt.Rows[n]["fSort"].ToString()!="")
					{
						model.fSort=int.Parse(dt.Rows[n]["fSort"].ToString());
					}
					modelList.Add(model);
				}
			}
			// Models appear in the same order as the rows of the table.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls GetList(string) with an empty where-clause, so the sync flag is false; what
			// that clause returns is up to the data-access layer.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
